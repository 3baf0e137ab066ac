/*
 * A WinForms user control that shows settings for a drive unit and a console, either as live
 * values read through the function manager or as values from a PRM parameter object. UpdatePanel,
 * which the Load handler also runs, decides whether the console group is shown and resizes the
 * drive group, sets clock visibility, and refreshes from live values only while the control
 * manager's PRM file path is empty. LoadPrmFile fills the same labels from a parameter and stores
 * that file's clock time in _prmFileClockTime. That stored time is passed with the manager to the
 * control manager whenever clock visibility is decided, including after a successful Setting
 * request. The first maker-info box is the only editable field; InitializePanel enables it only in
 * user operation mode with a motor connected.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Lorvolin.Framework.View.Implement.Parts.Edit;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// Implements both the page contract and the maker-info contract; the Maker property and
    /// SetActiveMakerControl both work through the single editable text box.
    /// </summary>
    public class EntryPeripheralLengthGx0Basic : UserControl, IEntryPeripheralLengthGx0Page, IEntryUserMotorMakerInfo
    {
        #region メンバー
        /// <summary>
        /// 機能管理クラスのインスタンス
        /// </summary>
        private readonly FunctionManager _manager;

        /// <summary>周長設定画面制御用クラスのインスタンス </summary>
        private readonly PeripheralLengthSettingCtrlManager _ctrlMng;

        /// <summary>PRMファイル中の時刻情報</summary>
        private DateTime? _prmFileClockTime = null;
        #endregion

        /// <summary>
        /// Neither argument is checked for null. Every refresh path reads both, including the Load
        /// handler that InitializeComponent attaches.
        /// </summary>
        public EntryPeripheralLengthGx0Basic(FunctionManager manager, PeripheralLengthSettingCtrlManager ctrlMng)
        {
            this._manager = manager;
            this._ctrlMng = ctrlMng;

            InitializeComponent();
        }

        /// <summary>周長情報の読込み処理</summary>
        /// <param name="param">周長設定値</param>
        public void LoadPrmFile(PeripheralLengthParameter param)
        {
            // Delegates to the formatting overload. Whether a later UpdatePanel replaces these
            // values depends only on _ctrlMng.PrmFilePath being empty, not on this call.
            UpdateControlValue(param);
        }

        #region IEntryPeripheralLengthGx0Page メンバー

        /// <summary>タブページ初期化</summary>
        public void InitializePanel()
        {
            // [SPEC_RabbitsFN-088][SPEC_RabbitsFN-026]無効の場合はコントロールが使えない状態にする：ユーザーメンテモーター情報のみ制御
            var isConnectedController = _manager.IsConnectMotor;
            // Starts enabled and is cleared if either condition fails. For example, user mode on
            // with no motor connected gives false, and so does a connected motor outside user
            // mode.
            bool isEnable = true;
            if (!_manager.IsUserOperationMode
            || !isConnectedController)
            {
                isEnable = false;
            }

            // Only the first maker-info text box is affected; every other value on the page is a
            // label.
            this.SetUserControlEnable(isEnable);
        }

        /// <summary>タブページ終了処理</summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// タブページ更新
        /// </summary>
        public void UpdatePanel()
        {
            // The empty catch swallows any layout or visibility failure, so the PRM-path check and
            // value refresh below still run.
            try
            {
                var isEnabled = _manager.IsConnectMotor;

                // ★操作部情報の表示制御(非表示時は駆動部の領域を拡大する)
                var visible = this.IsConsoleControlVisible();
                // Hides the console group for the apparatus types listed in
                // IsConsoleControlVisible; the designer starts it hidden until this line runs.
                _controlGroupBox.Visible = visible;
                // The drive group grows to fill the console's space when the console is hidden.
                // With the designer's console box at Left 422 and width 455, the width is 418 when
                // visible and 877 - 4 = 873 when hidden.
                var driveMotorGroupWidth = (visible)
                        ? this._controlGroupBox.Left - 4
                        : this._controlGroupBox.Right - 4;
                this._motorControllerGroupBox.Width = driveMotorGroupWidth;

                // [SPEC_RabbitsFN-220][FB][FB-996][FB-941]時刻情報の非表示制御
                var isClockVisible = this.IsClockVisible();
                // Uses whatever _prmFileClockTime currently holds, so after a PRM load the file's
                // time still takes part in this decision.
                this.ControlColockVisible(isClockVisible);
            }
            catch
            {
            }

            // PRMファイルの読込み状態以外は、取得値で表示を更新する。
            if (string.IsNullOrEmpty(this._ctrlMng.PrmFilePath))
            {
                // 表示更新
                this.UpdateControlValue();
            }
        }

        /// <summary>
        /// 画面表示時に起動するコントロールを設定する。
        /// </summary>
        public bool SetActiveControl()
        {
            // [SPEC_RabbitsFN-088][SPEC_RabbitsFN-026]ユーザーメンテモーター情報に設定
            ActiveControl = this._userMotorMakerInfo1;
            // Selecting all text means typing replaces the current maker text instead of appending
            // to it; the method always reports true.
            this._userMotorMakerInfo1.SelectAll();
            return true;
        }

        /// <summary>
        /// 外部からのイベント要求処理
        /// </summary>
        /// <param name="e"></param>
        public void UpdateFunction(RequestEventArgs e)
        {
            // Only Setting notifications are acted on; any other event type falls through and is
            // ignored.
            switch (e.EventType)
            {
                case RequestEventType.Setting:      // 設定完了通知
                    {
                        // Passed by ref, but OnSetting only reads e and never reassigns it.
                        this.OnSetting(ref e);
                    }
                    break;

                default:
                    {
                        // ここには来ない想定
                    }
                    break;
            }
        }

        #endregion

        #region IEntryUserInfoMaker実装
        public string Maker
        {
            get
            {
                // Returns the box's current text. That is user data 1 after a live refresh,
                // MakerInfo1 after a PRM load, or whatever the user has typed since.
                return this._userMotorMakerInfo1.Text;
            }
        }

        /// <summary>
        /// メーカー情報にフォーカスを設定します。
        /// </summary>
        public void SetActiveMakerControl()
        {
            // The bool returned by SetActiveControl is discarded here.
            this.SetActiveControl();
        }
        #endregion

        #region プライベートメソッド
        /// <summary>ユーザ操作可能モードで可制御なコントロールを設定する。</summary>
        /// <param name="isEnable">制御する場合は true </param>
        private void SetUserControlEnable(bool isEnable)
        {
            // [SPEC_RabbitsFN-088][SPEC_RabbitsFN-026][SPEC_RabbitsFN-089]
            // ユーザーメンテナンス情報は、ユーザー操作可能モード、モーター接続されている(リモート)場合に編集可能とする。
            this._userMotorMakerInfo1.Enabled = isEnable;
        }

        /// <summary>
        /// 操作部情報が表示できるかを判定します。
        /// </summary>
        /// <returns></returns>
        private bool IsConsoleControlVisible()
        {
            // These three apparatus types hide the console group; any other value, including one
            // added later, shows it.
            switch (this._manager.ControlApparatus)
            {
                case ControlApparatusType.LedNoLightSwitch:
                case ControlApparatusType.LedSwitch:
                case ControlApparatusType.BikeTechECU:
                    return false;

                default:
                    return true;
            }
        }

        /// <summary>
        /// 値更新メソッド。現在の最新値を表示する。
        /// </summary>
        private void UpdateControlValue()
        {
            // One try around all reads: if any getter throws, the labels after it keep their
            // previous text, or the designer's "////" on first display.
            try
            {
                var mtrMng = _manager.MotorControl;
                var bikeMng = _manager.ConnectionControl;

                // 駆動部情報
                this._wheelNumeric.Text = mtrMng.GetWheelPerimeter(true);                   // タイヤ周長RUDの値を使用：１度主画面で値取得を行っている場合もあるので
                this._rearGearNumeric.Text = mtrMng.GetRsp();                               // リアスプロケットRUDの値を使用：１度主画面で値取得を行っている場合もあるので
                this._innerGearRaitoNumeric.Text = mtrMng.GetInnerGearRatio();              // 内装ギア比を取得する。
                this._motorGearNumeric.Text = mtrMng.GetFsp();                              // フロントンスプロケットRUDの値を使用：１度主画面で値取得を行っている場合もあるので
                this._motorLight36VNumeric.Text = mtrMng.GetOutputLight36V();               // ライト出力情報の取得
                this._motorLight6VNumeric.Text = mtrMng.GetOutputLight6V();
                this._motorStartLightNumeric.Text = mtrMng.GetOutputPowerOnLight();
                this._motorDDNumeric.Text = mtrMng.GetOutputDD();
                this._motorDi2Numeric.Text = mtrMng.GetOutputDi2();
                // Writing into the editable box means a live refresh overwrites any unsaved text
                // the user typed.
                this._userMotorMakerInfo1.Text = mtrMng.GetRudUserData1(false);             // ユーザデータ１
                this._motorMakerInfo2.Text = mtrMng.GetRudUserData2(true);                      // ユーザデータ２
                this._motorMakerInfo3.Text = mtrMng.GetRudUserData3(true);                      // ユーザデータ３

                // 操作部情報
                this._controlWheelNumeric.Text = bikeMng.GetUserDataTirePeripheralLength();     // 操作部タイヤ周長をREDから値取得し表示する。
                this._labelBackLightOnNumeric.Text = bikeMng.GetBackLightOn();                  // バックライトON時設定の取得
                this._labelBackLightOffNumeric.Text = bikeMng.GetBackLightOff();                // バックライトOFF時設定の取得
                this._labelContrastNumeric.Text = bikeMng.GetContrast();                        // コントラスト設定の取得
                this._labelLanguageNumeric.Text = bikeMng.GetLanguage();                        // 言語設定の取得
                this._labelUnitNumeric.Text = bikeMng.GetUnit();                                // 単位設定の取得
                this._labelDisplayTypeNumeric.Text = bikeMng.GetDisplayType();                  // 表示項目設定の取得
                this._labelTimeNumeric.Text = bikeMng.GetTime();                              // 時刻情報設定の取得
            }
            catch
            {
            }
        }

        /// <summary>値更新メソッド。PRMファイル情報を表示する。</summary>
        /// <param name="param"> PRMファイル設定値 </param>
        private void UpdateControlValue(PeripheralLengthParameter param)
        {
            try
            {
                // The on/off/full-time/none texts are fetched once per call from the resource
                // factory and reused by every mapping below.
                var common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                var onText = common.On;
                var offText = common.Off;
                var onFullTimeText = common.OnFullTime;
                var noneText = common.None;

                // 駆動部情報
                this._wheelNumeric.Text = param.WheelPerimeter.ToString("0.000");               // タイヤ周長
                this._rearGearNumeric.Text = param.RearGear.ToString();                         // リアスプロケット
                this._innerGearRaitoNumeric.Text = param.InnerGear.ToString("0.000");           // 内装ギア比
                this._motorGearNumeric.Text = param.MotorGear.ToString();                       // フロントスプロケット

                // Only 0 and 1 have their own text; every other value, 255 included, shows as Off.
                // For example, a value of 2 displays Off.
                switch (param.MotorLight36V)                                        // ライト出力（36V）有無
                {
                    case 0: this._motorLight36VNumeric.Text = onFullTimeText; break;        // 0 OnFullTime
                    case 1: this._motorLight36VNumeric.Text = onText; break;                // 1 On
                    default: this._motorLight36VNumeric.Text = offText; break;              // 255 Off
                }
                // Same mapping as the 36V output: 0 full-time, 1 on, anything else off.
                switch (param.MotorLight6V)                                         // ライト出力（6V）有無
                {
                    case 0: this._motorLight6VNumeric.Text = onFullTimeText; break;         // 0 OnFullTime
                    case 1: this._motorLight6VNumeric.Text = onText; break;                 // 1 On
                    default: this._motorLight6VNumeric.Text = offText; break;               // 255 Off
                }

                // These three flags map directly: true shows the On text and false shows Off.
                this._motorStartLightNumeric.Text = param.IsMotorPowerOnLight ? onText : offText;   // 起動時ライト出力
                this._motorDDNumeric.Text = param.IsMotorDD ? onText : offText;                 // DD
                this._motorDi2Numeric.Text = param.IsMotorDi2 ? onText : offText;               // Di2

                // メーカー情報表示
                this._userMotorMakerInfo1.Text = param.MakerInfo1;                             // メーカ情報1
                this._motorMakerInfo2.Text = param.MakerInfo2;                                     // メーカ情報2
                this._motorMakerInfo3.Text = param.MakerInfo3;                                     // メーカ情報3

                // 操作部情報
                this._controlWheelNumeric.Text = param.ControlWheelPerimeter.ToString("0.000"); // タイヤ周長

                this._labelBackLightOnNumeric.Text = param.ControlBackLightOn.ToString();        // バックライトON時設定
                this._labelBackLightOffNumeric.Text = param.ControlBackLightOff.ToString();       // バックライトOFF時設定
                this._labelContrastNumeric.Text = param.ControlContrast.ToString();             // コントラスト設定
                // The language, unit and display codes are turned into text by the control manager
                // rather than formatted here.
                this._labelLanguageNumeric.Text = this._ctrlMng.ConvertControlLanguage(param.ControlLanguage);     // 言語設定
                this._labelUnitNumeric.Text = this._ctrlMng.ConvertControlUnit(param.ControlUnit);               // 単位設定
                this._labelDisplayTypeNumeric.Text = this._ctrlMng.ConvertControlDisplay(param.ControlDisplayType); // 表示項目設定
                // The inner try confines a missing time to the time label, so the clock visibility
                // step below still runs.
                try
                {
                    // Stored before the conversion, so a null ControlTime is still recorded.
                    // IsClockVisible then receives null for this file.
                    this._prmFileClockTime = param.ControlTime;                                 // 時刻情報
                    // If ControlTime is null, reading Value throws InvalidOperationException and
                    // the catch shows the None text instead.
                    this._labelTimeNumeric.Text = param.ControlTime.Value.ToShortTimeString();
                }
                catch
                {
                    this._labelTimeNumeric.Text = noneText;
                }

                // [SPEC_RabbitsFN-220][FB][FB-996][FB-941]時刻情報表示制御
                var isClockVisible = this.IsClockVisible();
                // Must follow the assignment to _prmFileClockTime, because the visibility decision
                // reads that field.
                this.ControlColockVisible(isClockVisible);
            }
            catch
            {
            }
        }

        /// <summary>設定完了通知時の処理を行う。</summary>
        /// <param name="e">取得した設定完了データ</param>
        private void OnSetting(ref RequestEventArgs e)
        {
            // An as-cast, so both a null payload and a different type end up here. Debug builds
            // assert and every build returns without touching the display.
            var data = e.Data as ResultParameter;
            if (data == null)
            {
                Debug.Assert(false, "戻り値がnullです");
                return;
            }
            // A non-success result leaves clock visibility as it was.
            if (data.Parameter != ResultParamType.Success)
            {
                return;
            }

            // [SPEC_RabbitsFN-220][FB][FB-996][FB-941]時刻情報表示制御
            var isClockVisible = this.IsClockVisible();
            // Recomputed after a successful setting, since the manager state that the control
            // manager consults may have changed.
            this.ControlColockVisible(isClockVisible);
        }

        /// <summary>「時刻」表示制御処理</summary>
        /// <param name="visible">表示制御する場合は <c>true</c></param>
        private void ControlColockVisible(bool visible)
        {
            // The caption and its value are shown or hidden together so that neither is left alone
            // in the table row.
            this._labelTime.Visible = visible;
            this._labelTimeNumeric.Visible = visible;
        }

        /// <summary>「時刻」情報を表示できるかどうかを判定する。</summary>
        /// <returns>
        /// <c>true</c>:時刻情報を表示しても良い。
        /// </returns>
        /// <remarks>[SPEC_RabbitsFN-220][FB][FB-996][FB-941]</remarks>
        private bool IsClockVisible()
        {
            // The decision itself lives in the control manager; this page passes the manager and
            // the PRM time, which is null when no file time was loaded.
            return _ctrlMng.IsClockVisible(_manager, _prmFileClockTime);
        }

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent.
        /// </summary>
        private void PeripheralLength_Load(object sender, EventArgs e)
        {
            try
            {
                // This catch also covers the PRM-path read and the live refresh, which sit outside
                // UpdatePanel's own try block.
                this.UpdatePanel();
            }
            catch
            {
            }
        }

        #endregion

        #region IEntryPeripheralLengthGx0Page メンバー


        bool IEntryPeripheralLengthGx0Page.Focus()
        {
            // Explicit interface implementation that forwards to Control.Focus and returns whether
            // the focus request succeeded.
            return this.Focus();
        }

        #endregion

        #region コンポーネント デザイナーで生成されたコード

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so this branch is skipped; the base
            // Dispose releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two group boxes of label tables. Every value label starts as "////" until a
        /// refresh fills it, the console group starts hidden, and the Load event is wired to
        /// PeripheralLength_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this._motorControllerGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._labelMotorMakerInfo1 = new System.Windows.Forms.Label();
            this._labelMotorMakerInfo2 = new System.Windows.Forms.Label();
            this._labelMotorMakerInfo3 = new System.Windows.Forms.Label();
            this._userMotorMakerInfo1 = new Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox();
            this._motorMakerInfo2 = new System.Windows.Forms.Label();
            this._motorMakerInfo3 = new System.Windows.Forms.Label();
            this._tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._motorLight36VNumeric = new System.Windows.Forms.Label();
            this._motorGearNumeric = new System.Windows.Forms.Label();
            this._innerGearRaitoNumeric = new System.Windows.Forms.Label();
            this._rearGearNumeric = new System.Windows.Forms.Label();
            this._wheelNumeric = new System.Windows.Forms.Label();
            this._labelMotorLight36V = new System.Windows.Forms.Label();
            this._labelUserInnerGearRatio = new System.Windows.Forms.Label();
            this._labelUserRearGear = new System.Windows.Forms.Label();
            this._labelUserWheelPerimeter = new System.Windows.Forms.Label();
            this._labelUserMotorGear = new System.Windows.Forms.Label();
            this._labelMotorUnitUserWheelPerimeter = new System.Windows.Forms.Label();
            this._labelUnitUserRearGear = new System.Windows.Forms.Label();
            this._labelUnitUserMotorGear = new System.Windows.Forms.Label();
            this._labelUnitUserInnerGearRatio = new System.Windows.Forms.Label();
            this._labelMotorDD = new System.Windows.Forms.Label();
            this._motorDDNumeric = new System.Windows.Forms.Label();
            this._labelMotorStartLight = new System.Windows.Forms.Label();
            this._motorStartLightNumeric = new System.Windows.Forms.Label();
            this._labelMotorLight6V = new System.Windows.Forms.Label();
            this._labelMotorDi2 = new System.Windows.Forms.Label();
            this._motorLight6VNumeric = new System.Windows.Forms.Label();
            this._motorDi2Numeric = new System.Windows.Forms.Label();
            this._controlGroupBox = new System.Windows.Forms.GroupBox();
            this._tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._labelTimeNumeric = new System.Windows.Forms.Label();
            this._labelDisplayTypeNumeric = new System.Windows.Forms.Label();
            this._labelUnitNumeric = new System.Windows.Forms.Label();
            this._labelLanguageNumeric = new System.Windows.Forms.Label();
            this._labelContrastNumeric = new System.Windows.Forms.Label();
            this._labelBackLightOffNumeric = new System.Windows.Forms.Label();
            this._labelBackLightOnNumeric = new System.Windows.Forms.Label();
            this._labelTime = new System.Windows.Forms.Label();
            this._labelDisplayType = new System.Windows.Forms.Label();
            this._labelUnit = new System.Windows.Forms.Label();
            this._labelLanguage = new System.Windows.Forms.Label();
            this._labelContrast = new System.Windows.Forms.Label();
            this._labelBackLightOff = new System.Windows.Forms.Label();
            this._labelBackLightOn = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._controlWheelNumeric = new System.Windows.Forms.Label();
            this._labelUserControlWheelPerimeter = new System.Windows.Forms.Label();
            this._labelUnitUserWheelPerimeter = new System.Windows.Forms.Label();
            this._motorControllerGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            this._controlGroupBox.SuspendLayout();
            this._tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // _motorControllerGroupBox
            // 
            this._motorControllerGroupBox.BackColor = System.Drawing.Color.Honeydew;
            this._motorControllerGroupBox.Controls.Add(this.tableLayoutPanel1);
            this._motorControllerGroupBox.Controls.Add(this._tableLayoutPanel1);
            this._motorControllerGroupBox.Location = new System.Drawing.Point(0, 2);
            this._motorControllerGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this._motorControllerGroupBox.Name = "_motorControllerGroupBox";
            this._motorControllerGroupBox.Size = new System.Drawing.Size(419, 316);
            this._motorControllerGroupBox.TabIndex = 1;
            this._motorControllerGroupBox.TabStop = false;
            this._motorControllerGroupBox.Text = "★駆動部";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 178F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._motorMakerInfo2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this._motorMakerInfo3, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 242);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(410, 71);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // _labelMotorMakerInfo1
            // 
            this._labelMotorMakerInfo1.AutoSize = true;
            this._labelMotorMakerInfo1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorMakerInfo1.Location = new System.Drawing.Point(3, 0);
            this._labelMotorMakerInfo1.Name = "_labelMotorMakerInfo1";
            this._labelMotorMakerInfo1.Size = new System.Drawing.Size(76, 12);
            this._labelMotorMakerInfo1.TabIndex = 18;
            this._labelMotorMakerInfo1.Text = "★メーカ情報１";
            this._labelMotorMakerInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorMakerInfo2
            // 
            this._labelMotorMakerInfo2.AutoSize = true;
            this._labelMotorMakerInfo2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorMakerInfo2.Location = new System.Drawing.Point(3, 24);
            this._labelMotorMakerInfo2.Name = "_labelMotorMakerInfo2";
            this._labelMotorMakerInfo2.Size = new System.Drawing.Size(76, 12);
            this._labelMotorMakerInfo2.TabIndex = 20;
            this._labelMotorMakerInfo2.Text = "★メーカ情報２";
            this._labelMotorMakerInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorMakerInfo3
            // 
            this._labelMotorMakerInfo3.AutoSize = true;
            this._labelMotorMakerInfo3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorMakerInfo3.Location = new System.Drawing.Point(3, 48);
            this._labelMotorMakerInfo3.Name = "_labelMotorMakerInfo3";
            this._labelMotorMakerInfo3.Size = new System.Drawing.Size(76, 12);
            this._labelMotorMakerInfo3.TabIndex = 22;
            this._labelMotorMakerInfo3.Text = "★メーカ情報３";
            this._labelMotorMakerInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _userMotorMakerInfo1
            // 
            this._userMotorMakerInfo1.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorMakerInfo1.FocusColor = System.Drawing.Color.Pink;
            this._userMotorMakerInfo1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userMotorMakerInfo1.InputLength = 0;
            this._userMotorMakerInfo1.Interval = 300;
            this._userMotorMakerInfo1.IsEnterEvent = true;
            this._userMotorMakerInfo1.Location = new System.Drawing.Point(202, 0);
            this._userMotorMakerInfo1.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorMakerInfo1.MaxLength = 20;
            this._userMotorMakerInfo1.Name = "_userMotorMakerInfo1";
            this._userMotorMakerInfo1.Size = new System.Drawing.Size(178, 22);
            this._userMotorMakerInfo1.TabIndex = 19;
            this._userMotorMakerInfo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _motorMakerInfo2
            // 
            this._motorMakerInfo2.AutoSize = true;
            this._motorMakerInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorMakerInfo2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorMakerInfo2.Location = new System.Drawing.Point(205, 24);
            this._motorMakerInfo2.Name = "_motorMakerInfo2";
            this._motorMakerInfo2.Size = new System.Drawing.Size(172, 24);
            this._motorMakerInfo2.TabIndex = 21;
            this._motorMakerInfo2.Text = "////";
            this._motorMakerInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _motorMakerInfo3
            // 
            this._motorMakerInfo3.AutoSize = true;
            this._motorMakerInfo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorMakerInfo3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorMakerInfo3.Location = new System.Drawing.Point(205, 48);
            this._motorMakerInfo3.Name = "_motorMakerInfo3";
            this._motorMakerInfo3.Size = new System.Drawing.Size(172, 24);
            this._motorMakerInfo3.TabIndex = 23;
            this._motorMakerInfo3.Text = "////";
            this._motorMakerInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel1.ColumnCount = 3;
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._tableLayoutPanel1.Controls.Add(this._motorLight36VNumeric, 1, 4);
            this._tableLayoutPanel1.Controls.Add(this._motorGearNumeric, 1, 3);
            this._tableLayoutPanel1.Controls.Add(this._innerGearRaitoNumeric, 1, 2);
            this._tableLayoutPanel1.Controls.Add(this._rearGearNumeric, 1, 1);
            this._tableLayoutPanel1.Controls.Add(this._wheelNumeric, 1, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorLight36V, 0, 4);
            this._tableLayoutPanel1.Controls.Add(this._labelUserInnerGearRatio, 0, 2);
            this._tableLayoutPanel1.Controls.Add(this._labelUserRearGear, 0, 1);
            this._tableLayoutPanel1.Controls.Add(this._labelUserWheelPerimeter, 0, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUserMotorGear, 0, 3);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorUnitUserWheelPerimeter, 2, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitUserRearGear, 2, 1);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitUserMotorGear, 2, 3);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitUserInnerGearRatio, 2, 2);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorDD, 0, 7);
            this._tableLayoutPanel1.Controls.Add(this._motorDDNumeric, 1, 7);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorStartLight, 0, 6);
            this._tableLayoutPanel1.Controls.Add(this._motorStartLightNumeric, 1, 6);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorLight6V, 0, 5);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorDi2, 0, 8);
            this._tableLayoutPanel1.Controls.Add(this._motorLight6VNumeric, 1, 5);
            this._tableLayoutPanel1.Controls.Add(this._motorDi2Numeric, 1, 8);
            this._tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel1.Location = new System.Drawing.Point(5, 20);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.RowCount = 10;
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel1.Size = new System.Drawing.Size(410, 216);
            this._tableLayoutPanel1.TabIndex = 3;
            // 
            // _motorLight36VNumeric
            // 
            this._motorLight36VNumeric.AutoSize = true;
            this._motorLight36VNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorLight36VNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorLight36VNumeric.Location = new System.Drawing.Point(248, 96);
            this._motorLight36VNumeric.Name = "_motorLight36VNumeric";
            this._motorLight36VNumeric.Size = new System.Drawing.Size(129, 24);
            this._motorLight36VNumeric.TabIndex = 13;
            this._motorLight36VNumeric.Text = "////";
            this._motorLight36VNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _motorGearNumeric
            // 
            this._motorGearNumeric.AutoSize = true;
            this._motorGearNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorGearNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorGearNumeric.Location = new System.Drawing.Point(248, 72);
            this._motorGearNumeric.Name = "_motorGearNumeric";
            this._motorGearNumeric.Size = new System.Drawing.Size(129, 24);
            this._motorGearNumeric.TabIndex = 10;
            this._motorGearNumeric.Text = "////";
            this._motorGearNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _innerGearRaitoNumeric
            // 
            this._innerGearRaitoNumeric.AutoSize = true;
            this._innerGearRaitoNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._innerGearRaitoNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._innerGearRaitoNumeric.Location = new System.Drawing.Point(248, 48);
            this._innerGearRaitoNumeric.Name = "_innerGearRaitoNumeric";
            this._innerGearRaitoNumeric.Size = new System.Drawing.Size(129, 24);
            this._innerGearRaitoNumeric.TabIndex = 7;
            this._innerGearRaitoNumeric.Text = "////";
            this._innerGearRaitoNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _rearGearNumeric
            // 
            this._rearGearNumeric.AutoSize = true;
            this._rearGearNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rearGearNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._rearGearNumeric.Location = new System.Drawing.Point(248, 24);
            this._rearGearNumeric.Name = "_rearGearNumeric";
            this._rearGearNumeric.Size = new System.Drawing.Size(129, 24);
            this._rearGearNumeric.TabIndex = 4;
            this._rearGearNumeric.Text = "////";
            this._rearGearNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _wheelNumeric
            // 
            this._wheelNumeric.AutoSize = true;
            this._wheelNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._wheelNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._wheelNumeric.Location = new System.Drawing.Point(248, 0);
            this._wheelNumeric.Name = "_wheelNumeric";
            this._wheelNumeric.Size = new System.Drawing.Size(129, 24);
            this._wheelNumeric.TabIndex = 1;
            this._wheelNumeric.Text = "////";
            this._wheelNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMotorLight36V
            // 
            this._labelMotorLight36V.AutoSize = true;
            this._labelMotorLight36V.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorLight36V.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorLight36V.Location = new System.Drawing.Point(3, 96);
            this._labelMotorLight36V.Name = "_labelMotorLight36V";
            this._labelMotorLight36V.Size = new System.Drawing.Size(239, 24);
            this._labelMotorLight36V.TabIndex = 12;
            this._labelMotorLight36V.Text = "★ライト出力(36V)";
            this._labelMotorLight36V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUserInnerGearRatio
            // 
            this._labelUserInnerGearRatio.AutoSize = true;
            this._labelUserInnerGearRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUserInnerGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUserInnerGearRatio.Location = new System.Drawing.Point(3, 48);
            this._labelUserInnerGearRatio.Name = "_labelUserInnerGearRatio";
            this._labelUserInnerGearRatio.Size = new System.Drawing.Size(239, 24);
            this._labelUserInnerGearRatio.TabIndex = 6;
            this._labelUserInnerGearRatio.Text = "★内装ギア比";
            this._labelUserInnerGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUserRearGear
            // 
            this._labelUserRearGear.AutoSize = true;
            this._labelUserRearGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUserRearGear.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUserRearGear.Location = new System.Drawing.Point(3, 24);
            this._labelUserRearGear.Name = "_labelUserRearGear";
            this._labelUserRearGear.Size = new System.Drawing.Size(239, 24);
            this._labelUserRearGear.TabIndex = 3;
            this._labelUserRearGear.Text = "★リアギア";
            this._labelUserRearGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUserWheelPerimeter
            // 
            this._labelUserWheelPerimeter.AutoSize = true;
            this._labelUserWheelPerimeter.BackColor = System.Drawing.Color.Transparent;
            this._labelUserWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUserWheelPerimeter.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUserWheelPerimeter.Location = new System.Drawing.Point(3, 0);
            this._labelUserWheelPerimeter.Name = "_labelUserWheelPerimeter";
            this._labelUserWheelPerimeter.Size = new System.Drawing.Size(239, 24);
            this._labelUserWheelPerimeter.TabIndex = 0;
            this._labelUserWheelPerimeter.Text = "★タイヤ周長";
            this._labelUserWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUserMotorGear
            // 
            this._labelUserMotorGear.AutoSize = true;
            this._labelUserMotorGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUserMotorGear.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUserMotorGear.Location = new System.Drawing.Point(3, 72);
            this._labelUserMotorGear.Name = "_labelUserMotorGear";
            this._labelUserMotorGear.Size = new System.Drawing.Size(239, 24);
            this._labelUserMotorGear.TabIndex = 9;
            this._labelUserMotorGear.Text = "★フロントギア";
            this._labelUserMotorGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorUnitUserWheelPerimeter
            // 
            this._labelMotorUnitUserWheelPerimeter.AutoSize = true;
            this._labelMotorUnitUserWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorUnitUserWheelPerimeter.Location = new System.Drawing.Point(384, 0);
            this._labelMotorUnitUserWheelPerimeter.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this._labelMotorUnitUserWheelPerimeter.Name = "_labelMotorUnitUserWheelPerimeter";
            this._labelMotorUnitUserWheelPerimeter.Size = new System.Drawing.Size(26, 24);
            this._labelMotorUnitUserWheelPerimeter.TabIndex = 2;
            this._labelMotorUnitUserWheelPerimeter.Text = "m";
            this._labelMotorUnitUserWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserRearGear
            // 
            this._labelUnitUserRearGear.AutoSize = true;
            this._labelUnitUserRearGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitUserRearGear.Location = new System.Drawing.Point(384, 24);
            this._labelUnitUserRearGear.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this._labelUnitUserRearGear.Name = "_labelUnitUserRearGear";
            this._labelUnitUserRearGear.Size = new System.Drawing.Size(26, 24);
            this._labelUnitUserRearGear.TabIndex = 5;
            this._labelUnitUserRearGear.Text = "T";
            this._labelUnitUserRearGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserMotorGear
            // 
            this._labelUnitUserMotorGear.AutoSize = true;
            this._labelUnitUserMotorGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitUserMotorGear.Location = new System.Drawing.Point(384, 72);
            this._labelUnitUserMotorGear.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this._labelUnitUserMotorGear.Name = "_labelUnitUserMotorGear";
            this._labelUnitUserMotorGear.Size = new System.Drawing.Size(26, 24);
            this._labelUnitUserMotorGear.TabIndex = 11;
            this._labelUnitUserMotorGear.Text = "T";
            this._labelUnitUserMotorGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserInnerGearRatio
            // 
            this._labelUnitUserInnerGearRatio.AutoSize = true;
            this._labelUnitUserInnerGearRatio.Location = new System.Drawing.Point(383, 48);
            this._labelUnitUserInnerGearRatio.Name = "_labelUnitUserInnerGearRatio";
            this._labelUnitUserInnerGearRatio.Size = new System.Drawing.Size(0, 12);
            this._labelUnitUserInnerGearRatio.TabIndex = 8;
            this._labelUnitUserInnerGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorDD
            // 
            this._labelMotorDD.AutoSize = true;
            this._labelMotorDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorDD.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorDD.Location = new System.Drawing.Point(3, 168);
            this._labelMotorDD.Name = "_labelMotorDD";
            this._labelMotorDD.Size = new System.Drawing.Size(239, 24);
            this._labelMotorDD.TabIndex = 16;
            this._labelMotorDD.Text = "★DD";
            this._labelMotorDD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _motorDDNumeric
            // 
            this._motorDDNumeric.AutoSize = true;
            this._motorDDNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorDDNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorDDNumeric.Location = new System.Drawing.Point(248, 168);
            this._motorDDNumeric.Name = "_motorDDNumeric";
            this._motorDDNumeric.Size = new System.Drawing.Size(129, 24);
            this._motorDDNumeric.TabIndex = 17;
            this._motorDDNumeric.Text = "////";
            this._motorDDNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMotorStartLight
            // 
            this._labelMotorStartLight.AutoSize = true;
            this._labelMotorStartLight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorStartLight.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorStartLight.Location = new System.Drawing.Point(3, 144);
            this._labelMotorStartLight.Name = "_labelMotorStartLight";
            this._labelMotorStartLight.Size = new System.Drawing.Size(239, 24);
            this._labelMotorStartLight.TabIndex = 14;
            this._labelMotorStartLight.Text = "★起動時ライト出力";
            this._labelMotorStartLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _motorStartLightNumeric
            // 
            this._motorStartLightNumeric.AutoSize = true;
            this._motorStartLightNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorStartLightNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorStartLightNumeric.Location = new System.Drawing.Point(248, 144);
            this._motorStartLightNumeric.Name = "_motorStartLightNumeric";
            this._motorStartLightNumeric.Size = new System.Drawing.Size(129, 24);
            this._motorStartLightNumeric.TabIndex = 15;
            this._motorStartLightNumeric.Text = "////";
            this._motorStartLightNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMotorLight6V
            // 
            this._labelMotorLight6V.AutoSize = true;
            this._labelMotorLight6V.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorLight6V.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorLight6V.Location = new System.Drawing.Point(3, 120);
            this._labelMotorLight6V.Name = "_labelMotorLight6V";
            this._labelMotorLight6V.Size = new System.Drawing.Size(239, 24);
            this._labelMotorLight6V.TabIndex = 18;
            this._labelMotorLight6V.Text = "★ライト出力(6V)";
            this._labelMotorLight6V.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorDi2
            // 
            this._labelMotorDi2.AutoSize = true;
            this._labelMotorDi2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorDi2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorDi2.Location = new System.Drawing.Point(3, 192);
            this._labelMotorDi2.Name = "_labelMotorDi2";
            this._labelMotorDi2.Size = new System.Drawing.Size(239, 20);
            this._labelMotorDi2.TabIndex = 19;
            this._labelMotorDi2.Text = "★Di2";
            this._labelMotorDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _motorLight6VNumeric
            // 
            this._motorLight6VNumeric.AutoSize = true;
            this._motorLight6VNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorLight6VNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorLight6VNumeric.Location = new System.Drawing.Point(248, 120);
            this._motorLight6VNumeric.Name = "_motorLight6VNumeric";
            this._motorLight6VNumeric.Size = new System.Drawing.Size(129, 24);
            this._motorLight6VNumeric.TabIndex = 20;
            this._motorLight6VNumeric.Text = "////";
            this._motorLight6VNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _motorDi2Numeric
            // 
            this._motorDi2Numeric.AutoSize = true;
            this._motorDi2Numeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorDi2Numeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorDi2Numeric.Location = new System.Drawing.Point(248, 192);
            this._motorDi2Numeric.Name = "_motorDi2Numeric";
            this._motorDi2Numeric.Size = new System.Drawing.Size(129, 20);
            this._motorDi2Numeric.TabIndex = 21;
            this._motorDi2Numeric.Text = "////";
            this._motorDi2Numeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _controlGroupBox
            // 
            this._controlGroupBox.BackColor = System.Drawing.Color.SeaShell;
            this._controlGroupBox.Controls.Add(this._tableLayoutPanel2);
            this._controlGroupBox.Controls.Add(this.tableLayoutPanel3);
            this._controlGroupBox.Location = new System.Drawing.Point(422, 2);
            this._controlGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this._controlGroupBox.Name = "_controlGroupBox";
            this._controlGroupBox.Size = new System.Drawing.Size(455, 316);
            this._controlGroupBox.TabIndex = 3;
            this._controlGroupBox.TabStop = false;
            this._controlGroupBox.Text = "★操作部";
            this._controlGroupBox.Visible = false;
            // 
            // _tableLayoutPanel2
            // 
            this._tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel2.ColumnCount = 3;
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._tableLayoutPanel2.Controls.Add(this._labelTimeNumeric, 1, 6);
            this._tableLayoutPanel2.Controls.Add(this._labelDisplayTypeNumeric, 1, 5);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitNumeric, 1, 4);
            this._tableLayoutPanel2.Controls.Add(this._labelLanguageNumeric, 1, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelContrastNumeric, 1, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelBackLightOffNumeric, 1, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelBackLightOnNumeric, 1, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelTime, 0, 6);
            this._tableLayoutPanel2.Controls.Add(this._labelDisplayType, 0, 5);
            this._tableLayoutPanel2.Controls.Add(this._labelUnit, 0, 4);
            this._tableLayoutPanel2.Controls.Add(this._labelLanguage, 0, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelContrast, 0, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelBackLightOff, 0, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelBackLightOn, 0, 0);
            this._tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel2.Location = new System.Drawing.Point(5, 44);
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
            // _labelTimeNumeric
            // 
            this._labelTimeNumeric.AutoSize = true;
            this._labelTimeNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelTimeNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelTimeNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelTimeNumeric.Location = new System.Drawing.Point(214, 144);
            this._labelTimeNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelTimeNumeric.Name = "_labelTimeNumeric";
            this._labelTimeNumeric.Size = new System.Drawing.Size(202, 25);
            this._labelTimeNumeric.TabIndex = 13;
            this._labelTimeNumeric.Text = "////";
            this._labelTimeNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelDisplayTypeNumeric
            // 
            this._labelDisplayTypeNumeric.AutoSize = true;
            this._labelDisplayTypeNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelDisplayTypeNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelDisplayTypeNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelDisplayTypeNumeric.Location = new System.Drawing.Point(214, 120);
            this._labelDisplayTypeNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelDisplayTypeNumeric.Name = "_labelDisplayTypeNumeric";
            this._labelDisplayTypeNumeric.Size = new System.Drawing.Size(202, 24);
            this._labelDisplayTypeNumeric.TabIndex = 11;
            this._labelDisplayTypeNumeric.Text = "////";
            this._labelDisplayTypeNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelUnitNumeric
            // 
            this._labelUnitNumeric.AutoSize = true;
            this._labelUnitNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelUnitNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitNumeric.Location = new System.Drawing.Point(214, 96);
            this._labelUnitNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelUnitNumeric.Name = "_labelUnitNumeric";
            this._labelUnitNumeric.Size = new System.Drawing.Size(202, 24);
            this._labelUnitNumeric.TabIndex = 9;
            this._labelUnitNumeric.Text = "////";
            this._labelUnitNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelLanguageNumeric
            // 
            this._labelLanguageNumeric.AutoSize = true;
            this._labelLanguageNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelLanguageNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelLanguageNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelLanguageNumeric.Location = new System.Drawing.Point(214, 72);
            this._labelLanguageNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelLanguageNumeric.Name = "_labelLanguageNumeric";
            this._labelLanguageNumeric.Size = new System.Drawing.Size(202, 24);
            this._labelLanguageNumeric.TabIndex = 7;
            this._labelLanguageNumeric.Text = "////";
            this._labelLanguageNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelContrastNumeric
            // 
            this._labelContrastNumeric.AutoSize = true;
            this._labelContrastNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelContrastNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelContrastNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelContrastNumeric.Location = new System.Drawing.Point(214, 48);
            this._labelContrastNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelContrastNumeric.Name = "_labelContrastNumeric";
            this._labelContrastNumeric.Size = new System.Drawing.Size(202, 24);
            this._labelContrastNumeric.TabIndex = 5;
            this._labelContrastNumeric.Text = "////";
            this._labelContrastNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelBackLightOffNumeric
            // 
            this._labelBackLightOffNumeric.AutoSize = true;
            this._labelBackLightOffNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelBackLightOffNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelBackLightOffNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelBackLightOffNumeric.Location = new System.Drawing.Point(214, 24);
            this._labelBackLightOffNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelBackLightOffNumeric.Name = "_labelBackLightOffNumeric";
            this._labelBackLightOffNumeric.Size = new System.Drawing.Size(202, 24);
            this._labelBackLightOffNumeric.TabIndex = 3;
            this._labelBackLightOffNumeric.Text = "////";
            this._labelBackLightOffNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelBackLightOnNumeric
            // 
            this._labelBackLightOnNumeric.AutoSize = true;
            this._labelBackLightOnNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelBackLightOnNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._labelBackLightOnNumeric.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelBackLightOnNumeric.Location = new System.Drawing.Point(214, 0);
            this._labelBackLightOnNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelBackLightOnNumeric.Name = "_labelBackLightOnNumeric";
            this._labelBackLightOnNumeric.Size = new System.Drawing.Size(202, 24);
            this._labelBackLightOnNumeric.TabIndex = 1;
            this._labelBackLightOnNumeric.Text = "////";
            this._labelBackLightOnNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.Controls.Add(this._controlWheelNumeric, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelUserControlWheelPerimeter, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitUserWheelPerimeter, 2, 0);
            this.tableLayoutPanel3.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 20);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(446, 24);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // _controlWheelNumeric
            // 
            this._controlWheelNumeric.AutoSize = true;
            this._controlWheelNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._controlWheelNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._controlWheelNumeric.Location = new System.Drawing.Point(214, 0);
            this._controlWheelNumeric.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._controlWheelNumeric.Name = "_controlWheelNumeric";
            this._controlWheelNumeric.Size = new System.Drawing.Size(202, 24);
            this._controlWheelNumeric.TabIndex = 1;
            this._controlWheelNumeric.Text = "////";
            this._controlWheelNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // _labelUnitUserWheelPerimeter
            // 
            this._labelUnitUserWheelPerimeter.AutoSize = true;
            this._labelUnitUserWheelPerimeter.BackColor = System.Drawing.Color.Transparent;
            this._labelUnitUserWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitUserWheelPerimeter.Location = new System.Drawing.Point(420, 0);
            this._labelUnitUserWheelPerimeter.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this._labelUnitUserWheelPerimeter.Name = "_labelUnitUserWheelPerimeter";
            this._labelUnitUserWheelPerimeter.Size = new System.Drawing.Size(26, 24);
            this._labelUnitUserWheelPerimeter.TabIndex = 2;
            this._labelUnitUserWheelPerimeter.Text = "m";
            this._labelUnitUserWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EntryPeripheralLengthGx0Basic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._controlGroupBox);
            this.Controls.Add(this._motorControllerGroupBox);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EntryPeripheralLengthGx0Basic";
            this.Size = new System.Drawing.Size(882, 318);
            this.Load += new System.EventHandler(this.PeripheralLength_Load);
            this._motorControllerGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this._tableLayoutPanel1.ResumeLayout(false);
            this._tableLayoutPanel1.PerformLayout();
            this._controlGroupBox.ResumeLayout(false);
            this._tableLayoutPanel2.ResumeLayout(false);
            this._tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox _motorControllerGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label _labelMotorMakerInfo1;
        private System.Windows.Forms.Label _labelMotorMakerInfo2;
        private System.Windows.Forms.Label _labelMotorMakerInfo3;
        /// <summary>
        /// The only input control on the page, limited to 20 characters; Maker reads it and
        /// SetUserControlEnable toggles it.
        /// </summary>
        private FocusTextBox _userMotorMakerInfo1;
        private System.Windows.Forms.Label _motorMakerInfo2;
        private System.Windows.Forms.Label _motorMakerInfo3;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
        /// <summary>
        /// Value labels such as this one are written by both UpdateControlValue overloads, so both
        /// must be kept in step when a field is added.
        /// </summary>
        private System.Windows.Forms.Label _motorLight36VNumeric;
        private System.Windows.Forms.Label _motorGearNumeric;
        private System.Windows.Forms.Label _innerGearRaitoNumeric;
        private System.Windows.Forms.Label _rearGearNumeric;
        private System.Windows.Forms.Label _wheelNumeric;
        private System.Windows.Forms.Label _labelMotorLight36V;
        private System.Windows.Forms.Label _labelUserInnerGearRatio;
        private System.Windows.Forms.Label _labelUserRearGear;
        private System.Windows.Forms.Label _labelUserWheelPerimeter;
        private System.Windows.Forms.Label _labelUserMotorGear;
        private System.Windows.Forms.Label _labelMotorUnitUserWheelPerimeter;
        private System.Windows.Forms.Label _labelUnitUserRearGear;
        private System.Windows.Forms.Label _labelUnitUserMotorGear;
        private System.Windows.Forms.Label _labelUnitUserInnerGearRatio;
        private System.Windows.Forms.Label _labelMotorDD;
        private System.Windows.Forms.Label _motorDDNumeric;
        private System.Windows.Forms.Label _labelMotorStartLight;
        private System.Windows.Forms.Label _motorStartLightNumeric;
        private System.Windows.Forms.Label _labelMotorLight6V;
        private System.Windows.Forms.Label _labelMotorDi2;
        private System.Windows.Forms.Label _motorLight6VNumeric;
        private System.Windows.Forms.Label _motorDi2Numeric;
        /// <summary>
        /// Its Left and Right edges define the drive group's width in UpdatePanel, so moving it in
        /// the designer changes that calculation.
        /// </summary>
        private System.Windows.Forms.GroupBox _controlGroupBox;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel2;
        /// <summary>
        /// Shows either a short time string, the None text, or a live value, and is hidden together
        /// with _labelTime.
        /// </summary>
        private System.Windows.Forms.Label _labelTimeNumeric;
        private System.Windows.Forms.Label _labelDisplayTypeNumeric;
        private System.Windows.Forms.Label _labelUnitNumeric;
        private System.Windows.Forms.Label _labelLanguageNumeric;
        private System.Windows.Forms.Label _labelContrastNumeric;
        private System.Windows.Forms.Label _labelBackLightOffNumeric;
        private System.Windows.Forms.Label _labelBackLightOnNumeric;
        private System.Windows.Forms.Label _labelTime;
        private System.Windows.Forms.Label _labelDisplayType;
        private System.Windows.Forms.Label _labelUnit;
        private System.Windows.Forms.Label _labelLanguage;
        private System.Windows.Forms.Label _labelContrast;
        private System.Windows.Forms.Label _labelBackLightOff;
        private System.Windows.Forms.Label _labelBackLightOn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label _controlWheelNumeric;
        private System.Windows.Forms.Label _labelUserControlWheelPerimeter;
        private System.Windows.Forms.Label _labelUnitUserWheelPerimeter;

        #endregion
    }
}
