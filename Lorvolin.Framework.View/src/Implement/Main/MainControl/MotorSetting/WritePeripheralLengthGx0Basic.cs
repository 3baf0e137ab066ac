/*
 * Provides a WinForms page for editing the basic peripheral-length settings of a motor unit and,
 * when a console is present, of its control unit. Values move from the on-screen controls into
 * Manager.MotorControl and Manager.ConnectionControl in SaveUserSettingForDiagnosis, while
 * loading, default values and the clock display are handed to CtrlManager. The three maker-info
 * text boxes form a focus chain held in _lstTabControl. That chain is driven by their check boxes
 * and by each box's length event, and the first box can start a parameter-file load through
 * PrmFileLoad after a barcode lookup. Manager and CtrlManager must be assigned before the
 * initialize, update, save and load methods run; only UpdatePanelSize and InitializePanel check
 * Manager for null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Implement.Parts.ComboBox;
using Lorvolin.Framework.View.Implement.Parts.Edit;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// Implements IWritePeripheralLengthGx0Page as a UserControl whose child controls are all built
    /// in InitializeComponent, called from the constructor.
    /// </summary>
    public class WritePeripheralLengthGx0Basic : UserControl, IWritePeripheralLengthGx0Page
    {
        /// <summary>
        /// Supplies the motor and connection controls, the application mode, the apparatus type and
        /// the barcode settings read throughout this page.
        /// </summary>
        public FunctionManager Manager
        {
            get;
            set;
        }

        /// <summary>
        /// Receives the parameter-file paths, clock updates, default values and warnings that this
        /// page hands off.
        /// </summary>
        public PeripheralLengthSettingCtrlManager CtrlManager
        {
            get;
            set;
        }

        /// <summary>
        /// Called with the resolved parameter-file path and true when a barcode scanned into the
        /// first maker-info box matches a link file.
        /// </summary>
        internal Action<string, bool> PrmFileLoad
        {
            get;
            set;
        }

        private readonly MotorCustomPeripheralLength _parent = null;
        /// <summary>
        /// Stays null until UpdateForPrmParameterLoaded stores the loaded file's control time;
        /// IsClockVisible passes it to CtrlManager to decide whether the clock is shown.
        /// </summary>
        private DateTime? _prmFileClockTime = null;
        /// <summary>
        /// Passed unchanged to the barcode link check in _userPasteEvent.
        /// </summary>
        private readonly BarcodeSettingFileInfo _barcodeSettingInfo = null;
        /// <summary>
        /// Holds the maker-info boxes 1, 2 and 3 in that order and sets the order OnNextControl
        /// walks; UpdatePanelSize rebuilds it, so it stays empty until that method has run.
        /// </summary>
        private readonly List<Control> _lstTabControl = new List<Control>();
        
        /// <summary>
        /// The designer controls exist only after InitializeComponent returns, so the barcode
        /// wiring is left to InitializeResource, which runs later.
        /// </summary>
        public WritePeripheralLengthGx0Basic(MotorCustomPeripheralLength parent, BarcodeSettingFileInfo barcodeInfo)
        {
            this._parent = parent;
            this._barcodeSettingInfo = barcodeInfo;
            this.InitializeComponent();
        }

        /// <summary>
        /// A checked box locks its text against editing. Checking box 1 re-runs box 2's handler,
        /// and box 2 re-runs box 3's, so focus lands on the first later box whose check box is
        /// clear. If all three are checked, focus moves past box 3.
        /// </summary>
        private void _userMotorMakerInfo1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this._userMotorMakerInfo1CheckBox.Checked)
            {
                this._userMotorMakerInfo1.Enabled = false;
                // A null EventArgs is passed because the cascaded handlers only read check-box
                // state.
                this._userMotorMakerInfo2CheckBox_CheckedChanged(this._userMotorMakerInfo2CheckBox, null);
            }
            else
            {
                this._userMotorMakerInfo1.Enabled = true;
                this.SetActiveControl(this._userMotorMakerInfo1);
            }
        }

        /// <summary>
        /// Same pattern as box 1, one step further down the chain; when box 2 is clear, focus stops
        /// on its text.
        /// </summary>
        private void _userMotorMakerInfo2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this._userMotorMakerInfo2CheckBox.Checked)
            {
                this._userMotorMakerInfo2.Enabled = false;
                this._userMotorMakerInfo3CheckBox_CheckedChanged(this._userMotorMakerInfo3CheckBox, null);
            }
            else
            {
                this._userMotorMakerInfo2.Enabled = true;
                this.SetActiveControl(this._userMotorMakerInfo2);
            }
        }

        /// <summary>
        /// End of the cascade: with box 3 locked, focus goes to whatever OnNextControl finds after
        /// it in _lstTabControl.
        /// </summary>
        private void _userMotorMakerInfo3CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this._userMotorMakerInfo3CheckBox.Checked)
            {
                this._userMotorMakerInfo3.Enabled = false;
                this.OnNextControl(this._userMotorMakerInfo3);
            }
            else
            {
                this._userMotorMakerInfo3.Enabled = true;
                this.SetActiveControl(this._userMotorMakerInfo3);
            }
        }

        /// <summary>
        /// Handles the length event that InitializeResource attaches to each maker-info box. Only
        /// box 1 gets the barcode link lookup. Any other box, or a lookup that returns neither Find
        /// nor OverWrite, simply advances focus.
        /// </summary>
        private void _userPasteEvent(object sender, EventArgs e)
        {
            Control textbox = sender as Control;
            if (textbox == null)
            {
                return;
            }
            // Passed by ref so the lookup can replace it with the path of the linked file before
            // PrmFileLoad receives it.
            String prmFilePath = this.CtrlManager.PrmFilePath;
            if (this._userMotorMakerInfo1 == textbox)
            {
                var checkType = BarcodeLinkUtil.CheckBarcodeLinkFile(this.Manager, this._barcodeSettingInfo, this._userMotorMakerInfo1.Text, ref prmFilePath);
                if (checkType == BarcodeLinkUtil.LinkBarcodeCheckType.Find ||
                    checkType == BarcodeLinkUtil.LinkBarcodeCheckType.OverWrite)
                {
                    this.PrmFileLoad(prmFilePath, true);
                    // After a load, focus goes back to the first box in the chain rather than
                    // moving forward.
                    this.SetActiveControl(_lstTabControl[0] as TextBox);
                    return;
                }
            }
            this.OnNextControl(textbox);
        }

        /// <summary>
        /// Steps forward from the given control and skips disabled entries, so locked maker-info
        /// boxes are passed over. Any exception in the walk is swallowed, which leaves focus where
        /// it was.
        /// </summary>
        private void OnNextControl(Control control)
        {
            try
            {
                // A control missing from the list, for example before UpdatePanelSize has filled
                // it, ends the walk at once.
                var iPos = this._lstTabControl.IndexOf(control);
                if (iPos < 0)
                {
                    return;
                }
                Control nextControl = null;
                do
                {
                    iPos++;
                    if (this._lstTabControl.Count < iPos)
                    {
                        return;
                    }
                    nextControl = this._lstTabControl[iPos];
                } while (!nextControl.Enabled);
                this.SetActiveControl(nextControl as TextBox);
            } catch {}
        }

        /// <summary>
        /// A null argument still clears ActiveControl but skips SelectAll; this happens when a
        /// non-TextBox control is passed through an "as TextBox" cast.
        /// </summary>
        private void SetActiveControl(TextBox control)
        {
            this.ActiveControl = control;
            if (control != null)
            {
                // Selecting the whole text lets the next barcode scan or typed value replace the
                // old entry.
                control.SelectAll();
            }
        }

        /// <summary>
        /// Wires barcode behaviour into the three maker-info boxes. All three share one interval
        /// from BarcodeLinkUtil, while each gets its own input length. Any failure, such as a null
        /// Manager, is silently ignored.
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                var interval = BarcodeLinkUtil.GetBarcodeIntervalTime(this.Manager);
                this._userMotorMakerInfo1.Tag = new Parts.BaseTagClass(false);
                this._userMotorMakerInfo1.Interval = interval;
                this._userMotorMakerInfo1.InputLength = BarcodeLinkUtil.GetMakerInfo1BarcodeLength(this.Manager);
                this._userMotorMakerInfo1.LengthEvent += this._userPasteEvent;

                this._userMotorMakerInfo2.Tag = new Parts.BaseTagClass(false);
                this._userMotorMakerInfo2.Interval = interval;
                this._userMotorMakerInfo2.InputLength = BarcodeLinkUtil.GetMakerInfo2BarcodeLength(this.Manager);
                this._userMotorMakerInfo2.LengthEvent += this._userPasteEvent;

                this._userMotorMakerInfo3.Tag = new Parts.BaseTagClass(false);
                this._userMotorMakerInfo3.Interval = interval;
                this._userMotorMakerInfo3.InputLength = BarcodeLinkUtil.GetMakerInfo3BarcodeLength(this.Manager);
                this._userMotorMakerInfo3.LengthEvent += this._userPasteEvent;

                // Ends by resetting the controls through CtrlManager.InitCtrl.
                this.ClearPanel();
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Clears any maker-info text whose check box is clear, so only locked values survive a
        /// parameter refresh. The controls are refreshed only when this is not the first load and a
        /// motor is connected.
        /// </summary>
        public void UpdateUserParameter(bool isFirstLoadParameter)
        {
            try
            {
                if (!this._userMotorMakerInfo1CheckBox.Checked)
                {
                    this._userMotorMakerInfo1.Text = String.Empty;
                }
                if (!this._userMotorMakerInfo2CheckBox.Checked)
                {
                    this._userMotorMakerInfo2.Text = String.Empty;
                }
                if (!this._userMotorMakerInfo3CheckBox.Checked)
                {
                    this._userMotorMakerInfo3.Text = String.Empty;
                }
                var isConnect = this.Manager.IsConnectMotor;
                if (isFirstLoadParameter || !isConnect)
                {
                    return;
                }

                this.CtrlManager.UpdateCtrl();

            } catch {}
        }

        /// <summary>
        /// Resizes the motor group box to the space the console group box leaves free and rebuilds
        /// the focus list. With the designer layout (console box Left 426, width 455, so Right
        /// 881), the width becomes 422 when the console is shown and 877 when it is hidden.
        /// </summary>
        public void UpdatePanelSize()
        {
            if (null == this.Manager)
            {
                return;
            }
            try
            {
                // Clearing first keeps repeated calls from adding duplicate entries.
                this._lstTabControl.Clear();
                bool consoleVisible = this.IsConsoleControlVisible();
                this._controlGroupBox.Visible = consoleVisible;
                var width = consoleVisible ? this._controlGroupBox.Left - 4 : this._controlGroupBox.Right - 4;
                this._motorControllerGroupBox.Width = width;
                this._motorControllerGroupBox.Height = this._controlGroupBox.Height;
                
                this._lstTabControl.Add(this._userMotorMakerInfo1);
                this._lstTabControl.Add(this._userMotorMakerInfo2);
                this._lstTabControl.Add(this._userMotorMakerInfo3);

                // The clock labels are refreshed here because panel layout and clock visibility
                // both depend on the same Manager state.
                var visible = this.IsClockVisible();
                this.ControlColockVisible(visible);
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Also used by InitializeResource, so CtrlManager must be set before that call.
        /// </summary>
        public void ClearPanel()
        {
            this.CtrlManager.InitCtrl();
        }

        /// <summary>
        /// Enables the editable controls only in user operation mode. A maker-info box whose check
        /// box is checked stays disabled even then, and every control, check boxes included, is
        /// disabled outside that mode. Focus is reset on the first maker-info box at the end.
        /// </summary>
        public void InitializePanel()
        {
            if (null == this.Manager)
            {
                return;
            }
            var enable = true;

            if (!this.Manager.IsUserOperationMode)
            {
                enable = false;
            }

            this._userWheelNumeric.Enabled = enable;
            this._userRearGearNumeric.Enabled = enable;
            this._userInnerGearRaitoNumeric.Enabled = enable;
            this._userMotorGearNumeric.Enabled = enable;
            this._userMotorLight36V.Enabled = enable;
            this._userMotorLight6V.Enabled = enable;
            this._userMotorStartLight.Enabled = enable;
            this._userMotorDD.Enabled = enable;
            this._userMotorDi2.Enabled = enable;

            if (enable && this._userMotorMakerInfo1CheckBox.Checked)
            {
                this._userMotorMakerInfo1.Enabled = false;
            }
            else
            {
                this._userMotorMakerInfo1.Enabled = enable;
            }
            this._userMotorMakerInfo1CheckBox.Enabled = enable;

            if (enable && this._userMotorMakerInfo2CheckBox.Checked)
            {
                this._userMotorMakerInfo2.Enabled = false;
            }
            else
            {
                this._userMotorMakerInfo2.Enabled = enable;
            }
            this._userMotorMakerInfo2CheckBox.Enabled = enable;

            if (enable && this._userMotorMakerInfo3CheckBox.Checked)
            {
                this._userMotorMakerInfo3.Enabled = false;
            }
            else
            {
                this._userMotorMakerInfo3.Enabled = enable;
            }
            this._userMotorMakerInfo3CheckBox.Enabled = enable;


            this._controlUserWheelNumeric.Enabled = enable;
            this._comboBackLightOn.Enabled = enable;
            this._comboBackLightOff.Enabled = enable;
            this._comboContrast.Enabled = enable;
            this._comboLanguage.Enabled = enable;
            this._comboUnit.Enabled = enable;
            this._comboDisplayType.Enabled = enable;

            // コンソールの有無によって左右するので、パネルのサイズを更新する。
            this.UpdatePanelSize();

            this.InitializeFocus();
        }

        /// <summary>
        /// Copies every editable value into the motor and connection controls and copies
        /// CtrlManager's file paths into the static PeripheralLengthParameterManager, where
        /// LoadUserSettingForDiagnosis reads them back.
        /// </summary>
        public void SaveUserSettingForDiagnosis()
        {
            try
            {
                var motorCtrl = this.Manager.MotorControl;
                var connectCtrl = this.Manager.ConnectionControl;

                PeripheralLengthParameterManager.PrmFilePath = this.CtrlManager.PrmFilePath;
                PeripheralLengthParameterManager.FrmFilePath = this.CtrlManager.FrmFilePath;

                motorCtrl.PLUsrWheelPerimeter =
                    (double) this._userWheelNumeric.Value;

                motorCtrl.PLUsrRearGear = (int) this._userRearGearNumeric.Value;

                motorCtrl.PLUsrInnerGearRatio = (double) this._userInnerGearRaitoNumeric.Value;

                motorCtrl.PLUsrFrontGear = (int) this._userMotorGearNumeric.Value;

                motorCtrl.PLUsrMotorLight36V =
                    this._userMotorLight36V.SelectedIndex;

                motorCtrl.PLUsrMotorLight6V =
                    this._userMotorLight6V.SelectedIndex;

                motorCtrl.PLUsrMotorPowerOnLight =
                    this._userMotorStartLight.SelectedIndex;

                motorCtrl.PLUsrMotorDD =
                    this._userMotorDD.SelectedIndex;

                motorCtrl.PLUsrMotorDi2 =
                    this._userMotorDi2.SelectedIndex;

                motorCtrl.PLUsrMakerInfo1 =
                    this._userMotorMakerInfo1.Text;

                motorCtrl.PLUsrMakerInfo1Checked =
                    this._userMotorMakerInfo1CheckBox.Checked;

                motorCtrl.PLUsrMakerInfo2 =
                    this._userMotorMakerInfo2.Text;

                motorCtrl.PLUsrMakerInfo2Checked =
                    this._userMotorMakerInfo2CheckBox.Checked;

                motorCtrl.PLUsrMakerInfo3 =
                    this._userMotorMakerInfo3.Text;

                motorCtrl.PLUsrMakerInfo3Checked =
                    this._userMotorMakerInfo3CheckBox.Checked;

                connectCtrl.PLUsrWheelPerimeter =
                    (double) this._controlUserWheelNumeric.Value;

                connectCtrl.PLUsrBackLightOnLevel =
                    this._comboBackLightOn.SelectedIndex;

                connectCtrl.PLUsrBackLightOffLevel =
                    this._comboBackLightOff.SelectedIndex;

                // Example: selected index 0 is stored as level 1.
                connectCtrl.PLUsrContransLevel =
                    this._comboContrast.SelectedIndex + 1; //本体内は1オリジン

                // Each enum assignment has its own try, so a failure in one still lets the fields
                // after it be written.
                try
                {
                    connectCtrl.PLUsrLanguageType =
                        (ControlLanguageType) this._comboLanguage.SelectedIndex;
                }
                catch
                {
                    // do nothing
                }

                try
                {
                    connectCtrl.PLUsrUnitType =
                        (ControlUnitType) this._comboUnit.SelectedIndex;
                }
                catch
                {
                    // do nothing
                }

                try
                {
                    // Indexes of 6 and above are shifted up by one, so the list skips enum value
                    // 6: index 5 stores 5, while index 6 stores 7.
                    var displayType = this._comboDisplayType.SelectedIndex;
                    if (6 <= displayType)
                    {
                        displayType++;
                    }
                    connectCtrl.PLUsrDisplayType = (ControlDisplayType) displayType;
                }
                catch
                {
                    // do nothing
                }

                // A visible clock records the current time except in History mode, where the
                // stored hour and minute are kept. A hidden clock stores 99 in both, and
                // ControlColockVisible reads that value in History mode to hide the time labels.
                if (this.IsClockVisible())
                {
                    if (this.Manager.ApplicationMode != ApplicationMode.History)
                    {
                        var now = DateTime.Now;
                        connectCtrl.PLUsrHour = now.Hour;
                        connectCtrl.PLUsrMinute = now.Minute;
                    }
                }
                else
                {
                    connectCtrl.PLUsrHour = 99;
                    connectCtrl.PLUsrMinute = 99;
                }
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Restores only the file paths and the maker-info texts and check states; the numeric and
        /// combo values are not read back here. Setting Checked can fire the check-box handlers and
        /// so move focus.
        /// </summary>
        public void LoadUserSettingForDiagnosis()
        {
            try
            {
                var motorCtrl = this.Manager.MotorControl;

                this.CtrlManager.UpdatePrmFilePath(PeripheralLengthParameterManager.PrmFilePath);
                this.CtrlManager.UpdateFrmFilePath(PeripheralLengthParameterManager.FrmFilePath);

                this._userMotorMakerInfo1.Text =
                    motorCtrl.PLUsrMakerInfo1;

                this._userMotorMakerInfo1CheckBox.Checked =
                    motorCtrl.PLUsrMakerInfo1Checked;

                this._userMotorMakerInfo2.Text =
                    motorCtrl.PLUsrMakerInfo2;

                this._userMotorMakerInfo2CheckBox.Checked =
                    motorCtrl.PLUsrMakerInfo2Checked;

                this._userMotorMakerInfo3.Text =
                    motorCtrl.PLUsrMakerInfo3;

                this._userMotorMakerInfo3CheckBox.Checked =
                    motorCtrl.PLUsrMakerInfo3Checked;
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// Focuses this page first so that the ActiveControl assignment takes effect on the first
        /// maker-info box.
        /// </summary>
        public void InitializeFocus()
        {
            try
            {
                this.Focus();
                this.SetActiveControl(this._userMotorMakerInfo1);
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary>
        /// SetDefaultValue and ClearModified make the same CtrlManager call and differ only in the
        /// flag passed (true and false).
        /// </summary>
        public void SetDefaultValue()
        {
            this.CtrlManager.UpdateCtrlDefaultValue(this.Manager, true);
        }

        public void ClearModified()
        {
            this.CtrlManager.UpdateCtrlDefaultValue(this.Manager, false);
        }

        public bool ShowWarning()
        {
            return this.CtrlManager.ShowWarning();
        }

        /// <summary>
        /// Stamps the current hour and minute into the clock before parameters are written.
        /// </summary>
        public void PrepareParameterWrite()
        {
            var now = DateTime.Now;
            this.CtrlManager.UpdateControlClock(now.Hour, now.Minute);
        }

        /// <summary>
        /// Repeats the clearing in UpdateUserParameter without the refresh that follows it there.
        /// </summary>
        public void CleanUpParameterWrite()
        {
            if (!this._userMotorMakerInfo1CheckBox.Checked)
            {
                this._userMotorMakerInfo1.Text = String.Empty;
            }
            if (!this._userMotorMakerInfo2CheckBox.Checked)
            {
                this._userMotorMakerInfo2.Text = String.Empty;
            }
            if (!this._userMotorMakerInfo3CheckBox.Checked)
            {
                this._userMotorMakerInfo3.Text = String.Empty;
            }
        }

        public Boolean LoadPrmParameter(PeripheralLengthParameter param)
        {
            return this.CtrlManager.LoadPrmParameter(param);
        }

        /// <summary>
        /// The file's control time must be stored before IsClockVisible runs, because that check
        /// reads _prmFileClockTime. A hidden clock is set to 0:00 here, while ControlColockVisible
        /// records 99 in the connection control.
        /// </summary>
        public void UpdateForPrmParameterLoaded(PeripheralLengthParameter param)
        {
            try
            {
                this._prmFileClockTime = param.ControlTime;
                var visible = this.IsClockVisible();
                if (visible)
                {
                    var now = DateTime.Now;
                    this.CtrlManager.UpdateControlClock(now.Hour, now.Minute);
                }
                else
                {
                    this.CtrlManager.UpdateControlClock(0, 0);
                }
                this.ControlColockVisible(visible);
            } catch {}
        }

        /// <summary>
        /// 機能画面更新（ネーミング変更）
        /// </summary>
        /// <param name="sender">送信＝機能ボタン押下ページ</param>
        /// <param name="e">引数</param>
        public void UpdateFunction(Object sender, ref RequestEventArgs e)
        {
            // Only Connected, LogLoad and Setting are handled; every other event type is ignored.
            switch (e.EventType)
            {
                case RequestEventType.Connected:
                    this.OnConnected(ref e);
                    break;
                case RequestEventType.LogLoad:
                    this.OnLogLoad(ref e);
                    break;
                case RequestEventType.Setting:
                    this.OnSetting(ref e);
                    break;
            }
        }

        /// <summary>
        /// Returns false for the three apparatus types listed and true for all others.
        /// UpdatePanelSize uses the result to show or hide the console group box.
        /// </summary>
        private Boolean IsConsoleControlVisible()
        {
            var appType = this.Manager.ControlApparatus;
            if (appType == ControlApparatusType.LedNoLightSwitch ||
                appType == ControlApparatusType.LedSwitch ||
                appType == ControlApparatusType.BikeTechECU)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the time labels and the stored connection hour and minute. In History mode the
        /// stored values decide and the visible argument is ignored: if either is 99 the labels are
        /// hidden; otherwise they show the stored time. In other modes the current time is shown
        /// and stored when visible, and 99 is stored when not.
        /// </summary>
        private void ControlColockVisible(Boolean visible)
        {
            var connect = this.Manager.ConnectionControl;
            if (this.Manager.ApplicationMode == ApplicationMode.History)
            {
                if (connect.PLUsrHour == 99 ||
                    connect.PLUsrMinute == 99)
                {
                    this._labelTime.Visible = false;
                    this._labelControlTime.Visible = false;
                    return;
                }

                this._labelTime.Visible = true;
                this._labelControlTime.Visible = true;
                this.CtrlManager.UpdateControlClock(connect.PLUsrHour, connect.PLUsrMinute);
                return;
            }

            this._labelTime.Visible = visible;
            this._labelControlTime.Visible = visible;

            var hour = 99;
            var min = 99;
            if (visible)
            {
                var now = DateTime.Now;
                this.CtrlManager.UpdateControlClock(now.Hour, now.Minute);
                hour = now.Hour;
                min = now.Minute;
            }
            if (connect != null)
            {
                connect.PLUsrHour = hour;
                connect.PLUsrMinute = min;
            }
        }

        private Boolean IsClockVisible()
        {
            return this.CtrlManager.IsClockVisible(this.Manager, this._prmFileClockTime);
        }

        /// <summary>
        /// A new connection only refreshes the displayed clock to the current time.
        /// </summary>
        private void OnConnected(ref RequestEventArgs e)
        {
            var now = DateTime.Now;
            this.CtrlManager.UpdateControlClock(now.Hour, now.Minute);
        }

        private void OnLogLoad(ref RequestEventArgs e)
        {
            this.CtrlManager.UpdateCtrl();
        }

        /// <summary>
        /// Runs only for a ResultParameter reporting Success; a null or non-matching Data and any
        /// other result leave the page unchanged.
        /// </summary>
        private void OnSetting(ref RequestEventArgs e)
        {
            var result = e.Data as ResultParameter;
            if (null == result)
            {
                // do nothing
            }
            else if (result.Parameter == ResultParamType.Success)
            {
                var visible = this.IsClockVisible();
                this.ControlColockVisible(visible);
                // Read-only settings are applied after the clock update.
                this.CtrlManager.ApplyReadOnlySettings();
            }
        }

        /// <summary>
        /// Disposed by Dispose when non-null, together with the base control.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the motor group box on the left (gear, light, DD and Di2 controls plus the three
        /// maker-info rows) and the console group box on the right, which starts hidden until
        /// UpdatePanelSize shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this._controlGroupBox = new GroupBox();
            this._tableLayoutPanel2 = new TableLayoutPanel();
            this._labelTime = new Label();
            this._comboDisplayType = new CustomComboBox();
            this._labelDisplayType = new Label();
            this._comboUnit = new CustomComboBox();
            this._comboLanguage = new CustomComboBox();
            this._comboContrast = new CustomComboBox();
            this._comboBackLightOff = new CustomComboBox();
            this._labelUnit = new Label();
            this._labelLanguage = new Label();
            this._labelContrast = new Label();
            this._labelBackLightOff = new Label();
            this._labelBackLightOn = new Label();
            this._comboBackLightOn = new CustomComboBox();
            this._labelControlTime = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this._labelUserControlWheelPerimeter = new Label();
            this._controlUserWheelNumeric = new CustomNumericUpDown();
            this._labelUnitUserWheelPerimeter = new Label();
            this._motorControllerGroupBox = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this._userMotorMakerInfo3CheckBox = new CheckBox();
            this._labelMotorMakerInfo1 = new Label();
            this._userMotorMakerInfo2CheckBox = new CheckBox();
            this._labelMotorMakerInfo2 = new Label();
            this._userMotorMakerInfo3 = new FocusTextBox();
            this._labelMotorMakerInfo3 = new Label();
            this._userMotorMakerInfo1 = new FocusTextBox();
            this._userMotorMakerInfo1CheckBox = new CheckBox();
            this._userMotorMakerInfo2 = new FocusTextBox();
            this._tableLayoutPanel1 = new TableLayoutPanel();
            this._labelUserMotorLight36V = new Label();
            this._userInnerGearRaitoNumeric = new CustomNumericUpDown();
            this._userRearGearNumeric = new CustomNumericUpDown();
            this._userWheelNumeric = new CustomNumericUpDown();
            this._labelUserInnerGearRatio = new Label();
            this._labelUserRearGear = new Label();
            this._labelUserWheelPerimeter = new Label();
            this._labelUserMotorGear = new Label();
            this._userMotorGearNumeric = new CustomNumericUpDown();
            this._labelMotorUnitUserWheelPerimeter = new Label();
            this._labelUnitUserRearGear = new Label();
            this._labelUnitUserMotorGear = new Label();
            this._labelUnitUserInnerGearRatio = new Label();
            this._userMotorLight36V = new CustomComboBox();
            this._userMotorDD = new CustomComboBox();
            this._labelUserMotorStartLight = new Label();
            this._labelMotorDD = new Label();
            this._labelUserMotorDi2 = new Label();
            this._userMotorDi2 = new CustomComboBox();
            this._userMotorStartLight = new CustomComboBox();
            this._labelUserMotorLight6V = new Label();
            this._userMotorLight6V = new CustomComboBox();
            this._controlGroupBox.SuspendLayout();
            this._tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this._controlUserWheelNumeric)).BeginInit();
            this._motorControllerGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this._userInnerGearRaitoNumeric)).BeginInit();
            ((ISupportInitialize)(this._userRearGearNumeric)).BeginInit();
            ((ISupportInitialize)(this._userWheelNumeric)).BeginInit();
            ((ISupportInitialize)(this._userMotorGearNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // _controlGroupBox
            // 
            this._controlGroupBox.BackColor = Color.SeaShell;
            this._controlGroupBox.Controls.Add(this._tableLayoutPanel2);
            this._controlGroupBox.Controls.Add(this.tableLayoutPanel3);
            this._controlGroupBox.Location = new Point(426, 2);
            this._controlGroupBox.Name = "_controlGroupBox";
            this._controlGroupBox.Size = new Size(455, 315);
            this._controlGroupBox.TabIndex = 5;
            this._controlGroupBox.TabStop = false;
            this._controlGroupBox.Text = "★操作部";
            this._controlGroupBox.Visible = false;
            // 
            // _tableLayoutPanel2
            // 
            this._tableLayoutPanel2.BackColor = Color.Transparent;
            this._tableLayoutPanel2.ColumnCount = 2;
            this._tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 235F));
            this._tableLayoutPanel2.Controls.Add(this._labelTime, 0, 6);
            this._tableLayoutPanel2.Controls.Add(this._comboDisplayType, 1, 5);
            this._tableLayoutPanel2.Controls.Add(this._labelDisplayType, 0, 5);
            this._tableLayoutPanel2.Controls.Add(this._comboUnit, 1, 4);
            this._tableLayoutPanel2.Controls.Add(this._comboLanguage, 1, 3);
            this._tableLayoutPanel2.Controls.Add(this._comboContrast, 1, 2);
            this._tableLayoutPanel2.Controls.Add(this._comboBackLightOff, 1, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelUnit, 0, 4);
            this._tableLayoutPanel2.Controls.Add(this._labelLanguage, 0, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelContrast, 0, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelBackLightOff, 0, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelBackLightOn, 0, 0);
            this._tableLayoutPanel2.Controls.Add(this._comboBackLightOn, 1, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelControlTime, 1, 6);
            this._tableLayoutPanel2.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel2.Location = new Point(5, 42);
            this._tableLayoutPanel2.Name = "_tableLayoutPanel2";
            this._tableLayoutPanel2.RowCount = 7;
            this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel2.Size = new Size(446, 169);
            this._tableLayoutPanel2.TabIndex = 3;
            // 
            // _labelTime
            // 
            this._labelTime.AutoSize = true;
            this._labelTime.Dock = DockStyle.Fill;
            this._labelTime.ForeColor = SystemColors.ControlText;
            this._labelTime.Location = new Point(3, 144);
            this._labelTime.Name = "_labelTime";
            this._labelTime.Size = new Size(205, 25);
            this._labelTime.TabIndex = 12;
            this._labelTime.Text = "時刻";
            this._labelTime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _comboDisplayType
            // 
            this._comboDisplayType.BackColor = SystemColors.Window;
            this._comboDisplayType.CompareSelectColor = Color.Red;
            this._comboDisplayType.CompareSelectIndex = -1;
            this._comboDisplayType.DrawMode = DrawMode.OwnerDrawFixed;
            this._comboDisplayType.DropDownStyle = ComboBoxStyle.DropDownList;
            this._comboDisplayType.Font = new Font("MS UI Gothic", 11F);
            this._comboDisplayType.FormattingEnabled = true;
            this._comboDisplayType.Location = new Point(211, 120);
            this._comboDisplayType.Margin = new Padding(0);
            this._comboDisplayType.Name = "_comboDisplayType";
            this._comboDisplayType.Size = new Size(205, 23);
            this._comboDisplayType.TabIndex = 11;
            this._comboDisplayType.TextAlignment = StringAlignment.Near;
            // 
            // _labelDisplayType
            // 
            this._labelDisplayType.AutoSize = true;
            this._labelDisplayType.Dock = DockStyle.Fill;
            this._labelDisplayType.ForeColor = SystemColors.ControlText;
            this._labelDisplayType.Location = new Point(3, 120);
            this._labelDisplayType.Name = "_labelDisplayType";
            this._labelDisplayType.Size = new Size(205, 24);
            this._labelDisplayType.TabIndex = 10;
            this._labelDisplayType.Text = "表示項目";
            this._labelDisplayType.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _comboUnit
            // 
            this._comboUnit.BackColor = SystemColors.Window;
            this._comboUnit.CompareSelectColor = Color.Red;
            this._comboUnit.CompareSelectIndex = -1;
            this._comboUnit.DrawMode = DrawMode.OwnerDrawFixed;
            this._comboUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this._comboUnit.Font = new Font("MS UI Gothic", 11F);
            this._comboUnit.FormattingEnabled = true;
            this._comboUnit.Location = new Point(211, 96);
            this._comboUnit.Margin = new Padding(0);
            this._comboUnit.Name = "_comboUnit";
            this._comboUnit.Size = new Size(205, 23);
            this._comboUnit.TabIndex = 9;
            this._comboUnit.TextAlignment = StringAlignment.Near;
            // 
            // _comboLanguage
            // 
            this._comboLanguage.BackColor = SystemColors.Window;
            this._comboLanguage.CompareSelectColor = Color.Red;
            this._comboLanguage.CompareSelectIndex = -1;
            this._comboLanguage.DrawMode = DrawMode.OwnerDrawFixed;
            this._comboLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this._comboLanguage.Font = new Font("MS UI Gothic", 11F);
            this._comboLanguage.ForeColor = SystemColors.WindowText;
            this._comboLanguage.FormattingEnabled = true;
            this._comboLanguage.Location = new Point(211, 72);
            this._comboLanguage.Margin = new Padding(0);
            this._comboLanguage.Name = "_comboLanguage";
            this._comboLanguage.Size = new Size(205, 23);
            this._comboLanguage.TabIndex = 7;
            this._comboLanguage.TextAlignment = StringAlignment.Near;
            // 
            // _comboContrast
            // 
            this._comboContrast.BackColor = SystemColors.Window;
            this._comboContrast.CompareSelectColor = Color.Red;
            this._comboContrast.CompareSelectIndex = -1;
            this._comboContrast.DrawMode = DrawMode.OwnerDrawFixed;
            this._comboContrast.DropDownStyle = ComboBoxStyle.DropDownList;
            this._comboContrast.Font = new Font("MS UI Gothic", 11F);
            this._comboContrast.FormattingEnabled = true;
            this._comboContrast.Location = new Point(211, 48);
            this._comboContrast.Margin = new Padding(0);
            this._comboContrast.Name = "_comboContrast";
            this._comboContrast.Size = new Size(205, 23);
            this._comboContrast.TabIndex = 5;
            this._comboContrast.TextAlignment = StringAlignment.Near;
            // 
            // _comboBackLightOff
            // 
            this._comboBackLightOff.BackColor = SystemColors.Window;
            this._comboBackLightOff.CompareSelectColor = Color.Red;
            this._comboBackLightOff.CompareSelectIndex = -1;
            this._comboBackLightOff.DrawMode = DrawMode.OwnerDrawFixed;
            this._comboBackLightOff.DropDownStyle = ComboBoxStyle.DropDownList;
            this._comboBackLightOff.Font = new Font("MS UI Gothic", 11F);
            this._comboBackLightOff.ForeColor = SystemColors.WindowText;
            this._comboBackLightOff.FormattingEnabled = true;
            this._comboBackLightOff.Location = new Point(211, 24);
            this._comboBackLightOff.Margin = new Padding(0);
            this._comboBackLightOff.Name = "_comboBackLightOff";
            this._comboBackLightOff.Size = new Size(205, 23);
            this._comboBackLightOff.TabIndex = 3;
            this._comboBackLightOff.TextAlignment = StringAlignment.Near;
            // 
            // _labelUnit
            // 
            this._labelUnit.AutoSize = true;
            this._labelUnit.Dock = DockStyle.Fill;
            this._labelUnit.ForeColor = SystemColors.ControlText;
            this._labelUnit.Location = new Point(3, 96);
            this._labelUnit.Name = "_labelUnit";
            this._labelUnit.Size = new Size(205, 24);
            this._labelUnit.TabIndex = 8;
            this._labelUnit.Text = "単位";
            this._labelUnit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelLanguage
            // 
            this._labelLanguage.AutoSize = true;
            this._labelLanguage.Dock = DockStyle.Fill;
            this._labelLanguage.ForeColor = SystemColors.ControlText;
            this._labelLanguage.Location = new Point(3, 72);
            this._labelLanguage.Name = "_labelLanguage";
            this._labelLanguage.Size = new Size(205, 24);
            this._labelLanguage.TabIndex = 6;
            this._labelLanguage.Text = "言語";
            this._labelLanguage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelContrast
            // 
            this._labelContrast.AutoSize = true;
            this._labelContrast.Dock = DockStyle.Fill;
            this._labelContrast.ForeColor = SystemColors.ControlText;
            this._labelContrast.Location = new Point(3, 48);
            this._labelContrast.Name = "_labelContrast";
            this._labelContrast.Size = new Size(205, 24);
            this._labelContrast.TabIndex = 4;
            this._labelContrast.Text = "コントラスト";
            this._labelContrast.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelBackLightOff
            // 
            this._labelBackLightOff.AutoSize = true;
            this._labelBackLightOff.Dock = DockStyle.Fill;
            this._labelBackLightOff.ForeColor = SystemColors.ControlText;
            this._labelBackLightOff.Location = new Point(3, 24);
            this._labelBackLightOff.Name = "_labelBackLightOff";
            this._labelBackLightOff.Size = new Size(205, 24);
            this._labelBackLightOff.TabIndex = 2;
            this._labelBackLightOff.Text = "輝度";
            this._labelBackLightOff.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelBackLightOn
            // 
            this._labelBackLightOn.AutoSize = true;
            this._labelBackLightOn.Dock = DockStyle.Fill;
            this._labelBackLightOn.ForeColor = SystemColors.ControlText;
            this._labelBackLightOn.Location = new Point(3, 0);
            this._labelBackLightOn.Name = "_labelBackLightOn";
            this._labelBackLightOn.Size = new Size(205, 24);
            this._labelBackLightOn.TabIndex = 0;
            this._labelBackLightOn.Text = "輝度（ナイトモード）";
            this._labelBackLightOn.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _comboBackLightOn
            // 
            this._comboBackLightOn.BackColor = SystemColors.Window;
            this._comboBackLightOn.CompareSelectColor = Color.Red;
            this._comboBackLightOn.CompareSelectIndex = -1;
            this._comboBackLightOn.DrawMode = DrawMode.OwnerDrawFixed;
            this._comboBackLightOn.DropDownStyle = ComboBoxStyle.DropDownList;
            this._comboBackLightOn.Font = new Font("MS UI Gothic", 11F);
            this._comboBackLightOn.FormattingEnabled = true;
            this._comboBackLightOn.Location = new Point(211, 0);
            this._comboBackLightOn.Margin = new Padding(0);
            this._comboBackLightOn.Name = "_comboBackLightOn";
            this._comboBackLightOn.Size = new Size(205, 23);
            this._comboBackLightOn.TabIndex = 1;
            this._comboBackLightOn.TextAlignment = StringAlignment.Near;
            // 
            // _labelControlTime
            // 
            this._labelControlTime.AutoSize = true;
            this._labelControlTime.Dock = DockStyle.Fill;
            this._labelControlTime.Location = new Point(214, 144);
            this._labelControlTime.Margin = new Padding(3, 0, 46, 0);
            this._labelControlTime.Name = "_labelControlTime";
            this._labelControlTime.Size = new Size(186, 25);
            this._labelControlTime.TabIndex = 13;
            this._labelControlTime.Text = "--:--";
            this._labelControlTime.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 205F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.Controls.Add(this._labelUserControlWheelPerimeter, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this._controlUserWheelNumeric, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitUserWheelPerimeter, 2, 0);
            this.tableLayoutPanel3.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel3.Location = new Point(5, 18);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Size = new Size(446, 24);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // _labelUserControlWheelPerimeter
            // 
            this._labelUserControlWheelPerimeter.AutoSize = true;
            this._labelUserControlWheelPerimeter.Dock = DockStyle.Fill;
            this._labelUserControlWheelPerimeter.ForeColor = SystemColors.ControlText;
            this._labelUserControlWheelPerimeter.Location = new Point(3, 0);
            this._labelUserControlWheelPerimeter.Name = "_labelUserControlWheelPerimeter";
            this._labelUserControlWheelPerimeter.Size = new Size(205, 24);
            this._labelUserControlWheelPerimeter.TabIndex = 0;
            this._labelUserControlWheelPerimeter.Text = "Wheel perimeter";
            this._labelUserControlWheelPerimeter.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _controlUserWheelNumeric
            // 
            this._controlUserWheelNumeric.BackColor = SystemColors.Window;
            this._controlUserWheelNumeric.CompareSelectColor = Color.Red;
            this._controlUserWheelNumeric.DecimalPlaces = 3;
            this._controlUserWheelNumeric.DefaultValue = null;
            this._controlUserWheelNumeric.Dock = DockStyle.Fill;
            this._controlUserWheelNumeric.FocusColor = Color.Pink;
            this._controlUserWheelNumeric.Font = new Font("MS UI Gothic", 11F);
            this._controlUserWheelNumeric.ImeMode = ImeMode.Disable;
            this._controlUserWheelNumeric.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this._controlUserWheelNumeric.IsWarningOutOfRange = false;
            this._controlUserWheelNumeric.Location = new Point(211, 0);
            this._controlUserWheelNumeric.Margin = new Padding(0);
            this._controlUserWheelNumeric.Name = "_controlUserWheelNumeric";
            this._controlUserWheelNumeric.Size = new Size(205, 22);
            this._controlUserWheelNumeric.TabIndex = 1;
            this._controlUserWheelNumeric.TextAlign = HorizontalAlignment.Right;
            this._controlUserWheelNumeric.Value = new decimal(new int[] { 218, 0, 0, 131072 });
            // 
            // _labelUnitUserWheelPerimeter
            // 
            this._labelUnitUserWheelPerimeter.AutoSize = true;
            this._labelUnitUserWheelPerimeter.BackColor = Color.Transparent;
            this._labelUnitUserWheelPerimeter.Dock = DockStyle.Fill;
            this._labelUnitUserWheelPerimeter.Location = new Point(420, 0);
            this._labelUnitUserWheelPerimeter.Margin = new Padding(4, 0, 0, 0);
            this._labelUnitUserWheelPerimeter.Name = "_labelUnitUserWheelPerimeter";
            this._labelUnitUserWheelPerimeter.Size = new Size(26, 24);
            this._labelUnitUserWheelPerimeter.TabIndex = 2;
            this._labelUnitUserWheelPerimeter.Text = "m";
            this._labelUnitUserWheelPerimeter.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _motorControllerGroupBox
            // 
            this._motorControllerGroupBox.BackColor = Color.Honeydew;
            this._motorControllerGroupBox.Controls.Add(this.tableLayoutPanel1);
            this._motorControllerGroupBox.Controls.Add(this._tableLayoutPanel1);
            this._motorControllerGroupBox.Location = new Point(0, 2);
            this._motorControllerGroupBox.Margin = new Padding(0);
            this._motorControllerGroupBox.Name = "_motorControllerGroupBox";
            this._motorControllerGroupBox.Size = new Size(423, 315);
            this._motorControllerGroupBox.TabIndex = 6;
            this._motorControllerGroupBox.TabStop = false;
            this._motorControllerGroupBox.Text = "★駆動部";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo3CheckBox, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo2CheckBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo1CheckBox, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo2, 1, 1);
            this.tableLayoutPanel1.Location = new Point(5, 235);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new Size(404, 72);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // _userMotorMakerInfo3CheckBox
            // 
            this._userMotorMakerInfo3CheckBox.AutoSize = true;
            this._userMotorMakerInfo3CheckBox.Dock = DockStyle.Fill;
            this._userMotorMakerInfo3CheckBox.Location = new Point(385, 48);
            this._userMotorMakerInfo3CheckBox.Margin = new Padding(6, 0, 0, 0);
            this._userMotorMakerInfo3CheckBox.Name = "_userMotorMakerInfo3CheckBox";
            this._userMotorMakerInfo3CheckBox.Size = new Size(19, 24);
            this._userMotorMakerInfo3CheckBox.TabIndex = 26;
            this._userMotorMakerInfo3CheckBox.UseVisualStyleBackColor = true;
            this._userMotorMakerInfo3CheckBox.CheckedChanged += new EventHandler(this._userMotorMakerInfo3CheckBox_CheckedChanged);
            // 
            // _labelMotorMakerInfo1
            // 
            this._labelMotorMakerInfo1.AutoSize = true;
            this._labelMotorMakerInfo1.ForeColor = SystemColors.ControlText;
            this._labelMotorMakerInfo1.Location = new Point(3, 0);
            this._labelMotorMakerInfo1.Name = "_labelMotorMakerInfo1";
            this._labelMotorMakerInfo1.Size = new Size(76, 12);
            this._labelMotorMakerInfo1.TabIndex = 18;
            this._labelMotorMakerInfo1.Text = "★メーカ情報１";
            this._labelMotorMakerInfo1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _userMotorMakerInfo2CheckBox
            // 
            this._userMotorMakerInfo2CheckBox.AutoSize = true;
            this._userMotorMakerInfo2CheckBox.Dock = DockStyle.Fill;
            this._userMotorMakerInfo2CheckBox.Location = new Point(385, 24);
            this._userMotorMakerInfo2CheckBox.Margin = new Padding(6, 0, 0, 0);
            this._userMotorMakerInfo2CheckBox.Name = "_userMotorMakerInfo2CheckBox";
            this._userMotorMakerInfo2CheckBox.Size = new Size(19, 24);
            this._userMotorMakerInfo2CheckBox.TabIndex = 23;
            this._userMotorMakerInfo2CheckBox.UseVisualStyleBackColor = true;
            this._userMotorMakerInfo2CheckBox.CheckedChanged += new EventHandler(this._userMotorMakerInfo2CheckBox_CheckedChanged);
            // 
            // _labelMotorMakerInfo2
            // 
            this._labelMotorMakerInfo2.AutoSize = true;
            this._labelMotorMakerInfo2.ForeColor = SystemColors.ControlText;
            this._labelMotorMakerInfo2.Location = new Point(3, 24);
            this._labelMotorMakerInfo2.Name = "_labelMotorMakerInfo2";
            this._labelMotorMakerInfo2.Size = new Size(76, 12);
            this._labelMotorMakerInfo2.TabIndex = 21;
            this._labelMotorMakerInfo2.Text = "★メーカ情報２";
            this._labelMotorMakerInfo2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _userMotorMakerInfo3
            // 
            this._userMotorMakerInfo3.BackColor = SystemColors.Window;
            this._userMotorMakerInfo3.FocusColor = Color.Pink;
            this._userMotorMakerInfo3.Font = new Font("MS UI Gothic", 11F);
            this._userMotorMakerInfo3.ImeMode = ImeMode.Disable;
            this._userMotorMakerInfo3.InputLength = 0;
            this._userMotorMakerInfo3.Interval = 300;
            this._userMotorMakerInfo3.IsEnterEvent = false;
            this._userMotorMakerInfo3.Location = new Point(199, 48);
            this._userMotorMakerInfo3.Margin = new Padding(0);
            this._userMotorMakerInfo3.MaxLength = 20;
            this._userMotorMakerInfo3.Name = "_userMotorMakerInfo3";
            this._userMotorMakerInfo3.Size = new Size(180, 22);
            this._userMotorMakerInfo3.TabIndex = 25;
            this._userMotorMakerInfo3.TextAlign = HorizontalAlignment.Right;
            // 
            // _labelMotorMakerInfo3
            // 
            this._labelMotorMakerInfo3.AutoSize = true;
            this._labelMotorMakerInfo3.ForeColor = SystemColors.ControlText;
            this._labelMotorMakerInfo3.Location = new Point(3, 48);
            this._labelMotorMakerInfo3.Name = "_labelMotorMakerInfo3";
            this._labelMotorMakerInfo3.Size = new Size(76, 12);
            this._labelMotorMakerInfo3.TabIndex = 24;
            this._labelMotorMakerInfo3.Text = "★メーカ情報３";
            this._labelMotorMakerInfo3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _userMotorMakerInfo1
            // 
            this._userMotorMakerInfo1.BackColor = SystemColors.Window;
            this._userMotorMakerInfo1.FocusColor = Color.Pink;
            this._userMotorMakerInfo1.Font = new Font("MS UI Gothic", 11F);
            this._userMotorMakerInfo1.ImeMode = ImeMode.Disable;
            this._userMotorMakerInfo1.InputLength = 0;
            this._userMotorMakerInfo1.Interval = 300;
            this._userMotorMakerInfo1.IsEnterEvent = false;
            this._userMotorMakerInfo1.Location = new Point(199, 0);
            this._userMotorMakerInfo1.Margin = new Padding(0);
            this._userMotorMakerInfo1.MaxLength = 20;
            this._userMotorMakerInfo1.Name = "_userMotorMakerInfo1";
            this._userMotorMakerInfo1.Size = new Size(180, 22);
            this._userMotorMakerInfo1.TabIndex = 19;
            this._userMotorMakerInfo1.TextAlign = HorizontalAlignment.Right;
            // 
            // _userMotorMakerInfo1CheckBox
            // 
            this._userMotorMakerInfo1CheckBox.AutoSize = true;
            this._userMotorMakerInfo1CheckBox.Dock = DockStyle.Fill;
            this._userMotorMakerInfo1CheckBox.Location = new Point(385, 0);
            this._userMotorMakerInfo1CheckBox.Margin = new Padding(6, 0, 0, 0);
            this._userMotorMakerInfo1CheckBox.Name = "_userMotorMakerInfo1CheckBox";
            this._userMotorMakerInfo1CheckBox.Size = new Size(19, 24);
            this._userMotorMakerInfo1CheckBox.TabIndex = 20;
            this._userMotorMakerInfo1CheckBox.UseVisualStyleBackColor = true;
            this._userMotorMakerInfo1CheckBox.CheckedChanged += new EventHandler(this._userMotorMakerInfo1CheckBox_CheckedChanged);
            // 
            // _userMotorMakerInfo2
            // 
            this._userMotorMakerInfo2.BackColor = SystemColors.Window;
            this._userMotorMakerInfo2.FocusColor = Color.Pink;
            this._userMotorMakerInfo2.Font = new Font("MS UI Gothic", 11F);
            this._userMotorMakerInfo2.ImeMode = ImeMode.Disable;
            this._userMotorMakerInfo2.InputLength = 0;
            this._userMotorMakerInfo2.Interval = 300;
            this._userMotorMakerInfo2.IsEnterEvent = false;
            this._userMotorMakerInfo2.Location = new Point(199, 24);
            this._userMotorMakerInfo2.Margin = new Padding(0);
            this._userMotorMakerInfo2.MaxLength = 20;
            this._userMotorMakerInfo2.Name = "_userMotorMakerInfo2";
            this._userMotorMakerInfo2.Size = new Size(180, 22);
            this._userMotorMakerInfo2.TabIndex = 22;
            this._userMotorMakerInfo2.TextAlign = HorizontalAlignment.Right;
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.BackColor = Color.Transparent;
            this._tableLayoutPanel1.ColumnCount = 3;
            this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
            this._tableLayoutPanel1.Controls.Add(this._labelUserMotorLight36V, 0, 4);
            this._tableLayoutPanel1.Controls.Add(this._userInnerGearRaitoNumeric, 1, 2);
            this._tableLayoutPanel1.Controls.Add(this._userRearGearNumeric, 1, 1);
            this._tableLayoutPanel1.Controls.Add(this._userWheelNumeric, 1, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUserInnerGearRatio, 0, 2);
            this._tableLayoutPanel1.Controls.Add(this._labelUserRearGear, 0, 1);
            this._tableLayoutPanel1.Controls.Add(this._labelUserWheelPerimeter, 0, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUserMotorGear, 0, 3);
            this._tableLayoutPanel1.Controls.Add(this._userMotorGearNumeric, 1, 3);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorUnitUserWheelPerimeter, 2, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitUserRearGear, 2, 1);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitUserMotorGear, 2, 3);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitUserInnerGearRatio, 2, 2);
            this._tableLayoutPanel1.Controls.Add(this._userMotorLight36V, 1, 4);
            this._tableLayoutPanel1.Controls.Add(this._userMotorDD, 1, 7);
            this._tableLayoutPanel1.Controls.Add(this._labelUserMotorStartLight, 0, 6);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorDD, 0, 7);
            this._tableLayoutPanel1.Controls.Add(this._labelUserMotorDi2, 0, 8);
            this._tableLayoutPanel1.Controls.Add(this._userMotorDi2, 1, 8);
            this._tableLayoutPanel1.Controls.Add(this._userMotorStartLight, 1, 6);
            this._tableLayoutPanel1.Controls.Add(this._labelUserMotorLight6V, 0, 5);
            this._tableLayoutPanel1.Controls.Add(this._userMotorLight6V, 1, 5);
            this._tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel1.Location = new Point(5, 18);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.RowCount = 9;
            this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this._tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this._tableLayoutPanel1.Size = new Size(404, 216);
            this._tableLayoutPanel1.TabIndex = 3;
            // 
            // _labelUserMotorLight36V
            // 
            this._labelUserMotorLight36V.AutoSize = true;
            this._labelUserMotorLight36V.Dock = DockStyle.Fill;
            this._labelUserMotorLight36V.ForeColor = SystemColors.ControlText;
            this._labelUserMotorLight36V.Location = new Point(3, 96);
            this._labelUserMotorLight36V.Name = "_labelUserMotorLight36V";
            this._labelUserMotorLight36V.Size = new Size(233, 24);
            this._labelUserMotorLight36V.TabIndex = 12;
            this._labelUserMotorLight36V.Text = "★ライト出力(36V)";
            this._labelUserMotorLight36V.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _userInnerGearRaitoNumeric
            // 
            this._userInnerGearRaitoNumeric.BackColor = SystemColors.Window;
            this._userInnerGearRaitoNumeric.CompareSelectColor = Color.Red;
            this._userInnerGearRaitoNumeric.DecimalPlaces = 3;
            this._userInnerGearRaitoNumeric.DefaultValue = null;
            this._userInnerGearRaitoNumeric.Dock = DockStyle.Fill;
            this._userInnerGearRaitoNumeric.FocusColor = Color.Pink;
            this._userInnerGearRaitoNumeric.Font = new Font("MS UI Gothic", 11F);
            this._userInnerGearRaitoNumeric.ImeMode = ImeMode.Disable;
            this._userInnerGearRaitoNumeric.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this._userInnerGearRaitoNumeric.IsWarningOutOfRange = false;
            this._userInnerGearRaitoNumeric.Location = new Point(239, 48);
            this._userInnerGearRaitoNumeric.Margin = new Padding(0);
            this._userInnerGearRaitoNumeric.Name = "_userInnerGearRaitoNumeric";
            this._userInnerGearRaitoNumeric.Size = new Size(140, 22);
            this._userInnerGearRaitoNumeric.TabIndex = 7;
            this._userInnerGearRaitoNumeric.TextAlign = HorizontalAlignment.Right;
            this._userInnerGearRaitoNumeric.Value = new decimal(new int[] { 1615, 0, 0, 196608 });
            // 
            // _userRearGearNumeric
            // 
            this._userRearGearNumeric.BackColor = SystemColors.Window;
            this._userRearGearNumeric.CompareSelectColor = Color.Red;
            this._userRearGearNumeric.DefaultValue = null;
            this._userRearGearNumeric.Dock = DockStyle.Fill;
            this._userRearGearNumeric.FocusColor = Color.Pink;
            this._userRearGearNumeric.Font = new Font("MS UI Gothic", 11F);
            this._userRearGearNumeric.ImeMode = ImeMode.Disable;
            this._userRearGearNumeric.IsWarningOutOfRange = false;
            this._userRearGearNumeric.Location = new Point(239, 24);
            this._userRearGearNumeric.Margin = new Padding(0);
            this._userRearGearNumeric.Name = "_userRearGearNumeric";
            this._userRearGearNumeric.Size = new Size(140, 22);
            this._userRearGearNumeric.TabIndex = 4;
            this._userRearGearNumeric.TextAlign = HorizontalAlignment.Right;
            this._userRearGearNumeric.Value = new decimal(new int[] { 19, 0, 0, 0 });
            // 
            // _userWheelNumeric
            // 
            this._userWheelNumeric.BackColor = SystemColors.Window;
            this._userWheelNumeric.CompareSelectColor = Color.Red;
            this._userWheelNumeric.DecimalPlaces = 3;
            this._userWheelNumeric.DefaultValue = null;
            this._userWheelNumeric.Dock = DockStyle.Fill;
            this._userWheelNumeric.FocusColor = Color.Pink;
            this._userWheelNumeric.Font = new Font("MS UI Gothic", 11F);
            this._userWheelNumeric.ImeMode = ImeMode.Disable;
            this._userWheelNumeric.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this._userWheelNumeric.IsWarningOutOfRange = false;
            this._userWheelNumeric.Location = new Point(239, 0);
            this._userWheelNumeric.Margin = new Padding(0);
            this._userWheelNumeric.Name = "_userWheelNumeric";
            this._userWheelNumeric.Size = new Size(140, 22);
            this._userWheelNumeric.TabIndex = 1;
            this._userWheelNumeric.TextAlign = HorizontalAlignment.Right;
            this._userWheelNumeric.Value = new decimal(new int[] { 218, 0, 0, 131072 });
            // 
            // _labelUserInnerGearRatio
            // 
            this._labelUserInnerGearRatio.AutoSize = true;
            this._labelUserInnerGearRatio.Dock = DockStyle.Fill;
            this._labelUserInnerGearRatio.ForeColor = SystemColors.ControlText;
            this._labelUserInnerGearRatio.Location = new Point(3, 48);
            this._labelUserInnerGearRatio.Name = "_labelUserInnerGearRatio";
            this._labelUserInnerGearRatio.Size = new Size(233, 24);
            this._labelUserInnerGearRatio.TabIndex = 6;
            this._labelUserInnerGearRatio.Text = "★内装ギア比";
            this._labelUserInnerGearRatio.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelUserRearGear
            // 
            this._labelUserRearGear.AutoSize = true;
            this._labelUserRearGear.Dock = DockStyle.Fill;
            this._labelUserRearGear.ForeColor = SystemColors.ControlText;
            this._labelUserRearGear.Location = new Point(3, 24);
            this._labelUserRearGear.Name = "_labelUserRearGear";
            this._labelUserRearGear.Size = new Size(233, 24);
            this._labelUserRearGear.TabIndex = 3;
            this._labelUserRearGear.Text = "★リアギア";
            this._labelUserRearGear.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelUserWheelPerimeter
            // 
            this._labelUserWheelPerimeter.AutoSize = true;
            this._labelUserWheelPerimeter.BackColor = Color.Transparent;
            this._labelUserWheelPerimeter.Dock = DockStyle.Fill;
            this._labelUserWheelPerimeter.ForeColor = SystemColors.ControlText;
            this._labelUserWheelPerimeter.Location = new Point(3, 0);
            this._labelUserWheelPerimeter.Name = "_labelUserWheelPerimeter";
            this._labelUserWheelPerimeter.Size = new Size(233, 24);
            this._labelUserWheelPerimeter.TabIndex = 0;
            this._labelUserWheelPerimeter.Text = "★タイヤ周長";
            this._labelUserWheelPerimeter.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelUserMotorGear
            // 
            this._labelUserMotorGear.AutoSize = true;
            this._labelUserMotorGear.Dock = DockStyle.Fill;
            this._labelUserMotorGear.ForeColor = SystemColors.ControlText;
            this._labelUserMotorGear.Location = new Point(3, 72);
            this._labelUserMotorGear.Name = "_labelUserMotorGear";
            this._labelUserMotorGear.Size = new Size(233, 24);
            this._labelUserMotorGear.TabIndex = 9;
            this._labelUserMotorGear.Text = "★フロントギア";
            this._labelUserMotorGear.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _userMotorGearNumeric
            // 
            this._userMotorGearNumeric.BackColor = SystemColors.Window;
            this._userMotorGearNumeric.CompareSelectColor = Color.Red;
            this._userMotorGearNumeric.DefaultValue = null;
            this._userMotorGearNumeric.Dock = DockStyle.Fill;
            this._userMotorGearNumeric.FocusColor = Color.Pink;
            this._userMotorGearNumeric.Font = new Font("MS UI Gothic", 11F);
            this._userMotorGearNumeric.ImeMode = ImeMode.Disable;
            this._userMotorGearNumeric.IsWarningOutOfRange = false;
            this._userMotorGearNumeric.Location = new Point(239, 72);
            this._userMotorGearNumeric.Margin = new Padding(0);
            this._userMotorGearNumeric.Name = "_userMotorGearNumeric";
            this._userMotorGearNumeric.Size = new Size(140, 22);
            this._userMotorGearNumeric.TabIndex = 10;
            this._userMotorGearNumeric.TextAlign = HorizontalAlignment.Right;
            this._userMotorGearNumeric.Value = new decimal(new int[] { 9, 0, 0, 0 });
            // 
            // _labelMotorUnitUserWheelPerimeter
            // 
            this._labelMotorUnitUserWheelPerimeter.AutoSize = true;
            this._labelMotorUnitUserWheelPerimeter.Dock = DockStyle.Fill;
            this._labelMotorUnitUserWheelPerimeter.Location = new Point(383, 0);
            this._labelMotorUnitUserWheelPerimeter.Margin = new Padding(4, 0, 0, 0);
            this._labelMotorUnitUserWheelPerimeter.Name = "_labelMotorUnitUserWheelPerimeter";
            this._labelMotorUnitUserWheelPerimeter.Size = new Size(21, 24);
            this._labelMotorUnitUserWheelPerimeter.TabIndex = 2;
            this._labelMotorUnitUserWheelPerimeter.Text = "m";
            this._labelMotorUnitUserWheelPerimeter.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserRearGear
            // 
            this._labelUnitUserRearGear.AutoSize = true;
            this._labelUnitUserRearGear.Dock = DockStyle.Fill;
            this._labelUnitUserRearGear.Location = new Point(383, 24);
            this._labelUnitUserRearGear.Margin = new Padding(4, 0, 0, 0);
            this._labelUnitUserRearGear.Name = "_labelUnitUserRearGear";
            this._labelUnitUserRearGear.Size = new Size(21, 24);
            this._labelUnitUserRearGear.TabIndex = 5;
            this._labelUnitUserRearGear.Text = "T";
            this._labelUnitUserRearGear.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserMotorGear
            // 
            this._labelUnitUserMotorGear.AutoSize = true;
            this._labelUnitUserMotorGear.Dock = DockStyle.Fill;
            this._labelUnitUserMotorGear.Location = new Point(383, 72);
            this._labelUnitUserMotorGear.Margin = new Padding(4, 0, 0, 0);
            this._labelUnitUserMotorGear.Name = "_labelUnitUserMotorGear";
            this._labelUnitUserMotorGear.Size = new Size(21, 24);
            this._labelUnitUserMotorGear.TabIndex = 11;
            this._labelUnitUserMotorGear.Text = "T";
            this._labelUnitUserMotorGear.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserInnerGearRatio
            // 
            this._labelUnitUserInnerGearRatio.AutoSize = true;
            this._labelUnitUserInnerGearRatio.Location = new Point(382, 48);
            this._labelUnitUserInnerGearRatio.Name = "_labelUnitUserInnerGearRatio";
            this._labelUnitUserInnerGearRatio.Size = new Size(0, 12);
            this._labelUnitUserInnerGearRatio.TabIndex = 8;
            this._labelUnitUserInnerGearRatio.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _userMotorLight36V
            // 
            this._userMotorLight36V.BackColor = SystemColors.Window;
            this._userMotorLight36V.CompareSelectColor = Color.Red;
            this._userMotorLight36V.CompareSelectIndex = -1;
            this._userMotorLight36V.DrawMode = DrawMode.OwnerDrawFixed;
            this._userMotorLight36V.DropDownStyle = ComboBoxStyle.DropDownList;
            this._userMotorLight36V.Font = new Font("MS UI Gothic", 11F);
            this._userMotorLight36V.FormattingEnabled = true;
            this._userMotorLight36V.Location = new Point(239, 96);
            this._userMotorLight36V.Margin = new Padding(0);
            this._userMotorLight36V.Name = "_userMotorLight36V";
            this._userMotorLight36V.Size = new Size(140, 23);
            this._userMotorLight36V.TabIndex = 13;
            this._userMotorLight36V.TextAlignment = StringAlignment.Near;
            // 
            // _userMotorDD
            // 
            this._userMotorDD.BackColor = SystemColors.Window;
            this._userMotorDD.CompareSelectColor = Color.Red;
            this._userMotorDD.CompareSelectIndex = -1;
            this._userMotorDD.DrawMode = DrawMode.OwnerDrawFixed;
            this._userMotorDD.DropDownStyle = ComboBoxStyle.DropDownList;
            this._userMotorDD.Font = new Font("MS UI Gothic", 11F);
            this._userMotorDD.FormattingEnabled = true;
            this._userMotorDD.Location = new Point(239, 168);
            this._userMotorDD.Margin = new Padding(0);
            this._userMotorDD.Name = "_userMotorDD";
            this._userMotorDD.Size = new Size(140, 23);
            this._userMotorDD.TabIndex = 19;
            this._userMotorDD.TextAlignment = StringAlignment.Near;
            // 
            // _labelUserMotorStartLight
            // 
            this._labelUserMotorStartLight.AutoSize = true;
            this._labelUserMotorStartLight.Dock = DockStyle.Fill;
            this._labelUserMotorStartLight.ForeColor = SystemColors.ControlText;
            this._labelUserMotorStartLight.Location = new Point(3, 144);
            this._labelUserMotorStartLight.Name = "_labelUserMotorStartLight";
            this._labelUserMotorStartLight.Size = new Size(233, 24);
            this._labelUserMotorStartLight.TabIndex = 16;
            this._labelUserMotorStartLight.Text = "★起動時ライト出力";
            this._labelUserMotorStartLight.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelMotorDD
            // 
            this._labelMotorDD.AutoSize = true;
            this._labelMotorDD.Dock = DockStyle.Fill;
            this._labelMotorDD.ForeColor = SystemColors.ControlText;
            this._labelMotorDD.Location = new Point(3, 168);
            this._labelMotorDD.Name = "_labelMotorDD";
            this._labelMotorDD.Size = new Size(233, 24);
            this._labelMotorDD.TabIndex = 18;
            this._labelMotorDD.Text = "★DD";
            this._labelMotorDD.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelUserMotorDi2
            // 
            this._labelUserMotorDi2.AutoSize = true;
            this._labelUserMotorDi2.Dock = DockStyle.Fill;
            this._labelUserMotorDi2.ForeColor = SystemColors.ControlText;
            this._labelUserMotorDi2.Location = new Point(3, 192);
            this._labelUserMotorDi2.Name = "_labelUserMotorDi2";
            this._labelUserMotorDi2.Size = new Size(233, 24);
            this._labelUserMotorDi2.TabIndex = 20;
            this._labelUserMotorDi2.Text = "★Di2";
            this._labelUserMotorDi2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _userMotorDi2
            // 
            this._userMotorDi2.BackColor = SystemColors.Window;
            this._userMotorDi2.CompareSelectColor = Color.Red;
            this._userMotorDi2.CompareSelectIndex = -1;
            this._userMotorDi2.DrawMode = DrawMode.OwnerDrawFixed;
            this._userMotorDi2.DropDownStyle = ComboBoxStyle.DropDownList;
            this._userMotorDi2.Font = new Font("MS UI Gothic", 11F);
            this._userMotorDi2.FormattingEnabled = true;
            this._userMotorDi2.Location = new Point(239, 192);
            this._userMotorDi2.Margin = new Padding(0);
            this._userMotorDi2.Name = "_userMotorDi2";
            this._userMotorDi2.Size = new Size(140, 23);
            this._userMotorDi2.TabIndex = 21;
            this._userMotorDi2.TextAlignment = StringAlignment.Near;
            // 
            // _userMotorStartLight
            // 
            this._userMotorStartLight.BackColor = SystemColors.Window;
            this._userMotorStartLight.CompareSelectColor = Color.Red;
            this._userMotorStartLight.CompareSelectIndex = -1;
            this._userMotorStartLight.DrawMode = DrawMode.OwnerDrawFixed;
            this._userMotorStartLight.DropDownStyle = ComboBoxStyle.DropDownList;
            this._userMotorStartLight.Font = new Font("MS UI Gothic", 11F);
            this._userMotorStartLight.FormattingEnabled = true;
            this._userMotorStartLight.Location = new Point(239, 144);
            this._userMotorStartLight.Margin = new Padding(0);
            this._userMotorStartLight.Name = "_userMotorStartLight";
            this._userMotorStartLight.Size = new Size(140, 23);
            this._userMotorStartLight.TabIndex = 17;
            this._userMotorStartLight.TextAlignment = StringAlignment.Near;
            // 
            // _labelUserMotorLight6V
            // 
            this._labelUserMotorLight6V.AutoSize = true;
            this._labelUserMotorLight6V.Dock = DockStyle.Fill;
            this._labelUserMotorLight6V.ForeColor = SystemColors.ControlText;
            this._labelUserMotorLight6V.Location = new Point(3, 120);
            this._labelUserMotorLight6V.Name = "_labelUserMotorLight6V";
            this._labelUserMotorLight6V.Size = new Size(233, 24);
            this._labelUserMotorLight6V.TabIndex = 14;
            this._labelUserMotorLight6V.Text = "★ライト出力(6V)";
            this._labelUserMotorLight6V.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _userMotorLight6V
            // 
            this._userMotorLight6V.BackColor = SystemColors.Window;
            this._userMotorLight6V.CompareSelectColor = Color.Red;
            this._userMotorLight6V.CompareSelectIndex = -1;
            this._userMotorLight6V.DrawMode = DrawMode.OwnerDrawFixed;
            this._userMotorLight6V.DropDownStyle = ComboBoxStyle.DropDownList;
            this._userMotorLight6V.Font = new Font("MS UI Gothic", 11F);
            this._userMotorLight6V.FormattingEnabled = true;
            this._userMotorLight6V.Location = new Point(239, 120);
            this._userMotorLight6V.Margin = new Padding(0);
            this._userMotorLight6V.Name = "_userMotorLight6V";
            this._userMotorLight6V.Size = new Size(140, 23);
            this._userMotorLight6V.TabIndex = 15;
            this._userMotorLight6V.TextAlignment = StringAlignment.Near;
            // 
            // WritePeripheralLengthGx0Basic
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this._motorControllerGroupBox);
            this.Controls.Add(this._controlGroupBox);
            this.Font = new Font("MS UI Gothic", 9F);
            this.Margin = new Padding(0);
            this.Name = "WritePeripheralLengthGx0Basic";
            this.Size = new Size(882, 332);
            this._controlGroupBox.ResumeLayout(false);
            this._tableLayoutPanel2.ResumeLayout(false);
            this._tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)(this._controlUserWheelNumeric)).EndInit();
            this._motorControllerGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this._tableLayoutPanel1.ResumeLayout(false);
            this._tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this._userInnerGearRaitoNumeric)).EndInit();
            ((ISupportInitialize)(this._userRearGearNumeric)).EndInit();
            ((ISupportInitialize)(this._userWheelNumeric)).EndInit();
            ((ISupportInitialize)(this._userMotorGearNumeric)).EndInit();
            this.ResumeLayout(false);
        }

        private GroupBox _controlGroupBox;
        private TableLayoutPanel _tableLayoutPanel2;
        private Label _labelTime;
        private CustomComboBox _comboDisplayType;
        private Label _labelDisplayType;
        private CustomComboBox _comboUnit;
        private CustomComboBox _comboLanguage;
        private CustomComboBox _comboContrast;
        private CustomComboBox _comboBackLightOff;
        private Label _labelUnit;
        private Label _labelLanguage;
        private Label _labelContrast;
        private Label _labelBackLightOff;
        private Label _labelBackLightOn;
        private CustomComboBox _comboBackLightOn;
        private Label _labelControlTime;
        private TableLayoutPanel tableLayoutPanel3;
        private Label _labelUserControlWheelPerimeter;
        private CustomNumericUpDown _controlUserWheelNumeric;
        private Label _labelUnitUserWheelPerimeter;
        private GroupBox _motorControllerGroupBox;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox _userMotorMakerInfo3CheckBox;
        private Label _labelMotorMakerInfo1;
        private CheckBox _userMotorMakerInfo2CheckBox;
        private Label _labelMotorMakerInfo2;
        private FocusTextBox _userMotorMakerInfo3;
        private Label _labelMotorMakerInfo3;
        private FocusTextBox _userMotorMakerInfo1;
        private CheckBox _userMotorMakerInfo1CheckBox;
        private FocusTextBox _userMotorMakerInfo2;
        private TableLayoutPanel _tableLayoutPanel1;
        private Label _labelUserMotorLight36V;
        private CustomNumericUpDown _userInnerGearRaitoNumeric;
        private CustomNumericUpDown _userRearGearNumeric;
        private CustomNumericUpDown _userWheelNumeric;
        private Label _labelUserInnerGearRatio;
        private Label _labelUserRearGear;
        private Label _labelUserWheelPerimeter;
        private Label _labelUserMotorGear;
        private CustomNumericUpDown _userMotorGearNumeric;
        private Label _labelMotorUnitUserWheelPerimeter;
        private Label _labelUnitUserRearGear;
        private Label _labelUnitUserMotorGear;
        private Label _labelUnitUserInnerGearRatio;
        private CustomComboBox _userMotorLight36V;
        private CustomComboBox _userMotorDD;
        private Label _labelUserMotorStartLight;
        private Label _labelMotorDD;
        private Label _labelUserMotorDi2;
        private CustomComboBox _userMotorDi2;
        private CustomComboBox _userMotorStartLight;
        private Label _labelUserMotorLight6V;
        private CustomComboBox _userMotorLight6V;

        /// <summary>
        /// Explicitly implemented so the interface's Enabled reads and writes the control's own
        /// Enabled.
        /// </summary>
        bool IWritePeripheralLengthGx0Page.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }
    }
}
