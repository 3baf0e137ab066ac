/*
 * Extends the 16M reader: its constructor raises _maxReadVersion to 11, so versions 5 to 11 carry
 * the light and Di lines and omit the barcode dummies. Its control-read rule covers the
 * Center2017_X0 and Center2017_X1 motors instead.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength
{
    //---using---//

    using Lorvolin.Framework.View.Interface;
    using Lorvolin.Framework.View.Resource.Factory;
    //---using---//

    /// <summary>
    /// 17CMモデル用のPRMファイル読み込みモデル
    /// </summary>
    internal class LoadPrmFile17CMmodel : LoadPrmFile16Mmodel
    {
        //-----------------------//
        #region 継承メソッド

        #region コンストラクタ

        public LoadPrmFile17CMmodel(FunctionManager funcManager)
            : base(funcManager)
        {
            //版指定
            _maxReadVersion = 11;
        }

        #endregion

        #region 継承メソッド

        /// <summary>
        /// コントロールパラメータ読み込みするかを取得する
        /// </summary>
        protected override bool GetIsControlParamRead(double version)
        {
            // Keeps the base value from IsControlParamRead and only switches it off for the
            // combinations below; a Center2016_X1 motor gets no special handling here.
            bool ret = IsControlParamRead();

            ControlApparatusType controlType = _funcManager.ControlApparatus;
            MotorApparatusType motorType = _funcManager.MotorApparatus;

            // X0 with BikeTechECU disables on version 8, and X1 with BikeTechECU on version 10.
            // With any other control unit, both motors disable on version 9 or 11. For example, X1
            // with BikeTechECU at version 9 keeps the base value.
            if (motorType == MotorApparatusType.Center2017_X0)
            {
                if (controlType == ControlApparatusType.BikeTechECU)
                {
                    if (version == 8)
                    {
                        ret = false;
                    }
                }
                else if (version == 9 
                    || version == 11)
                {
                    ret = false;
                }
            }
            else if (motorType == MotorApparatusType.Center2017_X1)
            {
                if (controlType == ControlApparatusType.BikeTechECU)
                {
                    if (version == 10)
                    {
                        ret = false;
                    }
                }
                else if (version == 9
                    || version == 11)
                {
                    ret = false;
                }
            }

            return ret;
        }

        #endregion

        #endregion

        //-----------------------//
    }
}
