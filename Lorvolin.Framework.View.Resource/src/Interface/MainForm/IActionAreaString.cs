/*
 * Declares the read-only set of localized texts for the main form's action area: menu captions and
 * tooltip texts, each a get-only String, plus GetString for lookup by id. As an IXMLResource it
 * belongs to the XML-backed resource family, and IMainFormStringManager.CreateActionArea returns
 * it. No member has a setter, so consumers can read texts but never replace them through this
 * contract. Any text added here must also be implemented by every class that implements the
 * interface.
 */
using System;
namespace Lorvolin.Framework.View.Resource.Interface.MainForm {
    /// <summary>文字列</summary>
    /// <remarks>アプリケーションで使用できる文字列</remarks>
    public interface IActionAreaString : IXMLResource {

        /// <summary>リソースの文字列を取得する</summary>
        /// <remarks>指定された文字列の値を取得する</remarks>
        /// <value>文字列</value>
        String GetString(String id);

        /// <summary>メニュー名。</summary>
        String NONE {
            // NONE comes first here, and the same name also heads ICommonAreaString and
            // IMachineAreaString.
            get;
        }

        /// <summary>メニュー名。</summary>
        String MenuFile {
            // Menu captions start here and are grouped by name prefix. MenuFile is followed by the
            // log load, log save and exit entries, and MenuOutput is followed by the print, mail
            // and write entries.
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuLogLoad {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuLogSave {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuApplicationExit {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuOutput {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuPrint {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuMail {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuWrite {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuFirmUpdate {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuFirmUpdateMotor {
            // The motor and switch firmware update captions are separate members, so each can be
            // worded differently from MenuFirmUpdate.
            get;
        }

        /// <summary>メニュー名。</summary>
        String MenuFirmUpdateSwitch {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuParameterUpdate {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuParameterUpdateMotor {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuConnect {
            // MenuConnect, MenuReload and MenuInitialize form the next group. MenuReload and
            // MenuInitialize have matching tooltip entries further down, ToolTipReload and
            // ToolTipInitialize.
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuReload {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuInitialize {
            get;
        }

        /// <summary>メニュー名。</summary>
        String MenuTool {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuSystemCheck {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuJudgement {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuSetting {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuHelp {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuVersionInfo {
            get;
        }
        /// <summary>メニュー名。</summary>
        string MenuCustomerSupport {
            // This member uses the lowercase string keyword, which is the same System.String type
            // as the String members around it.
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipReload {
            // Tooltip texts begin here. A tooltip and a menu caption for the same action are
            // separate members, for example ToolTipSetting and MenuSetting, so the two can carry
            // different wording.
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipSetting {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipInitialize {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipLogLoad {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipLogSave {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipMail {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipPrint {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipMotorPeripheralLengthWrite {
            // The ToolTipMotor... and ToolTipControl... entries below are told apart only by their
            // Motor or Control name prefix.
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipMotorParameterWrite {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipMotorSoftwareUpdate {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipMotorAttestationCancel {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipControlSwitchLogSave {
            get;
        }

        /// <summary>ツールチップ名。</summary>
        String ToolTipControlCreateParameterWrite {
            get;
        }

        /// <summary>ツールチップ名。</summary>
        String ToolTipControlUserParameterWrite {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipControlRest {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipControlClear {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipControlInitialize {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipControlSoftwareUpdate {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipBatteryLedCheck {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuMotorAttestationCancel {
            // This is a menu caption placed among the tooltips, and it pairs by name with
            // ToolTipMotorAttestationCancel above. Member order in an interface has no effect on
            // callers or implementers.
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipMotorParameterRead {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipMotorParameterSave {
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipWebUpdate {
            get;
        }
        /// <summary>メニュー名</summary>
        String MenuWebUpdate {
            // MenuWebUpdate and MenuBikeFirmUpdate each come right after their ToolTip
            // counterpart, so the menu and tooltip texts of one action sit next to each other.
            get;
        }
        /// <summary>ツールチップ名。</summary>
        String ToolTipBikeFirmUpdate {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuBikeFirmUpdate
        {
            get;
        }

        /// <summary>ツールチップ名。</summary>
        String ToolTipMotorTorqueSetting {
            get;
        }

        /// <summary>ツールチップ名。</summary>
        String ToolTipMotorActuatorSetting
        {
            get;
        }

        /// <summary>ツールチップ名。</summary>
        String ToolTipMotorBarcodeLinkParameterSave
        {
            get;
        }

        /// <summary>ツールチップ名。</summary>
        String ToolTipMotorBarcodeParameterRead
        {
            get;
        }
        /// <summary>メニュー名。</summary>
        String MenuLogInitialize
        {
            // MenuLogInitialize is another menu caption declared after the tooltips, apart from
            // MenuLogLoad and MenuLogSave.
            get;
        }

        /// <summary>ツールチップ名。</summary>
        String ToolTipFrmFileLoad
        {
            get;
        }

        /// <summary>ツールチップ名。</summary>
        String ToolTipMotorLogErase
        {
            get;
        }

        /// <summary>
        /// These three members spell the prefix Tooltip rather than ToolTip. C# names are
        /// case-sensitive, so callers and implementers must use this exact casing.
        /// </summary>
        String TooltipMotorTransmissionDiagnosisTestBottomVolt
        {
            get;
        }

        String TooltipMotorTransmissionDiagnosisTestInit
        {
            get;
        }

        /// <summary>
        /// This is the last of three members sharing the MotorTransmissionDiagnosisTest stem;
        /// BottomVolt, Init and Current each get their own text.
        /// </summary>
        String TooltipMotorTransmissionDiagnosisTestCurrent
        {
            get;
        }
    }
}
