namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    partial class ReadPeripheralLength
    {
        // Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this._motorControllerGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._motorMakerInfo3 = new System.Windows.Forms.Label();
            this._labelMotorMakerInfo1 = new System.Windows.Forms.Label();
            this._motorMakerInfo2 = new System.Windows.Forms.Label();
            this._labelMotorMakerInfo2 = new System.Windows.Forms.Label();
            this._motorMakerInfo1 = new System.Windows.Forms.Label();
            this._labelMotorMakerInfo3 = new System.Windows.Forms.Label();
            this._tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._motorLightNumeric = new System.Windows.Forms.Label();
            this._motorGearNumeric = new System.Windows.Forms.Label();
            this._innerGearRaitoNumeric = new System.Windows.Forms.Label();
            this._rearGearNumeric = new System.Windows.Forms.Label();
            this._wheelNumeric = new System.Windows.Forms.Label();
            this._labelMotorDD = new System.Windows.Forms.Label();
            this._labelMotorLight = new System.Windows.Forms.Label();
            this._labelUserInnerGearRatio = new System.Windows.Forms.Label();
            this._labelUserRearGear = new System.Windows.Forms.Label();
            this._labelUserWheelPerimeter = new System.Windows.Forms.Label();
            this._labelUserMotorGear = new System.Windows.Forms.Label();
            this._labelMotorUnitUserWheelPerimeter = new System.Windows.Forms.Label();
            this._labelUnitUserRearGear = new System.Windows.Forms.Label();
            this._labelUnitUserMotorGear = new System.Windows.Forms.Label();
            this._labelUnitUserInnerGearRatio = new System.Windows.Forms.Label();
            this._motorDDNumeric = new System.Windows.Forms.Label();
            this._labelMotorStartLight = new System.Windows.Forms.Label();
            this._motorStartLightNumeric = new System.Windows.Forms.Label();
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
            this._motorGroupBox = new System.Windows.Forms.GroupBox();
            this._tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this._motorBarcode = new System.Windows.Forms.Label();
            this._labelMotorBarcode = new System.Windows.Forms.Label();
            this._motorTorqueSensorGroupBox = new System.Windows.Forms.GroupBox();
            this._tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._motorTorqueBarcode = new System.Windows.Forms.Label();
            this._labelMotorTorqueBarcode = new System.Windows.Forms.Label();
            this._motorControllerGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            this._controlGroupBox.SuspendLayout();
            this._tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this._motorGroupBox.SuspendLayout();
            this._tableLayoutPanel4.SuspendLayout();
            this._motorTorqueSensorGroupBox.SuspendLayout();
            this._tableLayoutPanel3.SuspendLayout();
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
            this._motorControllerGroupBox.Size = new System.Drawing.Size(419, 265);
            this._motorControllerGroupBox.TabIndex = 0;
            this._motorControllerGroupBox.TabStop = false;
            this._motorControllerGroupBox.Text = "★駆動部";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Controls.Add(this._motorMakerInfo3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._motorMakerInfo2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._motorMakerInfo1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelMotorMakerInfo3, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 188);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(410, 72);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // _motorMakerInfo3
            // 
            this._motorMakerInfo3.AutoSize = true;
            this._motorMakerInfo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorMakerInfo3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorMakerInfo3.Location = new System.Drawing.Point(200, 48);
            this._motorMakerInfo3.Name = "_motorMakerInfo3";
            this._motorMakerInfo3.Size = new System.Drawing.Size(179, 24);
            this._motorMakerInfo3.TabIndex = 23;
            this._motorMakerInfo3.Text = "////";
            this._motorMakerInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMotorMakerInfo1
            // 
            this._labelMotorMakerInfo1.AutoSize = true;
            this._labelMotorMakerInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorMakerInfo1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorMakerInfo1.Location = new System.Drawing.Point(3, 0);
            this._labelMotorMakerInfo1.Name = "_labelMotorMakerInfo1";
            this._labelMotorMakerInfo1.Size = new System.Drawing.Size(191, 24);
            this._labelMotorMakerInfo1.TabIndex = 18;
            this._labelMotorMakerInfo1.Text = "★メーカ情報１";
            this._labelMotorMakerInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _motorMakerInfo2
            // 
            this._motorMakerInfo2.AutoSize = true;
            this._motorMakerInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorMakerInfo2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorMakerInfo2.Location = new System.Drawing.Point(200, 24);
            this._motorMakerInfo2.Name = "_motorMakerInfo2";
            this._motorMakerInfo2.Size = new System.Drawing.Size(179, 24);
            this._motorMakerInfo2.TabIndex = 21;
            this._motorMakerInfo2.Text = "////";
            this._motorMakerInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMotorMakerInfo2
            // 
            this._labelMotorMakerInfo2.AutoSize = true;
            this._labelMotorMakerInfo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorMakerInfo2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorMakerInfo2.Location = new System.Drawing.Point(3, 24);
            this._labelMotorMakerInfo2.Name = "_labelMotorMakerInfo2";
            this._labelMotorMakerInfo2.Size = new System.Drawing.Size(191, 24);
            this._labelMotorMakerInfo2.TabIndex = 20;
            this._labelMotorMakerInfo2.Text = "★メーカ情報２";
            this._labelMotorMakerInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _motorMakerInfo1
            // 
            this._motorMakerInfo1.AutoSize = true;
            this._motorMakerInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorMakerInfo1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorMakerInfo1.Location = new System.Drawing.Point(200, 0);
            this._motorMakerInfo1.Name = "_motorMakerInfo1";
            this._motorMakerInfo1.Size = new System.Drawing.Size(179, 24);
            this._motorMakerInfo1.TabIndex = 19;
            this._motorMakerInfo1.Text = "0123456789012345678A";
            this._motorMakerInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMotorMakerInfo3
            // 
            this._labelMotorMakerInfo3.AutoSize = true;
            this._labelMotorMakerInfo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorMakerInfo3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorMakerInfo3.Location = new System.Drawing.Point(3, 48);
            this._labelMotorMakerInfo3.Name = "_labelMotorMakerInfo3";
            this._labelMotorMakerInfo3.Size = new System.Drawing.Size(191, 24);
            this._labelMotorMakerInfo3.TabIndex = 22;
            this._labelMotorMakerInfo3.Text = "★メーカ情報３";
            this._labelMotorMakerInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel1.ColumnCount = 3;
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tableLayoutPanel1.Controls.Add(this._motorLightNumeric, 1, 4);
            this._tableLayoutPanel1.Controls.Add(this._motorGearNumeric, 1, 3);
            this._tableLayoutPanel1.Controls.Add(this._innerGearRaitoNumeric, 1, 2);
            this._tableLayoutPanel1.Controls.Add(this._rearGearNumeric, 1, 1);
            this._tableLayoutPanel1.Controls.Add(this._wheelNumeric, 1, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorDD, 0, 6);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorLight, 0, 4);
            this._tableLayoutPanel1.Controls.Add(this._labelUserInnerGearRatio, 0, 2);
            this._tableLayoutPanel1.Controls.Add(this._labelUserRearGear, 0, 1);
            this._tableLayoutPanel1.Controls.Add(this._labelUserWheelPerimeter, 0, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUserMotorGear, 0, 3);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorUnitUserWheelPerimeter, 2, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitUserRearGear, 2, 1);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitUserMotorGear, 2, 3);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitUserInnerGearRatio, 2, 2);
            this._tableLayoutPanel1.Controls.Add(this._motorDDNumeric, 1, 6);
            this._tableLayoutPanel1.Controls.Add(this._labelMotorStartLight, 0, 5);
            this._tableLayoutPanel1.Controls.Add(this._motorStartLightNumeric, 1, 5);
            this._tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel1.Location = new System.Drawing.Point(5, 20);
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
            this._tableLayoutPanel1.Size = new System.Drawing.Size(410, 168);
            this._tableLayoutPanel1.TabIndex = 3;
            // 
            // _motorLightNumeric
            // 
            this._motorLightNumeric.AutoSize = true;
            this._motorLightNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorLightNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorLightNumeric.Location = new System.Drawing.Point(250, 96);
            this._motorLightNumeric.Name = "_motorLightNumeric";
            this._motorLightNumeric.Size = new System.Drawing.Size(129, 24);
            this._motorLightNumeric.TabIndex = 13;
            this._motorLightNumeric.Text = "////";
            this._motorLightNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _motorGearNumeric
            // 
            this._motorGearNumeric.AutoSize = true;
            this._motorGearNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorGearNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorGearNumeric.Location = new System.Drawing.Point(250, 72);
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
            this._innerGearRaitoNumeric.Location = new System.Drawing.Point(250, 48);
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
            this._rearGearNumeric.Location = new System.Drawing.Point(250, 24);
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
            this._wheelNumeric.Location = new System.Drawing.Point(250, 0);
            this._wheelNumeric.Name = "_wheelNumeric";
            this._wheelNumeric.Size = new System.Drawing.Size(129, 24);
            this._wheelNumeric.TabIndex = 1;
            this._wheelNumeric.Text = "////";
            this._wheelNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMotorDD
            // 
            this._labelMotorDD.AutoSize = true;
            this._labelMotorDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorDD.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorDD.Location = new System.Drawing.Point(3, 144);
            this._labelMotorDD.Name = "_labelMotorDD";
            this._labelMotorDD.Size = new System.Drawing.Size(241, 24);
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
            this._labelMotorLight.Size = new System.Drawing.Size(241, 24);
            this._labelMotorLight.TabIndex = 12;
            this._labelMotorLight.Text = "★ライト出力";
            this._labelMotorLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUserInnerGearRatio
            // 
            this._labelUserInnerGearRatio.AutoSize = true;
            this._labelUserInnerGearRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUserInnerGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUserInnerGearRatio.Location = new System.Drawing.Point(3, 48);
            this._labelUserInnerGearRatio.Name = "_labelUserInnerGearRatio";
            this._labelUserInnerGearRatio.Size = new System.Drawing.Size(241, 24);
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
            this._labelUserRearGear.Size = new System.Drawing.Size(241, 24);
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
            this._labelUserWheelPerimeter.Size = new System.Drawing.Size(241, 24);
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
            this._labelUserMotorGear.Size = new System.Drawing.Size(241, 24);
            this._labelUserMotorGear.TabIndex = 9;
            this._labelUserMotorGear.Text = "★フロントギア";
            this._labelUserMotorGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorUnitUserWheelPerimeter
            // 
            this._labelMotorUnitUserWheelPerimeter.AutoSize = true;
            this._labelMotorUnitUserWheelPerimeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorUnitUserWheelPerimeter.Location = new System.Drawing.Point(386, 0);
            this._labelMotorUnitUserWheelPerimeter.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this._labelMotorUnitUserWheelPerimeter.Name = "_labelMotorUnitUserWheelPerimeter";
            this._labelMotorUnitUserWheelPerimeter.Size = new System.Drawing.Size(24, 24);
            this._labelMotorUnitUserWheelPerimeter.TabIndex = 2;
            this._labelMotorUnitUserWheelPerimeter.Text = "m";
            this._labelMotorUnitUserWheelPerimeter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserRearGear
            // 
            this._labelUnitUserRearGear.AutoSize = true;
            this._labelUnitUserRearGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitUserRearGear.Location = new System.Drawing.Point(386, 24);
            this._labelUnitUserRearGear.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this._labelUnitUserRearGear.Name = "_labelUnitUserRearGear";
            this._labelUnitUserRearGear.Size = new System.Drawing.Size(24, 24);
            this._labelUnitUserRearGear.TabIndex = 5;
            this._labelUnitUserRearGear.Text = "T";
            this._labelUnitUserRearGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserMotorGear
            // 
            this._labelUnitUserMotorGear.AutoSize = true;
            this._labelUnitUserMotorGear.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitUserMotorGear.Location = new System.Drawing.Point(386, 72);
            this._labelUnitUserMotorGear.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this._labelUnitUserMotorGear.Name = "_labelUnitUserMotorGear";
            this._labelUnitUserMotorGear.Size = new System.Drawing.Size(24, 24);
            this._labelUnitUserMotorGear.TabIndex = 11;
            this._labelUnitUserMotorGear.Text = "T";
            this._labelUnitUserMotorGear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUserInnerGearRatio
            // 
            this._labelUnitUserInnerGearRatio.AutoSize = true;
            this._labelUnitUserInnerGearRatio.Location = new System.Drawing.Point(385, 48);
            this._labelUnitUserInnerGearRatio.Name = "_labelUnitUserInnerGearRatio";
            this._labelUnitUserInnerGearRatio.Size = new System.Drawing.Size(0, 12);
            this._labelUnitUserInnerGearRatio.TabIndex = 8;
            this._labelUnitUserInnerGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _motorDDNumeric
            // 
            this._motorDDNumeric.AutoSize = true;
            this._motorDDNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorDDNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorDDNumeric.Location = new System.Drawing.Point(250, 144);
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
            this._labelMotorStartLight.Location = new System.Drawing.Point(3, 120);
            this._labelMotorStartLight.Name = "_labelMotorStartLight";
            this._labelMotorStartLight.Size = new System.Drawing.Size(241, 24);
            this._labelMotorStartLight.TabIndex = 14;
            this._labelMotorStartLight.Text = "★起動時ライト出力";
            this._labelMotorStartLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _motorStartLightNumeric
            // 
            this._motorStartLightNumeric.AutoSize = true;
            this._motorStartLightNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorStartLightNumeric.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorStartLightNumeric.Location = new System.Drawing.Point(250, 120);
            this._motorStartLightNumeric.Name = "_motorStartLightNumeric";
            this._motorStartLightNumeric.Size = new System.Drawing.Size(129, 24);
            this._motorStartLightNumeric.TabIndex = 15;
            this._motorStartLightNumeric.Text = "////";
            this._motorStartLightNumeric.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _controlGroupBox
            // 
            this._controlGroupBox.BackColor = System.Drawing.Color.SeaShell;
            this._controlGroupBox.Controls.Add(this._tableLayoutPanel2);
            this._controlGroupBox.Controls.Add(this.tableLayoutPanel3);
            this._controlGroupBox.Location = new System.Drawing.Point(422, 2);
            this._controlGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this._controlGroupBox.Name = "_controlGroupBox";
            this._controlGroupBox.Size = new System.Drawing.Size(455, 380);
            this._controlGroupBox.TabIndex = 2;
            this._controlGroupBox.TabStop = false;
            this._controlGroupBox.Text = "★操作部";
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
            // _motorGroupBox
            // 
            this._motorGroupBox.BackColor = System.Drawing.Color.Honeydew;
            this._motorGroupBox.Controls.Add(this._tableLayoutPanel4);
            this._motorGroupBox.Location = new System.Drawing.Point(0, 334);
            this._motorGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this._motorGroupBox.Name = "_motorGroupBox";
            this._motorGroupBox.Size = new System.Drawing.Size(423, 45);
            this._motorGroupBox.TabIndex = 4;
            this._motorGroupBox.TabStop = false;
            this._motorGroupBox.Text = "★モータ";
            // 
            // _tableLayoutPanel4
            // 
            this._tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel4.ColumnCount = 2;
            this._tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._tableLayoutPanel4.Controls.Add(this._motorBarcode, 1, 0);
            this._tableLayoutPanel4.Controls.Add(this._labelMotorBarcode, 0, 0);
            this._tableLayoutPanel4.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel4.Location = new System.Drawing.Point(5, 15);
            this._tableLayoutPanel4.Name = "_tableLayoutPanel4";
            this._tableLayoutPanel4.RowCount = 2;
            this._tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel4.Size = new System.Drawing.Size(385, 27);
            this._tableLayoutPanel4.TabIndex = 3;
            // 
            // _motorBarcode
            // 
            this._motorBarcode.AutoSize = true;
            this._motorBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorBarcode.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorBarcode.Location = new System.Drawing.Point(188, 0);
            this._motorBarcode.Name = "_motorBarcode";
            this._motorBarcode.Size = new System.Drawing.Size(194, 26);
            this._motorBarcode.TabIndex = 40;
            this._motorBarcode.Text = "////";
            this._motorBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMotorBarcode
            // 
            this._labelMotorBarcode.AutoSize = true;
            this._labelMotorBarcode.BackColor = System.Drawing.Color.Transparent;
            this._labelMotorBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorBarcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorBarcode.Location = new System.Drawing.Point(3, 0);
            this._labelMotorBarcode.Name = "_labelMotorBarcode";
            this._labelMotorBarcode.Size = new System.Drawing.Size(179, 26);
            this._labelMotorBarcode.TabIndex = 0;
            this._labelMotorBarcode.Text = "★バーコード";
            this._labelMotorBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _motorTorqueSensorGroupBox
            // 
            this._motorTorqueSensorGroupBox.BackColor = System.Drawing.Color.Honeydew;
            this._motorTorqueSensorGroupBox.Controls.Add(this._tableLayoutPanel3);
            this._motorTorqueSensorGroupBox.Location = new System.Drawing.Point(0, 269);
            this._motorTorqueSensorGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this._motorTorqueSensorGroupBox.Name = "_motorTorqueSensorGroupBox";
            this._motorTorqueSensorGroupBox.Size = new System.Drawing.Size(423, 64);
            this._motorTorqueSensorGroupBox.TabIndex = 3;
            this._motorTorqueSensorGroupBox.TabStop = false;
            this._motorTorqueSensorGroupBox.Text = "★トルクセンサ";
            // 
            // _tableLayoutPanel3
            // 
            this._tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanel3.ColumnCount = 2;
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._tableLayoutPanel3.Controls.Add(this._motorTorqueBarcode, 1, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorTorqueBarcode, 0, 0);
            this._tableLayoutPanel3.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel3.Location = new System.Drawing.Point(5, 24);
            this._tableLayoutPanel3.Name = "_tableLayoutPanel3";
            this._tableLayoutPanel3.RowCount = 3;
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tableLayoutPanel3.Size = new System.Drawing.Size(385, 26);
            this._tableLayoutPanel3.TabIndex = 0;
            // 
            // _motorTorqueBarcode
            // 
            this._motorTorqueBarcode.AutoSize = true;
            this._motorTorqueBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._motorTorqueBarcode.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._motorTorqueBarcode.Location = new System.Drawing.Point(188, 0);
            this._motorTorqueBarcode.Name = "_motorTorqueBarcode";
            this._motorTorqueBarcode.Size = new System.Drawing.Size(194, 26);
            this._motorTorqueBarcode.TabIndex = 40;
            this._motorTorqueBarcode.Text = "0123456789012345678901";
            this._motorTorqueBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelMotorTorqueBarcode
            // 
            this._labelMotorTorqueBarcode.AutoSize = true;
            this._labelMotorTorqueBarcode.BackColor = System.Drawing.Color.Transparent;
            this._labelMotorTorqueBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelMotorTorqueBarcode.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelMotorTorqueBarcode.Location = new System.Drawing.Point(3, 0);
            this._labelMotorTorqueBarcode.Name = "_labelMotorTorqueBarcode";
            this._labelMotorTorqueBarcode.Size = new System.Drawing.Size(179, 26);
            this._labelMotorTorqueBarcode.TabIndex = 1;
            this._labelMotorTorqueBarcode.Text = "★バーコード";
            this._labelMotorTorqueBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ReadPeripheralLength
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._motorGroupBox);
            this.Controls.Add(this._motorTorqueSensorGroupBox);
            this.Controls.Add(this._motorControllerGroupBox);
            this.Controls.Add(this._controlGroupBox);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ReadPeripheralLength";
            this.Size = new System.Drawing.Size(882, 388);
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
            this._motorGroupBox.ResumeLayout(false);
            this._tableLayoutPanel4.ResumeLayout(false);
            this._tableLayoutPanel4.PerformLayout();
            this._motorTorqueSensorGroupBox.ResumeLayout(false);
            this._tableLayoutPanel3.ResumeLayout(false);
            this._tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
        private System.Windows.Forms.Label _labelUserInnerGearRatio;
        private System.Windows.Forms.Label _labelUserRearGear;
        private System.Windows.Forms.Label _labelUserWheelPerimeter;
        private System.Windows.Forms.Label _labelUserMotorGear;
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
        private System.Windows.Forms.Label _labelUnitUserWheelPerimeter;
        private System.Windows.Forms.Label _labelDisplayType;
        private System.Windows.Forms.Label _labelTime;
        private System.Windows.Forms.Label _labelMotorDD;
        private System.Windows.Forms.Label _labelMotorLight;
        private System.Windows.Forms.Label _wheelNumeric;
        private System.Windows.Forms.Label _rearGearNumeric;
        private System.Windows.Forms.Label _innerGearRaitoNumeric;
        private System.Windows.Forms.Label _motorGearNumeric;
        private System.Windows.Forms.Label _controlWheelNumeric;
        private System.Windows.Forms.Label _labelBackLightOnNumeric;
        private System.Windows.Forms.Label _labelBackLightOffNumeric;
        private System.Windows.Forms.Label _labelContrastNumeric;
        private System.Windows.Forms.Label _labelLanguageNumeric;
        private System.Windows.Forms.Label _labelUnitNumeric;
        private System.Windows.Forms.Label _labelDisplayTypeNumeric;
        private System.Windows.Forms.Label _labelTimeNumeric;
        private System.Windows.Forms.Label _motorLightNumeric;
        private System.Windows.Forms.Label _motorDDNumeric;
        private System.Windows.Forms.Label _labelMotorMakerInfo1;
        private System.Windows.Forms.Label _labelMotorMakerInfo2;
        private System.Windows.Forms.Label _labelMotorMakerInfo3;
        private System.Windows.Forms.Label _motorMakerInfo3;
        private System.Windows.Forms.Label _motorMakerInfo2;
        private System.Windows.Forms.Label _motorMakerInfo1;
        private System.Windows.Forms.GroupBox _motorGroupBox;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel4;
        private System.Windows.Forms.Label _motorBarcode;
        private System.Windows.Forms.Label _labelMotorBarcode;
        private System.Windows.Forms.GroupBox _motorTorqueSensorGroupBox;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel3;
        private System.Windows.Forms.Label _motorTorqueBarcode;
        private System.Windows.Forms.Label _labelMotorTorqueBarcode;
        private System.Windows.Forms.Label _labelMotorStartLight;
        private System.Windows.Forms.Label _motorStartLightNumeric;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
