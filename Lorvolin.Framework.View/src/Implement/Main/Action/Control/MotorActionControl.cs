/*
 * Adds four image buttons, each bound to a Start, job and End request triple through RunAction.
 * Log clear passes AppUpdateParameter(false) as Start data, and attestation cancel locks the
 * parent panel while it runs. InitializePanel shows the attestation button only when the ini
 * setting allows it, then lets the base refresh states. UpdateState sets each button from
 * GetMenuState instead of the base's single flag, so firmware update can be enabled while the
 * other jobs are not.
 */
using System;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Parts.Implement.Button;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
    /// <summary>
    /// モーターアクション子画面
    /// </summary>
    /// <remarks>Motor parameter write, motor firmware update, motor log clear and attestation
    /// cancel, the same jobs as the motor items of the menu.</remarks>
    public class MotorActionControl : MotorActionControlBase
    {
        private CustomImageButton _write;
        private CustomImageButton _update;
        private CustomImageButton _logErase;
        private CustomImageButton _key;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorActionControl()
        {
            this.Name = "MotorActionControl";
            // The order of the AddButton calls fixes the positions: each button goes 84 px right
            // of the previous one, giving x = 1, 85, 169 and 253.
            _write = AddButton("_write", MainFormImage.motorParameterWrite, a => a.ToolTipMotorParameterWrite,
                (s, e) => RunAction(s, RequestEventType.MotorParameterWriteStart, RequestEventType.MotorParameterWrite, RequestEventType.MotorParameterWriteEnd));
            _update = AddButton("_update", MainFormImage.motorUpdate, a => a.ToolTipMotorSoftwareUpdate,
                (s, e) => RunAction(s, RequestEventType.MotorFirmUpdateStart, RequestEventType.MotorFirmUpdateWrite, RequestEventType.MotorFirmUpdateEnd));
            _logErase = AddButton("_logErase", MainFormImage.motorLogErase, a => a.ToolTipMotorLogErase,
                (s, e) => RunAction(s, RequestEventType.LogInitializeStart, RequestEventType.LogInitialize, RequestEventType.LogInitializeEnd, new AppUpdateParameter(false)));
            _key = AddButton("_key", MainFormImage.key, a => a.ToolTipMotorAttestationCancel,
                (s, e) => RunAction(s, RequestEventType.MotorAttestationCancelStart, RequestEventType.MotorAttestationCancel, RequestEventType.MotorAttestationCancelEnd, null, true));
        }

        /// <summary>
        /// 画面を初期化する
        /// </summary>
        public override void InitializePanel()
        {
            // As for the menu item, attestation cancel is offered only with [MotorCheck]
            // Deauthentication=true.
            try
            {
                // The comparison ignores case, so "TRUE" also shows the button. A missing key
                // yields the empty default and hides it. Any exception, for example from a null
                // Manager, hides it as well.
                _key.Visible = string.Compare("true", this.Manager.GetPrivateProfileString(
                    IniFileDefine.MOTORCHECK_SECTION_NAME, IniFileDefine.MOTORCHECK_KEY_NAME_Deauthentication, string.Empty), true) == 0;
            }
            catch
            {
                _key.Visible = false;
            }
            // The base calls UpdateState, which resolves to the override below.
            base.InitializePanel();
        }

        /// <summary>
        /// 状態更新
        /// </summary>
        public override void UpdateState()
        {
            // The flags start true so that, if Manager is null and GetMenuState returns early,
            // every button stays enabled. This matches IsMotorOperable treating a null Manager as
            // operable.
            bool isWrite = true, isUpdate = true, isAttestation = true, isLogInitialize = true;
            GetMenuState(ref isWrite, ref isUpdate, ref isAttestation, ref isLogInitialize);
            _write.Enabled = isWrite;
            _update.Enabled = isUpdate;
            _key.Enabled = isAttestation;
            _logErase.Enabled = isLogInitialize;
        }

        /// <summary>
        /// メニュー状態取得
        /// </summary>
        /// <param name="isWrite">パラメータ書込み true:有効</param>
        /// <param name="isUpdate">ファーム更新 true:有効</param>
        /// <param name="isAttestation">認証キャンセル true:有効</param>
        /// <param name="isLogInitialize">ログ初期化 true:有効</param>
        public void GetMenuState(ref bool isWrite, ref bool isUpdate, ref bool isAttestation, ref bool isLogInitialize)
        {
            if (this.Manager == null)
            {
                return;
            }
            // One operability check drives write, attestation cancel and log clear alike.
            bool operable = IsMotorOperable();
            isWrite = operable;
            isAttestation = operable;
            isLogInitialize = operable;
            // A motor with a version error can still have its firmware updated.
            isUpdate = operable || (this.Manager.IsUserOperationMode
                && this.Manager.IsConnectMotorWithVersionError
                && this.Manager.ApplicationMode != ApplicationMode.History
                && this.Manager.GetPrivateProfileInt(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_TYPE, 0) != 6);
        }
    }
}
