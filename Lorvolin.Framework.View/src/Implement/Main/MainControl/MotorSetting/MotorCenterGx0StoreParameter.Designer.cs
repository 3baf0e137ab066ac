namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    partial class MotorCenterGx0StoreParameter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this._tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._labelValueSoftVersion = new System.Windows.Forms.Label();
            this._labelSoftVersion = new System.Windows.Forms.Label();
            this._labelUnitProductionDate = new System.Windows.Forms.Label();
            this._labelProductionDate = new System.Windows.Forms.Label();
            this._labelValueProductionDate = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._labelWheelSize = new System.Windows.Forms.Label();
            this._labelValueWheelSize = new System.Windows.Forms.Label();
            this._labelUnitWheelSize = new System.Windows.Forms.Label();
            this._labelGearRatio = new System.Windows.Forms.Label();
            this._labelUnitDi2 = new System.Windows.Forms.Label();
            this._labelValueDi2 = new System.Windows.Forms.Label();
            this._labelDi2 = new System.Windows.Forms.Label();
            this._labelValueGearRatio = new System.Windows.Forms.Label();
            this._labelUnitSerialNo = new System.Windows.Forms.Label();
            this._labelValueSerialNo = new System.Windows.Forms.Label();
            this._labelSerialNo = new System.Windows.Forms.Label();
            this._labelUnitUnitNo = new System.Windows.Forms.Label();
            this._labelUnitNo = new System.Windows.Forms.Label();
            this._labelValueUnitNo = new System.Windows.Forms.Label();
            this._labelMotorOnTime = new System.Windows.Forms.Label();
            this._labelValueMotorOnTime = new System.Windows.Forms.Label();
            this._labelUnitMotorOnTime = new System.Windows.Forms.Label();
            this._labelUnitGearRatio = new System.Windows.Forms.Label();
            this._labelUnitPowerOnTimes = new System.Windows.Forms.Label();
            this._labelValuePowerOnTimes = new System.Windows.Forms.Label();
            this._labelPowerOnTimes = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this._labelUnitTotalDistance = new System.Windows.Forms.Label();
            this._labelTotalDistance = new System.Windows.Forms.Label();
            this._labelValueTotalDistance = new System.Windows.Forms.Label();
            this.flowLayoutPanel6.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanel6.Controls.Add(this._tableLayoutPanel1);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel3);
            this.flowLayoutPanel6.Controls.Add(this.label2);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel4);
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(4, 10);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(932, 259);
            this.flowLayoutPanel6.TabIndex = 6;
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._tableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._tableLayoutPanel1.ColumnCount = 6;
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.5F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.5F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel1.Controls.Add(this._labelValueSoftVersion, 4, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelSoftVersion, 3, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitProductionDate, 2, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelProductionDate, 0, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelValueProductionDate, 1, 0);
            this._tableLayoutPanel1.Location = new System.Drawing.Point(3, 10);
            this._tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this._tableLayoutPanel1.RowCount = 1;
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tableLayoutPanel1.Size = new System.Drawing.Size(925, 28);
            this._tableLayoutPanel1.TabIndex = 13;
            // 
            // _labelValueSoftVersion
            // 
            this._labelValueSoftVersion.AutoSize = true;
            this._labelValueSoftVersion.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSoftVersion.Location = new System.Drawing.Point(832, 2);
            this._labelValueSoftVersion.Name = "_labelValueSoftVersion";
            this._labelValueSoftVersion.Size = new System.Drawing.Size(23, 28);
            this._labelValueSoftVersion.TabIndex = 3;
            this._labelValueSoftVersion.Text = "・・・";
            this._labelValueSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSoftVersion
            // 
            this._labelSoftVersion.AutoSize = true;
            this._labelSoftVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelSoftVersion.Location = new System.Drawing.Point(464, 2);
            this._labelSoftVersion.Name = "_labelSoftVersion";
            this._labelSoftVersion.Size = new System.Drawing.Size(100, 28);
            this._labelSoftVersion.TabIndex = 219;
            this._labelSoftVersion.Text = "ソフトウェアバージョン";
            this._labelSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitProductionDate
            // 
            this._labelUnitProductionDate.AutoSize = true;
            this._labelUnitProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitProductionDate.Location = new System.Drawing.Point(407, 2);
            this._labelUnitProductionDate.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitProductionDate.Name = "_labelUnitProductionDate";
            this._labelUnitProductionDate.Size = new System.Drawing.Size(11, 28);
            this._labelUnitProductionDate.TabIndex = 261;
            this._labelUnitProductionDate.Text = "-";
            this._labelUnitProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProductionDate
            // 
            this._labelProductionDate.AutoSize = true;
            this._labelProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelProductionDate.Location = new System.Drawing.Point(13, 2);
            this._labelProductionDate.Name = "_labelProductionDate";
            this._labelProductionDate.Size = new System.Drawing.Size(65, 28);
            this._labelProductionDate.TabIndex = 0;
            this._labelProductionDate.Text = "生産年月日";
            this._labelProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueProductionDate
            // 
            this._labelValueProductionDate.AutoSize = true;
            this._labelValueProductionDate.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueProductionDate.Location = new System.Drawing.Point(381, 2);
            this._labelValueProductionDate.Name = "_labelValueProductionDate";
            this._labelValueProductionDate.Size = new System.Drawing.Size(23, 28);
            this._labelValueProductionDate.TabIndex = 1;
            this._labelValueProductionDate.Text = "・・・";
            this._labelValueProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel3.Controls.Add(this._labelWheelSize, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelValueWheelSize, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitWheelSize, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelGearRatio, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitDi2, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this._labelValueDi2, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this._labelDi2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this._labelValueGearRatio, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitSerialNo, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelValueSerialNo, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelSerialNo, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitUnitNo, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitNo, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelValueUnitNo, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelMotorOnTime, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this._labelValueMotorOnTime, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitMotorOnTime, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitGearRatio, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitPowerOnTimes, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this._labelValuePowerOnTimes, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this._labelPowerOnTimes, 3, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 38);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(925, 112);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // _labelWheelSize
            // 
            this._labelWheelSize.AutoSize = true;
            this._labelWheelSize.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelWheelSize.Location = new System.Drawing.Point(13, 30);
            this._labelWheelSize.Name = "_labelWheelSize";
            this._labelWheelSize.Size = new System.Drawing.Size(29, 28);
            this._labelWheelSize.TabIndex = 223;
            this._labelWheelSize.Text = "周長";
            this._labelWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueWheelSize
            // 
            this._labelValueWheelSize.AutoSize = true;
            this._labelValueWheelSize.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueWheelSize.Location = new System.Drawing.Point(381, 30);
            this._labelValueWheelSize.Name = "_labelValueWheelSize";
            this._labelValueWheelSize.Size = new System.Drawing.Size(23, 28);
            this._labelValueWheelSize.TabIndex = 72;
            this._labelValueWheelSize.Text = "・・・";
            this._labelValueWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitWheelSize
            // 
            this._labelUnitWheelSize.AutoSize = true;
            this._labelUnitWheelSize.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitWheelSize.Location = new System.Drawing.Point(407, 30);
            this._labelUnitWheelSize.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitWheelSize.Name = "_labelUnitWheelSize";
            this._labelUnitWheelSize.Size = new System.Drawing.Size(11, 28);
            this._labelUnitWheelSize.TabIndex = 266;
            this._labelUnitWheelSize.Text = "-";
            this._labelUnitWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelGearRatio
            // 
            this._labelGearRatio.AutoSize = true;
            this._labelGearRatio.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelGearRatio.Location = new System.Drawing.Point(464, 30);
            this._labelGearRatio.Name = "_labelGearRatio";
            this._labelGearRatio.Size = new System.Drawing.Size(78, 28);
            this._labelGearRatio.TabIndex = 224;
            this._labelGearRatio.Text = "ギア比（前・後）";
            this._labelGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDi2
            // 
            this._labelUnitDi2.AutoSize = true;
            this._labelUnitDi2.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDi2.Location = new System.Drawing.Point(407, 58);
            this._labelUnitDi2.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDi2.Name = "_labelUnitDi2";
            this._labelUnitDi2.Size = new System.Drawing.Size(11, 28);
            this._labelUnitDi2.TabIndex = 280;
            this._labelUnitDi2.Text = "-";
            this._labelUnitDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDi2
            // 
            this._labelValueDi2.AutoSize = true;
            this._labelValueDi2.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDi2.Location = new System.Drawing.Point(381, 58);
            this._labelValueDi2.Name = "_labelValueDi2";
            this._labelValueDi2.Size = new System.Drawing.Size(23, 28);
            this._labelValueDi2.TabIndex = 279;
            this._labelValueDi2.Text = "・・・";
            this._labelValueDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDi2
            // 
            this._labelDi2.AutoSize = true;
            this._labelDi2.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDi2.Location = new System.Drawing.Point(13, 58);
            this._labelDi2.Name = "_labelDi2";
            this._labelDi2.Size = new System.Drawing.Size(22, 28);
            this._labelDi2.TabIndex = 278;
            this._labelDi2.Text = "Di2";
            this._labelDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueGearRatio
            // 
            this._labelValueGearRatio.AutoSize = true;
            this._labelValueGearRatio.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueGearRatio.Location = new System.Drawing.Point(832, 30);
            this._labelValueGearRatio.Name = "_labelValueGearRatio";
            this._labelValueGearRatio.Size = new System.Drawing.Size(23, 28);
            this._labelValueGearRatio.TabIndex = 5;
            this._labelValueGearRatio.Text = "・・・";
            this._labelValueGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitSerialNo
            // 
            this._labelUnitSerialNo.AutoSize = true;
            this._labelUnitSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitSerialNo.Location = new System.Drawing.Point(858, 2);
            this._labelUnitSerialNo.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitSerialNo.Name = "_labelUnitSerialNo";
            this._labelUnitSerialNo.Size = new System.Drawing.Size(11, 28);
            this._labelUnitSerialNo.TabIndex = 262;
            this._labelUnitSerialNo.Text = "-";
            this._labelUnitSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueSerialNo
            // 
            this._labelValueSerialNo.AutoSize = true;
            this._labelValueSerialNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSerialNo.Location = new System.Drawing.Point(832, 2);
            this._labelValueSerialNo.Name = "_labelValueSerialNo";
            this._labelValueSerialNo.Size = new System.Drawing.Size(23, 28);
            this._labelValueSerialNo.TabIndex = 44;
            this._labelValueSerialNo.Text = "・・・";
            this._labelValueSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSerialNo
            // 
            this._labelSerialNo.AutoSize = true;
            this._labelSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelSerialNo.Location = new System.Drawing.Point(464, 2);
            this._labelSerialNo.Name = "_labelSerialNo";
            this._labelSerialNo.Size = new System.Drawing.Size(57, 28);
            this._labelSerialNo.TabIndex = 216;
            this._labelSerialNo.Text = "シリアルNO";
            this._labelSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUnitNo
            // 
            this._labelUnitUnitNo.AutoSize = true;
            this._labelUnitUnitNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitUnitNo.Location = new System.Drawing.Point(407, 2);
            this._labelUnitUnitNo.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitUnitNo.Name = "_labelUnitUnitNo";
            this._labelUnitUnitNo.Size = new System.Drawing.Size(11, 28);
            this._labelUnitUnitNo.TabIndex = 273;
            this._labelUnitUnitNo.Text = "-";
            this._labelUnitUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitNo
            // 
            this._labelUnitNo.AutoSize = true;
            this._labelUnitNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitNo.Location = new System.Drawing.Point(13, 2);
            this._labelUnitNo.Name = "_labelUnitNo";
            this._labelUnitNo.Size = new System.Drawing.Size(42, 28);
            this._labelUnitNo.TabIndex = 272;
            this._labelUnitNo.Text = "UnitNO";
            this._labelUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueUnitNo
            // 
            this._labelValueUnitNo.AutoSize = true;
            this._labelValueUnitNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueUnitNo.Location = new System.Drawing.Point(381, 2);
            this._labelValueUnitNo.Name = "_labelValueUnitNo";
            this._labelValueUnitNo.Size = new System.Drawing.Size(23, 28);
            this._labelValueUnitNo.TabIndex = 271;
            this._labelValueUnitNo.Text = "・・・";
            this._labelValueUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorOnTime
            // 
            this._labelMotorOnTime.AutoSize = true;
            this._labelMotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorOnTime.Location = new System.Drawing.Point(13, 86);
            this._labelMotorOnTime.Name = "_labelMotorOnTime";
            this._labelMotorOnTime.Size = new System.Drawing.Size(53, 28);
            this._labelMotorOnTime.TabIndex = 251;
            this._labelMotorOnTime.Text = "稼働時間";
            this._labelMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorOnTime
            // 
            this._labelValueMotorOnTime.AutoSize = true;
            this._labelValueMotorOnTime.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorOnTime.Location = new System.Drawing.Point(381, 86);
            this._labelValueMotorOnTime.Name = "_labelValueMotorOnTime";
            this._labelValueMotorOnTime.Size = new System.Drawing.Size(23, 28);
            this._labelValueMotorOnTime.TabIndex = 252;
            this._labelValueMotorOnTime.Text = "・・・";
            this._labelValueMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorOnTime
            // 
            this._labelUnitMotorOnTime.AutoSize = true;
            this._labelUnitMotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorOnTime.Location = new System.Drawing.Point(407, 86);
            this._labelUnitMotorOnTime.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorOnTime.Name = "_labelUnitMotorOnTime";
            this._labelUnitMotorOnTime.Size = new System.Drawing.Size(11, 28);
            this._labelUnitMotorOnTime.TabIndex = 270;
            this._labelUnitMotorOnTime.Text = "-";
            this._labelUnitMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitGearRatio
            // 
            this._labelUnitGearRatio.AutoSize = true;
            this._labelUnitGearRatio.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitGearRatio.Location = new System.Drawing.Point(858, 30);
            this._labelUnitGearRatio.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitGearRatio.Name = "_labelUnitGearRatio";
            this._labelUnitGearRatio.Size = new System.Drawing.Size(11, 28);
            this._labelUnitGearRatio.TabIndex = 274;
            this._labelUnitGearRatio.Text = "-";
            this._labelUnitGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitPowerOnTimes
            // 
            this._labelUnitPowerOnTimes.AutoSize = true;
            this._labelUnitPowerOnTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitPowerOnTimes.Location = new System.Drawing.Point(858, 58);
            this._labelUnitPowerOnTimes.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitPowerOnTimes.Name = "_labelUnitPowerOnTimes";
            this._labelUnitPowerOnTimes.Size = new System.Drawing.Size(11, 28);
            this._labelUnitPowerOnTimes.TabIndex = 268;
            this._labelUnitPowerOnTimes.Text = "-";
            this._labelUnitPowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValuePowerOnTimes
            // 
            this._labelValuePowerOnTimes.AutoSize = true;
            this._labelValuePowerOnTimes.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValuePowerOnTimes.Location = new System.Drawing.Point(832, 58);
            this._labelValuePowerOnTimes.Name = "_labelValuePowerOnTimes";
            this._labelValuePowerOnTimes.Size = new System.Drawing.Size(23, 28);
            this._labelValuePowerOnTimes.TabIndex = 46;
            this._labelValuePowerOnTimes.Text = "・・・";
            this._labelValuePowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPowerOnTimes
            // 
            this._labelPowerOnTimes.AutoSize = true;
            this._labelPowerOnTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelPowerOnTimes.Location = new System.Drawing.Point(464, 58);
            this._labelPowerOnTimes.Name = "_labelPowerOnTimes";
            this._labelPowerOnTimes.Size = new System.Drawing.Size(69, 28);
            this._labelPowerOnTimes.TabIndex = 226;
            this._labelPowerOnTimes.Text = "電源ON回数";
            this._labelPowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.BackColor = System.Drawing.Color.LightGray;
            this.label2.Location = new System.Drawing.Point(3, 155);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(925, 1);
            this.label2.TabIndex = 12;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.GhostWhite;
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel4.Controls.Add(this._labelUnitTotalDistance, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this._labelTotalDistance, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this._labelValueTotalDistance, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 163);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(925, 28);
            this.tableLayoutPanel4.TabIndex = 8;
            // 
            // _labelUnitTotalDistance
            // 
            this._labelUnitTotalDistance.AutoSize = true;
            this._labelUnitTotalDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitTotalDistance.Location = new System.Drawing.Point(407, 2);
            this._labelUnitTotalDistance.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitTotalDistance.Name = "_labelUnitTotalDistance";
            this._labelUnitTotalDistance.Size = new System.Drawing.Size(11, 28);
            this._labelUnitTotalDistance.TabIndex = 269;
            this._labelUnitTotalDistance.Text = "-";
            this._labelUnitTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelTotalDistance
            // 
            this._labelTotalDistance.AutoSize = true;
            this._labelTotalDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelTotalDistance.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelTotalDistance.Location = new System.Drawing.Point(13, 2);
            this._labelTotalDistance.Name = "_labelTotalDistance";
            this._labelTotalDistance.Size = new System.Drawing.Size(65, 28);
            this._labelTotalDistance.TabIndex = 228;
            this._labelTotalDistance.Text = "総走行距離";
            this._labelTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueTotalDistance
            // 
            this._labelValueTotalDistance.AutoSize = true;
            this._labelValueTotalDistance.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueTotalDistance.Location = new System.Drawing.Point(381, 2);
            this._labelValueTotalDistance.Name = "_labelValueTotalDistance";
            this._labelValueTotalDistance.Size = new System.Drawing.Size(23, 28);
            this._labelValueTotalDistance.TabIndex = 73;
            this._labelValueTotalDistance.Text = "・・・";
            this._labelValueTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MotorCenterGx0StoreParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel6);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorCenterGx0StoreParameter";
            this.Size = new System.Drawing.Size(940, 283);
            this.Load += new System.EventHandler(this.MotorParameter_Load);
            this.flowLayoutPanel6.ResumeLayout(false);
            this._tableLayoutPanel1.ResumeLayout(false);
            this._tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
        private System.Windows.Forms.Label _labelValueSoftVersion;
        private System.Windows.Forms.Label _labelSoftVersion;
        private System.Windows.Forms.Label _labelUnitProductionDate;
        private System.Windows.Forms.Label _labelProductionDate;
        private System.Windows.Forms.Label _labelValueProductionDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label _labelWheelSize;
        private System.Windows.Forms.Label _labelValueWheelSize;
        private System.Windows.Forms.Label _labelUnitWheelSize;
        private System.Windows.Forms.Label _labelGearRatio;
        private System.Windows.Forms.Label _labelUnitDi2;
        private System.Windows.Forms.Label _labelValueDi2;
        private System.Windows.Forms.Label _labelDi2;
        private System.Windows.Forms.Label _labelValueGearRatio;
        private System.Windows.Forms.Label _labelUnitSerialNo;
        private System.Windows.Forms.Label _labelValueSerialNo;
        private System.Windows.Forms.Label _labelSerialNo;
        private System.Windows.Forms.Label _labelUnitUnitNo;
        private System.Windows.Forms.Label _labelUnitNo;
        private System.Windows.Forms.Label _labelValueUnitNo;
        private System.Windows.Forms.Label _labelMotorOnTime;
        private System.Windows.Forms.Label _labelValueMotorOnTime;
        private System.Windows.Forms.Label _labelUnitMotorOnTime;
        private System.Windows.Forms.Label _labelUnitGearRatio;
        private System.Windows.Forms.Label _labelUnitPowerOnTimes;
        private System.Windows.Forms.Label _labelValuePowerOnTimes;
        private System.Windows.Forms.Label _labelPowerOnTimes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label _labelUnitTotalDistance;
        private System.Windows.Forms.Label _labelTotalDistance;
        private System.Windows.Forms.Label _labelValueTotalDistance;
    }
}
