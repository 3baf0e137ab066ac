namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    partial class MotorCenterGx0ParameterReal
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
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this._labelMotorOnTime = new System.Windows.Forms.Label();
            this._labelUnitWheelSize = new System.Windows.Forms.Label();
            this._labelValueWheelSize = new System.Windows.Forms.Label();
            this._labelUnitMotorOnTime = new System.Windows.Forms.Label();
            this._labelValueMotorOnTime = new System.Windows.Forms.Label();
            this._labelUnitPowerOnTimes = new System.Windows.Forms.Label();
            this._labelValuePowerOnTimes = new System.Windows.Forms.Label();
            this._labelPowerOnTimes = new System.Windows.Forms.Label();
            this._labelGearRatio = new System.Windows.Forms.Label();
            this._labelUnitSerialNo = new System.Windows.Forms.Label();
            this._labelValueSerialNo = new System.Windows.Forms.Label();
            this._labelWheelSize = new System.Windows.Forms.Label();
            this._labelSoftVersion = new System.Windows.Forms.Label();
            this._labelSerialNo = new System.Windows.Forms.Label();
            this._labelUnitGearRatio = new System.Windows.Forms.Label();
            this._labelValueGearRatio = new System.Windows.Forms.Label();
            this._labelValueSoftVersion = new System.Windows.Forms.Label();
            this._labelProductionDate = new System.Windows.Forms.Label();
            this._labelUnitProductionDate = new System.Windows.Forms.Label();
            this._labelValueProductionDate = new System.Windows.Forms.Label();
            this._tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._labelUnitRunTime = new System.Windows.Forms.Label();
            this._labelValueRunTime = new System.Windows.Forms.Label();
            this._labelRunTime = new System.Windows.Forms.Label();
            this._labelUnitFlashWriteCycle = new System.Windows.Forms.Label();
            this._labelValueFlashWriteCycle = new System.Windows.Forms.Label();
            this._labelFlashWriteCycle = new System.Windows.Forms.Label();
            this._labelValueDi2 = new System.Windows.Forms.Label();
            this._labelUnitDi2 = new System.Windows.Forms.Label();
            this._labelDi2 = new System.Windows.Forms.Label();
            this._labelUnitNo = new System.Windows.Forms.Label();
            this._labelValueUnitNo = new System.Windows.Forms.Label();
            this._labelUnitUnitNo = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this._tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this._tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._labelUnitX1Shift2ErrCount = new System.Windows.Forms.Label();
            this._labelValueX1Shift2ErrCount = new System.Windows.Forms.Label();
            this._labelX1Shift2ErrCount = new System.Windows.Forms.Label();
            this._labelUnitX1Shift1ErrCount = new System.Windows.Forms.Label();
            this._labelValueX1Shift1ErrCount = new System.Windows.Forms.Label();
            this._labelX1Shift1ErrCount = new System.Windows.Forms.Label();
            this._labelUnitX1ShiftCount = new System.Windows.Forms.Label();
            this._labelValueX1ShiftCount = new System.Windows.Forms.Label();
            this._labelX1ShiftCount = new System.Windows.Forms.Label();
            this._labelUnitX1Shift2MotorOnTime = new System.Windows.Forms.Label();
            this._labelValueX1Shift2MotorOnTime = new System.Windows.Forms.Label();
            this._labelX1Shift2MotorOnTime = new System.Windows.Forms.Label();
            this._labelUnitDistanceModeAuto = new System.Windows.Forms.Label();
            this._labelValueDistanceModeAuto = new System.Windows.Forms.Label();
            this._labelDistanceModeAuto = new System.Windows.Forms.Label();
            this._labelUnitMotorWLimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueMotorWLimitStartTmp = new System.Windows.Forms.Label();
            this._labelMotorWLimitStartTmp = new System.Windows.Forms.Label();
            this._labelUnitMotorULimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueMotorULimitStartTmp = new System.Windows.Forms.Label();
            this._labelMotorULimitStartTmp = new System.Windows.Forms.Label();
            this._labelUnitMotorWMaxTmp = new System.Windows.Forms.Label();
            this._labelValueMotorWMaxTmp = new System.Windows.Forms.Label();
            this._labelMotorWMaxTmp = new System.Windows.Forms.Label();
            this._labelUnitMotorUMaxTmp = new System.Windows.Forms.Label();
            this._labelValueMotorUMaxTmp = new System.Windows.Forms.Label();
            this._labelMotorUMaxTmp = new System.Windows.Forms.Label();
            this._labelTotalDistance = new System.Windows.Forms.Label();
            this._labelUnitFet6LimitStartTmp = new System.Windows.Forms.Label();
            this._labelUnitFet3LimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueTotalDistance = new System.Windows.Forms.Label();
            this._labelUnitFet3MaxTmp = new System.Windows.Forms.Label();
            this._labelValueFet6LimitStartTmp = new System.Windows.Forms.Label();
            this._labelUnitTotalDistance = new System.Windows.Forms.Label();
            this._labelValueFet3LimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueFet3MaxTmp = new System.Windows.Forms.Label();
            this._labelFet6LimitStartTmp = new System.Windows.Forms.Label();
            this._labelDistanceModeHigh = new System.Windows.Forms.Label();
            this._labelFet3MaxTmp = new System.Windows.Forms.Label();
            this._labelFet3LimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueDistanceModeHigh = new System.Windows.Forms.Label();
            this._labelUnitDistanceModeHigh = new System.Windows.Forms.Label();
            this._labelDistanceModeStandard = new System.Windows.Forms.Label();
            this._labelValueDistanceModeStandard = new System.Windows.Forms.Label();
            this._labelUnitDistanceModeStandard = new System.Windows.Forms.Label();
            this._labelDistanceModeEco = new System.Windows.Forms.Label();
            this._labelValueDistanceModeEco = new System.Windows.Forms.Label();
            this._labelUnitDistanceModeEco = new System.Windows.Forms.Label();
            this._labelDistanceModeNoAssist = new System.Windows.Forms.Label();
            this._labelValueDistanceModeNoAssist = new System.Windows.Forms.Label();
            this._labelUnitDistanceModeNoAssist = new System.Windows.Forms.Label();
            this._labelFet6MaxTmp = new System.Windows.Forms.Label();
            this._labelMotorCellMaxTmp = new System.Windows.Forms.Label();
            this._labelValueMotorCellMaxTmp = new System.Windows.Forms.Label();
            this._labelUnitMotorCellMaxTmp = new System.Windows.Forms.Label();
            this._labelMotorFetMaxTmp = new System.Windows.Forms.Label();
            this._labelValueMotorFetMaxTmp = new System.Windows.Forms.Label();
            this._labelUnitMotorFetMaxTmp = new System.Windows.Forms.Label();
            this._labelValueFet6MaxTmp = new System.Windows.Forms.Label();
            this._labelUnitFet6MaxTmp = new System.Windows.Forms.Label();
            this._tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            this._tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // _labelMotorOnTime
            // 
            this._labelMotorOnTime.AutoSize = true;
            this._labelMotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorOnTime.Location = new System.Drawing.Point(13, 65);
            this._labelMotorOnTime.Name = "_labelMotorOnTime";
            this._labelMotorOnTime.Size = new System.Drawing.Size(53, 21);
            this._labelMotorOnTime.TabIndex = 236;
            this._labelMotorOnTime.Text = "稼働時間";
            this._labelMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitWheelSize
            // 
            this._labelUnitWheelSize.AutoSize = true;
            this._labelUnitWheelSize.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitWheelSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitWheelSize.Location = new System.Drawing.Point(407, 23);
            this._labelUnitWheelSize.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitWheelSize.Name = "_labelUnitWheelSize";
            this._labelUnitWheelSize.Size = new System.Drawing.Size(11, 21);
            this._labelUnitWheelSize.TabIndex = 250;
            this._labelUnitWheelSize.Text = "-";
            this._labelUnitWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueWheelSize
            // 
            this._labelValueWheelSize.AutoSize = true;
            this._labelValueWheelSize.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueWheelSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueWheelSize.Location = new System.Drawing.Point(381, 23);
            this._labelValueWheelSize.Name = "_labelValueWheelSize";
            this._labelValueWheelSize.Size = new System.Drawing.Size(23, 21);
            this._labelValueWheelSize.TabIndex = 72;
            this._labelValueWheelSize.Text = "・・・";
            this._labelValueWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorOnTime
            // 
            this._labelUnitMotorOnTime.AutoSize = true;
            this._labelUnitMotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorOnTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitMotorOnTime.Location = new System.Drawing.Point(407, 65);
            this._labelUnitMotorOnTime.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorOnTime.Name = "_labelUnitMotorOnTime";
            this._labelUnitMotorOnTime.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorOnTime.TabIndex = 258;
            this._labelUnitMotorOnTime.Text = "-";
            this._labelUnitMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorOnTime
            // 
            this._labelValueMotorOnTime.AutoSize = true;
            this._labelValueMotorOnTime.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorOnTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueMotorOnTime.Location = new System.Drawing.Point(381, 65);
            this._labelValueMotorOnTime.Name = "_labelValueMotorOnTime";
            this._labelValueMotorOnTime.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorOnTime.TabIndex = 48;
            this._labelValueMotorOnTime.Text = "・・・";
            this._labelValueMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitPowerOnTimes
            // 
            this._labelUnitPowerOnTimes.AutoSize = true;
            this._labelUnitPowerOnTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitPowerOnTimes.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitPowerOnTimes.Location = new System.Drawing.Point(858, 44);
            this._labelUnitPowerOnTimes.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitPowerOnTimes.Name = "_labelUnitPowerOnTimes";
            this._labelUnitPowerOnTimes.Size = new System.Drawing.Size(11, 21);
            this._labelUnitPowerOnTimes.TabIndex = 252;
            this._labelUnitPowerOnTimes.Text = "-";
            this._labelUnitPowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValuePowerOnTimes
            // 
            this._labelValuePowerOnTimes.AutoSize = true;
            this._labelValuePowerOnTimes.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValuePowerOnTimes.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValuePowerOnTimes.Location = new System.Drawing.Point(832, 44);
            this._labelValuePowerOnTimes.Name = "_labelValuePowerOnTimes";
            this._labelValuePowerOnTimes.Size = new System.Drawing.Size(23, 21);
            this._labelValuePowerOnTimes.TabIndex = 46;
            this._labelValuePowerOnTimes.Text = "・・・";
            this._labelValuePowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPowerOnTimes
            // 
            this._labelPowerOnTimes.AutoSize = true;
            this._labelPowerOnTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelPowerOnTimes.Location = new System.Drawing.Point(464, 44);
            this._labelPowerOnTimes.Name = "_labelPowerOnTimes";
            this._labelPowerOnTimes.Size = new System.Drawing.Size(69, 21);
            this._labelPowerOnTimes.TabIndex = 226;
            this._labelPowerOnTimes.Text = "電源ON回数";
            this._labelPowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelGearRatio
            // 
            this._labelGearRatio.AutoSize = true;
            this._labelGearRatio.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelGearRatio.Location = new System.Drawing.Point(464, 23);
            this._labelGearRatio.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelGearRatio.Name = "_labelGearRatio";
            this._labelGearRatio.Size = new System.Drawing.Size(78, 21);
            this._labelGearRatio.TabIndex = 224;
            this._labelGearRatio.Text = "ギア比（前・後）";
            this._labelGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitSerialNo
            // 
            this._labelUnitSerialNo.AutoSize = true;
            this._labelUnitSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitSerialNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitSerialNo.Location = new System.Drawing.Point(858, 2);
            this._labelUnitSerialNo.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitSerialNo.Name = "_labelUnitSerialNo";
            this._labelUnitSerialNo.Size = new System.Drawing.Size(11, 21);
            this._labelUnitSerialNo.TabIndex = 246;
            this._labelUnitSerialNo.Text = "-";
            this._labelUnitSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueSerialNo
            // 
            this._labelValueSerialNo.AutoSize = true;
            this._labelValueSerialNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSerialNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueSerialNo.Location = new System.Drawing.Point(832, 2);
            this._labelValueSerialNo.Name = "_labelValueSerialNo";
            this._labelValueSerialNo.Size = new System.Drawing.Size(23, 21);
            this._labelValueSerialNo.TabIndex = 44;
            this._labelValueSerialNo.Text = "・・・";
            this._labelValueSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelWheelSize
            // 
            this._labelWheelSize.AutoSize = true;
            this._labelWheelSize.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelWheelSize.Location = new System.Drawing.Point(13, 23);
            this._labelWheelSize.Name = "_labelWheelSize";
            this._labelWheelSize.Size = new System.Drawing.Size(29, 21);
            this._labelWheelSize.TabIndex = 223;
            this._labelWheelSize.Text = "周長";
            this._labelWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSoftVersion
            // 
            this._labelSoftVersion.AutoSize = true;
            this._labelSoftVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelSoftVersion.Location = new System.Drawing.Point(464, 2);
            this._labelSoftVersion.Name = "_labelSoftVersion";
            this._labelSoftVersion.Size = new System.Drawing.Size(100, 21);
            this._labelSoftVersion.TabIndex = 219;
            this._labelSoftVersion.Text = "ソフトウェアバージョン";
            this._labelSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSerialNo
            // 
            this._labelSerialNo.AutoSize = true;
            this._labelSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelSerialNo.Location = new System.Drawing.Point(464, 2);
            this._labelSerialNo.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelSerialNo.Name = "_labelSerialNo";
            this._labelSerialNo.Size = new System.Drawing.Size(57, 21);
            this._labelSerialNo.TabIndex = 216;
            this._labelSerialNo.Text = "シリアルNO";
            this._labelSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitGearRatio
            // 
            this._labelUnitGearRatio.AutoSize = true;
            this._labelUnitGearRatio.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitGearRatio.Location = new System.Drawing.Point(858, 23);
            this._labelUnitGearRatio.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitGearRatio.Name = "_labelUnitGearRatio";
            this._labelUnitGearRatio.Size = new System.Drawing.Size(11, 21);
            this._labelUnitGearRatio.TabIndex = 251;
            this._labelUnitGearRatio.Text = "-";
            this._labelUnitGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueGearRatio
            // 
            this._labelValueGearRatio.AutoSize = true;
            this._labelValueGearRatio.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueGearRatio.Location = new System.Drawing.Point(832, 23);
            this._labelValueGearRatio.Name = "_labelValueGearRatio";
            this._labelValueGearRatio.Size = new System.Drawing.Size(23, 21);
            this._labelValueGearRatio.TabIndex = 5;
            this._labelValueGearRatio.Text = "・・・";
            this._labelValueGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueSoftVersion
            // 
            this._labelValueSoftVersion.AutoSize = true;
            this._labelValueSoftVersion.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSoftVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueSoftVersion.Location = new System.Drawing.Point(832, 2);
            this._labelValueSoftVersion.Name = "_labelValueSoftVersion";
            this._labelValueSoftVersion.Size = new System.Drawing.Size(23, 21);
            this._labelValueSoftVersion.TabIndex = 3;
            this._labelValueSoftVersion.Text = "・・・";
            this._labelValueSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProductionDate
            // 
            this._labelProductionDate.AutoSize = true;
            this._labelProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelProductionDate.Location = new System.Drawing.Point(13, 2);
            this._labelProductionDate.Name = "_labelProductionDate";
            this._labelProductionDate.Size = new System.Drawing.Size(65, 21);
            this._labelProductionDate.TabIndex = 0;
            this._labelProductionDate.Text = "生産年月日";
            this._labelProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitProductionDate
            // 
            this._labelUnitProductionDate.AutoSize = true;
            this._labelUnitProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitProductionDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitProductionDate.Location = new System.Drawing.Point(407, 2);
            this._labelUnitProductionDate.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitProductionDate.Name = "_labelUnitProductionDate";
            this._labelUnitProductionDate.Size = new System.Drawing.Size(11, 21);
            this._labelUnitProductionDate.TabIndex = 245;
            this._labelUnitProductionDate.Text = "-";
            this._labelUnitProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueProductionDate
            // 
            this._labelValueProductionDate.AutoSize = true;
            this._labelValueProductionDate.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueProductionDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueProductionDate.Location = new System.Drawing.Point(381, 2);
            this._labelValueProductionDate.Name = "_labelValueProductionDate";
            this._labelValueProductionDate.Size = new System.Drawing.Size(23, 21);
            this._labelValueProductionDate.TabIndex = 1;
            this._labelValueProductionDate.Text = "・・・";
            this._labelValueProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tableLayoutPanel2
            // 
            this._tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this._tableLayoutPanel2.ColumnCount = 6;
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel2.Controls.Add(this._labelUnitRunTime, 5, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelValueRunTime, 4, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelRunTime, 3, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitFlashWriteCycle, 2, 4);
            this._tableLayoutPanel2.Controls.Add(this._labelValueFlashWriteCycle, 1, 4);
            this._tableLayoutPanel2.Controls.Add(this._labelFlashWriteCycle, 0, 4);
            this._tableLayoutPanel2.Controls.Add(this._labelValueDi2, 1, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitDi2, 2, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelGearRatio, 3, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelValueGearRatio, 4, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelDi2, 0, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitGearRatio, 5, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelWheelSize, 0, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelValueWheelSize, 1, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitWheelSize, 2, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitSerialNo, 5, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelValueSerialNo, 4, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelSerialNo, 3, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitNo, 0, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelValueUnitNo, 1, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitUnitNo, 2, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelMotorOnTime, 0, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelValueMotorOnTime, 1, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitMotorOnTime, 2, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitPowerOnTimes, 5, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelValuePowerOnTimes, 4, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelPowerOnTimes, 3, 2);
            this._tableLayoutPanel2.Location = new System.Drawing.Point(3, 25);
            this._tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this._tableLayoutPanel2.Name = "_tableLayoutPanel2";
            this._tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this._tableLayoutPanel2.RowCount = 5;
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel2.Size = new System.Drawing.Size(925, 105);
            this._tableLayoutPanel2.TabIndex = 6;
            // 
            // _labelUnitRunTime
            // 
            this._labelUnitRunTime.AutoSize = true;
            this._labelUnitRunTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitRunTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitRunTime.Location = new System.Drawing.Point(858, 65);
            this._labelUnitRunTime.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitRunTime.Name = "_labelUnitRunTime";
            this._labelUnitRunTime.Size = new System.Drawing.Size(11, 21);
            this._labelUnitRunTime.TabIndex = 273;
            this._labelUnitRunTime.Text = "-";
            this._labelUnitRunTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueRunTime
            // 
            this._labelValueRunTime.AutoSize = true;
            this._labelValueRunTime.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueRunTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueRunTime.Location = new System.Drawing.Point(832, 65);
            this._labelValueRunTime.Name = "_labelValueRunTime";
            this._labelValueRunTime.Size = new System.Drawing.Size(23, 21);
            this._labelValueRunTime.TabIndex = 272;
            this._labelValueRunTime.Text = "・・・";
            this._labelValueRunTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelRunTime
            // 
            this._labelRunTime.AutoSize = true;
            this._labelRunTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelRunTime.Location = new System.Drawing.Point(464, 65);
            this._labelRunTime.Name = "_labelRunTime";
            this._labelRunTime.Size = new System.Drawing.Size(69, 21);
            this._labelRunTime.TabIndex = 271;
            this._labelRunTime.Text = "電源ON時間";
            this._labelRunTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFlashWriteCycle
            // 
            this._labelUnitFlashWriteCycle.AutoSize = true;
            this._labelUnitFlashWriteCycle.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFlashWriteCycle.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitFlashWriteCycle.Location = new System.Drawing.Point(407, 86);
            this._labelUnitFlashWriteCycle.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFlashWriteCycle.Name = "_labelUnitFlashWriteCycle";
            this._labelUnitFlashWriteCycle.Size = new System.Drawing.Size(11, 21);
            this._labelUnitFlashWriteCycle.TabIndex = 270;
            this._labelUnitFlashWriteCycle.Text = "-";
            this._labelUnitFlashWriteCycle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFlashWriteCycle
            // 
            this._labelValueFlashWriteCycle.AutoSize = true;
            this._labelValueFlashWriteCycle.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFlashWriteCycle.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueFlashWriteCycle.Location = new System.Drawing.Point(381, 86);
            this._labelValueFlashWriteCycle.Name = "_labelValueFlashWriteCycle";
            this._labelValueFlashWriteCycle.Size = new System.Drawing.Size(23, 21);
            this._labelValueFlashWriteCycle.TabIndex = 268;
            this._labelValueFlashWriteCycle.Text = "・・・";
            this._labelValueFlashWriteCycle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFlashWriteCycle
            // 
            this._labelFlashWriteCycle.AutoSize = true;
            this._labelFlashWriteCycle.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFlashWriteCycle.Location = new System.Drawing.Point(13, 86);
            this._labelFlashWriteCycle.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelFlashWriteCycle.Name = "_labelFlashWriteCycle";
            this._labelFlashWriteCycle.Size = new System.Drawing.Size(132, 21);
            this._labelFlashWriteCycle.TabIndex = 266;
            this._labelFlashWriteCycle.Text = "ソフトウェアアップデート回数";
            this._labelFlashWriteCycle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDi2
            // 
            this._labelValueDi2.AutoSize = true;
            this._labelValueDi2.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDi2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueDi2.Location = new System.Drawing.Point(381, 44);
            this._labelValueDi2.Name = "_labelValueDi2";
            this._labelValueDi2.Size = new System.Drawing.Size(23, 21);
            this._labelValueDi2.TabIndex = 256;
            this._labelValueDi2.Text = "・・・";
            this._labelValueDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDi2
            // 
            this._labelUnitDi2.AutoSize = true;
            this._labelUnitDi2.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDi2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitDi2.Location = new System.Drawing.Point(407, 44);
            this._labelUnitDi2.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDi2.Name = "_labelUnitDi2";
            this._labelUnitDi2.Size = new System.Drawing.Size(11, 21);
            this._labelUnitDi2.TabIndex = 258;
            this._labelUnitDi2.Text = "-";
            this._labelUnitDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDi2
            // 
            this._labelDi2.AutoSize = true;
            this._labelDi2.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDi2.Location = new System.Drawing.Point(13, 44);
            this._labelDi2.Name = "_labelDi2";
            this._labelDi2.Size = new System.Drawing.Size(22, 21);
            this._labelDi2.TabIndex = 257;
            this._labelDi2.Text = "Di2";
            this._labelDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitNo
            // 
            this._labelUnitNo.AutoSize = true;
            this._labelUnitNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitNo.Location = new System.Drawing.Point(13, 2);
            this._labelUnitNo.Name = "_labelUnitNo";
            this._labelUnitNo.Size = new System.Drawing.Size(55, 21);
            this._labelUnitNo.TabIndex = 263;
            this._labelUnitNo.Text = "ユニットNO";
            this._labelUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueUnitNo
            // 
            this._labelValueUnitNo.AutoSize = true;
            this._labelValueUnitNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueUnitNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueUnitNo.Location = new System.Drawing.Point(381, 2);
            this._labelValueUnitNo.Name = "_labelValueUnitNo";
            this._labelValueUnitNo.Size = new System.Drawing.Size(23, 21);
            this._labelValueUnitNo.TabIndex = 262;
            this._labelValueUnitNo.Text = "・・・";
            this._labelValueUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUnitNo
            // 
            this._labelUnitUnitNo.AutoSize = true;
            this._labelUnitUnitNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitUnitNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitUnitNo.Location = new System.Drawing.Point(407, 2);
            this._labelUnitUnitNo.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitUnitNo.Name = "_labelUnitUnitNo";
            this._labelUnitUnitNo.Size = new System.Drawing.Size(11, 21);
            this._labelUnitUnitNo.TabIndex = 264;
            this._labelUnitUnitNo.Text = "-";
            this._labelUnitUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanel3.Controls.Add(this._tableLayoutPanel1);
            this.flowLayoutPanel3.Controls.Add(this._tableLayoutPanel2);
            this.flowLayoutPanel3.Controls.Add(this.label2);
            this.flowLayoutPanel3.Controls.Add(this._tableLayoutPanel3);
            this.flowLayoutPanel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(934, 405);
            this.flowLayoutPanel3.TabIndex = 8;
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._tableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._tableLayoutPanel1.ColumnCount = 6;
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.00054F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.00018F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.000098F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.4987F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.50038F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.000098F));
            this._tableLayoutPanel1.Controls.Add(this._labelSoftVersion, 3, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitProductionDate, 2, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelValueProductionDate, 1, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelProductionDate, 0, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelValueSoftVersion, 4, 0);
            this._tableLayoutPanel1.Location = new System.Drawing.Point(3, 4);
            this._tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this._tableLayoutPanel1.RowCount = 1;
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel1.Size = new System.Drawing.Size(925, 21);
            this._tableLayoutPanel1.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.BackColor = System.Drawing.Color.LightGray;
            this.label2.Location = new System.Drawing.Point(3, 133);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(925, 1);
            this.label2.TabIndex = 11;
            // 
            // _tableLayoutPanel3
            // 
            this._tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._tableLayoutPanel3.BackColor = System.Drawing.Color.GhostWhite;
            this._tableLayoutPanel3.ColumnCount = 6;
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel3.Controls.Add(this._labelUnitX1Shift2ErrCount, 5, 9);
            this._tableLayoutPanel3.Controls.Add(this._labelValueX1Shift2ErrCount, 4, 9);
            this._tableLayoutPanel3.Controls.Add(this._labelX1Shift2ErrCount, 3, 9);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitX1Shift1ErrCount, 2, 9);
            this._tableLayoutPanel3.Controls.Add(this._labelValueX1Shift1ErrCount, 1, 9);
            this._tableLayoutPanel3.Controls.Add(this._labelX1Shift1ErrCount, 0, 9);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitX1ShiftCount, 5, 8);
            this._tableLayoutPanel3.Controls.Add(this._labelValueX1ShiftCount, 4, 8);
            this._tableLayoutPanel3.Controls.Add(this._labelX1ShiftCount, 3, 8);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitX1Shift2MotorOnTime, 2, 8);
            this._tableLayoutPanel3.Controls.Add(this._labelValueX1Shift2MotorOnTime, 1, 8);
            this._tableLayoutPanel3.Controls.Add(this._labelX1Shift2MotorOnTime, 0, 8);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitDistanceModeAuto, 2, 2);
            this._tableLayoutPanel3.Controls.Add(this._labelValueDistanceModeAuto, 1, 2);
            this._tableLayoutPanel3.Controls.Add(this._labelDistanceModeAuto, 0, 2);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitMotorWLimitStartTmp, 5, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelValueMotorWLimitStartTmp, 4, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorWLimitStartTmp, 3, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitMotorULimitStartTmp, 5, 5);
            this._tableLayoutPanel3.Controls.Add(this._labelValueMotorULimitStartTmp, 4, 5);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorULimitStartTmp, 3, 5);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitMotorWMaxTmp, 2, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelValueMotorWMaxTmp, 1, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorWMaxTmp, 0, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitMotorUMaxTmp, 2, 5);
            this._tableLayoutPanel3.Controls.Add(this._labelValueMotorUMaxTmp, 1, 5);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorUMaxTmp, 0, 5);
            this._tableLayoutPanel3.Controls.Add(this._labelTotalDistance, 0, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitFet6LimitStartTmp, 5, 4);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitFet3LimitStartTmp, 5, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelValueTotalDistance, 1, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitFet3MaxTmp, 2, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelValueFet6LimitStartTmp, 4, 4);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitTotalDistance, 2, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelValueFet3LimitStartTmp, 4, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelValueFet3MaxTmp, 1, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelFet6LimitStartTmp, 3, 4);
            this._tableLayoutPanel3.Controls.Add(this._labelDistanceModeHigh, 3, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelFet3MaxTmp, 0, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelFet3LimitStartTmp, 3, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelValueDistanceModeHigh, 4, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitDistanceModeHigh, 5, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelDistanceModeStandard, 0, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelValueDistanceModeStandard, 1, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitDistanceModeStandard, 2, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelDistanceModeEco, 3, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelValueDistanceModeEco, 4, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitDistanceModeEco, 5, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelDistanceModeNoAssist, 3, 2);
            this._tableLayoutPanel3.Controls.Add(this._labelValueDistanceModeNoAssist, 4, 2);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitDistanceModeNoAssist, 5, 2);
            this._tableLayoutPanel3.Controls.Add(this._labelFet6MaxTmp, 0, 4);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorCellMaxTmp, 0, 7);
            this._tableLayoutPanel3.Controls.Add(this._labelValueMotorCellMaxTmp, 1, 7);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitMotorCellMaxTmp, 2, 7);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorFetMaxTmp, 3, 7);
            this._tableLayoutPanel3.Controls.Add(this._labelValueMotorFetMaxTmp, 4, 7);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitMotorFetMaxTmp, 5, 7);
            this._tableLayoutPanel3.Controls.Add(this._labelValueFet6MaxTmp, 1, 4);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitFet6MaxTmp, 2, 4);
            this._tableLayoutPanel3.Location = new System.Drawing.Point(3, 137);
            this._tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._tableLayoutPanel3.Name = "_tableLayoutPanel3";
            this._tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this._tableLayoutPanel3.RowCount = 10;
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.Size = new System.Drawing.Size(925, 210);
            this._tableLayoutPanel3.TabIndex = 7;
            // 
            // _labelUnitX1Shift2ErrCount
            // 
            this._labelUnitX1Shift2ErrCount.AutoSize = true;
            this._labelUnitX1Shift2ErrCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitX1Shift2ErrCount.Location = new System.Drawing.Point(858, 191);
            this._labelUnitX1Shift2ErrCount.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitX1Shift2ErrCount.Name = "_labelUnitX1Shift2ErrCount";
            this._labelUnitX1Shift2ErrCount.Size = new System.Drawing.Size(11, 21);
            this._labelUnitX1Shift2ErrCount.TabIndex = 335;
            this._labelUnitX1Shift2ErrCount.Text = "-";
            this._labelUnitX1Shift2ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueX1Shift2ErrCount
            // 
            this._labelValueX1Shift2ErrCount.AutoSize = true;
            this._labelValueX1Shift2ErrCount.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueX1Shift2ErrCount.Location = new System.Drawing.Point(832, 191);
            this._labelValueX1Shift2ErrCount.Name = "_labelValueX1Shift2ErrCount";
            this._labelValueX1Shift2ErrCount.Size = new System.Drawing.Size(23, 21);
            this._labelValueX1Shift2ErrCount.TabIndex = 334;
            this._labelValueX1Shift2ErrCount.Text = "・・・";
            this._labelValueX1Shift2ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelX1Shift2ErrCount
            // 
            this._labelX1Shift2ErrCount.AutoSize = true;
            this._labelX1Shift2ErrCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelX1Shift2ErrCount.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelX1Shift2ErrCount.Location = new System.Drawing.Point(464, 191);
            this._labelX1Shift2ErrCount.Name = "_labelX1Shift2ErrCount";
            this._labelX1Shift2ErrCount.Size = new System.Drawing.Size(200, 21);
            this._labelX1Shift2ErrCount.TabIndex = 333;
            this._labelX1Shift2ErrCount.Text = "★X1変速2速切り替え時エラー判定回数";
            this._labelX1Shift2ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitX1Shift1ErrCount
            // 
            this._labelUnitX1Shift1ErrCount.AutoSize = true;
            this._labelUnitX1Shift1ErrCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitX1Shift1ErrCount.Location = new System.Drawing.Point(407, 191);
            this._labelUnitX1Shift1ErrCount.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitX1Shift1ErrCount.Name = "_labelUnitX1Shift1ErrCount";
            this._labelUnitX1Shift1ErrCount.Size = new System.Drawing.Size(11, 21);
            this._labelUnitX1Shift1ErrCount.TabIndex = 332;
            this._labelUnitX1Shift1ErrCount.Text = "-";
            this._labelUnitX1Shift1ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueX1Shift1ErrCount
            // 
            this._labelValueX1Shift1ErrCount.AutoSize = true;
            this._labelValueX1Shift1ErrCount.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueX1Shift1ErrCount.Location = new System.Drawing.Point(381, 191);
            this._labelValueX1Shift1ErrCount.Name = "_labelValueX1Shift1ErrCount";
            this._labelValueX1Shift1ErrCount.Size = new System.Drawing.Size(23, 21);
            this._labelValueX1Shift1ErrCount.TabIndex = 331;
            this._labelValueX1Shift1ErrCount.Text = "・・・";
            this._labelValueX1Shift1ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelX1Shift1ErrCount
            // 
            this._labelX1Shift1ErrCount.AutoSize = true;
            this._labelX1Shift1ErrCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelX1Shift1ErrCount.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelX1Shift1ErrCount.Location = new System.Drawing.Point(13, 191);
            this._labelX1Shift1ErrCount.Name = "_labelX1Shift1ErrCount";
            this._labelX1Shift1ErrCount.Size = new System.Drawing.Size(200, 21);
            this._labelX1Shift1ErrCount.TabIndex = 330;
            this._labelX1Shift1ErrCount.Text = "★X1変速1速切り替え時エラー判定回数";
            this._labelX1Shift1ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitX1ShiftCount
            // 
            this._labelUnitX1ShiftCount.AutoSize = true;
            this._labelUnitX1ShiftCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitX1ShiftCount.Location = new System.Drawing.Point(858, 170);
            this._labelUnitX1ShiftCount.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitX1ShiftCount.Name = "_labelUnitX1ShiftCount";
            this._labelUnitX1ShiftCount.Size = new System.Drawing.Size(11, 21);
            this._labelUnitX1ShiftCount.TabIndex = 329;
            this._labelUnitX1ShiftCount.Text = "-";
            this._labelUnitX1ShiftCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueX1ShiftCount
            // 
            this._labelValueX1ShiftCount.AutoSize = true;
            this._labelValueX1ShiftCount.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueX1ShiftCount.Location = new System.Drawing.Point(832, 170);
            this._labelValueX1ShiftCount.Name = "_labelValueX1ShiftCount";
            this._labelValueX1ShiftCount.Size = new System.Drawing.Size(23, 21);
            this._labelValueX1ShiftCount.TabIndex = 328;
            this._labelValueX1ShiftCount.Text = "・・・";
            this._labelValueX1ShiftCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelX1ShiftCount
            // 
            this._labelX1ShiftCount.AutoSize = true;
            this._labelX1ShiftCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelX1ShiftCount.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelX1ShiftCount.Location = new System.Drawing.Point(464, 170);
            this._labelX1ShiftCount.Name = "_labelX1ShiftCount";
            this._labelX1ShiftCount.Size = new System.Drawing.Size(175, 21);
            this._labelX1ShiftCount.TabIndex = 327;
            this._labelX1ShiftCount.Text = "★X1変速切り替え成功回数(片道)";
            this._labelX1ShiftCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitX1Shift2MotorOnTime
            // 
            this._labelUnitX1Shift2MotorOnTime.AutoSize = true;
            this._labelUnitX1Shift2MotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitX1Shift2MotorOnTime.Location = new System.Drawing.Point(407, 170);
            this._labelUnitX1Shift2MotorOnTime.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitX1Shift2MotorOnTime.Name = "_labelUnitX1Shift2MotorOnTime";
            this._labelUnitX1Shift2MotorOnTime.Size = new System.Drawing.Size(11, 21);
            this._labelUnitX1Shift2MotorOnTime.TabIndex = 326;
            this._labelUnitX1Shift2MotorOnTime.Text = "-";
            this._labelUnitX1Shift2MotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueX1Shift2MotorOnTime
            // 
            this._labelValueX1Shift2MotorOnTime.AutoSize = true;
            this._labelValueX1Shift2MotorOnTime.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueX1Shift2MotorOnTime.Location = new System.Drawing.Point(381, 170);
            this._labelValueX1Shift2MotorOnTime.Name = "_labelValueX1Shift2MotorOnTime";
            this._labelValueX1Shift2MotorOnTime.Size = new System.Drawing.Size(23, 21);
            this._labelValueX1Shift2MotorOnTime.TabIndex = 325;
            this._labelValueX1Shift2MotorOnTime.Text = "・・・";
            this._labelValueX1Shift2MotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelX1Shift2MotorOnTime
            // 
            this._labelX1Shift2MotorOnTime.AutoSize = true;
            this._labelX1Shift2MotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelX1Shift2MotorOnTime.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelX1Shift2MotorOnTime.Location = new System.Drawing.Point(13, 170);
            this._labelX1Shift2MotorOnTime.Name = "_labelX1Shift2MotorOnTime";
            this._labelX1Shift2MotorOnTime.Size = new System.Drawing.Size(152, 21);
            this._labelX1Shift2MotorOnTime.TabIndex = 324;
            this._labelX1Shift2MotorOnTime.Text = "★X1変速機2速での駆動時間";
            this._labelX1Shift2MotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeAuto
            // 
            this._labelUnitDistanceModeAuto.AutoSize = true;
            this._labelUnitDistanceModeAuto.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDistanceModeAuto.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitDistanceModeAuto.Location = new System.Drawing.Point(407, 44);
            this._labelUnitDistanceModeAuto.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDistanceModeAuto.Name = "_labelUnitDistanceModeAuto";
            this._labelUnitDistanceModeAuto.Size = new System.Drawing.Size(11, 21);
            this._labelUnitDistanceModeAuto.TabIndex = 323;
            this._labelUnitDistanceModeAuto.Text = "-";
            this._labelUnitDistanceModeAuto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeAuto
            // 
            this._labelValueDistanceModeAuto.AutoSize = true;
            this._labelValueDistanceModeAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDistanceModeAuto.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueDistanceModeAuto.Location = new System.Drawing.Point(381, 44);
            this._labelValueDistanceModeAuto.Name = "_labelValueDistanceModeAuto";
            this._labelValueDistanceModeAuto.Size = new System.Drawing.Size(23, 21);
            this._labelValueDistanceModeAuto.TabIndex = 322;
            this._labelValueDistanceModeAuto.Text = "・・・";
            this._labelValueDistanceModeAuto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeAuto
            // 
            this._labelDistanceModeAuto.AutoSize = true;
            this._labelDistanceModeAuto.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDistanceModeAuto.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelDistanceModeAuto.Location = new System.Drawing.Point(13, 44);
            this._labelDistanceModeAuto.Name = "_labelDistanceModeAuto";
            this._labelDistanceModeAuto.Size = new System.Drawing.Size(89, 21);
            this._labelDistanceModeAuto.TabIndex = 321;
            this._labelDistanceModeAuto.Text = "走行距離（Auto）";
            this._labelDistanceModeAuto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorWLimitStartTmp
            // 
            this._labelUnitMotorWLimitStartTmp.AutoSize = true;
            this._labelUnitMotorWLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorWLimitStartTmp.Location = new System.Drawing.Point(858, 128);
            this._labelUnitMotorWLimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorWLimitStartTmp.Name = "_labelUnitMotorWLimitStartTmp";
            this._labelUnitMotorWLimitStartTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorWLimitStartTmp.TabIndex = 308;
            this._labelUnitMotorWLimitStartTmp.Text = "-";
            this._labelUnitMotorWLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorWLimitStartTmp
            // 
            this._labelValueMotorWLimitStartTmp.AutoSize = true;
            this._labelValueMotorWLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorWLimitStartTmp.Location = new System.Drawing.Point(832, 128);
            this._labelValueMotorWLimitStartTmp.Name = "_labelValueMotorWLimitStartTmp";
            this._labelValueMotorWLimitStartTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorWLimitStartTmp.TabIndex = 307;
            this._labelValueMotorWLimitStartTmp.Text = "・・・";
            this._labelValueMotorWLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorWLimitStartTmp
            // 
            this._labelMotorWLimitStartTmp.AutoSize = true;
            this._labelMotorWLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorWLimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorWLimitStartTmp.Location = new System.Drawing.Point(464, 128);
            this._labelMotorWLimitStartTmp.Name = "_labelMotorWLimitStartTmp";
            this._labelMotorWLimitStartTmp.Size = new System.Drawing.Size(116, 21);
            this._labelMotorWLimitStartTmp.TabIndex = 306;
            this._labelMotorWLimitStartTmp.Text = "★モータ制限開始温度";
            this._labelMotorWLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorULimitStartTmp
            // 
            this._labelUnitMotorULimitStartTmp.AutoSize = true;
            this._labelUnitMotorULimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorULimitStartTmp.Location = new System.Drawing.Point(858, 107);
            this._labelUnitMotorULimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorULimitStartTmp.Name = "_labelUnitMotorULimitStartTmp";
            this._labelUnitMotorULimitStartTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorULimitStartTmp.TabIndex = 305;
            this._labelUnitMotorULimitStartTmp.Text = "-";
            this._labelUnitMotorULimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorULimitStartTmp
            // 
            this._labelValueMotorULimitStartTmp.AutoSize = true;
            this._labelValueMotorULimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorULimitStartTmp.Location = new System.Drawing.Point(832, 107);
            this._labelValueMotorULimitStartTmp.Name = "_labelValueMotorULimitStartTmp";
            this._labelValueMotorULimitStartTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorULimitStartTmp.TabIndex = 304;
            this._labelValueMotorULimitStartTmp.Text = "・・・";
            this._labelValueMotorULimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorULimitStartTmp
            // 
            this._labelMotorULimitStartTmp.AutoSize = true;
            this._labelMotorULimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorULimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorULimitStartTmp.Location = new System.Drawing.Point(464, 107);
            this._labelMotorULimitStartTmp.Name = "_labelMotorULimitStartTmp";
            this._labelMotorULimitStartTmp.Size = new System.Drawing.Size(116, 21);
            this._labelMotorULimitStartTmp.TabIndex = 303;
            this._labelMotorULimitStartTmp.Text = "★モータ制限開始温度";
            this._labelMotorULimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorWMaxTmp
            // 
            this._labelUnitMotorWMaxTmp.AutoSize = true;
            this._labelUnitMotorWMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorWMaxTmp.Location = new System.Drawing.Point(407, 128);
            this._labelUnitMotorWMaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorWMaxTmp.Name = "_labelUnitMotorWMaxTmp";
            this._labelUnitMotorWMaxTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorWMaxTmp.TabIndex = 302;
            this._labelUnitMotorWMaxTmp.Text = "-";
            this._labelUnitMotorWMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorWMaxTmp
            // 
            this._labelValueMotorWMaxTmp.AutoSize = true;
            this._labelValueMotorWMaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorWMaxTmp.Location = new System.Drawing.Point(381, 128);
            this._labelValueMotorWMaxTmp.Name = "_labelValueMotorWMaxTmp";
            this._labelValueMotorWMaxTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorWMaxTmp.TabIndex = 301;
            this._labelValueMotorWMaxTmp.Text = "・・・";
            this._labelValueMotorWMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorWMaxTmp
            // 
            this._labelMotorWMaxTmp.AutoSize = true;
            this._labelMotorWMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorWMaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorWMaxTmp.Location = new System.Drawing.Point(13, 128);
            this._labelMotorWMaxTmp.Name = "_labelMotorWMaxTmp";
            this._labelMotorWMaxTmp.Size = new System.Drawing.Size(125, 21);
            this._labelMotorWMaxTmp.TabIndex = 300;
            this._labelMotorWMaxTmp.Text = "モータW相付近最大温度";
            this._labelMotorWMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorUMaxTmp
            // 
            this._labelUnitMotorUMaxTmp.AutoSize = true;
            this._labelUnitMotorUMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorUMaxTmp.Location = new System.Drawing.Point(407, 107);
            this._labelUnitMotorUMaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorUMaxTmp.Name = "_labelUnitMotorUMaxTmp";
            this._labelUnitMotorUMaxTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorUMaxTmp.TabIndex = 298;
            this._labelUnitMotorUMaxTmp.Text = "-";
            this._labelUnitMotorUMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorUMaxTmp
            // 
            this._labelValueMotorUMaxTmp.AutoSize = true;
            this._labelValueMotorUMaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorUMaxTmp.Location = new System.Drawing.Point(381, 107);
            this._labelValueMotorUMaxTmp.Name = "_labelValueMotorUMaxTmp";
            this._labelValueMotorUMaxTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorUMaxTmp.TabIndex = 297;
            this._labelValueMotorUMaxTmp.Text = "・・・";
            this._labelValueMotorUMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorUMaxTmp
            // 
            this._labelMotorUMaxTmp.AutoSize = true;
            this._labelMotorUMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorUMaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorUMaxTmp.Location = new System.Drawing.Point(13, 107);
            this._labelMotorUMaxTmp.Name = "_labelMotorUMaxTmp";
            this._labelMotorUMaxTmp.Size = new System.Drawing.Size(147, 21);
            this._labelMotorUMaxTmp.TabIndex = 296;
            this._labelMotorUMaxTmp.Text = "モータU相付近最大温度(CS)";
            this._labelMotorUMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelTotalDistance
            // 
            this._labelTotalDistance.AutoSize = true;
            this._labelTotalDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelTotalDistance.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelTotalDistance.Location = new System.Drawing.Point(13, 2);
            this._labelTotalDistance.Name = "_labelTotalDistance";
            this._labelTotalDistance.Size = new System.Drawing.Size(65, 21);
            this._labelTotalDistance.TabIndex = 228;
            this._labelTotalDistance.Text = "総走行距離";
            this._labelTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet6LimitStartTmp
            // 
            this._labelUnitFet6LimitStartTmp.AutoSize = true;
            this._labelUnitFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet6LimitStartTmp.Location = new System.Drawing.Point(858, 86);
            this._labelUnitFet6LimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet6LimitStartTmp.Name = "_labelUnitFet6LimitStartTmp";
            this._labelUnitFet6LimitStartTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitFet6LimitStartTmp.TabIndex = 294;
            this._labelUnitFet6LimitStartTmp.Text = "-";
            this._labelUnitFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet3LimitStartTmp
            // 
            this._labelUnitFet3LimitStartTmp.AutoSize = true;
            this._labelUnitFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet3LimitStartTmp.Location = new System.Drawing.Point(858, 65);
            this._labelUnitFet3LimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet3LimitStartTmp.Name = "_labelUnitFet3LimitStartTmp";
            this._labelUnitFet3LimitStartTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitFet3LimitStartTmp.TabIndex = 295;
            this._labelUnitFet3LimitStartTmp.Text = "-";
            this._labelUnitFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueTotalDistance
            // 
            this._labelValueTotalDistance.AutoSize = true;
            this._labelValueTotalDistance.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueTotalDistance.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueTotalDistance.Location = new System.Drawing.Point(381, 2);
            this._labelValueTotalDistance.Name = "_labelValueTotalDistance";
            this._labelValueTotalDistance.Size = new System.Drawing.Size(23, 21);
            this._labelValueTotalDistance.TabIndex = 73;
            this._labelValueTotalDistance.Text = "・・・";
            this._labelValueTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet3MaxTmp
            // 
            this._labelUnitFet3MaxTmp.AutoSize = true;
            this._labelUnitFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet3MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitFet3MaxTmp.Location = new System.Drawing.Point(407, 65);
            this._labelUnitFet3MaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet3MaxTmp.Name = "_labelUnitFet3MaxTmp";
            this._labelUnitFet3MaxTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitFet3MaxTmp.TabIndex = 260;
            this._labelUnitFet3MaxTmp.Text = "-";
            this._labelUnitFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet6LimitStartTmp
            // 
            this._labelValueFet6LimitStartTmp.AutoSize = true;
            this._labelValueFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet6LimitStartTmp.Location = new System.Drawing.Point(832, 86);
            this._labelValueFet6LimitStartTmp.Name = "_labelValueFet6LimitStartTmp";
            this._labelValueFet6LimitStartTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueFet6LimitStartTmp.TabIndex = 291;
            this._labelValueFet6LimitStartTmp.Text = "・・・";
            this._labelValueFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitTotalDistance
            // 
            this._labelUnitTotalDistance.AutoSize = true;
            this._labelUnitTotalDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitTotalDistance.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitTotalDistance.Location = new System.Drawing.Point(407, 2);
            this._labelUnitTotalDistance.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitTotalDistance.Name = "_labelUnitTotalDistance";
            this._labelUnitTotalDistance.Size = new System.Drawing.Size(11, 21);
            this._labelUnitTotalDistance.TabIndex = 253;
            this._labelUnitTotalDistance.Text = "-";
            this._labelUnitTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet3LimitStartTmp
            // 
            this._labelValueFet3LimitStartTmp.AutoSize = true;
            this._labelValueFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet3LimitStartTmp.Location = new System.Drawing.Point(832, 65);
            this._labelValueFet3LimitStartTmp.Name = "_labelValueFet3LimitStartTmp";
            this._labelValueFet3LimitStartTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueFet3LimitStartTmp.TabIndex = 290;
            this._labelValueFet3LimitStartTmp.Text = "・・・";
            this._labelValueFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet3MaxTmp
            // 
            this._labelValueFet3MaxTmp.AutoSize = true;
            this._labelValueFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet3MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueFet3MaxTmp.Location = new System.Drawing.Point(381, 65);
            this._labelValueFet3MaxTmp.Name = "_labelValueFet3MaxTmp";
            this._labelValueFet3MaxTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueFet3MaxTmp.TabIndex = 14;
            this._labelValueFet3MaxTmp.Text = "・・・";
            this._labelValueFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet6LimitStartTmp
            // 
            this._labelFet6LimitStartTmp.AutoSize = true;
            this._labelFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet6LimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet6LimitStartTmp.Location = new System.Drawing.Point(464, 86);
            this._labelFet6LimitStartTmp.Name = "_labelFet6LimitStartTmp";
            this._labelFet6LimitStartTmp.Size = new System.Drawing.Size(116, 21);
            this._labelFet6LimitStartTmp.TabIndex = 289;
            this._labelFet6LimitStartTmp.Text = "★FET6制限開始温度";
            this._labelFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeHigh
            // 
            this._labelDistanceModeHigh.AutoSize = true;
            this._labelDistanceModeHigh.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDistanceModeHigh.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelDistanceModeHigh.Location = new System.Drawing.Point(464, 2);
            this._labelDistanceModeHigh.Name = "_labelDistanceModeHigh";
            this._labelDistanceModeHigh.Size = new System.Drawing.Size(88, 21);
            this._labelDistanceModeHigh.TabIndex = 229;
            this._labelDistanceModeHigh.Text = "走行距離（High）";
            this._labelDistanceModeHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet3MaxTmp
            // 
            this._labelFet3MaxTmp.AutoSize = true;
            this._labelFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet3MaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet3MaxTmp.Location = new System.Drawing.Point(13, 65);
            this._labelFet3MaxTmp.Name = "_labelFet3MaxTmp";
            this._labelFet3MaxTmp.Size = new System.Drawing.Size(80, 21);
            this._labelFet3MaxTmp.TabIndex = 239;
            this._labelFet3MaxTmp.Text = "FET3最大温度";
            this._labelFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet3LimitStartTmp
            // 
            this._labelFet3LimitStartTmp.AutoSize = true;
            this._labelFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet3LimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet3LimitStartTmp.Location = new System.Drawing.Point(464, 65);
            this._labelFet3LimitStartTmp.Name = "_labelFet3LimitStartTmp";
            this._labelFet3LimitStartTmp.Size = new System.Drawing.Size(116, 21);
            this._labelFet3LimitStartTmp.TabIndex = 288;
            this._labelFet3LimitStartTmp.Text = "★FET3制限開始温度";
            this._labelFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeHigh
            // 
            this._labelValueDistanceModeHigh.AutoSize = true;
            this._labelValueDistanceModeHigh.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDistanceModeHigh.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueDistanceModeHigh.Location = new System.Drawing.Point(832, 2);
            this._labelValueDistanceModeHigh.Name = "_labelValueDistanceModeHigh";
            this._labelValueDistanceModeHigh.Size = new System.Drawing.Size(23, 21);
            this._labelValueDistanceModeHigh.TabIndex = 7;
            this._labelValueDistanceModeHigh.Text = "・・・";
            this._labelValueDistanceModeHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeHigh
            // 
            this._labelUnitDistanceModeHigh.AutoSize = true;
            this._labelUnitDistanceModeHigh.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDistanceModeHigh.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitDistanceModeHigh.Location = new System.Drawing.Point(858, 2);
            this._labelUnitDistanceModeHigh.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDistanceModeHigh.Name = "_labelUnitDistanceModeHigh";
            this._labelUnitDistanceModeHigh.Size = new System.Drawing.Size(11, 21);
            this._labelUnitDistanceModeHigh.TabIndex = 254;
            this._labelUnitDistanceModeHigh.Text = "-";
            this._labelUnitDistanceModeHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeStandard
            // 
            this._labelDistanceModeStandard.AutoSize = true;
            this._labelDistanceModeStandard.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDistanceModeStandard.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelDistanceModeStandard.Location = new System.Drawing.Point(13, 23);
            this._labelDistanceModeStandard.Name = "_labelDistanceModeStandard";
            this._labelDistanceModeStandard.Size = new System.Drawing.Size(110, 21);
            this._labelDistanceModeStandard.TabIndex = 231;
            this._labelDistanceModeStandard.Text = "走行距離（Standard）";
            this._labelDistanceModeStandard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeStandard
            // 
            this._labelValueDistanceModeStandard.AutoSize = true;
            this._labelValueDistanceModeStandard.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDistanceModeStandard.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueDistanceModeStandard.Location = new System.Drawing.Point(381, 23);
            this._labelValueDistanceModeStandard.Name = "_labelValueDistanceModeStandard";
            this._labelValueDistanceModeStandard.Size = new System.Drawing.Size(23, 21);
            this._labelValueDistanceModeStandard.TabIndex = 47;
            this._labelValueDistanceModeStandard.Text = "・・・";
            this._labelValueDistanceModeStandard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeStandard
            // 
            this._labelUnitDistanceModeStandard.AutoSize = true;
            this._labelUnitDistanceModeStandard.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDistanceModeStandard.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitDistanceModeStandard.Location = new System.Drawing.Point(407, 23);
            this._labelUnitDistanceModeStandard.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDistanceModeStandard.Name = "_labelUnitDistanceModeStandard";
            this._labelUnitDistanceModeStandard.Size = new System.Drawing.Size(11, 21);
            this._labelUnitDistanceModeStandard.TabIndex = 255;
            this._labelUnitDistanceModeStandard.Text = "-";
            this._labelUnitDistanceModeStandard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeEco
            // 
            this._labelDistanceModeEco.AutoSize = true;
            this._labelDistanceModeEco.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDistanceModeEco.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelDistanceModeEco.Location = new System.Drawing.Point(464, 23);
            this._labelDistanceModeEco.Name = "_labelDistanceModeEco";
            this._labelDistanceModeEco.Size = new System.Drawing.Size(84, 21);
            this._labelDistanceModeEco.TabIndex = 233;
            this._labelDistanceModeEco.Text = "走行距離（Eco）";
            this._labelDistanceModeEco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeEco
            // 
            this._labelValueDistanceModeEco.AutoSize = true;
            this._labelValueDistanceModeEco.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDistanceModeEco.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueDistanceModeEco.Location = new System.Drawing.Point(832, 23);
            this._labelValueDistanceModeEco.Name = "_labelValueDistanceModeEco";
            this._labelValueDistanceModeEco.Size = new System.Drawing.Size(23, 21);
            this._labelValueDistanceModeEco.TabIndex = 74;
            this._labelValueDistanceModeEco.Text = "・・・";
            this._labelValueDistanceModeEco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeEco
            // 
            this._labelUnitDistanceModeEco.AutoSize = true;
            this._labelUnitDistanceModeEco.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDistanceModeEco.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitDistanceModeEco.Location = new System.Drawing.Point(858, 23);
            this._labelUnitDistanceModeEco.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDistanceModeEco.Name = "_labelUnitDistanceModeEco";
            this._labelUnitDistanceModeEco.Size = new System.Drawing.Size(11, 21);
            this._labelUnitDistanceModeEco.TabIndex = 256;
            this._labelUnitDistanceModeEco.Text = "-";
            this._labelUnitDistanceModeEco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeNoAssist
            // 
            this._labelDistanceModeNoAssist.AutoSize = true;
            this._labelDistanceModeNoAssist.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDistanceModeNoAssist.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelDistanceModeNoAssist.Location = new System.Drawing.Point(464, 44);
            this._labelDistanceModeNoAssist.Name = "_labelDistanceModeNoAssist";
            this._labelDistanceModeNoAssist.Size = new System.Drawing.Size(112, 21);
            this._labelDistanceModeNoAssist.TabIndex = 234;
            this._labelDistanceModeNoAssist.Text = "走行距離（NoAssist）";
            this._labelDistanceModeNoAssist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeNoAssist
            // 
            this._labelValueDistanceModeNoAssist.AutoSize = true;
            this._labelValueDistanceModeNoAssist.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDistanceModeNoAssist.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueDistanceModeNoAssist.Location = new System.Drawing.Point(832, 44);
            this._labelValueDistanceModeNoAssist.Name = "_labelValueDistanceModeNoAssist";
            this._labelValueDistanceModeNoAssist.Size = new System.Drawing.Size(23, 21);
            this._labelValueDistanceModeNoAssist.TabIndex = 9;
            this._labelValueDistanceModeNoAssist.Text = "・・・";
            this._labelValueDistanceModeNoAssist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeNoAssist
            // 
            this._labelUnitDistanceModeNoAssist.AutoSize = true;
            this._labelUnitDistanceModeNoAssist.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDistanceModeNoAssist.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitDistanceModeNoAssist.Location = new System.Drawing.Point(858, 44);
            this._labelUnitDistanceModeNoAssist.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDistanceModeNoAssist.Name = "_labelUnitDistanceModeNoAssist";
            this._labelUnitDistanceModeNoAssist.Size = new System.Drawing.Size(11, 21);
            this._labelUnitDistanceModeNoAssist.TabIndex = 257;
            this._labelUnitDistanceModeNoAssist.Text = "-";
            this._labelUnitDistanceModeNoAssist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet6MaxTmp
            // 
            this._labelFet6MaxTmp.AutoSize = true;
            this._labelFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet6MaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet6MaxTmp.Location = new System.Drawing.Point(13, 86);
            this._labelFet6MaxTmp.Name = "_labelFet6MaxTmp";
            this._labelFet6MaxTmp.Size = new System.Drawing.Size(92, 21);
            this._labelFet6MaxTmp.TabIndex = 241;
            this._labelFet6MaxTmp.Text = "★FET6最大温度";
            this._labelFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorCellMaxTmp
            // 
            this._labelMotorCellMaxTmp.AutoSize = true;
            this._labelMotorCellMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorCellMaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorCellMaxTmp.Location = new System.Drawing.Point(13, 149);
            this._labelMotorCellMaxTmp.Name = "_labelMotorCellMaxTmp";
            this._labelMotorCellMaxTmp.Size = new System.Drawing.Size(109, 21);
            this._labelMotorCellMaxTmp.TabIndex = 241;
            this._labelMotorCellMaxTmp.Text = "★電池セル最大温度";
            this._labelMotorCellMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorCellMaxTmp
            // 
            this._labelValueMotorCellMaxTmp.AutoSize = true;
            this._labelValueMotorCellMaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorCellMaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueMotorCellMaxTmp.Location = new System.Drawing.Point(381, 149);
            this._labelValueMotorCellMaxTmp.Name = "_labelValueMotorCellMaxTmp";
            this._labelValueMotorCellMaxTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorCellMaxTmp.TabIndex = 49;
            this._labelValueMotorCellMaxTmp.Text = "・・・";
            this._labelValueMotorCellMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorCellMaxTmp
            // 
            this._labelUnitMotorCellMaxTmp.AutoSize = true;
            this._labelUnitMotorCellMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorCellMaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitMotorCellMaxTmp.Location = new System.Drawing.Point(407, 149);
            this._labelUnitMotorCellMaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorCellMaxTmp.Name = "_labelUnitMotorCellMaxTmp";
            this._labelUnitMotorCellMaxTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorCellMaxTmp.TabIndex = 261;
            this._labelUnitMotorCellMaxTmp.Text = "-";
            this._labelUnitMotorCellMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorFetMaxTmp
            // 
            this._labelMotorFetMaxTmp.AutoSize = true;
            this._labelMotorFetMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorFetMaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorFetMaxTmp.Location = new System.Drawing.Point(464, 149);
            this._labelMotorFetMaxTmp.Name = "_labelMotorFetMaxTmp";
            this._labelMotorFetMaxTmp.Size = new System.Drawing.Size(110, 21);
            this._labelMotorFetMaxTmp.TabIndex = 264;
            this._labelMotorFetMaxTmp.Text = "★電池FET最大温度";
            this._labelMotorFetMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorFetMaxTmp
            // 
            this._labelValueMotorFetMaxTmp.AutoSize = true;
            this._labelValueMotorFetMaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorFetMaxTmp.Location = new System.Drawing.Point(832, 149);
            this._labelValueMotorFetMaxTmp.Name = "_labelValueMotorFetMaxTmp";
            this._labelValueMotorFetMaxTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorFetMaxTmp.TabIndex = 266;
            this._labelValueMotorFetMaxTmp.Text = "・・・";
            this._labelValueMotorFetMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorFetMaxTmp
            // 
            this._labelUnitMotorFetMaxTmp.AutoSize = true;
            this._labelUnitMotorFetMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorFetMaxTmp.Location = new System.Drawing.Point(858, 149);
            this._labelUnitMotorFetMaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorFetMaxTmp.Name = "_labelUnitMotorFetMaxTmp";
            this._labelUnitMotorFetMaxTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorFetMaxTmp.TabIndex = 268;
            this._labelUnitMotorFetMaxTmp.Text = "-";
            this._labelUnitMotorFetMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet6MaxTmp
            // 
            this._labelValueFet6MaxTmp.AutoSize = true;
            this._labelValueFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet6MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueFet6MaxTmp.Location = new System.Drawing.Point(381, 86);
            this._labelValueFet6MaxTmp.Name = "_labelValueFet6MaxTmp";
            this._labelValueFet6MaxTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueFet6MaxTmp.TabIndex = 49;
            this._labelValueFet6MaxTmp.Text = "・・・";
            this._labelValueFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet6MaxTmp
            // 
            this._labelUnitFet6MaxTmp.AutoSize = true;
            this._labelUnitFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet6MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitFet6MaxTmp.Location = new System.Drawing.Point(407, 86);
            this._labelUnitFet6MaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet6MaxTmp.Name = "_labelUnitFet6MaxTmp";
            this._labelUnitFet6MaxTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitFet6MaxTmp.TabIndex = 261;
            this._labelUnitFet6MaxTmp.Text = "-";
            this._labelUnitFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MotorCenterGx0ParameterReal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel3);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorCenterGx0ParameterReal";
            this.Size = new System.Drawing.Size(934, 463);
            this.Load += new System.EventHandler(this.MotorCenterParameterReal_Load);
            this._tableLayoutPanel2.ResumeLayout(false);
            this._tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this._tableLayoutPanel1.ResumeLayout(false);
            this._tableLayoutPanel1.PerformLayout();
            this._tableLayoutPanel3.ResumeLayout(false);
            this._tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label _labelValueWheelSize;
        private System.Windows.Forms.Label _labelValueMotorOnTime;
        private System.Windows.Forms.Label _labelValuePowerOnTimes;
        private System.Windows.Forms.Label _labelValueSerialNo;
        private System.Windows.Forms.Label _labelProductionDate;
        private System.Windows.Forms.Label _labelValueProductionDate;
        private System.Windows.Forms.Label _labelValueSoftVersion;
        private System.Windows.Forms.Label _labelValueGearRatio;
        private System.Windows.Forms.Label _labelMotorOnTime;
        private System.Windows.Forms.Label _labelPowerOnTimes;
        private System.Windows.Forms.Label _labelGearRatio;
        private System.Windows.Forms.Label _labelWheelSize;
        private System.Windows.Forms.Label _labelSoftVersion;
        private System.Windows.Forms.Label _labelSerialNo;
        private System.Windows.Forms.Label _labelUnitMotorOnTime;
        private System.Windows.Forms.Label _labelUnitPowerOnTimes;
        private System.Windows.Forms.Label _labelUnitGearRatio;
        private System.Windows.Forms.Label _labelUnitWheelSize;
        private System.Windows.Forms.Label _labelUnitSerialNo;
        private System.Windows.Forms.Label _labelUnitProductionDate;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label _labelUnitNo;
        private System.Windows.Forms.Label _labelValueUnitNo;
        private System.Windows.Forms.Label _labelUnitUnitNo;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
        private System.Windows.Forms.Label _labelValueDi2;
        private System.Windows.Forms.Label _labelUnitDi2;
        private System.Windows.Forms.Label _labelDi2;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel3;
        private System.Windows.Forms.Label _labelUnitMotorWMaxTmp;
        private System.Windows.Forms.Label _labelValueMotorWMaxTmp;
        private System.Windows.Forms.Label _labelMotorWMaxTmp;
        private System.Windows.Forms.Label _labelUnitMotorUMaxTmp;
        private System.Windows.Forms.Label _labelValueMotorUMaxTmp;
        private System.Windows.Forms.Label _labelMotorUMaxTmp;
        private System.Windows.Forms.Label _labelTotalDistance;
        private System.Windows.Forms.Label _labelUnitFet6LimitStartTmp;
        private System.Windows.Forms.Label _labelUnitFet3LimitStartTmp;
        private System.Windows.Forms.Label _labelValueTotalDistance;
        private System.Windows.Forms.Label _labelUnitFet3MaxTmp;
        private System.Windows.Forms.Label _labelValueFet6LimitStartTmp;
        private System.Windows.Forms.Label _labelUnitTotalDistance;
        private System.Windows.Forms.Label _labelValueFet3LimitStartTmp;
        private System.Windows.Forms.Label _labelValueFet3MaxTmp;
        private System.Windows.Forms.Label _labelFet6LimitStartTmp;
        private System.Windows.Forms.Label _labelDistanceModeHigh;
        private System.Windows.Forms.Label _labelFet3MaxTmp;
        private System.Windows.Forms.Label _labelFet3LimitStartTmp;
        private System.Windows.Forms.Label _labelValueDistanceModeHigh;
        private System.Windows.Forms.Label _labelUnitDistanceModeHigh;
        private System.Windows.Forms.Label _labelDistanceModeStandard;
        private System.Windows.Forms.Label _labelValueDistanceModeStandard;
        private System.Windows.Forms.Label _labelUnitDistanceModeStandard;
        private System.Windows.Forms.Label _labelDistanceModeEco;
        private System.Windows.Forms.Label _labelValueDistanceModeEco;
        private System.Windows.Forms.Label _labelUnitDistanceModeEco;
        private System.Windows.Forms.Label _labelDistanceModeNoAssist;
        private System.Windows.Forms.Label _labelValueDistanceModeNoAssist;
        private System.Windows.Forms.Label _labelUnitDistanceModeNoAssist;
        private System.Windows.Forms.Label _labelFet6MaxTmp;
        private System.Windows.Forms.Label _labelMotorCellMaxTmp;
        private System.Windows.Forms.Label _labelValueMotorCellMaxTmp;
        private System.Windows.Forms.Label _labelUnitMotorCellMaxTmp;
        private System.Windows.Forms.Label _labelMotorFetMaxTmp;
        private System.Windows.Forms.Label _labelValueMotorFetMaxTmp;
        private System.Windows.Forms.Label _labelUnitMotorFetMaxTmp;
        private System.Windows.Forms.Label _labelValueFet6MaxTmp;
        private System.Windows.Forms.Label _labelUnitFet6MaxTmp;
        private System.Windows.Forms.Label _labelMotorULimitStartTmp;
        private System.Windows.Forms.Label _labelValueMotorULimitStartTmp;
        private System.Windows.Forms.Label _labelUnitMotorULimitStartTmp;
        private System.Windows.Forms.Label _labelMotorWLimitStartTmp;
        private System.Windows.Forms.Label _labelValueMotorWLimitStartTmp;
        private System.Windows.Forms.Label _labelUnitMotorWLimitStartTmp;
        private System.Windows.Forms.Label _labelFlashWriteCycle;
        private System.Windows.Forms.Label _labelValueFlashWriteCycle;
        private System.Windows.Forms.Label _labelUnitFlashWriteCycle;
        private System.Windows.Forms.Label _labelDistanceModeAuto;
        private System.Windows.Forms.Label _labelValueDistanceModeAuto;
        private System.Windows.Forms.Label _labelUnitDistanceModeAuto;
        private System.Windows.Forms.Label _labelX1Shift2MotorOnTime;
        private System.Windows.Forms.Label _labelValueX1Shift2MotorOnTime;
        private System.Windows.Forms.Label _labelUnitX1Shift2MotorOnTime;
        private System.Windows.Forms.Label _labelX1ShiftCount;
        private System.Windows.Forms.Label _labelValueX1ShiftCount;
        private System.Windows.Forms.Label _labelUnitX1ShiftCount;
        private System.Windows.Forms.Label _labelX1Shift1ErrCount;
        private System.Windows.Forms.Label _labelValueX1Shift1ErrCount;
        private System.Windows.Forms.Label _labelUnitX1Shift1ErrCount;
        private System.Windows.Forms.Label _labelX1Shift2ErrCount;
        private System.Windows.Forms.Label _labelValueX1Shift2ErrCount;
        private System.Windows.Forms.Label _labelUnitX1Shift2ErrCount;
        private System.Windows.Forms.Label _labelRunTime;
        private System.Windows.Forms.Label _labelValueRunTime;
        private System.Windows.Forms.Label _labelUnitRunTime;
    }
}
