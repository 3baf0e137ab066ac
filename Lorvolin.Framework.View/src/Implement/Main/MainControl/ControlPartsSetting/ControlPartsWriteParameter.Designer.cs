namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    partial class ControlPartsWriteParameter
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel _userTableLayoutPanel;
        private System.Windows.Forms.ComboBox _comboUnit;
        private System.Windows.Forms.ComboBox _comboDisplayType;
        private Implement.Parts.Edit.CustomNumericUpDown _numericUDTirePeripheralLength;
        private System.Windows.Forms.Label _unitLabelTirePeripheralLength;
        private System.Windows.Forms.Label _labelTime;
        private System.Windows.Forms.Label _labelDisplayType;
        private System.Windows.Forms.Label _labelUnit;
        private System.Windows.Forms.ComboBox _comboLanguage;
        private System.Windows.Forms.Label _labelTirePeripheralLength;
        private System.Windows.Forms.Label _labelLanguage;
        private System.Windows.Forms.Label _labelContrast;
        private System.Windows.Forms.Label _labelBackLightOn;
        private System.Windows.Forms.ComboBox _comboContrast;
        private System.Windows.Forms.ComboBox _comboBackLightOn;
        private System.Windows.Forms.TableLayoutPanel _createTableLayoutPanel;
        private System.Windows.Forms.Label _unitLabelBackLightLightingDelayTime;
        private System.Windows.Forms.Label _unitLabelBackLightLightingTime;
        private Implement.Parts.Edit.CustomNumericUpDown _numericUDBackLightLightingDelayTime;
        private System.Windows.Forms.Label _labelBackLightLightingDelayTime;
        private System.Windows.Forms.Label _labelBackLightLightingTime;
        private System.Windows.Forms.ComboBox _comboAttestationAvailable;
        private System.Windows.Forms.ComboBox _comboShowRemainderDistance;
        private System.Windows.Forms.Label _labelShowCalorie;
        private System.Windows.Forms.Label _labelAttestationAvailable;
        private System.Windows.Forms.Label _labelLightAvailable;
        private System.Windows.Forms.Label _labelShowRemainderDistance;
        private System.Windows.Forms.ComboBox _comboShowCalorie;
        private System.Windows.Forms.ComboBox _comboLightAvailable;
        private Implement.Parts.Edit.CustomNumericUpDown _numericUDBackLightLightingTime;
        private System.Windows.Forms.TableLayoutPanel _resetTableLayoutPanel;
        private System.Windows.Forms.Label _unitLabelAdditionDistance;
        private System.Windows.Forms.Label _labelAdditionDistance;
        private System.Windows.Forms.Label _unitLabelMaximumSpeed;
        private System.Windows.Forms.Label _valueLabelMaximumSpeed;
        private System.Windows.Forms.Label _labelMaximumSpeed;
        private System.Windows.Forms.Label _unitLabelAverageSpeed;
        private System.Windows.Forms.Label _valueLabelAverageSpeed;
        private System.Windows.Forms.Label _labelAverageSpeed;
        private System.Windows.Forms.Label _unitLabelTripDistance;
        private System.Windows.Forms.Label _valueLabelTripDistance;
        private System.Windows.Forms.Label _labelTripDistance;
        private System.Windows.Forms.TableLayoutPanel _initTableLayoutPanel;
        private System.Windows.Forms.Label _valueLabelCumulativeErrorInfo;
        private System.Windows.Forms.Label _labelCumulativeErrorInfo;
        private System.Windows.Forms.Label _labelLcdConnectError;
        private System.Windows.Forms.Label _labelMotorTimeOutError;
        private System.Windows.Forms.Label _labelMotorCrcError;
        private System.Windows.Forms.Label _valueLabelLcdConnectError;
        private System.Windows.Forms.Label _valueLabelMotorTimeOutError;
        private System.Windows.Forms.Label _valueLabelMotorCrcError;
        private System.Windows.Forms.RadioButton _measureResetRadioButton;
        private System.Windows.Forms.RadioButton _measureClearRadioButton;
        private System.Windows.Forms.RadioButton _measureInitializeRadioButton;
        private System.Windows.Forms.RadioButton _userWriteRadioButton;
        private System.Windows.Forms.RadioButton _createWriteRadioButton;
        private System.Windows.Forms.Panel _backPanel;
        private System.Windows.Forms.Label _label;
        private System.Windows.Forms.ComboBox _comboBackLightOff;
        private System.Windows.Forms.Label _labelBackLightOff;
        private Implement.Parts.Edit.CustomDomainUpDown _numericTimeHour;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Implement.Parts.Edit.CustomDomainUpDown _numericTimeMinute;
        private System.Windows.Forms.Label _labelTimeSpliter;
        private System.Windows.Forms.Panel _selectPanel;
        private System.Windows.Forms.Panel _paramPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Implement.Parts.Edit.CustomNumericUpDown _numericAdditionDistance;

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._userTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._comboBackLightOff = new System.Windows.Forms.ComboBox();
            this._labelBackLightOn = new System.Windows.Forms.Label();
            this._labelTime = new System.Windows.Forms.Label();
            this._labelDisplayType = new System.Windows.Forms.Label();
            this._labelUnit = new System.Windows.Forms.Label();
            this._labelLanguage = new System.Windows.Forms.Label();
            this._labelContrast = new System.Windows.Forms.Label();
            this._comboDisplayType = new System.Windows.Forms.ComboBox();
            this._comboUnit = new System.Windows.Forms.ComboBox();
            this._comboLanguage = new System.Windows.Forms.ComboBox();
            this._comboContrast = new System.Windows.Forms.ComboBox();
            this._comboBackLightOn = new System.Windows.Forms.ComboBox();
            this._labelBackLightOff = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._numericTimeHour = new Implement.Parts.Edit.CustomDomainUpDown();
            this._numericTimeMinute = new Implement.Parts.Edit.CustomDomainUpDown();
            this._labelTimeSpliter = new System.Windows.Forms.Label();
            this._labelTirePeripheralLength = new System.Windows.Forms.Label();
            this._unitLabelTirePeripheralLength = new System.Windows.Forms.Label();
            this._createTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._unitLabelBackLightLightingDelayTime = new System.Windows.Forms.Label();
            this._unitLabelBackLightLightingTime = new System.Windows.Forms.Label();
            this._numericUDBackLightLightingDelayTime = new Implement.Parts.Edit.CustomNumericUpDown();
            this._labelBackLightLightingDelayTime = new System.Windows.Forms.Label();
            this._labelBackLightLightingTime = new System.Windows.Forms.Label();
            this._labelAttestationAvailable = new System.Windows.Forms.Label();
            this._labelShowCalorie = new System.Windows.Forms.Label();
            this._labelShowRemainderDistance = new System.Windows.Forms.Label();
            this._labelLightAvailable = new System.Windows.Forms.Label();
            this._comboAttestationAvailable = new System.Windows.Forms.ComboBox();
            this._comboShowCalorie = new System.Windows.Forms.ComboBox();
            this._comboShowRemainderDistance = new System.Windows.Forms.ComboBox();
            this._comboLightAvailable = new System.Windows.Forms.ComboBox();
            this._numericUDBackLightLightingTime = new Implement.Parts.Edit.CustomNumericUpDown();
            this._resetTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._numericAdditionDistance = new Implement.Parts.Edit.CustomNumericUpDown();
            this._unitLabelMaximumSpeed = new System.Windows.Forms.Label();
            this._valueLabelMaximumSpeed = new System.Windows.Forms.Label();
            this._labelMaximumSpeed = new System.Windows.Forms.Label();
            this._unitLabelAverageSpeed = new System.Windows.Forms.Label();
            this._valueLabelAverageSpeed = new System.Windows.Forms.Label();
            this._labelAverageSpeed = new System.Windows.Forms.Label();
            this._unitLabelTripDistance = new System.Windows.Forms.Label();
            this._valueLabelTripDistance = new System.Windows.Forms.Label();
            this._labelTripDistance = new System.Windows.Forms.Label();
            this._unitLabelAdditionDistance = new System.Windows.Forms.Label();
            this._labelAdditionDistance = new System.Windows.Forms.Label();
            this._initTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._valueLabelLcdConnectError = new System.Windows.Forms.Label();
            this._valueLabelMotorTimeOutError = new System.Windows.Forms.Label();
            this._valueLabelMotorCrcError = new System.Windows.Forms.Label();
            this._valueLabelCumulativeErrorInfo = new System.Windows.Forms.Label();
            this._labelCumulativeErrorInfo = new System.Windows.Forms.Label();
            this._labelLcdConnectError = new System.Windows.Forms.Label();
            this._labelMotorTimeOutError = new System.Windows.Forms.Label();
            this._labelMotorCrcError = new System.Windows.Forms.Label();
            this._measureResetRadioButton = new System.Windows.Forms.RadioButton();
            this._measureClearRadioButton = new System.Windows.Forms.RadioButton();
            this._measureInitializeRadioButton = new System.Windows.Forms.RadioButton();
            this._userWriteRadioButton = new System.Windows.Forms.RadioButton();
            this._createWriteRadioButton = new System.Windows.Forms.RadioButton();
            this._backPanel = new System.Windows.Forms.Panel();
            this._paramPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._numericUDTirePeripheralLength = new Implement.Parts.Edit.CustomNumericUpDown();
            this._label = new System.Windows.Forms.Label();
            this._selectPanel = new System.Windows.Forms.Panel();
            this._userTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this._createTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUDBackLightLightingDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUDBackLightLightingTime)).BeginInit();
            this._resetTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericAdditionDistance)).BeginInit();
            this._initTableLayoutPanel.SuspendLayout();
            this._backPanel.SuspendLayout();
            this._paramPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUDTirePeripheralLength)).BeginInit();
            this._selectPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _userTableLayoutPanel
            // 
            this._userTableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._userTableLayoutPanel.ColumnCount = 2;
            this._userTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.25F));
            this._userTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.75F));
            this._userTableLayoutPanel.Controls.Add(this._comboBackLightOff, 1, 1);
            this._userTableLayoutPanel.Controls.Add(this._labelBackLightOn, 0, 0);
            this._userTableLayoutPanel.Controls.Add(this._labelTime, 0, 6);
            this._userTableLayoutPanel.Controls.Add(this._labelDisplayType, 0, 5);
            this._userTableLayoutPanel.Controls.Add(this._labelUnit, 0, 4);
            this._userTableLayoutPanel.Controls.Add(this._labelLanguage, 0, 3);
            this._userTableLayoutPanel.Controls.Add(this._labelContrast, 0, 2);
            this._userTableLayoutPanel.Controls.Add(this._comboDisplayType, 1, 5);
            this._userTableLayoutPanel.Controls.Add(this._comboUnit, 1, 4);
            this._userTableLayoutPanel.Controls.Add(this._comboLanguage, 1, 3);
            this._userTableLayoutPanel.Controls.Add(this._comboContrast, 1, 2);
            this._userTableLayoutPanel.Controls.Add(this._comboBackLightOn, 1, 0);
            this._userTableLayoutPanel.Controls.Add(this._labelBackLightOff, 0, 1);
            this._userTableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 1, 6);
            this._userTableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._userTableLayoutPanel.Location = new System.Drawing.Point(7, 129);
            this._userTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this._userTableLayoutPanel.Name = "_userTableLayoutPanel";
            this._userTableLayoutPanel.RowCount = 7;
            this._userTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._userTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._userTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._userTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._userTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._userTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._userTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._userTableLayoutPanel.Size = new System.Drawing.Size(466, 158);
            this._userTableLayoutPanel.TabIndex = 14;
            // 
            // _comboBackLightOff
            // 
            this._comboBackLightOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboBackLightOff.DropDownHeight = 200;
            this._comboBackLightOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBackLightOff.FormattingEnabled = true;
            this._comboBackLightOff.IntegralHeight = false;
            this._comboBackLightOff.Location = new System.Drawing.Point(288, 25);
            this._comboBackLightOff.Name = "_comboBackLightOff";
            this._comboBackLightOff.Size = new System.Drawing.Size(175, 20);
            this._comboBackLightOff.TabIndex = 336;
            // 
            // _labelBackLightOn
            // 
            this._labelBackLightOn.AutoSize = true;
            this._labelBackLightOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelBackLightOn.Location = new System.Drawing.Point(3, 3);
            this._labelBackLightOn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelBackLightOn.Name = "_labelBackLightOn";
            this._labelBackLightOn.Size = new System.Drawing.Size(279, 19);
            this._labelBackLightOn.TabIndex = 0;
            this._labelBackLightOn.Text = "バックライト";
            this._labelBackLightOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelTime
            // 
            this._labelTime.AutoSize = true;
            this._labelTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelTime.Location = new System.Drawing.Point(3, 134);
            this._labelTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this._labelTime.Name = "_labelTime";
            this._labelTime.Size = new System.Drawing.Size(279, 24);
            this._labelTime.TabIndex = 294;
            this._labelTime.Text = "時刻";
            this._labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDisplayType
            // 
            this._labelDisplayType.AutoSize = true;
            this._labelDisplayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelDisplayType.Location = new System.Drawing.Point(3, 113);
            this._labelDisplayType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelDisplayType.Name = "_labelDisplayType";
            this._labelDisplayType.Size = new System.Drawing.Size(279, 19);
            this._labelDisplayType.TabIndex = 294;
            this._labelDisplayType.Text = "表示項目";
            this._labelDisplayType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnit
            // 
            this._labelUnit.AutoSize = true;
            this._labelUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnit.Location = new System.Drawing.Point(3, 91);
            this._labelUnit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelUnit.Name = "_labelUnit";
            this._labelUnit.Size = new System.Drawing.Size(279, 19);
            this._labelUnit.TabIndex = 293;
            this._labelUnit.Text = "単位";
            this._labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelLanguage
            // 
            this._labelLanguage.AutoSize = true;
            this._labelLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelLanguage.Location = new System.Drawing.Point(3, 69);
            this._labelLanguage.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelLanguage.Name = "_labelLanguage";
            this._labelLanguage.Size = new System.Drawing.Size(279, 19);
            this._labelLanguage.TabIndex = 292;
            this._labelLanguage.Text = "言語";
            this._labelLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelContrast
            // 
            this._labelContrast.AutoSize = true;
            this._labelContrast.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelContrast.Location = new System.Drawing.Point(3, 47);
            this._labelContrast.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelContrast.Name = "_labelContrast";
            this._labelContrast.Size = new System.Drawing.Size(279, 19);
            this._labelContrast.TabIndex = 290;
            this._labelContrast.Text = "コントラスト";
            this._labelContrast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _comboDisplayType
            // 
            this._comboDisplayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboDisplayType.DropDownHeight = 200;
            this._comboDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboDisplayType.FormattingEnabled = true;
            this._comboDisplayType.IntegralHeight = false;
            this._comboDisplayType.Location = new System.Drawing.Point(288, 113);
            this._comboDisplayType.Name = "_comboDisplayType";
            this._comboDisplayType.Size = new System.Drawing.Size(175, 20);
            this._comboDisplayType.TabIndex = 340;
            // 
            // _comboUnit
            // 
            this._comboUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboUnit.DropDownHeight = 200;
            this._comboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboUnit.FormattingEnabled = true;
            this._comboUnit.IntegralHeight = false;
            this._comboUnit.Location = new System.Drawing.Point(288, 91);
            this._comboUnit.Name = "_comboUnit";
            this._comboUnit.Size = new System.Drawing.Size(175, 20);
            this._comboUnit.TabIndex = 339;
            this._comboUnit.SelectedIndexChanged += new System.EventHandler(this._comboUnit_SelectedIndexChanged);
            // 
            // _comboLanguage
            // 
            this._comboLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboLanguage.DropDownHeight = 200;
            this._comboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboLanguage.FormattingEnabled = true;
            this._comboLanguage.IntegralHeight = false;
            this._comboLanguage.Location = new System.Drawing.Point(288, 69);
            this._comboLanguage.Name = "_comboLanguage";
            this._comboLanguage.Size = new System.Drawing.Size(175, 20);
            this._comboLanguage.TabIndex = 338;
            // 
            // _comboContrast
            // 
            this._comboContrast.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboContrast.DropDownHeight = 200;
            this._comboContrast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboContrast.FormattingEnabled = true;
            this._comboContrast.IntegralHeight = false;
            this._comboContrast.Location = new System.Drawing.Point(288, 47);
            this._comboContrast.Name = "_comboContrast";
            this._comboContrast.Size = new System.Drawing.Size(175, 20);
            this._comboContrast.TabIndex = 337;
            // 
            // _comboBackLightOn
            // 
            this._comboBackLightOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboBackLightOn.DropDownHeight = 200;
            this._comboBackLightOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBackLightOn.FormattingEnabled = true;
            this._comboBackLightOn.IntegralHeight = false;
            this._comboBackLightOn.Location = new System.Drawing.Point(288, 3);
            this._comboBackLightOn.Name = "_comboBackLightOn";
            this._comboBackLightOn.Size = new System.Drawing.Size(175, 20);
            this._comboBackLightOn.TabIndex = 335;
            // 
            // _labelBackLightOff
            // 
            this._labelBackLightOff.AutoSize = true;
            this._labelBackLightOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelBackLightOff.Location = new System.Drawing.Point(3, 25);
            this._labelBackLightOff.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelBackLightOff.Name = "_labelBackLightOff";
            this._labelBackLightOff.Size = new System.Drawing.Size(279, 19);
            this._labelBackLightOff.TabIndex = 355;
            this._labelBackLightOff.Text = "バックライト";
            this._labelBackLightOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.841F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.31799F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.84101F));
            this.tableLayoutPanel2.Controls.Add(this._numericTimeHour, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this._numericTimeMinute, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this._labelTimeSpliter, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(285, 132);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(139, 25);
            this.tableLayoutPanel2.TabIndex = 356;
            // 
            // _numericTimeHour
            // 
            this._numericTimeHour.BackColor = System.Drawing.SystemColors.Window;
            this._numericTimeHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numericTimeHour.FocusColor = System.Drawing.SystemColors.Window;
            this._numericTimeHour.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._numericTimeHour.Location = new System.Drawing.Point(3, 3);
            this._numericTimeHour.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._numericTimeHour.MaxLength = 2;
            this._numericTimeHour.Name = "_numericTimeHour";
            this._numericTimeHour.Size = new System.Drawing.Size(52, 19);
            this._numericTimeHour.TabIndex = 341;
            // 
            // _numericTimeMinute
            // 
            this._numericTimeMinute.BackColor = System.Drawing.SystemColors.Window;
            this._numericTimeMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numericTimeMinute.FocusColor = System.Drawing.SystemColors.Window;
            this._numericTimeMinute.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._numericTimeMinute.Location = new System.Drawing.Point(83, 3);
            this._numericTimeMinute.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._numericTimeMinute.MaxLength = 2;
            this._numericTimeMinute.Name = "_numericTimeMinute";
            this._numericTimeMinute.Size = new System.Drawing.Size(53, 19);
            this._numericTimeMinute.TabIndex = 342;
            // 
            // _labelTimeSpliter
            // 
            this._labelTimeSpliter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this._labelTimeSpliter.AutoSize = true;
            this._labelTimeSpliter.Location = new System.Drawing.Point(61, 0);
            this._labelTimeSpliter.Name = "_labelTimeSpliter";
            this._labelTimeSpliter.Size = new System.Drawing.Size(16, 25);
            this._labelTimeSpliter.TabIndex = 19;
            this._labelTimeSpliter.Text = ":";
            this._labelTimeSpliter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _labelTirePeripheralLength
            // 
            this._labelTirePeripheralLength.AutoSize = true;
            this._labelTirePeripheralLength.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelTirePeripheralLength.Location = new System.Drawing.Point(3, 3);
            this._labelTirePeripheralLength.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelTirePeripheralLength.Name = "_labelTirePeripheralLength";
            this._labelTirePeripheralLength.Size = new System.Drawing.Size(56, 21);
            this._labelTirePeripheralLength.TabIndex = 334;
            this._labelTirePeripheralLength.Text = "タイヤ周長";
            this._labelTirePeripheralLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _unitLabelTirePeripheralLength
            // 
            this._unitLabelTirePeripheralLength.AutoSize = true;
            this._unitLabelTirePeripheralLength.Dock = System.Windows.Forms.DockStyle.Left;
            this._unitLabelTirePeripheralLength.Location = new System.Drawing.Point(421, 0);
            this._unitLabelTirePeripheralLength.Name = "_unitLabelTirePeripheralLength";
            this._unitLabelTirePeripheralLength.Size = new System.Drawing.Size(23, 24);
            this._unitLabelTirePeripheralLength.TabIndex = 345;
            this._unitLabelTirePeripheralLength.Text = "mm";
            this._unitLabelTirePeripheralLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _createTableLayoutPanel
            // 
            this._createTableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._createTableLayoutPanel.ColumnCount = 3;
            this._createTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.25F));
            this._createTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.75F));
            this._createTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this._createTableLayoutPanel.Controls.Add(this._unitLabelBackLightLightingDelayTime, 2, 5);
            this._createTableLayoutPanel.Controls.Add(this._unitLabelBackLightLightingTime, 2, 4);
            this._createTableLayoutPanel.Controls.Add(this._numericUDBackLightLightingDelayTime, 1, 5);
            this._createTableLayoutPanel.Controls.Add(this._labelBackLightLightingDelayTime, 0, 5);
            this._createTableLayoutPanel.Controls.Add(this._labelBackLightLightingTime, 0, 4);
            this._createTableLayoutPanel.Controls.Add(this._labelAttestationAvailable, 0, 0);
            this._createTableLayoutPanel.Controls.Add(this._labelShowCalorie, 0, 1);
            this._createTableLayoutPanel.Controls.Add(this._labelShowRemainderDistance, 0, 2);
            this._createTableLayoutPanel.Controls.Add(this._labelLightAvailable, 0, 3);
            this._createTableLayoutPanel.Controls.Add(this._comboAttestationAvailable, 1, 0);
            this._createTableLayoutPanel.Controls.Add(this._comboShowCalorie, 1, 1);
            this._createTableLayoutPanel.Controls.Add(this._comboShowRemainderDistance, 1, 2);
            this._createTableLayoutPanel.Controls.Add(this._comboLightAvailable, 1, 3);
            this._createTableLayoutPanel.Controls.Add(this._numericUDBackLightLightingTime, 1, 4);
            this._createTableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._createTableLayoutPanel.Location = new System.Drawing.Point(473, 108);
            this._createTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this._createTableLayoutPanel.Name = "_createTableLayoutPanel";
            this._createTableLayoutPanel.RowCount = 7;
            this._createTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._createTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._createTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._createTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._createTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._createTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._createTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._createTableLayoutPanel.Size = new System.Drawing.Size(466, 163);
            this._createTableLayoutPanel.TabIndex = 13;
            // 
            // _unitLabelBackLightLightingDelayTime
            // 
            this._unitLabelBackLightLightingDelayTime.AutoSize = true;
            this._unitLabelBackLightLightingDelayTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this._unitLabelBackLightLightingDelayTime.Location = new System.Drawing.Point(421, 110);
            this._unitLabelBackLightLightingDelayTime.Name = "_unitLabelBackLightLightingDelayTime";
            this._unitLabelBackLightLightingDelayTime.Size = new System.Drawing.Size(42, 22);
            this._unitLabelBackLightLightingDelayTime.TabIndex = 312;
            this._unitLabelBackLightLightingDelayTime.Text = "ms";
            this._unitLabelBackLightLightingDelayTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _unitLabelBackLightLightingTime
            // 
            this._unitLabelBackLightLightingTime.AutoSize = true;
            this._unitLabelBackLightLightingTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this._unitLabelBackLightLightingTime.Location = new System.Drawing.Point(421, 88);
            this._unitLabelBackLightLightingTime.Name = "_unitLabelBackLightLightingTime";
            this._unitLabelBackLightLightingTime.Size = new System.Drawing.Size(42, 22);
            this._unitLabelBackLightLightingTime.TabIndex = 312;
            this._unitLabelBackLightLightingTime.Text = "ms";
            this._unitLabelBackLightLightingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _numericUDBackLightLightingDelayTime
            // 
            this._numericUDBackLightLightingDelayTime.BackColor = System.Drawing.Color.White;
            this._numericUDBackLightLightingDelayTime.CompareSelectColor = System.Drawing.Color.Red;
            this._numericUDBackLightLightingDelayTime.DefaultValue = null;
            this._numericUDBackLightLightingDelayTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numericUDBackLightLightingDelayTime.FocusColor = System.Drawing.SystemColors.Window;
            this._numericUDBackLightLightingDelayTime.Location = new System.Drawing.Point(288, 113);
            this._numericUDBackLightLightingDelayTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this._numericUDBackLightLightingDelayTime.Name = "_numericUDBackLightLightingDelayTime";
            this._numericUDBackLightLightingDelayTime.Size = new System.Drawing.Size(127, 19);
            this._numericUDBackLightLightingDelayTime.TabIndex = 351;
            // 
            // _labelBackLightLightingDelayTime
            // 
            this._labelBackLightLightingDelayTime.AutoSize = true;
            this._labelBackLightLightingDelayTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelBackLightLightingDelayTime.Location = new System.Drawing.Point(3, 113);
            this._labelBackLightLightingDelayTime.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelBackLightLightingDelayTime.Name = "_labelBackLightLightingDelayTime";
            this._labelBackLightLightingDelayTime.Size = new System.Drawing.Size(279, 19);
            this._labelBackLightLightingDelayTime.TabIndex = 294;
            this._labelBackLightLightingDelayTime.Text = "バックライト点灯遅延時間";
            this._labelBackLightLightingDelayTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBackLightLightingTime
            // 
            this._labelBackLightLightingTime.AutoSize = true;
            this._labelBackLightLightingTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelBackLightLightingTime.Location = new System.Drawing.Point(3, 91);
            this._labelBackLightLightingTime.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelBackLightLightingTime.Name = "_labelBackLightLightingTime";
            this._labelBackLightLightingTime.Size = new System.Drawing.Size(279, 19);
            this._labelBackLightLightingTime.TabIndex = 293;
            this._labelBackLightLightingTime.Text = "バックライト点灯時間";
            this._labelBackLightLightingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAttestationAvailable
            // 
            this._labelAttestationAvailable.AutoSize = true;
            this._labelAttestationAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelAttestationAvailable.Location = new System.Drawing.Point(3, 3);
            this._labelAttestationAvailable.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelAttestationAvailable.Name = "_labelAttestationAvailable";
            this._labelAttestationAvailable.Size = new System.Drawing.Size(279, 19);
            this._labelAttestationAvailable.TabIndex = 292;
            this._labelAttestationAvailable.Text = "認証有効";
            this._labelAttestationAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelShowCalorie
            // 
            this._labelShowCalorie.AutoSize = true;
            this._labelShowCalorie.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelShowCalorie.Location = new System.Drawing.Point(3, 25);
            this._labelShowCalorie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelShowCalorie.Name = "_labelShowCalorie";
            this._labelShowCalorie.Size = new System.Drawing.Size(279, 19);
            this._labelShowCalorie.TabIndex = 334;
            this._labelShowCalorie.Text = "カロリー表示有効";
            this._labelShowCalorie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelShowRemainderDistance
            // 
            this._labelShowRemainderDistance.AutoSize = true;
            this._labelShowRemainderDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelShowRemainderDistance.Location = new System.Drawing.Point(3, 47);
            this._labelShowRemainderDistance.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelShowRemainderDistance.Name = "_labelShowRemainderDistance";
            this._labelShowRemainderDistance.Size = new System.Drawing.Size(279, 19);
            this._labelShowRemainderDistance.TabIndex = 0;
            this._labelShowRemainderDistance.Text = "残走行距離表示有効";
            this._labelShowRemainderDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelLightAvailable
            // 
            this._labelLightAvailable.AutoSize = true;
            this._labelLightAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelLightAvailable.Location = new System.Drawing.Point(3, 69);
            this._labelLightAvailable.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._labelLightAvailable.Name = "_labelLightAvailable";
            this._labelLightAvailable.Size = new System.Drawing.Size(279, 19);
            this._labelLightAvailable.TabIndex = 290;
            this._labelLightAvailable.Text = "ライト有効";
            this._labelLightAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _comboAttestationAvailable
            // 
            this._comboAttestationAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboAttestationAvailable.DropDownHeight = 200;
            this._comboAttestationAvailable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboAttestationAvailable.FormattingEnabled = true;
            this._comboAttestationAvailable.IntegralHeight = false;
            this._comboAttestationAvailable.Location = new System.Drawing.Point(288, 3);
            this._comboAttestationAvailable.Name = "_comboAttestationAvailable";
            this._comboAttestationAvailable.Size = new System.Drawing.Size(127, 20);
            this._comboAttestationAvailable.TabIndex = 349;
            // 
            // _comboShowCalorie
            // 
            this._comboShowCalorie.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboShowCalorie.DropDownHeight = 200;
            this._comboShowCalorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboShowCalorie.FormattingEnabled = true;
            this._comboShowCalorie.IntegralHeight = false;
            this._comboShowCalorie.Location = new System.Drawing.Point(288, 25);
            this._comboShowCalorie.Name = "_comboShowCalorie";
            this._comboShowCalorie.Size = new System.Drawing.Size(127, 20);
            this._comboShowCalorie.TabIndex = 346;
            // 
            // _comboShowRemainderDistance
            // 
            this._comboShowRemainderDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboShowRemainderDistance.DropDownHeight = 200;
            this._comboShowRemainderDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboShowRemainderDistance.FormattingEnabled = true;
            this._comboShowRemainderDistance.IntegralHeight = false;
            this._comboShowRemainderDistance.Location = new System.Drawing.Point(288, 47);
            this._comboShowRemainderDistance.Name = "_comboShowRemainderDistance";
            this._comboShowRemainderDistance.Size = new System.Drawing.Size(127, 20);
            this._comboShowRemainderDistance.TabIndex = 347;
            // 
            // _comboLightAvailable
            // 
            this._comboLightAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this._comboLightAvailable.DropDownHeight = 200;
            this._comboLightAvailable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboLightAvailable.FormattingEnabled = true;
            this._comboLightAvailable.IntegralHeight = false;
            this._comboLightAvailable.Location = new System.Drawing.Point(288, 69);
            this._comboLightAvailable.Name = "_comboLightAvailable";
            this._comboLightAvailable.Size = new System.Drawing.Size(127, 20);
            this._comboLightAvailable.TabIndex = 348;
            // 
            // _numericUDBackLightLightingTime
            // 
            this._numericUDBackLightLightingTime.BackColor = System.Drawing.Color.White;
            this._numericUDBackLightLightingTime.CompareSelectColor = System.Drawing.Color.Red;
            this._numericUDBackLightLightingTime.DefaultValue = null;
            this._numericUDBackLightLightingTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numericUDBackLightLightingTime.FocusColor = System.Drawing.SystemColors.Window;
            this._numericUDBackLightLightingTime.Location = new System.Drawing.Point(288, 91);
            this._numericUDBackLightLightingTime.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._numericUDBackLightLightingTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this._numericUDBackLightLightingTime.Name = "_numericUDBackLightLightingTime";
            this._numericUDBackLightLightingTime.Size = new System.Drawing.Size(127, 19);
            this._numericUDBackLightLightingTime.TabIndex = 350;
            // 
            // _resetTableLayoutPanel
            // 
            this._resetTableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._resetTableLayoutPanel.ColumnCount = 3;
            this._resetTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.24936F));
            this._resetTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.75075F));
            this._resetTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.999895F));
            this._resetTableLayoutPanel.Controls.Add(this._numericAdditionDistance, 1, 0);
            this._resetTableLayoutPanel.Controls.Add(this._unitLabelMaximumSpeed, 2, 3);
            this._resetTableLayoutPanel.Controls.Add(this._valueLabelMaximumSpeed, 1, 3);
            this._resetTableLayoutPanel.Controls.Add(this._labelMaximumSpeed, 0, 3);
            this._resetTableLayoutPanel.Controls.Add(this._unitLabelAverageSpeed, 2, 2);
            this._resetTableLayoutPanel.Controls.Add(this._valueLabelAverageSpeed, 1, 2);
            this._resetTableLayoutPanel.Controls.Add(this._labelAverageSpeed, 0, 2);
            this._resetTableLayoutPanel.Controls.Add(this._unitLabelTripDistance, 2, 1);
            this._resetTableLayoutPanel.Controls.Add(this._valueLabelTripDistance, 1, 1);
            this._resetTableLayoutPanel.Controls.Add(this._labelTripDistance, 0, 1);
            this._resetTableLayoutPanel.Controls.Add(this._unitLabelAdditionDistance, 2, 0);
            this._resetTableLayoutPanel.Controls.Add(this._labelAdditionDistance, 0, 0);
            this._resetTableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._resetTableLayoutPanel.Location = new System.Drawing.Point(7, 3);
            this._resetTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this._resetTableLayoutPanel.Name = "_resetTableLayoutPanel";
            this._resetTableLayoutPanel.RowCount = 4;
            this._resetTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._resetTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._resetTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._resetTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._resetTableLayoutPanel.Size = new System.Drawing.Size(466, 92);
            this._resetTableLayoutPanel.TabIndex = 15;
            // 
            // _numericAdditionDistance
            // 
            this._numericAdditionDistance.BackColor = System.Drawing.Color.White;
            this._numericAdditionDistance.CompareSelectColor = System.Drawing.Color.Red;
            this._numericAdditionDistance.DecimalPlaces = 1;
            this._numericAdditionDistance.DefaultValue = null;
            this._numericAdditionDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numericAdditionDistance.FocusColor = System.Drawing.SystemColors.Window;
            this._numericAdditionDistance.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._numericAdditionDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this._numericAdditionDistance.Location = new System.Drawing.Point(288, 3);
            this._numericAdditionDistance.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            65536});
            this._numericAdditionDistance.Name = "_numericAdditionDistance";
            this._numericAdditionDistance.Size = new System.Drawing.Size(127, 19);
            this._numericAdditionDistance.TabIndex = 361;
            this._numericAdditionDistance.ValueChanged += new System.EventHandler(this._numericAdditionDistance_ValueChanged);
            // 
            // _unitLabelMaximumSpeed
            // 
            this._unitLabelMaximumSpeed.AutoSize = true;
            this._unitLabelMaximumSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this._unitLabelMaximumSpeed.Location = new System.Drawing.Point(421, 66);
            this._unitLabelMaximumSpeed.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._unitLabelMaximumSpeed.Name = "_unitLabelMaximumSpeed";
            this._unitLabelMaximumSpeed.Size = new System.Drawing.Size(45, 26);
            this._unitLabelMaximumSpeed.TabIndex = 360;
            this._unitLabelMaximumSpeed.Text = "km/h";
            this._unitLabelMaximumSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _valueLabelMaximumSpeed
            // 
            this._valueLabelMaximumSpeed.AutoSize = true;
            this._valueLabelMaximumSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueLabelMaximumSpeed.Location = new System.Drawing.Point(287, 66);
            this._valueLabelMaximumSpeed.Margin = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this._valueLabelMaximumSpeed.Name = "_valueLabelMaximumSpeed";
            this._valueLabelMaximumSpeed.Size = new System.Drawing.Size(128, 26);
            this._valueLabelMaximumSpeed.TabIndex = 333;
            this._valueLabelMaximumSpeed.Text = "・・・";
            this._valueLabelMaximumSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMaximumSpeed
            // 
            this._labelMaximumSpeed.AutoSize = true;
            this._labelMaximumSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMaximumSpeed.Location = new System.Drawing.Point(3, 66);
            this._labelMaximumSpeed.Name = "_labelMaximumSpeed";
            this._labelMaximumSpeed.Size = new System.Drawing.Size(279, 26);
            this._labelMaximumSpeed.TabIndex = 358;
            this._labelMaximumSpeed.Text = "最高速度（MAX）";
            this._labelMaximumSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _unitLabelAverageSpeed
            // 
            this._unitLabelAverageSpeed.AutoSize = true;
            this._unitLabelAverageSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this._unitLabelAverageSpeed.Location = new System.Drawing.Point(421, 44);
            this._unitLabelAverageSpeed.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._unitLabelAverageSpeed.Name = "_unitLabelAverageSpeed";
            this._unitLabelAverageSpeed.Size = new System.Drawing.Size(45, 22);
            this._unitLabelAverageSpeed.TabIndex = 357;
            this._unitLabelAverageSpeed.Text = "km/h";
            this._unitLabelAverageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _valueLabelAverageSpeed
            // 
            this._valueLabelAverageSpeed.AutoSize = true;
            this._valueLabelAverageSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueLabelAverageSpeed.Location = new System.Drawing.Point(287, 44);
            this._valueLabelAverageSpeed.Margin = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this._valueLabelAverageSpeed.Name = "_valueLabelAverageSpeed";
            this._valueLabelAverageSpeed.Size = new System.Drawing.Size(128, 22);
            this._valueLabelAverageSpeed.TabIndex = 332;
            this._valueLabelAverageSpeed.Text = "・・・";
            this._valueLabelAverageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAverageSpeed
            // 
            this._labelAverageSpeed.AutoSize = true;
            this._labelAverageSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelAverageSpeed.Location = new System.Drawing.Point(3, 44);
            this._labelAverageSpeed.Name = "_labelAverageSpeed";
            this._labelAverageSpeed.Size = new System.Drawing.Size(279, 22);
            this._labelAverageSpeed.TabIndex = 355;
            this._labelAverageSpeed.Text = "平均速度（AVE）";
            this._labelAverageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _unitLabelTripDistance
            // 
            this._unitLabelTripDistance.AutoSize = true;
            this._unitLabelTripDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this._unitLabelTripDistance.Location = new System.Drawing.Point(421, 22);
            this._unitLabelTripDistance.Name = "_unitLabelTripDistance";
            this._unitLabelTripDistance.Size = new System.Drawing.Size(42, 22);
            this._unitLabelTripDistance.TabIndex = 354;
            this._unitLabelTripDistance.Text = "km";
            this._unitLabelTripDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _valueLabelTripDistance
            // 
            this._valueLabelTripDistance.AutoSize = true;
            this._valueLabelTripDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueLabelTripDistance.Location = new System.Drawing.Point(287, 22);
            this._valueLabelTripDistance.Margin = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this._valueLabelTripDistance.Name = "_valueLabelTripDistance";
            this._valueLabelTripDistance.Size = new System.Drawing.Size(128, 22);
            this._valueLabelTripDistance.TabIndex = 331;
            this._valueLabelTripDistance.Text = "・・・";
            this._valueLabelTripDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelTripDistance
            // 
            this._labelTripDistance.AutoSize = true;
            this._labelTripDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelTripDistance.Location = new System.Drawing.Point(3, 22);
            this._labelTripDistance.Name = "_labelTripDistance";
            this._labelTripDistance.Size = new System.Drawing.Size(279, 22);
            this._labelTripDistance.TabIndex = 352;
            this._labelTripDistance.Text = "区間距離（TRIP)";
            this._labelTripDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _unitLabelAdditionDistance
            // 
            this._unitLabelAdditionDistance.AutoSize = true;
            this._unitLabelAdditionDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this._unitLabelAdditionDistance.Location = new System.Drawing.Point(421, 0);
            this._unitLabelAdditionDistance.Name = "_unitLabelAdditionDistance";
            this._unitLabelAdditionDistance.Size = new System.Drawing.Size(42, 22);
            this._unitLabelAdditionDistance.TabIndex = 351;
            this._unitLabelAdditionDistance.Text = "km";
            this._unitLabelAdditionDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAdditionDistance
            // 
            this._labelAdditionDistance.AutoSize = true;
            this._labelAdditionDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelAdditionDistance.Location = new System.Drawing.Point(3, 0);
            this._labelAdditionDistance.Name = "_labelAdditionDistance";
            this._labelAdditionDistance.Size = new System.Drawing.Size(279, 22);
            this._labelAdditionDistance.TabIndex = 349;
            this._labelAdditionDistance.Text = "積算距離（ODO）";
            this._labelAdditionDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _initTableLayoutPanel
            // 
            this._initTableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._initTableLayoutPanel.ColumnCount = 2;
            this._initTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.25F));
            this._initTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.75F));
            this._initTableLayoutPanel.Controls.Add(this._valueLabelLcdConnectError, 1, 3);
            this._initTableLayoutPanel.Controls.Add(this._valueLabelMotorTimeOutError, 1, 1);
            this._initTableLayoutPanel.Controls.Add(this._valueLabelMotorCrcError, 1, 0);
            this._initTableLayoutPanel.Controls.Add(this._valueLabelCumulativeErrorInfo, 1, 2);
            this._initTableLayoutPanel.Controls.Add(this._labelCumulativeErrorInfo, 0, 2);
            this._initTableLayoutPanel.Controls.Add(this._labelLcdConnectError, 0, 3);
            this._initTableLayoutPanel.Controls.Add(this._labelMotorTimeOutError, 0, 1);
            this._initTableLayoutPanel.Controls.Add(this._labelMotorCrcError, 0, 0);
            this._initTableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._initTableLayoutPanel.Location = new System.Drawing.Point(473, 3);
            this._initTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this._initTableLayoutPanel.Name = "_initTableLayoutPanel";
            this._initTableLayoutPanel.RowCount = 4;
            this._initTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._initTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._initTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._initTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._initTableLayoutPanel.Size = new System.Drawing.Size(466, 92);
            this._initTableLayoutPanel.TabIndex = 16;
            // 
            // _valueLabelLcdConnectError
            // 
            this._valueLabelLcdConnectError.AutoSize = true;
            this._valueLabelLcdConnectError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueLabelLcdConnectError.Location = new System.Drawing.Point(287, 66);
            this._valueLabelLcdConnectError.Margin = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this._valueLabelLcdConnectError.Name = "_valueLabelLcdConnectError";
            this._valueLabelLcdConnectError.Size = new System.Drawing.Size(176, 26);
            this._valueLabelLcdConnectError.TabIndex = 345;
            this._valueLabelLcdConnectError.Text = "・・・";
            this._valueLabelLcdConnectError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _valueLabelMotorTimeOutError
            // 
            this._valueLabelMotorTimeOutError.AutoSize = true;
            this._valueLabelMotorTimeOutError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueLabelMotorTimeOutError.Location = new System.Drawing.Point(287, 22);
            this._valueLabelMotorTimeOutError.Margin = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this._valueLabelMotorTimeOutError.Name = "_valueLabelMotorTimeOutError";
            this._valueLabelMotorTimeOutError.Size = new System.Drawing.Size(176, 22);
            this._valueLabelMotorTimeOutError.TabIndex = 344;
            this._valueLabelMotorTimeOutError.Text = "・・・";
            this._valueLabelMotorTimeOutError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _valueLabelMotorCrcError
            // 
            this._valueLabelMotorCrcError.AutoSize = true;
            this._valueLabelMotorCrcError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueLabelMotorCrcError.Location = new System.Drawing.Point(287, 0);
            this._valueLabelMotorCrcError.Margin = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this._valueLabelMotorCrcError.Name = "_valueLabelMotorCrcError";
            this._valueLabelMotorCrcError.Size = new System.Drawing.Size(176, 22);
            this._valueLabelMotorCrcError.TabIndex = 343;
            this._valueLabelMotorCrcError.Text = "・・・";
            this._valueLabelMotorCrcError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _valueLabelCumulativeErrorInfo
            // 
            this._valueLabelCumulativeErrorInfo.AutoSize = true;
            this._valueLabelCumulativeErrorInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueLabelCumulativeErrorInfo.Location = new System.Drawing.Point(287, 44);
            this._valueLabelCumulativeErrorInfo.Margin = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this._valueLabelCumulativeErrorInfo.Name = "_valueLabelCumulativeErrorInfo";
            this._valueLabelCumulativeErrorInfo.Size = new System.Drawing.Size(176, 22);
            this._valueLabelCumulativeErrorInfo.TabIndex = 345;
            this._valueLabelCumulativeErrorInfo.Text = "・・・";
            this._valueLabelCumulativeErrorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelCumulativeErrorInfo
            // 
            this._labelCumulativeErrorInfo.AutoSize = true;
            this._labelCumulativeErrorInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelCumulativeErrorInfo.Location = new System.Drawing.Point(3, 44);
            this._labelCumulativeErrorInfo.Name = "_labelCumulativeErrorInfo";
            this._labelCumulativeErrorInfo.Size = new System.Drawing.Size(279, 22);
            this._labelCumulativeErrorInfo.TabIndex = 379;
            this._labelCumulativeErrorInfo.Text = "累積エラー情報";
            this._labelCumulativeErrorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelLcdConnectError
            // 
            this._labelLcdConnectError.AutoSize = true;
            this._labelLcdConnectError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelLcdConnectError.Location = new System.Drawing.Point(3, 66);
            this._labelLcdConnectError.Name = "_labelLcdConnectError";
            this._labelLcdConnectError.Size = new System.Drawing.Size(279, 26);
            this._labelLcdConnectError.TabIndex = 377;
            this._labelLcdConnectError.Text = "LCD通信異常回数";
            this._labelLcdConnectError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorTimeOutError
            // 
            this._labelMotorTimeOutError.AutoSize = true;
            this._labelMotorTimeOutError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorTimeOutError.Location = new System.Drawing.Point(3, 22);
            this._labelMotorTimeOutError.Name = "_labelMotorTimeOutError";
            this._labelMotorTimeOutError.Size = new System.Drawing.Size(279, 22);
            this._labelMotorTimeOutError.TabIndex = 375;
            this._labelMotorTimeOutError.Text = "モータ通信エラー（タイムアウト）回数";
            this._labelMotorTimeOutError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorCrcError
            // 
            this._labelMotorCrcError.AutoSize = true;
            this._labelMotorCrcError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorCrcError.Location = new System.Drawing.Point(3, 0);
            this._labelMotorCrcError.Name = "_labelMotorCrcError";
            this._labelMotorCrcError.Size = new System.Drawing.Size(279, 22);
            this._labelMotorCrcError.TabIndex = 368;
            this._labelMotorCrcError.Text = "モータ通信エラー（CRC異常）回数";
            this._labelMotorCrcError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _measureResetRadioButton
            // 
            this._measureResetRadioButton.AutoSize = true;
            this._measureResetRadioButton.Location = new System.Drawing.Point(17, 3);
            this._measureResetRadioButton.Name = "_measureResetRadioButton";
            this._measureResetRadioButton.Size = new System.Drawing.Size(117, 16);
            this._measureResetRadioButton.TabIndex = 17;
            this._measureResetRadioButton.Text = "計測データのリセット";
            this._measureResetRadioButton.UseVisualStyleBackColor = true;
            this._measureResetRadioButton.CheckedChanged += new System.EventHandler(this._measureResetRadioButton_CheckedChanged);
            // 
            // _measureClearRadioButton
            // 
            this._measureClearRadioButton.AutoSize = true;
            this._measureClearRadioButton.Location = new System.Drawing.Point(17, 25);
            this._measureClearRadioButton.Name = "_measureClearRadioButton";
            this._measureClearRadioButton.Size = new System.Drawing.Size(138, 16);
            this._measureClearRadioButton.TabIndex = 18;
            this._measureClearRadioButton.Text = "計測データのオールクリア";
            this._measureClearRadioButton.UseVisualStyleBackColor = true;
            this._measureClearRadioButton.CheckedChanged += new System.EventHandler(this._measureClearRadioButton_CheckedChanged);
            // 
            // _measureInitializeRadioButton
            // 
            this._measureInitializeRadioButton.AutoSize = true;
            this._measureInitializeRadioButton.Location = new System.Drawing.Point(17, 47);
            this._measureInitializeRadioButton.Name = "_measureInitializeRadioButton";
            this._measureInitializeRadioButton.Size = new System.Drawing.Size(121, 16);
            this._measureInitializeRadioButton.TabIndex = 19;
            this._measureInitializeRadioButton.Text = "計測データの初期化";
            this._measureInitializeRadioButton.UseVisualStyleBackColor = true;
            this._measureInitializeRadioButton.CheckedChanged += new System.EventHandler(this._measureInitializeRadioButton_CheckedChanged);
            // 
            // _userWriteRadioButton
            // 
            this._userWriteRadioButton.AutoSize = true;
            this._userWriteRadioButton.Location = new System.Drawing.Point(395, 3);
            this._userWriteRadioButton.Name = "_userWriteRadioButton";
            this._userWriteRadioButton.Size = new System.Drawing.Size(133, 16);
            this._userWriteRadioButton.TabIndex = 20;
            this._userWriteRadioButton.Text = "ユーザデータの書き換え";
            this._userWriteRadioButton.UseVisualStyleBackColor = true;
            this._userWriteRadioButton.CheckedChanged += new System.EventHandler(this._userWriteRadioButton_CheckedChanged);
            // 
            // _createWriteRadioButton
            // 
            this._createWriteRadioButton.AutoSize = true;
            this._createWriteRadioButton.Location = new System.Drawing.Point(395, 25);
            this._createWriteRadioButton.Name = "_createWriteRadioButton";
            this._createWriteRadioButton.Size = new System.Drawing.Size(127, 16);
            this._createWriteRadioButton.TabIndex = 21;
            this._createWriteRadioButton.Text = "製造データの書き換え";
            this._createWriteRadioButton.UseVisualStyleBackColor = true;
            this._createWriteRadioButton.CheckedChanged += new System.EventHandler(this._createWriteRadioButton_CheckedChanged);
            // 
            // _backPanel
            // 
            this._backPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._backPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._backPanel.Controls.Add(this._paramPanel);
            this._backPanel.Location = new System.Drawing.Point(0, 97);
            this._backPanel.Name = "_backPanel";
            this._backPanel.Size = new System.Drawing.Size(942, 294);
            this._backPanel.TabIndex = 22;
            // 
            // _paramPanel
            // 
            this._paramPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._paramPanel.Controls.Add(this.tableLayoutPanel1);
            this._paramPanel.Controls.Add(this._initTableLayoutPanel);
            this._paramPanel.Controls.Add(this._createTableLayoutPanel);
            this._paramPanel.Controls.Add(this._resetTableLayoutPanel);
            this._paramPanel.Controls.Add(this._userTableLayoutPanel);
            this._paramPanel.Location = new System.Drawing.Point(2, 0);
            this._paramPanel.Name = "_paramPanel";
            this._paramPanel.Size = new System.Drawing.Size(937, 291);
            this._paramPanel.TabIndex = 26;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this._labelTirePeripheralLength, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._numericUDTirePeripheralLength, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._unitLabelTirePeripheralLength, 2, 0);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 108);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(466, 24);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // _numericUDTirePeripheralLength
            // 
            this._numericUDTirePeripheralLength.BackColor = System.Drawing.Color.White;
            this._numericUDTirePeripheralLength.CompareSelectColor = System.Drawing.Color.Red;
            this._numericUDTirePeripheralLength.DefaultValue = null;
            this._numericUDTirePeripheralLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numericUDTirePeripheralLength.FocusColor = System.Drawing.SystemColors.Window;
            this._numericUDTirePeripheralLength.Location = new System.Drawing.Point(288, 3);
            this._numericUDTirePeripheralLength.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this._numericUDTirePeripheralLength.Name = "_numericUDTirePeripheralLength";
            this._numericUDTirePeripheralLength.Size = new System.Drawing.Size(127, 19);
            this._numericUDTirePeripheralLength.TabIndex = 334;
            // 
            // _label
            // 
            this._label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._label.AutoSize = true;
            this._label.Location = new System.Drawing.Point(22, 6);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(71, 12);
            this._label.TabIndex = 23;
            this._label.Text = "書き換え選択";
            // 
            // _selectPanel
            // 
            this._selectPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._selectPanel.Controls.Add(this._createWriteRadioButton);
            this._selectPanel.Controls.Add(this._measureInitializeRadioButton);
            this._selectPanel.Controls.Add(this._userWriteRadioButton);
            this._selectPanel.Controls.Add(this._measureClearRadioButton);
            this._selectPanel.Controls.Add(this._measureResetRadioButton);
            this._selectPanel.Location = new System.Drawing.Point(26, 25);
            this._selectPanel.Name = "_selectPanel";
            this._selectPanel.Size = new System.Drawing.Size(689, 66);
            this._selectPanel.TabIndex = 25;
            // 
            // ControlPartsWriteParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._selectPanel);
            this.Controls.Add(this._label);
            this.Controls.Add(this._backPanel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "ControlPartsWriteParameter";
            this.Size = new System.Drawing.Size(942, 397);
            this.Load += new System.EventHandler(this.ControlPartsWriteParameter_Load);
            this._userTableLayoutPanel.ResumeLayout(false);
            this._userTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this._createTableLayoutPanel.ResumeLayout(false);
            this._createTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUDBackLightLightingDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numericUDBackLightLightingTime)).EndInit();
            this._resetTableLayoutPanel.ResumeLayout(false);
            this._resetTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericAdditionDistance)).EndInit();
            this._initTableLayoutPanel.ResumeLayout(false);
            this._initTableLayoutPanel.PerformLayout();
            this._backPanel.ResumeLayout(false);
            this._paramPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericUDTirePeripheralLength)).EndInit();
            this._selectPanel.ResumeLayout(false);
            this._selectPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
