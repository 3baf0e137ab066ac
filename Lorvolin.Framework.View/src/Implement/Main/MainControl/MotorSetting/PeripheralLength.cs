/*
 * Builds the settings panel for bicycle circumference parameters of a motor unit and a control
 * switch. The left side holds editable numeric boxes, combo boxes and an hour/minute clock; the
 * right side holds read-only labels filled from the connected machine. The host drives the panel
 * through UpdateFunction, which handles connect, log, write, save and file-load request events and
 * then forwards the event to a MotorParameterFunction when one was created at load. Values move
 * between the editors, the PLUsr fields of Manager.MotorControl and Manager.ConnectionControl, and
 * PeripheralLengthParameter objects used for writes, saves and PRM loads. After a PRM load, chosen
 * editors are swapped in place for plain labels, so _editorControls and _readonlyControls are kept
 * as parallel arrays where index i in one matches index i in the other.
 */
using Lorvolin.Framework.View.Implement.Parts.ComboBox;
using Lorvolin.Framework.View.Implement.Parts.Edit;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.MaintenanceSystem.View.External;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting {
    /// <summary>
    /// 自転車の周長の画面を表現するクラスです。
    /// </summary>
    public class PeripheralLength : UserControl, IMotorPanel {

        /// <summary>
        /// エディタコントロールにアタッチするタグのデータです。
        /// </summary>
        private sealed class PeripheralLengthEditorAddOn {

            /// <summary>
            /// PRM読込み時に読込み専用にされるとき、true
            /// </summary>
            public bool IsSetReadOnlyOnPrmLoad {
                // ApplyReadOnlySettings sets this for each editor, and SetReadOnly(true) replaces
                // an editor with a label only where it is true; SetReadOnly casts every editor's
                // Tag to this type, so the Tags must be assigned before any read-only switch.
                get;
                set;
            }

        }

        #region member data
        /// <summary>
        ///  SendRequestを処理する為のイベントハンドラ
        /// </summary>
        private RequestEventHandler _actionEvent;

        /// <summary>
        /// サブ機能モジュール
        /// </summary>
        private MotorParameterFunction _function;

        /// <summary>
        /// フォント制御ユーティリティ
        /// </summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// 初回アプリケーションがダウンロードフォルダのPRMファイルを読み込んだかのフラグ
        /// </summary>
        private bool _isFirstLoadParameter;

        /// <summary>
        /// アプリケーション起動直後に設定ファイルを読込んだかのフラグ
        /// </summary>
        private bool _isInitializeParameter;

        /// <summary>
        /// 言語情報リスト
        /// </summary>
        private List<ControlLanguageValue> _listLocation;

        /// <summary>ファイル名用ツールチップ </summary>
        private ToolTip _toolTip;

        /// <summary>
        /// 時刻の省略時、表記デフォルトに設定したとき、true
        /// </summary>
        private bool _isDefaultHour;

        /// <summary>
        /// エディタコントロール配列
        /// </summary>
        private Control[] _editorControls;

        /// <summary>
        /// 読取り専用コントロール配列
        /// </summary>
        private Label[] _readonlyControls;

        /// <summary>
        /// 時刻表記（読取り専用）
        /// </summary>
        private Label _readOnlyTime;
        #endregion

        #region designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel _panel1;
        private System.Windows.Forms.Panel _panel2;
        private System.Windows.Forms.GroupBox grpCycleParameter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label labelInnerGearRatio;
        private System.Windows.Forms.Label labelRearGear;
        private System.Windows.Forms.Label labelWheelPerimeter;
        private System.Windows.Forms.Label labelMotorGear;
        private System.Windows.Forms.Label labelUnitMotorGear;
        private System.Windows.Forms.Label labelUnitRearGear;
        private System.Windows.Forms.Label labelUnitWheelPerimeter;
        /// <summary>
        /// Right-hand reference labels that show what the machine reports; UpdateMachineParameter
        /// fills them and ClearPanel resets them to the common None text.
        /// </summary>
        private System.Windows.Forms.Label _motorGearNumeric;
        private System.Windows.Forms.Label _innerGearRaitoNumeric;
        private System.Windows.Forms.Label _rearGearNumeric;
        private System.Windows.Forms.Label _wheelNumeric;
        private System.Windows.Forms.Label labelUnitInnerGearRatio;
        private System.Windows.Forms.GroupBox grpParameter;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
        /// <summary>
        /// Editable user values; these four numeric editors plus _controlUserWheelNumeric are the
        /// numeric members of _editorControls and the only ones ShowWarning checks for out-of-range
        /// input.
        /// </summary>
        private CustomNumericUpDown _userInnerGearRaitoNumeric;
        private CustomNumericUpDown _userRearGearNumeric;
        private CustomNumericUpDown _userWheelNumeric;
        private System.Windows.Forms.Label labelUserInnerGearRatio;
        private System.Windows.Forms.Label labelUserRearGear;
        private System.Windows.Forms.Label labelUserWheelPerimeter;
        private System.Windows.Forms.Label labelUserMotorGear;
        private CustomNumericUpDown _userMotorGearNumeric;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel2;
        private System.Windows.Forms.GroupBox _controlLabel;
        private System.Windows.Forms.GroupBox _motorLabel;
        private System.Windows.Forms.GroupBox _motorCurrentLabel;
        private System.Windows.Forms.GroupBox _controlCurrentLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label _fileLabel;
        private System.Windows.Forms.FlowLayoutPanel _prmFlowLayoutPanel;
        private System.Windows.Forms.Label labelMotorUnitUserWheelPerimeter;
        private System.Windows.Forms.Label labelUnitUserRearGear;
        private System.Windows.Forms.Label labelUnitUserMotorGear;
        private System.Windows.Forms.Label labelUnitUserInnerGearRatio;
        private System.Windows.Forms.Label _labelUnit;
        private System.Windows.Forms.Label _labelLanguage;
        private System.Windows.Forms.Label _labelContrast;
        private System.Windows.Forms.Label _labelBackLightOff;
        private System.Windows.Forms.Label _labelBackLightOn;
        private System.Windows.Forms.Label _labelUnitNumeric;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label _labelLanguageNumeric;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.Label _labelContrastNumeric;
        private System.Windows.Forms.Label labelContrast;
        private System.Windows.Forms.Label _labelBackLightOffNumeric;
        private System.Windows.Forms.Label labelBackLightOff;
        private System.Windows.Forms.Label _labelBackLightOnNumeric;
        private System.Windows.Forms.Label labelBackLightOn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label _labelUserControlWheelPerimeter;
        private CustomNumericUpDown _controlUserWheelNumeric;
        private System.Windows.Forms.Label labelUnitUserWheelPerimeter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label _controlWheelNumeric;
        private System.Windows.Forms.Label labelControlWheelPerimeter;
        private System.Windows.Forms.Label labeUnitlControlWheelPerimeter;
        private System.Windows.Forms.Label _labelDisplayType;
        private System.Windows.Forms.Label _labelTime;
        private System.Windows.Forms.TableLayoutPanel _clockTableLayoutPanel;
        /// <summary>
        /// Hour and minute pickers; InitializeControl adds the items 00–23 and 00–59 in order, so
        /// SelectedIndex equals the hour or minute value itself.
        /// </summary>
        private CustomDomainUpDown _numericTimeHour;
        private CustomDomainUpDown _numericTimeMinute;
        private System.Windows.Forms.Label _labelTimeSpliter;
        private System.Windows.Forms.Label _labelDisplayTypeNumeric;
        private System.Windows.Forms.Label labelDisplayType;
        private System.Windows.Forms.Label _labelTimeNumeric;
        private System.Windows.Forms.Label labelTime;
        /// <summary>
        /// Shows the PRM file name, accepts dropped .prm files, and its Text is stored into
        /// MotorControl.PLFile by SaveUserSettingForDiagnosis.
        /// </summary>
        private System.Windows.Forms.Label _fileNameLabel;
        /// <summary>
        /// Combo editors whose SelectedIndex is the value that gets stored and written; their items
        /// are filled by InitializeControl before any index is assigned.
        /// </summary>
        private CustomComboBox _comboBackLightOn;
        private CustomComboBox _comboLanguage;
        private CustomComboBox _comboContrast;
        private CustomComboBox _comboBackLightOff;
        private CustomComboBox _comboDisplayType;
        private CustomComboBox _comboUnit;
        private System.Windows.Forms.FlowLayoutPanel _frmFlowLayoutPanel;
        private System.Windows.Forms.Label _frmFileLabel;
        /// <summary>
        /// Shows the FRM file name, accepts dropped .frm files, and its Text is stored into
        /// MotorControl.PLFrmFile.
        /// </summary>
        private System.Windows.Forms.Label _frmFileNameLabel;
        #endregion

        #region event
        /// <summary>
        /// 要求イベントを動的に追加、削除可能にします。
        /// </summary>
        public event RequestEventHandler ActionEvent {
            // This stores the handlers in _actionEvent, which the PRM drop handler uses to send requests to
            // the host.
            add { System.Threading.Interlocked.Exchange(ref this._actionEvent, (RequestEventHandler)System.Delegate.Combine(this._actionEvent, value)); }
            remove { System.Threading.Interlocked.Exchange(ref this._actionEvent, (RequestEventHandler)System.Delegate.Remove(this._actionEvent, value)); }
        }
        #endregion

        #region public method
        /// <summary>
        /// FunctionManagerを設定・取得する変数
        /// 機能制御コントロールを追加するのに使用する
        /// </summary>
        public FunctionManager Manager {
            // Supplies the machine controls, application mode and type, lock flags and INI access
            // used by almost every method; UpdateMachineParameter, InitializePanel and
            // UpdateControlPanel return early when it is null.
            get;
            set;
        }

        /// <summary>
        /// 表示するタブのタイプ
        /// </summary>
        public MotorTabTypeIndex TabType {
            // Always reports the Setting tab; the setter below discards whatever is assigned.
            get {
                return MotorTabTypeIndex.Setting;
            }
            set { }
        }

        /// <summary>
        /// 設定・取得するPRMFileのパスを定義する変数
        /// 保存ボタンを押されたときに使用される
        /// </summary>
        public string PrmFilePath {
            // Replaced after a successful PRM save or load and copied into every parameter built
            // by CreateParameter.
            get;
            set;
        }

        /// <summary>
        /// 設定・取得するFRMFileのパスを定義する変数
        /// 保存ボタンを押されたときに使用される
        /// </summary>
        public string FrmFilePath {
            // Set from a loaded PRM (empty when the PRM names no FRM file) or from a loaded FRM
            // path; CreateParameter turns IsFrmFilePathCheck on only when it is non-empty, and
            // CreateErrorMessage appends it to file errors.
            get;
            set;
        }

        /// <summary>
        /// ControlTime from the last loaded PRM file; outside History mode a value here makes
        /// IsClockVisible return true for the two clock-capable switch types. Each PRM load
        /// replaces it, including with null.
        /// </summary>
        private Nullable<DateTime> _prmFileClockTime = null;
        #endregion

        #region constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">FunctionManager</param>
        /// <param name="isLoadParameter">アプリケーション起動直後にダウンロードフォルダのPRMファイルを自動的に読み込むか指定する。</param>
        public PeripheralLength(FunctionManager manager, bool isLoadParameter = true) {
            // Stored first because InitializeControl, called at the end of the constructor, reads
            // Manager.ConnectionControl to decide whether to add the gear display item.
            this.Manager = manager;
            // Passing false for isLoadParameter marks the one-shot auto-load as already done, so
            // UpdateUserParameter never copies the stored user settings into the editors.
            this._isFirstLoadParameter = !isLoadParameter;

            // Must run before the array below, because the designer method creates the controls
            // the array refers to.
            this.InitializeComponent();

            // Order matters: ApplyReadOnlySettings pairs its flag array with these positions by
            // index, and SetReadOnly puts each replacement label at the same index in
            // _readonlyControls.
            this._editorControls = new Control[] {
                this._userWheelNumeric,
                this._userRearGearNumeric,
                this._userInnerGearRaitoNumeric,
                this._userMotorGearNumeric,
                this._controlUserWheelNumeric,
                this._comboBackLightOn,
                this._comboBackLightOff,
                this._comboContrast,
                this._comboLanguage,
                this._comboUnit,
                this._comboDisplayType,
            };

            // Texts and fonts are applied first; InitializeControl then fills every combo and
            // clock picker and starts each at index 0, before the Load handler assigns real
            // values.
            this.InitializeResource();
            this.InitializeControl();
        }
        #endregion

        #region method
        /// <summary>
        /// ハンドル破棄時の処理です。
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e) {
            // The tooltip is created lazily by UpdateFilePath, so it may be null here.
            if (null != this._toolTip) {
                this._toolTip.Dispose();
                this._toolTip = null;
            }

            // While read-only labels are active, locked editors have been detached from their
            // table (Parent set to null) and are no longer reached through the form's control
            // tree, so this disposes every editor and the clock panel directly.
            if (null != this._readonlyControls) {
                for (int i = 0; i  < this._editorControls.Length; i ++) {
                    this._editorControls[i].Dispose();
                }
                this._clockTableLayoutPanel.Dispose();
            }

            // The base call stays last so the handle teardown of WinForms runs after the local
            // cleanup.
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// モジュールの解放を指示されたときに呼ばれるメソッドです。
        /// 各モジュールで使用したリソースの解放を行ってください。
        /// </summary>
        public void Free() {
            
        }

        /// <summary>
        /// ロード時の処理
        /// </summary>
        /// <param name="sender">イベント生成元</param>
        /// <param name="e">イベント情報</param>
        private void PeripheralLength_Load(object sender, EventArgs e) {
            try {
                // Read at the start because the History check below decides whether the next
                // Connected event resets the panel.
                ApplicationMode mode = this.Manager.ApplicationMode;
                var type = this.Manager.ApplicationType;
                // _function stays null for other application types, and UpdateFunction then
                // forwards nothing.
                if (type == ApplicationType.MotorParameter || type == ApplicationType.MotorPeripheralLength) {
                    this._function = new MotorParameterFunction();
                }

                // アプリケーション起動時に読取専用にするパラメータ値を読み取る
                this.ApplyReadOnlySettings();

                // Only the four motor editors get the application LCID; the control-switch wheel
                // editor is left as configured by the designer.
                var lcid = ResourceFactory.GetApplicationLcid();
                this._userWheelNumeric.SetLocationLcid(lcid);
                this._userRearGearNumeric.SetLocationLcid(lcid);
                this._userInnerGearRaitoNumeric.SetLocationLcid(lcid);
                this._userMotorGearNumeric.SetLocationLcid(lcid);

                // 初期化処理は早めにしておかないと、
                // コントロールが使用されてしまい例外が発生してしまう
                var motor = this.Manager.MotorControl;
                var connection = this.Manager.ConnectionControl;
                // Fallback limits; each getter below receives them by ref and can replace them
                // with the device's own limits before they are applied.
                Double wheelMaximum = 2500.0;
                Double wheelMinimum = 1000.0;
                int rearMaximum = 50;
                int rearMinimum = 5;
                Double innerMaximum = 5.0d;
                Double innerMinimum = 1.0d;
                int frontMaximum = 50;
                int frontMinimum = 5;
                Double controlMaximum = 2490;
                Double controlMinimum = 9.0;
                motor.GetWheelSizeMaximumMinimum(ref wheelMaximum, ref wheelMinimum);
                motor.GetRearGearMaximumMinimum(ref rearMaximum, ref rearMinimum);
                motor.GetInnerGearMaximumMinimum(ref innerMaximum, ref innerMinimum);
                motor.GetFrontGearMaximumMinimum(ref frontMaximum, ref frontMinimum);
                connection.GetTirePeripheralLengthMaximumMinimum(ref controlMaximum, ref controlMinimum);

                // The wheel limits are divided by 1000 to match the metre unit shown beside the
                // editor: the fallbacks 2500 and 1000 become 2.5 and 1.0.
                this._userWheelNumeric.Maximum = (decimal)(wheelMaximum / 1000);
                this._userWheelNumeric.Minimum = (decimal)(wheelMinimum / 1000);
                // Gear tooth counts need no scaling; the fallbacks give a range of 5 to 50 for
                // both rear and motor gear.
                this._userRearGearNumeric.Maximum = (decimal)rearMaximum;
                this._userRearGearNumeric.Minimum = (decimal)rearMinimum;
                this._userInnerGearRaitoNumeric.Maximum = (decimal)innerMaximum;
                this._userInnerGearRaitoNumeric.Minimum = (decimal)innerMinimum;
                this._userMotorGearNumeric.Maximum = (decimal)frontMaximum;
                this._userMotorGearNumeric.Minimum = (decimal)frontMinimum;

                // Same scaling for the control switch wheel: the fallbacks 2490 and 9.0 become
                // 2.49 and 0.009.
                this._controlUserWheelNumeric.Maximum = (decimal)(controlMaximum / 1000);
                this._controlUserWheelNumeric.Minimum = (decimal)(controlMinimum / 1000);

                // In History mode the first Connected event later resets the panel to defaults and
                // marks the PRM file as none.
                this._isInitializeParameter = mode == ApplicationMode.History ? true : false;
                // Order: ClearPanel resets the reference labels and unlocks the editors,
                // InitUserData loads defaults, UpdateUserParameter may overwrite them once with
                // the stored user settings, and UpdateControlPanel sets enabling and clock
                // visibility.
                this.ClearPanel();
                this.InitUserData();
                this.UpdateUserParameter();
                this.UpdateControlPanel();
            }
            catch {
                /* 起動時のエラーはさすがにでないハズ・・・ */
            }
        }

        /// <summary>
        /// ユーザーデータの初期化と読込
        /// </summary>
        private void InitUserData() {
            // All steps share one catch, so a throw from any setter skips the remaining defaults
            // and the file-name update.
            try {
                var connection = this.Manager.ConnectionControl;
                var motor = this.Manager.MotorControl;

                // Default wheel sizes are scaled by 1000 the same way as the limits set in the
                // Load handler.
                this.SetControlValue(this._userWheelNumeric, (decimal)(motor.GetWheelDefaultSize() / 1000d));
                this.SetControlValue(this._userRearGearNumeric, (decimal)motor.GetRearGearDefault());
                this.SetControlValue(this._userInnerGearRaitoNumeric, (decimal)motor.GetInnerGearDefault());
                this.SetControlValue(this._userMotorGearNumeric, (decimal)motor.GetFrontGearDefault());
                this.SetControlValue(this._controlUserWheelNumeric, (decimal)(connection.GetTirePeripheralDefaultLength() / 1000d));
                // Index and fallback match here: backlight on shows "4", backlight off shows "2",
                // and contrast index 4 shows "5" because contrast items start at 1.
                this.SetControlValue(this._comboBackLightOn, 4, 4);
                this.SetControlValue(this._comboBackLightOff, 2, 2);
                this.SetControlValue(this._comboContrast, 4, 4);
                this.SetControlValue(this._comboLanguage, 0, 0);
                this.SetControlValue(this._comboUnit, 0, 0);
                this.SetControlValue(this._comboDisplayType, 0, 0);

                // UpdateControlClock replaces an out-of-range stored hour or minute (such as the
                // 99 sentinel) with 0, and changes nothing while the clock panel is hidden.
                this.UpdateControlClock(this.Manager.ConnectionControl.PLUsrHour, this.Manager.ConnectionControl.PLUsrMinute);

                var mode = this.Manager.ApplicationMode;
                // In History mode the stored PLFile is shown; when it equals the None text it
                // means no file, so LoadedPrmFileName is cleared instead of holding that text.
                if (mode == ApplicationMode.History && !string.IsNullOrEmpty(this.Manager.MotorControl.PLFile)) {
                    this.UpdateFilePath(this._fileNameLabel, this.Manager.MotorControl.PLFile);
                    if (string.Compare(this.Manager.MotorControl.PLFile, ResourceFactory.GetMainFormStringManager().CreateCommon().None) == 0) {
                        this.Manager.LoadedPrmFileName = string.Empty;
                    }
                    else {
                        this.Manager.LoadedPrmFileName = this.Manager.MotorControl.PLFile;
                    }
                }
                else {
                    // Outside History mode, or with no stored file, the label shows None and no
                    // PRM counts as loaded.
                    this.UpdateFilePath(this._fileNameLabel, ResourceFactory.GetMainFormStringManager().CreateCommon().None);
                    this.Manager.LoadedPrmFileName = string.Empty;
                }
            }
            catch { /* 最初からデータがないので無視します */ }
        }

        /// <summary>
        /// 文字列を読み込みます
        /// </summary>
        public void InitializeResource() {
            try {
                // Created here unconditionally, so every SetLargeFont call below has a FontUtil to
                // work with.
                this._fontUtil = new FontUtil(this);

                // Errors from the Korean font step are swallowed separately, so the large-font and
                // text assignments below still run.
                try {
                    // 韓国語の場合、文字列表示に対して、フォントを適用する
                    var lcid = ResourceFactory.GetApplicationLcid();
                    // Only Korean LCIDs get the whole-control font pass; other locales keep the
                    // designer fonts apart from the large-font labels.
                    if (ResourceFactory.IsKoreanLCID(lcid)) {
                        if (this._fontUtil == null) {
                            this._fontUtil = new FontUtil(this);
                        }
                        this._fontUtil.InitializeAllControlFont(this);
                    }
                }
                catch {
                }

                // 大フォント用の処理
                this._fontUtil.SetLargeFont(this.labelUserWheelPerimeter);
                this._fontUtil.SetLargeFont(this.labelUserRearGear);
                this._fontUtil.SetLargeFont(this.labelUserInnerGearRatio);
                this._fontUtil.SetLargeFont(this.labelUserMotorGear);
                this._fontUtil.SetLargeFont(this._labelUserControlWheelPerimeter);
                this._fontUtil.SetLargeFont(this._labelBackLightOn);
                this._fontUtil.SetLargeFont(this._labelBackLightOff);
                this._fontUtil.SetLargeFont(this._labelContrast);
                this._fontUtil.SetLargeFont(this._labelLanguage);
                this._fontUtil.SetLargeFont(this._labelUnit);
                this._fontUtil.SetLargeFont(this._labelDisplayType);
                this._fontUtil.SetLargeFont(this._labelTime);


                // The unit and reference-column labels get the same large font as the editor
                // captions, so both panels scale alike.
                this._fontUtil.SetLargeFont(this.labelMotorUnitUserWheelPerimeter);
                this._fontUtil.SetLargeFont(this.labelUnitUserRearGear);
                this._fontUtil.SetLargeFont(this.labelUnitUserInnerGearRatio);
                this._fontUtil.SetLargeFont(this.labelUnitUserMotorGear);
                this._fontUtil.SetLargeFont(this.labelUnitUserWheelPerimeter);
                this._fontUtil.SetLargeFont(this.labelWheelPerimeter);
                this._fontUtil.SetLargeFont(this.labelRearGear);
                this._fontUtil.SetLargeFont(this.labelInnerGearRatio);
                this._fontUtil.SetLargeFont(this.labelMotorGear);
                this._fontUtil.SetLargeFont(this.labelControlWheelPerimeter);
                this._fontUtil.SetLargeFont(this.labelBackLightOn);
                this._fontUtil.SetLargeFont(this.labelBackLightOff);
                this._fontUtil.SetLargeFont(this.labelContrast);
                this._fontUtil.SetLargeFont(this.labelLanguage);
                this._fontUtil.SetLargeFont(this.labelUnit);
                this._fontUtil.SetLargeFont(this.labelDisplayType);
                this._fontUtil.SetLargeFont(this.labelTime);

                this._fontUtil.SetLargeFont(this.labelUnitWheelPerimeter);
                this._fontUtil.SetLargeFont(this.labelUnitRearGear);
                this._fontUtil.SetLargeFont(this.labelUnitInnerGearRatio);
                this._fontUtil.SetLargeFont(this.labelUnitMotorGear);
                this._fontUtil.SetLargeFont(this.labeUnitlControlWheelPerimeter);

                // Group box captions are included so the section titles match the enlarged label
                // text.
                this._fontUtil.SetLargeFont(this.grpParameter);
                this._fontUtil.SetLargeFont(this._motorLabel);
                this._fontUtil.SetLargeFont(this._controlLabel);
                this._fontUtil.SetLargeFont(this.grpCycleParameter);
                this._fontUtil.SetLargeFont(this._motorCurrentLabel);
                this._fontUtil.SetLargeFont(this._controlCurrentLabel);

                this._fontUtil.SetLargeFont(this._fileLabel);
                this._fontUtil.SetLargeFont(this._frmFileLabel);

                this._fontUtil.SetLargeFont(this._fileNameLabel);
                this._fontUtil.SetLargeFont(this._frmFileNameLabel);

                // Both string sets come from the resource factory, so labels follow the
                // application language rather than the designer text.
                IUnitString unitString = ResourceFactory.GetMainFormStringManager().CreateUnit();
                IMainAreaString mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                
                #region ユーザ編集パネル
                this._motorLabel.Text = mainAreaString.PeripheralLengthMotorGroup;
                this._controlLabel.Text = mainAreaString.PeripheralLengthControlGroup;
                this.grpParameter.Text = mainAreaString.PeripheralLengthParameter;
                this.grpCycleParameter.Text = mainAreaString.PeripheralLengthCycleParameter;
                this.labelUserWheelPerimeter.Text = mainAreaString.PeripheralLengthWheelPerimeter;
                this.labelUserRearGear.Text = mainAreaString.PeripheralLengthRearGear;
                this.labelUserInnerGearRatio.Text = mainAreaString.PeripheralLengthInnerGearRatio;
                this.labelUserMotorGear.Text = mainAreaString.PeripheralLengthMotorGear;
                // Wheel perimeters use the M unit string and gear counts the Torque string; the
                // inner gear ratio is unitless, so its unit labels are set empty.
                this.labelMotorUnitUserWheelPerimeter.Text = unitString.M;
                this.labelUnitUserWheelPerimeter.Text = unitString.M;
                this.labelUnitUserRearGear.Text = unitString.Torque;
                this.labelUnitUserInnerGearRatio.Text = string.Empty;
                this.labelUnitUserMotorGear.Text = unitString.Torque;
                this._labelUserControlWheelPerimeter.Text = mainAreaString.PeripheralLengthWheelPerimeter;
                this._labelBackLightOn.Text = mainAreaString.PeripheralLengthBackLightOn;
                this._labelBackLightOff.Text = mainAreaString.PeripheralLengthBackLightOff;
                this._labelContrast.Text = mainAreaString.PeripheralLengthContrast;
                this._labelLanguage.Text = mainAreaString.PeripheralLengthParamLanguage;
                this._labelUnit.Text = mainAreaString.PeripheralLengthParamUnit;
                this._labelDisplayType.Text = mainAreaString.PeripheralLengthParamDisplayType;
                this._labelTime.Text = mainAreaString.PeripheralLengthParamTime;
                #endregion

                #region 参照パネル
                this.labelWheelPerimeter.Text = mainAreaString.PeripheralLengthWheelPerimeter;
                this.labelRearGear.Text = mainAreaString.PeripheralLengthRearGear;
                this.labelMotorGear.Text = mainAreaString.PeripheralLengthMotorGear;
                this.labelInnerGearRatio.Text = mainAreaString.PeripheralLengthInnerGearRatio;
                this.labelUnitWheelPerimeter.Text = unitString.M;
                this.labelUnitRearGear.Text = unitString.Torque;
                this.labelUnitInnerGearRatio.Text = string.Empty;
                this.labelUnitMotorGear.Text = unitString.Torque;
                this.labeUnitlControlWheelPerimeter.Text = unitString.M;
                this.labelControlWheelPerimeter.Text = mainAreaString.PeripheralLengthWheelPerimeter;
                this.labelBackLightOn.Text = mainAreaString.PeripheralLengthBackLightOn;
                this.labelBackLightOff.Text = mainAreaString.PeripheralLengthBackLightOff;
                this.labelContrast.Text = mainAreaString.PeripheralLengthContrast;
                this.labelLanguage.Text = mainAreaString.PeripheralLengthParamLanguage;
                this.labelUnit.Text = mainAreaString.PeripheralLengthParamUnit;
                this.labelDisplayType.Text = mainAreaString.PeripheralLengthParamDisplayType;
                this.labelTime.Text = mainAreaString.PeripheralLengthParamTime;
                this._motorCurrentLabel.Text = mainAreaString.PeripheralLengthMotorGroup;
                this._controlCurrentLabel.Text = mainAreaString.PeripheralLengthControlGroup;
                // PRM and FRM file captions; the file names themselves are set later through
                // UpdateFilePath.
                this._fileLabel.Text = mainAreaString.FileName;
                this._frmFileLabel.Text = mainAreaString.FrmFileName;
                #endregion
                // For non-Japanese locales the language and display-type combos go back to the
                // normal font, while the other combos keep the large font.
                if (!ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
                {
                    this._fontUtil.SetNormalFont(this._comboLanguage);
                    this._fontUtil.SetNormalFont(this._comboDisplayType);
                }
            }
            catch { }
        }

        /// <summary>
        /// コンポーネントの初期化
        /// </summary>
        private void InitializeControl() {
            int i = 0;
            IUnitString unitString = ResourceFactory.GetMainFormStringManager().CreateUnit();

            // 輝度
            for (i = 0; i < 5; i++) {
                this._comboBackLightOn.Items.Add(string.Format("{0}", i));
                this._comboBackLightOff.Items.Add(string.Format("{0}", i));
            }
            this._comboBackLightOn.SelectedIndex = 0;
            this._comboBackLightOff.SelectedIndex = 0;

            // コントラスト
            for (i = 1; i <= 10; i++) {
                this._comboContrast.Items.Add(string.Format("{0}", i));
            }
            this._comboContrast.SelectedIndex = 0;

            // 言語
            this._listLocation = ControlLanguageValue.CreateList();
            foreach (ControlLanguageValue lang in this._listLocation) {
                this._comboLanguage.Items.Add(lang.Name);
            }
            // Selecting index 0 on an empty combo would fail, so the selection is made only when
            // the list has entries.
            if (this._listLocation.Count > 0) {
                this._comboLanguage.SelectedIndex = 0;
            }

            // 単位
            this._comboUnit.Items.Add(unitString.Km);
            this._comboUnit.Items.Add(unitString.Mile);
            this._comboUnit.SelectedIndex = 0;

            // 表示項目
            IMainAreaString mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            // These six items take indexes 0–5; an optional gear item becomes index 6, which the
            // save and load paths map to enum value 7.
            this._comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeDistance);
            this._comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeAverageSpeed);
            this._comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeMaximumSpped);
            this._comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeAdditionDistance);
            this._comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeRemainderDistance);
            this._comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeResidualQuantity);

            // 表示項目にギア表示を追加
            if (3 <= this.Manager.ConnectionControl.GetConnectVersion())
            {
                // The gear item exists only for connect version 3 or later; UpdateResetParameter
                // re-checks the version later and adds or removes it.
                this._comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeGearPosition);
            }

            this._comboDisplayType.SelectedIndex = 0;

            // 時刻
            var domainHourString = new List<string>();
            // Two-digit hour strings 00–23, so SelectedIndex doubles as the hour value in
            // CreateParameter and SetControlTime.
            for (int hour = 0;  hour < 24; hour++) {
                domainHourString.Add(hour.ToString("00"));
            }
            this._numericTimeHour.Items.AddRange(domainHourString);
            this._numericTimeHour.SelectedIndex = 0;

            var domainMinuteString = new List<string>();
            // Two-digit minute strings 00–59, matching indexes 0–59.
            for (int minute = 0; minute < 60; minute++) {
                domainMinuteString.Add(minute.ToString("00"));
            }
            this._numericTimeMinute.Items.AddRange(domainMinuteString);
            this._numericTimeMinute.SelectedIndex = 0;

            // Hooked after the initial selection so that setting index 0 here does not go through
            // the handler.
            this._numericTimeHour.SelectedItemChanged += this._numericTime_SelectedItemChanged;
            this._numericTimeMinute.SelectedItemChanged += this._numericTime_SelectedItemChanged;
        }

        /// <summary>
        /// 時刻が変更された場合の処理
        /// </summary>
        private void _numericTime_SelectedItemChanged(object sender, EventArgs e)
        {
            // A changed hour or minute counts as a user-set time, so CreateParameter will include
            // ControlTime while the clock is shown.
            this._isDefaultHour = false;
        }

        /// <summary>
        /// ホストから受信した自転車の周長　値更新メソッド
        /// </summary>
        public void UpdateMachineParameter() {
            // Can run before a manager is assigned, in which case nothing is shown.
            if (null == this.Manager) {
                return;
            }
            try {
                var machine = this.Manager.ConnectMachine;
                // MachineType is tested as flags, so the motor bit can be set together with
                // others.
                if ((machine & MachineType.Motor) == MachineType.Motor) {
                    var motor = this.Manager.MotorControl;
                    var connect = this.Manager.ConnectionControl;
                    // Each reference label takes the device's already formatted string; a getter
                    // failure leaves the remaining labels unchanged because of the shared catch.
                    this._wheelNumeric.Text = motor.GetWheelPerimeter(true);
                    this._rearGearNumeric.Text = motor.GetRsp();
                    this._innerGearRaitoNumeric.Text = motor.GetInnerGearRatio();
                    this._motorGearNumeric.Text = motor.GetFsp();
                    this._controlWheelNumeric.Text = connect.GetUserDataTirePeripheralLength();
                    this._labelBackLightOnNumeric.Text = connect.GetBackLightOn();
                    this._labelBackLightOffNumeric.Text = connect.GetBackLightOff();
                    this._labelContrastNumeric.Text = connect.GetContrast();
                    this._labelLanguageNumeric.Text = connect.GetLanguage();
                    this._labelUnitNumeric.Text = connect.GetUnit();
                    this._labelDisplayTypeNumeric.Text = connect.GetDisplayType();
                    this._labelTimeNumeric.Text = connect.GetTime();
                }
                else {
                    // Without a motor, ClearPanel also unlocks the editors and clears the loaded
                    // PRM file name.
                    this.ClearPanel();
                }
            }
            catch { /* 初期化時に値がない場合は空文字表示なのでエラー */ }
        }

        /// <summary>
        /// ホストから受信したユーザーパラメータ情報
        /// </summary>
        public void UpdateUserParameter() {
            try {
                // One-shot: once _isFirstLoadParameter is true (after the first load, or from the
                // constructor), later calls do nothing.
                bool isMotorConnect = (this.Manager.ConnectMachine & MachineType.Motor) == MachineType.Motor;
                if (this._isFirstLoadParameter || !isMotorConnect) {
                    return;
                }
                // Set before loading so that a failure inside the load still prevents another
                // attempt.
                this._isFirstLoadParameter = true;
                this.LoadUserSettingForDiagnosis();
            }
            catch { }
        }

        /// <summary>
        /// パネルのクリア
        /// </summary>
        private void ClearPanel() {
            // If the common string set is missing, nothing is reset, including the read-only
            // state.
            ICommonString commonString = ResourceFactory.GetMainFormStringManager().CreateCommon();
            if (null == commonString) {
                return;
            }
            this._wheelNumeric.Text = commonString.None;
            this._rearGearNumeric.Text = commonString.None;
            this._innerGearRaitoNumeric.Text = commonString.None;
            this._motorGearNumeric.Text = commonString.None;
            this._controlWheelNumeric.Text = commonString.None;
            this._labelBackLightOnNumeric.Text = commonString.None;
            this._labelBackLightOffNumeric.Text = commonString.None;
            this._labelContrastNumeric.Text = commonString.None;
            this._labelLanguageNumeric.Text = commonString.None;
            this._labelUnitNumeric.Text = commonString.None;
            this._labelDisplayTypeNumeric.Text = commonString.None;
            this._labelTimeNumeric.Text = commonString.None;
            // Clearing also returns every locked editor to its cell and drops the PRM file name
            // shown and recorded.
            this.SetReadOnly(false);
            this.Manager.LoadedPrmFileName = string.Empty;
            this.UpdateFilePath(this._fileNameLabel, commonString.None);
        }

        /// <summary>
        /// パネルの初期化
        /// </summary>
        public void InitializePanel() {
            if (null == this.Manager) {
                return;
            }

            // Editors and clock pickers are enabled only in user operation mode.
            bool enabled = true;
            if (this.Manager.IsUserOperationMode == false) {
                enabled = false;
            }
            this._userWheelNumeric.Enabled = enabled;
            this._userRearGearNumeric.Enabled = enabled;
            this._userInnerGearRaitoNumeric.Enabled = enabled;
            this._userMotorGearNumeric.Enabled = enabled;
            this._controlUserWheelNumeric.Enabled = enabled;
            this._comboBackLightOn.Enabled = enabled;
            this._comboBackLightOff.Enabled = enabled;
            this._comboContrast.Enabled = enabled;
            this._comboLanguage.Enabled = enabled;
            this._comboUnit.Enabled = enabled;
            this._comboDisplayType.Enabled = enabled;
            this._numericTimeHour.Enabled = enabled;
            this._numericTimeMinute.Enabled = enabled;

            // After setting enablement, the reference values, clock visibility and gear item are
            // refreshed.
            this.UpdatePanel();
        }

        /// <summary>
        /// パネルを閉じるとき呼ばれる。
        /// </summary>
        public void ClosePanel() {
            // Closing stores the current editor values into the machine controls so they survive
            // to the next load or log.
            this.SaveUserSettingForDiagnosis();
        }

        /// <summary>
        /// パネルの更新
        /// </summary>
        public void UpdatePanel() {
            // Order: reference values first, then enabling and clock visibility, then the
            // gear-item reset that depends on the connect version.
            this.UpdateMachineParameter();
            this.UpdateControlPanel();
            this.UpdateResetParameter();
        }

        /// <summary>
        /// 書込み・保存用のパラメータを作成します。
        /// </summary>
        /// <returns>パラメータ。作成できなかったときはnull</returns>
        private PeripheralLengthParameter CreateParameter() {
            // Any throw outside the inner guarded steps returns null, which the callers then pass
            // on inside a success result.
            try {
                var parameter = new PeripheralLengthParameter();
                ControlApparatusType type = this.Manager.ControlApparatus;
                // Only these four control apparatus types have their control-switch values
                // written; LED switch types get IsControlParamWrite false.
                if (type == ControlApparatusType.Ergonomic || type == ControlApparatusType.CenterLcdSwitch || type == ControlApparatusType.SideLcdSwitch || type == ControlApparatusType.OtherSwitch) {
                    parameter.IsControlParamWrite = true;
                }
                else {
                    parameter.IsControlParamWrite = false;
                }
                // The FRM auto-update flag comes from the manager, and the FRM path check is
                // enabled only when a path is present.
                parameter.IsFrmUpdateCheck = this.Manager.IsPeripheralLengthAutoFrmUpdate;
                parameter.FrmFilePath = this.FrmFilePath;
                if (!string.IsNullOrEmpty(parameter.FrmFilePath)) {
                    parameter.IsFrmFilePathCheck = true;
                }
                parameter.PrmFilePath = this.PrmFilePath;

                int saveWriteLog = 0;
                // The INI value defaults to 1, so a write log file is saved unless the key is set
                // to 0.
                saveWriteLog = this.Manager.GetPrivateProfileInt(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_SaveWriteLog, 1);
                parameter.IsSaveWriteParamFile = saveWriteLog != 0;

                // Numeric editors hold metres for the wheel perimeters and are copied as doubles
                // without rescaling.
                parameter.WheelPerimeter = (double)this._userWheelNumeric.Value;
                parameter.RearGear = (double)this._userRearGearNumeric.Value;
                parameter.InnerGear = (double)this._userInnerGearRaitoNumeric.Value;
                parameter.MotorGear = (double)this._userMotorGearNumeric.Value;
                parameter.ControlWheelPerimeter = (double)this._controlUserWheelNumeric.Value;
                parameter.ControlBackLightOn = this._comboBackLightOn.SelectedIndex;
                parameter.ControlBackLightOff = this._comboBackLightOff.SelectedIndex;
                // Index 0 is contrast level 1, so 1 is added back: index 4 gives level 5.
                parameter.ControlContrast = this._comboContrast.SelectedIndex + 1;
                try {
                    // Each enum cast has its own catch, so a failure leaves only that field at its
                    // default and the rest of the parameter is still built.
                    parameter.ControlLanguage = (ControlLanguageType)this._comboLanguage.SelectedIndex;
                }
                catch { }
                try {
                    parameter.ControlUnit = (ControlUnitType)this._comboUnit.SelectedIndex;
                }
                catch { }
                try {
                    var displayType = this._comboDisplayType.SelectedIndex;
                    // Combo indexes from 6 upward skip enum value 6: the gear item at index 6 is
                    // written as display type 7.
                    if (6 <= displayType) {
                        displayType++;
                    }
                    parameter.ControlDisplayType = (ControlDisplayType)displayType;
                }
                catch { }
                try {
                    // The time is sent only when the clock is shown and the user changed it;
                    // otherwise ControlTime is null.
                    if (this._clockTableLayoutPanel.Visible && !this._isDefaultHour) {
                        this.Focus();
                        // Only hour and minute matter, so a fixed date is used: index 13 and 5
                        // give 13:05.
                        parameter.ControlTime = new DateTime(1, 1, 1, this._numericTimeHour.SelectedIndex, this._numericTimeMinute.SelectedIndex, 0);
                    }
                    else {
                        parameter.ControlTime = null;
                    }
                }
                catch { }

                return parameter;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// 要求イベントを処理します。
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント情報</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e) {
            // Early returns inside the cases exit before the call to _function at the end, so
            // cancelled events are not forwarded.
            switch (e.EventType) {
                case RequestEventType.Connected: {
                        // Set in History mode or after a log load; the first connection then
                        // clears the stored PRM file name and reloads defaults once.
                        if (this._isInitializeParameter) {
                            this._isInitializeParameter = false;
                            this.Manager.MotorControl.PLFile = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                            this.ClearPanel();
                            this.InitUserData();
                        }
                        this.UpdateControlPanel();
                        this.UpdateMachineParameter();
                        this.UpdateUserParameter();
                        // After any connection the clock is moved to the current time, which
                        // UpdateControlClock applies only when the clock is shown.
                        var now = DateTime.Now;
                        this.UpdateControlClock(now.Hour, now.Minute);
                    }
                    break;

                case RequestEventType.Initialize:
                    // Initialization resets the reference labels, unlocks editors and reloads
                    // defaults.
                    this.ClearPanel();
                    this.InitUserData();
                    break;

                case RequestEventType.LogSavePrepare:
                    // A focused out-of-range numeric editor cancels saving the log, so invalid
                    // values are never stored.
                    if (this.ShowWarning()) {
                        e.Data = new ResultParameter(ResultParamType.Cancel);
                        return;
                    }
                    this.SaveUserSettingForDiagnosis();
                    break;

                case RequestEventType.LogLoad:
                    this.LoadUserSettingForDiagnosis();
                    // After a log load the next Connected event resets the panel to defaults.
                    this._isInitializeParameter = true;
                    break;

                case RequestEventType.Setting:
                    // OnSetting refreshes the clock and lock flags only after a successful
                    // settings change.
                    this.OnSetting(ref e);
                    break;

                case RequestEventType.LogLoadPrepare:
                // These prepare events share one rule: cancel when an out-of-range warning is
                // shown, otherwise let them proceed.
                case RequestEventType.SettingPrepare:
                case RequestEventType.ConnectReloadPrepare:
                case RequestEventType.WebUpdaePrepare:
                    if (this.ShowWarning()) {
                        e.Data = new ResultParameter(ResultParamType.Cancel);
                        return;
                    }
                    break;

                case RequestEventType.PeripheralLengthWriteStart: {
                        // Returns without setting e.Data, so the host receives no parameter when a
                        // warning is shown.
                        if (this.ShowWarning()) {
                            return;
                        }
                        // The clock is refreshed to the current time before the question, so the
                        // written time reflects the moment of writing when the user has not
                        // changed it.
                        var now = DateTime.Now;
                        this.UpdateControlClock(now.Hour, now.Minute);

                        IMainString mainStringManager = ResourceFactory.GetNoticeStringManager().CreateMain();
                        string messageText = mainStringManager.PeripheralLengthWriteQuestion;
                        DialogResult answer = MessageUtil.Show(messageText, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        // Any answer other than Yes cancels the write.
                        if (answer != DialogResult.Yes) {
                            e.Data = new ResultParameter(ResultParamType.Cancel);
                            return;
                        }
                        try {
                            // Success is reported even when CreateParameter returns null.
                            e.Data = new ResultParameter(ResultParamType.Success, this.CreateParameter());
                        }
                        catch { }
                    }
                    break;

                case RequestEventType.PeripheralLengthWrite:
                    // Any result refreshes the reference labels from the machine after a write.
                    if (e.Data as ResultParameter != null) {
                        this.UpdateMachineParameter();
                    }
                    break;

                case RequestEventType.PeripheralLengthWriteEnd:
                    this.OnParameterWrite(ref e);
                    break;

                case RequestEventType.UpdateFrmFileLoadStart:
                    this.OnFrmFileLoadStart(ref e);
                    break;

                case RequestEventType.UpdateFrmFileLoad:
                    this.OnFrmFileLoad(ref e);
                    break;

                case RequestEventType.PeripheralLengthFileLoadStart:
                    // The PRM load start just reports Cancel when a warning is shown and Success
                    // otherwise.
                    this.OnPrmFileLoadStart(ref e, true);
                    break;

                case RequestEventType.PeripheralLengthFileLoad:
                    this.OnFileLoad(ref e);
                    break;

                case RequestEventType.PeripheralLengthFileSaveStart:
                    // As with writing, a warning returns without a result; otherwise the current
                    // values are handed to the host for saving.
                    if (this.ShowWarning()) {
                        return;
                    }
                    try {
                        e.Data = new ResultParameter(ResultParamType.Success, this.CreateParameter());
                    }
                    catch { }
                    break;

                case RequestEventType.PeripheralLengthFileSaveEnd:
                    this.OnFileSave(ref e);
                    break;

                default:
                    break;
            }

            // Every event that reaches here is also passed on, with the same args, to the
            // sub-function module when one exists.
            if (this._function != null) {
                this._function.UpdateFunction(sender, ref e);
            }
        }

        /// <summary>
        /// 診断用のユーザー設定を画面に読み込みます。
        /// </summary>
        private void LoadUserSettingForDiagnosis() {
            // All steps share one catch, so a failing value setter skips the rest, including the
            // clock and file-name updates.
            try {
                var connection = this.Manager.ConnectionControl;
                var motor = this.Manager.MotorControl;
                // In History mode with a real PLFile the editors are locked as after a PRM load;
                // otherwise they are unlocked.
                if (this.Manager.ApplicationMode == ApplicationMode.History && string.Compare(motor.PLFile, ResourceFactory.GetMainFormStringManager().CreateCommon().None) != 0) {
                    this.Manager.LoadedPrmFileName = motor.PLFile;
                    this.SetReadOnly(true);
                }
                else {
                    this.Manager.LoadedPrmFileName = string.Empty;
                    this.SetReadOnly(false);
                }

                // Stored user values are assigned directly; unlike the defaults, they are not
                // divided by 1000.
                this.SetControlValue(this._userWheelNumeric, (decimal)motor.PLUsrWheelPerimeter);
                this.SetControlValue(this._userRearGearNumeric, (decimal)motor.PLUsrRearGear);
                this.SetControlValue(this._userInnerGearRaitoNumeric, (decimal)motor.PLUsrInnerGearRatio);
                this.SetControlValue(this._userMotorGearNumeric, (decimal)motor.PLUsrFrontGear);
                this.SetControlValue(this._controlUserWheelNumeric, (decimal)connection.PLUsrWheelPerimeter);
                // Backlight fallbacks are index 4 and index 2, used only when the stored level
                // cannot be selected.
                this.SetControlValue(this._comboBackLightOn, connection.PLUsrBackLightOnLevel, 4);
                this.SetControlValue(this._comboBackLightOff, connection.PLUsrBackLightOffLevel, 2);

                int contrast = connection.PLUsrContransLevel;
                // Levels outside 1–10 become 5, so a stored 0 or 12 selects index 4.
                if (contrast < 1 || 10 < contrast) {
                    contrast = 5;
                }
                this.SetControlValue(this._comboContrast, contrast - 1, contrast - 1);

                int language = (int)connection.PLUsrLanguageType;
                // A language value beyond the filled list falls back to the first entry.
                if (language < 0 || this._comboLanguage.Items.Count <= language) {
                    language = 0;
                }
                this.SetControlValue(this._comboLanguage, language, language);

                int unit = (int)connection.PLUsrUnitType;
                // Only 0 (Km) and 1 (Mile) are valid; anything else selects Km.
                if (unit != 0 && unit != 1) {
                    unit = 0;
                }
                this.SetControlValue(this._comboUnit, unit, unit);

                int displayType = (int)connection.PLUsrDisplayType;
                // Reverse of the save mapping: enum 7 becomes combo index 6; values still outside
                // the list fall back to 0.
                if (6 <= displayType) {
                    displayType--;
                }
                if (displayType < 0 || this._comboDisplayType.Items.Count <= displayType) {
                    displayType = 0;
                }
                this.SetControlValue(this._comboDisplayType, displayType, displayType);

                var mode = this.Manager.ApplicationMode;
                // History mode shows the recorded time; otherwise the current time is shown and
                // also written back to the connection's stored hour and minute.
                if (mode == ApplicationMode.History) {
                    this.UpdateControlClock(this.Manager.ConnectionControl.PLUsrHour, this.Manager.ConnectionControl.PLUsrMinute);
                }
                else {
                    var now = DateTime.Now;
                    this.UpdateControlClock(now.Hour, now.Minute);
                    this.Manager.ConnectionControl.PLUsrHour = now.Hour;
                    this.Manager.ConnectionControl.PLUsrMinute = now.Minute;
                }
                // Marks the clock as not user-edited, so CreateParameter sends a null ControlTime
                // unless the user changes the hour or minute afterwards.
                this._isDefaultHour = true;

                // The file label follows the same History rule as InitUserData.
                if (mode == ApplicationMode.History && !string.IsNullOrEmpty(this.Manager.MotorControl.PLFile)) {
                    this.UpdateFilePath(this._fileNameLabel, this.Manager.MotorControl.PLFile);
                }
                else {
                    this.UpdateFilePath(this._fileNameLabel, ResourceFactory.GetMainFormStringManager().CreateCommon().None);
                }
            }
            catch { }
        }

        /// <summary>
        /// 画面の設定を診断用のユーザー設定として保存します。
        /// </summary>
        private void SaveUserSettingForDiagnosis() {
            // All steps share one catch, so a failure stops saving the remaining fields.
            try {
                var motor = this.Manager.MotorControl;
                var connection = this.Manager.ConnectionControl;
                motor.PLUsrWheelPerimeter = (double)this._userWheelNumeric.Value;
                // Gear counts are stored as int, which drops any fractional part of the editor
                // values.
                motor.PLUsrRearGear = (int)this._userRearGearNumeric.Value;
                motor.PLUsrInnerGearRatio = (double)this._userInnerGearRaitoNumeric.Value;
                motor.PLUsrFrontGear = (int)this._userMotorGearNumeric.Value;
                // These motor user fields are always reset to zero, false or empty because this
                // panel has no editors for them.
                motor.PLUsrMotorLight = 0;
                motor.PLUsrMotorDD = 0;
                motor.PLUsrMakerInfo1 = string.Empty;
                motor.PLUsrMakerInfo1Checked = false;
                motor.PLUsrMakerInfo2 = string.Empty;
                motor.PLUsrMakerInfo2Checked = false;
                motor.PLUsrMakerInfo3 = string.Empty;
                motor.PLUsrMakerInfo3Checked = false;
                motor.PLUsrTorqueBarcode = string.Empty;
                motor.PLUsrRotateSensorChecked = false;
                motor.PLUsrMotorBarcode = string.Empty;

                connection.PLUsrWheelPerimeter = (double)this._controlUserWheelNumeric.Value;
                connection.PLUsrBackLightOnLevel = this._comboBackLightOn.SelectedIndex;
                connection.PLUsrBackLightOffLevel = this._comboBackLightOff.SelectedIndex;
                // Index plus 1 gives the contrast level, matching the 1–10 list.
                connection.PLUsrContransLevel = this._comboContrast.SelectedIndex + 1;
                connection.PLUsrLanguageType = (ControlLanguageType)this._comboLanguage.SelectedIndex;
                connection.PLUsrUnitType = (ControlUnitType)this._comboUnit.SelectedIndex;
                var displayType = this._comboDisplayType.SelectedIndex;
                // Same mapping as CreateParameter: index 6 is stored as display type 7.
                if (6 <= displayType) {
                    displayType++;
                }
                connection.PLUsrDisplayType = (ControlDisplayType)displayType;
                // A hidden clock stores 99/99, which IsClockVisible later treats in History mode
                // as no clock time.
                if (this.IsClockVisible()) {
                    // The picker text is parsed, and the items are two-digit numbers, so "07"
                    // gives 7.
                    connection.PLUsrHour = int.Parse(this._numericTimeHour.Text);
                    connection.PLUsrMinute = int.Parse(this._numericTimeMinute.Text);
                }
                else {
                    connection.PLUsrHour = 99;
                    connection.PLUsrMinute = 99;
                }

                // The file label text is stored as shown, including the None text or a shortened
                // name.
                motor.PLFile = this._fileNameLabel.Text;
                motor.PLFrmFile = this._frmFileNameLabel.Text;
            }
            catch { }
        }

        /// <summary>
        /// 時刻の編集コントロールを更新します。範囲外の値は0とします。
        /// </summary>
        /// <param name="hour">時</param>
        /// <param name="minute">分</param>
        private void UpdateControlClock(int hour, int minute) {
            // Nothing changes while the clock panel is hidden.
            try {
                if (this._clockTableLayoutPanel.Visible) {
                    // Out-of-range values become 0 rather than being clamped: hour 99 and minute
                    // 30 give 00:30.
                    if (0 > hour || hour > 23) {
                        hour = 0;
                    }
                    if (0 > minute || minute > 59) {
                        minute = 0;
                    }
                    this.SetControlTime(hour, minute);
                }
            }
            catch { }
        }

        /// <summary>
        /// メカ接続機器が自転車の周長設定可能な状態か表示設定
        /// </summary>
        public void UpdateControlPanel() {
            // Can run before a manager is assigned, in which case the panel state is left
            // unchanged.
            if (null == this.Manager) {
                return;
            }

            try {
                var machine = this.Manager.ConnectMachine;
                var isMotor = (machine & MachineType.Motor) == MachineType.Motor;
                // The whole panel is disabled when no motor is connected.
                this.Enabled = isMotor;

                bool isControlSwitch = true;
                ControlApparatusType type = this.Manager.ControlApparatus;
                // The two LED switch types hide both control-switch groups; every other apparatus
                // type shows them.
                if (type == ControlApparatusType.LedNoLightSwitch || type == ControlApparatusType.LedSwitch) {
                    isControlSwitch = false;
                }
                this._controlLabel.Visible = isControlSwitch;
                this._controlCurrentLabel.Visible = isControlSwitch;

                // IsClockVisible decides from mode and stored data, and ControlColockVisible then
                // narrows the result by apparatus type.
                var visibleClock = this.IsClockVisible();
                this.ControlColockVisible(visibleClock);
            }
            catch { }
        }

        /// <summary>
        /// 時刻情報の表示/非表示
        /// </summary>
        /// <param name="visible">時刻情報の表示/非表示</param>
        /// <returns>再度制御した表示/非表示</returns>
        private bool ControlColockVisible(bool visible) {
            // Only the center LCD and ergonomic switch types can show the clock; for any other
            // type a true request becomes false.
            ControlApparatusType type = this.Manager.ControlApparatus;
            if (visible == true && type != ControlApparatusType.CenterLcdSwitch && type != ControlApparatusType.Ergonomic) {
                visible = false;
            }

            // Both the editor row and the reference row for time are shown or hidden together.
            this._labelTime.Visible = visible;
            this._clockTableLayoutPanel.Visible = visible;

            this.labelTime.Visible = visible;
            this._labelTimeNumeric.Visible = visible;

            // 99 is the stored sentinel for no clock time, used when the clock is hidden.
            int hour = 99;
            int minute = 99;
            // Outside History mode the connection always receives either the current time or
            // 99/99, so a later save matches what is shown.
            if (this.Manager.ApplicationMode != ApplicationMode.History) {
                if (visible) {
                    var now = DateTime.Now;
                    this.UpdateControlClock(now.Hour, now.Minute);

                    hour = now.Hour;
                    minute = now.Minute;
                }

                var connection = this.Manager.ConnectionControl;
                if (null != connection) {
                    connection.PLUsrHour = hour;
                    connection.PLUsrMinute = minute;
                }
            }
            else {
                // In History mode nothing is written; a visible clock only shows the recorded
                // time.
                if (visible) {
                    var connection = this.Manager.ConnectionControl;
                    if (null != connection) {
                        this.UpdateControlClock(connection.PLUsrHour, connection.PLUsrMinute);
                    }
                }
            }

            return visible;
        }

        /// <summary>
        /// パスの表示
        /// </summary>
        private void UpdateFilePath(Label control, string path) {
            // A null path throws on Length, and the catch then leaves the label and tooltip
            // unchanged.
            try {
                var disp = path;
                // Paths over 110 characters are shortened to their first 110 characters plus "~"
                // and the extension: a 150-character name ending in ".prm" shows as 115
                // characters.
                if (disp.Length > 110) {
                    disp = path.Substring(0, 110) + "~" + System.IO.Path.GetExtension(path);
                }
                control.Text = disp;

                // A single tooltip is created on first use and shared by both file labels; it
                // always shows the full path.
                if (this._toolTip == null) {
                    this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                }
                this._toolTip.SetToolTip(control, path);
            }
            catch {
            }
        }

        #region files event
        /// <summary>
        /// 警告を出力します。
        /// </summary>
        /// <returns>
        /// 警告が出たとき、true
        /// </returns>
        private bool ShowWarning() {
            // Skipped while read-only labels are active, because the replaced editors cannot be
            // focused.
            if (null != this._readonlyControls) {
                return false;
            }

            // Only the five numeric editors can show a range warning; combos and clock pickers
            // cannot.
            var parameters = new Parts.Edit.CustomNumericUpDown[] {
                this._userWheelNumeric,
                this._userRearGearNumeric,
                this._userInnerGearRaitoNumeric,
                this._userMotorGearNumeric,
                this._controlUserWheelNumeric,
            };

            foreach (var parameter in parameters) {
                // A warning is shown only for the focused editor, and only when that editor's
                // ShowWarning reports that it displayed one.
                if (parameter.IsWarningOutOfRange && parameter.Focused && parameter.ShowWarning()) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 読取り専用ラベルを返します。
        /// </summary>
        /// <remarks>編集コントロールに対応するラベルコントロールを返します。</remarks>
        /// <param name="ctrl">編集コントロール</param>
        /// <returns>ラベルコントロール</returns>
        private Label GetReadOnly(Control ctrl) {
            // Relies on the parallel arrays: an editor's index in _editorControls gives its label,
            // which is null for editors that were not locked.
            return this._readonlyControls[Array.IndexOf(this._editorControls, ctrl)];
        }

        /// <summary>
        /// 編集コントロールに値を割り当てます。
        /// </summary>
        /// <param name="ctrl">編集コントロール</param>
        /// <param name="value">値</param>
        private void SetControlValue(CustomNumericUpDown ctrl, decimal value) {
            // Assigned before the label copy so the label shows the editor's formatted text rather
            // than the raw decimal.
            ctrl.Value = value;
            // Keeps a locked editor's replacement label in step with the hidden editor's value.
            if (this._readonlyControls != null) {
                Label label = this.GetReadOnly(ctrl);
                if (label != null) {
                    label.Text = ctrl.Text;
                }
            }
        }

        /// <summary>
        /// 編集コントロールに値を割り当てます。
        /// </summary>
        /// <param name="ctrl">編集コントロール</param>
        /// <param name="index">値</param>
        /// <param name="defaultIndex">規定値</param>
        private void SetControlValue(CustomComboBox ctrl, int index, int defaultIndex) {
            try {
                // When assigning the index throws, the fallback index is used instead, for example
                // a stored level that is not in the list.
                ctrl.SelectedIndex = index;
            }
            catch {
                ctrl.SelectedIndex = defaultIndex;
            }

            // As with the numeric overload, the locked label receives the combo's displayed text.
            if (this._readonlyControls != null) {
                Label label = this.GetReadOnly(ctrl);
                if (label != null) {
                    label.Text = ctrl.Text;
                }
            }
        }

        /// <summary>
        /// 編集コントロールに値を割り当てます。
        /// </summary>
        /// <param name="ctrl">編集コントロール</param>
        /// <param name="index">値</param>
        private void SetControlValue(CustomDomainUpDown ctrl, int index) {
            // No fallback here: an invalid index throws to the caller.
            ctrl.SelectedIndex = index;
            if (this._readonlyControls != null) {
                Label label = this.GetReadOnly(ctrl);
                if (label != null) {
                    label.Text = ctrl.Text;
                }
            }
        }

        /// <summary>
        /// 編集コントロールに時刻を割り当てます。
        /// </summary>
        /// <param name="hour">時</param>
        /// <param name="minute">分</param>
        private void SetControlTime(int hour, int minute) {
            // Indexes equal the values because the items are 00–23 and 00–59.
            this._numericTimeHour.SelectedIndex = hour;
            this._numericTimeMinute.SelectedIndex = minute;
            // When the clock is locked, the single label shows the time in the current culture's
            // short time format; the fixed date is only a carrier.
            if (this._readOnlyTime != null) {
                this._readOnlyTime.Text = (new DateTime(2000, 1, 1, hour, minute, 0)).ToShortTimeString();
            }
        }

        /// <summary>
        /// 読込専用を切り替えます。
        /// </summary>
        /// <param name="isReadOnly">新しく読込専用とする場合はtrue</param>
        private void SetReadOnly(bool isReadOnly) {
            // With the no-lock setting on, neither locking nor unlocking happens, so editors
            // always stay editable.
            if (this.Manager.IsPrmLoadNoLock) {
                // 自転車の諸元・動作設定の編集ロックを行わない
                return;
            }

            if (isReadOnly) {
                try {
                    // Layout is suspended during the swaps and resumed in finally, so a failure in
                    // a cast or cell lookup still resumes layout.
                    this._panel1.SuspendLayout();
                    var labels = new Label [this._editorControls.Length];

                    // 編集不可のコントロールを割り当てる
                    for (var i = 0; i < this._editorControls.Length; i++) {
                        // The Tag cast requires ApplyReadOnlySettings to have run; with a null Tag
                        // this throws and the finally block still resumes layout.
                        if (((PeripheralLengthEditorAddOn)this._editorControls[i].Tag).IsSetReadOnlyOnPrmLoad) {
                            // 読取り専用ラベルを割り当てるケース
                            if (this._readonlyControls != null && this._readonlyControls[i] != null) {
                                labels[i] = this._readonlyControls[i];
                            } else {
                                var ctrl = this._editorControls[i];
                                // Editors are assumed to sit in a TableLayoutPanel; the cell is
                                // read before detaching so the label can take the same row and
                                // column.
                                var parent = (TableLayoutPanel)ctrl.Parent;
                                var pos = parent.GetCellPosition(ctrl);
                                ctrl.Parent = null;
                                // The label copies the editor's size and current text and fills
                                // the cell; later SetControlValue calls keep its text updated.
                                var label = new Label() {
                                    Dock = DockStyle.Fill,
                                    Margin = new Padding(),
                                    Size = ctrl.Size,
                                    TextAlign = ContentAlignment.MiddleLeft,
                                    Text = ctrl.Text
                                };
                                this._fontUtil.SetLargeFont(label);
                                labels[i] = label;
                                parent.Controls.Add(label, pos.Column, pos.Row);
                            }
                        } else {
                            // 既存のラベルを編集コントロールに戻すケース
                            if (this._readonlyControls != null && this._readonlyControls[i] != null) {
                                var label = this._readonlyControls[i];
                                var parent = (TableLayoutPanel)label.Parent;
                                var pos = parent.GetCellPosition(label);
                                label.Parent = null;
                                parent.Controls.Add(this._editorControls[i], pos.Column, pos.Row);
                                label.Dispose();
                            }
                        }
                    }

                    // Unlocked editors leave null entries, which GetReadOnly callers check for.
                    this._readonlyControls = labels;

                    // 時刻の読み込み専用のコントロールを割り当てる
                    if (this._readOnlyTime == null) {
                        this._readOnlyTime = new Label {
                            Dock = DockStyle.Fill,
                            Margin = new Padding(),
                            TextAlign = ContentAlignment.MiddleLeft
                        };
                        this._fontUtil.SetLargeFont(this._readOnlyTime);
                        this._clockTableLayoutPanel.Controls.Clear();
                        this._clockTableLayoutPanel.Controls.Add(this._readOnlyTime);
                        this._clockTableLayoutPanel.SetColumnSpan(this._readOnlyTime, 3);
                        // Fills the new label from the current picker indexes.
                        this.SetControlTime(this._numericTimeHour.SelectedIndex, this._numericTimeMinute.SelectedIndex);
                    }
                }
                finally {
                    this._panel1.ResumeLayout(true);
                }
            } else {
                try {
                    this._panel1.SuspendLayout();
                    // 読取り専用のラベルを編集コントロールに戻す
                    if (this._readonlyControls != null) {
                        // Every existing label is swapped back for its editor in the same cell and
                        // disposed; null entries are skipped.
                        for (var i = 0; i < this._readonlyControls.Length; i++) {
                            if (this._readonlyControls[i] != null) {
                                var label = this._readonlyControls[i];
                                var parent = (TableLayoutPanel)label.Parent;
                                var pos = parent.GetCellPosition(label);
                                label.Parent = null;
                                parent.Controls.Add(this._editorControls[i], pos.Column, pos.Row);
                                label.Dispose();
                            }
                        }
                        // Clearing the array is what the other methods use to tell that no editor
                        // is locked.
                        this._readonlyControls = null;
                    }

                    // 時刻の読み込み専用のコントロールを削除する
                    if (this._readOnlyTime != null) {
                        // The hour, separator and minute controls return to columns 0, 1 and 2 of
                        // the clock table.
                        this._clockTableLayoutPanel.Controls.Clear();
                        this._clockTableLayoutPanel.Controls.Add(this._numericTimeHour, 0, 0);
                        this._clockTableLayoutPanel.Controls.Add(this._labelTimeSpliter, 1, 0);
                        this._clockTableLayoutPanel.Controls.Add(this._numericTimeMinute, 2, 0);
                        this._readOnlyTime.Dispose();
                        this._readOnlyTime = null;
                    }
                }
                finally {
                    this._panel1.ResumeLayout(true);
                }
            }
        }

        /// <summary>
        /// パラメータ書込処理の終了通知ハンドラーです。
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnParameterWrite(ref RequestEventArgs e) {
            // Without a ResultParameter the write end is ignored and no message is shown.
            ResultParameter result = e.Data as ResultParameter;
            if (result == null) {
                return;
            }

            MessageBoxIcon icon = MessageBoxIcon.Information;
            string message;
            List<string> messages = new List<string>();
            IMainString mainStringManager = ResourceFactory.GetNoticeStringManager().CreateMain();
            if (result.Parameter == ResultParamType.Success) {
                // After a successful write the whole panel is disabled.
                this.Enabled = false;
                message = mainStringManager.PeripheralLengthWriteSuccess;
            }
            else {
                icon = MessageBoxIcon.Exclamation;
                message = mainStringManager.PeripheralLengthWriteError;
                // On failure the detail line from CreateErrorMessage goes first in the message
                // list.
                messages.Add(this.CreateErrorMessage(result));
            }

            var isLog = "false";
            // Firmware update details are added only when the INI value is "true", compared
            // case-insensitively; the default is "false".
            isLog = this.Manager.GetPrivateProfileString(IniFileDefine.FIRMUPDATE_SECTION_NAME, IniFileDefine.FIRMUPDATE_KEY_NAME_LOG, isLog);
            if (string.Compare("true", isLog, true) == 0) {
                PeripheralLengthResultParameter parameter = result.Value as PeripheralLengthResultParameter;
                if (null != parameter) {
                    AutoUpdateResultParameter update = parameter.BikeUpdateResult;
                    if (null != update) {
                        if (update.IsControlFirmUpdate) {
                            messages.Add(mainStringManager.ControlSwitchFirmUpdateSuccess);
                        }
                        if (update.IsMotorFirmUpdate) {
                            messages.Add(mainStringManager.MotorFirmUpdateSuccess);
                        }
                        if (update.IsMotorParameterUpdate) {
                            messages.Add(mainStringManager.MotorParameterFileWriteSuccess);
                        }

                        // Error machine types are flags, so both the control and the motor failure
                        // lines can appear.
                        MachineType type = update.ErrorMachineType;
                        if ((type & MachineType.Control) == MachineType.Control) {
                            messages.Add(mainStringManager.ControlSwitchFirmUpdateFail);
                        }
                        if ((type & MachineType.Motor) == MachineType.Motor) {
                            messages.Add(mainStringManager.MotorFirmUpdateFail);
                        }
                    }
                }
            }

            var count = messages.Count;
            // A plain OK box is used when there are no detail lines; otherwise the list form of
            // the message is used.
            if (count <= 0) {
                MessageUtil.Show(message, MessageBoxButtons.OK, icon);
            }
            else {
                MessageUtil.Show(message, messages, icon);
            }
        }

        /// <summary>
        /// パラメータ設定ファイル書込み失敗メッセージを作成する
        /// </summary>
        /// <param name="parameter">パラメータ結果</param>
        /// <returns>パラメータ設定ファイル書込み失敗メッセージ</returns>
        private string CreateErrorMessage(ResultParameter parameter) {
            IMainString mainStringManager = ResourceFactory.GetNoticeStringManager().CreateMain();
            string messageText = string.Empty;
            // A verify error, a file error (with the FRM path on a second line) and any other
            // result, which is reported as a communication error.
            if (parameter.Parameter == ResultParamType.VerifyError) {
                messageText = mainStringManager.VerifyError;
            }
            else if(parameter.Parameter == ResultParamType.FileError) {
                messageText = string.Format("{0}\n{1}", mainStringManager.PeripheralLengthUpdateError, this.FrmFilePath);
            }
            else {
                messageText = mainStringManager.CommuniationError;
            }

            return messageText;
        }

        /// <summary>
        /// パラメータファイル書込み処理の終了通知ハンドラーです。
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnFileSave(ref RequestEventArgs e) {
            // Without a ResultParameter nothing happens.
            ResultParameter result = e.Data as ResultParameter;
            if (result == null) {
                return;
            }

            IMainString mainStringManager = ResourceFactory.GetNoticeStringManager().CreateMain();
            if (result.Parameter == ResultParamType.Success) {
                try {
                    // The label shows only the file name, while PrmFilePath keeps the full path.
                    PeripheralLengthParameter parameter = result.Value as PeripheralLengthParameter;
                    if (parameter != null) {
                        this.UpdateFilePath(this._fileNameLabel, System.IO.Path.GetFileName(parameter.PrmFilePath));
                        this.PrmFilePath = parameter.PrmFilePath;
                    }
                }
                catch { }

                // A saved file does not count as a loaded PRM, so LoadedPrmFileName is cleared.
                this.Manager.LoadedPrmFileName = string.Empty;

                // Prmファイル保存完了
                string messageText = mainStringManager.PeripheralLengthSettingFileWriteSuccess;
                MessageUtil.Show(messageText, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if(result.Parameter == ResultParamType.Cancel) {
                // キャンセルは何もしない
            }
            else {
                // On failure the file label goes back to None before the warning is shown.
                this.UpdateFilePath(this._fileNameLabel, ResourceFactory.GetMainFormStringManager().CreateCommon().None);
                // Prmファイル保存失敗
                string messageText = mainStringManager.PeripheralLengthSettingFileWriteFail;
                MessageUtil.Show(messageText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// SupportToolでFRMファイルを読込む時の処理
        /// </summary>
        /// <param name="e">イベント・オブジェクト</param>
        private void OnFrmFileLoadStart(ref RequestEventArgs e) {
            // The FRM load starts unless an out-of-range warning is shown.
            e.Data = new ResultParameter(this.ShowWarning() ? ResultParamType.Cancel : ResultParamType.Success);
        }

        /// <summary>
        /// SupportToolでFRMファイルを読込んだ時の処理です
        /// データの表示更新を行います
        /// </summary>
        /// <param name="e"></param>
        private void OnFrmFileLoad(ref RequestEventArgs e) {
            // Only a successful result carries the FRM path in Value; Cancel ends quietly and any
            // other result shows a read error.
            ResultParameter result = e.Data as ResultParameter;
            if (result == null) {
                return;
            }

            if (result.Parameter == ResultParamType.Cancel) {
                return;
            }

            if (result.Parameter != ResultParamType.Success) {
                IMainString mainStringManager = ResourceFactory.GetNoticeStringManager().CreateMain();
                string messageText = mainStringManager.FrmReadFail;
                MessageUtil.Show(messageText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.FrmFileLoad((string)result.Value);
        }

        /// <summary>
        /// SupportToolでPRMファイルを読込む時の処理
        /// </summary>
        /// <param name="e">イベント・オブジェクト</param>
        /// <param name="isErrorMsg">エラーを表示するか</param>
        private void OnPrmFileLoadStart(ref RequestEventArgs e, bool isErrorMsg = true) {
            // Same rule as the FRM start: report Cancel when a warning is shown, Success
            // otherwise.
            e.Data = new ResultParameter(this.ShowWarning() ? ResultParamType.Cancel : ResultParamType.Success);
        }

        /// <summary>
        /// SupportToolでPRMファイルを読込んだ時の処理です
        /// データの表示更新を行います
        /// </summary>
        /// <param name="e"></param>
        private void OnFileLoad(ref RequestEventArgs e)
        {
            // Also called directly by the PRM drop handler with the args the host filled in.
            ResultParameter result = e.Data as ResultParameter;
            if (result == null)
            {
                return;
            }
            IMainString mainStringManager = ResourceFactory.GetNoticeStringManager().CreateMain();

            // A cancelled load changes nothing, and any non-success result only shows the
            // read-failure message.
            if (result.Parameter == ResultParamType.Cancel)
            {
                return;
            }

            if (result.Parameter != ResultParamType.Success)
            {
                string messageText = mainStringManager.PeripheralLengthSettingFileReadFail;
                MessageUtil.Show(messageText, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Locks first, so each SetControlValue below also updates the new read-only label.
                this.SetReadOnly(true);
                var param = result.Value as PeripheralLengthParameter;
                if (param != null)
                {
                    this.UpdateFilePath(this._fileNameLabel, System.IO.Path.GetFileName(param.PrmFilePath));
                    this.PrmFilePath = param.PrmFilePath;
                    // LoadedPrmFileName takes the label text, which may be a shortened name for a
                    // very long file name.
                    this.Manager.LoadedPrmFileName = this._fileNameLabel.Text;

                    // File values are assigned as stored, with no scaling.
                    this.SetControlValue(this._userWheelNumeric, (decimal)param.WheelPerimeter);
                    this.SetControlValue(this._userRearGearNumeric, (decimal)param.RearGear);
                    this.SetControlValue(this._userInnerGearRaitoNumeric, (decimal)param.InnerGear);
                    this.SetControlValue(this._userMotorGearNumeric, (decimal)param.MotorGear);

                    // A PRM without an FRM path clears FrmFilePath and shows None.
                    var frm = string.Empty;
                    if (!string.IsNullOrEmpty(param.FrmFilePath))
                    {
                        frm = param.FrmFilePath;
                        this.UpdateFilePath(this._frmFileNameLabel, System.IO.Path.GetFileName(frm));
                    }
                    else
                    {
                        this.UpdateFilePath(this._frmFileNameLabel, System.IO.Path.GetFileName(ResourceFactory.GetMainFormStringManager().CreateCommon().None));
                    }
                    this.FrmFilePath = frm;

                    this.SetControlValue(this._controlUserWheelNumeric, (decimal)param.ControlWheelPerimeter);
                    this.SetControlValue(this._comboBackLightOn, param.ControlBackLightOn, 4);
                    this.SetControlValue(this._comboBackLightOff, param.ControlBackLightOff, 2);
                    // Contrast is stored as level 1–10, so 1 is subtracted; an unusable value
                    // falls back to index 4, which is level 5.
                    this.SetControlValue(this._comboContrast, param.ControlContrast - 1, 4);
                    this.SetControlValue(this._comboLanguage, (int)param.ControlLanguage, 0);
                    this.SetControlValue(this._comboUnit, (int)param.ControlUnit, 0);

                    var displyType = (int)param.ControlDisplayType;
                    // Enum 7 and above map back one step: 7 becomes the gear item at index 6;
                    // anything unusable selects index 0.
                    if (6 <= displyType)
                    {
                        displyType--;
                    }
                    this.SetControlValue(this._comboDisplayType, displyType, 0);

                    bool isVisibleClock;
                    try {
                        // The file's time only decides visibility; a visible clock then shows the
                        // current time instead.
                        this._prmFileClockTime = param.ControlTime;
                        isVisibleClock = this.IsClockVisible();
                        this.ControlColockVisible(isVisibleClock);

                        if (isVisibleClock) {
                            var now = DateTime.Now;
                            this.UpdateControlClock(now.Hour, now.Minute);
                            // A shown clock counts as user-set, so the next write sends
                            // ControlTime; a hidden clock is reset to 00:00 and marked default.
                            this._isDefaultHour = false;
                        }
                        else {
                            this.SetControlTime(0, 0);
                            this._isDefaultHour = true;
                        }
                    }
                    catch { }

                    // The gear item is re-checked after the load so a loaded gear display type can
                    // be shown or reset.
                    this.UpdateResetParameter();

                    string messageText = mainStringManager.PeripheralLengthSettingFileReadSuccess;
                    MessageUtil.Show(messageText, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch { /* もしメカと繋げていない場合は、空文字が入っているので、捕捉 */ }
        }

        /// <summary>
        /// 表示項目が異なる基板との汎用性のためにリセットする処理
        /// </summary>
        private void UpdateResetParameter() {
            // Runs only when a control switch is connected, since the check depends on its connect
            // version.
            if ((this.Manager.ConnectMachine & MachineType.Control) != MachineType.Control) {
                return;
            }

            var connection = this.Manager.ConnectionControl;

            var isUpdate = false;
            if (3 <= connection.GetConnectVersion()) {
                // ギア表示の場合
                IMainAreaString mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                // Adds the gear item only when the list has six or fewer entries, so repeated
                // calls do not add it twice.
                if (6 >= this._comboDisplayType.Items.Count) {
                    this._comboDisplayType.Items.Add(mainAreaString.ControlStatusDisplayTypeGearPosition);
                }
                isUpdate = true;
            }
            else {
                // ギア表示以外の場合

                if (7 <= this._comboDisplayType.Items.Count) {
                    // A selected gear item is moved to index 0 before item 6 is removed.
                    if (6 <= this._comboDisplayType.SelectedIndex) {
                        this._comboDisplayType.SelectedIndex = 0;
                    }

                    this._comboDisplayType.Items.RemoveAt(6);
                    isUpdate = true;
                }
            }

            if (isUpdate && this._readonlyControls != null) {
                // The combo's index in _editorControls gives its label in _readonlyControls.
                var value = this._readonlyControls[Array.IndexOf(this._editorControls, this._comboDisplayType)];
                if (value != null) {
                    value.Text = this._comboDisplayType.Text;
                }
            }
        }

        /// <summary>
        /// 保存処理の終了通知ハンドラーです。
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnSetting(ref RequestEventArgs e) {
            // Only a successful settings change refreshes the clock visibility and the lock flags.
            ResultParameter result = e.Data as ResultParameter;
            if (result == null) {
                return;
            }

            if (result.Parameter != ResultParamType.Success) {
                return;
            }

            bool visibleClock = this.IsClockVisible();
            this.ControlColockVisible(visibleClock);
            // Lock flags are re-read from the manager; locks already applied stay until the next
            // SetReadOnly call.
            this.ApplyReadOnlySettings();
        }

        /// <summary>
        /// 時刻情報を表示するかどうか
        /// </summary>
        /// <returns>表示する必要性あり-->true` 表示する必要なし-->False` </returns>
        private bool IsClockVisible() {
            // Only the center LCD and ergonomic switch types can show the clock; every other type
            // returns false.
            ControlApparatusType type = this.Manager.ControlApparatus;
            switch (type) {
                case ControlApparatusType.CenterLcdSwitch:
                case ControlApparatusType.Ergonomic:
                    // In History mode the clock is shown only when both stored values differ from
                    // the 99 sentinel.
                    if (this.Manager.ApplicationMode == ApplicationMode.History) {
                        var connection = this.Manager.ConnectionControl;
                        if (connection.PLUsrHour != 99 && connection.PLUsrMinute != 99) {
                            return true;
                        }
                    }
                    else {
                        // Outside History mode a time from the loaded PRM is enough; otherwise
                        // both the connection's and the manager's clock-setting flags must be on.
                        if (this._prmFileClockTime.HasValue) {
                            return true;
                        }
                        if (this.Manager.ConnectionControl.IsClockSettingVisible && this.Manager.IsPeripheralLengthClockSetting) {
                            return true;
                        }
                    }

                    break;

                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// FRMファイル読込みを行う
        /// </summary>
        private void FrmFileLoad(string path) {
            try {
                // An empty path shows None but keeps the previous FrmFilePath, and the success
                // message is still shown.
                if (string.IsNullOrEmpty(path)) {
                    this.UpdateFilePath(this._frmFileNameLabel, System.IO.Path.GetFileName(ResourceFactory.GetMainFormStringManager().CreateCommon().None));
                }
                else {
                    this.FrmFilePath = path;
                    this.UpdateFilePath(this._frmFileNameLabel, System.IO.Path.GetFileName(path));
                }

                IMainString mainStringManager = ResourceFactory.GetNoticeStringManager().CreateMain();
                string messageText = mainStringManager.FrmFileReadSuccess;
                MessageUtil.Show(messageText, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch { }
        }

        /// <summary>
        /// HL3のFRMファイルラベルのドラッガブル
        /// </summary>
        /// <param name="sender">ラベルが実行した</param>
        /// <param name="e">イベント オブジェクト</param>
        private void _frmFileNameLabel_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts the drag only for files whose extension is .frm.
            this.EntryFileDragEnter(e, ".frm");
        }

        /// <summary>
        /// HL3のFRMファイルラベルのドロップ
        /// </summary>
        /// <param name="sender">ラベルが実行した</param>
        /// <param name="e">イベント オブジェクト</param>
        private void _frmFileNameLabel_DragDrop(object sender, DragEventArgs e)
        {
            string path = string.Empty;

            try
            {
                // Dropped FRM files are loaded directly, without a request event to the host.
                path = this.GetFirtDropFile(e);
                this.FrmFileLoad(path);
            }
            catch
            {

            }
        }

        /// <summary>
        /// HL3のfile系DragEnterイベント
        /// </summary>
        /// <param name="e">DragEnter引数</param>
        /// <param name="ext"></param>
        private void EntryFileDragEnter(DragEventArgs e, string ext)
        {
            try
            {
                // Only file drops are considered, and only the first file's extension is checked,
                // case-insensitively, so "A.FRM" matches ".frm".
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    var path = this.GetFirtDropFile(e);
                    if (string.Compare(System.IO.Path.GetExtension(path), ext, true) == 0)
                    {
                        e.Effect = DragDropEffects.All;
                        return;
                    }
                }
            }
            catch
            {

            }
            // Anything else, including an error while reading the drag data, refuses the drop.
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// HL3のfileドラック共通メソッド
        /// </summary>
        /// <param name="e">ドラッグ</param>
        /// <returns>最初にドラッグしたファイル</returns>
        private string GetFirtDropFile(DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    // Returns only the first of several dropped files; an empty array throws, and
                    // the catch returns an empty string.
                    var files = (string[])e.Data.GetData(DataFormats.FileDrop);
                    return files[0];
                }
            }
            catch
            {

            }

            return string.Empty;
        }

        /// <summary>
        /// ラベルのファイル名のドラッグエンター機能
        /// </summary>
        /// <param name="sender">EVENT実行者</param>
        /// <param name="e">ドラッグエンターイベント</param>
        private void _fileNameLabel_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts the drag only for files whose extension is .prm.
            this.EntryFileDragEnter(e, ".prm");
        }

        /// <summary>
        /// ラベルのファイル名のドロップ機能
        /// </summary>
        /// <param name="sender">イベント実行者</param>
        /// <param name="e">ドロップ関連イベント</param>
        private void _fileNameLabel_DragDrop(object sender, DragEventArgs e)
        {
            var path = string.Empty;
            try
            {
                path = this.GetFirtDropFile(e);
                // Without a subscriber nothing is loaded, since reading the PRM file is done by
                // the host.
                if (this._actionEvent != null) {
                    // The host handler reads the file named in the args and puts its result there;
                    // OnFileLoad then shows it, and a PeripheralLengthFileLoadEnd event follows.
                    RequestEventArgs args = new RequestEventArgs(RequestEventType.PeripheralLengthFileLoad, path);
                    this._actionEvent(sender, ref args);
                    this.OnFileLoad(ref args);

                    args = new RequestEventArgs(RequestEventType.PeripheralLengthFileLoadEnd);
                    this._actionEvent(sender, ref args);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 読込み時、読取専用へ変更するコントロールを設定します。
        /// </summary>
        public void ApplyReadOnlySettings() {
            // One flag per editor in _editorControls order: the four motor editors follow the
            // manager's lock settings, and the control wheel and all six combos are always locked
            // on a PRM load.
            var t = new[] {
                this.Manager.IsWheelPerimeterLock,
                this.Manager.IsRearGearLock,
                this.Manager.IsInnerGearRatioLock,
                this.Manager.IsMotorGearLock,
                true, true, true, true, true, true, true
            };

            // The flag array must have at least as many entries as _editorControls, or the loop
            // throws once i passes its end.
            for (var i = 0; i < this._editorControls.Length; i++) {
                this._editorControls[i].Tag = new PeripheralLengthEditorAddOn() {
                    IsSetReadOnlyOnPrmLoad = t[i]
                };
            }
        }
        #endregion
        #endregion

        #region component
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // Only the designer container is released here; the tooltip and locked editors are
            // handled in OnHandleDestroyed.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base call releases the control and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent() {
            this._panel1 = new System.Windows.Forms.Panel();
            this.grpParameter = new System.Windows.Forms.GroupBox();
            this._motorLabel = new System.Windows.Forms.GroupBox();
            this._tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._userInnerGearRaitoNumeric = new CustomNumericUpDown();
            this._userRearGearNumeric = new CustomNumericUpDown();
            this._userWheelNumeric = new CustomNumericUpDown();
            this.labelUserInnerGearRatio = new System.Windows.Forms.Label();
            this.labelUserRearGear = new System.Windows.Forms.Label();
            this.labelUserWheelPerimeter = new System.Windows.Forms.Label();
            this.labelUserMotorGear = new System.Windows.Forms.Label();
            this._userMotorGearNumeric = new CustomNumericUpDown();
            this.labelMotorUnitUserWheelPerimeter = new System.Windows.Forms.Label();
            this.labelUnitUserRearGear = new System.Windows.Forms.Label();
            this.labelUnitUserMotorGear = new System.Windows.Forms.Label();
            this.labelUnitUserInnerGearRatio = new System.Windows.Forms.Label();
            this._controlLabel = new System.Windows.Forms.GroupBox();
            this._tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._clockTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._numericTimeHour = new CustomDomainUpDown();
            this._numericTimeMinute = new CustomDomainUpDown();
            this._labelTimeSpliter = new System.Windows.Forms.Label();
            this._labelTime = new System.Windows.Forms.Label();
            this._comboDisplayType = new CustomComboBox();
            this._labelDisplayType = new System.Windows.Forms.Label();
            this._comboUnit = new CustomComboBox();
            this._comboLanguage = new CustomComboBox();
            this._comboContrast = new CustomComboBox();
            this._comboBackLightOff = new CustomComboBox();
            this._labelUnit = new System.Windows.Forms.Label();
            this._labelLanguage = new System.Windows.Forms.Label();
            this._labelContrast = new System.Windows.Forms.Label();
            this._labelBackLightOff = new System.Windows.Forms.Label();
            this._labelBackLightOn = new System.Windows.Forms.Label();
            this._comboBackLightOn = new CustomComboBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._labelUserControlWheelPerimeter = new System.Windows.Forms.Label();
            this._controlUserWheelNumeric = new CustomNumericUpDown();
            this.labelUnitUserWheelPerimeter = new System.Windows.Forms.Label();
            this._panel2 = new System.Windows.Forms.Panel();
            this.grpCycleParameter = new System.Windows.Forms.GroupBox();
            this._motorCurrentLabel = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelUnitInnerGearRatio = new System.Windows.Forms.Label();
            this._motorGearNumeric = new System.Windows.Forms.Label();
            this._innerGearRaitoNumeric = new System.Windows.Forms.Label();
            this._rearGearNumeric = new System.Windows.Forms.Label();
            this._wheelNumeric = new System.Windows.Forms.Label();
            this.labelInnerGearRatio = new System.Windows.Forms.Label();
            this.labelRearGear = new System.Windows.Forms.Label();
            this.labelWheelPerimeter = new System.Windows.Forms.Label();
            this.labelMotorGear = new System.Windows.Forms.Label();
            this.labelUnitMotorGear = new System.Windows.Forms.Label();
            this.labelUnitRearGear = new System.Windows.Forms.Label();
            this.labelUnitWheelPerimeter = new System.Windows.Forms.Label();
            this._controlCurrentLabel = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._labelTimeNumeric = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this._labelDisplayTypeNumeric = new System.Windows.Forms.Label();
            this.labelDisplayType = new System.Windows.Forms.Label();
            this._labelUnitNumeric = new System.Windows.Forms.Label();
            this.labelUnit = new System.Windows.Forms.Label();
            this._labelLanguageNumeric = new System.Windows.Forms.Label();
            this.labelLanguage = new System.Windows.Forms.Label();
            this._labelContrastNumeric = new System.Windows.Forms.Label();
            this.labelContrast = new System.Windows.Forms.Label();
            this._labelBackLightOffNumeric = new System.Windows.Forms.Label();
            this.labelBackLightOff = new System.Windows.Forms.Label();
            this._labelBackLightOnNumeric = new System.Windows.Forms.Label();
            this.labelBackLightOn = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this._controlWheelNumeric = new System.Windows.Forms.Label();
            this.labelControlWheelPerimeter = new System.Windows.Forms.Label();
            this.labeUnitlControlWheelPerimeter = new System.Windows.Forms.Label();
            this._fileLabel = new System.Windows.Forms.Label();
            this._prmFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._fileNameLabel = new System.Windows.Forms.Label();
            this._frmFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._frmFileLabel = new System.Windows.Forms.Label();
            this._frmFileNameLabel = new System.Windows.Forms.Label();
            this._panel1.SuspendLayout();
            this.grpParameter.SuspendLayout();
            this._motorLabel.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._userInnerGearRaitoNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._userRearGearNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._userWheelNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._userMotorGearNumeric)).BeginInit();
            this._controlLabel.SuspendLayout();
            this._tableLayoutPanel2.SuspendLayout();
            this._clockTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._controlUserWheelNumeric)).BeginInit();
            this._panel2.SuspendLayout();
            this.grpCycleParameter.SuspendLayout();
            this._motorCurrentLabel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this._controlCurrentLabel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this._prmFlowLayoutPanel.SuspendLayout();
            this._frmFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panel1
            // 
            this._panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._panel1.Controls.Add(this.grpParameter);
            this._panel1.Location = new System.Drawing.Point(1, 0);
            this._panel1.Name = "_panel1";
            this._panel1.Size = new System.Drawing.Size(468, 375);
            this._panel1.TabIndex = 0;
            // 
            // grpParameter
            // 
            this.grpParameter.BackColor = System.Drawing.Color.White;
            this.grpParameter.Controls.Add(this._motorLabel);
            this.grpParameter.Controls.Add(this._controlLabel);
            this.grpParameter.Location = new System.Drawing.Point(3, 3);
            this.grpParameter.Name = "grpParameter";
            this.grpParameter.Size = new System.Drawing.Size(465, 372);
            this.grpParameter.TabIndex = 0;
            this.grpParameter.TabStop = false;
            this.grpParameter.Text = "設定パラメータ";
            // 
            // _motorLabel
            // 
            this._motorLabel.BackColor = System.Drawing.Color.Honeydew;
            this._motorLabel.Controls.Add(this._tableLayoutPanel1);
            this._motorLabel.Location = new System.Drawing.Point(5, 21);
            this._motorLabel.Name = "_motorLabel";
            this._motorLabel.Size = new System.Drawing.Size(455, 130);
            this._motorLabel.TabIndex = 0;
            this._motorLabel.TabStop = false;
            this._motorLabel.Text = "★駆動部";
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel1.ColumnCount = 3;
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._tableLayoutPanel1.Controls.Add(this._userInnerGearRaitoNumeric, 1, 2);
            this._tableLayoutPanel1.Controls.Add(this._userRearGearNumeric, 1, 1);
            this._tableLayoutPanel1.Controls.Add(this._userWheelNumeric, 1, 0);
            this._tableLayoutPanel1.Controls.Add(this.labelUserInnerGearRatio, 0, 2);
            this._tableLayoutPanel1.Controls.Add(this.labelUserRearGear, 0, 1);
            this._tableLayoutPanel1.Controls.Add(this.labelUserWheelPerimeter, 0, 0);
            this._tableLayoutPanel1.Controls.Add(this.labelUserMotorGear, 0, 3);
            this._tableLayoutPanel1.Controls.Add(this._userMotorGearNumeric, 1, 3);
            this._tableLayoutPanel1.Controls.Add(this.labelMotorUnitUserWheelPerimeter, 2, 0);
            this._tableLayoutPanel1.Controls.Add(this.labelUnitUserRearGear, 2, 1);
            this._tableLayoutPanel1.Controls.Add(this.labelUnitUserMotorGear, 2, 3);
            this._tableLayoutPanel1.Controls.Add(this.labelUnitUserInnerGearRatio, 2, 2);
            this._tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel1.Location = new System.Drawing.Point(5, 20);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.RowCount = 4;
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel1.Size = new System.Drawing.Size(446, 102);
            this._tableLayoutPanel1.TabIndex = 3;
            // 
            // _userInnerGearRaitoNumeric
            // 
            this._userInnerGearRaitoNumeric.BackColor = System.Drawing.SystemColors.Window;
            this._userInnerGearRaitoNumeric.CompareSelectColor = System.Drawing.Color.Red;
            this._userInnerGearRaitoNumeric.DecimalPlaces = 3;
            this._userInnerGearRaitoNumeric.DefaultValue = null;
            this._userInnerGearRaitoNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userInnerGearRaitoNumeric.FocusColor = System.Drawing.Color.Pink;
            this._userInnerGearRaitoNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userInnerGearRaitoNumeric.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userInnerGearRaitoNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this._userInnerGearRaitoNumeric.IsWarningOutOfRange = true;
            this._userInnerGearRaitoNumeric.Location = new System.Drawing.Point(211, 52);
            this._userInnerGearRaitoNumeric.Margin = new System.Windows.Forms.Padding(0);
            this._userInnerGearRaitoNumeric.Name = "_userInnerGearRaitoNumeric";
            this._userInnerGearRaitoNumeric.Size = new System.Drawing.Size(205, 22);
            this._userInnerGearRaitoNumeric.TabIndex = 7;
            this._userInnerGearRaitoNumeric.Value = new decimal(new int[] {
            1615,
            0,
            0,
            196608});
            // 
            // _userRearGearNumeric
            // 
            this._userRearGearNumeric.BackColor = System.Drawing.SystemColors.Window;
            this._userRearGearNumeric.CompareSelectColor = System.Drawing.Color.Red;
            this._userRearGearNumeric.DefaultValue = null;
            this._userRearGearNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userRearGearNumeric.FocusColor = System.Drawing.Color.Pink;
            this._userRearGearNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userRearGearNumeric.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userRearGearNumeric.IsWarningOutOfRange = true;
            this._userRearGearNumeric.Location = new System.Drawing.Point(211, 26);
            this._userRearGearNumeric.Margin = new System.Windows.Forms.Padding(0);
            this._userRearGearNumeric.Name = "_userRearGearNumeric";
            this._userRearGearNumeric.Size = new System.Drawing.Size(205, 22);
            this._userRearGearNumeric.TabIndex = 4;
            this._userRearGearNumeric.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
            // 
            // _userWheelNumeric
            // 
            this._userWheelNumeric.BackColor = System.Drawing.SystemColors.Window;
            this._userWheelNumeric.CompareSelectColor = System.Drawing.Color.Red;
            this._userWheelNumeric.DecimalPlaces = 3;
            this._userWheelNumeric.DefaultValue = null;
            this._userWheelNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userWheelNumeric.FocusColor = System.Drawing.Color.Pink;
            this._userWheelNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userWheelNumeric.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userWheelNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this._userWheelNumeric.IsWarningOutOfRange = true;
            this._userWheelNumeric.Location = new System.Drawing.Point(211, 0);
            this._userWheelNumeric.Margin = new System.Windows.Forms.Padding(0);
            this._userWheelNumeric.Name = "_userWheelNumeric";
            this._userWheelNumeric.Size = new System.Drawing.Size(205, 22);
            this._userWheelNumeric.TabIndex = 1;
            this._userWheelNumeric.Value = new decimal(new int[] {
            218,
            0,
            0,
            131072});
            // 
            // labelUserInnerGearRatio
            // 
            this.labelUserInnerGearRatio.AutoSize = true;
            this.labelUserInnerGearRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUserInnerGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUserInnerGearRatio.Location = new System.Drawing.Point(3, 52);
            this.labelUserInnerGearRatio.Name = "labelUserInnerGearRatio";
            this.labelUserInnerGearRatio.Size = new System.Drawing.Size(205, 26);
            this.labelUserInnerGearRatio.TabIndex = 6;
            this.labelUserInnerGearRatio.Text = "Inner gear ratio";
            this.labelUserInnerGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUserRearGear
            // 
            this.labelUserRearGear.AutoSize = true;
            this.labelUserRearGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUserRearGear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUserRearGear.Location = new System.Drawing.Point(3, 26);
            this.labelUserRearGear.Name = "labelUserRearGear";
            this.labelUserRearGear.Size = new System.Drawing.Size(205, 26);
            this.labelUserRearGear.TabIndex = 3;
            this.labelUserRearGear.Text = "rear gear";
            this.labelUserRearGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUserWheelPerimeter
            // 
            this.labelUserWheelPerimeter.AutoSize = true;
            this.labelUserWheelPerimeter.BackColor = System.Drawing.Color.Transparent;
            this.labelUserWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUserWheelPerimeter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUserWheelPerimeter.Location = new System.Drawing.Point(3, 0);
            this.labelUserWheelPerimeter.Name = "labelUserWheelPerimeter";
            this.labelUserWheelPerimeter.Size = new System.Drawing.Size(205, 26);
            this.labelUserWheelPerimeter.TabIndex = 0;
            this.labelUserWheelPerimeter.Text = "Wheel perimeter";
            this.labelUserWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUserMotorGear
            // 
            this.labelUserMotorGear.AutoSize = true;
            this.labelUserMotorGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUserMotorGear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUserMotorGear.Location = new System.Drawing.Point(3, 78);
            this.labelUserMotorGear.Name = "labelUserMotorGear";
            this.labelUserMotorGear.Size = new System.Drawing.Size(205, 26);
            this.labelUserMotorGear.TabIndex = 9;
            this.labelUserMotorGear.Text = "Motor gear";
            this.labelUserMotorGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _userMotorGearNumeric
            // 
            this._userMotorGearNumeric.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorGearNumeric.CompareSelectColor = System.Drawing.Color.Red;
            this._userMotorGearNumeric.DefaultValue = null;
            this._userMotorGearNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userMotorGearNumeric.FocusColor = System.Drawing.Color.Pink;
            this._userMotorGearNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userMotorGearNumeric.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userMotorGearNumeric.IsWarningOutOfRange = true;
            this._userMotorGearNumeric.Location = new System.Drawing.Point(211, 78);
            this._userMotorGearNumeric.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorGearNumeric.Name = "_userMotorGearNumeric";
            this._userMotorGearNumeric.Size = new System.Drawing.Size(205, 22);
            this._userMotorGearNumeric.TabIndex = 10;
            this._userMotorGearNumeric.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // labelMotorUnitUserWheelPerimeter
            // 
            this.labelMotorUnitUserWheelPerimeter.AutoSize = true;
            this.labelMotorUnitUserWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMotorUnitUserWheelPerimeter.Location = new System.Drawing.Point(420, 0);
            this.labelMotorUnitUserWheelPerimeter.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelMotorUnitUserWheelPerimeter.Name = "labelMotorUnitUserWheelPerimeter";
            this.labelMotorUnitUserWheelPerimeter.Size = new System.Drawing.Size(26, 26);
            this.labelMotorUnitUserWheelPerimeter.TabIndex = 2;
            this.labelMotorUnitUserWheelPerimeter.Text = "m";
            this.labelMotorUnitUserWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitUserRearGear
            // 
            this.labelUnitUserRearGear.AutoSize = true;
            this.labelUnitUserRearGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitUserRearGear.Location = new System.Drawing.Point(420, 26);
            this.labelUnitUserRearGear.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelUnitUserRearGear.Name = "labelUnitUserRearGear";
            this.labelUnitUserRearGear.Size = new System.Drawing.Size(26, 26);
            this.labelUnitUserRearGear.TabIndex = 5;
            this.labelUnitUserRearGear.Text = "T";
            this.labelUnitUserRearGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitUserMotorGear
            // 
            this.labelUnitUserMotorGear.AutoSize = true;
            this.labelUnitUserMotorGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitUserMotorGear.Location = new System.Drawing.Point(420, 78);
            this.labelUnitUserMotorGear.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelUnitUserMotorGear.Name = "labelUnitUserMotorGear";
            this.labelUnitUserMotorGear.Size = new System.Drawing.Size(26, 26);
            this.labelUnitUserMotorGear.TabIndex = 11;
            this.labelUnitUserMotorGear.Text = "T";
            this.labelUnitUserMotorGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitUserInnerGearRatio
            // 
            this.labelUnitUserInnerGearRatio.AutoSize = true;
            this.labelUnitUserInnerGearRatio.Location = new System.Drawing.Point(419, 52);
            this.labelUnitUserInnerGearRatio.Name = "labelUnitUserInnerGearRatio";
            this.labelUnitUserInnerGearRatio.Size = new System.Drawing.Size(0, 12);
            this.labelUnitUserInnerGearRatio.TabIndex = 8;
            this.labelUnitUserInnerGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _controlLabel
            // 
            this._controlLabel.BackColor = System.Drawing.Color.SeaShell;
            this._controlLabel.Controls.Add(this._tableLayoutPanel2);
            this._controlLabel.Controls.Add(this.tableLayoutPanel3);
            this._controlLabel.Location = new System.Drawing.Point(5, 154);
            this._controlLabel.Name = "_controlLabel";
            this._controlLabel.Size = new System.Drawing.Size(455, 215);
            this._controlLabel.TabIndex = 0;
            this._controlLabel.TabStop = false;
            this._controlLabel.Text = "★操作部";
            // 
            // _tableLayoutPanel2
            // 
            this._tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel2.ColumnCount = 2;
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 235F));
            this._tableLayoutPanel2.Controls.Add(this._clockTableLayoutPanel, 1, 6);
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
            this._tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel2.Location = new System.Drawing.Point(5, 41);
            this._tableLayoutPanel2.Name = "_tableLayoutPanel2";
            this._tableLayoutPanel2.RowCount = 7;
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel2.Size = new System.Drawing.Size(446, 169);
            this._tableLayoutPanel2.TabIndex = 3;
            // 
            // _clockTableLayoutPanel
            // 
            this._clockTableLayoutPanel.ColumnCount = 3;
            this._clockTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.841F));
            this._clockTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.31799F));
            this._clockTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.84101F));
            this._clockTableLayoutPanel.Controls.Add(this._numericTimeHour, 0, 0);
            this._clockTableLayoutPanel.Controls.Add(this._numericTimeMinute, 2, 0);
            this._clockTableLayoutPanel.Controls.Add(this._labelTimeSpliter, 1, 0);
            this._clockTableLayoutPanel.Location = new System.Drawing.Point(211, 144);
            this._clockTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this._clockTableLayoutPanel.Name = "_clockTableLayoutPanel";
            this._clockTableLayoutPanel.RowCount = 1;
            this._clockTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._clockTableLayoutPanel.Size = new System.Drawing.Size(139, 25);
            this._clockTableLayoutPanel.TabIndex = 357;
            // 
            // _numericTimeHour
            // 
            this._numericTimeHour.BackColor = System.Drawing.SystemColors.Window;
            this._numericTimeHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numericTimeHour.FocusColor = System.Drawing.Color.Pink;
            this._numericTimeHour.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._numericTimeHour.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._numericTimeHour.Location = new System.Drawing.Point(0, 1);
            this._numericTimeHour.Margin = new System.Windows.Forms.Padding(0, 1, 3, 0);
            this._numericTimeHour.MaxLength = 2;
            this._numericTimeHour.Name = "_numericTimeHour";
            this._numericTimeHour.Size = new System.Drawing.Size(55, 22);
            this._numericTimeHour.TabIndex = 0;
            // 
            // _numericTimeMinute
            // 
            this._numericTimeMinute.BackColor = System.Drawing.SystemColors.Window;
            this._numericTimeMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numericTimeMinute.FocusColor = System.Drawing.Color.Pink;
            this._numericTimeMinute.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._numericTimeMinute.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._numericTimeMinute.Location = new System.Drawing.Point(83, 1);
            this._numericTimeMinute.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this._numericTimeMinute.MaxLength = 2;
            this._numericTimeMinute.Name = "_numericTimeMinute";
            this._numericTimeMinute.Size = new System.Drawing.Size(53, 22);
            this._numericTimeMinute.TabIndex = 1;
            // 
            // _labelTimeSpliter
            // 
            this._labelTimeSpliter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._labelTimeSpliter.AutoSize = true;
            this._labelTimeSpliter.Location = new System.Drawing.Point(61, 0);
            this._labelTimeSpliter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this._labelTimeSpliter.Name = "_labelTimeSpliter";
            this._labelTimeSpliter.Size = new System.Drawing.Size(16, 24);
            this._labelTimeSpliter.TabIndex = 19;
            this._labelTimeSpliter.Text = ":";
            this._labelTimeSpliter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _labelTime
            // 
            this._labelTime.AutoSize = true;
            this._labelTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelTime.Location = new System.Drawing.Point(3, 144);
            this._labelTime.Name = "_labelTime";
            this._labelTime.Size = new System.Drawing.Size(205, 25);
            this._labelTime.TabIndex = 12;
            this._labelTime.Text = "時刻";
            this._labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _comboDisplayType
            // 
            this._comboDisplayType.BackColor = System.Drawing.SystemColors.Window;
            this._comboDisplayType.CompareSelectColor = System.Drawing.Color.Red;
            this._comboDisplayType.CompareSelectIndex = -1;
            this._comboDisplayType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboDisplayType.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._comboDisplayType.FormattingEnabled = true;
            this._comboDisplayType.Location = new System.Drawing.Point(211, 120);
            this._comboDisplayType.Margin = new System.Windows.Forms.Padding(0);
            this._comboDisplayType.Name = "_comboDisplayType";
            this._comboDisplayType.Size = new System.Drawing.Size(205, 23);
            this._comboDisplayType.TabIndex = 11;
            this._comboDisplayType.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _labelDisplayType
            // 
            this._labelDisplayType.AutoSize = true;
            this._labelDisplayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelDisplayType.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelDisplayType.Location = new System.Drawing.Point(3, 120);
            this._labelDisplayType.Name = "_labelDisplayType";
            this._labelDisplayType.Size = new System.Drawing.Size(205, 24);
            this._labelDisplayType.TabIndex = 10;
            this._labelDisplayType.Text = "表示項目";
            this._labelDisplayType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _comboUnit
            // 
            this._comboUnit.BackColor = System.Drawing.SystemColors.Window;
            this._comboUnit.CompareSelectColor = System.Drawing.Color.Red;
            this._comboUnit.CompareSelectIndex = -1;
            this._comboUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboUnit.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._comboUnit.FormattingEnabled = true;
            this._comboUnit.Location = new System.Drawing.Point(211, 96);
            this._comboUnit.Margin = new System.Windows.Forms.Padding(0);
            this._comboUnit.Name = "_comboUnit";
            this._comboUnit.Size = new System.Drawing.Size(205, 23);
            this._comboUnit.TabIndex = 9;
            this._comboUnit.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _comboLanguage
            // 
            this._comboLanguage.BackColor = System.Drawing.SystemColors.Window;
            this._comboLanguage.CompareSelectColor = System.Drawing.Color.Red;
            this._comboLanguage.CompareSelectIndex = -1;
            this._comboLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboLanguage.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._comboLanguage.FormattingEnabled = true;
            this._comboLanguage.Location = new System.Drawing.Point(211, 72);
            this._comboLanguage.Margin = new System.Windows.Forms.Padding(0);
            this._comboLanguage.Name = "_comboLanguage";
            this._comboLanguage.Size = new System.Drawing.Size(205, 23);
            this._comboLanguage.TabIndex = 7;
            this._comboLanguage.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _comboContrast
            // 
            this._comboContrast.BackColor = System.Drawing.SystemColors.Window;
            this._comboContrast.CompareSelectColor = System.Drawing.Color.Red;
            this._comboContrast.CompareSelectIndex = -1;
            this._comboContrast.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboContrast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboContrast.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._comboContrast.FormattingEnabled = true;
            this._comboContrast.Location = new System.Drawing.Point(211, 48);
            this._comboContrast.Margin = new System.Windows.Forms.Padding(0);
            this._comboContrast.Name = "_comboContrast";
            this._comboContrast.Size = new System.Drawing.Size(205, 23);
            this._comboContrast.TabIndex = 5;
            this._comboContrast.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _comboBackLightOff
            // 
            this._comboBackLightOff.BackColor = System.Drawing.SystemColors.Window;
            this._comboBackLightOff.CompareSelectColor = System.Drawing.Color.Red;
            this._comboBackLightOff.CompareSelectIndex = -1;
            this._comboBackLightOff.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBackLightOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBackLightOff.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._comboBackLightOff.ForeColor = System.Drawing.SystemColors.WindowText;
            this._comboBackLightOff.FormattingEnabled = true;
            this._comboBackLightOff.Location = new System.Drawing.Point(211, 24);
            this._comboBackLightOff.Margin = new System.Windows.Forms.Padding(0);
            this._comboBackLightOff.Name = "_comboBackLightOff";
            this._comboBackLightOff.Size = new System.Drawing.Size(205, 23);
            this._comboBackLightOff.TabIndex = 3;
            this._comboBackLightOff.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _labelUnit
            // 
            this._labelUnit.AutoSize = true;
            this._labelUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnit.Location = new System.Drawing.Point(3, 96);
            this._labelUnit.Name = "_labelUnit";
            this._labelUnit.Size = new System.Drawing.Size(205, 24);
            this._labelUnit.TabIndex = 8;
            this._labelUnit.Text = "単位";
            this._labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelLanguage
            // 
            this._labelLanguage.AutoSize = true;
            this._labelLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelLanguage.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelLanguage.Location = new System.Drawing.Point(3, 72);
            this._labelLanguage.Name = "_labelLanguage";
            this._labelLanguage.Size = new System.Drawing.Size(205, 24);
            this._labelLanguage.TabIndex = 6;
            this._labelLanguage.Text = "言語";
            this._labelLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelContrast
            // 
            this._labelContrast.AutoSize = true;
            this._labelContrast.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelContrast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelContrast.Location = new System.Drawing.Point(3, 48);
            this._labelContrast.Name = "_labelContrast";
            this._labelContrast.Size = new System.Drawing.Size(205, 24);
            this._labelContrast.TabIndex = 4;
            this._labelContrast.Text = "コントラスト";
            this._labelContrast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBackLightOff
            // 
            this._labelBackLightOff.AutoSize = true;
            this._labelBackLightOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelBackLightOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelBackLightOff.Location = new System.Drawing.Point(3, 24);
            this._labelBackLightOff.Name = "_labelBackLightOff";
            this._labelBackLightOff.Size = new System.Drawing.Size(205, 24);
            this._labelBackLightOff.TabIndex = 2;
            this._labelBackLightOff.Text = "輝度";
            this._labelBackLightOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBackLightOn
            // 
            this._labelBackLightOn.AutoSize = true;
            this._labelBackLightOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelBackLightOn.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelBackLightOn.Location = new System.Drawing.Point(3, 0);
            this._labelBackLightOn.Name = "_labelBackLightOn";
            this._labelBackLightOn.Size = new System.Drawing.Size(205, 24);
            this._labelBackLightOn.TabIndex = 0;
            this._labelBackLightOn.Text = "輝度（ナイトモード）";
            this._labelBackLightOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _comboBackLightOn
            // 
            this._comboBackLightOn.BackColor = System.Drawing.SystemColors.Window;
            this._comboBackLightOn.CompareSelectColor = System.Drawing.Color.Red;
            this._comboBackLightOn.CompareSelectIndex = -1;
            this._comboBackLightOn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBackLightOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBackLightOn.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._comboBackLightOn.FormattingEnabled = true;
            this._comboBackLightOn.Location = new System.Drawing.Point(211, 0);
            this._comboBackLightOn.Margin = new System.Windows.Forms.Padding(0);
            this._comboBackLightOn.Name = "_comboBackLightOn";
            this._comboBackLightOn.Size = new System.Drawing.Size(205, 23);
            this._comboBackLightOn.TabIndex = 1;
            this._comboBackLightOn.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.Controls.Add(this._labelUserControlWheelPerimeter, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this._controlUserWheelNumeric, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelUnitUserWheelPerimeter, 2, 0);
            this.tableLayoutPanel3.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 17);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(446, 24);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // _labelUserControlWheelPerimeter
            // 
            this._labelUserControlWheelPerimeter.AutoSize = true;
            this._labelUserControlWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUserControlWheelPerimeter.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUserControlWheelPerimeter.Location = new System.Drawing.Point(3, 0);
            this._labelUserControlWheelPerimeter.Name = "_labelUserControlWheelPerimeter";
            this._labelUserControlWheelPerimeter.Size = new System.Drawing.Size(205, 24);
            this._labelUserControlWheelPerimeter.TabIndex = 0;
            this._labelUserControlWheelPerimeter.Text = "Wheel perimeter";
            this._labelUserControlWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _controlUserWheelNumeric
            // 
            this._controlUserWheelNumeric.BackColor = System.Drawing.SystemColors.Window;
            this._controlUserWheelNumeric.CompareSelectColor = System.Drawing.Color.Red;
            this._controlUserWheelNumeric.DecimalPlaces = 3;
            this._controlUserWheelNumeric.DefaultValue = null;
            this._controlUserWheelNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._controlUserWheelNumeric.FocusColor = System.Drawing.Color.Pink;
            this._controlUserWheelNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._controlUserWheelNumeric.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._controlUserWheelNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this._controlUserWheelNumeric.IsWarningOutOfRange = true;
            this._controlUserWheelNumeric.Location = new System.Drawing.Point(211, 0);
            this._controlUserWheelNumeric.Margin = new System.Windows.Forms.Padding(0);
            this._controlUserWheelNumeric.Name = "_controlUserWheelNumeric";
            this._controlUserWheelNumeric.Size = new System.Drawing.Size(205, 22);
            this._controlUserWheelNumeric.TabIndex = 1;
            this._controlUserWheelNumeric.Value = new decimal(new int[] {
            218,
            0,
            0,
            131072});
            // 
            // labelUnitUserWheelPerimeter
            // 
            this.labelUnitUserWheelPerimeter.AutoSize = true;
            this.labelUnitUserWheelPerimeter.BackColor = System.Drawing.Color.Transparent;
            this.labelUnitUserWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitUserWheelPerimeter.Location = new System.Drawing.Point(420, 0);
            this.labelUnitUserWheelPerimeter.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelUnitUserWheelPerimeter.Name = "labelUnitUserWheelPerimeter";
            this.labelUnitUserWheelPerimeter.Size = new System.Drawing.Size(26, 24);
            this.labelUnitUserWheelPerimeter.TabIndex = 2;
            this.labelUnitUserWheelPerimeter.Text = "m";
            this.labelUnitUserWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _panel2
            // 
            this._panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._panel2.Controls.Add(this.grpCycleParameter);
            this._panel2.Location = new System.Drawing.Point(473, 0);
            this._panel2.Name = "_panel2";
            this._panel2.Size = new System.Drawing.Size(468, 375);
            this._panel2.TabIndex = 3;
            // 
            // grpCycleParameter
            // 
            this.grpCycleParameter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpCycleParameter.Controls.Add(this._motorCurrentLabel);
            this.grpCycleParameter.Controls.Add(this._controlCurrentLabel);
            this.grpCycleParameter.Location = new System.Drawing.Point(0, 3);
            this.grpCycleParameter.Name = "grpCycleParameter";
            this.grpCycleParameter.Size = new System.Drawing.Size(465, 372);
            this.grpCycleParameter.TabIndex = 0;
            this.grpCycleParameter.TabStop = false;
            this.grpCycleParameter.Text = "自転車の周長パラメータ";
            // 
            // _motorCurrentLabel
            // 
            this._motorCurrentLabel.Controls.Add(this.tableLayoutPanel2);
            this._motorCurrentLabel.Location = new System.Drawing.Point(5, 21);
            this._motorCurrentLabel.Name = "_motorCurrentLabel";
            this._motorCurrentLabel.Size = new System.Drawing.Size(455, 130);
            this._motorCurrentLabel.TabIndex = 0;
            this._motorCurrentLabel.TabStop = false;
            this._motorCurrentLabel.Text = "★駆動部";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 208F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.Controls.Add(this.labelUnitInnerGearRatio, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this._motorGearNumeric, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this._innerGearRaitoNumeric, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this._rearGearNumeric, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this._wheelNumeric, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelInnerGearRatio, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelRearGear, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelWheelPerimeter, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelMotorGear, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelUnitMotorGear, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelUnitRearGear, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelUnitWheelPerimeter, 2, 0);
            this.tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(5, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(449, 104);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // labelUnitInnerGearRatio
            // 
            this.labelUnitInnerGearRatio.AutoSize = true;
            this.labelUnitInnerGearRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitInnerGearRatio.Location = new System.Drawing.Point(421, 52);
            this.labelUnitInnerGearRatio.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelUnitInnerGearRatio.Name = "labelUnitInnerGearRatio";
            this.labelUnitInnerGearRatio.Size = new System.Drawing.Size(28, 26);
            this.labelUnitInnerGearRatio.TabIndex = 8;
            this.labelUnitInnerGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _motorGearNumeric
            // 
            this._motorGearNumeric.AutoSize = true;
            this._motorGearNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorGearNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorGearNumeric.Location = new System.Drawing.Point(212, 78);
            this._motorGearNumeric.Name = "_motorGearNumeric";
            this._motorGearNumeric.Size = new System.Drawing.Size(202, 26);
            this._motorGearNumeric.TabIndex = 10;
            this._motorGearNumeric.Text = "////";
            this._motorGearNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _innerGearRaitoNumeric
            // 
            this._innerGearRaitoNumeric.AutoSize = true;
            this._innerGearRaitoNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._innerGearRaitoNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._innerGearRaitoNumeric.Location = new System.Drawing.Point(212, 52);
            this._innerGearRaitoNumeric.Name = "_innerGearRaitoNumeric";
            this._innerGearRaitoNumeric.Size = new System.Drawing.Size(202, 26);
            this._innerGearRaitoNumeric.TabIndex = 7;
            this._innerGearRaitoNumeric.Text = "////";
            this._innerGearRaitoNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _rearGearNumeric
            // 
            this._rearGearNumeric.AutoSize = true;
            this._rearGearNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rearGearNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._rearGearNumeric.Location = new System.Drawing.Point(212, 26);
            this._rearGearNumeric.Name = "_rearGearNumeric";
            this._rearGearNumeric.Size = new System.Drawing.Size(202, 26);
            this._rearGearNumeric.TabIndex = 4;
            this._rearGearNumeric.Text = "////";
            this._rearGearNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _wheelNumeric
            // 
            this._wheelNumeric.AutoSize = true;
            this._wheelNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._wheelNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._wheelNumeric.Location = new System.Drawing.Point(212, 0);
            this._wheelNumeric.Name = "_wheelNumeric";
            this._wheelNumeric.Size = new System.Drawing.Size(202, 26);
            this._wheelNumeric.TabIndex = 1;
            this._wheelNumeric.Text = "////";
            this._wheelNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelInnerGearRatio
            // 
            this.labelInnerGearRatio.AutoSize = true;
            this.labelInnerGearRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInnerGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelInnerGearRatio.Location = new System.Drawing.Point(3, 52);
            this.labelInnerGearRatio.Name = "labelInnerGearRatio";
            this.labelInnerGearRatio.Size = new System.Drawing.Size(203, 26);
            this.labelInnerGearRatio.TabIndex = 6;
            this.labelInnerGearRatio.Text = "Inner gear ratio";
            this.labelInnerGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRearGear
            // 
            this.labelRearGear.AutoSize = true;
            this.labelRearGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRearGear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRearGear.Location = new System.Drawing.Point(3, 26);
            this.labelRearGear.Name = "labelRearGear";
            this.labelRearGear.Size = new System.Drawing.Size(203, 26);
            this.labelRearGear.TabIndex = 3;
            this.labelRearGear.Text = "rear gear";
            this.labelRearGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelWheelPerimeter
            // 
            this.labelWheelPerimeter.AutoSize = true;
            this.labelWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelWheelPerimeter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelWheelPerimeter.Location = new System.Drawing.Point(3, 0);
            this.labelWheelPerimeter.Name = "labelWheelPerimeter";
            this.labelWheelPerimeter.Size = new System.Drawing.Size(203, 26);
            this.labelWheelPerimeter.TabIndex = 0;
            this.labelWheelPerimeter.Text = "Wheel perimeter";
            this.labelWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMotorGear
            // 
            this.labelMotorGear.AutoSize = true;
            this.labelMotorGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMotorGear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotorGear.Location = new System.Drawing.Point(3, 78);
            this.labelMotorGear.Name = "labelMotorGear";
            this.labelMotorGear.Size = new System.Drawing.Size(203, 26);
            this.labelMotorGear.TabIndex = 9;
            this.labelMotorGear.Text = "Motor gear";
            this.labelMotorGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitMotorGear
            // 
            this.labelUnitMotorGear.AutoSize = true;
            this.labelUnitMotorGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitMotorGear.Location = new System.Drawing.Point(420, 78);
            this.labelUnitMotorGear.Name = "labelUnitMotorGear";
            this.labelUnitMotorGear.Size = new System.Drawing.Size(26, 26);
            this.labelUnitMotorGear.TabIndex = 11;
            this.labelUnitMotorGear.Text = "T";
            this.labelUnitMotorGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitRearGear
            // 
            this.labelUnitRearGear.AutoSize = true;
            this.labelUnitRearGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitRearGear.Location = new System.Drawing.Point(421, 26);
            this.labelUnitRearGear.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelUnitRearGear.Name = "labelUnitRearGear";
            this.labelUnitRearGear.Size = new System.Drawing.Size(28, 26);
            this.labelUnitRearGear.TabIndex = 5;
            this.labelUnitRearGear.Text = "T";
            this.labelUnitRearGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitWheelPerimeter
            // 
            this.labelUnitWheelPerimeter.AutoSize = true;
            this.labelUnitWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnitWheelPerimeter.Location = new System.Drawing.Point(421, 0);
            this.labelUnitWheelPerimeter.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelUnitWheelPerimeter.Name = "labelUnitWheelPerimeter";
            this.labelUnitWheelPerimeter.Size = new System.Drawing.Size(28, 26);
            this.labelUnitWheelPerimeter.TabIndex = 2;
            this.labelUnitWheelPerimeter.Text = "m";
            this.labelUnitWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _controlCurrentLabel
            // 
            this._controlCurrentLabel.BackColor = System.Drawing.Color.Transparent;
            this._controlCurrentLabel.Controls.Add(this.tableLayoutPanel1);
            this._controlCurrentLabel.Controls.Add(this.tableLayoutPanel4);
            this._controlCurrentLabel.Location = new System.Drawing.Point(5, 154);
            this._controlCurrentLabel.Name = "_controlCurrentLabel";
            this._controlCurrentLabel.Size = new System.Drawing.Size(455, 215);
            this._controlCurrentLabel.TabIndex = 1;
            this._controlCurrentLabel.TabStop = false;
            this._controlCurrentLabel.Text = "★操作部";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 208F));
            this.tableLayoutPanel1.Controls.Add(this._labelTimeNumeric, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelTime, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this._labelDisplayTypeNumeric, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelDisplayType, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this._labelUnitNumeric, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelUnit, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this._labelLanguageNumeric, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelLanguage, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this._labelContrastNumeric, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelContrast, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this._labelBackLightOffNumeric, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelBackLightOff, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._labelBackLightOnNumeric, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelBackLightOn, 0, 0);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 41);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(418, 169);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // _labelTimeNumeric
            // 
            this._labelTimeNumeric.AutoSize = true;
            this._labelTimeNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelTimeNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelTimeNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelTimeNumeric.Location = new System.Drawing.Point(213, 144);
            this._labelTimeNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelTimeNumeric.Name = "_labelTimeNumeric";
            this._labelTimeNumeric.Size = new System.Drawing.Size(205, 25);
            this._labelTimeNumeric.TabIndex = 13;
            this._labelTimeNumeric.Text = "////";
            this._labelTimeNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTime.Location = new System.Drawing.Point(3, 144);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(204, 25);
            this.labelTime.TabIndex = 12;
            this.labelTime.Text = "時刻";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDisplayTypeNumeric
            // 
            this._labelDisplayTypeNumeric.AutoSize = true;
            this._labelDisplayTypeNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelDisplayTypeNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelDisplayTypeNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelDisplayTypeNumeric.Location = new System.Drawing.Point(213, 120);
            this._labelDisplayTypeNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelDisplayTypeNumeric.Name = "_labelDisplayTypeNumeric";
            this._labelDisplayTypeNumeric.Size = new System.Drawing.Size(205, 24);
            this._labelDisplayTypeNumeric.TabIndex = 11;
            this._labelDisplayTypeNumeric.Text = "////";
            this._labelDisplayTypeNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDisplayType
            // 
            this.labelDisplayType.AutoSize = true;
            this.labelDisplayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDisplayType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDisplayType.Location = new System.Drawing.Point(3, 120);
            this.labelDisplayType.Name = "labelDisplayType";
            this.labelDisplayType.Size = new System.Drawing.Size(204, 24);
            this.labelDisplayType.TabIndex = 10;
            this.labelDisplayType.Text = "表示項目";
            this.labelDisplayType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitNumeric
            // 
            this._labelUnitNumeric.AutoSize = true;
            this._labelUnitNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelUnitNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitNumeric.Location = new System.Drawing.Point(213, 96);
            this._labelUnitNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelUnitNumeric.Name = "_labelUnitNumeric";
            this._labelUnitNumeric.Size = new System.Drawing.Size(205, 24);
            this._labelUnitNumeric.TabIndex = 9;
            this._labelUnitNumeric.Text = "////";
            this._labelUnitNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnit.Location = new System.Drawing.Point(3, 96);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(204, 24);
            this.labelUnit.TabIndex = 8;
            this.labelUnit.Text = "単位";
            this.labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelLanguageNumeric
            // 
            this._labelLanguageNumeric.AutoSize = true;
            this._labelLanguageNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelLanguageNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelLanguageNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelLanguageNumeric.Location = new System.Drawing.Point(213, 72);
            this._labelLanguageNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelLanguageNumeric.Name = "_labelLanguageNumeric";
            this._labelLanguageNumeric.Size = new System.Drawing.Size(205, 24);
            this._labelLanguageNumeric.TabIndex = 7;
            this._labelLanguageNumeric.Text = "////";
            this._labelLanguageNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLanguage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelLanguage.Location = new System.Drawing.Point(3, 72);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(204, 24);
            this.labelLanguage.TabIndex = 6;
            this.labelLanguage.Text = "言語";
            this.labelLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelContrastNumeric
            // 
            this._labelContrastNumeric.AutoSize = true;
            this._labelContrastNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelContrastNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelContrastNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelContrastNumeric.Location = new System.Drawing.Point(213, 48);
            this._labelContrastNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelContrastNumeric.Name = "_labelContrastNumeric";
            this._labelContrastNumeric.Size = new System.Drawing.Size(205, 24);
            this._labelContrastNumeric.TabIndex = 5;
            this._labelContrastNumeric.Text = "////";
            this._labelContrastNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelContrast
            // 
            this.labelContrast.AutoSize = true;
            this.labelContrast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelContrast.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelContrast.Location = new System.Drawing.Point(3, 48);
            this.labelContrast.Name = "labelContrast";
            this.labelContrast.Size = new System.Drawing.Size(204, 24);
            this.labelContrast.TabIndex = 4;
            this.labelContrast.Text = "コントラスト";
            this.labelContrast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBackLightOffNumeric
            // 
            this._labelBackLightOffNumeric.AutoSize = true;
            this._labelBackLightOffNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelBackLightOffNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelBackLightOffNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelBackLightOffNumeric.Location = new System.Drawing.Point(213, 24);
            this._labelBackLightOffNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelBackLightOffNumeric.Name = "_labelBackLightOffNumeric";
            this._labelBackLightOffNumeric.Size = new System.Drawing.Size(205, 24);
            this._labelBackLightOffNumeric.TabIndex = 3;
            this._labelBackLightOffNumeric.Text = "////";
            this._labelBackLightOffNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBackLightOff
            // 
            this.labelBackLightOff.AutoSize = true;
            this.labelBackLightOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBackLightOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBackLightOff.Location = new System.Drawing.Point(3, 24);
            this.labelBackLightOff.Name = "labelBackLightOff";
            this.labelBackLightOff.Size = new System.Drawing.Size(204, 24);
            this.labelBackLightOff.TabIndex = 2;
            this.labelBackLightOff.Text = "輝度";
            this.labelBackLightOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBackLightOnNumeric
            // 
            this._labelBackLightOnNumeric.AutoSize = true;
            this._labelBackLightOnNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelBackLightOnNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelBackLightOnNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelBackLightOnNumeric.Location = new System.Drawing.Point(213, 0);
            this._labelBackLightOnNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelBackLightOnNumeric.Name = "_labelBackLightOnNumeric";
            this._labelBackLightOnNumeric.Size = new System.Drawing.Size(205, 24);
            this._labelBackLightOnNumeric.TabIndex = 1;
            this._labelBackLightOnNumeric.Text = "////";
            this._labelBackLightOnNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBackLightOn
            // 
            this.labelBackLightOn.AutoSize = true;
            this.labelBackLightOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBackLightOn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBackLightOn.Location = new System.Drawing.Point(3, 0);
            this.labelBackLightOn.Name = "labelBackLightOn";
            this.labelBackLightOn.Size = new System.Drawing.Size(204, 24);
            this.labelBackLightOn.TabIndex = 0;
            this.labelBackLightOn.Text = "輝度（ナイトモード）";
            this.labelBackLightOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 208F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel4.Controls.Add(this._controlWheelNumeric, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelControlWheelPerimeter, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labeUnitlControlWheelPerimeter, 2, 0);
            this.tableLayoutPanel4.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(5, 17);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(449, 24);
            this.tableLayoutPanel4.TabIndex = 21;
            // 
            // _controlWheelNumeric
            // 
            this._controlWheelNumeric.AutoSize = true;
            this._controlWheelNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._controlWheelNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._controlWheelNumeric.Location = new System.Drawing.Point(212, 0);
            this._controlWheelNumeric.Name = "_controlWheelNumeric";
            this._controlWheelNumeric.Size = new System.Drawing.Size(202, 25);
            this._controlWheelNumeric.TabIndex = 1;
            this._controlWheelNumeric.Text = "////";
            this._controlWheelNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControlWheelPerimeter
            // 
            this.labelControlWheelPerimeter.AutoSize = true;
            this.labelControlWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlWheelPerimeter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelControlWheelPerimeter.Location = new System.Drawing.Point(3, 0);
            this.labelControlWheelPerimeter.Name = "labelControlWheelPerimeter";
            this.labelControlWheelPerimeter.Size = new System.Drawing.Size(203, 25);
            this.labelControlWheelPerimeter.TabIndex = 0;
            this.labelControlWheelPerimeter.Text = "Wheel perimeter";
            this.labelControlWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labeUnitlControlWheelPerimeter
            // 
            this.labeUnitlControlWheelPerimeter.AutoSize = true;
            this.labeUnitlControlWheelPerimeter.BackColor = System.Drawing.Color.Transparent;
            this.labeUnitlControlWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labeUnitlControlWheelPerimeter.Location = new System.Drawing.Point(421, 0);
            this.labeUnitlControlWheelPerimeter.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labeUnitlControlWheelPerimeter.Name = "labeUnitlControlWheelPerimeter";
            this.labeUnitlControlWheelPerimeter.Size = new System.Drawing.Size(28, 25);
            this.labeUnitlControlWheelPerimeter.TabIndex = 2;
            this.labeUnitlControlWheelPerimeter.Text = "m";
            this.labeUnitlControlWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _fileLabel
            // 
            this._fileLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._fileLabel.AutoSize = true;
            this._fileLabel.Location = new System.Drawing.Point(3, 0);
            this._fileLabel.Name = "_fileLabel";
            this._fileLabel.Size = new System.Drawing.Size(51, 12);
            this._fileLabel.TabIndex = 0;
            this._fileLabel.Text = "ファイル名";
            // 
            // _prmFlowLayoutPanel
            // 
            this._prmFlowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._prmFlowLayoutPanel.Controls.Add(this._fileLabel);
            this._prmFlowLayoutPanel.Controls.Add(this._fileNameLabel);
            this._prmFlowLayoutPanel.Location = new System.Drawing.Point(11, 379);
            this._prmFlowLayoutPanel.Name = "_prmFlowLayoutPanel";
            this._prmFlowLayoutPanel.Size = new System.Drawing.Size(458, 24);
            this._prmFlowLayoutPanel.TabIndex = 5;
            this._prmFlowLayoutPanel.WrapContents = false;
            // 
            // _fileNameLabel
            // 
            this._fileNameLabel.AllowDrop = true;
            this._fileNameLabel.Location = new System.Drawing.Point(67, 1);
            this._fileNameLabel.Margin = new System.Windows.Forms.Padding(10, 1, 0, 0);
            this._fileNameLabel.Name = "_fileNameLabel";
            this._fileNameLabel.Size = new System.Drawing.Size(391, 24);
            this._fileNameLabel.TabIndex = 1;
            this._fileNameLabel.Text = "-";
            this._fileNameLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this._fileNameLabel_DragDrop);
            this._fileNameLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this._fileNameLabel_DragEnter);
            // 
            // _frmFlowLayoutPanel
            // 
            this._frmFlowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._frmFlowLayoutPanel.Controls.Add(this._frmFileLabel);
            this._frmFlowLayoutPanel.Controls.Add(this._frmFileNameLabel);
            this._frmFlowLayoutPanel.Location = new System.Drawing.Point(473, 379);
            this._frmFlowLayoutPanel.Name = "_frmFlowLayoutPanel";
            this._frmFlowLayoutPanel.Size = new System.Drawing.Size(469, 24);
            this._frmFlowLayoutPanel.TabIndex = 8;
            this._frmFlowLayoutPanel.WrapContents = false;
            // 
            // _frmFileLabel
            // 
            this._frmFileLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._frmFileLabel.AutoSize = true;
            this._frmFileLabel.Location = new System.Drawing.Point(3, 0);
            this._frmFileLabel.Name = "_frmFileLabel";
            this._frmFileLabel.Size = new System.Drawing.Size(75, 12);
            this._frmFileLabel.TabIndex = 0;
            this._frmFileLabel.Text = "FRMファイル名";
            // 
            // _frmFileNameLabel
            // 
            this._frmFileNameLabel.AllowDrop = true;
            this._frmFileNameLabel.Location = new System.Drawing.Point(91, 1);
            this._frmFileNameLabel.Margin = new System.Windows.Forms.Padding(10, 1, 0, 0);
            this._frmFileNameLabel.Name = "_frmFileNameLabel";
            this._frmFileNameLabel.Size = new System.Drawing.Size(359, 25);
            this._frmFileNameLabel.TabIndex = 1;
            this._frmFileNameLabel.Text = "-";
            this._frmFileNameLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this._frmFileNameLabel_DragDrop);
            this._frmFileNameLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this._frmFileNameLabel_DragEnter);
            // 
            // PeripheralLength
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._frmFlowLayoutPanel);
            this.Controls.Add(this._prmFlowLayoutPanel);
            this.Controls.Add(this._panel1);
            this.Controls.Add(this._panel2);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "PeripheralLength";
            this.Size = new System.Drawing.Size(942, 416);
            this.Load += new System.EventHandler(this.PeripheralLength_Load);
            this._panel1.ResumeLayout(false);
            this.grpParameter.ResumeLayout(false);
            this._motorLabel.ResumeLayout(false);
            this._tableLayoutPanel1.ResumeLayout(false);
            this._tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._userInnerGearRaitoNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._userRearGearNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._userWheelNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._userMotorGearNumeric)).EndInit();
            this._controlLabel.ResumeLayout(false);
            this._tableLayoutPanel2.ResumeLayout(false);
            this._tableLayoutPanel2.PerformLayout();
            this._clockTableLayoutPanel.ResumeLayout(false);
            this._clockTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._controlUserWheelNumeric)).EndInit();
            this._panel2.ResumeLayout(false);
            this.grpCycleParameter.ResumeLayout(false);
            this._motorCurrentLabel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this._controlCurrentLabel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this._prmFlowLayoutPanel.ResumeLayout(false);
            this._prmFlowLayoutPanel.PerformLayout();
            this._frmFlowLayoutPanel.ResumeLayout(false);
            this._frmFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
