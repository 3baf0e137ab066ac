/*
 * A read-only WinForms panel that shows values taken from a connected unit, in two group boxes: a
 * drive-side box with wheel perimeter, gears, gear ratio, light, DD and Di2 outputs and three
 * maker-info lines, and a control-side box with control wheel perimeter, backlight, contrast,
 * language, unit, display type and time. On Load it creates a PeripheralLengthSettingCtrlManager
 * in Read mode and then refreshes. UpdatePanel reads every value as text from Manager.MotorControl
 * and Manager.ConnectionControl and also shows or hides the control-side box. UpdateFunction
 * repeats that refresh on Initialize, Connected and PeripheralLengthStoreWrite events and only
 * re-checks clock visibility on a successful Setting event. Clock visibility is decided by the
 * parent passed to the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 駆動部・操作部を読み込むコントロール(2016年モデル用).実機2016年モデル
    /// </summary>
    public class ReadPeripheralLengthCenter2016 : System.Windows.Forms.UserControl, IReadPeripheralLength, IMotorControl, IMainPanel, IBaseFunction
    {

        #region 生成フィールド
        private IContainer components;

        #region | 駆動部パネル |

        /// <summary>
        /// Drive grid: label in column 0, value in column 1, unit in column 2. Rows 0 to 8 are
        /// filled and row 9 stays empty, with GrowStyle fixed at 10 rows.
        /// </summary>
        private TableLayoutPanel _tableLayoutPanel1;
        private Label _labelUserInnerGearRatio;
        private Label _labelUserRearGear;
        private Label _labelUserWheelPerimeter;
        private Label _labelUserMotorGear;
        private TableLayoutPanel _tableLayoutPanel2;
        private Label _labelUnitUserMotorGear;
        private Label _labelUnitUserRearGear;
        private Label _labelMotorUnitUserWheelPerimeter;
        private Label _labelUnitUserInnerGearRatio;
        #endregion

        #region 操作部パネル
        /// <summary>
        /// One-row grid holding the control wheel perimeter, placed above _tableLayoutPanel2 inside
        /// the control-side box.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel3;
        private Label _labelUserControlWheelPerimeter;
        private Label _labelUnitUserWheelPerimeter;
        private Label _labelUnit;
        private Label _labelLanguage;
        private Label _labelContrast;
        private Label _labelBackLightOff;
        private Label _labelBackLightOn;
        private Label _labelDisplayType;
        private Label _labelTime;
        #endregion
        /// <summary>表示数値：ユーザー設定タイヤ周長値</summary>
        private Label _wheelNumeric;
        /// <summary>表示数値：ユーザー設定リアギア歯数</summary>
        private Label _rearGearNumeric;
        /// <summary>表示数値：ユーザー設定内装ギア比</summary>
        private Label _innerGearRaitoNumeric;
        /// <summary>表示数値：ユーザー設定フロントギア歯数</summary>
        private Label _motorGearNumeric;
        /// <summary>表示数値：ユーザー設定コントロールホイール周長値</summary>
        private Label _controlWheelNumeric;

        private Label _labelBackLightOnNumeric;
        private Label _labelBackLightOffNumeric;
        private Label _labelContrastNumeric;
        private Label _labelLanguageNumeric;
        private Label _labelUnitNumeric;
        private Label _labelDisplayTypeNumeric;
        private Label _labelTimeNumeric;
        private Label _motorLight36VNumeric;
        private Label _motorDDNumeric;
        private Label _labelMotorMakerInfo1;
        private Label _labelMotorMakerInfo2;
        private Label _labelMotorMakerInfo3;
        private Label _motorMakerInfo3;
        private Label _motorMakerInfo2;
        private Label _motorMakerInfo1;
        private Label _labelMotorStartLight;
        private Label _motorStartLightNumeric;
        private Label _labelMotorLight36V;
        private Label _labelMotorDD;
        /// <summary>
        /// Three-row maker-info grid, placed below the drive grid inside the same group box (y 233
        /// against the grid's 20 + 212).
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Label _labelMotorLight6V;
        private Label _motorLight6VNumeric;
        private Label _motorDi2Numeric;
        private Label _labelMotorDi2;
        #endregion


        #region プロパティ
        /// <summary>
        /// フレームワーク
        /// </summary>
        public FunctionManager Manager { get; set; }
        #endregion



        #region ローカルメソッド

        /// <summary>
        /// 表示リソース、関数を設定を行う。
        /// </summary>
        public void InitializeResource()
        {
            // コントロールマネージャ
            this._ctrlMng = new PeripheralLengthSettingCtrlManager(this, PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Read);
            // The framework reference is copied to the control manager before InitCtrl runs, so
            // InitCtrl sees the current Manager.
            this._ctrlMng.Manager = this.Manager;
            this._ctrlMng.InitCtrl();
        }

        #endregion


        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親クラス</param>
        public ReadPeripheralLengthCenter2016(MotorCustomPeripheralLength parent, FunctionManager manager)
        {
            // _Parent and Manager are set before InitializeComponent, which hooks Load; the Load
            // handler later reads both through InitializeResource and UpdatePanel.
            _Parent = parent;
            this.Manager = manager;
            InitializeComponent();
        }
        #endregion

        #region インターフェース
        #region IMainPanel メンバー
        /// <summary>
        /// PeripheralLength 読み込み開始
        /// </summary>
        /// <remarks>
        /// Manager取得後
        /// </remarks>
        public void InitializePanel()
        {
            // Managerを取得後に
            if (this.Manager == null) { return; }
            // パネル再描画
            UpdatePanel();
            // パネルにフォーカス
            this.Focus();
        }
        #endregion

        #region IMainPanel メンバー
        /// <summary>
        /// パネルを閉じる
        /// </summary>
        public void ClosePanel()
        {
        }
        #endregion

        #region IBaseFunction メンバー
        /// <summary>
        /// パネル更新
        /// </summary>
        public void UpdatePanel()
        {
            // With no Manager the whole refresh is skipped, and every value label keeps the "////"
            // placeholder set in InitializeComponent.
            if (this.Manager == null) { return; }

            // 現在のControlApparatusを元に操作部パネルのON/OFFを切り替える
            try
            {
                // コンソールの有無
                bool isConnectMotor = this.Manager.IsConnectMotor;

                // Visible for every ControlApparatus value except the three LED/ECU types listed
                // in IsConsoleControlVisible.
                bool visible = this.IsConsoleControlVisible();

                // 操作部パネルのON/OFFを切り替える
                this._controlGroupBox.Visible = visible;

                // 駆動部パネルの幅を自動調整する
                int motorPanelSize = (visible) ? this._controlGroupBox.Left - 4 : this._controlGroupBox.Right - 4;

                // Example with the designer layout: the control box has Left 422 and Right 877
                // (422 + 455). If it is visible the drive box gets width 418; if it is hidden the
                // width is 873, and the drive box stretches over the freed space. Height always
                // follows the control box (380).
                this._motorControllerGroupBox.Width = motorPanelSize;
                this._motorControllerGroupBox.Height = this._controlGroupBox.Height;

                // Di2ユーザーにのみ時刻を表示する
                bool isVisible = this.IsClockVisible();
                // Runs inside the layout try, so an exception earlier in this block leaves the
                // clock row's visibility unchanged.
                this.ControlColockVisible(isVisible);
            }
            catch { }

            // A separate try, so a failure in the layout step does not block loading the values.
            // Inside it, any getter that throws stops every later assignment: labels filled so far
            // show new text, and the rest keep their old text.
            try
            {
                Lorvolin.Framework.View.Implement.Main.Manager.MotorControl mc = this.Manager.MotorControl;
                Lorvolin.Framework.View.Implement.Main.Manager.ConnectionControl cc = this.Manager.ConnectionControl;

                // Each getter returns display text that is written as is, with no formatting or
                // parsing here.
                this._wheelNumeric.Text = mc.GetWheelPerimeter(true);
                this._rearGearNumeric.Text = mc.GetRsp();
                this._innerGearRaitoNumeric.Text = mc.GetInnerGearRatio();
                this._motorGearNumeric.Text = mc.GetFsp();

                // 36V機
                this._motorLight36VNumeric.Text = mc.GetOutputLight36V();
                this._motorLight6VNumeric.Text = mc.GetOutputLight6V();
                this._motorStartLightNumeric.Text = mc.GetOutputPowerOnLight();
                this._motorDDNumeric.Text = mc.GetOutputDD();
                this._motorDi2Numeric.Text = mc.GetOutputDi2();

                // The three maker-info lines map in order to GetRudUserData1..3.
                this._motorMakerInfo1.Text = mc.GetRudUserData1(true);
                this._motorMakerInfo2.Text = mc.GetRudUserData2(true);
                this._motorMakerInfo3.Text = mc.GetRudUserData3(true);

                {
                    // コントロールホイール
                    this._controlWheelNumeric.Text = cc.GetUserDataTirePeripheralLength();

                    // 輝度（ナイトモード)
                    this._labelBackLightOnNumeric.Text = cc.GetBackLightOn();
                    // 輝度
                    this._labelBackLightOffNumeric.Text = cc.GetBackLightOff();
                    // コントラスト
                    this._labelContrastNumeric.Text = cc.GetContrast();
                    // 言語
                    this._labelLanguageNumeric.Text = cc.GetLanguage();

                    // 単位
                    this._labelUnitNumeric.Text = cc.GetUnit();
                    // 表示項目
                    this._labelDisplayTypeNumeric.Text = cc.GetDisplayType();
                    // 時刻
                    this._labelTimeNumeric.Text = cc.GetTime();

                }
            }
            catch { }
        }

        /// <summary>
        /// 操作部が表示されている状態である場合はtrue、表示されていない場合はfalseを返す
        /// </summary>
        /// <returns></returns>
        protected bool IsConsoleControlVisible()
        {
            // Manager is used without a null check, so callers must guard first; UpdatePanel does
            // this through its early return.
            ControlApparatusType controlArartus = this.Manager.ControlApparatus;

            if (controlArartus == ControlApparatusType.LedNoLightSwitch ||
                controlArartus == ControlApparatusType.LedSwitch ||
				controlArartus == ControlApparatusType.BikeTechECU)
            { return false; }

            return true;
        }
        #endregion

        /// <summary>
        /// Initialize, Connected and PeripheralLengthStoreWrite all do a full refresh, Setting only
        /// re-checks the clock, and every other event type is ignored.
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            switch (e.EventType)
            {
                case RequestEventType.Initialize:
                case RequestEventType.Connected:
                case RequestEventType.PeripheralLengthStoreWrite: this.UpdatePanel(); break;
                case RequestEventType.Setting: this.OnSetting(ref e); break;
            }
        }



        private void OnSetting(ref RequestEventArgs e)
        {
            // The "as" cast yields null for data of any other type, which the next check treats
            // like a failure.
            ResultParameter parameter = e.Data as ResultParameter;
            // Acts only when the data is a ResultParameter whose Parameter is Success; any other data
            // leaves the clock as it is.
            if (parameter == null || parameter.Parameter != ResultParamType.Success) { return; }

            // Di2ユーザーにのみ時刻を表示する
            bool isVisible = this.IsClockVisible();
            this.ControlColockVisible(isVisible);
        }

        #endregion

        private GroupBox _motorControllerGroupBox;
        private GroupBox _controlGroupBox;
        #region 実装やタイトル

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when called from Dispose() (disposing true) and only if
            // it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 実装
        /// </summary>
        private void InitializeComponent()
        {
            this._motorControllerGroupBox = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this._motorMakerInfo3 = new Label();
            this._labelMotorMakerInfo1 = new Label();
            this._motorMakerInfo2 = new Label();
            this._labelMotorMakerInfo2 = new Label();
            this._motorMakerInfo1 = new Label();
            this._labelMotorMakerInfo3 = new Label();
            this._tableLayoutPanel1 = new TableLayoutPanel();
            this._labelMotorLight6V = new Label();
            this._motorLight36VNumeric = new Label();
            this._motorGearNumeric = new Label();
            this._innerGearRaitoNumeric = new Label();
            this._rearGearNumeric = new Label();
            this._wheelNumeric = new Label();
            this._labelMotorLight36V = new Label();
            this._labelUserInnerGearRatio = new Label();
            this._labelUserRearGear = new Label();
            this._labelUserWheelPerimeter = new Label();
            this._labelUserMotorGear = new Label();
            this._labelMotorUnitUserWheelPerimeter = new Label();
            this._labelUnitUserRearGear = new Label();
            this._labelUnitUserMotorGear = new Label();
            this._labelUnitUserInnerGearRatio = new Label();
            this._labelMotorDD = new Label();
            this._labelMotorStartLight = new Label();
            this._motorDDNumeric = new Label();
            this._motorStartLightNumeric = new Label();
            this._motorLight6VNumeric = new Label();
            this._motorDi2Numeric = new Label();
            this._labelMotorDi2 = new Label();
            this._controlGroupBox = new GroupBox();
            this._tableLayoutPanel2 = new TableLayoutPanel();
            this._labelTimeNumeric = new Label();
            this._labelDisplayTypeNumeric = new Label();
            this._labelUnitNumeric = new Label();
            this._labelLanguageNumeric = new Label();
            this._labelContrastNumeric = new Label();
            this._labelBackLightOffNumeric = new Label();
            this._labelBackLightOnNumeric = new Label();
            this._labelTime = new Label();
            this._labelDisplayType = new Label();
            this._labelUnit = new Label();
            this._labelLanguage = new Label();
            this._labelContrast = new Label();
            this._labelBackLightOff = new Label();
            this._labelBackLightOn = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this._controlWheelNumeric = new Label();
            this._labelUserControlWheelPerimeter = new Label();
            this._labelUnitUserWheelPerimeter = new Label();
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
            this._motorControllerGroupBox.BackColor = Color.Honeydew;
            this._motorControllerGroupBox.Controls.Add(this.tableLayoutPanel1);
            this._motorControllerGroupBox.Controls.Add(this._tableLayoutPanel1);
            this._motorControllerGroupBox.Location = new Point(0, 2);
            this._motorControllerGroupBox.Margin = new Padding(0);
            this._motorControllerGroupBox.Name = "_motorControllerGroupBox";
            this._motorControllerGroupBox.Size = new Size(419, 380);
            this._motorControllerGroupBox.TabIndex = 0;
            this._motorControllerGroupBox.TabStop = false;
            this._motorControllerGroupBox.Text = "★駆動部";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 185F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this._motorMakerInfo3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._motorMakerInfo2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._motorMakerInfo1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo3, 0, 2);
            this.tableLayoutPanel1.Location = new Point(5, 233);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new Size(410, 72);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // _motorMakerInfo3
            // 
            this._motorMakerInfo3.AutoSize = true;
            this._motorMakerInfo3.Dock = DockStyle.Fill;
            this._motorMakerInfo3.Font = new Font("MS UI Gothic", 11F);
            this._motorMakerInfo3.Location = new Point(200, 48);
            this._motorMakerInfo3.Name = "_motorMakerInfo3";
            this._motorMakerInfo3.Size = new Size(179, 24);
            this._motorMakerInfo3.TabIndex = 23;
            this._motorMakerInfo3.Text = "////";
            this._motorMakerInfo3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _labelMotorMakerInfo1
            // 
            this._labelMotorMakerInfo1.AutoSize = true;
            this._labelMotorMakerInfo1.Dock = DockStyle.Fill;
            this._labelMotorMakerInfo1.ForeColor = SystemColors.ControlText;
            this._labelMotorMakerInfo1.Location = new Point(3, 0);
            this._labelMotorMakerInfo1.Name = "_labelMotorMakerInfo1";
            this._labelMotorMakerInfo1.Size = new Size(191, 24);
            this._labelMotorMakerInfo1.TabIndex = 18;
            this._labelMotorMakerInfo1.Text = "★メーカ情報１";
            this._labelMotorMakerInfo1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _motorMakerInfo2
            // 
            this._motorMakerInfo2.AutoSize = true;
            this._motorMakerInfo2.Dock = DockStyle.Fill;
            this._motorMakerInfo2.Font = new Font("MS UI Gothic", 11F);
            this._motorMakerInfo2.Location = new Point(200, 24);
            this._motorMakerInfo2.Name = "_motorMakerInfo2";
            this._motorMakerInfo2.Size = new Size(179, 24);
            this._motorMakerInfo2.TabIndex = 21;
            this._motorMakerInfo2.Text = "////";
            this._motorMakerInfo2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _labelMotorMakerInfo2
            // 
            this._labelMotorMakerInfo2.AutoSize = true;
            this._labelMotorMakerInfo2.Dock = DockStyle.Fill;
            this._labelMotorMakerInfo2.ForeColor = SystemColors.ControlText;
            this._labelMotorMakerInfo2.Location = new Point(3, 24);
            this._labelMotorMakerInfo2.Name = "_labelMotorMakerInfo2";
            this._labelMotorMakerInfo2.Size = new Size(191, 24);
            this._labelMotorMakerInfo2.TabIndex = 20;
            this._labelMotorMakerInfo2.Text = "★メーカ情報２";
            this._labelMotorMakerInfo2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _motorMakerInfo1
            // 
            this._motorMakerInfo1.AutoSize = true;
            this._motorMakerInfo1.Dock = DockStyle.Fill;
            this._motorMakerInfo1.Font = new Font("MS UI Gothic", 11F);
            this._motorMakerInfo1.Location = new Point(200, 0);
            this._motorMakerInfo1.Name = "_motorMakerInfo1";
            this._motorMakerInfo1.Size = new Size(179, 24);
            this._motorMakerInfo1.TabIndex = 19;
            this._motorMakerInfo1.Text = "0123456789012345678A";
            this._motorMakerInfo1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _labelMotorMakerInfo3
            // 
            this._labelMotorMakerInfo3.AutoSize = true;
            this._labelMotorMakerInfo3.Dock = DockStyle.Fill;
            this._labelMotorMakerInfo3.ForeColor = SystemColors.ControlText;
            this._labelMotorMakerInfo3.Location = new Point(3, 48);
            this._labelMotorMakerInfo3.Name = "_labelMotorMakerInfo3";
            this._labelMotorMakerInfo3.Size = new Size(191, 24);
            this._labelMotorMakerInfo3.TabIndex = 22;
            this._labelMotorMakerInfo3.Text = "★メーカ情報３";
            this._labelMotorMakerInfo3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.BackColor = Color.Transparent;
            this._tableLayoutPanel1.ColumnCount = 3;
            this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 135F));
            this._tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28F));
            this._tableLayoutPanel1.Controls.Add(this._labelMotorLight6V, 0, 5);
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
            this._tableLayoutPanel1.Controls.Add(this._labelMotorStartLight, 0, 6);
            this._tableLayoutPanel1.Controls.Add(this._motorDDNumeric, 1, 7);
            this._tableLayoutPanel1.Controls.Add(this._motorStartLightNumeric, 1, 6);
            this._tableLayoutPanel1.Controls.Add(this._motorLight6VNumeric, 1, 5);
            this._tableLayoutPanel1.Controls.Add(this._motorDi2Numeric, 1, 8);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorDi2, 0, 8);
            this._tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel1.Location = new Point(5, 20);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.RowCount = 10;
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
            this._tableLayoutPanel1.Size = new Size(410, 212);
            this._tableLayoutPanel1.TabIndex = 3;
            // 
            // _labelMotorLight6V
            // 
            this._labelMotorLight6V.AutoSize = true;
            this._labelMotorLight6V.Dock = DockStyle.Fill;
            this._labelMotorLight6V.ForeColor = SystemColors.ControlText;
            this._labelMotorLight6V.Location = new Point(3, 120);
            this._labelMotorLight6V.Name = "_labelMotorLight6V";
            this._labelMotorLight6V.Size = new Size(241, 24);
            this._labelMotorLight6V.TabIndex = 21;
            this._labelMotorLight6V.Text = "★ライト出力(6V)";
            this._labelMotorLight6V.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _motorLight36VNumeric
            // 
            this._motorLight36VNumeric.AutoSize = true;
            this._motorLight36VNumeric.Dock = DockStyle.Fill;
            this._motorLight36VNumeric.Font = new Font("MS UI Gothic", 11F);
            this._motorLight36VNumeric.Location = new Point(247, 96);
            this._motorLight36VNumeric.Margin = new Padding(0, 0, 3, 0);
            this._motorLight36VNumeric.Name = "_motorLight36VNumeric";
            this._motorLight36VNumeric.Size = new Size(132, 24);
            this._motorLight36VNumeric.TabIndex = 13;
            this._motorLight36VNumeric.Text = "////";
            this._motorLight36VNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _motorGearNumeric
            // 
            this._motorGearNumeric.AutoSize = true;
            this._motorGearNumeric.Dock = DockStyle.Fill;
            this._motorGearNumeric.Font = new Font("MS UI Gothic", 11F);
            this._motorGearNumeric.Location = new Point(250, 72);
            this._motorGearNumeric.Name = "_motorGearNumeric";
            this._motorGearNumeric.Size = new Size(129, 24);
            this._motorGearNumeric.TabIndex = 10;
            this._motorGearNumeric.Text = "////";
            this._motorGearNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _innerGearRaitoNumeric
            // 
            this._innerGearRaitoNumeric.AutoSize = true;
            this._innerGearRaitoNumeric.Dock = DockStyle.Fill;
            this._innerGearRaitoNumeric.Font = new Font("MS UI Gothic", 11F);
            this._innerGearRaitoNumeric.Location = new Point(250, 48);
            this._innerGearRaitoNumeric.Name = "_innerGearRaitoNumeric";
            this._innerGearRaitoNumeric.Size = new Size(129, 24);
            this._innerGearRaitoNumeric.TabIndex = 7;
            this._innerGearRaitoNumeric.Text = "////";
            this._innerGearRaitoNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _rearGearNumeric
            // 
            this._rearGearNumeric.AutoSize = true;
            this._rearGearNumeric.Dock = DockStyle.Fill;
            this._rearGearNumeric.Font = new Font("MS UI Gothic", 11F);
            this._rearGearNumeric.Location = new Point(250, 24);
            this._rearGearNumeric.Name = "_rearGearNumeric";
            this._rearGearNumeric.Size = new Size(129, 24);
            this._rearGearNumeric.TabIndex = 4;
            this._rearGearNumeric.Text = "////";
            this._rearGearNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _wheelNumeric
            // 
            this._wheelNumeric.AutoSize = true;
            this._wheelNumeric.Dock = DockStyle.Fill;
            this._wheelNumeric.Font = new Font("MS UI Gothic", 11F);
            this._wheelNumeric.Location = new Point(250, 0);
            this._wheelNumeric.Name = "_wheelNumeric";
            this._wheelNumeric.Size = new Size(129, 24);
            this._wheelNumeric.TabIndex = 1;
            this._wheelNumeric.Text = "////";
            this._wheelNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _labelMotorLight36V
            // 
            this._labelMotorLight36V.AutoSize = true;
            this._labelMotorLight36V.Dock = DockStyle.Fill;
            this._labelMotorLight36V.ForeColor = SystemColors.ControlText;
            this._labelMotorLight36V.Location = new Point(3, 96);
            this._labelMotorLight36V.Name = "_labelMotorLight36V";
            this._labelMotorLight36V.Size = new Size(241, 24);
            this._labelMotorLight36V.TabIndex = 12;
            this._labelMotorLight36V.Text = "★ライト出力(36V)";
            this._labelMotorLight36V.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelUserInnerGearRatio
            // 
            this._labelUserInnerGearRatio.AutoSize = true;
            this._labelUserInnerGearRatio.Dock = DockStyle.Fill;
            this._labelUserInnerGearRatio.ForeColor = SystemColors.ControlText;
            this._labelUserInnerGearRatio.Location = new Point(3, 48);
            this._labelUserInnerGearRatio.Name = "_labelUserInnerGearRatio";
            this._labelUserInnerGearRatio.Size = new Size(241, 24);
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
            this._labelUserRearGear.Size = new Size(241, 24);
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
            this._labelUserWheelPerimeter.Size = new Size(241, 24);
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
            this._labelUserMotorGear.Size = new Size(241, 24);
            this._labelUserMotorGear.TabIndex = 9;
            this._labelUserMotorGear.Text = "★フロントギア";
            this._labelUserMotorGear.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelMotorUnitUserWheelPerimeter
            // 
            this._labelMotorUnitUserWheelPerimeter.AutoSize = true;
            this._labelMotorUnitUserWheelPerimeter.Dock = DockStyle.Fill;
            this._labelMotorUnitUserWheelPerimeter.Location = new Point(386, 0);
            this._labelMotorUnitUserWheelPerimeter.Margin = new Padding(4, 0, 0, 0);
            this._labelMotorUnitUserWheelPerimeter.Name = "_labelMotorUnitUserWheelPerimeter";
            this._labelMotorUnitUserWheelPerimeter.Size = new Size(24, 24);
            this._labelMotorUnitUserWheelPerimeter.TabIndex = 2;
            this._labelMotorUnitUserWheelPerimeter.Text = "m";
            this._labelMotorUnitUserWheelPerimeter.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserRearGear
            // 
            this._labelUnitUserRearGear.AutoSize = true;
            this._labelUnitUserRearGear.Dock = DockStyle.Fill;
            this._labelUnitUserRearGear.Location = new Point(386, 24);
            this._labelUnitUserRearGear.Margin = new Padding(4, 0, 0, 0);
            this._labelUnitUserRearGear.Name = "_labelUnitUserRearGear";
            this._labelUnitUserRearGear.Size = new Size(24, 24);
            this._labelUnitUserRearGear.TabIndex = 5;
            this._labelUnitUserRearGear.Text = "T";
            this._labelUnitUserRearGear.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserMotorGear
            // 
            this._labelUnitUserMotorGear.AutoSize = true;
            this._labelUnitUserMotorGear.Dock = DockStyle.Fill;
            this._labelUnitUserMotorGear.Location = new Point(386, 72);
            this._labelUnitUserMotorGear.Margin = new Padding(4, 0, 0, 0);
            this._labelUnitUserMotorGear.Name = "_labelUnitUserMotorGear";
            this._labelUnitUserMotorGear.Size = new Size(24, 24);
            this._labelUnitUserMotorGear.TabIndex = 11;
            this._labelUnitUserMotorGear.Text = "T";
            this._labelUnitUserMotorGear.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserInnerGearRatio
            // 
            this._labelUnitUserInnerGearRatio.AutoSize = true;
            this._labelUnitUserInnerGearRatio.Location = new Point(385, 48);
            this._labelUnitUserInnerGearRatio.Name = "_labelUnitUserInnerGearRatio";
            this._labelUnitUserInnerGearRatio.Size = new Size(0, 12);
            this._labelUnitUserInnerGearRatio.TabIndex = 8;
            this._labelUnitUserInnerGearRatio.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelMotorDD
            // 
            this._labelMotorDD.AutoSize = true;
            this._labelMotorDD.Dock = DockStyle.Fill;
            this._labelMotorDD.ForeColor = SystemColors.ControlText;
            this._labelMotorDD.Location = new Point(3, 168);
            this._labelMotorDD.Name = "_labelMotorDD";
            this._labelMotorDD.Size = new Size(241, 24);
            this._labelMotorDD.TabIndex = 16;
            this._labelMotorDD.Text = "★DD";
            this._labelMotorDD.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelMotorStartLight
            // 
            this._labelMotorStartLight.AutoSize = true;
            this._labelMotorStartLight.Dock = DockStyle.Fill;
            this._labelMotorStartLight.ForeColor = SystemColors.ControlText;
            this._labelMotorStartLight.Location = new Point(3, 144);
            this._labelMotorStartLight.Name = "_labelMotorStartLight";
            this._labelMotorStartLight.Size = new Size(241, 24);
            this._labelMotorStartLight.TabIndex = 14;
            this._labelMotorStartLight.Text = "★起動時ライト出力";
            this._labelMotorStartLight.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _motorDDNumeric
            // 
            this._motorDDNumeric.AutoSize = true;
            this._motorDDNumeric.Dock = DockStyle.Fill;
            this._motorDDNumeric.Font = new Font("MS UI Gothic", 11F);
            this._motorDDNumeric.Location = new Point(247, 168);
            this._motorDDNumeric.Margin = new Padding(0, 0, 3, 0);
            this._motorDDNumeric.Name = "_motorDDNumeric";
            this._motorDDNumeric.Size = new Size(132, 24);
            this._motorDDNumeric.TabIndex = 17;
            this._motorDDNumeric.Text = "////";
            this._motorDDNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _motorStartLightNumeric
            // 
            this._motorStartLightNumeric.AutoSize = true;
            this._motorStartLightNumeric.Dock = DockStyle.Fill;
            this._motorStartLightNumeric.Font = new Font("MS UI Gothic", 11F);
            this._motorStartLightNumeric.Location = new Point(247, 144);
            this._motorStartLightNumeric.Margin = new Padding(0, 0, 3, 0);
            this._motorStartLightNumeric.Name = "_motorStartLightNumeric";
            this._motorStartLightNumeric.Size = new Size(132, 24);
            this._motorStartLightNumeric.TabIndex = 15;
            this._motorStartLightNumeric.Text = "////";
            this._motorStartLightNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _motorLight6VNumeric
            // 
            this._motorLight6VNumeric.AutoSize = true;
            this._motorLight6VNumeric.Dock = DockStyle.Fill;
            this._motorLight6VNumeric.Font = new Font("MS UI Gothic", 11F);
            this._motorLight6VNumeric.Location = new Point(247, 120);
            this._motorLight6VNumeric.Margin = new Padding(0, 0, 3, 0);
            this._motorLight6VNumeric.Name = "_motorLight6VNumeric";
            this._motorLight6VNumeric.Size = new Size(132, 24);
            this._motorLight6VNumeric.TabIndex = 22;
            this._motorLight6VNumeric.Text = "////";
            this._motorLight6VNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _motorDi2Numeric
            // 
            this._motorDi2Numeric.AutoSize = true;
            this._motorDi2Numeric.Dock = DockStyle.Fill;
            this._motorDi2Numeric.Font = new Font("MS UI Gothic", 11F);
            this._motorDi2Numeric.Location = new Point(247, 192);
            this._motorDi2Numeric.Margin = new Padding(0, 0, 3, 0);
            this._motorDi2Numeric.Name = "_motorDi2Numeric";
            this._motorDi2Numeric.Size = new Size(132, 20);
            this._motorDi2Numeric.TabIndex = 23;
            this._motorDi2Numeric.Text = "////";
            this._motorDi2Numeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _labelMotorDi2
            // 
            this._labelMotorDi2.AutoSize = true;
            this._labelMotorDi2.Dock = DockStyle.Fill;
            this._labelMotorDi2.ForeColor = SystemColors.ControlText;
            this._labelMotorDi2.Location = new Point(3, 192);
            this._labelMotorDi2.Name = "_labelMotorDi2";
            this._labelMotorDi2.Size = new Size(241, 20);
            this._labelMotorDi2.TabIndex = 24;
            this._labelMotorDi2.Text = "★Di2";
            this._labelMotorDi2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _controlGroupBox
            // 
            this._controlGroupBox.BackColor = Color.SeaShell;
            this._controlGroupBox.Controls.Add(this._tableLayoutPanel2);
            this._controlGroupBox.Controls.Add(this.tableLayoutPanel3);
            this._controlGroupBox.Location = new Point(422, 2);
            this._controlGroupBox.Margin = new Padding(0);
            this._controlGroupBox.Name = "_controlGroupBox";
            this._controlGroupBox.Size = new Size(455, 380);
            this._controlGroupBox.TabIndex = 2;
            this._controlGroupBox.TabStop = false;
            this._controlGroupBox.Text = "★操作部";
            this._controlGroupBox.Visible = false;
            // 
            // _tableLayoutPanel2
            // 
            this._tableLayoutPanel2.BackColor = Color.Transparent;
            this._tableLayoutPanel2.ColumnCount = 3;
            this._tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 205F));
            this._tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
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
            this._tableLayoutPanel2.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel2.Location = new Point(5, 44);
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
            // _labelTimeNumeric
            // 
            this._labelTimeNumeric.AutoSize = true;
            this._labelTimeNumeric.Dock = DockStyle.Fill;
            this._labelTimeNumeric.Font = new Font("MS UI Gothic", 11F);
            this._labelTimeNumeric.ForeColor = SystemColors.ControlText;
            this._labelTimeNumeric.Location = new Point(214, 144);
            this._labelTimeNumeric.Margin = new Padding(3, 0, 0, 0);
            this._labelTimeNumeric.Name = "_labelTimeNumeric";
            this._labelTimeNumeric.Size = new Size(202, 25);
            this._labelTimeNumeric.TabIndex = 13;
            this._labelTimeNumeric.Text = "////";
            this._labelTimeNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _labelDisplayTypeNumeric
            // 
            this._labelDisplayTypeNumeric.AutoSize = true;
            this._labelDisplayTypeNumeric.Dock = DockStyle.Fill;
            this._labelDisplayTypeNumeric.Font = new Font("MS UI Gothic", 11F);
            this._labelDisplayTypeNumeric.ForeColor = SystemColors.ControlText;
            this._labelDisplayTypeNumeric.Location = new Point(214, 120);
            this._labelDisplayTypeNumeric.Margin = new Padding(3, 0, 0, 0);
            this._labelDisplayTypeNumeric.Name = "_labelDisplayTypeNumeric";
            this._labelDisplayTypeNumeric.Size = new Size(202, 24);
            this._labelDisplayTypeNumeric.TabIndex = 11;
            this._labelDisplayTypeNumeric.Text = "////";
            this._labelDisplayTypeNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _labelUnitNumeric
            // 
            this._labelUnitNumeric.AutoSize = true;
            this._labelUnitNumeric.Dock = DockStyle.Fill;
            this._labelUnitNumeric.Font = new Font("MS UI Gothic", 11F);
            this._labelUnitNumeric.ForeColor = SystemColors.ControlText;
            this._labelUnitNumeric.Location = new Point(214, 96);
            this._labelUnitNumeric.Margin = new Padding(3, 0, 0, 0);
            this._labelUnitNumeric.Name = "_labelUnitNumeric";
            this._labelUnitNumeric.Size = new Size(202, 24);
            this._labelUnitNumeric.TabIndex = 9;
            this._labelUnitNumeric.Text = "////";
            this._labelUnitNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _labelLanguageNumeric
            // 
            this._labelLanguageNumeric.AutoSize = true;
            this._labelLanguageNumeric.Dock = DockStyle.Fill;
            this._labelLanguageNumeric.Font = new Font("MS UI Gothic", 11F);
            this._labelLanguageNumeric.ForeColor = SystemColors.ControlText;
            this._labelLanguageNumeric.Location = new Point(214, 72);
            this._labelLanguageNumeric.Margin = new Padding(3, 0, 0, 0);
            this._labelLanguageNumeric.Name = "_labelLanguageNumeric";
            this._labelLanguageNumeric.Size = new Size(202, 24);
            this._labelLanguageNumeric.TabIndex = 7;
            this._labelLanguageNumeric.Text = "////";
            this._labelLanguageNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _labelContrastNumeric
            // 
            this._labelContrastNumeric.AutoSize = true;
            this._labelContrastNumeric.Dock = DockStyle.Fill;
            this._labelContrastNumeric.Font = new Font("MS UI Gothic", 11F);
            this._labelContrastNumeric.ForeColor = SystemColors.ControlText;
            this._labelContrastNumeric.Location = new Point(214, 48);
            this._labelContrastNumeric.Margin = new Padding(3, 0, 0, 0);
            this._labelContrastNumeric.Name = "_labelContrastNumeric";
            this._labelContrastNumeric.Size = new Size(202, 24);
            this._labelContrastNumeric.TabIndex = 5;
            this._labelContrastNumeric.Text = "////";
            this._labelContrastNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _labelBackLightOffNumeric
            // 
            this._labelBackLightOffNumeric.AutoSize = true;
            this._labelBackLightOffNumeric.Dock = DockStyle.Fill;
            this._labelBackLightOffNumeric.Font = new Font("MS UI Gothic", 11F);
            this._labelBackLightOffNumeric.ForeColor = SystemColors.ControlText;
            this._labelBackLightOffNumeric.Location = new Point(214, 24);
            this._labelBackLightOffNumeric.Margin = new Padding(3, 0, 0, 0);
            this._labelBackLightOffNumeric.Name = "_labelBackLightOffNumeric";
            this._labelBackLightOffNumeric.Size = new Size(202, 24);
            this._labelBackLightOffNumeric.TabIndex = 3;
            this._labelBackLightOffNumeric.Text = "////";
            this._labelBackLightOffNumeric.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _labelBackLightOnNumeric
            // 
            this._labelBackLightOnNumeric.AutoSize = true;
            this._labelBackLightOnNumeric.Dock = DockStyle.Fill;
            this._labelBackLightOnNumeric.Font = new Font("MS UI Gothic", 11F);
            this._labelBackLightOnNumeric.ForeColor = SystemColors.ControlText;
            this._labelBackLightOnNumeric.Location = new Point(214, 0);
            this._labelBackLightOnNumeric.Margin = new Padding(3, 0, 0, 0);
            this._labelBackLightOnNumeric.Name = "_labelBackLightOnNumeric";
            this._labelBackLightOnNumeric.Size = new Size(202, 24);
            this._labelBackLightOnNumeric.TabIndex = 1;
            this._labelBackLightOnNumeric.Text = "////";
            this._labelBackLightOnNumeric.TextAlign = ContentAlignment.MiddleRight;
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
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 205F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel3.Controls.Add(this._controlWheelNumeric, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelUserControlWheelPerimeter, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitUserWheelPerimeter, 2, 0);
            this.tableLayoutPanel3.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel3.Location = new Point(5, 20);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Size = new Size(446, 24);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // _controlWheelNumeric
            // 
            this._controlWheelNumeric.AutoSize = true;
            this._controlWheelNumeric.Dock = DockStyle.Fill;
            this._controlWheelNumeric.Font = new Font("MS UI Gothic", 11F);
            this._controlWheelNumeric.Location = new Point(214, 0);
            this._controlWheelNumeric.Margin = new Padding(3, 0, 0, 0);
            this._controlWheelNumeric.Name = "_controlWheelNumeric";
            this._controlWheelNumeric.Size = new Size(202, 24);
            this._controlWheelNumeric.TabIndex = 1;
            this._controlWheelNumeric.Text = "////";
            this._controlWheelNumeric.TextAlign = ContentAlignment.MiddleRight;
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
            // ReadPeripheralLengthCenter2016
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this._motorControllerGroupBox);
            this.Controls.Add(this._controlGroupBox);
            this.Font = new Font("MS UI Gothic", 9F);
            this.Margin = new Padding(0);
            this.Name = "ReadPeripheralLengthCenter2016";
            this.Size = new Size(882, 388);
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

        /// <summary>
        /// Created in InitializeResource on Load in Read mode; it is null until then.
        /// </summary>
        private PeripheralLengthSettingCtrlManager _ctrlMng;
        /// <summary>
        /// May be null, in which case IsClockVisible returns false and the time row stays hidden.
        /// </summary>
        private MotorCustomPeripheralLength _Parent;

        /// <summary>
        /// Any exception is swallowed. If InitializeResource throws, UpdatePanel is skipped, and
        /// the panel keeps its placeholders until the next refresh event.
        /// </summary>
        private void PeripheralLength_Load(object sender, EventArgs e)
        {
            try
            {
                this.InitializeResource();
                this.UpdatePanel();
            }
            catch { }
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        /// Di2ユーザーか判定し、Di2ユーザーの場合は時刻を表示させる
        /// </summary>
        /// <returns></returns>
        public bool IsClockVisible()
        {
            // No parent means no decision source, so the clock is treated as hidden.
            if (this._Parent == null) return false;

            return this._Parent.IsClockVisible();
        }
        #endregion

        #region 非公開メソッド

        /// <summary>
        /// 必要に応じて時刻を表示非表示にする
        /// </summary>
        /// <param name="visible"></param>
        private void ControlColockVisible(bool visible)
        {
            // The caption and the value are toggled together, so the time row never shows one
            // without the other.
            this._labelTime.Visible = visible;
            this._labelTimeNumeric.Visible = visible;
        }
        #endregion

    }
}
