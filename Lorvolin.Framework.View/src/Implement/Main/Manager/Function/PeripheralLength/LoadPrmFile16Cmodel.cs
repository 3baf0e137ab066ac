/*
 * PRM reader for the 16C model that does no parsing of its own. LoadFileInfo builds a
 * LoadPrmFile16Mmodel on the same FunctionManager and returns that reader's result, leaving it to
 * fill in e. PARAM_TAG gives the output items in a fixed order.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength
{
    //---using---//
    using Lorvolin.Framework.View.Interface;
    //---using---//

    /// <summary>
    /// 16Cモデル(Center2016_X0)用のPRMファイル読み込みモデル
    /// </summary>
    internal class LoadPrmFile16Cmodel : BaseLoadPrmFile
    {
        #region インナーenum宣言

        /// <summary>
        /// 出力パラメータ。行とは番号ではなく、バージョンから作る一覧の位置で対応する。
        /// </summary>
        protected enum PARAM_TAG
        {
            /// <summary>
            /// Members count up from 0, so MOTOR_WHELL is 1 and FRM_PATH is 29; inserting or
            /// removing a member changes the number of every member after it.
            /// </summary>
            FILE_VERSION = 0,
            MOTOR_WHELL,
            MOTOR_REAR_GEAR,
            MOTOR_INNER_GEAR,
            MOTOR_FRONT_GEAR,
            MOTOR_LIGHT_DUMMY,
            MOTOR_LIGHT36V,
            MOTOR_LIGHT6V,
            MOTOR_POWER_ON_LIGHT,
            MOTOR_DD,
            MOTOR_Di2,
            MOTOR_MAKER1,
            MOTOR_MAKER1CHECK,
            MOTOR_MAKER2,
            MOTOR_MAKER2CHECK,
            MOTOR_MAKER3,
            MOTOR_MAKER3CHECK,
            CONTROL_WHEEL,
            CONTROL_BackLightOn,
            CONTROL_BackLightOff,
            CONTROL_Contrast,
            CONTROL_LANGUAGE,
            CONTROL_UNIT,
            CONTROL_DisplayType,
            CONTROL_CLOCK,
            MOTOR_TORQUEBARCODE_DUMMY,
            MOTOR_TORQUEBARCODE_CHECK_DUMMY,
            MOTOR_MOTORBARCODE_DUMMY,
            FRM_PATH_CHECK,
            FRM_PATH,
        }

        #endregion

        #region コンストラクタ

        public LoadPrmFile16Cmodel(FunctionManager funcManager)
            : base(funcManager)
        {
        }

        #endregion

        #region 継承メソッド

        /// <summary>
        /// PRM情報ファイルデータ読み込み。
        /// 16Cのファイル(バージョン5、Center2016_X0では1と3も)は16Mの行構成のうちバージョン5までの部分なので、
        /// 16Mモデルで読み込む(LoadPrmFile16Mmodelはこのメソッドを上書きする)。
        /// </summary>
        public override bool LoadFileInfo(string path, ref RequestEventArgs e)
        {
            // A new reader is built on each call, so no state carries over from one load to the
            // next.
            return new LoadPrmFile16Mmodel(_funcManager).LoadFileInfo(path, ref e);
        }

        #endregion
    }
}
