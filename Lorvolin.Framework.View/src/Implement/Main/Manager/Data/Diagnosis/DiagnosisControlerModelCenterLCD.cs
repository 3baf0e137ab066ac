/*
 * Fills the base model's lookup with fourteen controller statuses. Each is cast from
 * ControlerStatus to int so it matches the integer Status read by GetErrInfo, and is paired with
 * the MainAreaGroupIDs whose error set gives the main-screen number and text. A Status outside
 * these fourteen values finds no entry and shows None.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// CENTER262 コントローラー診断判定コードクラス
    /// </summary>
    public class DiagnosisControlerModelCenterLCD : DiagnosisControlerBaseModel
    {
        /// <summary>
        /// constracta
        /// </summary>
        /// <param name="manager">ファンクションマネージャ</param>
        public DiagnosisControlerModelCenterLCD(FunctionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// エラーIDリスト初期化処理
        /// </summary>
        public override void InitErrList()
        {
            // Dictionary.Add throws on a key already present, for example when this runs twice
            // without Clear. The catch then stops the remaining Adds, keeps the entries added so
            // far and lets no exception reach the caller.
            try
            {
                this._dicErrCode.Add((int)ControlerStatus.SILP, MainAreaGroupIDs.MN1F2_2);
                this._dicErrCode.Add((int)ControlerStatus.SRM, MainAreaGroupIDs.MN2F2_4);
                this._dicErrCode.Add((int)ControlerStatus.VCM, MainAreaGroupIDs.MN3F2_3);
                this._dicErrCode.Add((int)ControlerStatus.WVM, MainAreaGroupIDs.MN4F2_2);
                this._dicErrCode.Add((int)ControlerStatus.PMM, MainAreaGroupIDs.MN6F2_3);
                this._dicErrCode.Add((int)ControlerStatus.CCM, MainAreaGroupIDs.MN8F2_3);
                this._dicErrCode.Add((int)ControlerStatus.CCCM, MainAreaGroupIDs.MN9F2_3);
                this._dicErrCode.Add((int)ControlerStatus.VEM, MainAreaGroupIDs.MN10F2_4);
                this._dicErrCode.Add((int)ControlerStatus.VEEM, MainAreaGroupIDs.MN11F2_4);
                this._dicErrCode.Add((int)ControlerStatus.SEM, MainAreaGroupIDs.MN12F2_4);
                this._dicErrCode.Add((int)ControlerStatus.BVM, MainAreaGroupIDs.MN13F2_3);
                this._dicErrCode.Add((int)ControlerStatus.BEM, MainAreaGroupIDs.MN14F2_4);
                this._dicErrCode.Add((int)ControlerStatus.HDM, MainAreaGroupIDs.MN16F2_2);
                this._dicErrCode.Add((int)ControlerStatus.HESTOP, MainAreaGroupIDs.MN17F2_4);
            }
            catch
            {
                //// なもしない
            }
        }
    }
}
