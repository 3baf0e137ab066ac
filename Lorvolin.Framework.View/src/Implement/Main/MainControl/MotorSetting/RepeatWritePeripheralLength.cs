/*
 * Runs a barcode entry panel for peripheral-length parameters: fields for a torque-sensor barcode,
 * a motor barcode, three maker-info values that can each be locked by a check box, and a trigger
 * barcode. UpdatePanelSize decides which barcode groups are shown and rebuilds _lstTabControl, the
 * focus order that the focus helpers walk, so it must run before focus moves. A complete trigger
 * barcode is validated and starts a device reload through ActionEvent with _autoReload set. The
 * later ChangeDevice notification consumes that flag and, after a 350 ms timer, raises the
 * write-start, write and write-end requests and passes the result to the parent. Entered values
 * are copied to and from Manager.MotorControl when the panel is opened, closed or a log is saved.
 */
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.Framework.View.Implement.Parts.Edit;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 周長・バーコード入力ダイアログ（フレーム小型用）
    /// </summary>
    public class RepeatWritePeripheralLength : UserControl, IMotorControl
    {
        #region Enum

        /// <summary>
        ///  パラメータ書込みのフェーズ
        /// </summary>
        public enum WritePhase
        {
            /// <summary>
            /// 入力時
            /// </summary>
            Edit,
            /// <summary>
            /// 現在装置からパラメータ更新があった時
            /// </summary>
            Reload,
            /// <summary>
            /// 書き込み時
            /// </summary>
            Write,
        }

        #endregion

        #region event

        /// <summary>
        /// 機能連携用イベント
        /// </summary>
        public event RequestEventHandler ActionEvent;
        #endregion

        #region Field

        /// <summary>
        /// 親画面
        /// </summary>
        private MotorCustomPeripheralLength _Parent;

        /// <summary>
        /// バーコード設定ファイル情報
        /// </summary>
        private BarcodeSettingFileInfo _barcodeSettingInfo;

        /// <summary>
        /// フォーカス移動順のコントロール
        /// </summary>
        private List<Control> _lstTabControl;

        /// <summary>
        /// フォント設定
        /// </summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// 自動再読み込み中か
        /// </summary>
        private bool _autoReload;

        /// <summary>
        /// モータバーコード入力有無
        /// </summary>
        private bool _isMotorBarcodeInput;

        /// <summary>
        /// トルクセンサバーコード入力有無
        /// </summary>
        private bool _isTorqueBarcodeInput;

        #endregion

        #region Property

        /// <summary>
        /// 機能管理
        /// </summary>
        public FunctionManager Manager { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RepeatWritePeripheralLength(MotorCustomPeripheralLength parent, FunctionManager manager,
            BarcodeSettingFileInfo barcodeInfo)
        {
            // The tab-order list is created before InitializeComponent so that it exists before
            // any handler that walks it; it stays empty until UpdatePanelSize fills it. The rest
            // of the setup waits for the Load event, which uses the Manager stored here.
            _lstTabControl = new List<Control>();
            this._Parent = parent;
            this.Manager = manager;
            this._barcodeSettingInfo = barcodeInfo;
            this.InitializeComponent();
        }

        #endregion

        #region 初期化関連処理(NotClear)

        /// <summary>
        ///  ロード時の処理
        /// </summary>
        private void PeripheralLength_Load(object sender, EventArgs e)
        {
            // 初期化
            try
            {
                // Localized texts and fonts are applied first. Any exception in this try block
                // skips the remaining field limits, and the catch hides it.
                this.InitializeResource();

                int length = 0;

                // トリガーバーコードとバーコード入力間隔を取得します。
                string trigger = BarcodeLinkUtil.GetTriggerBarcode(this.Manager);

                // One interval read from the manager is shared by the motor, maker-info and
                // trigger fields. The torque field is never given it and keeps the designer value
                // of 300.
                int intervalTime = BarcodeLinkUtil.GetBarcodeIntervalTime(this.Manager);
                
                // 入力制限(トルクセンサバーコード)
                _userMotorTorqueBarcode.Tag = new BaseTagClass(false);
                // Torque and motor barcodes use fixed lengths, 22 and 15, for both InputLength and
                // MaxLength. Both fire LengthEvent into _userPasteEvent, which moves focus on to
                // the next field.
                length = 22;
                _userMotorTorqueBarcode.InputLength = length;
                _userMotorTorqueBarcode.MaxLength = length;
                _userMotorTorqueBarcode.LengthEvent += this._userPasteEvent;

                // 入力制限(モータバーコード)
                _userMotorBarcode.Tag = new BaseTagClass(false);
                _userMotorBarcode.Interval = intervalTime;
                length = 15;
                _userMotorBarcode.InputLength = length;
                _userMotorBarcode.MaxLength = length;
                _userMotorBarcode.LengthEvent += this._userPasteEvent;

                // 入力制限(メーカ情報1)
                _userMotorMakerInfo1.Tag = new BaseTagClass(false);
                _userMotorMakerInfo1.Interval = intervalTime;
                // Maker-info InputLength comes from the manager, while MaxLength is always 20, so
                // the two can differ for these three fields.
                length = BarcodeLinkUtil.GetMakerInfo1BarcodeLength(this.Manager);
                _userMotorMakerInfo1.InputLength = length;
                _userMotorMakerInfo1.MaxLength = 20;
                _userMotorMakerInfo1.LengthEvent += this._userPasteEvent;

                // 入力制限(メーカ情報2)
                _userMotorMakerInfo2.Tag = new BaseTagClass(false);
                _userMotorMakerInfo2.Interval = intervalTime;
                length = BarcodeLinkUtil.GetMakerInfo2BarcodeLength(this.Manager);
                _userMotorMakerInfo2.InputLength = length;
                _userMotorMakerInfo2.MaxLength = 20;
                _userMotorMakerInfo2.LengthEvent += this._userPasteEvent;

                // 入力制限(メーカ情報3)
                _userMotorMakerInfo3.Tag = new BaseTagClass(false);
                _userMotorMakerInfo3.Interval = intervalTime;
                length = BarcodeLinkUtil.GetMakerInfo3BarcodeLength(this.Manager);
                _userMotorMakerInfo3.InputLength = length;
                _userMotorMakerInfo3.MaxLength = 20;
                _userMotorMakerInfo3.LengthEvent += this._userPasteEvent;

                // 入力制限(トリガーバーコード)
                _userTriggerBarcode.Tag = new BaseTagClass(false);
                _userTriggerBarcode.Interval = intervalTime;
                // The trigger field's lengths equal the configured trigger text's length; a
                // 5-character trigger gives InputLength 5 and MaxLength 5.
                length = trigger.Length;
                _userTriggerBarcode.InputLength = length;
                _userTriggerBarcode.MaxLength = length;
                // The trigger field gets its own handler, which validates the whole form and
                // starts the write sequence instead of only moving focus. After this the panel is
                // sized and cleared, which removes the texts the designer puts into the torque and
                // motor boxes.
                _userTriggerBarcode.LengthEvent += this._userTriggerBarcode_PasteEvent;

                // 初期パネルサイズ更新
                this.UpdatePanelSize();

                // パネル初期化
                this.ClearPanel();
            }
            catch
            {
                // エラー時は何もしない
            }
        }

        /// <summary>
        /// Resourceによる初期化
        /// </summary>
        public void InitializeResource()
        {
            // Failures in this method are swallowed, so labels may keep their designer texts.
            try
            {
                string head = "";

                // 特定の言語以外では、文字列先頭に空白を追加する。
                int lang = ResourceFactory.GetApplicationLcid();
                // For every language ID other than the three listed, each field label is prefixed
                // with four spaces; the title, clear button and file labels never get this prefix.
                if ((lang != 1036) && 
                    (lang != 1034) &&
                    (lang != 1040))
                {
                    head = "    ";
                }
                // A new FontUtil is built over this control on each call, and the four file-name
                // labels below are switched to its large font.
                _fontUtil = new FontUtil(this);
                IMainAreaString mainStrings = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                Lorvolin.Framework.View.Resource.Interface.Notice.IMainString message = ResourceFactory.GetNoticeStringManager().CreateMain();

                // The title comes from the notice string manager; the field labels below come from
                // the main-area strings.
                this._titleLabel.Text = message.BarcodeInputTitle;  // バーコードを入力してください

                this._labelMotorTorqueBarcode.Text = head + mainStrings.BarcodeDialogLabelTorqueSensor; // "トルクセンサバーコード"
                this._labelMotorBarcode.Text = head + mainStrings.BarcodeDialogLabelMotorSensor;        // "モータバーコード"
                this._labelMotorMakerInfo1.Text = head + mainStrings.BarcodeDialogLabelMaker1;          // "メーカ情報１"
                this._labelMotorMakerInfo2.Text = head + mainStrings.BarcodeDialogLabelMaker2;          // "メーカ情報２"
                this._labelMotorMakerInfo3.Text = head + mainStrings.BarcodeDialogLabelMaker3;          // "メーカ情報３"
                this._labelTriggerBarcode.Text = head + mainStrings.BarcodeDialogLabelTrigger;          // "トリガーバーコード"

                this._clearButton.Text = mainStrings.BarcodeDialogClear;

                // ファイル名
                this._fileLabel.Text = mainStrings.FileName;                                            //  "ファイル"
                this._frmFileLabel.Text = mainStrings.FrmFileName;                                      //  "FRMファイル"

                this._fontUtil.SetLargeFont(this._fileLabel);
                this._fontUtil.SetLargeFont(this._fileNameLabel);
                this._fontUtil.SetLargeFont(this._frmFileLabel);
                this._fontUtil.SetLargeFont(this._frmFileNameLabel);
            }
            catch
            {
                // エラー時は何もしない
            }
        }
        #endregion

        #region イベント

        /// <summary>
        /// 入力値に対して貼り付けが行われた場合
        /// </summary>
        private void _userPasteEvent(object sender, EventArgs e)
        {
            // A sender that is not a Control is ignored. Only maker info 1 can start a file load;
            // every other field just passes focus to the next enabled entry.
            Control nextControl = sender as Control;
            if (nextControl == null)
            {
                return;
            }

            MotorControl motor = this.Manager.MotorControl;

            //装置パラメータメーカ情報1存在チェック後、tmパラメータを確認する。
            string path = PeripheralLengthParameterManager.PrmFilePath;
            // The maker-info-1 text is checked against the barcode link settings. The call may
            // replace path by ref, starting from the current parameter-file path.
            if (this._userMotorMakerInfo1 == nextControl)
            {
                BarcodeLinkUtil.LinkBarcodeCheckType checkType = BarcodeLinkUtil.CheckBarcodeLinkFile(this.Manager,
                     this._barcodeSettingInfo, this._userMotorMakerInfo1.Text, ref path);
                // On Find or OverWrite the linked parameter file is loaded and focus is left to
                // that load, which ends in InitializeFocus. Any other result falls through to the
                // normal focus move.
                switch (checkType)
                {
                    case BarcodeLinkUtil.LinkBarcodeCheckType.Find:         //バーコードファイルパスに保存されていた時
                    case BarcodeLinkUtil.LinkBarcodeCheckType.OverWrite:    //上書きする場合
                        PrmFileLoad(path);
                        return;
                }
            }
            this.OnNextControl(nextControl);
        }

        /// <summary>
        /// 入力値に対して貼り付けが行われた場合
        /// </summary>
        private void _userTriggerBarcode_PasteEvent(object sender, EventArgs e)
        {
            // 通常のパラメータ入力を行う
            if (this.IsParameterCheck(false))
            {
                // A failed check has already cleared the panel inside IsParameterCheck. Success
                // starts only the Edit phase, a reload request; the write itself waits for the
                // following ChangeDevice notification.
                this.ParameterWrite(WritePhase.Edit);
            }
        }

        /// <summary>
        /// フォーカスを次のコントロールに移します
        /// </summary>
        private void OnNextControl(Control control)
        {
            // A control that is not in the current tab list leaves focus unchanged. If no enabled
            // control follows it in the list, focus also stays where it is.
            try
            {
                int current = _lstTabControl.IndexOf(control);
                if (current < 0)
                {
                    return;
                }
                Control next = null;
                while (true)
                {
                    // current is increased before the bound test, so each pass looks at the entry
                    // after the one last examined. Entries disabled by a checked maker-info box
                    // are skipped.
                    if (_lstTabControl.Count < ++current)
                    {
                        return;
                    }
                    next = _lstTabControl[current];
                    if (next.Enabled == true)
                    {
                        // FocusTextBox entries are passed as TextBox; anything else becomes null
                        // and only clears ActiveControl.
                        SetActiveControl(next as TextBox);
                        return;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// フォーカスを指定したコントロールに移します
        /// </summary>
        private void SetActiveControl(TextBox control)
        {
            // Selecting all the text lets the next scan or keystroke replace the old value instead
            // of appending to it.
            this.ActiveControl = control;
            if (control != null)
            {
                control.SelectAll();
            }
        }

        /// <summary>
        /// メーカ情報情報1のチェック状態が変わった場合
        /// </summary>
        private void _userMotorMakerInfo1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box locks the maker-info-1 value by disabling its box. Focus then goes
            // to the first need, in this order: an empty torque barcode while it is shown, an
            // empty motor barcode while it is shown, and finally this field.
            bool check = this._userMotorMakerInfo1CheckBox.Checked;

            // チェックされている場合は入力不可にする
            this._userMotorMakerInfo1.Enabled = !check;

            // When both barcodes are filled and the box is checked, the maker-info-2 handler is
            // run directly. It checks its own box, so locked fields cascade until an unchecked
            // field or the trigger gets focus.
            if (_isTorqueBarcodeInput && string.IsNullOrEmpty(this._userMotorTorqueBarcode.Text))
            {
                this.SetActiveControl(this._userMotorTorqueBarcode);
            }
            else if (_isMotorBarcodeInput && string.IsNullOrEmpty(this._userMotorBarcode.Text))
            {
                this.SetActiveControl(this._userMotorBarcode);
            }
            else if (check)
            {
                // イベントを実行
                this._userMotorMakerInfo2CheckBox_CheckedChanged(this._userMotorMakerInfo2CheckBox, null);
            }
            else
            {
                this.SetActiveControl(this._userMotorMakerInfo1);
            }
        }

        /// <summary>
        /// メーカ情報情報2のチェック状態が変わった場合
        /// </summary>
        private void _userMotorMakerInfo2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same rules as maker info 1. A checked box here hands over to the maker-info-3
            // handler.
            bool check = this._userMotorMakerInfo2CheckBox.Checked;

            // チェックされている場合は入力不可にする
            this._userMotorMakerInfo2.Enabled = !check;

            if (_isTorqueBarcodeInput && string.IsNullOrEmpty(this._userMotorTorqueBarcode.Text))
            {
                this.SetActiveControl(this._userMotorTorqueBarcode);
            }
            else if (_isMotorBarcodeInput && string.IsNullOrEmpty(this._userMotorBarcode.Text))
            {
                this.SetActiveControl(this._userMotorBarcode);
            }
            else if (check)
            {
                // イベントを実行
                this._userMotorMakerInfo3CheckBox_CheckedChanged(this._userMotorMakerInfo3CheckBox, null);
            }
            else
            {
                // The box is enabled again even though the line above already did so in this
                // branch, and its text is selected for re-entry.
                this._userMotorMakerInfo2.Enabled = true;
                this.SetActiveControl(this._userMotorMakerInfo2);
            }
        }

        /// <summary>
        /// メーカ情報情報3のチェック状態が変わった場合
        /// </summary>
        private void _userMotorMakerInfo3CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Last step of the cascade; unlike the other two handlers, a checked box here moves
            // focus through the tab list rather than calling another handler.
            bool check = this._userMotorMakerInfo3CheckBox.Checked;

            // チェックされている場合は入力不可にする
            this._userMotorMakerInfo3.Enabled = !check;

            if (_isTorqueBarcodeInput && string.IsNullOrEmpty(this._userMotorTorqueBarcode.Text))
            {
                this.SetActiveControl(this._userMotorTorqueBarcode);
            }
            else if (_isMotorBarcodeInput && string.IsNullOrEmpty(this._userMotorBarcode.Text))
            {
                this.SetActiveControl(this._userMotorBarcode);
            }
            else if (check)
            {
                // After maker info 3 the next enabled entry in the tab list is the trigger
                // barcode, because UpdatePanelSize always adds it last.
                this.OnNextControl(this._userMotorMakerInfo3);
            }
            else
            {
                this._userMotorMakerInfo3.Enabled = true;
                this.SetActiveControl(this._userMotorMakerInfo3);
            }
        }

        /// <summary>
        /// フォーカスの初期化
        /// </summary>
        private void InitializeFocus()
        {
            // For Center2014 motors focus goes to the first maker-info field whose box is
            // unchecked, or to the trigger when all three are locked. Every other motor type
            // starts at the first entry of the tab list.
            try
            {
                this.Focus();
                MotorApparatusType mType = this.Manager.MotorApparatus;
                if (mType == MotorApparatusType.Center2014)
                {
                    if (!this._userMotorMakerInfo1CheckBox.Checked)
                    {
                        this.SetActiveControl(this._userMotorMakerInfo1);
                    }
                    else if (!this._userMotorMakerInfo2CheckBox.Checked)
                    {
                        this.SetActiveControl(this._userMotorMakerInfo2);
                    }
                    else if (!this._userMotorMakerInfo3CheckBox.Checked)
                    {
                        this.SetActiveControl(this._userMotorMakerInfo3);
                    }
                    else
                    {
                        this.SetActiveControl(this._userTriggerBarcode);
                    }
                }
                else
                {
                    // After UpdatePanelSize this is the torque barcode when it is shown, else the
                    // motor barcode for Front2014, else maker info 1. Any exception here, such as
                    // an empty list, is caught and ignored.
                    this.SetActiveControl(_lstTabControl[0] as TextBox);
                }
            }
            catch
            {
                // エラー時は何もしない
            }
        }

        /// <summary>
        /// クリアボタンを押された時
        /// </summary>
        private void _clearButton_Click(object sender, EventArgs e)
        {
            // Checked maker-info values survive ClearPanel, so the focus reset that follows starts
            // from the first unlocked field.
            this.ClearPanel();
            this.InitializeFocus();
        }

        #endregion

        #region パブリック メソッド
        /// <summary>
        /// パネル初期化
        /// </summary>
        public void InitializePanel()
        {
            // Without a manager nothing is set up. The order is layout, then values saved in
            // MotorControl, then focus, because the focus choice depends on the tab list and on
            // the restored check boxes.
            if (this.Manager == null)
            {
                return;
            }

            // パネルサイズを更新する
            this.UpdatePanelSize();

            // 診断シートの保持値を読み込む
            this.LoadUserSettingForDiagnosis(false);

            // フォーカスを最初の入力箇所に戻す
            this.InitializeFocus();
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        public void ClosePanel()
        {
            // セッション値の更新（画面を閉じる前に編集）
            this.SaveUserSettingForDiagnosis();

            // Diaglog側に通知
            if (this._Parent != null)
            {
                // The values are stored into MotorControl first so that the parent, notified in
                // Write view mode, sees the latest entries.
                this._Parent.UpdateParam(PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Write);
            }
        }

        /// <summary>
        /// 最終処理
        /// </summary>
        public void Finish()
        {
            // Clearing the flag stops a pending reload from turning into a write when ChangeDevice
            // arrives later.
            _autoReload = false;
        }

        /// <summary>
        /// パネルサイズ更新
        /// </summary>
        public void UpdatePanelSize()
        {
            // Nothing is changed without a manager. The whole control is enabled only while a
            // motor is connected and the application is not showing history or a mismatch.
            if (this.Manager == null)
            {
                return;
            }
            try
            {
                bool enabled = this.Manager.IsConnectMotor;

                // 履歴表示時や不一致時は入力不可にする
                switch (this.Manager.ApplicationMode)
                {
                    case ApplicationMode.History:
                    case ApplicationMode.MismatchApparatus:
                    case ApplicationMode.MismatchApplication:
                        // 選択不可にする
                        enabled = false;
                        break;
                }
                this.Enabled = enabled;

                // ビューモードの変更
                int height = 0;
                // The tab list is rebuilt from scratch on each call, so its order always matches
                // the groups that are visible.
                _lstTabControl.Clear();
                ControlApparatusType cType = this.Manager.ControlApparatus;
                MotorApparatusType mType = this.Manager.MotorApparatus;
                if (mType == MotorApparatusType.Front2014)
                {
                    MotorControl motor = this.Manager.MotorControl;

                    // The torque barcode is asked for only when the rotate-sensor option in
                    // MotorControl is off. The motor barcode is always shown for Front2014, and
                    // both flags also control validation and saving.
                    bool isBarcord = !motor.PLUsrRotateSensorChecked;
                    this._motorTorqueSensorGroupBox.Visible = this._isTorqueBarcodeInput = isBarcord;
                    this._motorSensorGroupBox.Visible = this._isMotorBarcodeInput = true;

                    if (isBarcord)
                    {
                        height = this._motorTorqueSensorGroupBox.Height;
                    }
                    // height sums the visible groups; a hidden torque group adds no height, so the
                    // layout can be centred correctly below.
                    height += this._motorSensorGroupBox.Height;

                    if (isBarcord)
                    {
                        this._lstTabControl.Add(this._userMotorTorqueBarcode);
                    }
                    this._lstTabControl.Add(this._userMotorBarcode);
                }
                else
                {
                    // For every motor type other than Front2014 both barcode groups are hidden and
                    // their flags cleared, so IsValueCheck and SaveUserSettingForDiagnosis ignore
                    // those fields.
                    this._motorTorqueSensorGroupBox.Visible = this._isTorqueBarcodeInput = false;
                    this._motorSensorGroupBox.Visible = this._isMotorBarcodeInput = false;
                }

                {
                    // 2016用メーカー情報
                    this._lstTabControl.Add(this._userMotorMakerInfo1);
                    // The maker-info fields and the trigger are always added last, in that order,
                    // for every motor type; OnNextControl relies on the trigger being final.
                    this._lstTabControl.Add(this._userMotorMakerInfo2);
                    this._lstTabControl.Add(this._userMotorMakerInfo3);

                    // 共通トリガーバーコード
                    this._lstTabControl.Add(this._userTriggerBarcode);
                }

                // 入力部位置更新
                height += this._tableLayoutPanel.Height;
                // The input block is centred vertically in the input panel. With designer sizes,
                // Front2014 with torque gives 42 + 48 + 178 = 268 and top = (299 − 268) / 2 = 15;
                // no barcode groups gives 178 and top = 121 / 2 = 60.
                int top = (this._inputPanel.Height - height) / 2;
                this._LayoutPanel.Location = new System.Drawing.Point(this._LayoutPanel.Location.X, top);
            }
            catch
            {
                // エラー時は何もしない
            }
        }

        #endregion

        #region プライベート メソッド(パネル処理系)

        /// <summary>
        /// 入力値をクリアする
        /// </summary>
        private void ClearPanel()
        {
            // Barcode and trigger boxes are always emptied; a maker-info box keeps its text while
            // its check box is checked, since a checked box marks a fixed value.
            this._userMotorTorqueBarcode.Text = string.Empty;
            this._userMotorBarcode.Text = string.Empty;
            this._userTriggerBarcode.Text = string.Empty;

            if (!this._userMotorMakerInfo1CheckBox.Checked)
            {
                this._userMotorMakerInfo1.Text = string.Empty;
            }
            if (!this._userMotorMakerInfo2CheckBox.Checked)
            {
                this._userMotorMakerInfo2.Text = string.Empty;
            }
            if (!this._userMotorMakerInfo3CheckBox.Checked)
            {
                this._userMotorMakerInfo3.Text = string.Empty;
            }
        }

        /// <summary>
        /// 入力情報のチェック
        /// </summary>
        /// <param name="isUserAction">true:ユーザーアクション(書込ボタン押下)、false:トリガーバーコード入力後</param>
        private bool IsParameterCheck(bool isUserAction)
        {
            // 各種入力値取得
            string tValue = this._userMotorTorqueBarcode.Text;
            // The maker-info values are read here but do not take part in the check below. On
            // failure the whole panel is cleared and focus reset, so the user starts the scan
            // sequence again.
            string mValue = this._userMotorBarcode.Text;
            string tiValue = this._userTriggerBarcode.Text;
            string mi1Value = this._userMotorMakerInfo1.Text;
            string mi2Value = this._userMotorMakerInfo2.Text;
            string mi3Value = this._userMotorMakerInfo3.Text;

            bool ret = IsValueCheck(isUserAction, tValue, mValue, tiValue);
            if (!ret)
            {
                this.ClearPanel();
                this.InitializeFocus();
            }
            return ret;
        }

        /// <summary>
        /// 入力値チェック
        /// </summary>
        /// <param name="isUserAction">true:ユーザーアクション(書込ボタン押下)、false:トリガーバーコード入力後</param>
        private bool IsValueCheck(bool isUserAction, string torqueValue, string motorValue, string triggerValue)
        {
            // 入力値チェック
            if (this._isTorqueBarcodeInput && !BarcodeLinkUtil.IsMotorTorqueBarcodeCheck(this.Manager, torqueValue))
            {// トルクセンサバーコード未入力チェック
                return false;
            }
            // The checks run in this order: torque, motor, trigger, and the first failure returns
            // false. Each barcode is checked only while its group is shown, and the trigger is
            // skipped for the write-button path.
            if (this._isMotorBarcodeInput && !BarcodeLinkUtil.IsMotorPartsBarcodeCheck(this.Manager, motorValue))
            {// モータバーコード未入力チェック
                return false;
            }

            {
                // ユーザーアクション時はトリガーバーコードのチェックを行わない
                if (!isUserAction)
                {
                    // After a trigger scan the scanned text must pass the trigger check, so an
                    // unexpected scan stops the write.
                    if (!BarcodeLinkUtil.IsTriggerBarcodeCheck(this.Manager, triggerValue))
                    {// トリガーバーコード未入力チェック
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 正常に入力値の確認がされた場合、
        /// </summary>
        private void ParameterWrite(WritePhase phase)
        {
            // Edit only asks for a reload; Write raises the actual write. Any other phase does
            // nothing.
            try
            {
                switch (phase)
                {
                    case WritePhase.Edit:
                        // リロード処理を行い、現在のパラメータを確認する。
                        this.OnParameterReload();
                        break;

                    // 処理フェーズを進める
                    case WritePhase.Write:
                        // 書込開始イベントを発行
                        if (this.ActionEvent != null)
                        {
                            //書込開始
                            RequestEventArgs eventArgs = new RequestEventArgs(
                                RequestEventType.PeripheralLengthWriteStart);
                            // The three requests go out in a fixed order: start, write, end.
                            // Handlers take the args by ref, so each may replace them.
                            this.ActionEvent(this, ref eventArgs);

                            //データ処理
                            eventArgs = new RequestEventArgs(
                                RequestEventType.PeripheralLengthWrite,
                                new ResultParameter(
                                    ResultParamType.Success,
                                    PeripheralLengthParameterManager.CreateParameter(this.Manager, true)));
                            // The parameter sent is built from the manager's current state with
                            // the flag true and is always marked Success at this point.
                            this.ActionEvent(this, ref eventArgs);

                            //書込終了
                            eventArgs = new RequestEventArgs(
                                RequestEventType.PeripheralLengthWriteEnd, eventArgs.Data);
                            // The end request carries the Data left in the write args after the
                            // handlers ran, so any result they stored there reaches the parent.
                            this.ActionEvent(this, ref eventArgs);

                            // 親画面側の書込処理を行う
                            if (this._Parent != null)
                            {
                                // The parent runs its own write with the end args and is enabled
                                // again; it was disabled in OnChangeDevice while the timer was
                                // pending.
                                this._Parent.ParameterWrite(ref eventArgs);
                                this._Parent.Enabled = true;
                            }
                        }
                        // 入力値をクリア
                        this.ClearPanel();
                        // フォーカスを最初の入力箇所に戻す
                        this.InitializeFocus();
                        // The panel is cleared and refocused even when no ActionEvent handler is
                        // attached, so the next unit can be scanned.
                        break;
                }
            }
            catch
            {
                // 書き込み時のエラーでは親画面を有効に戻し、入力値をクリアする
                if (phase == WritePhase.Write)
                {
                    // When a write fails, the parent is enabled again and the inputs are cleared.
                    // A failure in the Edit phase is swallowed with no change.
                    if (this._Parent != null)
                    {
                        this._Parent.Enabled = true;
                    }
                    this.ClearPanel();
                    this.InitializeFocus();
                }
            }
        }

        /// <summary>
        /// 周長、バーコード用のパラメータ読み込みを行う
        /// </summary>
        private void OnParameterReload()
        {
            // With no listener nothing happens and _autoReload stays false, so no write follows.
            if (this.ActionEvent != null)
            {
                // 再読込対象の画面を設定し、自動再読み込み中にする
                this.Manager.ReloadMachinePanelType = MachineType.MotorSetting;
                // The flag is set before the reload request is raised, because the ChangeDevice
                // notification it leads to checks this flag to start the delayed write.
                this._autoReload = true;

                RequestEventArgs eventArgs = new RequestEventArgs(RequestEventType.ConnectReload);
                // リロード
                this.ActionEvent(this, ref eventArgs);
            }
        }

        #endregion

        #region プライベート メソッド(診断系)
        /// <summary>
        /// 診断シート保持処理
        /// </summary>
        /// <param name="isPrmLoadMode">true:パラメータファイル読み込み時、false:初期化時</param>
        private void LoadUserSettingForDiagnosis(bool isPrmLoadMode)
        {
            // A temporary settings manager is built over this control with Write mode and disposed
            // at the end of the using block; it is used here only to push the current parameter
            // and FRM file paths.
            try
            {
                // フォームの初期化処理は通るけど、個々のコントロールの初期化がわからないため、
                // ダミーを作って、一時的にパラメータ読み込みを行う。
                using (PeripheralLengthSettingCtrlManager peripheral
                    = new PeripheralLengthSettingCtrlManager(this, PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Write))
                {
                    MotorControl motor = this.Manager.MotorControl;

                    if (!isPrmLoadMode)
                    {
                        // On open, the fields and lock boxes are restored from the values last
                        // saved in MotorControl. Setting Checked can fire the check-box handlers,
                        // which move focus.
                        this._userMotorMakerInfo1.Text = motor.PLUsrMakerInfo1;
                        this._userMotorMakerInfo1CheckBox.Checked = motor.PLUsrMakerInfo1Checked;
                        this._userMotorMakerInfo2.Text = motor.PLUsrMakerInfo2;
                        this._userMotorMakerInfo2CheckBox.Checked = motor.PLUsrMakerInfo2Checked;
                        this._userMotorMakerInfo3.Text = motor.PLUsrMakerInfo3;
                        this._userMotorMakerInfo3CheckBox.Checked = motor.PLUsrMakerInfo3Checked;

                        this._userMotorTorqueBarcode.Text = motor.PLUsrTorqueBarcode;
                        this._userMotorBarcode.Text = motor.PLUsrMotorBarcode;
                    }
                    else
                    {
                        // Before a parameter file is applied, the barcodes are emptied and only
                        // unlocked maker-info boxes are cleared, so locked values survive unless
                        // the file overwrites them.
                        this._userMotorTorqueBarcode.Text = string.Empty;
                        this._userMotorBarcode.Text = string.Empty;

                        if (!this._userMotorMakerInfo1CheckBox.Checked)
                        {
                            this._userMotorMakerInfo1.Text = string.Empty;
                        }

                        if (!this._userMotorMakerInfo2CheckBox.Checked)
                        {
                            this._userMotorMakerInfo2.Text = string.Empty;
                        }

                        if (!this._userMotorMakerInfo3CheckBox.Checked)
                        {
                            this._userMotorMakerInfo3.Text = string.Empty;
                        }
                    }
                    // 切り替わったパラメータファイルのパスは、保持位置にて更新する必要がある
                    peripheral.UpdatePrmFilePath(PeripheralLengthParameterManager.PrmFilePath);
                    // 切り替わったFRMファイルのパスは、保持位置にて更新する必要がある
                    peripheral.UpdateFrmFilePath(PeripheralLengthParameterManager.FrmFilePath);
                }
            }
            catch
            {
                // エラー時は何もしない
            }
        }

        /// <summary>
        /// 診断シート保存処理
        /// </summary>
        private void SaveUserSettingForDiagnosis()
        {
            // In history mode nothing is written back, so displayed history values never overwrite
            // the motor's stored entries.
            try
            {
                // 別経路からも取得できるデータのため保存しない
                if (this.Manager.ApplicationMode == ApplicationMode.History)
                {
                    return;
                }

                MotorControl motor = this.Manager.MotorControl;
                // Maker-info texts and lock states are always saved. Barcodes are saved only while
                // their group is shown, so a hidden field cannot erase a stored value.
                motor.PLUsrMakerInfo1 = this._userMotorMakerInfo1.Text;
                motor.PLUsrMakerInfo1Checked = this._userMotorMakerInfo1CheckBox.Checked;
                motor.PLUsrMakerInfo2 = this._userMotorMakerInfo2.Text;
                motor.PLUsrMakerInfo2Checked = this._userMotorMakerInfo2CheckBox.Checked;
                motor.PLUsrMakerInfo3 = this._userMotorMakerInfo3.Text;
                motor.PLUsrMakerInfo3Checked = this._userMotorMakerInfo3CheckBox.Checked;

                if (_isTorqueBarcodeInput)
                {
                    motor.PLUsrTorqueBarcode = this._userMotorTorqueBarcode.Text;
                }
                if (_isMotorBarcodeInput)
                {
                    motor.PLUsrMotorBarcode = this._userMotorBarcode.Text;
                }
            }
            catch
            {
                // エラー時は何もしない
            }
        }
        #endregion

        #region Interfaceの実装

        /// <summary>
        /// 機能連携イベント取得
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Only these six request types are handled; every other event type is ignored.
            switch (e.EventType)
            {
                case RequestEventType.PeripheralLengthBarcodeWrite:
                    this.OnParameterWriteStart(ref e);
                    break;

                case RequestEventType.ChangeDevice:
                    OnChangeDevice(ref e);
                    break;

                case RequestEventType.Connected:
                    this.OnConnected(ref e);
                    break;

                case RequestEventType.Initialize:
                    this.OnInitialize(ref e);
                    break;

                // 保存ボタンが押されたときは今の編集中値を保存しておく
                case RequestEventType.LogSavePrepare:
                    this.OnLogSavePrepare(ref e);
                    break;

                // ログファイルから読み込んだ時は編集中値をクリアする
                case RequestEventType.LogLoad:
                    this.OnLogLoad(ref e);
                    break;
            }
        }

        /// <summary>
        /// 接続されたイベント時
        /// </summary>
        private void OnConnected(ref RequestEventArgs e)
        {
            // パネルサイズ変更
            this.UpdatePanelSize();
        }

        /// <summary>
        /// 初期化通知時
        /// </summary>
        private void OnInitialize(ref RequestEventArgs e)
        {
            // 初期化
            this.ClearPanel();
        }

        /// <summary>
        /// 診断シート保存準備時
        /// </summary>
        private void OnLogSavePrepare(ref RequestEventArgs e)
        {
            // Stores the values being edited so that they are included when the diagnosis sheet is
            // saved.
            this.SaveUserSettingForDiagnosis();
        }

        /// <summary>
        ///  診断シートが読み込まれた時
        /// </summary>
        private void OnLogLoad(ref RequestEventArgs e)
        {
            // A loaded log replaces the current data, so the entries are cleared; locked
            // maker-info values are kept.
            this.ClearPanel();
        }

        /// <summary>
        /// 作業中装置を入れ替えした時
        /// </summary>
        private void OnChangeDevice(ref RequestEventArgs e)
        {
            // Every device change resets focus. Only a change that follows this control's own
            // reload request leads to a write.
            try
            {
                //  入替時はフォーカスを最初の入力箇所に戻す
                this.InitializeFocus();

                // 自動再読み込み後の場合は書込を行う
                if (_autoReload)
                {
                    // The flag is cleared first, so a second ChangeDevice cannot start another
                    // write.
                    this._autoReload = false;
                    if (this._Parent != null)
                    {
                        // The parent stays disabled while the write is pending; ParameterWrite
                        // enables it again on success and on failure.
                        this._Parent.Enabled = false;
                    }
                    // タイマーで間を取ってから書込を行う
                    Timer timer = new Timer();
                    // A Windows Forms timer, so the tick runs on the UI thread about 350 ms later.
                    timer.Interval = 350;
                    timer.Tick += (se, ev) =>
                    {
                        // Stopping the timer first makes the write run only once per reload.
                        timer.Stop();
                        this.ParameterWrite(WritePhase.Write);
                    };
                    timer.Start();
                }
            }
            catch
            {
                // エラー時は何もしない
            }
        }

        /// <summary>
        /// パラメータ書込開始
        /// </summary>
        private void OnParameterWriteStart(ref RequestEventArgs e)
        {
            // パラメータチェック処理
            bool ret = this.IsParameterCheck(true);
            // The write-button path skips the trigger check but still needs valid barcodes; a
            // failure has already cleared the panel.
            if (!ret)
                return;

            // 確認ダイアログ表示
            Lorvolin.Framework.View.Resource.Interface.Notice.IMainString message = ResourceFactory.GetNoticeStringManager().CreateMain();
            string question = message.PeripheralLengthWriteQuestion;

            // 書込確認ダイアログ出力
            DialogResult result = MessageUtil.Show(question, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result != DialogResult.Yes)
            {
                // Declining marks the request as cancelled for the sender; the inputs are left as
                // they are.
                e.Data = new ResultParameter(ResultParamType.Cancel);
                return;
            }

            // パラメータ書込処理
            this.ParameterWrite(WritePhase.Edit);
        }

        /// <summary>
        /// error文言を作成する。
        /// </summary>
        private string CreateErrorMessage(ResultParameter parameter)
        {
            // VerifyError maps to the verify message; every other result type maps to the
            // communication error text.
            Lorvolin.Framework.View.Resource.Interface.Notice.IMainString message = ResourceFactory.GetNoticeStringManager().CreateMain();

            string mess = string.Empty;
            if (parameter.Parameter == ResultParamType.VerifyError)
            {
                mess = message.VerifyError;
            }
            else
            {
                mess = message.CommuniationError;
            }
            return mess;
        }

        /// <summary>
        /// パラメータファイル読込
        /// </summary>
        private void PrmFileLoad(string path, bool isErrorMsg = true)
        {
            // With no listener no file is read. The load request carries the path, and a handler
            // is expected to put the result into Data.
            if (this.ActionEvent == null)
            {
                return;
            }
            RequestEventArgs eventArgs = new RequestEventArgs(RequestEventType.PeripheralLengthFileLoad, path);
            // After the handlers run, the result is applied to this panel and the parent, passing
            // isErrorMsg through.
            this.ActionEvent(this, ref eventArgs);

            // イベント毎の処理
            this.OnPrmFileLoad(ref eventArgs, isErrorMsg);

            // ファイル読み込み終了通知
            eventArgs = new RequestEventArgs(RequestEventType.PeripheralLengthFileLoadEnd);
            // The end notice is sent even when the result was cancelled, failed or rejected by the
            // parent.
            this.ActionEvent(this, ref eventArgs);
        }

        /// <summary>
        /// パラメータファイル読込時
        /// </summary>
        private void OnPrmFileLoad(ref RequestEventArgs e, bool isErrorMsg = true)
        {
            // Without a parent the result cannot be applied and is ignored, and the end notice is
            // still sent by the caller.
            if (this._Parent == null)
            {
                return;
            }

            try
            {
                ResultParameter parameter = e.Data as ResultParameter;
                // A missing result or a cancel stops the load with no message.
                if (parameter == null || parameter.Parameter == ResultParamType.Cancel)
                {
                    return;
                }

                // A value that is not a parameter object is treated as a failure. A non-null value
                // is shown as a detail line by casting it to a string; that cast is inside the try
                // block.
                PeripheralLengthParameter prmParameter = parameter.Value as PeripheralLengthParameter;
                if (prmParameter == null)
                {


                    // メッセージの作成
                    List<string> lstMessage = new List<string>();
                    if (parameter.Value != null)
                    {
                        lstMessage.Add((string)parameter.Value);
                    }

                    Lorvolin.Framework.View.Resource.Interface.Notice.IMainString message = ResourceFactory.GetNoticeStringManager().CreateMain();
                    string mess = message.PeripheralLengthSettingFileReadFail;
                    // The read-failure message is shown with the detail list when there is one,
                    // otherwise with a plain OK button.
                    if (lstMessage.Count > 0)
                    {
                        MessageUtil.Show(mess, lstMessage, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageUtil.Show(mess, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                // If the parent rejects the parameters, this panel is left unchanged.
                if (!this._Parent.PrmFileLoad(prmParameter, isErrorMsg))
                {
                    return;
                }

                // パネルサイズ更新
                this.UpdatePanelSize();

                // 入力値を初期化する
                this.LoadUserSettingForDiagnosis(true);

                // 取り込んだ値を入力
                this._userMotorTorqueBarcode.Text = prmParameter.TorqueBarcode;
                this._userMotorBarcode.Text = prmParameter.MotorBarcode;

                // Layout and clearing run before the file values are written, so the torque field
                // is filled even when its group is hidden. Each Checked assignment that changes a
                // box runs that box's handler, which enables or disables the field and moves
                // focus.
                this._userMotorMakerInfo1.Text = prmParameter.MakerInfo1;
                this._userMotorMakerInfo1CheckBox.Checked = prmParameter.IsMakerInfo1;
                this._userMotorMakerInfo2.Text = prmParameter.MakerInfo2;
                this._userMotorMakerInfo2CheckBox.Checked = prmParameter.IsMakerInfo2;
                this._userMotorMakerInfo3.Text = prmParameter.MakerInfo3;
                this._userMotorMakerInfo3CheckBox.Checked = prmParameter.IsMakerInfo3;

                // Focus is set once more at the end so that the file values decide the final
                // starting field, overriding the handler moves above.
                this.InitializeFocus();
            }
            catch
            {
                // エラー時は何もしない
            }
        }
        #endregion

        #region コンポーネント

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Layout: _LayoutPanel stacks the torque group, the motor group and this table from top to
        /// bottom inside _inputPanel. UpdatePanelSize hides groups and moves _LayoutPanel to centre
        /// what remains.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
        private System.Windows.Forms.Label _labelMotorMakerInfo3;
        private System.Windows.Forms.Label _labelMotorMakerInfo2;
        private System.Windows.Forms.Label _labelMotorMakerInfo1;
        private FocusTextBox _userMotorMakerInfo3;
        private FocusTextBox _userMotorMakerInfo2;
        private FocusTextBox _userMotorMakerInfo1;
        private System.Windows.Forms.CheckBox _userMotorMakerInfo3CheckBox;
        private System.Windows.Forms.CheckBox _userMotorMakerInfo2CheckBox;
        private System.Windows.Forms.CheckBox _userMotorMakerInfo1CheckBox;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanel;
        private System.Windows.Forms.Label _fileLabel;
        private System.Windows.Forms.Label _fileNameLabel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label _frmFileLabel;
        private System.Windows.Forms.Label _frmFileNameLabel;
        private System.Windows.Forms.Label _labelTriggerBarcode;
        private FocusTextBox _userTriggerBarcode;
        private System.Windows.Forms.Label _titleLabel;
        private System.Windows.Forms.Panel _inputPanel;
        /// <summary>
        /// Both barcode groups are TableLayoutPanels whose Visible flag is set by UpdatePanelSize;
        /// a hidden group takes no space in the top-down flow.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel _motorTorqueSensorGroupBox;
        private FocusTextBox _userMotorTorqueBarcode;
        private System.Windows.Forms.Label _labelMotorTorqueBarcode;
        private System.Windows.Forms.TableLayoutPanel _motorSensorGroupBox;
        private FocusTextBox _userMotorBarcode;
        private System.Windows.Forms.Label _labelMotorBarcode;
        private System.Windows.Forms.FlowLayoutPanel _LayoutPanel;
        private System.Windows.Forms.Button _clearButton;
        private System.Windows.Forms.Panel panel1;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing is true, then lets the base class
            // dispose the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._userMotorMakerInfo3CheckBox = new System.Windows.Forms.CheckBox();
            this._userMotorMakerInfo2CheckBox = new System.Windows.Forms.CheckBox();
            this._labelMotorMakerInfo3 = new System.Windows.Forms.Label();
            this._labelMotorMakerInfo2 = new System.Windows.Forms.Label();
            this._labelMotorMakerInfo1 = new System.Windows.Forms.Label();
            this._userMotorMakerInfo1CheckBox = new System.Windows.Forms.CheckBox();
            this._labelTriggerBarcode = new System.Windows.Forms.Label();
            this._flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._fileLabel = new System.Windows.Forms.Label();
            this._fileNameLabel = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this._frmFileLabel = new System.Windows.Forms.Label();
            this._frmFileNameLabel = new System.Windows.Forms.Label();
            this._titleLabel = new System.Windows.Forms.Label();
            this._inputPanel = new System.Windows.Forms.Panel();
            this._LayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._motorTorqueSensorGroupBox = new System.Windows.Forms.TableLayoutPanel();
            this._labelMotorTorqueBarcode = new System.Windows.Forms.Label();
            this._motorSensorGroupBox = new System.Windows.Forms.TableLayoutPanel();
            this._labelMotorBarcode = new System.Windows.Forms.Label();
            this._clearButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this._userMotorTorqueBarcode = new FocusTextBox();
            this._userMotorBarcode = new FocusTextBox();
            this._userMotorMakerInfo3 = new FocusTextBox();
            this._userMotorMakerInfo2 = new FocusTextBox();
            this._userMotorMakerInfo1 = new FocusTextBox();
            this._userTriggerBarcode = new FocusTextBox();
            this._tableLayoutPanel.SuspendLayout();
            this._flowLayoutPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this._inputPanel.SuspendLayout();
            this._LayoutPanel.SuspendLayout();
            this._motorTorqueSensorGroupBox.SuspendLayout();
            this._motorSensorGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel.ColumnCount = 3;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tableLayoutPanel.Controls.Add(this._userMotorMakerInfo3CheckBox, 2, 2);
            this._tableLayoutPanel.Controls.Add(this._userMotorMakerInfo2CheckBox, 2, 1);
            this._tableLayoutPanel.Controls.Add(this._userMotorMakerInfo3, 1, 2);
            this._tableLayoutPanel.Controls.Add(this._userMotorMakerInfo2, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._labelMotorMakerInfo3, 0, 2);
            this._tableLayoutPanel.Controls.Add(this._labelMotorMakerInfo2, 0, 1);
            this._tableLayoutPanel.Controls.Add(this._labelMotorMakerInfo1, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._userMotorMakerInfo1, 1, 0);
            this._tableLayoutPanel.Controls.Add(this._userMotorMakerInfo1CheckBox, 2, 0);
            this._tableLayoutPanel.Controls.Add(this._labelTriggerBarcode, 0, 3);
            this._tableLayoutPanel.Controls.Add(this._userTriggerBarcode, 1, 3);
            this._tableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel.Location = new System.Drawing.Point(3, 105);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 5;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(665, 178);
            this._tableLayoutPanel.TabIndex = 3;
            // 
            // _userMotorMakerInfo3CheckBox
            // 
            this._userMotorMakerInfo3CheckBox.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._userMotorMakerInfo3CheckBox.Location = new System.Drawing.Point(646, 84);
            this._userMotorMakerInfo3CheckBox.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this._userMotorMakerInfo3CheckBox.Name = "_userMotorMakerInfo3CheckBox";
            this._userMotorMakerInfo3CheckBox.Size = new System.Drawing.Size(19, 24);
            this._userMotorMakerInfo3CheckBox.TabIndex = 8;
            this._userMotorMakerInfo3CheckBox.UseVisualStyleBackColor = true;
            this._userMotorMakerInfo3CheckBox.CheckedChanged += new System.EventHandler(this._userMotorMakerInfo3CheckBox_CheckedChanged);
            // 
            // _userMotorMakerInfo2CheckBox
            // 
            this._userMotorMakerInfo2CheckBox.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._userMotorMakerInfo2CheckBox.Location = new System.Drawing.Point(646, 42);
            this._userMotorMakerInfo2CheckBox.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this._userMotorMakerInfo2CheckBox.Name = "_userMotorMakerInfo2CheckBox";
            this._userMotorMakerInfo2CheckBox.Size = new System.Drawing.Size(19, 24);
            this._userMotorMakerInfo2CheckBox.TabIndex = 5;
            this._userMotorMakerInfo2CheckBox.UseVisualStyleBackColor = true;
            this._userMotorMakerInfo2CheckBox.CheckedChanged += new System.EventHandler(this._userMotorMakerInfo2CheckBox_CheckedChanged);
            // 
            // _labelMotorMakerInfo3
            // 
            this._labelMotorMakerInfo3.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._labelMotorMakerInfo3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorMakerInfo3.Location = new System.Drawing.Point(3, 84);
            this._labelMotorMakerInfo3.Name = "_labelMotorMakerInfo3";
            this._labelMotorMakerInfo3.Size = new System.Drawing.Size(364, 36);
            this._labelMotorMakerInfo3.TabIndex = 6;
            this._labelMotorMakerInfo3.Text = "★メーカ情報３";
            // 
            // _labelMotorMakerInfo2
            // 
            this._labelMotorMakerInfo2.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._labelMotorMakerInfo2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorMakerInfo2.Location = new System.Drawing.Point(3, 42);
            this._labelMotorMakerInfo2.Name = "_labelMotorMakerInfo2";
            this._labelMotorMakerInfo2.Size = new System.Drawing.Size(364, 36);
            this._labelMotorMakerInfo2.TabIndex = 3;
            this._labelMotorMakerInfo2.Text = "★メーカ情報２";
            // 
            // _labelMotorMakerInfo1
            // 
            this._labelMotorMakerInfo1.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._labelMotorMakerInfo1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorMakerInfo1.Location = new System.Drawing.Point(3, 0);
            this._labelMotorMakerInfo1.Name = "_labelMotorMakerInfo1";
            this._labelMotorMakerInfo1.Size = new System.Drawing.Size(364, 36);
            this._labelMotorMakerInfo1.TabIndex = 0;
            this._labelMotorMakerInfo1.Text = "★メーカ情報１";
            // 
            // _userMotorMakerInfo1CheckBox
            // 
            this._userMotorMakerInfo1CheckBox.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._userMotorMakerInfo1CheckBox.Location = new System.Drawing.Point(646, 0);
            this._userMotorMakerInfo1CheckBox.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this._userMotorMakerInfo1CheckBox.Name = "_userMotorMakerInfo1CheckBox";
            this._userMotorMakerInfo1CheckBox.Size = new System.Drawing.Size(19, 24);
            this._userMotorMakerInfo1CheckBox.TabIndex = 2;
            this._userMotorMakerInfo1CheckBox.UseVisualStyleBackColor = true;
            this._userMotorMakerInfo1CheckBox.CheckedChanged += new System.EventHandler(this._userMotorMakerInfo1CheckBox_CheckedChanged);
            // 
            // _labelTriggerBarcode
            // 
            this._labelTriggerBarcode.BackColor = System.Drawing.Color.Transparent;
            this._labelTriggerBarcode.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._labelTriggerBarcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelTriggerBarcode.Location = new System.Drawing.Point(3, 134);
            this._labelTriggerBarcode.Name = "_labelTriggerBarcode";
            this._labelTriggerBarcode.Size = new System.Drawing.Size(364, 36);
            this._labelTriggerBarcode.TabIndex = 9;
            this._labelTriggerBarcode.Text = "★トリガーバーコード";
            // 
            // _flowLayoutPanel
            // 
            this._flowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._flowLayoutPanel.BackColor = System.Drawing.Color.White;
            this._flowLayoutPanel.Controls.Add(this._fileLabel);
            this._flowLayoutPanel.Controls.Add(this._fileNameLabel);
            this._flowLayoutPanel.Location = new System.Drawing.Point(0, 375);
            this._flowLayoutPanel.Name = "_flowLayoutPanel";
            this._flowLayoutPanel.Size = new System.Drawing.Size(428, 31);
            this._flowLayoutPanel.TabIndex = 6;
            this._flowLayoutPanel.WrapContents = false;
            // 
            // _fileLabel
            // 
            this._fileLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._fileLabel.AutoSize = true;
            this._fileLabel.Location = new System.Drawing.Point(8, 5);
            this._fileLabel.Margin = new System.Windows.Forms.Padding(8, 5, 3, 0);
            this._fileLabel.Name = "_fileLabel";
            this._fileLabel.Size = new System.Drawing.Size(51, 12);
            this._fileLabel.TabIndex = 0;
            this._fileLabel.Text = "ファイル名";
            // 
            // _fileNameLabel
            // 
            this._fileNameLabel.AllowDrop = true;
            this._fileNameLabel.Location = new System.Drawing.Point(72, 6);
            this._fileNameLabel.Margin = new System.Windows.Forms.Padding(10, 6, 0, 0);
            this._fileNameLabel.Name = "_fileNameLabel";
            this._fileNameLabel.Size = new System.Drawing.Size(356, 24);
            this._fileNameLabel.TabIndex = 1;
            this._fileNameLabel.Text = "-";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this._frmFileLabel);
            this.flowLayoutPanel1.Controls.Add(this._frmFileNameLabel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(423, 375);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(459, 31);
            this.flowLayoutPanel1.TabIndex = 7;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // _frmFileLabel
            // 
            this._frmFileLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._frmFileLabel.AutoSize = true;
            this._frmFileLabel.Location = new System.Drawing.Point(3, 5);
            this._frmFileLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this._frmFileLabel.Name = "_frmFileLabel";
            this._frmFileLabel.Size = new System.Drawing.Size(75, 12);
            this._frmFileLabel.TabIndex = 0;
            this._frmFileLabel.Text = "FRMファイル名";
            // 
            // _frmFileNameLabel
            // 
            this._frmFileNameLabel.AllowDrop = true;
            this._frmFileNameLabel.Location = new System.Drawing.Point(91, 6);
            this._frmFileNameLabel.Margin = new System.Windows.Forms.Padding(10, 6, 0, 0);
            this._frmFileNameLabel.Name = "_frmFileNameLabel";
            this._frmFileNameLabel.Size = new System.Drawing.Size(359, 25);
            this._frmFileNameLabel.TabIndex = 1;
            this._frmFileNameLabel.Text = "-";
            // 
            // _titleLabel
            // 
            this._titleLabel.BackColor = System.Drawing.Color.Transparent;
            this._titleLabel.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this._titleLabel.Location = new System.Drawing.Point(104, 7);
            this._titleLabel.Name = "_titleLabel";
            this._titleLabel.Size = new System.Drawing.Size(675, 58);
            this._titleLabel.TabIndex = 0;
            this._titleLabel.Text = "★バーコードを入力してください";
            this._titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _inputPanel
            // 
            this._inputPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._inputPanel.BackColor = System.Drawing.Color.OldLace;
            this._inputPanel.Controls.Add(this._LayoutPanel);
            this._inputPanel.Location = new System.Drawing.Point(92, 68);
            this._inputPanel.Name = "_inputPanel";
            this._inputPanel.Size = new System.Drawing.Size(690, 299);
            this._inputPanel.TabIndex = 1;
            // 
            // _LayoutPanel
            // 
            this._LayoutPanel.Controls.Add(this._motorTorqueSensorGroupBox);
            this._LayoutPanel.Controls.Add(this._motorSensorGroupBox);
            this._LayoutPanel.Controls.Add(this._tableLayoutPanel);
            this._LayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this._LayoutPanel.Location = new System.Drawing.Point(8, 6);
            this._LayoutPanel.Name = "_LayoutPanel";
            this._LayoutPanel.Size = new System.Drawing.Size(670, 288);
            this._LayoutPanel.TabIndex = 0;
            this._LayoutPanel.WrapContents = false;
            // 
            // _motorTorqueSensorGroupBox
            // 
            this._motorTorqueSensorGroupBox.BackColor = System.Drawing.Color.Transparent;
            this._motorTorqueSensorGroupBox.ColumnCount = 3;
            this._motorTorqueSensorGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._motorTorqueSensorGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this._motorTorqueSensorGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._motorTorqueSensorGroupBox.Controls.Add(this._userMotorTorqueBarcode, 1, 0);
            this._motorTorqueSensorGroupBox.Controls.Add(this._labelMotorTorqueBarcode, 0, 0);
            this._motorTorqueSensorGroupBox.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._motorTorqueSensorGroupBox.Location = new System.Drawing.Point(3, 3);
            this._motorTorqueSensorGroupBox.Name = "_motorTorqueSensorGroupBox";
            this._motorTorqueSensorGroupBox.RowCount = 2;
            this._motorTorqueSensorGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._motorTorqueSensorGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._motorTorqueSensorGroupBox.Size = new System.Drawing.Size(665, 42);
            this._motorTorqueSensorGroupBox.TabIndex = 0;
            // 
            // _labelMotorTorqueBarcode
            // 
            this._labelMotorTorqueBarcode.BackColor = System.Drawing.Color.Transparent;
            this._labelMotorTorqueBarcode.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._labelMotorTorqueBarcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorTorqueBarcode.Location = new System.Drawing.Point(3, 0);
            this._labelMotorTorqueBarcode.Name = "_labelMotorTorqueBarcode";
            this._labelMotorTorqueBarcode.Size = new System.Drawing.Size(364, 36);
            this._labelMotorTorqueBarcode.TabIndex = 0;
            this._labelMotorTorqueBarcode.Text = "★トルクセンサバーコード";
            // 
            // _motorSensorGroupBox
            // 
            this._motorSensorGroupBox.BackColor = System.Drawing.Color.Transparent;
            this._motorSensorGroupBox.ColumnCount = 3;
            this._motorSensorGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._motorSensorGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this._motorSensorGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._motorSensorGroupBox.Controls.Add(this._userMotorBarcode, 1, 0);
            this._motorSensorGroupBox.Controls.Add(this._labelMotorBarcode, 0, 0);
            this._motorSensorGroupBox.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._motorSensorGroupBox.Location = new System.Drawing.Point(3, 51);
            this._motorSensorGroupBox.Name = "_motorSensorGroupBox";
            this._motorSensorGroupBox.RowCount = 2;
            this._motorSensorGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._motorSensorGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._motorSensorGroupBox.Size = new System.Drawing.Size(665, 48);
            this._motorSensorGroupBox.TabIndex = 1;
            // 
            // _labelMotorBarcode
            // 
            this._labelMotorBarcode.BackColor = System.Drawing.Color.Transparent;
            this._labelMotorBarcode.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._labelMotorBarcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorBarcode.Location = new System.Drawing.Point(3, 0);
            this._labelMotorBarcode.Name = "_labelMotorBarcode";
            this._labelMotorBarcode.Size = new System.Drawing.Size(364, 36);
            this._labelMotorBarcode.TabIndex = 0;
            this._labelMotorBarcode.Text = "★モータバーコード";
            // 
            // _clearButton
            // 
            this._clearButton.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this._clearButton.Location = new System.Drawing.Point(785, 69);
            this._clearButton.Name = "_clearButton";
            this._clearButton.Size = new System.Drawing.Size(90, 50);
            this._clearButton.TabIndex = 8;
            this._clearButton.Text = "★クリア";
            this._clearButton.UseVisualStyleBackColor = true;
            this._clearButton.Click += new System.EventHandler(this._clearButton_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.Controls.Add(this._clearButton);
            this.panel1.Controls.Add(this._titleLabel);
            this.panel1.Controls.Add(this._inputPanel);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(882, 372);
            this.panel1.TabIndex = 9;
            // 
            // _userMotorTorqueBarcode
            // 
            this._userMotorTorqueBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorTorqueBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userMotorTorqueBarcode.FocusColor = System.Drawing.Color.Pink;
            this._userMotorTorqueBarcode.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._userMotorTorqueBarcode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userMotorTorqueBarcode.InputLength = 0;
            this._userMotorTorqueBarcode.Interval = 300;
            this._userMotorTorqueBarcode.IsEnterEvent = false;
            this._userMotorTorqueBarcode.Location = new System.Drawing.Point(370, 0);
            this._userMotorTorqueBarcode.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorTorqueBarcode.MaxLength = 22;
            this._userMotorTorqueBarcode.Name = "_userMotorTorqueBarcode";
            this._userMotorTorqueBarcode.Size = new System.Drawing.Size(270, 29);
            this._userMotorTorqueBarcode.TabIndex = 1;
            this._userMotorTorqueBarcode.Text = "0123456789012345678901";
            this._userMotorTorqueBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _userMotorBarcode
            // 
            this._userMotorBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userMotorBarcode.FocusColor = System.Drawing.Color.Pink;
            this._userMotorBarcode.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._userMotorBarcode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userMotorBarcode.InputLength = 0;
            this._userMotorBarcode.Interval = 300;
            this._userMotorBarcode.IsEnterEvent = false;
            this._userMotorBarcode.Location = new System.Drawing.Point(370, 0);
            this._userMotorBarcode.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorBarcode.MaxLength = 15;
            this._userMotorBarcode.Name = "_userMotorBarcode";
            this._userMotorBarcode.Size = new System.Drawing.Size(270, 29);
            this._userMotorBarcode.TabIndex = 1;
            this._userMotorBarcode.Text = "012345678901234";
            this._userMotorBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _userMotorMakerInfo3
            // 
            this._userMotorMakerInfo3.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorMakerInfo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userMotorMakerInfo3.FocusColor = System.Drawing.Color.Pink;
            this._userMotorMakerInfo3.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._userMotorMakerInfo3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userMotorMakerInfo3.InputLength = 0;
            this._userMotorMakerInfo3.Interval = 300;
            this._userMotorMakerInfo3.IsEnterEvent = false;
            this._userMotorMakerInfo3.Location = new System.Drawing.Point(370, 84);
            this._userMotorMakerInfo3.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorMakerInfo3.MaxLength = 20;
            this._userMotorMakerInfo3.Name = "_userMotorMakerInfo3";
            this._userMotorMakerInfo3.Size = new System.Drawing.Size(270, 29);
            this._userMotorMakerInfo3.TabIndex = 7;
            this._userMotorMakerInfo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _userMotorMakerInfo2
            // 
            this._userMotorMakerInfo2.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorMakerInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userMotorMakerInfo2.FocusColor = System.Drawing.Color.Pink;
            this._userMotorMakerInfo2.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._userMotorMakerInfo2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userMotorMakerInfo2.InputLength = 0;
            this._userMotorMakerInfo2.Interval = 300;
            this._userMotorMakerInfo2.IsEnterEvent = false;
            this._userMotorMakerInfo2.Location = new System.Drawing.Point(370, 42);
            this._userMotorMakerInfo2.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorMakerInfo2.MaxLength = 20;
            this._userMotorMakerInfo2.Name = "_userMotorMakerInfo2";
            this._userMotorMakerInfo2.Size = new System.Drawing.Size(270, 29);
            this._userMotorMakerInfo2.TabIndex = 4;
            this._userMotorMakerInfo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _userMotorMakerInfo1
            // 
            this._userMotorMakerInfo1.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorMakerInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userMotorMakerInfo1.FocusColor = System.Drawing.Color.Pink;
            this._userMotorMakerInfo1.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._userMotorMakerInfo1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userMotorMakerInfo1.InputLength = 0;
            this._userMotorMakerInfo1.Interval = 300;
            this._userMotorMakerInfo1.IsEnterEvent = false;
            this._userMotorMakerInfo1.Location = new System.Drawing.Point(370, 0);
            this._userMotorMakerInfo1.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorMakerInfo1.MaxLength = 20;
            this._userMotorMakerInfo1.Name = "_userMotorMakerInfo1";
            this._userMotorMakerInfo1.Size = new System.Drawing.Size(270, 29);
            this._userMotorMakerInfo1.TabIndex = 1;
            this._userMotorMakerInfo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _userTriggerBarcode
            // 
            this._userTriggerBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._userTriggerBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userTriggerBarcode.FocusColor = System.Drawing.Color.Pink;
            this._userTriggerBarcode.Font = new System.Drawing.Font("MS UI Gothic", 16F);
            this._userTriggerBarcode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userTriggerBarcode.InputLength = 0;
            this._userTriggerBarcode.Interval = 300;
            this._userTriggerBarcode.IsEnterEvent = false;
            this._userTriggerBarcode.Location = new System.Drawing.Point(370, 134);
            this._userTriggerBarcode.Margin = new System.Windows.Forms.Padding(0);
            this._userTriggerBarcode.MaxLength = 11;
            this._userTriggerBarcode.Name = "_userTriggerBarcode";
            this._userTriggerBarcode.Size = new System.Drawing.Size(270, 29);
            this._userTriggerBarcode.TabIndex = 10;
            this._userTriggerBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // RepeatWritePeripheralLength
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this._flowLayoutPanel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RepeatWritePeripheralLength";
            this.Size = new System.Drawing.Size(882, 405);
            this.Load += new System.EventHandler(this.PeripheralLength_Load);
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            this._flowLayoutPanel.ResumeLayout(false);
            this._flowLayoutPanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this._inputPanel.ResumeLayout(false);
            this._LayoutPanel.ResumeLayout(false);
            this._motorTorqueSensorGroupBox.ResumeLayout(false);
            this._motorTorqueSensorGroupBox.PerformLayout();
            this._motorSensorGroupBox.ResumeLayout(false);
            this._motorSensorGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
