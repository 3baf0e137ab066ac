/*
 * Fills the base model's lookup with eight FRONT2014 motor statuses, each MotorStatus value cast
 * to int and paired with the MainAreaGroupIDs used for the shown error number and text; any other
 * Status shows None.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// FRONT2014 モーター診断判定コードクラス
    /// </summary>
    public class DiagnosisMotorModelFront2014Motor : DiagnosisMotorBaseModel
    {
        /// <summary>
        /// constracta
        /// </summary>
        /// <param name="manager">ファンクションマネージャ</param>
        public DiagnosisMotorModelFront2014Motor(FunctionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// エラーIDリスト初期化処理
        /// </summary>
        public override void InitErrList()
        {
            // An Add that throws on an existing key, such as on a second call without Clear, ends
            // the block quietly and keeps the entries already added.
            try
            {
                this._dicErrCode.Add((int)MotorStatus.NG_PowBkUp, MainAreaGroupIDs.MN190F2_9);
                this._dicErrCode.Add((int)MotorStatus.NG_Current, MainAreaGroupIDs.MN191F2_9);
                this._dicErrCode.Add((int)MotorStatus.NG_VbbMax, MainAreaGroupIDs.MN192F2_9);
                this._dicErrCode.Add((int)MotorStatus.NG_VbbMin, MainAreaGroupIDs.MN193F2_9);
                this._dicErrCode.Add((int)MotorStatus.NG_Exhausting, MainAreaGroupIDs.MN194F2_9);
                this._dicErrCode.Add((int)MotorStatus.NG_Temperature, MainAreaGroupIDs.MN195F2_9);
                this._dicErrCode.Add((int)MotorStatus.NG_CadenceSensor, MainAreaGroupIDs.MN196F2_9);
                this._dicErrCode.Add((int)MotorStatus.NG_SpeedSensor, MainAreaGroupIDs.MN197F2_9);
            }
            catch 
            {
            }
        }
    }
}
