/*
 * Fills the base model's lookup with forty-seven motor statuses for this model. Each is keyed by
 * the int value of its MotorStatus member so GetErrInfo can match it against Status, and is mapped
 * to the MainAreaGroupIDs that supply the shown error number and text. Other motor models register
 * their own MotorStatus members, so which members resolve depends on which model object holds the
 * Status.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// センター2016X0 モーター診断判定コードクラス
    /// </summary>
    public class DiagnosisMotorModelCenter2016X0 : DiagnosisMotorBaseModel
    {
        /// <summary>
        /// constracta
        /// </summary>
        /// <param name="manager">ファンクションマネージャ</param>
        public DiagnosisMotorModelCenter2016X0(FunctionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// エラーIDリスト初期化処理
        /// </summary>
        public override void InitErrList()
        {
            // Adds run top to bottom, and any throwing Add ends the block with no exception
            // reaching the caller. For example, if the NG_CM key were already present, the 26
            // entries above it would stay, and it and the 20 below it would be missing.
            try
            {
                // Each key is the enum cast to int because _dicErrCode is keyed by int to match
                // the Status property. Example: with Status set to (int)MotorStatus.NG_VRCV,
                // GetErrInfo looks up MN65F2_49 and passes it to the error set manager.
                this._dicErrCode.Add((int)MotorStatus.NG_VRCV, MainAreaGroupIDs.MN65F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_12V, MainAreaGroupIDs.MN66F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_CAD, MainAreaGroupIDs.MN67F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_VEL, MainAreaGroupIDs.MN68F2_48);
                this._dicErrCode.Add((int)MotorStatus.NG_VB, MainAreaGroupIDs.MN69F2_48);
                this._dicErrCode.Add((int)MotorStatus.NG_TMT, MainAreaGroupIDs.MN70F2_48);
                this._dicErrCode.Add((int)MotorStatus.NG_EXHSTR, MainAreaGroupIDs.MN71F2_48);
                this._dicErrCode.Add((int)MotorStatus.NG_WO, MainAreaGroupIDs.MN72F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_BR, MainAreaGroupIDs.MN73F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_TQ, MainAreaGroupIDs.MN74F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_UBA, MainAreaGroupIDs.MN75F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_VBA, MainAreaGroupIDs.MN76F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_WBA, MainAreaGroupIDs.MN77F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_COT, MainAreaGroupIDs.MN78F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_COM, MainAreaGroupIDs.MN79F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_UBP, MainAreaGroupIDs.MN80F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_VBP, MainAreaGroupIDs.MN81F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_WBP, MainAreaGroupIDs.MN82F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_DAR, MainAreaGroupIDs.MN83F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_CADV, MainAreaGroupIDs.MN84F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_CMR, MainAreaGroupIDs.MN85F2_48);
                this._dicErrCode.Add((int)MotorStatus.NG_UOCR, MainAreaGroupIDs.MN86F2_48);
                this._dicErrCode.Add((int)MotorStatus.NG_VOCR, MainAreaGroupIDs.MN87F2_48);
                this._dicErrCode.Add((int)MotorStatus.NG_WOCR, MainAreaGroupIDs.MN88F2_48);
                this._dicErrCode.Add((int)MotorStatus.NG_RMG, MainAreaGroupIDs.MN89F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_ROM, MainAreaGroupIDs.MN90F2_49);
                this._dicErrCode.Add((int)MotorStatus.NG_CM, MainAreaGroupIDs.MN91F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_STOP, MainAreaGroupIDs.MN92F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_SCD, MainAreaGroupIDs.MN93F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_SVL, MainAreaGroupIDs.MN94F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_TA, MainAreaGroupIDs.MN95F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_CDSTS, MainAreaGroupIDs.MN96F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_VSSTS, MainAreaGroupIDs.MN97F2_51);
                this._dicErrCode.Add((int)MotorStatus.NG_Psw1, MainAreaGroupIDs.MN98F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_Psw2, MainAreaGroupIDs.MN99F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_PM, MainAreaGroupIDs.MN100F2_51);
                this._dicErrCode.Add((int)MotorStatus.NG_UNI, MainAreaGroupIDs.MN101F2_51);
                this._dicErrCode.Add((int)MotorStatus.NG_12BK, MainAreaGroupIDs.MN102F2_51);
                this._dicErrCode.Add((int)MotorStatus.NG_12BKP, MainAreaGroupIDs.MN103F2_51);
                this._dicErrCode.Add((int)MotorStatus.NG_CRYS, MainAreaGroupIDs.MN104F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_WDT, MainAreaGroupIDs.MN105F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_FET, MainAreaGroupIDs.MN107F2_51);
                this._dicErrCode.Add((int)MotorStatus.NG_ATT, MainAreaGroupIDs.MN108F2_51);
                this._dicErrCode.Add((int)MotorStatus.NG_SVR, MainAreaGroupIDs.MN109F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_SDALM, MainAreaGroupIDs.MN110F2_50);
                this._dicErrCode.Add((int)MotorStatus.NG_TAALM, MainAreaGroupIDs.MN111F2_50);
                // When called through Clear the dictionary starts empty, so a run with no throwing
                // Add leaves exactly these 47 keys.
                this._dicErrCode.Add((int)MotorStatus.NG_UVFC, MainAreaGroupIDs.MN112F2_50);
            }
            catch
            {
                //// なもしない
            }
        }
    }
}
