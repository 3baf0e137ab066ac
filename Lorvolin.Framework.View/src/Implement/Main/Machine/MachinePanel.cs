/*
 * Shows the main form's device strip and turns the user's choice into a current MachineType. The
 * strip holds the computer, control and battery selectors, the motor sub-panel between them, the
 * connection lines and the diagnosis and warranty marks. Notifications arrive through
 * UpdateFunction, which updates lines, button visibility, enabled state and diagnosis display,
 * then forwards every notification to the motor sub-panel. Selection runs both ways: radio
 * handlers and motor sub-panel callbacks set MachineType and raise ActionEvent, while the
 * MachineType setter checks the buttons and passes the value to the sub-panel. The motor sub-panel
 * is rebuilt whenever Manager reports a different motor, and keeps its click lock and connection
 * state. Most methods read connection, motor, battery and diagnosis data from Manager, so it must
 * be set before they run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using Lorvolin.Framework.View.Implement.Main.Machine.Control;

namespace Lorvolin.Framework.View.Implement.Main.Machine
{
    /// <summary>
    /// メインフォームの機器パネルを定義するクラスです。
    /// </summary>
    public class MachinePanel : UserControl, IMachinePanel, IBaseFunction
    {
        #region 定義
        #endregion  // 定義

        #region リソース管理
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Component デザイナで使われます。
        /// 破棄する必要のあるリソースを含んでいる場合、true。それ以外の場合、false。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child controls in Controls are released by base.Dispose, so only the designer
            // container needs disposing here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion  // リソース管理

        #region コンポーネント パーツ初期化
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachinePanel));
            this._labelCompensation = new System.Windows.Forms.Label();
            this._labelStatus = new System.Windows.Forms.Label();
            this._leftPanel = new System.Windows.Forms.Panel();
            this._imgWarrantyControl = new Lorvolin.Framework.View.Implement.Parts.WarrantyImage();
            this._imgDiagnosisControl = new Lorvolin.Framework.View.Implement.Parts.DiagnosisImage();
            this._controlRadioButton = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImage3RadioButton();
            this._computerRadioButton = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImage3RadioButton();
            this._connectCtoM = new Lorvolin.Framework.View.Implement.Parts.ConnectImage();
            this._connectPtoC = new Lorvolin.Framework.View.Implement.Parts.ConnectImage();
            this._rightPanel = new System.Windows.Forms.Panel();
            this._imgWarrantyBattery = new Lorvolin.Framework.View.Implement.Parts.WarrantyImage();
            this._imgDiagnosisBattery = new Lorvolin.Framework.View.Implement.Parts.DiagnosisImage();
            this._batteryRadioButton = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImage3RadioButton();
            this._connectMtoB = new Lorvolin.Framework.View.Implement.Parts.ConnectImage();
            this._flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._motorPanel = new System.Windows.Forms.Panel();
            this._leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._imgWarrantyControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgDiagnosisControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectCtoM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectPtoC)).BeginInit();
            this._rightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._imgWarrantyBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgDiagnosisBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectMtoB)).BeginInit();
            this._flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _labelCompensation
            // 
            this._labelCompensation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._labelCompensation.Location = new System.Drawing.Point(15, 83);
            this._labelCompensation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelCompensation.Name = "_labelCompensation";
            this._labelCompensation.Size = new System.Drawing.Size(160, 15);
            this._labelCompensation.TabIndex = 24;
            this._labelCompensation.Text = "正常";
            this._labelCompensation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _labelStatus
            // 
            this._labelStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._labelStatus.Location = new System.Drawing.Point(15, 66);
            this._labelStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelStatus.Name = "_labelStatus";
            this._labelStatus.Size = new System.Drawing.Size(160, 15);
            this._labelStatus.TabIndex = 23;
            this._labelStatus.Text = "正常";
            this._labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _leftPanel
            // 
            this._leftPanel.Controls.Add(this._imgWarrantyControl);
            this._leftPanel.Controls.Add(this._imgDiagnosisControl);
            this._leftPanel.Controls.Add(this._controlRadioButton);
            this._leftPanel.Controls.Add(this._computerRadioButton);
            this._leftPanel.Controls.Add(this._labelStatus);
            this._leftPanel.Controls.Add(this._labelCompensation);
            this._leftPanel.Controls.Add(this._connectCtoM);
            this._leftPanel.Controls.Add(this._connectPtoC);
            this._leftPanel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this._leftPanel.Location = new System.Drawing.Point(0, 0);
            this._leftPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this._leftPanel.Name = "_leftPanel";
            this._leftPanel.Size = new System.Drawing.Size(411, 103);
            this._leftPanel.TabIndex = 26;
            // 
            // _imgWarrantyControl
            // 
            this._imgWarrantyControl.Location = new System.Drawing.Point(231, 83);
            this._imgWarrantyControl.Name = "_imgWarrantyControl";
            this._imgWarrantyControl.Size = new System.Drawing.Size(100, 15);
            this._imgWarrantyControl.TabIndex = 27;
            this._imgWarrantyControl.TabStop = false;
            // 
            // _imgDiagnosisControl
            // 
            this._imgDiagnosisControl.Image = ((System.Drawing.Image)(resources.GetObject("_imgDiagnosisControl.Image")));
            this._imgDiagnosisControl.Location = new System.Drawing.Point(231, 66);
            this._imgDiagnosisControl.Name = "_imgDiagnosisControl";
            this._imgDiagnosisControl.Size = new System.Drawing.Size(100, 15);
            this._imgDiagnosisControl.TabIndex = 26;
            this._imgDiagnosisControl.TabStop = false;
            // 
            // _controlRadioButton
            // 
            this._controlRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._controlRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this._controlRadioButton.FlatAppearance.BorderSize = 0;
            this._controlRadioButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this._controlRadioButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this._controlRadioButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this._controlRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._controlRadioButton.FocusImage = null;
            this._controlRadioButton.Image = global::Lorvolin.Framework.View.Properties.Resources.control;
            this._controlRadioButton.Location = new System.Drawing.Point(251, 0);
            this._controlRadioButton.LockClick = false;
            this._controlRadioButton.Name = "_controlRadioButton";
            this._controlRadioButton.NormalImage = null;
            this._controlRadioButton.Size = new System.Drawing.Size(61, 61);
            this._controlRadioButton.TabIndex = 25;
            this._controlRadioButton.TabStop = true;
            this._controlRadioButton.UseVisualStyleBackColor = true;
            this._controlRadioButton.CheckedChanged += new System.EventHandler(this._controlRadioButton_CheckedChanged);
            // 
            // _computerRadioButton
            // 
            this._computerRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._computerRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this._computerRadioButton.FlatAppearance.BorderSize = 0;
            this._computerRadioButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this._computerRadioButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this._computerRadioButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this._computerRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._computerRadioButton.FocusImage = null;
            this._computerRadioButton.Image = global::Lorvolin.Framework.View.Properties.Resources.computer;
            this._computerRadioButton.Location = new System.Drawing.Point(65, 0);
            this._computerRadioButton.LockClick = false;
            this._computerRadioButton.Name = "_computerRadioButton";
            this._computerRadioButton.NormalImage = null;
            this._computerRadioButton.Size = new System.Drawing.Size(61, 61);
            this._computerRadioButton.TabIndex = 25;
            this._computerRadioButton.TabStop = true;
            this._computerRadioButton.UseVisualStyleBackColor = true;
            this._computerRadioButton.CheckedChanged += new System.EventHandler(this._computerRadioButton_CheckedChanged);
            // 
            // _connectCtoM
            // 
            this._connectCtoM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._connectCtoM.ConnectStatus = Lorvolin.Framework.View.Implement.Parts.ConnectStatusType.None;
            this._connectCtoM.Image = ((System.Drawing.Image)(resources.GetObject("_connectCtoM.Image")));
            this._connectCtoM.Location = new System.Drawing.Point(305, 1);
            this._connectCtoM.Margin = new System.Windows.Forms.Padding(4);
            this._connectCtoM.Name = "_connectCtoM";
            this._connectCtoM.Size = new System.Drawing.Size(150, 62);
            this._connectCtoM.TabIndex = 5;
            this._connectCtoM.TabStop = false;
            this._connectCtoM.Visible = false;
            // 
            // _connectPtoC
            // 
            this._connectPtoC.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._connectPtoC.ConnectStatus = Lorvolin.Framework.View.Implement.Parts.ConnectStatusType.None;
            this._connectPtoC.Image = ((System.Drawing.Image)(resources.GetObject("_connectPtoC.Image")));
            this._connectPtoC.Location = new System.Drawing.Point(115, 1);
            this._connectPtoC.Margin = new System.Windows.Forms.Padding(4);
            this._connectPtoC.Name = "_connectPtoC";
            this._connectPtoC.Size = new System.Drawing.Size(150, 62);
            this._connectPtoC.TabIndex = 4;
            this._connectPtoC.TabStop = false;
            this._connectPtoC.Visible = false;
            // 
            // _rightPanel
            // 
            this._rightPanel.Controls.Add(this._imgWarrantyBattery);
            this._rightPanel.Controls.Add(this._imgDiagnosisBattery);
            this._rightPanel.Controls.Add(this._batteryRadioButton);
            this._rightPanel.Controls.Add(this._connectMtoB);
            this._rightPanel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this._rightPanel.Location = new System.Drawing.Point(537, 0);
            this._rightPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this._rightPanel.Name = "_rightPanel";
            this._rightPanel.Size = new System.Drawing.Size(221, 103);
            this._rightPanel.TabIndex = 27;
            // 
            // _imgWarrantyBattery
            // 
            this._imgWarrantyBattery.Location = new System.Drawing.Point(76, 83);
            this._imgWarrantyBattery.Name = "_imgWarrantyBattery";
            this._imgWarrantyBattery.Size = new System.Drawing.Size(100, 15);
            this._imgWarrantyBattery.TabIndex = 28;
            this._imgWarrantyBattery.TabStop = false;
            // 
            // _imgDiagnosisBattery
            // 
            this._imgDiagnosisBattery.Image = ((System.Drawing.Image)(resources.GetObject("_imgDiagnosisBattery.Image")));
            this._imgDiagnosisBattery.Location = new System.Drawing.Point(76, 66);
            this._imgDiagnosisBattery.Name = "_imgDiagnosisBattery";
            this._imgDiagnosisBattery.Size = new System.Drawing.Size(100, 15);
            this._imgDiagnosisBattery.TabIndex = 27;
            this._imgDiagnosisBattery.TabStop = false;
            // 
            // _batteryRadioButton
            // 
            this._batteryRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._batteryRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this._batteryRadioButton.FlatAppearance.BorderSize = 0;
            this._batteryRadioButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this._batteryRadioButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this._batteryRadioButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this._batteryRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._batteryRadioButton.FocusImage = null;
            this._batteryRadioButton.Image = global::Lorvolin.Framework.View.Properties.Resources.battery;
            this._batteryRadioButton.Location = new System.Drawing.Point(96, 0);
            this._batteryRadioButton.LockClick = false;
            this._batteryRadioButton.Name = "_batteryRadioButton";
            this._batteryRadioButton.NormalImage = null;
            this._batteryRadioButton.Size = new System.Drawing.Size(61, 61);
            this._batteryRadioButton.TabIndex = 25;
            this._batteryRadioButton.TabStop = true;
            this._batteryRadioButton.UseVisualStyleBackColor = true;
            this._batteryRadioButton.CheckedChanged += new System.EventHandler(this._batteryRadioButton_CheckedChanged);
            // 
            // _connectMtoB
            // 
            this._connectMtoB.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._connectMtoB.ConnectStatus = Lorvolin.Framework.View.Implement.Parts.ConnectStatusType.None;
            this._connectMtoB.Image = ((System.Drawing.Image)(resources.GetObject("_connectMtoB.Image")));
            this._connectMtoB.Location = new System.Drawing.Point(-42, 1);
            this._connectMtoB.Margin = new System.Windows.Forms.Padding(4);
            this._connectMtoB.Name = "_connectMtoB";
            this._connectMtoB.Size = new System.Drawing.Size(150, 62);
            this._connectMtoB.TabIndex = 6;
            this._connectMtoB.TabStop = false;
            this._connectMtoB.Visible = false;
            // 
            // _flowLayoutPanel
            // 
            this._flowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._flowLayoutPanel.Controls.Add(this._leftPanel);
            this._flowLayoutPanel.Controls.Add(this._motorPanel);
            this._flowLayoutPanel.Controls.Add(this._rightPanel);
            this._flowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this._flowLayoutPanel.Location = new System.Drawing.Point(105, 0);
            this._flowLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this._flowLayoutPanel.Name = "_flowLayoutPanel";
            this._flowLayoutPanel.Size = new System.Drawing.Size(965, 103);
            this._flowLayoutPanel.TabIndex = 28;
            this._flowLayoutPanel.WrapContents = false;
            // 
            // _motorPanel
            // 
            this._motorPanel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this._motorPanel.Location = new System.Drawing.Point(411, 0);
            this._motorPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this._motorPanel.Name = "_motorPanel";
            this._motorPanel.Size = new System.Drawing.Size(126, 103);
            this._motorPanel.TabIndex = 29;
            // 
            // MachinePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._flowLayoutPanel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MachinePanel";
            this.Size = new System.Drawing.Size(935, 103);
            this.Load += new System.EventHandler(this.MachinePanel_Load);
            this._leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._imgWarrantyControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgDiagnosisControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectCtoM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectPtoC)).EndInit();
            this._rightPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._imgWarrantyBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgDiagnosisBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectMtoB)).EndInit();
            this._flowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion  // コンポーネント パーツ初期化

        #region パーツ宣言
        /// <summary>接続状態（機器-コントロール）</summary>
        private Lorvolin.Framework.View.Implement.Parts.ConnectImage _connectPtoC;
        /// <summary>接続状態（コントロール-Motor）</summary>
        private Lorvolin.Framework.View.Implement.Parts.ConnectImage _connectCtoM;
        /// <summary>接続状態（Motor-BackBattery）</summary>
        private Lorvolin.Framework.View.Implement.Parts.ConnectImage _connectMtoB;
        /// <summary>状態（診断結果の数値）</summary>
        private System.Windows.Forms.Label _labelCompensation;
        /// <summary>状態（不良種別）</summary>
        private System.Windows.Forms.Label _labelStatus;
        /// <summary>コンピュータラジオボタン</summary>
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImage3RadioButton _computerRadioButton;
        /// <summary>コントロールラジオボタン</summary>
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImage3RadioButton _controlRadioButton;
        /// <summary>バッテリーラジオボタン</summary>
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImage3RadioButton _batteryRadioButton;
        /// <summary>
        /// Hosts the computer and control selectors, their connection lines, the two status labels
        /// and the control's diagnosis and warranty marks. It is the first panel in
        /// _flowLayoutPanel.
        /// </summary>
        private Panel _leftPanel;
        /// <summary>
        /// Hosts the battery selector, the motor-to-battery line and the battery's diagnosis and
        /// warranty marks. It is the last panel in _flowLayoutPanel.
        /// </summary>
        private Panel _rightPanel;
        /// <summary>
        /// Lays out the left, motor and right panels in one row without wrapping.
        /// SetCenterMachinePanel moves it sideways so the row stays centred when the motor panel's
        /// width changes.
        /// </summary>
        private FlowLayoutPanel _flowLayoutPanel;
        /// <summary>
        /// Holds the current motor sub-panel. CreateCenterModel and CreateFontModel empty it,
        /// resize it to the new sub-panel's width and then add the new one.
        /// </summary>
        private Panel _motorPanel;
        /// <summary>コントロールの保証状態</summary>
        private Lorvolin.Framework.View.Implement.Parts.WarrantyImage _imgWarrantyControl;
        /// <summary>コントロールの診断結果</summary>
        private Lorvolin.Framework.View.Implement.Parts.DiagnosisImage _imgDiagnosisControl;
        /// <summary>バッテリーの保証状態</summary>
        private Lorvolin.Framework.View.Implement.Parts.WarrantyImage _imgWarrantyBattery;
        /// <summary>バッテリーの診断結果</summary>
        private Lorvolin.Framework.View.Implement.Parts.DiagnosisImage _imgDiagnosisBattery;
        #endregion  // パーツ宣言

        #region Event

        /// <summary>フォームコールバックイベントハンドラ</summary>
        private RequestEventHandler _actionEvent;
        /// <summary>フォームコールバックイベント</summary>
        /// <remarks>フォームコールバックイベントハンドラを登録してください。</remarks>
        public event RequestEventHandler ActionEvent
        {
            // Subscribers are kept in _actionEvent and called directly with ref arguments, so a handler may
            // replace them. _actionEvent is null while no one subscribes, hence the checks before each call.
            add
            {
                _actionEvent += value;
            }
            remove
            {
                _actionEvent -= value;
            }
        }

        #endregion  // Event

        #region メンバ変数
        /// <summary>
        /// 画面で使用するToolTipです。
        /// </summary>
        private System.Windows.Forms.ToolTip _toolTip;
        /// <summary>
        /// フォント適用するクラス
        /// </summary>
        private FontUtil _fontUtil;
        /// <summary>モータのパネルコントロール</summary>
        private Lorvolin.Framework.View.Interface.IMachineSubPanelMotor _ifMotorPanel;
        /// <summary>アプリケーションパラメータクラス</summary>
        /// <remarks>externalからセット。</remarks>
        /// <value>アプリケーションパラメータクラスをセットします。</value>
        public Lorvolin.Framework.View.Implement.Main.FunctionManager Manager { get; set; }

        /// <summary>
        /// Motor type recorded by the last IsMotorTypeUpdate call that reported a change. It starts
        /// at Unknown, so a first Unknown report counts as no change.
        /// </summary>
        private MotorApparatusType _lastMotorApparatusType = MotorApparatusType.Unknown;
        /// <summary>
        /// Torque-sensor flag recorded for a Front2014 motor. It stays null until a Front2014 motor
        /// is recorded and is reset to null whenever another known motor type is reported, so the
        /// next Front2014 report counts as a change.
        /// </summary>
        private bool? _IslastMotorTorqueSensor;
        /// <summary>
        /// Last selection the setter accepted, reduced to Computer, Control, Motor or Battery. A
        /// refused control or battery switch restores it through the setter.
        /// </summary>
        protected MachineType _oldSelectMachineType;

        #region ラジオボタンを押下したときに機器を取得
        /// <summary>機器</summary>
        /// <value>機器をセットします。</value>
        /// <returns>機器を返します。</returns>
        public MachineType MachineType
        {
            get
            {
                // A checked control button wins, then a checked battery button. Only when both are
                // unchecked is the motor sub-panel asked. Example: with all buttons off and a
                // sub-panel reporting MotorTorque, the result is MotorTorque; with no sub-panel it
                // is Computer, whatever the computer button shows.
                if (_controlRadioButton.Checked)
                {
                    return MachineType.Control;
                }
                if (_batteryRadioButton.Checked)
                {
                    return MachineType.Battery;
                }
                // A motor sub-panel exists once UpdateMotorType has built one, which happens
                // during load.
                if (_ifMotorPanel != null)
                {
                    MachineType motorMachineType = _ifMotorPanel.MachineType;
                    // A zero from the sub-panel is treated as no motor selection, so the Computer
                    // default applies.
                    if (motorMachineType != 0)
                    {
                        return motorMachineType;
                    }
                }
                return MachineType.Computer;
            }
            set
            {
                // Computer and control sit in _leftPanel while battery sits in _rightPanel, so
                // each case clears the other buttons itself instead of relying on grouping within
                // one container.
                switch (value)
                {
                    case MachineType.Computer:
                        _oldSelectMachineType = MachineType.Computer;
                        // Checking the button runs _computerRadioButton_CheckedChanged when the
                        // value changes. That handler re-enters this setter with Computer and
                        // raises ComputerDevice. On re-entry the button is already checked, so no
                        // further CheckedChanged follows and the recursion stops.
                        _computerRadioButton.Checked = true;
                        _computerRadioButton.Invalidate();
                        _controlRadioButton.Checked = false;
                        _batteryRadioButton.Checked = false;
                        break;
                    case MachineType.Control:
                    case MachineType.ControlSetting:
                        // Checking the button runs _controlRadioButton_CheckedChanged, which may
                        // refuse the switch. It then sets MachineType back to
                        // _oldSelectMachineType, and that assignment unchecks this button again.
                        // When the switch is accepted, the handler's own MachineType = Control
                        // call has already run this case once, and this outer call repeats the
                        // same assignments.
                        _controlRadioButton.Checked = true;
                        // Example: the old selection is Computer and the control connection is
                        // invalid. The handler warns and re-selects Computer, so Checked reads
                        // false here and the setter returns without touching _oldSelectMachineType
                        // or the motor sub-panel.
                        if (!_controlRadioButton.Checked)
                        {
                            return;
                        }
                        _oldSelectMachineType = MachineType.Control;
                        _controlRadioButton.Invalidate();
                        _computerRadioButton.Checked = false;
                        _batteryRadioButton.Checked = false;
                        break;
                    case MachineType.Motor:                         // 機器（Motor）が選択された場合はどの機器ラジオボタンも選択しない。
                    case MachineType.MotorDetail:
                    case MachineType.MotorSetting:
                    case MachineType.MotorPCT:
                    case MachineType.MotorDetailPCT:
                    case MachineType.MotorSettingSensor:
                    case MachineType.MotorSettingRead:
                    case MachineType.MotorSettingEntry:
                    case MachineType.MotorSettingRepeat:
                    case MachineType.MotorTorque:
                    case MachineType.MotorActuator:
                    case MachineType.MotorProductionDiagnosis:
                    case MachineType.MotorSettingStore:
                    case MachineType.MotorTransmissionDiagnosis:
                        // Every motor page collapses to Motor in _oldSelectMachineType, so a
                        // refused control or battery switch returns to the motor view rather than
                        // a specific page. The exact page still reaches the sub-panel below.
                        _oldSelectMachineType = MachineType.Motor;
                        _computerRadioButton.Checked = false;
                        _controlRadioButton.Checked = false;
                        _batteryRadioButton.Checked = false;

                        break;

                    case MachineType.Battery:
                        // Same refusal check as the control case:
                        // _batteryRadioButton_CheckedChanged restores the old selection when the
                        // battery cannot be diagnosed, which leaves this button unchecked.
                        _batteryRadioButton.Checked = true;
                        if (!_batteryRadioButton.Checked)
                        {
                            return;
                        }
                        _oldSelectMachineType = MachineType.Battery;
                        _batteryRadioButton.Invalidate();
                        _computerRadioButton.Checked = false;
                        _controlRadioButton.Checked = false;
                        break;
                }
                // The motor sub-panel receives the original value, including motor pages, unless a
                // refused device returned above (its handler has already restored the previous one).
                // A value no case above handles leaves the buttons and _oldSelectMachineType
                // unchanged but is still passed on here.
                if (_ifMotorPanel != null)
                {
                    _ifMotorPanel.MachineType = value;
                }
            }
        }
        #endregion ラジオボタンを押下したときに機器を取得

        /// <summary>
        /// 最後に機器切り替えを行ったまたは（ロード中のとき）状態です
        /// </summary>
        private RequestEventType LastRequestEventType { get; set; }
        /// <summary>
        /// Together these hold the last state handed to SetLoadingType, and a call repeating all
        /// four is ignored. LastValue starts at -1 and LastRequestEventType at Undefined, so the
        /// first call with any other status goes through.
        /// </summary>
        private int LastValue { get; set; }
        private MachineType LastMachineType { get; set; }
        private ResultParamType LastResultParamType { get; set; }

        #endregion  // メンバ変数
        #region public メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MachinePanel() : this(null)
        {

        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">FunctionManagerクラス</param>
        public MachinePanel(FunctionManager manager)
        {

            // Runs first because everything below touches the designer-created buttons.
            InitializeComponent();

            // An exception while assigning the images is discarded, so construction still
            // completes.
            try
            {
                #region メンバ変数初期化
                this.Manager = manager;
                // Computer is the fallback that a refused control or battery switch returns to
                // before any selection has been accepted.
                this._oldSelectMachineType = MachineType.Computer;
                LastRequestEventType = RequestEventType.Undefined;
                LastValue = -1;
                LastResultParamType = ResultParamType.Unknown;
                #endregion  // メンバ変数初期化

                #region 各パーツの初期化
                // 画像の設定
                _computerRadioButton.SetImages(
                    Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.computer,
                    Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.computer_Foucs,
                    Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.computer_Press);

                // Default control images. UpdateControlType replaces them by control type once a
                // connection completes.
                _controlRadioButton.SetImages(
                    Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.control,
                    Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.control_Focus,
                    Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.control_Press);

                _batteryRadioButton.SetImages(
                    Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.battery,
                    Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.battery_Focus,
                    Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.battery_Press);
                #endregion  // 各パーツの初期化
            }
            catch
            {
            }
        }


        #region プロパティ

        #endregion  // プロパティ

        #endregion  // public メソッド

        #region イベントハンドラ

        #region フォームイベント

        /// <summary>
        /// フォームロードイベントの通知を受けます。
        /// </summary>
        /// <param name="sender">通知を発した機能オブジェクト</param>
        /// <param name="e">フォームロード時に発生するイベント引数</param>
        private void MachinePanel_Load(object sender, EventArgs e)
        {
            // An exception anywhere in this sequence is discarded, and the steps after the failing
            // one are skipped.
            try
            {
                #region フォント適用クラスの生成
                this._fontUtil = new FontUtil(this);
                this._fontUtil.InitializeAllControlSmallFont(this);
                #endregion
                // Runs before the lines that use _ifMotorPanel. _motorPanel is still empty here,
                // so UpdateMotorType builds a motor sub-panel and assigns _ifMotorPanel whatever
                // the motor type.
                UpdateMotorType();
                // Only the computer selector stays visible. The Connected branch of
                // UpdateLoadingType shows the others, including the motor sub-panel hidden here.
                _controlRadioButton.Visible = false;
                _ifMotorPanel.Visible = false;
                _batteryRadioButton.Visible = false;

                #region 接続状態初期化（未接続）
                // All lines start as None, which InitializeTooltip maps to no tooltip.
                _connectPtoC.ConnectStatus = ConnectStatusType.None;
                _connectCtoM.ConnectStatus = ConnectStatusType.None;
                _connectMtoB.ConnectStatus = ConnectStatusType.None;
                #endregion  // 接続状態初期化（未接続）

                #region ラベルの初期化（空表示）

                // 電動アシスト自転車診断システム リソース管理リソースから文言を取得する
                IMachineAreaString mainString =
                    ResourceFactory.GetMainFormStringManager().CreateMachineArea();

                // 状態
                _labelStatus.Text = mainString.DignosisStatusLabel;
                #endregion  // ラベルの初期化（空表示）

                #region ラベルの初期化（空表示）

                _labelCompensation.Text = mainString.DignosisCompensationLabel; 
                #endregion  // ラベルの初期化（空表示）

                #region 保証状態の初期化
                // 診断結果表示欄の初期化
                SetDignosisValue(false);
                _ifMotorPanel.SetDignosisValue(false);
                #endregion  // 保証状態の初期化

                #region 機器ラジオボタンの初期化（情報一部取得後起動時の機器を選択）
                // Selecting through the setter may run a radio handler and raise ActionEvent, just
                // as a click would.
                if (this.Manager != null)
                {
                    this.MachineType = this.Manager.MachineType;
                }
                #endregion  // 機器ラジオボタンの初期化（情報一部取得後起動時の機器を選択）
                // When the INI type value equals 6, the control, motor and battery selectors are
                // click-locked. CreateCenterModel and CreateFontModel copy the motor lock onto any
                // rebuilt sub-panel, and MachineChange stops early for the same value.
                int type = Manager.GetPrivateProfileInt(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_TYPE, 0);
                if (type == 6)
                {
                    this._controlRadioButton.LockClick = true;
                    this._ifMotorPanel.LockClick = true;
                    this._batteryRadioButton.LockClick = true;
                }

                // 画面で使用するToolTipを初期化する
                this.InitializeTooltip();
            }
            catch
            {
            }

        }


        #endregion  // フォームイベント

        #region 各パーツイベント

        #region  機器切り替え（コンピューター押下）

        /// <summary>
        /// コンピュータラジオボタン押下の通知を受けます。
        /// </summary>
        /// <param name="sender">通知を発したオブジェクト</param>
        /// <param name="e">コンピュータラジオボタン押下時に発生イベント</param>
        private void _computerRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // sender as RadioButton gives null for any other sender, and the handler then
                // carries on as if the button were checked. Only a radio button reporting
                // unchecked makes it return, so the unchecking half of a switch is ignored.
                RadioButton radioButton = sender as RadioButton;

                // ラジオボタン取得失敗、またはチェックされていない状態なら何もしない
                if ((radioButton != null) && (!radioButton.Checked))
                {
                    return;
                }
                #region 機器（Computer）状態に設定
                // Re-enters the setter. The computer button is already checked, so no second
                // CheckedChanged follows.
                MachineType = MachineType.Computer;
                #endregion  // 機器（Computer）状態に設定

                #region 機器変更発生を通知
                // ComputerDevice is raised only after the buttons and the motor sub-panel have
                // been updated.
                if (this._actionEvent != null)
                {
                    RequestEventArgs e2 = new RequestEventArgs(RequestEventType.ComputerDevice);
                    // e2 is passed by ref, so a subscriber may replace it; the replacement is not
                    // read afterwards.
                    this._actionEvent(this, ref e2);
                }
                #endregion  // 機器変更発生を通知
            }
            catch
            {
            }
        }
        #endregion  // 機器切り替え（コンピューター押下）

        #region  機器切り替え（コントロール押下）

        /// <summary>
        /// コントロールラジオボタン押下の通知を受けます。
        /// </summary>
        /// <param name="sender">通知を発したオブジェクト</param>
        /// <param name="e">コンピュータラジオボタン押下時に発生イベント</param>
        private void _controlRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton radioButton = sender as RadioButton;

                // ラジオボタン取得失敗、またはチェックされていない状態なら何もしない
                if ((radioButton != null) && (!radioButton.Checked))
                {
                    return;
                }

                #region 接続がInvalidの場合は機器（Control）状態に設定しない
                // A control whose connection Manager marks invalid cannot be selected. The warning
                // text differs for a CanFit control, the old selection is restored and no
                // ControlDevice is raised.
                if (this.Manager.IsInvalidControlConnect)
                {
                    // ユーザーサービスツール_メイン系リソース管理リソースから診断プログラム使用不可を取得する（コントロール）
                    string message;
                    if (this.Manager.ControlApparatus == ControlApparatusType.CanFit)
                    {
                        message = Lorvolin.Framework.View.Resource.Factory.
                            ResourceFactory.GetNoticeStringManager().CreateMain().CannotSwitchDiagnosisMessage;
                    }
                    else
                    {
                        message = Lorvolin.Framework.View.Resource.Factory.
                            ResourceFactory.GetNoticeStringManager().CreateMain().CannotSwitchDiagnosisECUMessage;
                    }
                    Lorvolin.Framework.View.Implement.Utility.MessageUtil.Show(
                                                  message,
                                                  MessageBoxButtons.OK,
                                                  MessageBoxIcon.Warning);
                    // Restoring through the setter unchecks this button, which is how the outer
                    // setter call detects the refusal.
                    this.MachineType = _oldSelectMachineType;
                    return;
                }
                #endregion  // 接続がInvalidの場合は機器（Control）状態に設定しない

                #region 機器（Control）状態に設定
                // On acceptance, re-entering the setter records Control in _oldSelectMachineType
                // before ControlDevice is raised.
                this.MachineType = MachineType.Control;
                #endregion  // 機器（Control）状態に設定

                #region 機器変更発生を通知
                if (this._actionEvent != null)
                {
                    RequestEventArgs e2 = new RequestEventArgs(RequestEventType.ControlDevice);
                    this._actionEvent(this, ref e2);
                }
                #endregion  // 機器変更発生を通知
            }
            catch
            {
            }

        }
        #endregion  // 機器切り替え（コントロール押下）


        #region  機器切り替え（バッテリー押下）

        /// <summary>
        /// バッテリーラジオボタン押下の通知を受けます。
        /// </summary>
        /// <param name="sender">通知を発したオブジェクト</param>
        /// <param name="e">コンピュータラジオボタン押下時に発生イベント</param>
        private void _batteryRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton radioButton = sender as RadioButton;

                // ラジオボタン取得失敗、またはチェックされていない状態なら何もしない
                if ((radioButton != null) && (!radioButton.Checked))
                {
                    return;
                }

                #region バッテリー診断を行わないバッテリーケース場合は機器（Battery）状態に設定しない

                // IsDiagnosisSupported gates the battery page the same way the invalid-connection
                // check gates the control page. SetDignosisValue uses the same flag to show the
                // battery mark as invalid.
                if (!this.Manager.BatteryControl.IsDiagnosisSupported)
                {
                    // ユーザーサービスツール_メイン系リソース管理リソースから診断プログラム使用不可を取得する
                    IMainString mainString =
                        ResourceFactory.GetNoticeStringManager().CreateMain();

                    Lorvolin.Framework.View.Implement.Utility.MessageUtil.Show(
                                               mainString.CannotBatteryDiagnosis,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Warning);

                    // As with the control refusal, restoring unchecks the battery button and no
                    // BatteryDevice is raised.
                    this.MachineType = _oldSelectMachineType;

                    return;
                }
                #endregion バッテリー診断を行わないバッテリーケース場合は機器（Battery）状態に設定しない

                #region 機器（Battery）状態に設定
                this.MachineType = MachineType.Battery;
                #endregion  // 機器（Battery）状態に設定

                #region 機器変更発生を通知
                if (this._actionEvent != null)
                {
                    RequestEventArgs e2 = new RequestEventArgs(RequestEventType.BatteryDevice);
                    this._actionEvent(this, ref e2);
                }
                #endregion  // 機器変更発生を通知
            }
            catch
            {
            }
        }
        #endregion  // 機器切り替え（バッテリー押下）


        #endregion  // 各パーツイベント

        #region FireEvent

        #region 機器切り替え（コンピュータ）

        /// <summary>
        /// Performs the computer switch and raises ComputerDevice without the sender check of the
        /// radio handler.
        /// </summary>
        private void ChangeComputer()
        {
            #region 機器（Computer）状態に設定
            this.MachineType = MachineType.Computer;
            #endregion  // 機器（Computer）状態に設定

            #region 機器変更発生を通知
            if (this._actionEvent != null)
            {
                RequestEventArgs e2 = new RequestEventArgs(RequestEventType.ComputerDevice);
                this._actionEvent(this, ref e2);
            }
            #endregion  // 機器変更発生を通知
        }
        #endregion  // 機器切り替え（コンピュータ）

        #endregion  // FireEvent

        #endregion  // イベントハンドラ

        #region ハンドラ

        /// <summary>
        /// パーツが破棄されたときの通知を受けます。
        /// </summary>
        /// <param name="e">パーツが破棄されたとき発生するイベント引数</param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // ToolTipを破棄する
            if (this._toolTip != null)
            {
                // The tooltip is released together with the window handle, and InitializeTooltip
                // creates a new one the next time it runs.
                this._toolTip.Dispose();
                this._toolTip = null;
            }

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Rebuilds every tooltip from the current state. An existing tooltip is cleared with
        /// RemoveAll so texts from an earlier state do not remain. Texts are then set for the
        /// device buttons and for each connection line according to its ConnectStatus.
        /// </summary>
        private void InitializeTooltip()
        {
            try
            {
                if (this._toolTip == null)
                {
                    this._toolTip = MaintenanceSystem.View.External.Factory.CreateToolTip();
                }
                else
                {
                    this._toolTip.RemoveAll();
                }

                IMachineAreaString mainString = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateMachineArea();
               
                #region ラジオボタンのToolTip（機器判別）を読み込む
                if (this.Manager != null)
                {
                    ApplicationType applicationType = Manager.ApplicationType;
                    // In the MotorParameter and MotorPeripheralLength applications the selector
                    // tooltips are not set. They are also not set when there is no Manager.
                    if(applicationType != ApplicationType.MotorParameter && applicationType != ApplicationType.MotorPeripheralLength)
                    {
                    this._toolTip.SetToolTip(this._computerRadioButton, mainString.MachineComputer);
                    this._toolTip.SetToolTip(this._controlRadioButton, mainString.MachineControl);
                    this._toolTip.SetToolTip(this._batteryRadioButton, mainString.MachineBattery);
                    }
                }
                #endregion  // ラジオボタンのToolTip（機器判別）を読み込む

                #region 線のイメージのToolTip（接続状態）を読み込む

                #region 機器-制御 線
                // On the computer-to-control line only Connect and Disconnect get a text, and
                // Restrict, Line and None leave it without a tooltip. The two motor lines below
                // treat Restrict like Connect.
                if (this._connectPtoC.ConnectStatus == ConnectStatusType.Connect)
                {
                    this._toolTip.SetToolTip(this._connectPtoC, mainString.ComputerToControlLine);
                }
                else if (this._connectPtoC.ConnectStatus == ConnectStatusType.Disconnect)
                {
                    this._toolTip.SetToolTip(this._connectPtoC, mainString.ComputerToControlDisconnect);
                }
                #endregion

                #region 制御-Motor 線
                if (this._connectCtoM.ConnectStatus == ConnectStatusType.Connect
                    || this._connectCtoM.ConnectStatus == ConnectStatusType.Restrict)
                {
                    this._toolTip.SetToolTip(this._connectCtoM, mainString.ControlToMotorLine);
                }
                else if (this._connectCtoM.ConnectStatus == ConnectStatusType.Disconnect)
                {
                    this._toolTip.SetToolTip(this._connectCtoM, mainString.ControlToMotorDisconnect);
                }
                #endregion

                #region Motor-バッテリー 線
                if (this._connectMtoB.ConnectStatus == ConnectStatusType.Connect
                    || this._connectMtoB.ConnectStatus == ConnectStatusType.Restrict)
                {
                    this._toolTip.SetToolTip(this._connectMtoB, mainString.MotorToBatteryLine);
                }
                else if (this._connectMtoB.ConnectStatus == ConnectStatusType.Disconnect)
                {
                    this._toolTip.SetToolTip(this._connectMtoB, mainString.MotorToBatteryDisconnect);
                }
                #endregion

                #endregion  // 線のイメージのToolTip（接続状態）を読み込む

            }
            catch
            {
            }
        }
        #endregion ハンドラ
        #region パブリック メソッド
        /// <summary>
        /// モータの切替を行う。
        /// </summary>
        /// <param name="type">切替対象のモータ種別</param>
        /// <param name="isShow">True:表示 False:非表示</param>
        public void ShowMachineControl(MachineType type, bool isShow)
        {
            //「トルク特性」用のUIを切り替える場合
            if (type == MachineType.MotorTorque)
            {
                // Only MotorTorque is handled: the motor sub-panel is rebuilt as the front model
                // with isShow as its torque-sensor flag, and other types do nothing.
                // _IslastMotorTorqueSensor is left as it was, so the next UpdateMotorType still
                // decides from Manager's values.
                this.CreateFontModel(isShow);
                return;
            }
        }
        #endregion // パブリック メソッド

        #region IBaseFunction メンバ
        /// <summary>
        /// 機能からの通知を受けて表示を更新します。
        /// </summary>
        /// <param name="sender">通知を発したオブジェクト</param>
        /// <param name="e">通知イベント引数</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Each notification is handled here first and then forwarded to the motor sub-panel,
            // whatever its type.
            switch (e.EventType)
            {
                // Initialize refreshes the mode and the connection display, and LogLoad does the
                // same only when the log loaded successfully.
                case RequestEventType.Initialize:
                    UpdateMode(true);
                    break;

                case RequestEventType.LogLoad:
                    {
                        ResultParameter result = e.Data as ResultParameter;
                        if (result != null && result.Parameter == ResultParamType.Success)
                        {
                            UpdateMode(true);
                        }
                    }
                    break;

                // ChangeDevice switches selection and tab through MachineChange. Data of any other
                // type is ignored.
                case RequestEventType.ChangeDevice:
                    {
                        MachineChangeParameter param = e.Data as MachineChangeParameter;
                        if (param != null)
                        {
                            MachineChange(param);
                        }
                    }
                    break;

                // The mode is refreshed without the connection display. SetLoadingType then resets
                // lines and buttons for the new attempt, and its ConnectWait branch does not read
                // the parameter's machine type.
                case RequestEventType.ConnectWait:
                    UpdateMode(false);
                    {
                        ResultParameter result = e.Data as ResultParameter;
                        if (result != null)
                        {
                            ConnectionResultParameter param = result.Value as ConnectionResultParameter;
                            if (param != null)
                            {
                                SetLoadingType(e.EventType, result.Parameter, param);
                            }
                        }
                    }
                    break;

                // Progress and completion of a connection pass the parameter's MachineType flags
                // on. SetLoadingType skips exact repeats.
                case RequestEventType.ConnectLoading:
                case RequestEventType.Connected:
                    {
                        ResultParameter result = e.Data as ResultParameter;
                        if (result != null)
                        {
                            ConnectionResultParameter param = result.Value as ConnectionResultParameter;
                            if (param != null)
                            {
                                SetLoadingType(e.EventType, result.Parameter, param);
                            }
                        }
                    }
                    break;

                // Diagnosis marks are hidden while a diagnosis is being prepared and shown only
                // when it starts successfully.
                case RequestEventType.DiagnosisPrepare:
                    SetDignosisValue(false);
                    break;

                case RequestEventType.DiagnosisStart:
                    {
                        ResultParameter result = e.Data as ResultParameter;
                        if (result != null && result.Parameter == ResultParamType.Success)
                        {
                            SetDignosisValue(true);
                        }
                    }
                    break;

                case RequestEventType.ControlTestStart:
                case RequestEventType.CadenceTestPrepare:
                case RequestEventType.TorqueTestPrepare:
                case RequestEventType.ProductTestPrepare:
                case RequestEventType.TransmissionTestPrepare:
                case RequestEventType.BatteryLedLampStart:
                case RequestEventType.MotorAttestationCancelStart:
                    // The whole panel, with every selector and the motor sub-panel inside it, is
                    // disabled while a test, an LED lamp run or an attestation cancel is in
                    // progress. The matching End events re-enable it.
                    this.Enabled = false;
                    break;

                case RequestEventType.ControlTestEnd:
                case RequestEventType.CadenceTestEnd:
                case RequestEventType.TorqueTestEnd:
                case RequestEventType.ProductTestEnd:
                case RequestEventType.TransmissionTestEnd:
                case RequestEventType.BatteryLedLampEnd:
                case RequestEventType.MotorAttestationCancelEnd:
                    this.Enabled = true;
                    break;

                default:
                    break;
            }

            // モータのパネルへも通知する
            if (this._ifMotorPanel != null)
            {
                // Events the switch ignores are forwarded as well.
                this._ifMotorPanel.UpdateFunction(sender, ref e);
            }
        }
        #endregion // IBaseFunction メンバ

        #region プライベートメソッド

        #region フォーム遷移時、接続する機器発行時に更新する状態
        /// <summary>
        /// 接続状態、診断有無を更新する。
        /// </summary>
        /// <param name="status">取得したイベント</param>
        /// <param name="result">リクエスト結果</param>
        /// <param name="mType">機器状態</param>
        private void UpdateLoadingType(RequestEventType status, ResultParamType result, MachineType mType)
        {
            // Handles the three phases of a connection. ConnectWait resets to a single visible,
            // disabled computer button. ConnectLoading reveals selectors and lines as far as the
            // combined flags in mType reach. Connected sets the final line states, images and
            // enabled state.
            if (RequestEventType.ConnectWait == status)
            {
                #region 接続状態の表示（全機器）
                _connectPtoC.ConnectStatus = ConnectStatusType.None;
                _connectCtoM.ConnectStatus = ConnectStatusType.None;
                _connectMtoB.ConnectStatus = ConnectStatusType.None;
                // The motor sub-panel is given Line while the three lines here are given None.
                _ifMotorPanel.UpdateConnectStatus(ConnectStatusType.Line);
                
                // The selectors stay disabled until the Connected branch enables them.
                _computerRadioButton.Enabled = false;
                _controlRadioButton.Enabled = false;
                _ifMotorPanel.Enabled = false;
                _batteryRadioButton.Enabled = false;


                _computerRadioButton.Visible = true;
                _controlRadioButton.Visible = false;
                _ifMotorPanel.Visible = false;
                _batteryRadioButton.Visible = false;

                #endregion  // 接続状態の表示（全機器）

                #region 保証状態/診断の有無（備考欄）

                SetDignosisValue(false);
                _ifMotorPanel.SetDignosisValue(false);

                #endregion  // 保証状態/診断の有無（備考欄）
                //MOTOR、パラメータ登録の場合はMOTORに切り替えます
                if (Manager.ApplicationType == ApplicationType.MotorPeripheralLength
                    || Manager.ApplicationType == ApplicationType.MotorParameter)
                {
                    // Assigning through the setter can run radio handlers and raise ActionEvent.
                    // The two motor applications start on Motor and all others on Computer.
                    MachineType = Lorvolin.Framework.View.Interface.MachineType.Motor;
                }
                else
                {
                    MachineType = Lorvolin.Framework.View.Interface.MachineType.Computer;
                }
                // Runs after the lines were reset to None, so their old tooltips are dropped.
                InitializeTooltip();
            }
            else if (RequestEventType.ConnectLoading == status)
            {
                // Only the exact values tested here change anything. A single flag other than
                // Computer, or a set such as Computer|Motor, matches no branch and leaves the
                // display as it was. Example: Computer|Control shows two selectors and draws the
                // computer-to-control line as Line.
                if (mType == MachineType.Computer)
                {
                    _computerRadioButton.Visible = true;
                    _controlRadioButton.Visible = false;
                    _ifMotorPanel.Visible = false;
                    _batteryRadioButton.Visible = false;                    
                }
                else if (mType == (MachineType.Computer | MachineType.Control))
                {
                    _computerRadioButton.Visible = true;
                    _controlRadioButton.Visible = true;
                    _ifMotorPanel.Visible = false;
                    _batteryRadioButton.Visible = false;
                    _connectPtoC.ConnectStatus = ConnectStatusType.Line;
                }
                else if (mType == (MachineType.Computer | MachineType.Control | MachineType.Motor))
                {
                    _computerRadioButton.Visible = true;
                    _controlRadioButton.Visible = true;
                    _ifMotorPanel.Visible = true;
                    _batteryRadioButton.Visible = false;
                    _connectPtoC.ConnectStatus = ConnectStatusType.Line;
                    _connectCtoM.ConnectStatus = ConnectStatusType.Line;
                    // Re-checks the motor type now that the motor is reached, and rebuilds the
                    // sub-panel if Manager reports a different one.
                    UpdateMotorType();
                }
                else if (mType == (MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery))
                {
                    _computerRadioButton.Visible = true;
                    _controlRadioButton.Visible = true;
                    _ifMotorPanel.Visible = true;
                    _batteryRadioButton.Visible = true;
                    _connectPtoC.ConnectStatus = ConnectStatusType.Line;
                    _connectCtoM.ConnectStatus = ConnectStatusType.Line;
                    _connectMtoB.ConnectStatus = ConnectStatusType.Line;
                }
            }
            else if (RequestEventType.Connected == status)
            {
                // A connection counts as a chain: Motor counts only with Control, and Battery only
                // with Motor. Example: mType Computer|Control|Battery gives control true, motor
                // false and battery false, so the lines read Connect, Restrict, Restrict.
                bool isFinalControl = false;
                bool isFinalMotor = false;
                bool isFinalBattery = false;

                if ((mType & MachineType.Control) == MachineType.Control)
                {
                    isFinalControl = true;
                    if ((mType & MachineType.Motor) == MachineType.Motor)
                    {
                        isFinalMotor = true;
                        if ((mType & MachineType.Battery) == MachineType.Battery)
                        {
                            isFinalBattery = true;
                        }
                    }
                }

                #region 接続状態の表示

                // 接続状態を更新
                // 現在の接続を更新する
                MachineType connect = Manager.ConnectMachine;

                //規定バージョンではない場合
                if ((connect & MachineType.ControlVersionError) == MachineType.ControlVersionError)
                {
                    // A version error in Manager.ConnectMachine, a value separate from mType,
                    // forces this line to Restrict even when the chain reached the control.
                    _connectPtoC.ConnectStatus = ConnectStatusType.Restrict;
                }
                else
                {
                    // 点線、実線を制御する※接続が成功した順番に更新をかけている
                    _connectPtoC.ConnectStatus = (isFinalControl ?
                        ConnectStatusType.Connect : ConnectStatusType.Restrict);
                }

                //規定バージョンではない場合
                if ((connect & MachineType.MotorVersionError) == MachineType.MotorVersionError)
                {
                    // Same override for the motor: both the line and the motor sub-panel show
                    // Restrict.
                    _connectCtoM.ConnectStatus = ConnectStatusType.Restrict;
                    _ifMotorPanel.UpdateConnectStatus(ConnectStatusType.Restrict);
                }
                else
                {
                    // 点線、実線を制御する※接続が成功した順番に更新をかけている
                    _connectCtoM.ConnectStatus = (isFinalMotor ?
                    ConnectStatusType.Connect : ConnectStatusType.Restrict);

                    // The motor sub-panel always receives the same state as the control-to-motor
                    // line.
                    _ifMotorPanel.UpdateConnectStatus(isFinalMotor ?
                    ConnectStatusType.Connect : ConnectStatusType.Restrict);
                }

                // 点線、実線を制御する※接続が成功した順番に更新をかけている
                _connectMtoB.ConnectStatus = (isFinalBattery ?
                    ConnectStatusType.Connect : ConnectStatusType.Restrict);

                // The selector images and the motor sub-panel are refreshed for the connected
                // devices before enabled state, visibility and tooltips are set.
                UpdateControlType();
                UpdateMotorType();
                UpdateBatteryType();
                //MOTOR、パラメータ登録の場合はMOTORに切り替えます
                //パラメータ登録はMOTOR以外接続出来ない為、MOTOR以外は無効とします
                if (Manager.ApplicationType == ApplicationType.MotorParameter
                || Manager.ApplicationType == ApplicationType.MotorPeripheralLength)
                {
                    // In the two motor applications only the motor sub-panel stays enabled.
                    _computerRadioButton.Enabled = false;
                    _controlRadioButton.Enabled = false;
                    _ifMotorPanel.Enabled = true;
                    _batteryRadioButton.Enabled = false;
                }
                else
                {
                    _computerRadioButton.Enabled = true;
                    _controlRadioButton.Enabled = true;
                    _ifMotorPanel.Enabled = true;
                    _batteryRadioButton.Enabled = true;
                }

                // After a connection all selectors are shown, whichever devices the chain reached;
                // the unreached ones are marked by Restrict lines.
                _computerRadioButton.Visible = true;
                _controlRadioButton.Visible = true;
                _ifMotorPanel.Visible = true;
                _batteryRadioButton.Visible = true;

                // 機器の状態に合わせてToolTipを変更する
                this.InitializeTooltip();

                #endregion  // 接続状態の表示
            }
        }
        #endregion
        /// <summary>
        /// コントロールのタイプを更新します。
        /// </summary>
        private void UpdateControlType()
        {
            try
            {
                // Picks the normal, focus and press images by Manager.ControlApparatus. Any value
                // not listed gets the default control images, and an exception here is discarded.
                switch (this.Manager.ControlApparatus)
                {
                    case ControlApparatusType.BikeTechECU:
                        this._controlRadioButton.SetImages(
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlECU,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlECU_Focus,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlECU_Press);
                        break;
                    case ControlApparatusType.CanFit:
                        this._controlRadioButton.SetImages(
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlCAN,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlCAN_Focus,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlCAN_Press);
                        break;
                    case ControlApparatusType.SideLcdSwitch:
                        this._controlRadioButton.SetImages(
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlTypeSideLcd,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlTypeSideLcd_Focus,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlTypeSideLcd_Press);
                        break;
                    case ControlApparatusType.LedSwitch:
                        this._controlRadioButton.SetImages(
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlTypeLED,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlTypeLED_Focus,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlTypeLED_Press);
                        break;
                    case ControlApparatusType.LedNoLightSwitch:
                        this._controlRadioButton.SetImages(
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlTypeLEDNoLight,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlTypeLEDNoLight_Focus,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlTypeLEDNoLight_Press);
                        break;
                    case ControlApparatusType.Ergonomic:
                        this._controlRadioButton.SetImages(
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlErgonomic,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlErgonomic_Focus,
                            Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.controlErgonomic_Press);
                        break;
                    default:
                        this._controlRadioButton.SetImages(
                        Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.control,
                        Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.control_Focus,
                        Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.control_Press);
                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Motorに変更があったかどうか
        /// </summary>
        /// <param name="motorType">生成するMotor画面</param>
        /// <returns></returns>
        private bool IsMotorTypeUpdate(out MotorApparatusType motorType)
        {
            motorType = MotorApparatusType.Unknown;

            // Returns true when the motor sub-panel should be rebuilt, and records the new state
            // in _lastMotorApparatusType and, for Front2014, in _IslastMotorTorqueSensor. Unknown
            // is compared by type alone, so Unknown after Unknown returns false.
            motorType = Manager.MotorApparatus;

            //Motorの表示を更新する
            if (motorType != MotorApparatusType.Unknown)
            {
                //前期型の場合はトルクセンサーがあるかどうかも見ます
                if (MotorApparatusType.Front2014 == motorType)
                {
                    // For Front2014 the torque-sensor flag is part of the identity. Example:
                    // Front2014 with the sensor true, then again with true, returns false; a later
                    // false returns true and records false.
                    bool nowType = this.Manager.MotorControl.TorqueSensor;

                    //前提条件は同じモータセンターの場合
                    if (this._IslastMotorTorqueSensor.HasValue
                    && this._IslastMotorTorqueSensor.Value == nowType
                    && this._lastMotorApparatusType == motorType)
                    {
                        return false;
                    }

                    this._IslastMotorTorqueSensor = nowType;
                    this._lastMotorApparatusType = motorType;

                    return true;
                }
                else
                {
                    // Any other known type drops the recorded sensor flag, so a later return to
                    // Front2014 always counts as a change.
                    this._IslastMotorTorqueSensor = null;
                }
            }

            // Example: last Front2014, now another known type X. The flag is cleared above, the
            // types differ, X is recorded and true is returned.
            if (this._lastMotorApparatusType == motorType)
            {
                return false;
            }

            this._lastMotorApparatusType = motorType;

            return true;
        }
        
        
        /// <summary>
        /// モータのタイプを更新します。
        /// </summary>
        private void UpdateMotorType()
        {

            try
            {
                // IsMotorTypeUpdate is evaluated first, so its bookkeeping runs on every call. The
                // rebuild is skipped only when nothing changed and a sub-panel already exists; an
                // empty _motorPanel forces a build even for an unchanged or Unknown type.
                MotorApparatusType motorType = MotorApparatusType.Unknown;

                //モータセンターの変更はなかったかどうかを判定させ、
                //モータセンターの変更がなかった場合は処理を終了する
                if (!IsMotorTypeUpdate(out motorType)
                    && _motorPanel.Controls.Count > 0)
                {
                    return;
                }


                //▼ここで Motorセンター を切り替えている

                switch (motorType)
                {
                    // Front2014 builds the front model with the current torque-sensor flag. Every
                    // other type, Unknown included, is handed to MotorCenter.
                    case MotorApparatusType.Front2014:
                        CreateFontModel(this.Manager.MotorControl.TorqueSensor);
                        break;

                    default:
                        this.CreateCenterModel(motorType);
                        break;
                }
            }
            catch
            {
            }
        }

        #region CreateCenterModel

        private void CreateCenterModel(MotorApparatusType motorType)
        {

            // The height of _motorPanel is kept, and only its width follows the new sub-panel.
            Size orgMotorPanelSize = this._motorPanel.Size;
            foreach (UserControl USctrl in this._motorPanel.Controls)
            {
                // The old sub-panels are disposed and removed before the new one is created.
                USctrl.Dispose();
            }
            this._motorPanel.Controls.Clear();

            {
                //こちらのクラスにて現行型・新型の生成がなされている
                MotorCenter motorCenter = new MotorCenter(this.Manager, motorType);

                {
                    // Example: a MotorCenter 126 pixels wide in a 103-pixel-high panel gives a 126
                    // by 103 _motorPanel.
                    Size nextMotorPanelSize = new Size(motorCenter.Width, orgMotorPanelSize.Height);
                    this._motorPanel.Size = nextMotorPanelSize;
                    motorCenter.Dock = DockStyle.Fill;
                    // The new sub-panel starts disabled. The Connected branch of
                    // UpdateLoadingType, or DeviceRestriction, enables _ifMotorPanel.
                    motorCenter.Enabled = false;
                    motorCenter.Size = nextMotorPanelSize;
                    // OnCallback treats any event from this model as a motor selection and relays
                    // it on ActionEvent.
                    motorCenter.ActionEvent += new RequestEventHandler(this.OnCallback);

                    bool isLocked = false;
                    if (this._ifMotorPanel != null)
                    {
                        // The click lock is read from the outgoing sub-panel before _ifMotorPanel
                        // is replaced, so a lock set at load time survives rebuilds.
                        isLocked = this._ifMotorPanel.LockClick;
                    }
                    #region モータのパネルコントロールハンドル設定
                    this._ifMotorPanel = motorCenter;
                    #endregion  // モータのパネルコントロールハンドル設定

                    // The new sub-panel also takes the current control-to-motor line state, so a
                    // rebuild after connecting keeps showing the same connection.
                    this._ifMotorPanel.LockClick = isLocked;

                    // 真ん中寄せ処理
                    this._ifMotorPanel.UpdateConnectStatus(this._connectCtoM.ConnectStatus);
                    // SetCenterMachinePanel reads _ifMotorPanel.Width, so it must follow the
                    // assignment of the new sub-panel.
                    SetCenterMachinePanel();

                    // Added last, after sizing and centring, and fills the resized _motorPanel
                    // through Dock Fill.
                    this._motorPanel.Controls.Add(motorCenter);
                }
            }
            
        }
        #endregion CreateCenterModel

        #region CreateFontModel

        private void CreateFontModel(bool isTorqueSensor)
        {

            Size orgMotorPanelSize = this._motorPanel.Size;

            try
            {
                

                foreach (UserControl USctrl in this._motorPanel.Controls)
                {
                    USctrl.Dispose();
                }
                this._motorPanel.Controls.Clear();
                // The battery selector is hidden during the rebuild and shown at the end, even if
                // it was hidden before. If a step throws, the catch leaves it hidden. During load
                // the caller hides it again afterwards.
                this._batteryRadioButton.Visible = false;
                this._batteryRadioButton.Invalidate();

                


                    //前期型
                    MotorFront motorFront = new MotorFront(this.Manager);
                    // The torque-sensor flag sets the front model's torque UI through the model's
                    // own ShowMachineControl.
                    motorFront.ShowMachineControl(MachineType.MotorTorque, isTorqueSensor);

                    Size nextMotorPanelSize = new Size(motorFront.Width, orgMotorPanelSize.Height);
                    // As in CreateCenterModel, only the width follows the new model and the height
                    // stays.
                    this._motorPanel.Size = nextMotorPanelSize;

                    motorFront.Dock = DockStyle.Fill;
                    motorFront.Enabled = false;
                    motorFront.Size = nextMotorPanelSize;
                    // Unlike the center model, events from this model go to OnMotorCallback, which
                    // maps them to specific motor pages.
                    motorFront.ActionEvent += new RequestEventHandler(this.OnMotorCallback);

                    bool isLocked = false;
                    if (this._ifMotorPanel != null)
                    {
                        isLocked = this._ifMotorPanel.LockClick;
                    }
                    #region モータのパネルコントロールハンドル設定
                    this._ifMotorPanel = motorFront;
                    #endregion  // モータのパネルコントロールハンドル設定

                    this._ifMotorPanel.LockClick = isLocked;

                    // 真ん中寄せ処理
                    this._ifMotorPanel.UpdateConnectStatus(this._connectCtoM.ConnectStatus);
                    SetCenterMachinePanel();

                    this._motorPanel.Controls.Add(motorFront);
                    this._batteryRadioButton.Visible = true;
                
            }
            catch
            {
            }
        }

        #endregion CreateFontModel


        /// <summary>
        /// Batteryのタイプを更新します。
        /// </summary>
        private void UpdateBatteryType()
        {

        }

        /// <summary>
        /// 中央詰め
        /// モータのパネルの幅が変動するため、LeftPanel、MotorPanel、RightPanelの幅を考慮して
        /// 画面の真ん中にPackするようにする
        /// </summary>
        private void SetCenterMachinePanel()
        {
            if (this.Parent != null)
            {
                // Example: parent width 1000 and panels 411 + 126 + 221 = 758 give x = (1000 -
                // 758) / 2 = 121. A parent narrower than the sum gives a negative x. Y is kept,
                // and nothing moves without a parent.
                int pWidth = this.Parent.Width;

                _flowLayoutPanel.Location =
                    new Point((pWidth - (_leftPanel.Width + _ifMotorPanel.Width + _rightPanel.Width)) / 2,
                               _flowLayoutPanel.Location.Y);
            }
        }

        /// <summary>
        /// 接続状態を更新する。
        /// </summary>
        /// <param name="connect">接続状態</param>
        private void UpdateConnectStatus(MachineType connect)
        {
            // Replays a connection for the devices in connect. A ConnectLoading step runs for
            // Computer, then for Control, Motor and Battery while each flag is present, stopping
            // at the first missing one. A final Connected step applies the full flags, and it sets
            // lines, images, enabled state and tooltips.
            bool result = false;

            UpdateLoadingType(RequestEventType.ConnectLoading, ResultParamType.Success, MachineType.Computer);
            if (!result)
            {
                // Example: connect = Computer|Control|Battery passes Control, fails at Motor and
                // sets result, so Battery is never tried. The Connected step then applies the
                // chain rules to the full value.
                if ((connect & MachineType.Control) != 0)
                {
                    UpdateLoadingType(RequestEventType.ConnectLoading, ResultParamType.Success, MachineType.Control);
                }
                else
                {
                    UpdateLoadingType(RequestEventType.ConnectLoading, ResultParamType.Failed, MachineType.Control);
                    result = true;
                }
            }

            if (!result)
            {
                if ((connect & MachineType.Motor) != 0)
                {
                    UpdateLoadingType(RequestEventType.ConnectLoading, ResultParamType.Success, MachineType.Motor);
                }
                else
                {
                    UpdateLoadingType(RequestEventType.ConnectLoading, ResultParamType.Failed, MachineType.Motor);
                    result = true;
                }
            }
            if (!result)
            {
                if ((connect & MachineType.Battery) != 0)
                {
                    UpdateLoadingType(RequestEventType.ConnectLoading, ResultParamType.Success, MachineType.Battery);
                }
                else
                {
                    UpdateLoadingType(RequestEventType.ConnectLoading, ResultParamType.Failed, MachineType.Battery);
                    result = true;
                }
            }

            UpdateLoadingType(RequestEventType.Connected, ResultParamType.Success, connect);
        }

        /// <summary>
        /// 起動モードを更新する。
        /// </summary>
        /// <param name="updateConnect">接続状態も更新するか</param>
        private void UpdateMode(bool updateConnect)
        {
            if (this.Manager == null)
            {
                return;
            }

            // History mode uses a pale blue background, refreshes the motor sub-panel from
            // Manager's motor type and shows the diagnosis marks. Other modes use white and hide
            // the marks.
            if (this.Manager.ApplicationMode == ApplicationMode.History)
            {
                this.BackColor = Color.AliceBlue;
                UpdateMotorType();
                SetDignosisValue(true);
            }
            else
            {
                this.BackColor = Color.White;
                SetDignosisValue(false);
            }
            
            // フォーム遷移時は接続状態を更新しない
            if (updateConnect)
            {
                // ConnectWait passes false here, leaving the connection display to the
                // SetLoadingType call that follows.
                UpdateConnectStatus(this.Manager.ConnectMachine);
            }
        }

        #region IMachinePanel メンバ
        /// <summary>
        /// 接続状態、診断有無を更新する。
        /// </summary>
        /// <param name="status">取得したイベント</param>
        /// <param name="result">リクエスト結果</param>
        /// <param name="param">接続状態</param>
        public void SetLoadingType(RequestEventType status, ResultParamType result, ConnectionResultParameter param)
        {
            // A notification with the same status, result, machine flags and value as the last one
            // is dropped. UpdateLoadingType, which resets tooltips and can rebuild the motor
            // sub-panel, therefore runs once per distinct state.
            if (LastRequestEventType == status && LastResultParamType == result && LastMachineType == param.MachineType && LastValue == param.Value)
            {
                return;
            }
            LastRequestEventType = status;
            LastResultParamType = result;
            LastMachineType = param.MachineType;
            // The state is recorded before UpdateLoadingType runs, so a repeat raised from inside
            // it is also dropped.
            LastValue = param.Value;
            UpdateLoadingType(status, result, param.MachineType);
        }
        /// <summary>
        /// 診断結果、保証状態の表示を更新する。
        /// </summary>
        /// <param name="isVisible">保証状態、診断の有無</param>
        public void SetDignosisValue(bool isVisible)
        {
            // Two flags are used. isVisible drives the status label and the diagnosis marks.
            // visibled also requires a maintenance maker type outside the five listed, and drives
            // the compensation label and the warranty marks. Example: Store with isVisible true
            // shows status and diagnosis but hides compensation and warranty.
            bool visibled = isVisible;
            // カスタマーサービスの場合は、保証状態、診断の有無は隠す
            if (this.Manager != null)
            {
                switch (this.Manager.MaintenanceMakerType)
                {
                    case MaintenanceMakerType.Company:
                    case MaintenanceMakerType.Maker:
                    case MaintenanceMakerType.Store:
                    case MaintenanceMakerType.Password:
                    case MaintenanceMakerType.None:
                        visibled = false;
                        break;
                    default:
                        break;
                }
            }


            this._labelStatus.Visible = isVisible;
            this._labelCompensation.Visible = visibled;
            // All four marks are cleared first, so with isVisible false, or without Manager, they
            // stay empty.
            this._imgDiagnosisControl.SetDiagnosisResult(null);
            this._imgWarrantyControl.SetWarrantyStatus(null);
            this._imgDiagnosisBattery.SetDiagnosisResult(null);
            this._imgWarrantyBattery.SetWarrantyStatus(null);

            if (this.Manager != null)
            {
                if (isVisible)
                {
                    IErrorSet errorSet;

                    // An invalid control connection shows the control mark as invalid instead of a
                    // result. A null error set leaves the mark empty.
                    if (this.Manager.IsInvalidControlConnect)
                    {
                        this._imgDiagnosisControl.SetDiagnosisResultInvalid();
                    }
                    else
                    {
                        errorSet = this.Manager.DiagnosisManager.ControlData.DxErrInfo;
                        if (errorSet != null)
                        {
                            // 診断完了時は最終的な診断結果を取得する
                            this._imgDiagnosisControl.SetDiagnosisResult(errorSet.Result);
                        }
                    }

                    if (this.Manager.BatteryControl.IsDiagnosisSupported)
                    {
                        errorSet = this.Manager.DiagnosisManager.BatteryData.DxErrInfo;
                        if (errorSet != null)
                        {
                            this._imgDiagnosisBattery.SetDiagnosisResult(errorSet.Result);
                        }
                    }
                    else
                    {
                        // A battery without diagnosis support always shows the invalid mark,
                        // whatever result is stored.
                        this._imgDiagnosisBattery.SetDiagnosisResultInvalid();
                    }

                    if (visibled)
                    {
                        // WrResult is converted by cast, so its numeric values are read as members
                        // of WarrantyImage.WarrantyStatus.
                        this._imgWarrantyControl.SetWarrantyStatus((WarrantyImage.WarrantyStatus)
                        this.Manager.DiagnosisManager.ControlData.WrResult);

                        this._imgWarrantyBattery.SetWarrantyStatus((WarrantyImage.WarrantyStatus)
                        this.Manager.DiagnosisManager.BatteryData.WrResult);
                    }
                }
            }

            if (this._ifMotorPanel != null)
            {
                // The motor sub-panel receives isVisible, not the maker-filtered flag.
                this._ifMotorPanel.SetDignosisValue(isVisible);
            }
        }
        /// <summary>
        /// 機器切替時の画面遷移を行う。
        /// </summary>
        /// <param name="param">機器切替のパラメータ（特性認証画面、パラレルテスト画面）</param>
        private void MachineChange(MachineChangeParameter param)
        {
            if (param == null)
            {
                return;
            }

            // Parameter requests are cleared before the INI check, so they are cleared even when
            // the switch itself is skipped.
            if (param.IsParameterRequestClear)
            {
                // パラメータ読込コマンドを一旦クリアする
                Manager.ParameterAllClear();
            }

            int type = Manager.GetPrivateProfileInt(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_TYPE, 0);
            // With INI type 6 no device or tab change happens.
            if (type == 6)
            {
                return;
            }

            // Each group selects the device through the setter, then picks a tab if
            // Manager.MainPanel is that device's panel. An unlisted ChangeType does nothing.
            // Example: ControlDeviceParameter selects Control and the Parameter tab, while
            // ControlDevice and ControlDeviceCommon both give Common.
            switch (param.ChangeType)
            {
                case RequestEventType.ComputerDevice:
                    MachineType = MachineType.Computer;
                    return;

                case RequestEventType.ControlDevice:
                case RequestEventType.ControlDeviceCommon:
                case RequestEventType.ControlDeviceParameter:
                case RequestEventType.ControlDeviceSetting:
                    MachineType = MachineType.Control;
                    {
                        // 機器パネル設定
                        ControlPartsPanel control = Manager.MainPanel as ControlPartsPanel;
                        if (control != null)
                        {
                            CtrlPartsTabTypeIndex type2 = CtrlPartsTabTypeIndex.Common;
                            if (param.ChangeType == RequestEventType.ControlDeviceParameter)
                            {
                                type2 = CtrlPartsTabTypeIndex.Parameter;
                            }
                            else if (param.ChangeType == RequestEventType.ControlDeviceSetting)
                            {
                                type2 = CtrlPartsTabTypeIndex.Setting;
                            }
                            control.TabType = type2;
                        }
                    }
                    return;

                case RequestEventType.MotorDevice:
                case RequestEventType.MotorDeviceCommon:
                case RequestEventType.MotorDeviceDetail:
                case RequestEventType.MotorDeviceSetting:
                    // Motor leaves every radio button unchecked, and the exact tab is chosen on
                    // the motor panel.
                    MachineType = MachineType.Motor;
                    {
                        // 機器パネル設定
                        MotorPanel motor = Manager.MainPanel as MotorPanel;
                        if (motor != null)
                        {
                            MotorTabTypeIndex type2 = MotorTabTypeIndex.Common;
                            if (param.ChangeType == RequestEventType.MotorDeviceDetail)
                            {
                                type2 = MotorTabTypeIndex.Detail;
                            }
                            else if (param.ChangeType == RequestEventType.MotorDeviceSetting)
                            {
                                type2 = MotorTabTypeIndex.Setting;
                            }
                            motor.TabType = type2;
                        }
                    }
                    return;

                case RequestEventType.BatteryDevice:
                case RequestEventType.BatteryDeviceCommon:
                case RequestEventType.BatteryDeviceDetailMain:
                case RequestEventType.BatteryDeviceDetailSub:
                case RequestEventType.BatteryDeviceGraph:
                    // Example: BatteryDeviceGraph gives the Graph tab, while BatteryDevice and
                    // BatteryDeviceCommon give Common.
                    MachineType = MachineType.Battery;
                    {
                        // 機器パネル設定
                        BatteryPanel battery = Manager.MainPanel as BatteryPanel;
                        if (battery != null)
                        {
                            BatteryTabTypeIndex type2 = BatteryTabTypeIndex.Common;
                            if (param.ChangeType == RequestEventType.BatteryDeviceDetailMain)
                            {
                                type2 = BatteryTabTypeIndex.DetailMain;
                            }
                            else if (param.ChangeType == RequestEventType.BatteryDeviceDetailSub)
                            {
                                type2 = BatteryTabTypeIndex.DetailSub;
                            }
                            else if (param.ChangeType == RequestEventType.BatteryDeviceGraph)
                            {
                                type2 = BatteryTabTypeIndex.Graph;
                            }
                            battery.TabType = type2;
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// ハンドル制御のアイコン
        /// </summary>
        /// <param name="type"></param>
        private void DeviceRestriction(RequestEventType type)
        {
            // Enables only the selector for the given device and disables the other three. Any
            // other request type leaves all enabled states untouched.
            if (RequestEventType.ComputerDevice == type)
            {
                this._computerRadioButton.Enabled = true;
                this._controlRadioButton.Enabled = false;
                this._ifMotorPanel.Enabled = false;
                this._batteryRadioButton.Enabled = false;
            }
            else if (RequestEventType.ControlDevice == type)
            {
                this._computerRadioButton.Enabled = false;
                this._controlRadioButton.Enabled = true;
                this._ifMotorPanel.Enabled = false;
                this._batteryRadioButton.Enabled = false;
            }
            else if (RequestEventType.MotorDevice == type)
            {
                this._computerRadioButton.Enabled = false;
                this._controlRadioButton.Enabled = false;
                this._ifMotorPanel.Enabled = true;
                this._batteryRadioButton.Enabled = false;
            }
            else if (RequestEventType.BatteryDevice == type)
            {
                this._computerRadioButton.Enabled = false;
                this._controlRadioButton.Enabled = false;
                this._ifMotorPanel.Enabled = false;
                // The motor selector is the whole _ifMotorPanel, so enabling or disabling it
                // covers every control on the motor sub-panel.
                this._batteryRadioButton.Enabled = true;
            }
        }

        #endregion

        /// <summary>
        /// MotorPanelでのイベント通知を受ける
        /// </summary>
        /// <param name="sender">Delegateによる呼び出し元</param>
        /// <param name="e">データを通知する場合はResultParameter</param>
        private void OnCallback(object sender, ref RequestEventArgs e)
        {
            // Any event from a MotorCenter model is treated as a motor selection, which clears the
            // radio buttons through the setter. e is then relayed by ref, so a subscriber's change
            // to it reaches the sub-panel that raised it.
            MachineType = MachineType.Motor;

            if (this._actionEvent != null)
            {
                this._actionEvent(this, ref e);
            }
        }
        /// <summary>
        /// MotorPanelでのイベント通知を受ける
        /// </summary>
        /// <param name="sender">Delegateによる呼び出し元</param>
        /// <param name="e">データを通知する場合はResultParameter</param>
        private void OnMotorCallback(object sender, ref RequestEventArgs e)
        {
            // Maps front-model events to motor-page MachineType values so the sub-panel and
            // _oldSelectMachineType follow them; anything else counts as plain Motor. Example:
            // MotorDeviceActuator sets MotorActuator, which clears all radio buttons and records
            // Motor in _oldSelectMachineType.
            switch (e.EventType)
            {
                case RequestEventType.MotorDeviceTorque:
                    MachineType = MachineType.MotorTorque;
                    break;
                case RequestEventType.MotorDeviceActuator:
                    MachineType = MachineType.MotorActuator;
                    break;
                case RequestEventType.MotorDeviceSettingRead:
                    MachineType = MachineType.MotorSettingRead;
                    break;
                case RequestEventType.MotorDeviceSettingEntry:
                    MachineType = MachineType.MotorSettingEntry;
                    break;
                case RequestEventType.MotorDeviceSettingRepeat:
                    MachineType = MachineType.MotorSettingRepeat;
                    break;
                default:
                    MachineType = MachineType.Motor;
                    break;
            }

            // Relayed after the selection has been updated, so subscribers see the new motor page.
            if (this._actionEvent != null)
            {
                this._actionEvent(this, ref e);
            }
        }
        #endregion
    }
}
