/*
 * Shows the drive-unit and controller settings as read-only labels, taken either from the
 * FunctionManager's live MotorControl and ConnectionControl or from a loaded prm parameter set.
 * The user types maker info 1 and picks a start and end digit, and that selection binds the text
 * to the prm file in the barcode setting file. The Load handler builds the
 * PeripheralLengthSettingCtrlManager that UpdatePanel, UpdateControlValue and IsClockVisible read,
 * so those methods depend on Load having run. Requests arrive through UpdateFunction, which
 * dispatches by event type to panel refresh, prm load results, link saving and clock visibility.
 * SaveBarcodeLinkFile edits the shared BarcodeSettingFileInfo in memory, writes it, and undoes the
 * edit if the write fails.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 改造時付属長手動設定
    /// </summary>
    public partial class EntryPeripheralLength : UserControl, IEntryPeripheralLength
    {
        /// <summary>
        /// Created only in the Load handler; it holds the current prm file path, the text
        /// converters and the clock rule used below, so it is null until Load has run.
        /// </summary>
        private PeripheralLengthSettingCtrlManager _ctrlMng;

        /// <summary>
        /// FormManager
        /// </summary>
        public FunctionManager Manager { get; set; }

        //親パネル
        private MotorCustomPeripheralLength _Parent;

        /// <summary>
        /// バーコード設定ファイル情報
        /// </summary>
        private BarcodeSettingFileInfo _barcodeSettingInfo;

        /// <summary>
        /// prmファイルのファイル時刻
        /// </summary>
        private DateTime? _prmFileClockTime = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EntryPeripheralLength(
            MotorCustomPeripheralLength parent, 
            FunctionManager manager, 
            BarcodeSettingFileInfo barcodeInfo)
        {
            _Parent = parent;
            _barcodeSettingInfo = barcodeInfo;
            // Manager is set here because the Load handler later copies it into the control
            // manager.
            this.Manager = manager;
            this.InitializeComponent();
        }

        #region コントロールイベント

        /// <summary>
        /// ロード
        /// </summary>
        private void PeripheralLength_Load(object sender, EventArgs e)
        {
            // Any exception during setup is swallowed, and the steps after the failing one are
            // then skipped.
            try
            {
                _ctrlMng = new PeripheralLengthSettingCtrlManager(
                    this, PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Entry);
                _ctrlMng.Manager = Manager;
                _ctrlMng.InitCtrl();
                // An empty path is passed before UpdatePanel, which refreshes from live controller
                // data only while PrmFilePath is null or empty.
                _ctrlMng.UpdatePrmFilePath(string.Empty);
                this.UpdatePanel();
            }
            catch { }
        }

        #endregion

        #region IEntryPeripheralLength メンバー

        /// <summary>
        /// 初期化
        /// </summary>
        public void InitializePanel()
        {
            // Without a manager there is no connection state, so the panel is left as it is.
            if (Manager == null) return;

            bool isConnectMotor = Manager.IsConnectMotor;
            bool isEnable = true;

            // Inputs are enabled only when user operation mode is on and a motor is connected; if
            // either is false, they are disabled.
            if (!this.Manager.IsUserOperationMode || !isConnectMotor)
            {
                isEnable = false;
            }

            SetUserControlEnable(isEnable);
            this.UpdatePanel();
            this.Focus();
            // Focus goes to the maker info 1 box with its text selected, so typing replaces it.
            SetActiveControl(_userMotorMakerInfo1);
        }

        /// <summary>
        /// 終了
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// アクティブコントロールの設定
        /// </summary>
        /// <param name="control"></param>
        private void SetActiveControl(TextBox control)
        {
            this.ActiveControl = control;
            // A null control is allowed: ActiveControl is cleared and SelectAll is skipped.
            if (control != null)
            {
                control.SelectAll();
            }
        }

        /// <summary>
        /// 入力コントロールの有効/無効の設定
        /// </summary>
        /// <param name="isEnable">有効/無効</param>
        public void SetUserControlEnable(bool isEnable)
        {
            // Only the three editable inputs are toggled; the value labels are display-only.
            _userMotorMakerInfo1.Enabled = isEnable;
            _barcodeNoStartNumeric.Enabled = isEnable;
            _barcodeNoEndNumeric.Enabled = isEnable;
        }

        #endregion

        #region 内部処理

        /// <summary>
        /// 画面更新
        /// </summary>
        public void UpdatePanel()
        {
            // Layout and clock steps share one catch, so an exception skips the rest of them but
            // not the value refresh below.
            try
            {
                bool isConnectMotor = Manager.IsConnectMotor;

                bool isControllerVisible = true;
                var controlType = Manager.ControlApparatus;
                var driveType = Manager.MotorApparatus;
                // Both LED controller types hide the controller group; any other type shows it.
                if (controlType == ControlApparatusType.LedNoLightSwitch ||
                    controlType == ControlApparatusType.LedSwitch)
                {
                    isControllerVisible = false;
                }

                {
                    //操作部
                    _controlGroupBox.Visible = isControllerVisible;

                    //駆動部、バーコード部の幅
                    int width = isControllerVisible ?
                        _controlGroupBox.Left - 4
                        : _controlGroupBox.Right - 4;
                    // Width is the controller box's left edge minus 4 when it is shown, else its
                    // right edge minus 4; with the designer layout (Left 422, width 455) that
                    // gives 418 or 873, so the drive and barcode boxes stretch into the freed
                    // space.
                    _motorControllerGroupBox.Width = width;
                    _barcodeGroupBox.Width = width;
                }

                //時刻の表示
                bool isClockVisible = this.IsClockVisible();
                // Clock rows follow the control manager's rule, which also uses the clock time
                // from the last loaded prm file.
                ControlColockVisible(isClockVisible);
            }
            catch
            { }

            //PRMファイル読込が行われていない場合、コントロールのデータで更新する。
            if (string.IsNullOrEmpty(_ctrlMng.PrmFilePath))
            {
                // Once a prm file path is set, the labels keep the values from that file and are
                // not overwritten with live controller data.
                UpdateControlValue();
            }
        }

        /// <summary>
        /// コントロールのデータをもとに、表示を更新する
        /// </summary>
        public void UpdateControlValue()
        {
            // Any exception stops the update, leaving fields before it refreshed and those after
            // it unchanged.
            try
            {
                MotorControl motorCont = Manager.MotorControl;
                ConnectionControl connCont = Manager.ConnectionControl;

                // Drive-side values come from MotorControl, and controller-side values further
                // down come from ConnectionControl.
                _wheelNumeric.Text = motorCont.GetWheelPerimeter(true);
                _rearGearNumeric.Text = motorCont.GetRsp();
                _innerGearRaitoNumeric.Text = motorCont.GetInnerGearRatio();
                _motorGearNumeric.Text = motorCont.GetFsp();
                _motorLightNumeric.Text = motorCont.GetOutputLight();
                _motorStartLightNumeric.Text = motorCont.GetOutputPowerOnLight();
                _motorDDNumeric.Text = motorCont.GetOutputDD();

                // Maker info 1 goes into the editable box, so this refresh replaces anything the
                // user typed there; its text is what OnLinkFileSave binds.
                _userMotorMakerInfo1.Text = motorCont.GetRudUserData1(false);
                _motorMakerInfo2.Text = motorCont.GetRudUserData2(true);
                _motorMakerInfo3.Text = motorCont.GetRudUserData3(true);

                _controlWheelNumeric.Text = connCont.GetUserDataTirePeripheralLength();
                _labelBackLightOnNumeric.Text = connCont.GetBackLightOn();
                _labelBackLightOffNumeric.Text = connCont.GetBackLightOff();
                _labelContrastNumeric.Text = connCont.GetContrast();
                _labelLanguageNumeric.Text = connCont.GetLanguage();
                _labelUnitNumeric.Text = connCont.GetUnit();
                _labelDisplayTypeNumeric.Text = connCont.GetDisplayType();
                _labelTimeNumeric.Text = connCont.GetTime();

            }
            catch { }
        }

        /// <summary>
        /// paramから表示を更新する
        /// </summary>
        public void UpdateControlValue(PeripheralLengthParameter param)
        {
            try
            {
                // On and Off text for the three boolean drive outputs, and None for a missing
                // clock, come from the common resource strings.
                string on = ResourceFactory.GetMainFormStringManager().CreateCommon().On;
                string Off = ResourceFactory.GetMainFormStringManager().CreateCommon().Off;
                string none = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                // The prm path is recorded first; from then on UpdatePanel no longer refreshes
                // from live controller data.
                _ctrlMng.UpdatePrmFilePath(param.PrmFilePath);
                // Decimal values are shown with three places; for example, 2.1 becomes 2.100.
                _wheelNumeric.Text = param.WheelPerimeter.ToString("0.000");
                _rearGearNumeric.Text = param.RearGear.ToString();
                _innerGearRaitoNumeric.Text = param.InnerGear.ToString("0.000");
                _motorGearNumeric.Text = param.MotorGear.ToString();
                _motorLightNumeric.Text = param.IsMotorLight ? on : Off;
                _motorStartLightNumeric.Text = param.IsMotorPowerOnLight ? on : Off;
                _motorDDNumeric.Text = param.IsMotorDD ? on : Off;

                _userMotorMakerInfo1.Text = param.MakerInfo1;
                _motorMakerInfo2.Text = param.MakerInfo2;
                _motorMakerInfo3.Text = param.MakerInfo3;

                _controlWheelNumeric.Text = param.ControlWheelPerimeter.ToString("0.000");
                _labelBackLightOnNumeric.Text = param.ControlBackLightOn.ToString();
                _labelBackLightOffNumeric.Text = param.ControlBackLightOff.ToString();
                _labelContrastNumeric.Text = param.ControlContrast.ToString();
                // Language, unit and display type pass through the control manager's converters
                // rather than being shown raw.
                _labelLanguageNumeric.Text = _ctrlMng.ConvertControlLanguage(param.ControlLanguage);
                _labelUnitNumeric.Text = _ctrlMng.ConvertControlUnit(param.ControlUnit);
                _labelDisplayTypeNumeric.Text = _ctrlMng.ConvertControlDisplay(param.ControlDisplayType);
                try
                {
                    // The time is stored before formatting, so a missing time still records null
                    // for IsClockVisible.
                    _prmFileClockTime = param.ControlTime;
                    // With no time, Value throws InvalidOperationException and the inner catch
                    // shows the None text instead.
                    _labelTimeNumeric.Text = param.ControlTime.Value.ToShortTimeString();
                }
                catch
                {
                    _labelTimeNumeric.Text = none;
                }

                //時刻の表示
                bool isClockVisible = this.IsClockVisible();
                // Visibility is rechecked because the stored prm clock time has just changed.
                ControlColockVisible(isClockVisible);

            }
            catch { }
        }
        #endregion

        #region IBaseFunction メンバー

        /// <summary>
        /// 画面更新
        /// </summary>
        /// <param name="sender">送り手</param>
        /// <param name="e">リクエストイベントデータ</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Event types not listed here are ignored.
            switch (e.EventType)
            {
                // Initialize, Connected and PeripheralLengthWrite all just redraw the panel.
                case RequestEventType.Initialize:
                case RequestEventType.Connected:
                case RequestEventType.PeripheralLengthWrite:
                    UpdatePanel();
                    break;

                // On a device switch the maker info box is refocused only while this panel is
                // visible.
                case RequestEventType.ChangeDevice:
                    //デバイス切り替え
                    if (this.Visible)
                    {
                        SetActiveControl(_userMotorMakerInfo1);
                    }
                    break;

                // The prm file itself is read elsewhere; this handler only receives its result in
                // e.Data.
                case RequestEventType.PeripheralLengthBarcodePrmFileLoad:
                    OnPrmFileLoad(ref e);
                    break;

                // Validation and saving happen here, and the outcome is written back into e.Data.
                case RequestEventType.PeripheralLengthBarcodeLinkFileSave:
                    OnLinkFileSave(ref e);
                    break;

                case RequestEventType.Setting:
                    OnSetting(ref e);
                    break;
            }
        }

        /// <summary>
        /// prmファイル読込結果を受け取り、画面は制御値の内容で更新する
        /// </summary>
        /// <param name="e">リクエストイベントデータ</param>
        private void OnPrmFileLoad(ref RequestEventArgs e)
        {
            // A missing payload, or one that is not a ResultParameter, is ignored without a
            // message.
            ResultParameter result = e.Data as ResultParameter;
            if (result == null) return;

            var stringManager = ResourceFactory.GetNoticeStringManager().CreateMain();

            // Cancel ends silently; every other non-success result gets the read-failure box.
            if (result.Parameter == ResultParamType.Cancel)
            {
                // ユーザーキャンセル
                return;
            }
            else if (result.Parameter != ResultParamType.Success)
            {
                // ファイル読込失敗
                string message = stringManager.PeripheralLengthSettingFileReadFail;
                MessageUtil.Show(
                    message,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // 正常時
            try
            {
                // A success whose Value is not a PeripheralLengthParameter updates nothing and
                // shows no message.
                var prmParam = result.Value as PeripheralLengthParameter;
                if (prmParam != null)
                {
                    // Labels are filled and the prm path stored before the success message
                    // appears.
                    UpdateControlValue(prmParam);

                    string message = stringManager.PeripheralLengthSettingFileReadSuccess;
                    MessageUtil.Show(
                        message,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            catch { }
        }

        /// <summary>
        /// バーコードリンクファイル保存結果を受け取り、エラーがあった場合コントロールにフォーカスを移す
        /// </summary>
        /// <param name="e">リクエストイベントデータ</param>
        private void OnLinkFileSave(ref RequestEventArgs e)
        {
            // The outcome goes back to the requester through e.Data as NoFile, ParameterError or
            // the save result; if an exception is swallowed, e.Data is left as it was.
            try
            {
                Control errorControl = null;
                string strMaker1 = _userMotorMakerInfo1.Text;
                // The length of maker info 1 is the upper bound for both digit positions in the
                // checks below.
                int strMaker1Length = strMaker1.Length;
                // Digit positions are cast from the numeric boxes, which the designer limits to 1
                // through 20.
                int startNo = (int)_barcodeNoStartNumeric.Value;
                int endNo = (int)_barcodeNoEndNumeric.Value;

                var prmPath = _ctrlMng.PrmFilePath;
                var stringManager = ResourceFactory.GetNoticeStringManager().CreateMain();

                //---------------------------
                //チェック
                //---------------------------
                if (string.IsNullOrEmpty(prmPath))
                {
                    // prmファイルの読み込みを行っていない場合はエラー
                    string message = stringManager.PeripheralLengthParameterRequiredWarning;

                    // Without a prm file there is nothing to link, so the user is warned and
                    // NoFile is returned.
                    MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Data = new ResultParameter(ResultParamType.NoFile, null);
                    return;
                }
                else
                {
                    // prmファイルが読み込めている場合は、バーコードのエラーをチェックする
                    if (string.IsNullOrEmpty(strMaker1))
                    {
                        // An empty maker info 1 is checked first and returns before the digit
                        // range checks.
                        errorControl = _userMotorMakerInfo1;
                    }
                    if (errorControl != null)
                    {
                        ShowParamErrorMessage();
                        e.Data = new ResultParameter(ResultParamType.ParameterError, null);
                        // Focus moves to the failing box so the user can correct it.
                        this.ActiveControl = errorControl;
                        return;
                    }
                    // Start is wrong if it is past the text or after end; for example, with 8
                    // characters, start 5 and end 4 flags the start box.
                    if (startNo > strMaker1Length || startNo > endNo)
                    {
                        errorControl = _barcodeNoStartNumeric;
                    }
                    else if (endNo > strMaker1Length || (endNo - startNo) >= strMaker1Length)
                    {
                        // Otherwise end is wrong if it is past the text or if the span reaches the
                        // full length; with 8 characters, start 3 and end 6 passes, while end 10
                        // flags the end box.
                        errorControl = _barcodeNoEndNumeric;
                    }
                    if (errorControl != null)
                    {
                        ShowParamErrorMessage();
                        e.Data = new ResultParameter(ResultParamType.ParameterError, null);
                        this.ActiveControl = errorControl;
                        return;
                    }
                }

                //---------------------------
                //リンクファイルへの追記/更新
                //---------------------------
                MotorApparatusType driveType = Manager.MotorApparatus;
                // Front2014 drive units are saved as Hall barcodes, and all other drive types as
                // Line.
                BarcodeSettingFileInfo.BarcodeType type =
                    driveType == MotorApparatusType.Front2014
                    ? BarcodeSettingFileInfo.BarcodeType.Hall : BarcodeSettingFileInfo.BarcodeType.Line;

                var result = SaveBarcodeLinkFile(
                    type, prmPath, strMaker1, startNo, endNo);
                // The save result is returned as is, including Cancel when the user declines an
                // overwrite.
                e.Data = new ResultParameter(result, null);

                // Cancel falls through both branches, so a declined overwrite shows no further
                // message.
                if (result == ResultParamType.Success)
                {
                    // 保存成功
                    string checkValue = _barcodeSettingInfo.CreateLinkCheckValue(strMaker1, startNo, endNo);
                    // The success box also shows the check value built from the same text and
                    // digit range.
                    MessageUtil.Show(
                        string.Format(
                        "{0}\n\n{1}",
                        stringManager.PeripheralLengthSettingFileWriteSuccess, checkValue),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                else if (result == ResultParamType.Failed)
                {
                    // 保存失敗
                    MessageUtil.Show(
                    stringManager.PeripheralLengthSettingFileWriteFail,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                }
            }
            catch { }
        }

        /// <summary>
        /// バーコードファイルの書き込み
        /// </summary>
        private ResultParamType SaveBarcodeLinkFile(
            BarcodeSettingFileInfo.BarcodeType type, 
            string prmPath, 
            string maker1, 
            int barcodeNoStart, 
            int barcodeNoEnd)
        {
            // sameInfo and oldPath let a failed write restore the matching entry's previous prm
            // path.
            BarocdeSettingInfo sameInfo = null;
            string oldPath = string.Empty;
            // A matching entry for this type, text and digit range is updated, after the user
            // confirms, rather than duplicated.
            if (_barcodeSettingInfo.IsSameBarcodeValue(
                type, maker1, barcodeNoStart, barcodeNoEnd, out sameInfo))
            {
                // 書き込む情報を上書きする。
                var stringManager = ResourceFactory.GetNoticeStringManager().CreateMain();
                DialogResult result = MessageUtil.Show(
                    stringManager.PeripheralLengthBarcodeFileOverWriteQuestion,
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information);

                // Anything but OK leaves the settings untouched and returns Cancel.
                if (result != DialogResult.OK)
                {
                    return ResultParamType.Cancel;
                }
                oldPath = sameInfo.PrmFilePath;
                // The matching entry now points at the new prm file; only its path changes.
                sameInfo.PrmFilePath = prmPath;
            }
            else
            {
                // 新規登録
                _barcodeSettingInfo.AddBarcodeValue(
                    type, prmPath, maker1, barcodeNoStart, barcodeNoEnd);
            }

            BarcodeSettingFileUtil util = new BarcodeSettingFileUtil();
            // The whole setting info is written to the manager's barcode setting path; on failure
            // the in-memory change is undone so it matches the file again.
            if (!util.CreateUpdateXML(
                Manager.SettingBarcodePath, _barcodeSettingInfo, true))
            {
                // バーコードファイルの書き込み失敗
                if (sameInfo != null)
                {
                    // An overwritten entry gets its old path back.
                    sameInfo.PrmFilePath = oldPath;
                }
                else
                {
                    // A new entry is removed using the same values it was added with.
                    _barcodeSettingInfo.DeleteBarcodeValue(
                        type, prmPath, maker1, barcodeNoStart, barcodeNoEnd);
                }
                return ResultParamType.Failed;
            }

            return ResultParamType.Success;
        }

        /// <summary>
        /// パラメータ条件不備メッセージを表示する
        /// </summary>
        private void ShowParamErrorMessage()
        {
            // Shared by the empty-text and digit-range failures in OnLinkFileSave.
            var stringManager = ResourceFactory.GetNoticeStringManager().CreateMain();
            string message = stringManager.PeripheralLengthParameterConditionWarning;
            MessageUtil.Show(
                    message,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 初期化正常実行時、バーコードファイルの存在を判定して時刻非表示
        /// </summary>
        private void OnSetting(ref RequestEventArgs e)
        {
            // Only a successful setting result triggers a clock visibility recheck; anything else
            // is ignored.
            ResultParameter result = e.Data as ResultParameter;
            if (result == null) return;

            if (result.Parameter != ResultParamType.Success) return;

            //時刻の表示
            bool isClockVisible = this.IsClockVisible();
            ControlColockVisible(isClockVisible);
        }
        #endregion

        /// <summary>
        /// 時刻表示の設定
        /// </summary>
        private void ControlColockVisible(bool visible)
        {
            // The caption and the value are shown or hidden together.
            _labelTime.Visible = visible;
            _labelTimeNumeric.Visible = visible;
        }

        /// <summary>
        /// 時刻の表示判定
        /// </summary>
        public bool IsClockVisible()
        {
            // The decision uses the manager state and the clock time from the last loaded prm
            // file, which stays null until one is loaded.
            return _ctrlMng.IsClockVisible(this.Manager, _prmFileClockTime);
        }
    }
}
