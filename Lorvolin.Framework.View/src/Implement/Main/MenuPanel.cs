/*
 * Builds the application's top menu bar, replaces the designer captions with localized text, and
 * prunes items according to the manager's maintenance type and ini settings. Menu clicks become
 * RequestEventArgs raised through ActionEvent. Usually a prepare or start request comes first, and
 * its ResultParameter decides whether the write and end requests follow, each passing the previous
 * step's Data along. Events coming back through UpdateFunction disable or re-enable the top-level
 * menus around long operations, and refresh which optional items exist. UpdateState then asks the
 * action panel's sub-controls for each item's enabled flag. Manager must be set before most of
 * this works, and most handlers swallow exceptions.
 */
using System;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;

namespace Lorvolin.Framework.View.Implement.Main {
    public partial class MenuPanel : UserControl, IMenuPanel, IBaseFunction {
        /// <summary>
        /// Each click handler returns early when this is null, so with no subscriber the menu does
        /// nothing. Arguments go by ref, and handlers read args.Data after the call to get the
        /// subscriber's result.
        /// </summary>
        public event RequestEventHandler ActionEvent;
        /// <summary>
        /// The pruning below only removes items and never re-adds them. _manager is stored first,
        /// so an exception partway through leaves the value assigned but skips the rest of the
        /// pruning.
        /// </summary>
        public FunctionManager Manager {
            set {
                try {
                    _manager = value;
                    if (_manager != null) {
                        // Store loses the judge item and both the firmware and parameter update
                        // submenus. Company, Maker, Password and None lose only the judge item.
                        // Any other value keeps all items.
                        switch (_manager.MaintenanceMakerType) {
                            case MaintenanceMakerType.Store:
                                _toolToolStripMenuItem.DropDownItems.Remove(_judgeToolStripMenuItem);
                                _outputToolStripMenuItem.DropDownItems.Remove(_updateMenuItem);
                                _outputToolStripMenuItem.DropDownItems.Remove(_parameterToolStripMenuItem);
                                break;
                            case MaintenanceMakerType.Company:
                            case MaintenanceMakerType.Maker:
                            case MaintenanceMakerType.Password:
                            case MaintenanceMakerType.None:
                                _toolToolStripMenuItem.DropDownItems.Remove(_judgeToolStripMenuItem);
                                break;
                        }
                        // A missing key reads as the default 0, which hides the support item and
                        // its separator; any nonzero value keeps them.
                        int isVisible = _manager.GetPrivateProfileInt(IniFileDefine.WEBUPDATE_SECTION_NAME, IniFileDefine.WEBUPDATE_KEY_NAME_VISIBLE_CUSTOMER_SUPPORT, 0);
                        if (isVisible == 0) {
                            // カスタマーサポートの隠蔽
                            _helpToolStripMenuItem.DropDownItems.Remove(_supportMenuItem);
                            _helpToolStripMenuItem.DropDownItems.Remove(_toolStripSeparatorHelp1);
                        }
                        // モータ認証解除メニュー
                        var deauthentication = _manager.GetPrivateProfileString(IniFileDefine.MOTORCHECK_SECTION_NAME, IniFileDefine.MOTORCHECK_KEY_NAME_Deauthentication, string.Empty);
                        // The comparison ignores case, so "true" or "TRUE" keeps the motor
                        // deauthentication item, while an empty or missing value removes it.
                        if (string.Compare("true", deauthentication, true) != 0) {
                            _toolToolStripMenuItem.DropDownItems.Remove(_motorAttestationCancel);
                        }
                    }
                } catch {
                }
            }
            // Returns null until the setter has run; UpdateState and UpdateMenuMode return early
            // in that case.
            get {
                return _manager;
            }
        }
        private FunctionManager _manager;
        /// <summary>
        /// Written by UpdateFunction from device events; this is separate from Manager.MachineType,
        /// which the Select*Panel helpers read and change.
        /// </summary>
        private MachineType MachineType { get; set; }
        /// <summary>
        /// Kept as a field so the font helper outlives the constructor.
        /// </summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// If the resource lookup throws, the exception is swallowed and items not yet reassigned
        /// keep their designer captions, which start with a star.
        /// </summary>
        public MenuPanel() {
            InitializeComponent();
            try {
                // Each caption is the localized text plus a suffix in parentheses whose ampersand
                // marks the access key, e.g. "(&F)" makes F the key for the File menu.
                IActionAreaString resource = ResourceFactory.GetMainFormStringManager().CreateActionArea();
                this._fileToolStripMenuItem.Text = resource.MenuFile + "(&F)";
                this._logLoadMenuItem.Text = resource.MenuLogLoad + "(&R)";
                this._logSaveMenuItem.Text = resource.MenuLogSave + "(&S)";
                this._printMenuItem.Text = resource.MenuPrint + "(&P)";
                this._exitMenuItem.Text = resource.MenuApplicationExit + "(&X)";
                this._connectToolStripMenuItem.Text = resource.MenuConnect + "(&C)";
                // An ampersand marks only the next character, so the access key here is F and the
                // caption shows "(F5)".
                this._reloadMenuItem.Text = resource.MenuReload + "(&F5)";
                this._outputToolStripMenuItem.Text = resource.MenuOutput + "(&U)";
                this._bikeFirmUpdateMenuItem.Text = resource.MenuBikeFirmUpdate + "(&A)";
                this._updateMenuItem.Text = resource.MenuFirmUpdate + "(&F)";
                this._switchFirmUpdateToolStripMenuItem.Text = resource.MenuFirmUpdateSwitch + "(&C)";
                this._motorFirmUpdateToolStripMenuItem.Text = resource.MenuFirmUpdateMotor + "(&M)";
                this._parameterToolStripMenuItem.Text = resource.MenuParameterUpdate + "(&P)";
                this._motorParameterToolStripMenuItem.Text = resource.MenuParameterUpdateMotor + "(&M)";
                this._appupdateMenuItem.Text = resource.MenuWebUpdate + "(&I)";
                this._toolToolStripMenuItem.Text = resource.MenuTool + "(&T)";
                this._systemCheckToolStripMenuItem.Text = resource.MenuSystemCheck + "(&I)";
                this._judgeToolStripMenuItem.Text = resource.MenuJudgement + "(&W)";
                this._motorAttestationCancel.Text = resource.MenuMotorAttestationCancel + "(&S)";
                this._logInitializeMenuItem.Text = resource.MenuLogInitialize + "(&L)";
                this._mailMenuItem.Text = resource.MenuMail + "(&M)";
                this._settingMenuItem.Text = resource.MenuSetting + "(&A)";
                this._helpToolStripMenuItem.Text = resource.MenuHelp + "(&H)";
                this._versionMenuItem.Text = resource.MenuVersionInfo + "(&A)";
                this._supportMenuItem.Text = resource.MenuCustomerSupport + "(&W)";

                // フォント未設定対応(2017/10/23)
                _fontUtil = new FontUtil(this);
                // Runs after all captions are set, so font setup covers the final texts.
                _fontUtil.InitializeAllControlFont(this);
            } catch  {
            }
        }

        /// <summary>
        /// Toggles only the five top-level menus; the enabled state of child items comes from
        /// UpdateState instead.
        /// </summary>
        private void MenuEnable(bool isEnable) {
            // If Manager is null the exception is swallowed and the menus keep their current
            // state.
            try {
                // USB鍵リビジョンチェック(2017/10/16)
                int uskkeyType = this.Manager.GetPrivateProfileInt(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_TYPE, 0);
                // With this USB key type the argument is overridden, so every top-level menu stays
                // disabled whatever the caller asked for.
                if (uskkeyType == (int)UsbKeyType.BTDII) {

                    // USB未接続状態操作へ変更対応(2017/10/16)
                    // Bluetooth通信確認は監視スレッドによる状態確認となるので、
                    // ActionEvent発行はさせず、メニュー操作をできないようにする
                    isEnable = false;
                }

                // The designer creates these five menus disabled, so the bar stays inert until an
                // event such as Connected or LogLoad reaches UpdateFunction.
                this._fileToolStripMenuItem.Enabled = isEnable;
                this._connectToolStripMenuItem.Enabled = isEnable;
                this._outputToolStripMenuItem.Enabled = isEnable;
                this._toolToolStripMenuItem.Enabled = isEnable;
                this._helpToolStripMenuItem.Enabled = isEnable;
            } catch  {
            }
        }
        #region メニューバーイベント
        /// <summary>
        /// Permissive gate: LogLoad is sent when the prepare step leaves no ResultParameter in Data
        /// (including null) or reports NoBreakdown. The save and update flows instead require an
        /// explicit NoBreakdown.
        /// </summary>
        private void _logLoadMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            try {
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.LogLoadPrepare);
                this.ActionEvent(sender, ref args);
                ResultParameter result = args.Data as ResultParameter;
                if (result == null || result.Parameter == ResultParamType.NoBreakdown) {
                    args = new RequestEventArgs(RequestEventType.LogLoad);
                    this.ActionEvent(sender, ref args);
                }
            } catch  {
            }
        }

        /// <summary>
        /// Strict gate: without a ResultParameter of NoBreakdown nothing more is sent. The Start
        /// data is handed to LogSaveStart, and End receives whatever Data the Start subscriber left
        /// in args.
        /// </summary>
        private void _logSaveMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            try {
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.LogSavePrepare);
                this.ActionEvent(sender, ref args);
                ResultParameter result = args.Data as ResultParameter;
                // End fires right after Start without checking Start's outcome.
                if (result != null && result.Parameter == ResultParamType.NoBreakdown) {
                    args = new RequestEventArgs(RequestEventType.LogSaveStart, args.Data);
                    this.ActionEvent(sender, ref args);
                    args = new RequestEventArgs(RequestEventType.LogSaveEnd, args.Data);
                    this.ActionEvent(sender, ref args);
                }
            } catch  {
            }
        }

        /// <summary>
        /// Sends a single Initialize request with no result handling.
        /// </summary>
        private void _logInitMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            try {
                RequestEventArgs args = new RequestEventArgs(RequestEventType.Initialize);
                this.ActionEvent(sender, ref args);
            } catch  {
            }
        }

        /// <summary>
        /// Only asks the subscriber to close the window; this control closes nothing itself.
        /// </summary>
        private void _exitMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            try {
                RequestEventArgs args = new RequestEventArgs(RequestEventType.CloseWindow);
                this.ActionEvent(sender, ref args);
            } catch  {
            }
        }

        /// <summary>
        /// Print is sent whatever PrintPrepare returns; Data is never inspected.
        /// </summary>
        private void _printMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            try {
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.PrintPrepare);
                this.ActionEvent(sender, ref args);
                args = new RequestEventArgs(RequestEventType.Print);
                this.ActionEvent(sender, ref args);
            } catch  {
            }
        }

        /// <summary>
        /// Uses the same permissive gate as log loading: a missing result or NoBreakdown lets
        /// ConnectReload go out.
        /// </summary>
        private void _reloadMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            try {
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.ConnectReloadPrepare);
                this.ActionEvent(sender, ref args);
                ResultParameter result = args.Data as ResultParameter;
                if (result == null || result.Parameter == ResultParamType.NoBreakdown) {
                    args = new RequestEventArgs(RequestEventType.ConnectReload);
                    this.ActionEvent(sender, ref args);
                }
            } catch  {
            }
        }

        /// <summary>
        /// The panel switch runs before the try, but SelectMainPanel swallows its own exceptions.
        /// After a NoBreakdown start, Write gets Start's Data, End gets Write's Data, and
        /// UpdateState then refreshes item enablement.
        /// </summary>
        private void _bikeFirmUpdateMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            this.SelectMainPanel();
            try {
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.BikeFirmUpdateStart);
                this.ActionEvent(sender, ref args);
                ResultParameter result = args.Data as ResultParameter;
                if (result != null && result.Parameter == ResultParamType.NoBreakdown) {
                    args = new RequestEventArgs(RequestEventType.BikeFirmUpdateWrite, args.Data);
                    this.ActionEvent(sender, ref args);
                    args = new RequestEventArgs(RequestEventType.BikeFirmUpdateEnd, args.Data);
                    this.ActionEvent(sender, ref args);
                    UpdateState();
                }
            } catch  {
            }
        }

        /// <summary>
        /// Switches to the control panel's Common tab before starting, so the firmware flow runs
        /// from that view. The Start, Write and End chaining matches the bike update.
        /// </summary>
        private void _switchFirmUpdateToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            this.SelectControlPanel();
            try {
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.ControlFirmUpdateStart);
                this.ActionEvent(sender, ref args);
                ResultParameter result = args.Data as ResultParameter;
                if (result != null && result.Parameter == ResultParamType.NoBreakdown) {
                    args = new RequestEventArgs(RequestEventType.ControlFirmUpdateWrite, args.Data);
                    this.ActionEvent(sender, ref args);
                    args = new RequestEventArgs(RequestEventType.ControlFirmUpdateEnd, args.Data);
                    this.ActionEvent(sender, ref args);
                    UpdateState();
                }
            } catch  {
            }
        }

        /// <summary>
        /// Moves to the motor panel's Common tab first; the request chaining matches the other
        /// firmware flows.
        /// </summary>
        private void _motorFirmUpdateToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            this.SelectMotorPanel();
            try {
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.MotorFirmUpdateStart);
                this.ActionEvent(sender, ref args);
                ResultParameter result = args.Data as ResultParameter;
                if (result != null && result.Parameter == ResultParamType.NoBreakdown) {
                    args = new RequestEventArgs(RequestEventType.MotorFirmUpdateWrite, args.Data);
                    this.ActionEvent(sender, ref args);
                    args = new RequestEventArgs(RequestEventType.MotorFirmUpdateEnd, args.Data);
                    this.ActionEvent(sender, ref args);
                    UpdateState();
                }
            } catch  {
            }
        }

        /// <summary>
        /// Same motor panel switch and strict gate as the motor firmware update. Write gets Start's
        /// Data and End gets Write's Data.
        /// </summary>
        private void _motorParameterToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            this.SelectMotorPanel();
            try {
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.MotorParameterWriteStart);
                this.ActionEvent(sender, ref args);
                ResultParameter result = args.Data as ResultParameter;
                if (result != null && result.Parameter == ResultParamType.NoBreakdown) {
                    args = new RequestEventArgs(RequestEventType.MotorParameterWrite, args.Data);
                    this.ActionEvent(sender, ref args);
                    // 書込が必要ないモータパラメータ書込み対応に合わせて追加
                    // 例：保証情報を書込みしたあとに書込みボタンを押した場合
                    args = new RequestEventArgs(RequestEventType.MotorParameterWriteEnd, args.Data);
                    this.ActionEvent(sender, ref args);
                    UpdateState();
                }
            } catch  {
            }
        }

        /// <summary>
        /// Unlike the firmware flows, Execute gets a fresh AppUpdateParameter(false) rather than
        /// Start's Data, and only End receives the previous step's Data.
        /// </summary>
        private void _appupdateMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            try {
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.WebUpdaeStart, new AppUpdateParameter(false));
                this.ActionEvent(sender, ref args);
                ResultParameter result = args.Data as ResultParameter;
                if (result != null && result.Parameter == ResultParamType.NoBreakdown) {
                    args = new RequestEventArgs(RequestEventType.WebUpdaeExecute, new AppUpdateParameter(false));
                    this.ActionEvent(sender, ref args);
                    args = new RequestEventArgs(RequestEventType.WebUpdaeEnd, args.Data);
                    this.ActionEvent(sender, ref args);
                    UpdateState();
                }
            } catch  {
            }
        }

        /// <summary>
        /// Unlike the other handlers, nothing here up to the first try catches exceptions, so a
        /// null Manager throws out of the click handler.
        /// </summary>
        private void _logInitializeMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;

            // form stays null unless the current machine is Motor or MotorSetting, the main panel
            // is a motor panel on its Setting tab, and that panel is a ContainerControl. A null
            // form skips the AutoValidate toggling.
            ContainerControl form = null;
            AutoValidate autoValidate = AutoValidate.Disable;

            // モータパラメータ編集中の場合はポップアップ編集中判定ができない
            // ポップアップが表示できない、クリアボタンが動かないため、
            // クリアボタンを押下しても動かなかったように見える原因となる
            if (this.Manager.MachineType == MachineType.Motor
                || this.Manager.MachineType == MachineType.MotorSetting) {
                // The original AutoValidate value is captured only in that case, so it can be
                // restored afterwards.
                IMotorPanel motorPanel = this.Manager.MainPanel as IMotorPanel;
                if (motorPanel != null && motorPanel.TabType == MotorTabTypeIndex.Setting) {
                    if (motorPanel is ContainerControl) {
                        form = (ContainerControl)motorPanel;
                        autoValidate = form.AutoValidate;
                    }
                }
            }

            // SelectMotorPanel moves the motor panel to its Common tab. Disabling AutoValidate
            // first keeps the focus change off the Setting tab from triggering validation of
            // controls being edited there.
            try {
                if (form != null) {
                    form.AutoValidate = AutoValidate.Disable;
                }
                this.SelectMotorPanel();
            } finally {
                // The finally block restores the captured mode even if the panel switch fails, so
                // the setting tab's validation behavior is not left disabled.
                if (form != null) {
                    form.AutoValidate = autoValidate;
                }
            }

            // Start and LogInitialize each get a fresh AppUpdateParameter(false); only End
            // receives the Data left by LogInitialize.
            try {
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.LogInitializeStart, new AppUpdateParameter(false));
                this.ActionEvent(sender, ref args);
                ResultParameter result = args.Data as ResultParameter;
                if (result != null && result.Parameter == ResultParamType.NoBreakdown) {
                    args = new RequestEventArgs(RequestEventType.LogInitialize, new AppUpdateParameter(false));
                    this.ActionEvent(sender, ref args);
                    args = new RequestEventArgs(RequestEventType.LogInitializeEnd, args.Data);
                    this.ActionEvent(sender, ref args);
                    UpdateState();
                }
            } catch  {
            }
        }

        /// <summary>
        /// Sends a single Mail request and ignores any result.
        /// </summary>
        private void _mailMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            try {
                RequestEventArgs args = new RequestEventArgs(RequestEventType.Mail);
                this.ActionEvent(sender, ref args);
            } catch  {
            }
        }

        /// <summary>
        /// Uses the permissive gate. The Setting request carries the action panel's Type as Data,
        /// so the subscriber knows which panel is active.
        /// </summary>
        private void _settingMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            try {
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.SettingPrepare);
                this.ActionEvent(sender, ref args);
                ResultParameter result = args.Data as ResultParameter;
                if (result == null || result.Parameter == ResultParamType.NoBreakdown) {
                    IActionPanel actionPanel = this.Manager.ActionPanel;
                    args = new RequestEventArgs(RequestEventType.Setting, actionPanel.Type);
                    this.ActionEvent(sender, ref args);
                }
            } catch  {
            }
        }

        /// <summary>
        /// Moves to the computer panel first, then refreshes enablement whatever the check-list
        /// request returned.
        /// </summary>
        private void _judgeToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            this.SelectComputerPanel();
            try {
                RequestEventArgs args = new RequestEventArgs(RequestEventType.UserDiagnosisCheckList);
                this.ActionEvent(sender, ref args);
                this.UpdateState();
            } catch {
            }
        }

        /// <summary>
        /// Same sequence as the judge handler, but it starts user diagnosis.
        /// </summary>
        private void _systemCheckToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            this.SelectComputerPanel();
            try {
                RequestEventArgs args = new RequestEventArgs(RequestEventType.UserDiagnosisStart);
                this.ActionEvent(sender, ref args);
                this.UpdateState();
            } catch  {
            }
        }

        /// <summary>
        /// All three steps are sent unconditionally with no Data. If a subscriber routes them to
        /// UpdateFunction, Start disables the top-level menus and End re-enables them.
        /// </summary>
        private void _motorAttestationCancel_Click(object sender, EventArgs e) {
            if (this.ActionEvent == null) return;
            try {
                this.SelectMotorPanel();
                RequestEventArgs args;
                args = new RequestEventArgs(RequestEventType.MotorAttestationCancelStart);
                this.ActionEvent(sender, ref args);
                args = new RequestEventArgs(RequestEventType.MotorAttestationCancel);
                this.ActionEvent(sender, ref args);
                args = new RequestEventArgs(RequestEventType.MotorAttestationCancelEnd);
                this.ActionEvent(sender, ref args);
                UpdateState();
            } catch {
            }
        }

        /// <summary>
        /// Unlike most handlers this one has no try block. Only a NotWebConnect result produces a
        /// warning box; any other result is silent.
        /// </summary>
        private void _supportMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent != null) {
                RequestEventArgs args = new RequestEventArgs(RequestEventType.CustomerSupport);
                this.ActionEvent(sender, ref args);

                // ネットに繋がらなかったメッセージ表示(2018/01/05)
                var data = args.Data as ResultParameter;
                if (data != null && data.Parameter == ResultParamType.NotWebConnect) {
                    IMainString resource = ResourceFactory.GetNoticeStringManager().CreateMain();
                    MessageUtil.Show(resource.InternetConectError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        /// <summary>
        /// Sends VersionInfo and leaves all display to the subscriber.
        /// </summary>
        private void _versionMenuItem_Click(object sender, EventArgs e) {
            if (this.ActionEvent != null) {
                RequestEventArgs args = new RequestEventArgs(RequestEventType.VersionInfo);
                this.ActionEvent(sender, ref args);
            }
        }

        /// <summary>
        /// Assigns the machine type only when it differs, so an already selected computer panel is
        /// not switched again.
        /// </summary>
        private void SelectComputerPanel() {
            try {
                if (this.ActionEvent == null) return;
                if (this.Manager.MachineType != MachineType.Computer) {
                    this.Manager.MachinePanel.MachineType = MachineType.Computer;
                }
            } catch {
            }
        }

        /// <summary>
        /// Unlike SelectComputerPanel, this assigns Computer unconditionally, even when it is
        /// already selected.
        /// </summary>
        private void SelectMainPanel() {
            try {
                if (this.ActionEvent == null) return;
                this.Manager.MachinePanel.MachineType = MachineType.Computer;
            } catch {
            }
        }

        /// <summary>
        /// Control and ControlSetting both count as already on the control panel, so a settings
        /// view is not replaced. ControlParameter does count as a change. The tab is reset to
        /// Common in every case.
        /// </summary>
        private void SelectControlPanel() {
            try {
                if (this.ActionEvent == null) return;
                if (this.Manager.MachineType != MachineType.Control
                    && this.Manager.MachineType != MachineType.ControlSetting) {
                    this.Manager.MachinePanel.MachineType = MachineType.Control;
                }
                IControlPartsPanel ctrlPanel = this.Manager.MainPanel as IControlPartsPanel;
                if (ctrlPanel != null) {
                    ctrlPanel.TabType = CtrlPartsTabTypeIndex.Common;
                }
            } catch {
            }
        }

        /// <summary>
        /// Motor and MotorSetting are left alone, while MotorDetail or any other type switches to
        /// Motor. The motor tab is then reset to Common whenever the main panel is a motor panel.
        /// </summary>
        private void SelectMotorPanel() {
            try {
                if (this.ActionEvent == null) return;
                if (this.Manager.MachineType != MachineType.Motor
                    && this.Manager.MachineType != MachineType.MotorSetting) {
                    this.Manager.MachinePanel.MachineType = MachineType.Motor;
                }
                IMotorPanel motorPanel = this.Manager.MainPanel as IMotorPanel;
                if (motorPanel != null) {
                    motorPanel.TabType = MotorTabTypeIndex.Common;
                }
            } catch {
            }
        }
        #endregion
        #region メニューバー表示制御
        /// <summary>
        /// Outside Normal mode the File menu keeps only Exit, and the Connect, Update and Tool
        /// menus leave the bar, leaving File and Help. Nothing here puts them back.
        /// </summary>
        public void UpdateMenuMode() {
            if (this.Manager == null) return;
            try {
                ApplicationType appType = this.Manager.ApplicationType;
                if (appType != ApplicationType.Normal) {
                    // 異常表示画面なら以下の操作は無効
                    this._fileToolStripMenuItem.DropDownItems.Remove(this._logLoadMenuItem);
                    this._fileToolStripMenuItem.DropDownItems.Remove(this._logSaveMenuItem);
                    this._fileToolStripMenuItem.DropDownItems.Remove(this.toolStripSeparator1);
                    this._fileToolStripMenuItem.DropDownItems.Remove(this._printMenuItem);
                    this._fileToolStripMenuItem.DropDownItems.Remove(this.toolStripSeparator2);
                    this._menuStrip.Items.Remove(this._connectToolStripMenuItem);
                    this._menuStrip.Items.Remove(this._outputToolStripMenuItem);
                    this._menuStrip.Items.Remove(this._toolToolStripMenuItem);
                }
            } catch {
            }
        }

        /// <summary>
        /// Wrapper that swallows anything thrown while updating the optional items.
        /// </summary>
        private void UpdateMenuVisible() {
            try {
                this.UpdateToolMenuVisible();
            } catch {
            }
        }

        /// <summary>
        /// The two try blocks are independent, so a failure while deciding the log initialize item
        /// still lets the switch firmware item be updated.
        /// </summary>
        private void UpdateToolMenuVisible() {
            /** ツールメニュー表示可否対応 **/
            // ログ初期化ツールメニュー項目制御
            try {
                // Only the listed motor apparatus types get the log initialize item; every other
                // value removes it.
                bool flag = false;
                switch (this.Manager.MotorApparatus) {
                    case MotorApparatusType.Center2017_GX0:
                    case MotorApparatusType.Center2017_ENX0:
                    case MotorApparatusType.Center2017_X1:
                    case MotorApparatusType.Center2017_X0:
                    case MotorApparatusType.Center2016_X1:
                    case MotorApparatusType.Center2016_X0:
                    case MotorApparatusType.Center2014:
                    case MotorApparatusType.Front2014:
                        flag = true;
                        break;
                }
                if (flag) {
                    // ログ初期化ツールメニュー項目を追加
                    if (!this._toolToolStripMenuItem.DropDownItems.Contains(this._logInitializeMenuItem)) {
                        // The item goes right after attestation cancel, or after judge if that is
                        // absent, or at index 0 when neither is present (-1 + 1). Example: Store
                        // with deauthentication "true" leaves [system check, attestation cancel,
                        // mail, setting], so index 1 gives an insert at 2.
                        int insertPosition = this._toolToolStripMenuItem.DropDownItems.IndexOf(this._motorAttestationCancel);
                        if (insertPosition < 0) {
                            insertPosition = this._toolToolStripMenuItem.DropDownItems.IndexOf(this._judgeToolStripMenuItem);
                        }
                        this._toolToolStripMenuItem.DropDownItems.Insert(insertPosition + 1, this._logInitializeMenuItem);
                    }
                } else {
                    // ログ初期化ツールメニュー項目を削除
                    this._toolToolStripMenuItem.DropDownItems.Remove(this._logInitializeMenuItem);
                }
            } catch {
            }
            /** 更新メニュー表示可否対応 **/
            // コントロール認証仕掛かり状態判定(2016/11/04)：仕分け時の動作確認
            try {
                // When the control connection is valid the switch item goes back to index 0, its
                // designer position ahead of the motor item; otherwise it is removed.
                if (!this.Manager.IsInvalidControlConnect) {
                    // 手元スイッチファームアップデートメニュー項目を追加
                    if (!this._updateMenuItem.DropDownItems.Contains(this._switchFirmUpdateToolStripMenuItem)) {
                        this._updateMenuItem.DropDownItems.Insert(0, this._switchFirmUpdateToolStripMenuItem);
                    }
                } else {
                    // 手元スイッチファームアップデートメニュー項目を削除
                    this._updateMenuItem.DropDownItems.Remove(this._switchFirmUpdateToolStripMenuItem);
                }
            } catch {
            }
        }

        /// <summary>
        /// Prepare or Start events disable the top-level menus, and End events re-enable them and
        /// re-evaluate optional items. Device events only record MachineType, and many in-between
        /// events deliberately do nothing.
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e) {
            try {
                switch (e.EventType) {
                    case RequestEventType.LogLoad:
                        this.MenuEnable(true);
                        this.UpdateMenuVisible();
                        break;
                    // These device cases set only the private MachineType; menu enablement does
                    // not change.
                    case RequestEventType.ComputerDevice:
                        this.MachineType = MachineType.Computer;
                        break;
                    case RequestEventType.ControlDevice:
                    case RequestEventType.ControlDeviceCommon:
                        this.MachineType = MachineType.Control;
                        break;
                    case RequestEventType.ControlDeviceParameter:
                        this.MachineType = MachineType.ControlParameter;
                        break;
                    case RequestEventType.ControlDeviceSetting:
                        this.MachineType = MachineType.ControlSetting;
                        break;
                    case RequestEventType.MotorDevice:
                    case RequestEventType.MotorDeviceCommon:
                        this.MachineType = MachineType.Motor;
                        break;
                    case RequestEventType.MotorDeviceDetail:
                        this.MachineType = MachineType.MotorDetail;
                        break;
                    case RequestEventType.MotorDeviceSetting:
                        this.MachineType = MachineType.MotorSetting;
                        break;
                    case RequestEventType.BatteryDevice:
                    case RequestEventType.BatteryDeviceCommon:
                    case RequestEventType.BatteryDeviceDetailMain:
                    case RequestEventType.BatteryDeviceDetailSub:
                    case RequestEventType.BatteryDeviceGraph:
                        this.MachineType = MachineType.Battery;
                        break;
                    // Waiting for a connection disables the bar; ConnectLoading changes nothing,
                    // and Connected restores it.
                    case RequestEventType.ConnectWait:
                        this.MenuEnable(false);
                        break;
                    case RequestEventType.ConnectLoading:
                        break;
                    case RequestEventType.Connected:
                        this.MenuEnable(true);
                        this.UpdateMenuVisible();
                        break;
                    case RequestEventType.ControlTestStart:
                        this.MenuEnable(false);
                        break;
                    case RequestEventType.ControlTestEnd:
                        this.MenuEnable(true);
                        this.UpdateMenuVisible();
                        break;
                    // For the cadence, torque, product and transmission tests, Prepare disables
                    // the bar, Start changes nothing and End restores it.
                    case RequestEventType.CadenceTestPrepare:
                        this.MenuEnable(false);
                        break;
                    case RequestEventType.CadenceTestStart:
                        break;
                    case RequestEventType.CadenceTestEnd:
                        this.MenuEnable(true);
                        this.UpdateMenuVisible();
                        break;
                    case RequestEventType.TorqueTestPrepare:
                        this.MenuEnable(false);
                        break;
                    case RequestEventType.TorqueTestStart:
                        break;
                    case RequestEventType.TorqueTestEnd:
                        this.MenuEnable(true);
                        this.UpdateMenuVisible();
                        break;
                    case RequestEventType.ProductTestPrepare:
                        this.MenuEnable(false);
                        break;
                    case RequestEventType.ProductTestStart:
                        break;
                    case RequestEventType.ProductTestEnd:
                        this.MenuEnable(true);
                        this.UpdateMenuVisible();
                        break;
                    case RequestEventType.TransmissionTestPrepare:
                        this.MenuEnable(false);
                        break;
                    case RequestEventType.TransmissionTestStart:
                        break;
                    case RequestEventType.TransmissionTestEnd:
                        this.MenuEnable(true);
                        this.UpdateMenuVisible();
                        break;
                    case RequestEventType.TransmissionInit:
                        break;
                    case RequestEventType.TransmissionCurrent:
                        break;
                    case RequestEventType.TransmissionBottomVolt:
                        break;
                    case RequestEventType.BatteryLedLampStart:
                        this.MenuEnable(false);
                        break;
                    case RequestEventType.BatteryLedLamp:
                        break;
                    case RequestEventType.BatteryLedLampEnd:
                        this.MenuEnable(true);
                        this.UpdateMenuVisible();
                        break;
                    case RequestEventType.MotorAttestationCancelStart:
                        this.MenuEnable(false);
                        break;
                    case RequestEventType.MotorAttestationCancel:
                        break;
                    case RequestEventType.MotorAttestationCancelEnd:
                        this.MenuEnable(true);
                        this.UpdateMenuVisible();
                        break;

                    // Here the plain LogInitialize event re-enables the bar; LogInitializeStart
                    // and LogInitializeEnd are not handled.
                    case RequestEventType.LogInitialize:
                        this.MenuEnable(true);
                        this.UpdateMenuVisible();
                        break;
                    case RequestEventType.BikeFirmUpdateStart:
                        this.MenuEnable(false);
                        break;
                    case RequestEventType.BikeFirmUpdateWrite:
                        break;
                    case RequestEventType.BikeFirmUpdateEnd:
                        this.MenuEnable(true);
                        this.UpdateMenuVisible();
                        break;
                    // The control and motor firmware End events only record the machine type.
                    // Their Start events are not handled, so this method never disables the bar
                    // for those flows.
                    case RequestEventType.ControlFirmUpdateEnd:
                        this.MachineType = MachineType.Control;
                        break;
                    case RequestEventType.MotorFirmUpdateEnd:
                        this.MachineType = MachineType.Motor;
                        break;
                }

                // Runs for every event, including ones matching no case, so item enablement is
                // refreshed after each notification.
                UpdateState();
            } catch {
            }
        }
        #endregion
        #region メニューバー状態設定
        /// <summary>
        /// メニューバーの状態が変化したあとに
        /// 状態を反映するために使用する
        /// </summary>
        public void UpdateState() {
            // Every flag except logLoadState starts false. If a GetMenuState call throws, later
            // calls are skipped and their flags keep these defaults. For example, a failure in the
            // first call leaves only the log load item enabled.
            if (this.Manager == null) return;
            bool updateState = false;
            bool logLoadState = true;
            bool logSaveState = false;
            bool printState = false;
            bool initializeConnectState = false;
            bool mainPgUpdate = false;
            bool loadState = false;
            bool settingState = false;
            bool irrState = false;
            bool allInitializeState = false;
            bool controlPgUpdate = false;
            bool controlParamPgUpdate = false;
            bool motorPgUpdate = false;
            bool motorParamPgUpdate = false;
            bool mailState = false;
            bool judgeState = false;
            bool motorAttestationCancelState = false;
            IActionPanel actionPanel = this.Manager.ActionPanel;

            try {
                // Arguments are positional refs, and logSaveState comes before logLoadState, so
                // any reordering must follow the callee's signature.
                actionPanel.SystemCheckControl.GetMenuState(ref updateState, ref logSaveState,
                    ref logLoadState, ref loadState, ref judgeState, ref printState, ref mailState, ref irrState);
                actionPanel.ControlPartsControl.GetMenuState(ref controlPgUpdate, ref controlParamPgUpdate);
                // The motor parameter flag comes first here, then the motor firmware flag,
                // attestation cancel and log initialize.
                actionPanel.MotorControl.GetMenuState(ref motorParamPgUpdate, ref motorPgUpdate, ref motorAttestationCancelState, ref allInitializeState);
                // The action panel itself supplies the app update, reconnect and setting flags.
                actionPanel.UpdateMenu(ref mainPgUpdate, ref initializeConnectState, ref settingState);
            } catch {
            }
            MachineType connectMachine = this.Manager.ConnectMachine;
            ApplicationMode appMode = this.Manager.ApplicationMode;
            this._logLoadMenuItem.Enabled = logLoadState;
            this._logSaveMenuItem.Enabled = logSaveState;
            this._printMenuItem.Enabled = printState;
            this._reloadMenuItem.Enabled = initializeConnectState;
            if (this.Manager != null) {
                this._bikeFirmUpdateMenuItem.Enabled = irrState;
                this._switchFirmUpdateToolStripMenuItem.Enabled = controlPgUpdate;
                this._motorFirmUpdateToolStripMenuItem.Enabled = motorPgUpdate;
                this._motorParameterToolStripMenuItem.Enabled = motorParamPgUpdate;
                // The firmware submenu parent is enabled when either child can run. For example,
                // control false and motor true enable the parent, disable the switch item and
                // enable the motor item.
                this._updateMenuItem.Enabled = (controlPgUpdate || motorPgUpdate) ? true : false;
                // The parameter submenu parent simply mirrors its only child's flag.
                this._parameterToolStripMenuItem.Enabled = motorParamPgUpdate;
                this._appupdateMenuItem.Enabled = mainPgUpdate;
            }
            this._systemCheckToolStripMenuItem.Enabled = loadState;
            this._judgeToolStripMenuItem.Enabled = judgeState;
            this._motorAttestationCancel.Enabled = motorAttestationCancelState;
            // Also set while the item is removed from the Tool menu, so it already has the right
            // state if UpdateToolMenuVisible inserts it again.
            this._logInitializeMenuItem.Enabled = allInitializeState;
            this._mailMenuItem.Enabled = mailState;
            this._settingMenuItem.Enabled = settingState;
        }
        #endregion
    }
}
