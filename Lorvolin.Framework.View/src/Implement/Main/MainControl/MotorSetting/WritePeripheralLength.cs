/*
 * Runs a WinForms panel where the user enters and writes peripheral-length settings for a drive
 * unit and its control unit: wheel perimeter, gears, light and display options, maker information
 * and part barcodes. The host sends commands through UpdateFunction, which passes each
 * RequestEventType to its handler. Prepare-type events can be cancelled by ShowWarning, and write,
 * save and load results come back in e.Data as a ResultParameter. Screen values are copied into
 * Manager.MotorControl and Manager.ConnectionControl by SaveUserSettingForDiagnosis and read back
 * by LoadUserSettingForDiagnosis, and the file paths are also mirrored in static members of
 * PeripheralLengthParameterManager. CtrlManager is created only in the Load handler, and
 * _lstTabControl, the order in which finished barcode scans move focus, is rebuilt on every
 * UpdatePanelSize call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 初期設定パネル
    /// </summary>
    public partial class WritePeripheralLength : UserControl
        , IWritePeripheralLength
    {
        #region <フィールド>
        /// <summary>親のパネル</summary>
        private MotorCustomPeripheralLength _Parent;

        #region <モータ独自パラメータ機能> Ver3.2.0対応
        /// <summary>モータ独自パラメータ機能</summary>
        private MotorParameterFunction _function;
        #endregion

        /// <summary>画面表示時パラメータ取得かどうか</summary>
        private bool _isFirstLoadParameter;

        /// <summary>バーコード連携設定情報</summary>
        private BarcodeSettingFileInfo _barcodeSettingInfo;
        #endregion

        /// <summary>
        /// アクションイベント
        /// </summary>
        public RequestEventHandler ActionEvent
        {
            // Delegate through which the panel raises its own requests, such as the prm file load
            // in PrmFileLoad(string); when it is null, those requests are skipped.
            get;
            set;
        }

        /// <summary>
        /// 機能管理クラス
        /// </summary>
        public FunctionManager Manager
        {
            // Gives access to connection state, operation mode, device types and the MotorControl
            // and ConnectionControl stores; UpdatePanelSize and InitializePanel return early when
            // it is null, but the other handlers use it without a check.
            get;
            set;
        }

        /// <summary>
        /// PLパラメータ設定にかかる情報を管理するクラス
        /// </summary>
        public PeripheralLengthSettingCtrlManager CtrlManager { get; private set; }

        /// <summary>
        /// コントロール情報
        /// </summary>
        private List<Control> _lstTabControl;

        #region <インストーラ対応> Ver3.3.0対応
        /// <summary>
        /// Clock value from the last prm file loaded through PrmFileLoad; it stays null until such
        /// a load and is passed to CtrlManager.IsClockVisible to decide whether the time row is
        /// shown.
        /// </summary>
        private DateTime? _prmFileClockTime = null;
        #endregion

        #region <コンストラクタ>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WritePeripheralLength(MotorCustomPeripheralLength parent, FunctionManager manager, BarcodeSettingFileInfo barcodeInfo, bool isLoadParameter = true)
        {
            // Parent panel whose UpdatePanelMode is called after a prm file is saved or loaded; a
            // null parent is allowed and is simply skipped.
            _Parent = parent;
            Manager = manager;
            // Stays empty until UpdatePanelSize fills it, so finished barcode scans cannot move
            // focus before the first layout pass.
            _lstTabControl = new List<Control>();
            // Settings passed to CheckBarcodeLinkFile when a maker info 1 scan completes.
            _barcodeSettingInfo = barcodeInfo;

            // The flag is the inverse of the argument. Passing isLoadParameter false marks the
            // values as already loaded, so UpdateUserParameter never copies the connected unit's
            // settings into the controls. With the default true, the first call made while a unit
            // is connected does that copy once.
            _isFirstLoadParameter = !isLoadParameter;
            // The controls are created after the fields are set. CtrlManager is still null at this
            // point; it is only created when the Load event runs InitializeResource.
            InitializeComponent();
        }
        #endregion

        #region <ボタン制御>
        /// <summary>
        /// 画面の読み込み
        /// </summary>
        private void PeripheralLength_Load(object sender, EventArgs e)
        {
            // Any exception in the steps below is swallowed, so the remaining setup for that load
            // is skipped and no message is shown.
            try
            {
                // Must run first, because it creates the CtrlManager that every later step in this
                // method uses.
                InitializeResource(); // 画面の共通部品のセットアップ

                #region <バーコード連携のバーコードタイプ>
                // バーコード設定ファイルを確認
                BarcodeLinkUtil.GetTriggerBarcode(Manager);
                #endregion

                // バーコードタイマ設定値
                int timerInterval = BarcodeLinkUtil.GetBarcodeIntervalTime(Manager);

                // Only the two motor application types get the extra MotorParameterFunction; for
                // any other type _function stays null and UpdateFunction forwards nothing.
                switch (Manager.ApplicationType)
                {
                    case ApplicationType.MotorParameter:
                    case ApplicationType.MotorPeripheralLength:
                        // モータ独自パラメータ
                        _function = new MotorParameterFunction();
                        break;
                    default:
                        break;
                }

                // Sets up ranges and item lists before InitDefaultValue below applies the default
                // values from Manager.
                CtrlManager.InitCtrlRange();
                CtrlManager.InitCtrlItems();
                // Both file paths start empty on every load; a later prm load or
                // LoadUserSettingForDiagnosis replaces them.
                CtrlManager.UpdatePrmFilePath(string.Empty);
                CtrlManager.UpdateFrmFilePath(string.Empty);
                CtrlManager.InitDefaultValue(Manager);

                #region <モータトルクセンサ>
                {
                    // Each barcode box gets a BaseTagClass tag, the shared timer interval and an
                    // expected input length, and its LengthEvent is wired to _userPasteEvent.
                    _userMotorTorqueBarcode.Tag = new BaseTagClass(false);
                    _userMotorTorqueBarcode.Interval = timerInterval;
                    // Equal to the MaxLength of 22 set on this box in InitializeComponent.
                    _userMotorTorqueBarcode.InputLength = 22;
                    _userMotorTorqueBarcode.LengthEvent += _userPasteEvent;
                }
                #endregion
                #region <モータ>
                {
                    _userMotorBarcode.Tag = new BaseTagClass(false);
                    _userMotorBarcode.Interval = timerInterval;
                    // Equal to the MaxLength of 15 set on the motor barcode box in
                    // InitializeComponent.
                    _userMotorBarcode.InputLength = 15;
                    _userMotorBarcode.LengthEvent += _userPasteEvent;
                }
                #endregion
                #region <モータメーカ情報>
                {
                    _userMotorMakerInfo1.Tag = new BaseTagClass(false);
                    _userMotorMakerInfo1.Interval = timerInterval;
                    {// バーコード連携の文字長
                        // The maker info lengths come from the barcode link settings through
                        // Manager, not from a fixed number; InitializeComponent caps each of these
                        // boxes at 20 characters.
                        _userMotorMakerInfo1.InputLength = BarcodeLinkUtil.GetMakerInfo1BarcodeLength(Manager);
                    }
                    _userMotorMakerInfo1.LengthEvent += _userPasteEvent;

                    _userMotorMakerInfo2.Tag = new BaseTagClass(false);
                    _userMotorMakerInfo2.Interval = timerInterval;
                    {// バーコード連携の文字長
                        _userMotorMakerInfo2.InputLength = BarcodeLinkUtil.GetMakerInfo2BarcodeLength(Manager);
                    }
                    _userMotorMakerInfo2.LengthEvent += _userPasteEvent;

                    _userMotorMakerInfo3.Tag = new BaseTagClass(false);
                    _userMotorMakerInfo3.Interval = timerInterval;
                    {// バーコード連携の文字長
                        _userMotorMakerInfo3.InputLength = BarcodeLinkUtil.GetMakerInfo3BarcodeLength(Manager);
                    }
                    _userMotorMakerInfo3.LengthEvent += _userPasteEvent;
                }
                #endregion

                // Runs before UpdateCtrlDefaultValue. It fills unticked maker fields from the unit
                // and, when the unit is connected, copies its values first.
                UpdateUserParameter();

                // Passes true here; OnConnected makes the same call with true, while a successful
                // write in OnParameterWrite passes false.
                CtrlManager.UpdateCtrlDefaultValue(Manager, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// モータメーカ情報1
        /// </summary>
        private void _userMotorMakerInfo1CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking a maker box locks its field and then re-runs the next box's handler, so the
            // chain moves from info 1 to 2 to 3 until it reaches an unticked box, which is enabled
            // and focused. Example: 1 just ticked, 2 unticked, 3 ticked: info 1 is disabled, info
            // 2 is enabled and focused, and info 3 is not touched.
            if (_userMotorMakerInfo1CheckBox.Checked)
            {
                _userMotorMakerInfo1.Enabled = false;
                // Null EventArgs is acceptable here because the handler reads only the check box
                // state.
                _userMotorMakerInfo2CheckBox_CheckedChanged(_userMotorMakerInfo2CheckBox, null);
            }
            else
            {
                _userMotorMakerInfo1.Enabled = true;
                // Unticking re-enables the field and focuses it with its text selected, ready for
                // a new scan.
                SetActiveControl(_userMotorMakerInfo1);
            }
        }

        /// <summary>
        /// モータメーカ情報2
        /// </summary>
        private void _userMotorMakerInfo2CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_userMotorMakerInfo2CheckBox.Checked)
            {
                _userMotorMakerInfo2.Enabled = false;
                // Continues the chain into info 3 using that box's current state.
                _userMotorMakerInfo3CheckBox_CheckedChanged(_userMotorMakerInfo3CheckBox, null);
            }
            else
            {
                _userMotorMakerInfo2.Enabled = true;
                SetActiveControl(_userMotorMakerInfo2);
            }
        }

        /// <summary>
        /// モータメーカ情報3
        /// </summary>
        private void _userMotorMakerInfo3CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (_userMotorMakerInfo3CheckBox.Checked)
            {
                _userMotorMakerInfo3.Enabled = false;
                // Tries to move past info 3 in the focus order. UpdatePanelSize always adds info 3
                // last, so there is no later entry and focus stays where it is.
                OnNextControl(_userMotorMakerInfo3);
            }
            else
            {
                _userMotorMakerInfo3.Enabled = true;
                SetActiveControl(_userMotorMakerInfo3);
            }
        }

        /// <summary>
        /// 回転センサにチェックが入った時
        /// </summary>
        private void _userMotorRotateSensorCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Recomputes whether the torque barcode can be used, based on the new check state.
            UpdateTorqueEnable();
        }

        /// <summary>
        /// トルクセンサ有効無効切替え
        /// </summary>
        private void UpdateTorqueEnable()
        {
            // A ticked rotation sensor disables the torque barcode and empties it; unticking
            // re-enables the box but leaves it empty instead of restoring the old text.
            try
            {
                // 回転センサ有効判断フラグ
                bool rotate = _userMotorRotateSensorCheckBox.Checked;

                // トルクセンサ有効判断フラグ
                _userMotorTorqueBarcode.Enabled = !rotate;

                // バーコード文字クリア
                if (rotate)
                {
                    // Clearing the box keeps an old torque barcode from being copied into
                    // MotorControl by SaveUserSettingForDiagnosis while the rotation sensor model
                    // is selected.
                    _userMotorTorqueBarcode.Text = string.Empty;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// バーコード文字入力後イベント
        /// </summary>
        private void _userPasteEvent(object sender, System.EventArgs e)
        {
            // sender is the text box that raised LengthEvent; a sender that is not a Control is
            // ignored.
            Control control = sender as Control;

            if (control == null)
            {
                return;
            }

            // prmファイル
            string path = CtrlManager.PrmFilePath;

            // Only maker info 1 starts a barcode link lookup; every other box just moves focus on.
            if (_userMotorMakerInfo1 == control)
            {
                #region <メーカ情報1>
                // path starts as the current prm path and is passed by ref, so the lookup can
                // replace it with the file to load.
                Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength.BarcodeLinkUtil.LinkBarcodeCheckType result
                    = BarcodeLinkUtil.CheckBarcodeLinkFile(
                        Manager,
                        _barcodeSettingInfo,
                        _userMotorMakerInfo1.Text,
                        ref path
                        );

                // Find and OverWrite both load the prm file at the returned path through
                // PrmFileLoad(string), which goes through ActionEvent. Focus then returns to the
                // first entry of _lstTabControl: the torque barcode on Front2014, otherwise the
                // motor barcode. Any other result treats the scan as normal input and moves focus
                // on.
                if (result == BarcodeLinkUtil.LinkBarcodeCheckType.Find
                    || result == BarcodeLinkUtil.LinkBarcodeCheckType.OverWrite)
                {
                    // prmファイル取込
                    PrmFileLoad(path);

                    // 1つめのコントロールに移動
                    SetActiveControl(_lstTabControl[0] as TextBox);
                }
                else
                {
                    // 次のTABへ移動
                    OnNextControl(control);
                }
                #endregion
            }
            else
            {
                // 次のTABへ移動
                OnNextControl(control);
            }
        }

        /// <summary>
        /// Tabの順番に従ってフォーカスを移動する
        /// </summary>
        /// <param name="control">フォーカスがない場合は<code>null</code></param>
        private void OnNextControl(Control control)
        {
            // Walks _lstTabControl forward from the given control, skips disabled entries and
            // focuses the first enabled one it finds.
            try
            {
                int index = _lstTabControl.IndexOf(control);
                // A control that is not in the list, including null, leaves focus unchanged.
                if (index < 0)
                {
                    return;
                }

                Control nextControl = null;
                do
                {
                    index++;
                    // Reaching the end of the list leaves focus where it is; the search never
                    // wraps to the first entry. Example with [motor, info1, info2, info3] and
                    // info2 disabled: starting from info1, index 2 is skipped and info3 is
                    // focused.
                    if (index >= _lstTabControl.Count)
                    {
                        return;
                    }
                    nextControl = _lstTabControl[index];

                } while (nextControl.Enabled == false);

                // The as-cast gives null for a control that is not a TextBox, and SetActiveControl
                // then clears the active control.
                SetActiveControl(nextControl as TextBox);
            }
            catch
            {
            }
        }

        /// <summary>
        /// textboxのフォーカス移動のサポートメソッド
        /// </summary>
        private void SetActiveControl(TextBox control)
        {
            // Setting ActiveControl on this UserControl moves focus inside the panel; null is
            // accepted and clears the active control.
            this.ActiveControl = control;

            if (control != null)
            {
                // Selecting all the text makes the next scan or keystroke replace the old contents
                // instead of adding to them.
                control.SelectAll();
            }
        }

        /// <summary>
        /// ファイルドラッグ
        /// </summary>
        private void _frmFileNameLabel_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Accepts a drop only when its first file has the .frm extension, compared without
            // regard to case.
            EntryFileDragEnter(e, ".frm");
        }

        /// <summary>
        /// ファイルドロップ
        /// </summary>
        private void _frmFileNameLabel_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string path = string.Empty;
            try
            {
                // An empty string comes back when the drop holds no file list, and FrmFileLoad
                // records whatever path it is given.
                path = GetFirtDropFile(e);

                // FRM取込
                FrmFileLoad(path);
            }
            catch
            {
                // nop
            }
        }

        /// <summary>
        /// ファイルドラッグ
        /// </summary>
        private void _fileNameLabel_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Accepts only .prm files, under the same first-file rule as the FRM label.
            EntryFileDragEnter(e, ".prm");
        }

        /// <summary>
        /// ファイルドロップ
        /// </summary>
        private void _fileNameLabel_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                // The dropped path goes to PrmFileLoad(string), which asks the host to read the
                // file through ActionEvent instead of reading it here.
                string path = GetFirtDropFile(e);

                // prmファイル取込
                PrmFileLoad(path);
            }
            catch
            {
                // nop
            }
        }

        /// <summary>
        /// ファイルドロップ受付条件確認
        /// </summary>
        /// <param name="e">イベント</param>
        /// <param name="ext">拡張子</param>
        private void EntryFileDragEnter(System.Windows.Forms.DragEventArgs e, string ext)
        {
            try
            {
                // Only the first dropped file is checked, and any other files are ignored.
                // Path.GetExtension includes the leading dot, so ext must include it too, as
                // ".prm" and ".frm" do.
                if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop)) // ファイルかどうかを確認
                {
                    string path = GetFirtDropFile(e);
                    if (string.Compare(System.IO.Path.GetExtension(path), ext, true) == 0) // 拡張子を確認
                    {
                        // DragDropEffects.All allows the DragDrop event to fire for this label.
                        e.Effect = System.Windows.Forms.DragDropEffects.All;
                        return;
                    }
                }
            }
            catch
            {
            }

            // ファイルドロップできない
            e.Effect = System.Windows.Forms.DragDropEffects.None;
        }

        /// <summary>
        /// 最初に取得できるドロップしたファイル
        /// </summary>
        private string GetFirtDropFile(System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                // Returns the first entry of the FileDrop array. It returns an empty string when
                // no file list is present or when reading fails; an empty array throws inside the
                // try and also gives an empty string.
                if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
                {
                    // ドロップされたすべてのファイル名を取得する
                    string[] fileNames = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);

                    // 戻り値
                    return fileNames[0];
                }
            }
            catch
            {
            }
            return string.Empty;
        }
        #endregion

        #region <メソッド>
        #region <リソースの再構築>
        /// <summary>
        /// 画面の共通部品のセットアップ
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                // Creates a new manager on every call, bound to this panel in Write view mode; any
                // state held by an earlier CtrlManager is dropped.
                CtrlManager = new PeripheralLengthSettingCtrlManager(this, PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Write);
                CtrlManager.Manager = Manager;

                // Clears the record of a loaded prm file name; OnPrmFileSave also clears it after
                // a successful save.
                Manager.LoadedPrmFileName = string.Empty;

                // ClearPanel uses CtrlManager, so it has to come after the assignment above.
                ClearPanel();
            }
            catch
            {
            }
        }
        #endregion

        #region <更新制御>
        #region <物理的制御項目入力>
        /// <summary>
        /// 全体のユーザ定義有効値更新
        /// </summary>
        public void UpdateUserParameter()
        {
            // Refreshes the unticked maker fields on every call. The unit's full settings are
            // copied into the controls only once per panel, on the first call made while a unit is
            // connected.
            try
            {
                // Unticked maker fields show what the connected unit holds (empty when none is
                // connected), so a write leaves the unit's maker information as it is.
                if (!_userMotorMakerInfo1CheckBox.Checked)
                {
                    _userMotorMakerInfo1.Text = Manager.MotorControl.GetRudUserData1(false);
                }
                if (!_userMotorMakerInfo2CheckBox.Checked)
                {
                    _userMotorMakerInfo2.Text = Manager.MotorControl.GetRudUserData2(false);
                }
                if (!_userMotorMakerInfo3CheckBox.Checked)
                {
                    _userMotorMakerInfo3.Text = Manager.MotorControl.GetRudUserData3(false);
                }

                bool isConnect = Manager.IsConnectMotor;

                // 接続しているかを判別
                if (_isFirstLoadParameter || !isConnect)
                {
                    // Stops here when the one-time copy has already run, when the constructor
                    // suppressed it, or when no unit is connected; in the last case a later
                    // connected call still performs the copy.
                    return;
                }

                // The flag is set before UpdateCtrl, so even if UpdateCtrl throws (and the
                // exception is caught below), the copy is not tried again.
                _isFirstLoadParameter = true;

                // コントロールに反映する
                CtrlManager.UpdateCtrl();
            }
            catch
            {
            }
        }
        #endregion

        #region <パネルサイズ更新>
        /// <summary>
        /// パネルサイズ更新
        /// </summary>
        public void UpdatePanelSize()
        {
            // Does nothing until Manager has been assigned.
            if (Manager == null)
                return;

            try
            {
                // 接続しているかを判別
                bool isConnect = Manager.IsConnectMotor;
                {
                    // 設定可能かを判別
                    bool isApplicationUserMode = Manager.IsUserOperationMode; // ユーザ操作モードかどうか

                    // The whole panel is disabled unless a unit is connected and the application
                    // is in user operation mode. A successful write in OnParameterWrite also
                    // disables the panel, and this line re-enables it on the next call.
                    this.Enabled = isApplicationUserMode && isConnect;
                }
                // The focus order is rebuilt from scratch below, so it always matches the layout
                // chosen on this call.
                _lstTabControl.Clear();

                // パネル表示の制御
                bool visibleControl = true;
                ControlApparatusType ctrlId = Manager.ControlApparatus;
                MotorApparatusType motorId = Manager.MotorApparatus;
                // The torque-sensor group is shown only for Front2014 motors, and the control
                // group is hidden for the two switch-type control units.
                bool visibleTorqueSensor = false;
                {
                    // トルクセンサの表示は2014Frontのときだけ
                    if (motorId == MotorApparatusType.Front2014)
                    {
                        visibleTorqueSensor = true;
                    }

                    // スイッチ表示 switchXXX の時は表示無
                    if (ctrlId == ControlApparatusType.LedNoLightSwitch
                        || ctrlId == ControlApparatusType.LedSwitch)
                    {
                        visibleControl = false;
                    }

                    _controlGroupBox.Visible = visibleControl;
                    _motorTorqueSensorGroupBox.Visible = visibleTorqueSensor;
                }

                // GroupBoxのレイアウト共通化
                {
                    // 駆動部と操作部の右端の位置
                    int groupBoxRight = (visibleControl)
                        ? (_controlGroupBox.Left - 4)
                        : (_controlGroupBox.Right - 4);

                    // 駆動部
                    _motorControllerGroupBox.Width = groupBoxRight;

                    // トルクセンサの横幅を他と同じにする
                    _motorTorqueSensorGroupBox.Width = groupBoxRight;
                    // All three left groups use the width computed above. With the layout set in
                    // InitializeComponent, the control group spans x 426 to 881, so the left
                    // groups become 422 wide when it is shown and 877 wide when it is hidden,
                    // filling the freed space.
                    _motorGroupBox.Width = groupBoxRight;
                }

                // レイアウトを機種依存で切り替える
                if (motorId == MotorApparatusType.Front2014)
                {
                    // モータ位置合わせ
                    int labelTop = _motorTorqueSensorGroupBox.Location.Y;

                    // メーカー情報の縦幅
                    {
                        //　トルクセンサの縦位置合わせ
                        _motorControllerGroupBox.Height = _motorTorqueSensorGroupBox.Location.Y - 3;
                    }

                    // Height left below the controller group. With the sizes from
                    // InitializeComponent, the controller group becomes 266 - 3 = 263 tall, so the
                    // remaining height is 380 - 263 - 2 = 115.
                    int groupBoxHeight = _controlGroupBox.Height
                        - _motorControllerGroupBox.Height
                        - 2;

                    // トルクセンサの表示文
                    if (visibleTorqueSensor)
                    {
                        // Inside this branch visibleTorqueSensor is always true, because both come
                        // from the same Front2014 test. The motor group therefore moves below the
                        // torque group: its top becomes 266 + 67 = 333 and its height 115 - 67 =
                        // 48.
                        labelTop = labelTop + _motorTorqueSensorGroupBox.Height;
                        groupBoxHeight = groupBoxHeight - _motorTorqueSensorGroupBox.Height;
                    }

                    // モータの位置
                    _motorGroupBox.Location = new Point(_motorGroupBox.Location.X, labelTop + 1);
                    // The motor group is placed one pixel lower, at y 334, which is also its
                    // location in InitializeComponent.
                    _motorGroupBox.Height = groupBoxHeight;
                    _motorGroupBox.Visible = true;

                    // TextBoxのオートフォーカス順序
                    if (visibleTorqueSensor)
                    {
                        // トルクセンサ
                        _lstTabControl.Add(_userMotorTorqueBarcode);
                    }
                }
                else
                {
                    // 2014以外の機種ではモータの項目は表示しない
                    _motorTorqueSensorGroupBox.Visible = false;
                    // Other motor types show only the controller group, stretched to the control
                    // group's full height (380 from InitializeComponent).
                    _motorGroupBox.Visible = false;

                    _motorControllerGroupBox.Height = _controlGroupBox.Height;
                }

                // モータ
                _lstTabControl.Add(_userMotorBarcode);

                // メーカ情報
                _lstTabControl.Add(_userMotorMakerInfo1);
                // The maker fields always come last in the focus order, with info 3 as the final
                // entry, so OnNextControl never finds a control after info 3.
                _lstTabControl.Add(_userMotorMakerInfo2);
                _lstTabControl.Add(_userMotorMakerInfo3);

                // TB_5400-016 時刻表示の変更
                {
                    // 時刻表示はバージョンによって変更されるため、この関数が呼び出されたタイミングで時刻の更新
                    bool isVisibleClock = IsClockVisible();

                    // 時刻の表示
                    ControlColockVisible(isVisibleClock);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region <画面初期化>
        /// <summary>
        /// 全体を初期化する
        /// </summary>
        private void ClearPanel()
        {
            // 入力フォームのクリア
            CtrlManager.InitCtrl();
        }
        #endregion

        #region <パネル更新>
        /// <summary>
        /// 初期化操作・パネルのアクティブ時
        /// </summary>
        public void InitializePanel()
        {
            // Does nothing until Manager has been assigned.
            if (Manager == null)
                return;

            //　編集パート

            // 編集可能処理
            bool isEdit = true;
            {
                // Editing depends only on user operation mode here. Connection state is not
                // checked, but UpdatePanelSize at the end disables the whole panel when no unit is
                // connected.
                if (!Manager.IsUserOperationMode) // ユーザ操作モードかどうか
                {
                    isEdit = false;
                }
            }

            // 入力フォームを操作可能・不可能にする
            _userWheelNumeric.Enabled = isEdit;
            _userRearGearNumeric.Enabled = isEdit;
            _userInnerGearRaitoNumeric.Enabled = isEdit;
            _userMotorGearNumeric.Enabled = isEdit;
            _userMotorLight.Enabled = isEdit;
            _userMotorStartLight.Enabled = isEdit;
            _userMotorDD.Enabled = isEdit;

            #region <モータメーカ情報>
            // MakerInfo
            if (isEdit && _userMotorMakerInfo1CheckBox.Checked)
            {
                // メーカー情報1はチェック時はずっと無効
                _userMotorMakerInfo1.Enabled = false;
            }
            else
            {
                // An unticked box lets its field follow isEdit. A ticked box keeps its field
                // disabled in edit mode, and outside edit mode isEdit is false anyway, so a ticked
                // field is always disabled.
                _userMotorMakerInfo1.Enabled = isEdit;
            }

            // The check box follows isEdit whatever its state, so the user can untick it to edit
            // the field again.
            _userMotorMakerInfo1CheckBox.Enabled = isEdit;

            if (isEdit && _userMotorMakerInfo2CheckBox.Checked)
            {
                // メーカー情報2はチェック時はずっと無効
                _userMotorMakerInfo2.Enabled = false;
            }
            else
            {
                _userMotorMakerInfo2.Enabled = isEdit;
            }

            _userMotorMakerInfo2CheckBox.Enabled = isEdit;

            if (isEdit && _userMotorMakerInfo3CheckBox.Checked)
            {
                // メーカー情報3はチェック時はずっと無効
                _userMotorMakerInfo3.Enabled = false;
            }
            else
            {
                _userMotorMakerInfo3.Enabled = isEdit;
            }

            _userMotorMakerInfo3CheckBox.Enabled = isEdit;
            #endregion

            // トルクセンサ入力
            if (isEdit)
            {
                // ユーザ操作ならば回転センサの状況に合わせて設定を変える
                this.UpdateTorqueEnable();
            }
            else
            {
                // ユーザ操作以外の場合はそのまま
                _userMotorTorqueBarcode.Enabled = isEdit;
            }

            // チェックボックス
            _userMotorRotateSensorCheckBox.Enabled = isEdit;

            // バーコード
            _userMotorBarcode.Enabled = isEdit;

            // ドキュメント部
            _controlUserWheelNumeric.Enabled = isEdit;

            _comboBackLightOn.Enabled = isEdit;
            _comboBackLightOff.Enabled = isEdit;
            _comboContrast.Enabled = isEdit;
            _comboLanguage.Enabled = isEdit;
            _comboUnit.Enabled = isEdit;
            // The layout is refreshed before InitializeFocus because focus selection depends on
            // the group visibility and panel Enabled state that UpdatePanelSize sets.
            _comboDisplayType.Enabled = isEdit;

            // 外観更新
            UpdatePanelSize();

            // コントロールを入力パートにフォーカス移動
            InitializeFocus();
        }
        /// <summary>
        /// パネル非アクティブ時
        /// </summary>
        public void ClosePanel()
        {
            // 設定していない項目の保存
            SaveUserSettingForDiagnosis();
        }
        #endregion

        /// <summary>
        /// コントロールを入力パートにフォーカス移動
        /// </summary>
        private void InitializeFocus()
        {
            try
            {
                // The panel takes focus first. Then the first input in layout order gets it: the
                // torque barcode when its group is shown and the box is enabled, otherwise the
                // motor barcode when the motor group is shown, otherwise maker info 1.
                this.Focus();

                if (_motorTorqueSensorGroupBox.Visible && _userMotorTorqueBarcode.Enabled)
                {
                    // トルクセンサ
                    SetActiveControl(_userMotorTorqueBarcode);
                }
                else if (_motorGroupBox.Visible)
                {
                    // モータ
                    SetActiveControl(_userMotorBarcode);
                }
                else
                {
                    // メーカー情報1
                    SetActiveControl(_userMotorMakerInfo1);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region <通信連携 > Ver3.3.0追加

        #region <診断コンソール対応>
        /// <summary>
        /// パラメータ通知(Function)
        /// 逆参照専用メソッド
        /// </summary>
        public void UpdateParam()
        {
            //　財産パート全てを取得して画面切替前に値を保存しておく

            #region <ユーザ設定 > ※財産用に特殊的に必要な項目のみ
            LoadUserSettingForDiagnosis();
            #endregion
        }
        #region <ユーザ設定ロードセーブ>
        /// <summary>
        /// ユーザ設定を読み込む
        /// </summary>
        private void LoadUserSettingForDiagnosis()
        {
            // Restores the paths and the maker and barcode inputs that SaveUserSettingForDiagnosis
            // stored, so the two methods must handle these fields the same way.
            try
            {
                MotorControl motorCtrl = Manager.MotorControl;

                // 設定ファイルパス
                CtrlManager.UpdatePrmFilePath(PeripheralLengthParameterManager.PrmFilePath);
                // The paths come from static members of PeripheralLengthParameterManager, which
                // are shared by every instance that reads or writes them.
                CtrlManager.UpdateFrmFilePath(PeripheralLengthParameterManager.FrmFilePath);

                #region <電装独自>
                // メーカー情報
                _userMotorMakerInfo1.Text = motorCtrl.PLUsrMakerInfo1;
                // Setting Checked raises CheckedChanged when the value changes, so the maker
                // handlers above run here and may disable fields and move focus. The text is set
                // before each box, so a disabled field still shows the restored value.
                _userMotorMakerInfo1CheckBox.Checked = motorCtrl.PLUsrMakerInfo1Checked;
                _userMotorMakerInfo2.Text = motorCtrl.PLUsrMakerInfo2;
                _userMotorMakerInfo2CheckBox.Checked = motorCtrl.PLUsrMakerInfo2Checked;
                _userMotorMakerInfo3.Text = motorCtrl.PLUsrMakerInfo3;
                _userMotorMakerInfo3CheckBox.Checked = motorCtrl.PLUsrMakerInfo3Checked;

                _userMotorTorqueBarcode.Text = motorCtrl.PLUsrTorqueBarcode;
                _userMotorBarcode.Text = motorCtrl.PLUsrMotorBarcode;
                #endregion
            }
            catch
            {
            }
        }

        /// <summary>
        /// ユーザ設定を保存する
        /// この関数を直接呼ばないこと。UpdateParamUserEvent経由で呼び出す事
        /// </summary>
        private void SaveUserSettingForDiagnosis()
        {
            // Copies every screen value into Manager.MotorControl and Manager.ConnectionControl
            // and the file paths into PeripheralLengthParameterManager. If an exception occurs
            // part way, the values already copied stay in place and the rest are skipped.
            try
            {
                #region <モータコントローラ>
                {
                    MotorControl motorCtrl = Manager.MotorControl;

                    motorCtrl.PLFile = _fileNameLabel.Text;
                    motorCtrl.PLFrmFile = _frmFileNameLabel.Text;

                    // These static paths are what LoadUserSettingForDiagnosis later reads back.
                    PeripheralLengthParameterManager.PrmFilePath = CtrlManager.PrmFilePath;
                    PeripheralLengthParameterManager.FrmFilePath = CtrlManager.FrmFilePath;

                    // タイヤ周長
                    motorCtrl.PLUsrWheelPerimeter = (double)_userWheelNumeric.Value;

                    // リアギア
                    motorCtrl.PLUsrRearGear = (int)_userRearGearNumeric.Value;

                    // 内装ギア比
                    motorCtrl.PLUsrInnerGearRatio = (double)_userInnerGearRaitoNumeric.Value;

                    // フロントギア
                    motorCtrl.PLUsrFrontGear = (int)_userMotorGearNumeric.Value;

                    // ライト
                    motorCtrl.PLUsrMotorLight = _userMotorLight.SelectedIndex;

                    // 起動時ライト
                    motorCtrl.PLUsrMotorPowerOnLight = _userMotorStartLight.SelectedIndex;

                    // DD
                    motorCtrl.PLUsrMotorDD = _userMotorDD.SelectedIndex;

                    // メーカー情報
                    motorCtrl.PLUsrMakerInfo1 = _userMotorMakerInfo1.Text;
                    motorCtrl.PLUsrMakerInfo1Checked = _userMotorMakerInfo1CheckBox.Checked;
                    motorCtrl.PLUsrMakerInfo2 = _userMotorMakerInfo2.Text;
                    motorCtrl.PLUsrMakerInfo2Checked = _userMotorMakerInfo2CheckBox.Checked;
                    motorCtrl.PLUsrMakerInfo3 = _userMotorMakerInfo3.Text;
                    motorCtrl.PLUsrMakerInfo3Checked = _userMotorMakerInfo3CheckBox.Checked;

                    // トルクセンサ
                    motorCtrl.PLUsrTorqueBarcode = _userMotorTorqueBarcode.Text;

                    // 回転センサ
                    motorCtrl.PLUsrRotateSensorChecked = _userMotorRotateSensorCheckBox.Checked;
                    motorCtrl.PLUsrMotorBarcode = _userMotorBarcode.Text;
                }
                #endregion

                #region <コントローラ>
                {
                    // Control-unit values. Combo indices are stored unchanged, so an empty
                    // selection stores -1. Contrast is stored one higher than its index: the first
                    // item gives level 1 and no selection gives 0.
                    ConnectionControl connCtrl = Manager.ConnectionControl;
                    // タイヤ周長
                    connCtrl.PLUsrWheelPerimeter = (double)_controlUserWheelNumeric.Value;

                    // ライト輝度ナイトモード
                    connCtrl.PLUsrBackLightOnLevel = this._comboBackLightOn.SelectedIndex;

                    // ライト輝度
                    connCtrl.PLUsrBackLightOffLevel = this._comboBackLightOff.SelectedIndex;

                    // コントラスト
                    connCtrl.PLUsrContransLevel = this._comboContrast.SelectedIndex + 1;

                    // 言語
                    try
                    {
                        // Casting an int to an enum does not check the range in C#, so any index,
                        // including -1, is stored as that numeric enum value.
                        connCtrl.PLUsrLanguageType = (ControlLanguageType)this._comboLanguage.SelectedIndex;
                    }
                    catch
                    {
                        // nop
                    }
                    // 単位
                    try
                    {
                        connCtrl.PLUsrUnitType = (ControlUnitType)this._comboUnit.SelectedIndex;
                    }
                    catch
                    {
                        // nop
                    }

                    // 表示項目
                    try
                    {
                        int nIndex = this._comboDisplayType.SelectedIndex;
                        // The display-type list skips enum value 6: indices 0 to 5 map straight
                        // through, and index 6 and above move up by one, so index 6 becomes 7 and
                        // index 7 becomes 8.
                        if (6 <= nIndex)
                        {
                            nIndex++;
                        }
                        connCtrl.PLUsrDisplayType = (ControlDisplayType)nIndex;
                    }
                    catch
                    {
                        // nop
                    }

                    #region <時刻>
                    // 時刻表示が可能な場合
                    if (IsClockVisible())
                    {
                        // When the clock is shown outside History mode, the current time is stored
                        // even if the user never set one; in History mode the stored time is kept.
                        if (Manager.ApplicationMode != ApplicationMode.History)
                        {
                            //　このパートは、時刻設定有無に限らず、現在時刻点滅
                            DateTime now = DateTime.Now;

                            // 時間
                            connCtrl.PLUsrHour = now.Hour;

                            // 分
                            connCtrl.PLUsrMinute = now.Minute;
                        }
                    }
                    else
                    {
                        // 時刻表示不可
                        connCtrl.PLUsrHour = 99;
                        // Storing 99 for both hour and minute marks the clock as hidden, and
                        // ControlColockVisible reads it that way in History mode.
                        connCtrl.PLUsrMinute = 99;
                    }
                    #endregion
                }
                #endregion
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// 時刻の表示
        /// </summary>
        private void ControlColockVisible(bool visible)
        {
            ConnectionControl connectionCtrl = Manager.ConnectionControl;

            // 更新利用時で時刻クリアの時は非表示
            if (Manager.ApplicationMode == ApplicationMode.History)
            {
                // In History mode the stored time decides: if either value is 99, both labels are
                // hidden; otherwise the stored hour and minute are shown, and the visible argument
                // is ignored.
                if (connectionCtrl.PLUsrHour == 99 || connectionCtrl.PLUsrMinute == 99)
                {
                    _labelTime.Visible = false;
                    _labelControlTime.Visible = false;
                    return;
                }

                _labelTime.Visible = true;
                _labelControlTime.Visible = true;
                CtrlManager.UpdateControlClock(connectionCtrl.PLUsrHour, connectionCtrl.PLUsrMinute);
                return;
            }

            _labelTime.Visible = visible;
            _labelControlTime.Visible = visible;
            // Outside History mode the labels follow the argument. A visible clock shows and
            // stores the current time; a hidden clock stores 99 and 99.
            int hour = 99;
            int minute = 99;
            if (visible)
            {
                DateTime now = DateTime.Now;
                CtrlManager.UpdateControlClock(now.Hour, now.Minute);
                hour = now.Hour;
                minute = now.Minute;
            }

            // Writes the same hour and minute back to the connection store, which
            // SaveUserSettingForDiagnosis and the History branch above also read.
            if (connectionCtrl != null)
            {
                connectionCtrl.PLUsrHour = hour;
                connectionCtrl.PLUsrMinute = minute;
            }
        }
        #endregion
        #endregion

        #region <アクション>
        /// <summary>
        /// コマンドリクエスト
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">引数</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Routes each host request to its handler; several cases only accept the event and do
            // nothing here.
            switch (e.EventType)
            {
                case RequestEventType.ChangeDevice:
                    // A device change only moves focus back to the first input.
                    InitializeFocus();
                    break;
                case RequestEventType.Initialize:
                    OnInitialize(ref e);
                    break;
                case RequestEventType.LogSavePrepare:
                    // When ShowWarning has displayed a warning, the request is cancelled through
                    // e.Data and the method returns early, so _function does not receive this
                    // event either.
                    if (ShowWarning())
                    {
                        e.Data = new ResultParameter(ResultParamType.Cancel);
                        return;
                    }
                    // Otherwise the screen values are saved into the stores before the log is
                    // written.
                    OnLogSavePrepare(ref e);
                    break;
                case RequestEventType.LogLoadPrepare:
                case RequestEventType.SettingPrepare:
                case RequestEventType.ConnectReloadPrepare:
                case RequestEventType.WebUpdaePrepare:
                    // These four prepare events only need the warning check; without a warning,
                    // e.Data is left as it came in.
                    if (ShowWarning())
                    {
                        e.Data = new ResultParameter(ResultParamType.Cancel);
                        return;
                    }
                    break;
                case RequestEventType.LogLoad:
                    OnLogLoad(ref e);
                    break;
                case RequestEventType.Setting:
                    OnSetting(ref e);
                    break;
                case RequestEventType.PeripheralLengthWriteStart:    // この間に外部のコマンドが走る場合がある
                    // Write sequence: the Start step validates, asks for confirmation and builds
                    // the parameter; the End step reports the result.
                    OnParameterWriteStart(ref e);
                    break;

                case RequestEventType.PeripheralLengthWrite:         // この間に外部のコマンドが走る場合がある
                    break;

                case RequestEventType.PeripheralLengthWriteEnd:      // この間に外部のコマンドは走らない
                    // The result is reported only at the End step, after the whole write sequence
                    // has finished.
                    OnParameterWrite(ref e);
                    break;
                case RequestEventType.PeripheralLengthBarcodeWrite:  // この間に外部のコマンドが走る場合がある
                    break;

                case RequestEventType.PeripheralLengthStoreWriteStart:    // この間に外部のコマンドが走る場合がある
                    break;

                case RequestEventType.PeripheralLengthStoreWrite:         // この間に外部のコマンドが走る場合がある
                    break;

                case RequestEventType.PeripheralLengthStoreWriteEnd:      // この間に外部のコマンドは走らない
                    break;

                case RequestEventType.PeripheralLengthFileSaveStart:
                    // Save sequence: the Start step builds the prm parameter; the End step records
                    // the path and reports.
                    OnPeripheralLengthFileSaveStart(ref e);
                    break;

                case RequestEventType.PeripheralLengthFileSave:
                    break;

                case RequestEventType.PeripheralLengthFileSaveEnd:
                    OnPrmFileSave(ref e);
                    break;

                case RequestEventType.PeripheralLengthBarcodeLinkFileSave:
                    break;

                case RequestEventType.PeripheralLengthFileLoadStart:
                    // Load sequence: the Start step may cancel, then the load step applies the
                    // file.
                    OnPrmFileLoadStart(ref e);
                    break;

                case RequestEventType.PeripheralLengthFileLoad:  // この間に外部のコマンドが走る場合がある
                    OnPrmFileLoad(ref e);
                    break;

                case RequestEventType.Connected:
                    OnConnected(ref e);
                    break;

                case RequestEventType.UpdateFrmFileLoadStart:
                    OnFrmFileLoadStart(ref e);
                    break;
                case RequestEventType.UpdateFrmFileLoad:
                    OnFrmFileLoad(ref e);
                    break;

                default:
                    break;
            }

            // モータ独自パラメータ Ver3.2.0対応
            if (_function != null)
            {
                // Every event that gets this far, handled above or not, is also passed to
                // MotorParameterFunction for the two motor application types.
                _function.UpdateFunction(sender, ref e);
            }
        }

        /// <summary>
        /// PeripheralLengthファイル保存前
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnPeripheralLengthFileSaveStart(ref RequestEventArgs e)
        {
            // When a warning is shown, the method returns without setting e.Data, so the host
            // keeps whatever e.Data already held.
            if (ShowWarning())
            {
                return;
            }
            try
            {
                // 設定していない項目の保存
                SaveUserSettingForDiagnosis();
                // The check box sits inside the torque group, so when that group is hidden the
                // check box reads as not visible and no rotation sensor is reported.
                bool isRotateSensor = _userMotorRotateSensorCheckBox.Visible && _userMotorRotateSensorCheckBox.Checked;
                // CreatePrmParameter receives Manager, whose stores the line above has just
                // refreshed from the screen.
                e.Data = new ResultParameter(ResultParamType.Success, PeripheralLengthParameterManager.CreatePrmParameter(Manager, isRotateSensor));
            }
            catch
            {
            }
        }
        /// <summary>
        /// コントローラ接続
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnConnected(ref RequestEventArgs e)
        {
            // 値の初期化
            CtrlManager.UpdateCtrlDefaultValue(Manager, true);
            // 外観の更新
            UpdatePanelSize();
            // 物理的制御項目の更新
            UpdateUserParameter();

            // TB_5400-016 時刻表示の変更

            DateTime now = DateTime.Now;
            // Runs in order: defaults first, then layout, then UpdateUserParameter, so the unit's
            // values copied in its one-time step are applied after the defaults. The clock is set
            // to the current time last.
            CtrlManager.UpdateControlClock(now.Hour, now.Minute);
        }
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnInitialize(ref RequestEventArgs e)
        {
            // パネルのクリア
            ClearPanel();
        }
        /// <summary>
        /// ログ保存前
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnLogSavePrepare(ref RequestEventArgs e)
        {
            // 設定していない項目の保存
            SaveUserSettingForDiagnosis();
        }
        /// <summary>
        /// ログ取込
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnLogLoad(ref RequestEventArgs e)
        {
            // ユーザが設定した初期設定情報を画面に反映する
            CtrlManager.UpdateCtrl();
        }
        /// <summary>
        ///  PeripheralLengthを書き込む
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnParameterWriteStart(ref RequestEventArgs e)
        {
            // When a warning is shown, the method returns and e.Data is left untouched.
            if (ShowWarning())
            {
                return;
            }

            Lorvolin.Framework.View.Resource.Interface.Notice.IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();

            // バーコード必要チェック
            TextBox barcodeError = null;

            #region <モータトルクセンサ>
            // トルクセンサ仕様確認
            if (_motorTorqueSensorGroupBox.Visible && !_userMotorRotateSensorCheckBox.Checked) // 回転センサチェックが入っていない場合
            {
                // 書き込みのチェック
                if (!BarcodeLinkUtil.IsMotorTorqueBarcodeCheck(Manager, _userMotorTorqueBarcode.Text))
                {
                    // The torque barcode is checked only when its group is shown and the rotation
                    // sensor box is unticked.
                    barcodeError = _userMotorTorqueBarcode;
                }
            }
            #endregion

            #region <モータ>
            // モータ
            if (barcodeError == null && _motorGroupBox.Visible)
            {
                // 書き込みのチェック
                if (!BarcodeLinkUtil.IsMotorPartsBarcodeCheck(Manager, _userMotorBarcode.Text))
                {
                    // Checked only if the torque barcode passed, so at most one failing box is
                    // reported and focused.
                    barcodeError = _userMotorBarcode;
                }
            }
            #endregion

            // エラーがある場合
            if (barcodeError != null)
            {
                // When a check fails, the unticked maker fields and both barcodes are cleared, the
                // failing box is focused for a new scan, and the method returns without setting
                // e.Data.
                if (!_userMotorMakerInfo1CheckBox.Checked)
                {
                    _userMotorMakerInfo1.Text = string.Empty;
                }
                if (!_userMotorMakerInfo2CheckBox.Checked)
                {
                    _userMotorMakerInfo2.Text = string.Empty;
                }
                if (!_userMotorMakerInfo3CheckBox.Checked)
                {
                    _userMotorMakerInfo3.Text = string.Empty;
                }
                _userMotorTorqueBarcode.Text = string.Empty;
                _userMotorBarcode.Text = string.Empty;

                SetActiveControl(barcodeError);
                
                return;
            }

            DateTime now = DateTime.Now;
            // The displayed clock is updated to the current time just before the confirmation
            // question.
            CtrlManager.UpdateControlClock(now.Hour, now.Minute);

            string message = str.PeripheralLengthWriteQuestion;
            System.Windows.Forms.DialogResult result = MessageUtil.Show(message, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            // Any answer other than Yes cancels the write through e.Data.
            if (result != DialogResult.Yes)
            {
                e.Data = new ResultParameter(ResultParamType.Cancel);
                return;
            }

            // Screen values are copied into Manager's stores first; CreateParameter then receives
            // Manager and false and builds the success payload.
            try
            {
                // パートで保持している財産をagentに変更
                SaveUserSettingForDiagnosis();

                // ユーザ入力のPL値を書き込む
                e.Data = new ResultParameter(ResultParamType.Success, PeripheralLengthParameterManager.CreateParameter(Manager, false));
            }
            catch
            {
            }
        }
        /// <summary>
        /// PeripheralLengthの書込み結果を取得する
        /// </summary>
        /// <param name="e">イベント情報</param>
        public void OnParameterWrite(ref RequestEventArgs e)
        {
            // Data that is missing or not a ResultParameter ends the method here, with no message
            // and no fields cleared.
            ResultParameter result = e.Data as ResultParameter;
            if (result == null)
            {
                return;
            }

            PeripheralLengthResultParameter paramIn = result.Value as PeripheralLengthResultParameter;

            // パラメータ書き込み後
            {
                // Only a write that changed the motor setup on a Front2014 motor is checked. If
                // flag 1 showed a torque sensor before the write and none after, the torque
                // machine control is hidden.
                if (paramIn != null && paramIn.IsMotorModifyChange())
                {
                    // トルクセンサのみ考慮(Motor のみ更新など、他の可能性もあるが保留)
                    // FRM更新操作を伴わない書き込みがあり得るため、トルクセンサがなくなった分はメッセージを伴わない
                    MotorApparatusType motorApparatus = Manager.MotorApparatus;
                    if (motorApparatus == MotorApparatusType.Front2014)
                    {
                        bool beforeTorqSensor = paramIn.TorqueSensor(paramIn.WriteBeforeFlag1);
                        bool afterTorqSensor = paramIn.TorqueSensor(paramIn.WriteAfterFlag1);
                        if (beforeTorqSensor && !afterTorqSensor)
                        {
                            // TRQフィールドがInvalidになる場合は、Unsetする
                            var mc = Manager.MachinePanel;
                            if (mc != null)
                            {
                                mc.ShowMachineControl(MachineType.MotorTorque, false);
                            }
                        }
                    }
                }
            }

            // メッセージ種類
            MessageBoxIcon iconType = MessageBoxIcon.Asterisk;

            string message;
            // 通知するメッセージ
            List<string> lstMessage = new List<string>();
            Lorvolin.Framework.View.Resource.Interface.Notice.IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();

            // On success the panel stays disabled until the next UpdatePanelSize call, and the
            // controls are reset to their defaults with false.
            if (result.Parameter == ResultParamType.Success) // 成功
            {
                // 操作禁止
                this.Enabled = false;

                //　コントロール初期化
                CtrlManager.UpdateCtrlDefaultValue(Manager, false);

                message = str.PeripheralLengthWriteSuccess;
            }
            else // 失敗
            {
                iconType = MessageBoxIcon.Exclamation;
                message = str.PeripheralLengthWriteError;
                // A failure always adds the error text, so the list form of the message box is
                // used.
                lstMessage.Add(CreateErrorMessage(result));
            }

            #region <FRM更新結果通知 > Ver3.3.0対応
            string log = "false";
            // ログ取込
            log = Manager.GetPrivateProfileString(IniFileDefine.FIRMUPDATE_SECTION_NAME
                , IniFileDefine.FIRMUPDATE_KEY_NAME_LOG, log);
            // The log flag is read from the INI file with "false" as the default and compared
            // without regard to case, so "TRUE" or "True" also turn on the extra lines.
            if (string.Compare("true", log, true) == 0)
            {
                AutoUpdateResultParameter autoParam = null;

                if (paramIn != null)
                {
                    autoParam = paramIn.BikeUpdateResult;
                }

                if (autoParam != null)
                {
                    // 入力結果のFRMファイル
                    if (!string.IsNullOrEmpty(autoParam.FrmFile))
                    {
                        lstMessage.Add(autoParam.FrmFile);
                    }

                    // 自動の更新結果通知
                    if (autoParam.IsControlFirmUpdate)
                    {
                        lstMessage.Add(str.ControlSwitchFirmUpdateSuccess);
                    }
                    if (autoParam.IsMotorFirmUpdate)
                    {
                        lstMessage.Add(str.MotorFirmUpdateSuccess);
                    }
                    if (autoParam.IsMotorParameterUpdate)
                    {
                        lstMessage.Add(str.MotorParameterFileWriteSuccess);
                    }

                    // エラーの場合
                    MachineType errorMachine = autoParam.ErrorMachineType;
                    // ErrorMachineType is a set of flags, and each bit is tested on its own, so a
                    // value with both Control and Motor adds both failure lines, each followed by
                    // the FRM file name.
                    if ((errorMachine & MachineType.Control) == MachineType.Control)
                    {
                        lstMessage.Add(str.ControlSwitchFirmUpdateFail);  // 失敗しました
                        lstMessage.Add(autoParam.FrmFile);
                    }
                    if ((errorMachine & MachineType.Motor) == MachineType.Motor)
                    {
                        lstMessage.Add(str.MotorFirmUpdateFail);  // 失敗しました
                        lstMessage.Add(autoParam.FrmFile);
                    }
                }
            }
            #endregion

            //　メッセージ
            if (lstMessage.Count <= 0)
            {
                // The plain message box is used only when no extra lines were collected, which can
                // happen only on success.
                MessageUtil.Show(message, MessageBoxButtons.OK, iconType);
            }
            else
            {
                MessageUtil.Show(message, lstMessage, iconType);
            }

            // ユーザが書き込んでいない項目をクリアする
            if (!_userMotorMakerInfo1CheckBox.Checked)
            {
                // Whatever the result, the unticked maker fields and both barcodes are cleared, so
                // the next unit has to be scanned again.
                _userMotorMakerInfo1.Text = string.Empty;
            }
            if (!_userMotorMakerInfo2CheckBox.Checked)
            {
                _userMotorMakerInfo2.Text = string.Empty;
            }
            if (!_userMotorMakerInfo3CheckBox.Checked)
            {
                _userMotorMakerInfo3.Text = string.Empty;
            }
            _userMotorTorqueBarcode.Text = string.Empty;
            _userMotorBarcode.Text = string.Empty;
        }

        /// <summary>
        /// エラーメッセージを作成する
        /// </summary>
        /// <param name="parameter">書込み結果</param>
        /// <returns>エラーメッセージ</returns>
        private string CreateErrorMessage(ResultParameter parameter)
        {
            Lorvolin.Framework.View.Resource.Interface.Notice.IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();

            string message = string.Empty;
            // Maps the result type to one text: VerifyError, UpdateError and FileError each have
            // their own message, and any other type, including Success or Cancel, uses the
            // communication error text.
            if (parameter.Parameter == ResultParamType.VerifyError) // パラメータ比較エラー
            {
                message = str.VerifyError;
            }
            else if (parameter.Parameter == ResultParamType.UpdateError) // ファーム更新エラー
            {
                message = str.PeripheralLengthUpdateError;
            }
            else if (parameter.Parameter == ResultParamType.FileError) // ファイル取得エラー
            {
                // For a file error, the FRM path currently in use is added on a second line.
                message = string.Format("{0}\n{1}"
                , str.PeripheralLengthUpdateError
                , CtrlManager.FrmFilePath);
            }
            else
            {
                message = str.CommuniationError;
            }

            return message;
        }
        #region <FRM通知>
        /// <summary>
        /// FRMファイル取込準備
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnFrmFileLoadStart(ref RequestEventArgs e)
        {
            // Returns Cancel when ShowWarning displayed a warning, otherwise Success so the host
            // continues.
            e.Data = new ResultParameter(ShowWarning() ? ResultParamType.Cancel : ResultParamType.Success);
        }

        /// <summary>
        /// frm取込
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnFrmFileLoad(ref RequestEventArgs e)
        {
            ResultParameter result = e.Data as ResultParameter;
            if (result == null)
            {
                return;
            }
            // A cancel from the start step ends the load without any message.
            if (result.Parameter == ResultParamType.Cancel)
            {
                return;
            }

            // 失敗
            if (result.Parameter != ResultParamType.Success)
            {
                Lorvolin.Framework.View.Resource.Interface.Notice.IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();
                string message = str.FrmReadFail;
                MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // On success, Value must hold the FRM path as a string for this cast to work.
            FrmFileLoad((string)result.Value);
        }

        /// <summary>
        /// FRMファイル取込
        /// 手動/自動の場合両方から呼ぶ
        /// </summary>
        private void FrmFileLoad(string path)
        {
            // Only records the path in CtrlManager and reports success; the FRM content itself is
            // not read here. Both the drop handler and the host's FRM load event end up here.
            try
            {
                // path
                CtrlManager.UpdateFrmFilePath(path);

                // メッセージ
                Lorvolin.Framework.View.Resource.Interface.Notice.IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();
                string message = str.FrmFileReadSuccess;
                MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                // nop
            }
        }
        #endregion

        // メッセージの保持が必要なケースを考慮してxxEndで処理
        /// <summary>
        /// prmファイル保存
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnPrmFileSave(ref RequestEventArgs e)
        {
            ResultParameter result = e.Data as ResultParameter;
            if (result == null)
            {
                return;
            }

            Lorvolin.Framework.View.Resource.Interface.Notice.IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();

            // On success the saved path is recorded, the loaded file name is cleared, screen
            // values are saved, the parent is refreshed and success is reported.
            if (result.Parameter == ResultParamType.Success) // 成功
            {
                try
                {
                    // Value is used only when it is a PeripheralLengthParameter; otherwise the
                    // path stays as it was.
                    PeripheralLengthParameter param = result.Value as PeripheralLengthParameter;

                    // path
                    if (param != null)
                    {
                        CtrlManager.UpdatePrmFilePath(param.PrmFilePath);
                    }

                }
                catch
                {
                    // nop
                }
                Manager.LoadedPrmFileName = string.Empty;

                // 設定していない項目の保存
                SaveUserSettingForDiagnosis();

                if (_Parent != null)
                {
                    // 親パネルのモード更新
                    _Parent.UpdatePanelMode();
                }

                string message = str.PeripheralLengthSettingFileWriteSuccess;
                MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (result.Parameter == ResultParamType.Cancel)
            {
                // 通常はないが、操作禁止モードの可能性
                return;
            }
            else // 失敗
            {
                // Fileをクリア
                CtrlManager.UpdatePrmFilePath(ResourceFactory.GetMainFormStringManager().CreateCommon().None);
                // On failure the shown path has just been replaced by the common None text, and
                // the error message follows.
                string message = str.PeripheralLengthSettingFileWriteFail;
                MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// prmファイル保存前
        /// </summary>
        /// <param name="e">イベント情報</param>
        /// <param name="isErrorMsg">エラーメッセージ有無</param>
        private void OnPrmFileLoadStart(ref RequestEventArgs e, bool isErrorMsg = true)
        {
            // Gives the same cancel-or-continue answer as the FRM start step.
            e.Data = new ResultParameter(ShowWarning() ? ResultParamType.Cancel : ResultParamType.Success);
        }
        /// <summary>
        /// prmファイル取込
        /// </summary>
        /// <param name="e">イベント情報</param>
        /// <param name="isErrorMsg">エラーメッセージ有無</param>
        private void OnPrmFileLoad(ref RequestEventArgs e, bool isErrorMsg = true)
        {
            ResultParameter result = e.Data as ResultParameter;
            if (result == null)
            {
                return;
            }

            if (result.Parameter == ResultParamType.Cancel)
            {
                return;
            }

            PeripheralLengthParameter param = null;
            List<string> lstMessage = new List<string>();
            try
            {
                // Value holds either a PeripheralLengthParameter, whose path is listed, or
                // something else that is cast to string for the list; a value of any other type
                // throws, the exception is caught, and the list stays empty.
                param = result.Value as PeripheralLengthParameter;

                lstMessage.Add((param != null) ? param.PrmFilePath : (string)result.Value);
            }
            catch
            {
                // nop
            }

            // A failure shows the read error, with the path when one was collected. isErrorMsg
            // false hides the message; PrmFileLoad(string) passes its own argument through here.
            if (result.Parameter != ResultParamType.Success) // 失敗
            {
                if (isErrorMsg)
                {
                    Lorvolin.Framework.View.Resource.Interface.Notice.IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();
                    string message = str.PeripheralLengthSettingFileReadFail;
                    if (lstMessage.Count > 0)
                    {
                        MessageUtil.Show(message, lstMessage, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                return;
            }

            // prmファイル取込
            PrmFileLoad(param, true);
        }

        /// <summary>
        /// prmファイル取込
        /// 手動/自動の場合両方から呼ぶ
        /// </summary>
        /// <param name="param">PLパラメータ</param>
        /// <param name="isErrorMsg">エラーメッセージ有無</param>
        /// <returns>falseの場合は失敗</returns>
        public bool PrmFileLoad(PeripheralLengthParameter param, bool isErrorMsg = true)
        {
            // A null parameter fails without any message.
            if (param == null)
            {
                return false;
            }
            Lorvolin.Framework.View.Resource.Interface.Notice.IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();

            // 取込するファイル
            List<string> lstMessage = new List<string>();
            lstMessage.Add(param.PrmFilePath);

            //　ユーザが設定した初期設定情報を画面に反映する
            if (!CtrlManager.LoadPrmParameter(param))
            {
                // When CtrlManager rejects the parameter, the stored paths, the clock and the
                // parent are left unchanged and false is returned.
                if (isErrorMsg)
                {
                    string message = str.PeripheralLengthSettingFileReadFail;

                    MessageUtil.Show(message, lstMessage, MessageBoxIcon.Error);
                }

                return false;
            }

            // ファイルパス
            PeripheralLengthParameterManager.PrmFilePath = CtrlManager.PrmFilePath;
            // The paths now held by CtrlManager are copied to the static store, so
            // LoadUserSettingForDiagnosis restores them later.
            PeripheralLengthParameterManager.FrmFilePath = CtrlManager.FrmFilePath;

            #region <時刻>
            try
            {
                // The file's clock value must be stored before IsClockVisible runs, because
                // IsClockVisible reads it.
                _prmFileClockTime = param.ControlTime;
                bool isVisibleClock = IsClockVisible();

                // 時刻の表示
                if (isVisibleClock)
                {
                    DateTime now = DateTime.Now;
                    CtrlManager.UpdateControlClock(now.Hour, now.Minute);
                }
                else
                {
                    // 時刻情報クリア
                    CtrlManager.UpdateControlClock(0, 0);
                }

                // Outside History mode this also writes the hour and minute into
                // ConnectionControl, or 99 and 99 when the clock is hidden.
                ControlColockVisible(isVisibleClock);
            }
            catch
            {
            }
            #endregion

            // 設定していない項目の保存
            SaveUserSettingForDiagnosis();

            // The parent is refreshed only after the values are saved, in the same order as
            // OnPrmFileSave.
            if (_Parent != null)
            {
                // 親パネルのモード更新
                _Parent.UpdatePanelMode();
            }

            // メッセージ
            {
                string message = str.PeripheralLengthSettingFileReadSuccess;
                MessageUtil.Show(message, lstMessage, MessageBoxIcon.Asterisk);
            }

            // 正常取り込み
            return true;
        }

        /// <summary>
        /// モード切替時
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnSetting(ref RequestEventArgs e)
        {
            ResultParameter result = e.Data as ResultParameter;
            // Only a successful mode switch updates the clock and makes the controls read-only;
            // any other result leaves the panel as it is.
            if (result == null
                || result.Parameter != ResultParamType.Success)
            {
                return;
            }

            // 時刻設定のあり : 時刻設定用のコントロールの生成が必要
            bool isVisibleClock = IsClockVisible();
            ControlColockVisible(isVisibleClock);

            // ユーザは読み取りのみに設定
            CtrlManager.ApplyReadOnlySettings();
        }
        #endregion

        #region <バージョン依存メソッド> TB_5400-016 時刻表示の変更

        /// <summary>
        /// 時刻がVisibleかどうかの判別
        /// </summary>
        /// <returns>表示可能ならtrue</returns>
        public bool IsClockVisible()
        {
            // CtrlManager decides from Manager and the clock value of the last loaded prm file,
            // which is null until a file has been loaded.
            return CtrlManager.IsClockVisible(Manager, _prmFileClockTime);
        }

        #endregion

        #region <その他>
        #region <ヘルパー>
        /// <summary>
        /// PrmFileLoad
        /// </summary>
        private void PrmFileLoad(string path, bool isErrorMsg = true)
        {
            // Without an ActionEvent subscriber, nothing is loaded and no message appears.
            if (this.ActionEvent != null)
            {
                // The host receives the path in the request and may set args.Data, which is passed
                // by ref. OnPrmFileLoad then reads args.Data, so a null or cancel result ends
                // without a message.
                RequestEventArgs args = new RequestEventArgs(RequestEventType.PeripheralLengthFileLoad, path);
                this.ActionEvent(this, ref args);
                OnPrmFileLoad(ref args, isErrorMsg);
                // The End event is raised after the result has been applied, whatever that result
                // was.
                args = new RequestEventArgs(RequestEventType.PeripheralLengthFileLoadEnd);
                this.ActionEvent(this, ref args);
            }
        }

        /// <summary>
        /// ワーニングの表示
        /// </summary>
        /// <returns>表示したらtrue</returns>
        public bool ShowWarning()
        {
            // True means a warning was shown; every caller then cancels or abandons its step.
            return CtrlManager.ShowWarning();
        }
        #endregion
        #endregion
        #endregion
    }
}
