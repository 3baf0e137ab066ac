namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    partial class WritePeripheralLength
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._motorGroupBox = new System.Windows.Forms.GroupBox();
            this._tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this._userMotorBarcode = new Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox();
            this._labelMotorBarcode = new System.Windows.Forms.Label();
            this._motorTorqueSensorGroupBox = new System.Windows.Forms.GroupBox();
            this._tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._userMotorTorqueBarcode = new Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox();
            this._labelMotorTorqueBarcode = new System.Windows.Forms.Label();
            this._userMotorRotateSensorCheckBox = new System.Windows.Forms.CheckBox();
            this._motorControllerGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._userMotorMakerInfo3CheckBox = new System.Windows.Forms.CheckBox();
            this._labelMotorMakerInfo1 = new System.Windows.Forms.Label();
            this._userMotorMakerInfo2CheckBox = new System.Windows.Forms.CheckBox();
            this._labelMotorMakerInfo2 = new System.Windows.Forms.Label();
            this._userMotorMakerInfo3 = new Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox();
            this._labelMotorMakerInfo3 = new System.Windows.Forms.Label();
            this._userMotorMakerInfo1 = new Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox();
            this._userMotorMakerInfo1CheckBox = new System.Windows.Forms.CheckBox();
            this._userMotorMakerInfo2 = new Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox();
            this._tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._userMotorDD = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._labelMotorDD = new System.Windows.Forms.Label();
            this._labelMotorLight = new System.Windows.Forms.Label();
            this._userInnerGearRaitoNumeric = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomNumericUpDown();
            this._userRearGearNumeric = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomNumericUpDown();
            this._userWheelNumeric = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomNumericUpDown();
            this._labelUserInnerGearRatio = new System.Windows.Forms.Label();
            this._labelUserRearGear = new System.Windows.Forms.Label();
            this._labelUserWheelPerimeter = new System.Windows.Forms.Label();
            this._labelUserMotorGear = new System.Windows.Forms.Label();
            this._userMotorGearNumeric = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomNumericUpDown();
            this._labelMotorUnitUserWheelPerimeter = new System.Windows.Forms.Label();
            this._labelUnitUserRearGear = new System.Windows.Forms.Label();
            this._labelUnitUserMotorGear = new System.Windows.Forms.Label();
            this._labelUnitUserInnerGearRatio = new System.Windows.Forms.Label();
            this._userMotorLight = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._labelMotorStartLight = new System.Windows.Forms.Label();
            this._userMotorStartLight = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._controlGroupBox = new System.Windows.Forms.GroupBox();
            this._tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._labelTime = new System.Windows.Forms.Label();
            this._comboDisplayType = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._labelDisplayType = new System.Windows.Forms.Label();
            this._comboUnit = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._comboLanguage = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._comboContrast = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._comboBackLightOff = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._labelUnit = new System.Windows.Forms.Label();
            this._labelLanguage = new System.Windows.Forms.Label();
            this._labelContrast = new System.Windows.Forms.Label();
            this._labelBackLightOff = new System.Windows.Forms.Label();
            this._labelBackLightOn = new System.Windows.Forms.Label();
            this._comboBackLightOn = new Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox();
            this._labelControlTime = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._labelUserControlWheelPerimeter = new System.Windows.Forms.Label();
            this._controlUserWheelNumeric = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomNumericUpDown();
            this._labelUnitUserWheelPerimeter = new System.Windows.Forms.Label();
            this._flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._fileLabel = new System.Windows.Forms.Label();
            this._fileNameLabel = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this._frmFileLabel = new System.Windows.Forms.Label();
            this._frmFileNameLabel = new System.Windows.Forms.Label();
            this._motorGroupBox.SuspendLayout();
            this._tableLayoutPanel4.SuspendLayout();
            this._motorTorqueSensorGroupBox.SuspendLayout();
            this._tableLayoutPanel3.SuspendLayout();
            this._motorControllerGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._userInnerGearRaitoNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._userRearGearNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._userWheelNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._userMotorGearNumeric)).BeginInit();
            this._controlGroupBox.SuspendLayout();
            this._tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._controlUserWheelNumeric)).BeginInit();
            this._flowLayoutPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _motorGroupBox
            // 
            this._motorGroupBox.BackColor = System.Drawing.Color.Honeydew;
            this._motorGroupBox.Controls.Add(this._tableLayoutPanel4);
            this._motorGroupBox.Location = new System.Drawing.Point(0, 334);
            this._motorGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this._motorGroupBox.Name = "_motorGroupBox";
            this._motorGroupBox.Size = new System.Drawing.Size(423, 45);
            this._motorGroupBox.TabIndex = 2;
            this._motorGroupBox.TabStop = false;
            this._motorGroupBox.Text = "★モータ";
            // 
            // _tableLayoutPanel4
            // 
            this._tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel4.ColumnCount = 2;
            this._tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this._tableLayoutPanel4.Controls.Add(this._userMotorBarcode, 1, 0);
            this._tableLayoutPanel4.Controls.Add(this._labelMotorBarcode, 0, 0);
            this._tableLayoutPanel4.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel4.Location = new System.Drawing.Point(5, 15);
            this._tableLayoutPanel4.Name = "_tableLayoutPanel4";
            this._tableLayoutPanel4.RowCount = 2;
            this._tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel4.Size = new System.Drawing.Size(409, 27);
            this._tableLayoutPanel4.TabIndex = 3;
            // 
            // _userMotorBarcode
            // 
            this._userMotorBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorBarcode.FocusColor = System.Drawing.Color.Pink;
            this._userMotorBarcode.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userMotorBarcode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userMotorBarcode.InputLength = 0;
            this._userMotorBarcode.Interval = 300;
            this._userMotorBarcode.IsEnterEvent = false;
            this._userMotorBarcode.Location = new System.Drawing.Point(199, 0);
            this._userMotorBarcode.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorBarcode.MaxLength = 15;
            this._userMotorBarcode.Name = "_userMotorBarcode";
            this._userMotorBarcode.Size = new System.Drawing.Size(205, 22);
            this._userMotorBarcode.TabIndex = 1;
            this._userMotorBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _labelMotorBarcode
            // 
            this._labelMotorBarcode.AutoSize = true;
            this._labelMotorBarcode.BackColor = System.Drawing.Color.Transparent;
            this._labelMotorBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorBarcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorBarcode.Location = new System.Drawing.Point(3, 0);
            this._labelMotorBarcode.Name = "_labelMotorBarcode";
            this._labelMotorBarcode.Size = new System.Drawing.Size(193, 26);
            this._labelMotorBarcode.TabIndex = 0;
            this._labelMotorBarcode.Text = "★バーコード";
            this._labelMotorBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _motorTorqueSensorGroupBox
            // 
            this._motorTorqueSensorGroupBox.BackColor = System.Drawing.Color.Honeydew;
            this._motorTorqueSensorGroupBox.Controls.Add(this._tableLayoutPanel3);
            this._motorTorqueSensorGroupBox.Controls.Add(this._userMotorRotateSensorCheckBox);
            this._motorTorqueSensorGroupBox.Location = new System.Drawing.Point(0, 266);
            this._motorTorqueSensorGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this._motorTorqueSensorGroupBox.Name = "_motorTorqueSensorGroupBox";
            this._motorTorqueSensorGroupBox.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._motorTorqueSensorGroupBox.Size = new System.Drawing.Size(423, 67);
            this._motorTorqueSensorGroupBox.TabIndex = 1;
            this._motorTorqueSensorGroupBox.TabStop = false;
            this._motorTorqueSensorGroupBox.Text = "★トルクセンサ";
            // 
            // _tableLayoutPanel3
            // 
            this._tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel3.ColumnCount = 2;
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this._tableLayoutPanel3.Controls.Add(this._userMotorTorqueBarcode, 1, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorTorqueBarcode, 0, 0);
            this._tableLayoutPanel3.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel3.Location = new System.Drawing.Point(5, 17);
            this._tableLayoutPanel3.Name = "_tableLayoutPanel3";
            this._tableLayoutPanel3.RowCount = 3;
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel3.Size = new System.Drawing.Size(409, 26);
            this._tableLayoutPanel3.TabIndex = 0;
            // 
            // _userMotorTorqueBarcode
            // 
            this._userMotorTorqueBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorTorqueBarcode.FocusColor = System.Drawing.Color.Pink;
            this._userMotorTorqueBarcode.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userMotorTorqueBarcode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userMotorTorqueBarcode.InputLength = 0;
            this._userMotorTorqueBarcode.Interval = 300;
            this._userMotorTorqueBarcode.IsEnterEvent = false;
            this._userMotorTorqueBarcode.Location = new System.Drawing.Point(199, 0);
            this._userMotorTorqueBarcode.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorTorqueBarcode.MaxLength = 22;
            this._userMotorTorqueBarcode.Name = "_userMotorTorqueBarcode";
            this._userMotorTorqueBarcode.Size = new System.Drawing.Size(205, 22);
            this._userMotorTorqueBarcode.TabIndex = 1;
            this._userMotorTorqueBarcode.Text = "0123456789012345678901";
            this._userMotorTorqueBarcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _labelMotorTorqueBarcode
            // 
            this._labelMotorTorqueBarcode.AutoSize = true;
            this._labelMotorTorqueBarcode.BackColor = System.Drawing.Color.Transparent;
            this._labelMotorTorqueBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorTorqueBarcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorTorqueBarcode.Location = new System.Drawing.Point(3, 0);
            this._labelMotorTorqueBarcode.Name = "_labelMotorTorqueBarcode";
            this._labelMotorTorqueBarcode.Size = new System.Drawing.Size(193, 26);
            this._labelMotorTorqueBarcode.TabIndex = 0;
            this._labelMotorTorqueBarcode.Text = "★バーコード";
            this._labelMotorTorqueBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _userMotorRotateSensorCheckBox
            // 
            this._userMotorRotateSensorCheckBox.AutoSize = true;
            this._userMotorRotateSensorCheckBox.BackColor = System.Drawing.Color.Transparent;
            this._userMotorRotateSensorCheckBox.Location = new System.Drawing.Point(207, 45);
            this._userMotorRotateSensorCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorRotateSensorCheckBox.Name = "_userMotorRotateSensorCheckBox";
            this._userMotorRotateSensorCheckBox.Size = new System.Drawing.Size(118, 16);
            this._userMotorRotateSensorCheckBox.TabIndex = 0;
            this._userMotorRotateSensorCheckBox.Text = "★回転センサモデル";
            this._userMotorRotateSensorCheckBox.UseVisualStyleBackColor = false;
            this._userMotorRotateSensorCheckBox.CheckedChanged += new System.EventHandler(this._userMotorRotateSensorCheckBox_CheckedChanged);
            // 
            // _motorControllerGroupBox
            // 
            this._motorControllerGroupBox.BackColor = System.Drawing.Color.Honeydew;
            this._motorControllerGroupBox.Controls.Add(this.tableLayoutPanel1);
            this._motorControllerGroupBox.Controls.Add(this._tableLayoutPanel1);
            this._motorControllerGroupBox.Location = new System.Drawing.Point(0, 2);
            this._motorControllerGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this._motorControllerGroupBox.Name = "_motorControllerGroupBox";
            this._motorControllerGroupBox.Size = new System.Drawing.Size(423, 262);
            this._motorControllerGroupBox.TabIndex = 0;
            this._motorControllerGroupBox.TabStop = false;
            this._motorControllerGroupBox.Text = "★駆動部";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo3CheckBox, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo2CheckBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo1CheckBox, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this._userMotorMakerInfo2, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 187);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(404, 72);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // _userMotorMakerInfo3CheckBox
            // 
            this._userMotorMakerInfo3CheckBox.AutoSize = true;
            this._userMotorMakerInfo3CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userMotorMakerInfo3CheckBox.Location = new System.Drawing.Point(385, 48);
            this._userMotorMakerInfo3CheckBox.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this._userMotorMakerInfo3CheckBox.Name = "_userMotorMakerInfo3CheckBox";
            this._userMotorMakerInfo3CheckBox.Size = new System.Drawing.Size(19, 24);
            this._userMotorMakerInfo3CheckBox.TabIndex = 26;
            this._userMotorMakerInfo3CheckBox.UseVisualStyleBackColor = true;
            this._userMotorMakerInfo3CheckBox.CheckedChanged += new System.EventHandler(this._userMotorMakerInfo3CheckBox_CheckedChanged);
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
            // _userMotorMakerInfo2CheckBox
            // 
            this._userMotorMakerInfo2CheckBox.AutoSize = true;
            this._userMotorMakerInfo2CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userMotorMakerInfo2CheckBox.Location = new System.Drawing.Point(385, 24);
            this._userMotorMakerInfo2CheckBox.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this._userMotorMakerInfo2CheckBox.Name = "_userMotorMakerInfo2CheckBox";
            this._userMotorMakerInfo2CheckBox.Size = new System.Drawing.Size(19, 24);
            this._userMotorMakerInfo2CheckBox.TabIndex = 23;
            this._userMotorMakerInfo2CheckBox.UseVisualStyleBackColor = true;
            this._userMotorMakerInfo2CheckBox.CheckedChanged += new System.EventHandler(this._userMotorMakerInfo2CheckBox_CheckedChanged);
            // 
            // _labelMotorMakerInfo2
            // 
            this._labelMotorMakerInfo2.AutoSize = true;
            this._labelMotorMakerInfo2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorMakerInfo2.Location = new System.Drawing.Point(3, 24);
            this._labelMotorMakerInfo2.Name = "_labelMotorMakerInfo2";
            this._labelMotorMakerInfo2.Size = new System.Drawing.Size(76, 12);
            this._labelMotorMakerInfo2.TabIndex = 21;
            this._labelMotorMakerInfo2.Text = "★メーカ情報２";
            this._labelMotorMakerInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _userMotorMakerInfo3
            // 
            this._userMotorMakerInfo3.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorMakerInfo3.FocusColor = System.Drawing.Color.Pink;
            this._userMotorMakerInfo3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userMotorMakerInfo3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userMotorMakerInfo3.InputLength = 0;
            this._userMotorMakerInfo3.Interval = 300;
            this._userMotorMakerInfo3.IsEnterEvent = false;
            this._userMotorMakerInfo3.Location = new System.Drawing.Point(199, 48);
            this._userMotorMakerInfo3.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorMakerInfo3.MaxLength = 20;
            this._userMotorMakerInfo3.Name = "_userMotorMakerInfo3";
            this._userMotorMakerInfo3.Size = new System.Drawing.Size(180, 22);
            this._userMotorMakerInfo3.TabIndex = 25;
            this._userMotorMakerInfo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _labelMotorMakerInfo3
            // 
            this._labelMotorMakerInfo3.AutoSize = true;
            this._labelMotorMakerInfo3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorMakerInfo3.Location = new System.Drawing.Point(3, 48);
            this._labelMotorMakerInfo3.Name = "_labelMotorMakerInfo3";
            this._labelMotorMakerInfo3.Size = new System.Drawing.Size(76, 12);
            this._labelMotorMakerInfo3.TabIndex = 24;
            this._labelMotorMakerInfo3.Text = "★メーカ情報３";
            this._labelMotorMakerInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _userMotorMakerInfo1
            // 
            this._userMotorMakerInfo1.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorMakerInfo1.FocusColor = System.Drawing.Color.Pink;
            this._userMotorMakerInfo1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userMotorMakerInfo1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userMotorMakerInfo1.InputLength = 0;
            this._userMotorMakerInfo1.Interval = 300;
            this._userMotorMakerInfo1.IsEnterEvent = false;
            this._userMotorMakerInfo1.Location = new System.Drawing.Point(199, 0);
            this._userMotorMakerInfo1.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorMakerInfo1.MaxLength = 20;
            this._userMotorMakerInfo1.Name = "_userMotorMakerInfo1";
            this._userMotorMakerInfo1.Size = new System.Drawing.Size(180, 22);
            this._userMotorMakerInfo1.TabIndex = 19;
            this._userMotorMakerInfo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _userMotorMakerInfo1CheckBox
            // 
            this._userMotorMakerInfo1CheckBox.AutoSize = true;
            this._userMotorMakerInfo1CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._userMotorMakerInfo1CheckBox.Location = new System.Drawing.Point(385, 0);
            this._userMotorMakerInfo1CheckBox.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this._userMotorMakerInfo1CheckBox.Name = "_userMotorMakerInfo1CheckBox";
            this._userMotorMakerInfo1CheckBox.Size = new System.Drawing.Size(19, 24);
            this._userMotorMakerInfo1CheckBox.TabIndex = 20;
            this._userMotorMakerInfo1CheckBox.UseVisualStyleBackColor = true;
            this._userMotorMakerInfo1CheckBox.CheckedChanged += new System.EventHandler(this._userMotorMakerInfo1CheckBox_CheckedChanged);
            // 
            // _userMotorMakerInfo2
            // 
            this._userMotorMakerInfo2.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorMakerInfo2.FocusColor = System.Drawing.Color.Pink;
            this._userMotorMakerInfo2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userMotorMakerInfo2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._userMotorMakerInfo2.InputLength = 0;
            this._userMotorMakerInfo2.Interval = 300;
            this._userMotorMakerInfo2.IsEnterEvent = false;
            this._userMotorMakerInfo2.Location = new System.Drawing.Point(199, 24);
            this._userMotorMakerInfo2.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorMakerInfo2.MaxLength = 20;
            this._userMotorMakerInfo2.Name = "_userMotorMakerInfo2";
            this._userMotorMakerInfo2.Size = new System.Drawing.Size(180, 22);
            this._userMotorMakerInfo2.TabIndex = 22;
            this._userMotorMakerInfo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel1.ColumnCount = 3;
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._tableLayoutPanel1.Controls.Add(this._userMotorDD, 1, 6);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorDD, 0, 6);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorLight, 0, 4);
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
            this._tableLayoutPanel1.Controls.Add(this._userMotorLight, 1, 4);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorStartLight, 0, 5);
            this._tableLayoutPanel1.Controls.Add(this._userMotorStartLight, 1, 5);
            this._tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel1.Location = new System.Drawing.Point(5, 18);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.RowCount = 8;
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._tableLayoutPanel1.Size = new System.Drawing.Size(404, 168);
            this._tableLayoutPanel1.TabIndex = 3;
            // 
            // _userMotorDD
            // 
            this._userMotorDD.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorDD.CompareSelectColor = System.Drawing.Color.Red;
            this._userMotorDD.CompareSelectIndex = -1;
            this._userMotorDD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._userMotorDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._userMotorDD.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userMotorDD.FormattingEnabled = true;
            this._userMotorDD.Location = new System.Drawing.Point(239, 144);
            this._userMotorDD.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorDD.Name = "_userMotorDD";
            this._userMotorDD.Size = new System.Drawing.Size(140, 23);
            this._userMotorDD.TabIndex = 17;
            this._userMotorDD.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _labelMotorDD
            // 
            this._labelMotorDD.AutoSize = true;
            this._labelMotorDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorDD.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorDD.Location = new System.Drawing.Point(3, 144);
            this._labelMotorDD.Name = "_labelMotorDD";
            this._labelMotorDD.Size = new System.Drawing.Size(233, 24);
            this._labelMotorDD.TabIndex = 16;
            this._labelMotorDD.Text = "★DD";
            this._labelMotorDD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorLight
            // 
            this._labelMotorLight.AutoSize = true;
            this._labelMotorLight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorLight.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorLight.Location = new System.Drawing.Point(3, 96);
            this._labelMotorLight.Name = "_labelMotorLight";
            this._labelMotorLight.Size = new System.Drawing.Size(233, 24);
            this._labelMotorLight.TabIndex = 12;
            this._labelMotorLight.Text = "★ライト出力";
            this._labelMotorLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this._userInnerGearRaitoNumeric.Location = new System.Drawing.Point(239, 48);
            this._userInnerGearRaitoNumeric.Margin = new System.Windows.Forms.Padding(0);
            this._userInnerGearRaitoNumeric.Name = "_userInnerGearRaitoNumeric";
            this._userInnerGearRaitoNumeric.Size = new System.Drawing.Size(140, 22);
            this._userInnerGearRaitoNumeric.TabIndex = 7;
            this._userInnerGearRaitoNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this._userRearGearNumeric.Location = new System.Drawing.Point(239, 24);
            this._userRearGearNumeric.Margin = new System.Windows.Forms.Padding(0);
            this._userRearGearNumeric.Name = "_userRearGearNumeric";
            this._userRearGearNumeric.Size = new System.Drawing.Size(140, 22);
            this._userRearGearNumeric.TabIndex = 4;
            this._userRearGearNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this._userWheelNumeric.Location = new System.Drawing.Point(239, 0);
            this._userWheelNumeric.Margin = new System.Windows.Forms.Padding(0);
            this._userWheelNumeric.Name = "_userWheelNumeric";
            this._userWheelNumeric.Size = new System.Drawing.Size(140, 22);
            this._userWheelNumeric.TabIndex = 1;
            this._userWheelNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._userWheelNumeric.Value = new decimal(new int[] {
            218,
            0,
            0,
            131072});
            // 
            // _labelUserInnerGearRatio
            // 
            this._labelUserInnerGearRatio.AutoSize = true;
            this._labelUserInnerGearRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUserInnerGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUserInnerGearRatio.Location = new System.Drawing.Point(3, 48);
            this._labelUserInnerGearRatio.Name = "_labelUserInnerGearRatio";
            this._labelUserInnerGearRatio.Size = new System.Drawing.Size(233, 24);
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
            this._labelUserRearGear.Size = new System.Drawing.Size(233, 24);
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
            this._labelUserWheelPerimeter.Size = new System.Drawing.Size(233, 24);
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
            this._labelUserMotorGear.Size = new System.Drawing.Size(233, 24);
            this._labelUserMotorGear.TabIndex = 9;
            this._labelUserMotorGear.Text = "★フロントギア";
            this._labelUserMotorGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this._userMotorGearNumeric.Location = new System.Drawing.Point(239, 72);
            this._userMotorGearNumeric.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorGearNumeric.Name = "_userMotorGearNumeric";
            this._userMotorGearNumeric.Size = new System.Drawing.Size(140, 22);
            this._userMotorGearNumeric.TabIndex = 10;
            this._userMotorGearNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._userMotorGearNumeric.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // _labelMotorUnitUserWheelPerimeter
            // 
            this._labelMotorUnitUserWheelPerimeter.AutoSize = true;
            this._labelMotorUnitUserWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorUnitUserWheelPerimeter.Location = new System.Drawing.Point(383, 0);
            this._labelMotorUnitUserWheelPerimeter.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this._labelMotorUnitUserWheelPerimeter.Name = "_labelMotorUnitUserWheelPerimeter";
            this._labelMotorUnitUserWheelPerimeter.Size = new System.Drawing.Size(21, 24);
            this._labelMotorUnitUserWheelPerimeter.TabIndex = 2;
            this._labelMotorUnitUserWheelPerimeter.Text = "m";
            this._labelMotorUnitUserWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserRearGear
            // 
            this._labelUnitUserRearGear.AutoSize = true;
            this._labelUnitUserRearGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitUserRearGear.Location = new System.Drawing.Point(383, 24);
            this._labelUnitUserRearGear.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this._labelUnitUserRearGear.Name = "_labelUnitUserRearGear";
            this._labelUnitUserRearGear.Size = new System.Drawing.Size(21, 24);
            this._labelUnitUserRearGear.TabIndex = 5;
            this._labelUnitUserRearGear.Text = "T";
            this._labelUnitUserRearGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserMotorGear
            // 
            this._labelUnitUserMotorGear.AutoSize = true;
            this._labelUnitUserMotorGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitUserMotorGear.Location = new System.Drawing.Point(383, 72);
            this._labelUnitUserMotorGear.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this._labelUnitUserMotorGear.Name = "_labelUnitUserMotorGear";
            this._labelUnitUserMotorGear.Size = new System.Drawing.Size(21, 24);
            this._labelUnitUserMotorGear.TabIndex = 11;
            this._labelUnitUserMotorGear.Text = "T";
            this._labelUnitUserMotorGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserInnerGearRatio
            // 
            this._labelUnitUserInnerGearRatio.AutoSize = true;
            this._labelUnitUserInnerGearRatio.Location = new System.Drawing.Point(382, 48);
            this._labelUnitUserInnerGearRatio.Name = "_labelUnitUserInnerGearRatio";
            this._labelUnitUserInnerGearRatio.Size = new System.Drawing.Size(0, 12);
            this._labelUnitUserInnerGearRatio.TabIndex = 8;
            this._labelUnitUserInnerGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _userMotorLight
            // 
            this._userMotorLight.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorLight.CompareSelectColor = System.Drawing.Color.Red;
            this._userMotorLight.CompareSelectIndex = -1;
            this._userMotorLight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._userMotorLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._userMotorLight.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userMotorLight.FormattingEnabled = true;
            this._userMotorLight.Location = new System.Drawing.Point(239, 96);
            this._userMotorLight.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorLight.Name = "_userMotorLight";
            this._userMotorLight.Size = new System.Drawing.Size(140, 23);
            this._userMotorLight.TabIndex = 13;
            this._userMotorLight.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _labelMotorStartLight
            // 
            this._labelMotorStartLight.AutoSize = true;
            this._labelMotorStartLight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorStartLight.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorStartLight.Location = new System.Drawing.Point(3, 120);
            this._labelMotorStartLight.Name = "_labelMotorStartLight";
            this._labelMotorStartLight.Size = new System.Drawing.Size(233, 24);
            this._labelMotorStartLight.TabIndex = 14;
            this._labelMotorStartLight.Text = "★起動時ライト出力";
            this._labelMotorStartLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _userMotorStartLight
            // 
            this._userMotorStartLight.BackColor = System.Drawing.SystemColors.Window;
            this._userMotorStartLight.CompareSelectColor = System.Drawing.Color.Red;
            this._userMotorStartLight.CompareSelectIndex = -1;
            this._userMotorStartLight.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._userMotorStartLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._userMotorStartLight.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._userMotorStartLight.FormattingEnabled = true;
            this._userMotorStartLight.Location = new System.Drawing.Point(239, 120);
            this._userMotorStartLight.Margin = new System.Windows.Forms.Padding(0);
            this._userMotorStartLight.Name = "_userMotorStartLight";
            this._userMotorStartLight.Size = new System.Drawing.Size(140, 23);
            this._userMotorStartLight.TabIndex = 15;
            this._userMotorStartLight.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // _controlGroupBox
            // 
            this._controlGroupBox.BackColor = System.Drawing.Color.SeaShell;
            this._controlGroupBox.Controls.Add(this._tableLayoutPanel2);
            this._controlGroupBox.Controls.Add(this.tableLayoutPanel3);
            this._controlGroupBox.Location = new System.Drawing.Point(426, 2);
            this._controlGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this._controlGroupBox.Name = "_controlGroupBox";
            this._controlGroupBox.Size = new System.Drawing.Size(455, 380);
            this._controlGroupBox.TabIndex = 3;
            this._controlGroupBox.TabStop = false;
            this._controlGroupBox.Text = "★操作部";
            // 
            // _tableLayoutPanel2
            // 
            this._tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel2.ColumnCount = 2;
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 235F));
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
            this._tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel2.Location = new System.Drawing.Point(5, 42);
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
            this._comboLanguage.ForeColor = System.Drawing.SystemColors.WindowText;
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
            // _labelControlTime
            // 
            this._labelControlTime.AutoSize = true;
            this._labelControlTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelControlTime.Location = new System.Drawing.Point(214, 144);
            this._labelControlTime.Margin = new System.Windows.Forms.Padding(3, 0, 46, 0);
            this._labelControlTime.Name = "_labelControlTime";
            this._labelControlTime.Size = new System.Drawing.Size(186, 25);
            this._labelControlTime.TabIndex = 13;
            this._labelControlTime.Text = "--:--";
            this._labelControlTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.tableLayoutPanel3.Controls.Add(this._labelUnitUserWheelPerimeter, 2, 0);
            this.tableLayoutPanel3.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(5, 18);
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
            this._controlUserWheelNumeric.Location = new System.Drawing.Point(211, 0);
            this._controlUserWheelNumeric.Margin = new System.Windows.Forms.Padding(0);
            this._controlUserWheelNumeric.Name = "_controlUserWheelNumeric";
            this._controlUserWheelNumeric.Size = new System.Drawing.Size(205, 22);
            this._controlUserWheelNumeric.TabIndex = 1;
            this._controlUserWheelNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._controlUserWheelNumeric.Value = new decimal(new int[] {
            218,
            0,
            0,
            131072});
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
            // _flowLayoutPanel
            // 
            this._flowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._flowLayoutPanel.Controls.Add(this._fileLabel);
            this._flowLayoutPanel.Controls.Add(this._fileNameLabel);
            this._flowLayoutPanel.Location = new System.Drawing.Point(5, 383);
            this._flowLayoutPanel.Name = "_flowLayoutPanel";
            this._flowLayoutPanel.Size = new System.Drawing.Size(415, 24);
            this._flowLayoutPanel.TabIndex = 6;
            this._flowLayoutPanel.WrapContents = false;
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
            // _fileNameLabel
            // 
            this._fileNameLabel.AllowDrop = true;
            this._fileNameLabel.Location = new System.Drawing.Point(67, 1);
            this._fileNameLabel.Margin = new System.Windows.Forms.Padding(10, 1, 0, 0);
            this._fileNameLabel.Name = "_fileNameLabel";
            this._fileNameLabel.Size = new System.Drawing.Size(348, 24);
            this._fileNameLabel.TabIndex = 1;
            this._fileNameLabel.Text = "-";
            this._fileNameLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this._fileNameLabel_DragDrop);
            this._fileNameLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this._fileNameLabel_DragEnter);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanel1.Controls.Add(this._frmFileLabel);
            this.flowLayoutPanel1.Controls.Add(this._frmFileNameLabel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(423, 383);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(450, 24);
            this.flowLayoutPanel1.TabIndex = 7;
            this.flowLayoutPanel1.WrapContents = false;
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
            // WritePeripheralLength
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this._flowLayoutPanel);
            this.Controls.Add(this._motorGroupBox);
            this.Controls.Add(this._motorTorqueSensorGroupBox);
            this.Controls.Add(this._motorControllerGroupBox);
            this.Controls.Add(this._controlGroupBox);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "WritePeripheralLength";
            this.Size = new System.Drawing.Size(882, 400);
            this.Load += new System.EventHandler(this.PeripheralLength_Load);
            this._motorGroupBox.ResumeLayout(false);
            this._tableLayoutPanel4.ResumeLayout(false);
            this._tableLayoutPanel4.PerformLayout();
            this._motorTorqueSensorGroupBox.ResumeLayout(false);
            this._motorTorqueSensorGroupBox.PerformLayout();
            this._tableLayoutPanel3.ResumeLayout(false);
            this._tableLayoutPanel3.PerformLayout();
            this._motorControllerGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this._tableLayoutPanel1.ResumeLayout(false);
            this._tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._userInnerGearRaitoNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._userRearGearNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._userWheelNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._userMotorGearNumeric)).EndInit();
            this._controlGroupBox.ResumeLayout(false);
            this._tableLayoutPanel2.ResumeLayout(false);
            this._tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._controlUserWheelNumeric)).EndInit();
            this._flowLayoutPanel.ResumeLayout(false);
            this._flowLayoutPanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomNumericUpDown _userInnerGearRaitoNumeric;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomNumericUpDown _userRearGearNumeric;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomNumericUpDown _userWheelNumeric;
        private System.Windows.Forms.Label _labelUserInnerGearRatio;
        private System.Windows.Forms.Label _labelUserRearGear;
        private System.Windows.Forms.Label _labelUserWheelPerimeter;
        private System.Windows.Forms.Label _labelUserMotorGear;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomNumericUpDown _userMotorGearNumeric;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel2;
        private System.Windows.Forms.GroupBox _controlGroupBox;
        private System.Windows.Forms.GroupBox _motorControllerGroupBox;
        private System.Windows.Forms.Label _labelMotorUnitUserWheelPerimeter;
        private System.Windows.Forms.Label _labelUnitUserRearGear;
        private System.Windows.Forms.Label _labelUnitUserMotorGear;
        private System.Windows.Forms.Label _labelUnitUserInnerGearRatio;
        private System.Windows.Forms.Label _labelUnit;
        private System.Windows.Forms.Label _labelLanguage;
        private System.Windows.Forms.Label _labelContrast;
        private System.Windows.Forms.Label _labelBackLightOff;
        private System.Windows.Forms.Label _labelBackLightOn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label _labelUserControlWheelPerimeter;
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomNumericUpDown _controlUserWheelNumeric;
        private System.Windows.Forms.Label _labelUnitUserWheelPerimeter;
        private System.Windows.Forms.Label _labelDisplayType;
        private System.Windows.Forms.Label _labelTime;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _comboBackLightOn;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _comboLanguage;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _comboContrast;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _comboBackLightOff;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _comboDisplayType;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _comboUnit;
        private System.Windows.Forms.GroupBox _motorTorqueSensorGroupBox;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel3;
        private System.Windows.Forms.Label _labelMotorTorqueBarcode;
        private System.Windows.Forms.GroupBox _motorGroupBox;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel4;
        private System.Windows.Forms.Label _labelMotorBarcode;
        private System.Windows.Forms.Label _labelMotorMakerInfo3;
        private System.Windows.Forms.Label _labelMotorMakerInfo2;
        private System.Windows.Forms.Label _labelMotorMakerInfo1;
        private System.Windows.Forms.Label _labelMotorDD;
        private System.Windows.Forms.Label _labelMotorLight;
        private Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox _userMotorMakerInfo3;
        private Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox _userMotorMakerInfo2;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _userMotorDD;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _userMotorLight;
        private Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox _userMotorMakerInfo1;
        private System.Windows.Forms.CheckBox _userMotorMakerInfo3CheckBox;
        private System.Windows.Forms.CheckBox _userMotorMakerInfo2CheckBox;
        private System.Windows.Forms.CheckBox _userMotorMakerInfo1CheckBox;
        private System.Windows.Forms.CheckBox _userMotorRotateSensorCheckBox;
        private Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox _userMotorBarcode;
        private Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox _userMotorTorqueBarcode;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanel;
        private System.Windows.Forms.Label _fileLabel;
        private System.Windows.Forms.Label _fileNameLabel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label _frmFileLabel;
        private System.Windows.Forms.Label _frmFileNameLabel;
        private System.Windows.Forms.Label _labelControlTime;
        private System.Windows.Forms.Label _labelMotorStartLight;
        private Lorvolin.Framework.View.Implement.Parts.ComboBox.CustomComboBox _userMotorStartLight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
