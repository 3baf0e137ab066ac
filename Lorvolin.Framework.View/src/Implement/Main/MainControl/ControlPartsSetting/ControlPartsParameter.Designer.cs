namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    partial class ControlPartsParameter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tblProductData = new System.Windows.Forms.TableLayoutPanel();
            this.labelSerialNo = new System.Windows.Forms.Label();
            this.labelValueSerialNo = new System.Windows.Forms.Label();
            this.labelValueProductionDate = new System.Windows.Forms.Label();
            this.labelProductionDate = new System.Windows.Forms.Label();
            this.labelValueSoftVersion = new System.Windows.Forms.Label();
            this.labelSoftVersion = new System.Windows.Forms.Label();
            this.labelHWVersion = new System.Windows.Forms.Label();
            this.labelValueHWVersion = new System.Windows.Forms.Label();
            this.labelShipmentParam = new System.Windows.Forms.Label();
            this.labelValueShipmentParam = new System.Windows.Forms.Label();
            this.labelBackLightLightingTime = new System.Windows.Forms.Label();
            this.labelValueBackLightLightingTime = new System.Windows.Forms.Label();
            this.labelBackLightLightingDelayTime = new System.Windows.Forms.Label();
            this.labelValueBackLightLightingDelayTime = new System.Windows.Forms.Label();
            this.grpTimes = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelMotorTimeOutError = new System.Windows.Forms.Label();
            this.labelValueMotorTimeOutError2 = new System.Windows.Forms.Label();
            this.labelValueMotorTimeOutError = new System.Windows.Forms.Label();
            this.tblTimes = new System.Windows.Forms.TableLayoutPanel();
            this.labelValueLcdConnectError2 = new System.Windows.Forms.Label();
            this.labelValueMotorCrcError2 = new System.Windows.Forms.Label();
            this.labelValueMotorCrcError = new System.Windows.Forms.Label();
            this.labelLcdConnectError = new System.Windows.Forms.Label();
            this.labelValueLcdConnectError = new System.Windows.Forms.Label();
            this.labelMotorCrcError = new System.Windows.Forms.Label();
            this.tblUserData = new System.Windows.Forms.TableLayoutPanel();
            this.labelUnitAverageSpeed = new System.Windows.Forms.Label();
            this.labelUnitTirePeripheralLength = new System.Windows.Forms.Label();
            this.labelValueTime = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.labelUnitAdditionDistance = new System.Windows.Forms.Label();
            this.labelUnitMaximumSpeed = new System.Windows.Forms.Label();
            this.labelUnitTripDistance = new System.Windows.Forms.Label();
            this.labelAdditionDistance = new System.Windows.Forms.Label();
            this.labelTripDistance = new System.Windows.Forms.Label();
            this.labelValueAdditionDistance = new System.Windows.Forms.Label();
            this.labelValueTripDistance = new System.Windows.Forms.Label();
            this.labelAverageSpeed = new System.Windows.Forms.Label();
            this.labelValueAverageSpeed = new System.Windows.Forms.Label();
            this.labelMaximumSpeed = new System.Windows.Forms.Label();
            this.labelValueMaximumSpeed = new System.Windows.Forms.Label();
            this.labelValueTirePeripheralLength = new System.Windows.Forms.Label();
            this.labelTirePeripheralLength = new System.Windows.Forms.Label();
            this.tblSettings = new System.Windows.Forms.TableLayoutPanel();
            this.labelContrast = new System.Windows.Forms.Label();
            this.labelDisplayType = new System.Windows.Forms.Label();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.labelBackLight = new System.Windows.Forms.Label();
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelValueContrast = new System.Windows.Forms.Label();
            this.labelValueDisplayType = new System.Windows.Forms.Label();
            this.labelValueLanguage = new System.Windows.Forms.Label();
            this.labelValueBackLight = new System.Windows.Forms.Label();
            this.labelValueUnit = new System.Windows.Forms.Label();
            this.tblCumulativeErrorInfo = new System.Windows.Forms.TableLayoutPanel();
            this.labelValueErrorUsbPower = new System.Windows.Forms.Label();
            this.labelValueErrorUpdate = new System.Windows.Forms.Label();
            this.labelValueErrorControlDeadBattery = new System.Windows.Forms.Label();
            this.labelValueErrorAverageSpeed = new System.Windows.Forms.Label();
            this.labelValueErrorAttestation = new System.Windows.Forms.Label();
            this.labelValueErrorDD = new System.Windows.Forms.Label();
            this.labelValueErrorEPROM = new System.Windows.Forms.Label();
            this.labelValueErrorConnect = new System.Windows.Forms.Label();
            this.labelErrorUsbPower = new System.Windows.Forms.Label();
            this.labelErrorUpdate = new System.Windows.Forms.Label();
            this.labelErrorControlDeadBattery = new System.Windows.Forms.Label();
            this.labelErrorAverageSpeed = new System.Windows.Forms.Label();
            this.labelErrorAttestation = new System.Windows.Forms.Label();
            this.labelErrorDD = new System.Windows.Forms.Label();
            this.labelErrorEPROM = new System.Windows.Forms.Label();
            this.labelErrorConnect = new System.Windows.Forms.Label();
            this.labelValueErrorUsbPower2 = new System.Windows.Forms.Label();
            this.labelValueErrorControlDeadBattery2 = new System.Windows.Forms.Label();
            this.labelValueErrorAttestation2 = new System.Windows.Forms.Label();
            this.labelValueErrorEPROM2 = new System.Windows.Forms.Label();
            this.labelSlash1 = new System.Windows.Forms.Label();
            this.labelSlash3 = new System.Windows.Forms.Label();
            this.labelSlash5 = new System.Windows.Forms.Label();
            this.labelSlash7 = new System.Windows.Forms.Label();
            this.labelSlash2 = new System.Windows.Forms.Label();
            this.labelSlash4 = new System.Windows.Forms.Label();
            this.labelSlash6 = new System.Windows.Forms.Label();
            this.labelSlash8 = new System.Windows.Forms.Label();
            this.labelValueErrorUpdate2 = new System.Windows.Forms.Label();
            this.labelValueErrorAverageSpeed2 = new System.Windows.Forms.Label();
            this.labelValueErrorDD2 = new System.Windows.Forms.Label();
            this.labelValueErrorConnect2 = new System.Windows.Forms.Label();
            this.tblConnectionDetection = new System.Windows.Forms.TableLayoutPanel();
            this.labelValueHandSwitchRecognition = new System.Windows.Forms.Label();
            this.labelValueCradleRecognition = new System.Windows.Forms.Label();
            this.labelHandSwitchRecognition = new System.Windows.Forms.Label();
            this.labelCradleRecognition = new System.Windows.Forms.Label();
            this.grpCumulativeErrorInfo = new System.Windows.Forms.GroupBox();
            this.grpConnectionDetection = new System.Windows.Forms.GroupBox();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.labelValueErrorCradle = new System.Windows.Forms.Label();
            this.labelErrorCradle = new System.Windows.Forms.Label();
            this.labelValueErrorCradle2 = new System.Windows.Forms.Label();
            this.labelSlash9 = new System.Windows.Forms.Label();
            this.tblProductData.SuspendLayout();
            this.grpTimes.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tblTimes.SuspendLayout();
            this.tblUserData.SuspendLayout();
            this.tblSettings.SuspendLayout();
            this.tblCumulativeErrorInfo.SuspendLayout();
            this.tblConnectionDetection.SuspendLayout();
            this.grpCumulativeErrorInfo.SuspendLayout();
            this.grpConnectionDetection.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblProductData
            // 
            this.tblProductData.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tblProductData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tblProductData.ColumnCount = 6;
            this.tblProductData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tblProductData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblProductData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblProductData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tblProductData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblProductData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblProductData.Controls.Add(this.labelSerialNo, 3, 0);
            this.tblProductData.Controls.Add(this.labelValueSerialNo, 4, 0);
            this.tblProductData.Controls.Add(this.labelValueProductionDate, 1, 0);
            this.tblProductData.Controls.Add(this.labelProductionDate, 0, 0);
            this.tblProductData.Controls.Add(this.labelValueSoftVersion, 4, 1);
            this.tblProductData.Controls.Add(this.labelSoftVersion, 3, 1);
            this.tblProductData.Controls.Add(this.labelHWVersion, 0, 1);
            this.tblProductData.Controls.Add(this.labelValueHWVersion, 1, 1);
            this.tblProductData.Controls.Add(this.labelShipmentParam, 0, 2);
            this.tblProductData.Controls.Add(this.labelValueShipmentParam, 1, 2);
            this.tblProductData.Controls.Add(this.labelBackLightLightingTime, 0, 3);
            this.tblProductData.Controls.Add(this.labelValueBackLightLightingTime, 1, 3);
            this.tblProductData.Controls.Add(this.labelBackLightLightingDelayTime, 3, 3);
            this.tblProductData.Controls.Add(this.labelValueBackLightLightingDelayTime, 4, 3);
            this.tblProductData.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tblProductData.Location = new System.Drawing.Point(5, 0);
            this.tblProductData.Name = "tblProductData";
            this.tblProductData.Padding = new System.Windows.Forms.Padding(10, 2, 10, 1);
            this.tblProductData.RowCount = 4;
            this.tblProductData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblProductData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblProductData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblProductData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblProductData.Size = new System.Drawing.Size(925, 73);
            this.tblProductData.TabIndex = 4;
            // 
            // labelSerialNo
            // 
            this.labelSerialNo.AutoSize = true;
            this.labelSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSerialNo.Location = new System.Drawing.Point(464, 2);
            this.labelSerialNo.Name = "labelSerialNo";
            this.labelSerialNo.Size = new System.Drawing.Size(58, 18);
            this.labelSerialNo.TabIndex = 216;
            this.labelSerialNo.Text = "★シリアルNO";
            this.labelSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueSerialNo
            // 
            this.labelValueSerialNo.AutoSize = true;
            this.labelValueSerialNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueSerialNo.Location = new System.Drawing.Point(835, 2);
            this.labelValueSerialNo.Name = "labelValueSerialNo";
            this.labelValueSerialNo.Size = new System.Drawing.Size(20, 18);
            this.labelValueSerialNo.TabIndex = 44;
            this.labelValueSerialNo.Text = "・・・";
            this.labelValueSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueProductionDate
            // 
            this.labelValueProductionDate.AutoSize = true;
            this.labelValueProductionDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueProductionDate.Location = new System.Drawing.Point(384, 2);
            this.labelValueProductionDate.Name = "labelValueProductionDate";
            this.labelValueProductionDate.Size = new System.Drawing.Size(20, 18);
            this.labelValueProductionDate.TabIndex = 1;
            this.labelValueProductionDate.Text = "・・・";
            this.labelValueProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProductionDate
            // 
            this.labelProductionDate.AutoSize = true;
            this.labelProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelProductionDate.Location = new System.Drawing.Point(13, 2);
            this.labelProductionDate.Name = "labelProductionDate";
            this.labelProductionDate.Size = new System.Drawing.Size(65, 18);
            this.labelProductionDate.TabIndex = 0;
            this.labelProductionDate.Text = "★生産年月日";
            this.labelProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueSoftVersion
            // 
            this.labelValueSoftVersion.AutoSize = true;
            this.labelValueSoftVersion.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueSoftVersion.Location = new System.Drawing.Point(835, 20);
            this.labelValueSoftVersion.Name = "labelValueSoftVersion";
            this.labelValueSoftVersion.Size = new System.Drawing.Size(20, 18);
            this.labelValueSoftVersion.TabIndex = 3;
            this.labelValueSoftVersion.Text = "・・・";
            this.labelValueSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSoftVersion
            // 
            this.labelSoftVersion.AutoSize = true;
            this.labelSoftVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSoftVersion.Location = new System.Drawing.Point(464, 20);
            this.labelSoftVersion.Name = "labelSoftVersion";
            this.labelSoftVersion.Size = new System.Drawing.Size(94, 18);
            this.labelSoftVersion.TabIndex = 219;
            this.labelSoftVersion.Text = "★ソフトウェアバージョン";
            this.labelSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHWVersion
            // 
            this.labelHWVersion.AutoSize = true;
            this.labelHWVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelHWVersion.Location = new System.Drawing.Point(13, 20);
            this.labelHWVersion.Name = "labelHWVersion";
            this.labelHWVersion.Size = new System.Drawing.Size(95, 18);
            this.labelHWVersion.TabIndex = 218;
            this.labelHWVersion.Text = "★ハードウェアバージョン";
            this.labelHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueHWVersion
            // 
            this.labelValueHWVersion.AutoSize = true;
            this.labelValueHWVersion.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueHWVersion.Location = new System.Drawing.Point(384, 20);
            this.labelValueHWVersion.Name = "labelValueHWVersion";
            this.labelValueHWVersion.Size = new System.Drawing.Size(20, 18);
            this.labelValueHWVersion.TabIndex = 71;
            this.labelValueHWVersion.Text = "・・・";
            this.labelValueHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelShipmentParam
            // 
            this.labelShipmentParam.AutoSize = true;
            this.labelShipmentParam.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelShipmentParam.Location = new System.Drawing.Point(13, 38);
            this.labelShipmentParam.Name = "labelShipmentParam";
            this.labelShipmentParam.Size = new System.Drawing.Size(82, 18);
            this.labelShipmentParam.TabIndex = 226;
            this.labelShipmentParam.Text = "★出荷時パラメータ";
            this.labelShipmentParam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueShipmentParam
            // 
            this.labelValueShipmentParam.AutoSize = true;
            this.labelValueShipmentParam.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueShipmentParam.Location = new System.Drawing.Point(384, 38);
            this.labelValueShipmentParam.Name = "labelValueShipmentParam";
            this.labelValueShipmentParam.Size = new System.Drawing.Size(20, 18);
            this.labelValueShipmentParam.TabIndex = 46;
            this.labelValueShipmentParam.Text = "・・・";
            this.labelValueShipmentParam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBackLightLightingTime
            // 
            this.labelBackLightLightingTime.AutoSize = true;
            this.labelBackLightLightingTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelBackLightLightingTime.Location = new System.Drawing.Point(13, 56);
            this.labelBackLightLightingTime.Name = "labelBackLightLightingTime";
            this.labelBackLightLightingTime.Size = new System.Drawing.Size(97, 18);
            this.labelBackLightLightingTime.TabIndex = 228;
            this.labelBackLightLightingTime.Text = "★バックライト点灯時間";
            this.labelBackLightLightingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueBackLightLightingTime
            // 
            this.labelValueBackLightLightingTime.AutoSize = true;
            this.labelValueBackLightLightingTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueBackLightLightingTime.Location = new System.Drawing.Point(384, 56);
            this.labelValueBackLightLightingTime.Name = "labelValueBackLightLightingTime";
            this.labelValueBackLightLightingTime.Size = new System.Drawing.Size(20, 18);
            this.labelValueBackLightLightingTime.TabIndex = 73;
            this.labelValueBackLightLightingTime.Text = "・・・";
            this.labelValueBackLightLightingTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBackLightLightingDelayTime
            // 
            this.labelBackLightLightingDelayTime.AutoSize = true;
            this.labelBackLightLightingDelayTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelBackLightLightingDelayTime.Location = new System.Drawing.Point(464, 56);
            this.labelBackLightLightingDelayTime.Name = "labelBackLightLightingDelayTime";
            this.labelBackLightLightingDelayTime.Size = new System.Drawing.Size(117, 18);
            this.labelBackLightLightingDelayTime.TabIndex = 229;
            this.labelBackLightLightingDelayTime.Text = "★バックライト点灯遅延時間";
            this.labelBackLightLightingDelayTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueBackLightLightingDelayTime
            // 
            this.labelValueBackLightLightingDelayTime.AutoSize = true;
            this.labelValueBackLightLightingDelayTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueBackLightLightingDelayTime.Location = new System.Drawing.Point(835, 56);
            this.labelValueBackLightLightingDelayTime.Name = "labelValueBackLightLightingDelayTime";
            this.labelValueBackLightLightingDelayTime.Size = new System.Drawing.Size(20, 18);
            this.labelValueBackLightLightingDelayTime.TabIndex = 7;
            this.labelValueBackLightLightingDelayTime.Text = "・・・";
            this.labelValueBackLightLightingDelayTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpTimes
            // 
            this.grpTimes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpTimes.BackColor = System.Drawing.Color.White;
            this.grpTimes.Controls.Add(this.tableLayoutPanel1);
            this.grpTimes.Controls.Add(this.tblTimes);
            this.grpTimes.Location = new System.Drawing.Point(1, 208);
            this.grpTimes.Name = "grpTimes";
            this.grpTimes.Size = new System.Drawing.Size(932, 55);
            this.grpTimes.TabIndex = 8;
            this.grpTimes.TabStop = false;
            this.grpTimes.Text = "★回数";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Honeydew;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.25F));
            this.tableLayoutPanel1.Controls.Add(this.labelMotorTimeOutError, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelValueMotorTimeOutError2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelValueMotorTimeOutError, 1, 0);
            this.tableLayoutPanel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(467, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(2, 2, 10, 2);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(463, 36);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // labelMotorTimeOutError
            // 
            this.labelMotorTimeOutError.AutoSize = true;
            this.labelMotorTimeOutError.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMotorTimeOutError.ForeColor = System.Drawing.Color.Green;
            this.labelMotorTimeOutError.Location = new System.Drawing.Point(2, 4);
            this.labelMotorTimeOutError.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labelMotorTimeOutError.Name = "labelMotorTimeOutError";
            this.labelMotorTimeOutError.Size = new System.Drawing.Size(88, 30);
            this.labelMotorTimeOutError.TabIndex = 216;
            this.labelMotorTimeOutError.Text = "★M通信（TimeOut）";
            // 
            // labelValueMotorTimeOutError2
            // 
            this.labelValueMotorTimeOutError2.AutoSize = true;
            this.labelValueMotorTimeOutError2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueMotorTimeOutError2.Location = new System.Drawing.Point(397, 5);
            this.labelValueMotorTimeOutError2.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.labelValueMotorTimeOutError2.Name = "labelValueMotorTimeOutError2";
            this.labelValueMotorTimeOutError2.Size = new System.Drawing.Size(20, 29);
            this.labelValueMotorTimeOutError2.TabIndex = 220;
            this.labelValueMotorTimeOutError2.Text = "・・・";
            // 
            // labelValueMotorTimeOutError
            // 
            this.labelValueMotorTimeOutError.AutoSize = true;
            this.labelValueMotorTimeOutError.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueMotorTimeOutError.Location = new System.Drawing.Point(374, 5);
            this.labelValueMotorTimeOutError.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelValueMotorTimeOutError.Name = "labelValueMotorTimeOutError";
            this.labelValueMotorTimeOutError.Size = new System.Drawing.Size(20, 29);
            this.labelValueMotorTimeOutError.TabIndex = 44;
            this.labelValueMotorTimeOutError.Text = "・・・";
            // 
            // tblTimes
            // 
            this.tblTimes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tblTimes.BackColor = System.Drawing.Color.Honeydew;
            this.tblTimes.ColumnCount = 3;
            this.tblTimes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.5F));
            this.tblTimes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.75F));
            this.tblTimes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.75F));
            this.tblTimes.Controls.Add(this.labelValueLcdConnectError2, 2, 1);
            this.tblTimes.Controls.Add(this.labelValueMotorCrcError2, 2, 0);
            this.tblTimes.Controls.Add(this.labelValueMotorCrcError, 1, 0);
            this.tblTimes.Controls.Add(this.labelLcdConnectError, 0, 1);
            this.tblTimes.Controls.Add(this.labelValueLcdConnectError, 1, 1);
            this.tblTimes.Controls.Add(this.labelMotorCrcError, 0, 0);
            this.tblTimes.Cursor = System.Windows.Forms.Cursors.Default;
            this.tblTimes.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tblTimes.Location = new System.Drawing.Point(4, 16);
            this.tblTimes.Name = "tblTimes";
            this.tblTimes.Padding = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.tblTimes.RowCount = 2;
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblTimes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblTimes.Size = new System.Drawing.Size(463, 36);
            this.tblTimes.TabIndex = 13;
            // 
            // labelValueLcdConnectError2
            // 
            this.labelValueLcdConnectError2.AutoSize = true;
            this.labelValueLcdConnectError2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueLcdConnectError2.Location = new System.Drawing.Point(409, 19);
            this.labelValueLcdConnectError2.Margin = new System.Windows.Forms.Padding(0);
            this.labelValueLcdConnectError2.Name = "labelValueLcdConnectError2";
            this.labelValueLcdConnectError2.Size = new System.Drawing.Size(20, 18);
            this.labelValueLcdConnectError2.TabIndex = 221;
            this.labelValueLcdConnectError2.Text = "・・・";
            this.labelValueLcdConnectError2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueMotorCrcError2
            // 
            this.labelValueMotorCrcError2.AutoSize = true;
            this.labelValueMotorCrcError2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueMotorCrcError2.Location = new System.Drawing.Point(409, 1);
            this.labelValueMotorCrcError2.Margin = new System.Windows.Forms.Padding(0);
            this.labelValueMotorCrcError2.Name = "labelValueMotorCrcError2";
            this.labelValueMotorCrcError2.Size = new System.Drawing.Size(20, 18);
            this.labelValueMotorCrcError2.TabIndex = 219;
            this.labelValueMotorCrcError2.Text = "・・・";
            this.labelValueMotorCrcError2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueMotorCrcError
            // 
            this.labelValueMotorCrcError.AutoSize = true;
            this.labelValueMotorCrcError.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueMotorCrcError.Location = new System.Drawing.Point(386, 1);
            this.labelValueMotorCrcError.Name = "labelValueMotorCrcError";
            this.labelValueMotorCrcError.Size = new System.Drawing.Size(20, 18);
            this.labelValueMotorCrcError.TabIndex = 1;
            this.labelValueMotorCrcError.Text = "・・・";
            this.labelValueMotorCrcError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLcdConnectError
            // 
            this.labelLcdConnectError.AutoSize = true;
            this.labelLcdConnectError.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLcdConnectError.ForeColor = System.Drawing.Color.Green;
            this.labelLcdConnectError.Location = new System.Drawing.Point(13, 19);
            this.labelLcdConnectError.Name = "labelLcdConnectError";
            this.labelLcdConnectError.Size = new System.Drawing.Size(53, 18);
            this.labelLcdConnectError.TabIndex = 218;
            this.labelLcdConnectError.Text = "★LCD通信";
            this.labelLcdConnectError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueLcdConnectError
            // 
            this.labelValueLcdConnectError.AutoSize = true;
            this.labelValueLcdConnectError.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueLcdConnectError.Location = new System.Drawing.Point(386, 19);
            this.labelValueLcdConnectError.Name = "labelValueLcdConnectError";
            this.labelValueLcdConnectError.Size = new System.Drawing.Size(20, 18);
            this.labelValueLcdConnectError.TabIndex = 71;
            this.labelValueLcdConnectError.Text = "・・・";
            this.labelValueLcdConnectError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMotorCrcError
            // 
            this.labelMotorCrcError.AutoSize = true;
            this.labelMotorCrcError.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMotorCrcError.ForeColor = System.Drawing.Color.Green;
            this.labelMotorCrcError.Location = new System.Drawing.Point(13, 1);
            this.labelMotorCrcError.Name = "labelMotorCrcError";
            this.labelMotorCrcError.Size = new System.Drawing.Size(72, 18);
            this.labelMotorCrcError.TabIndex = 0;
            this.labelMotorCrcError.Text = "★M通信（CRC）";
            this.labelMotorCrcError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblUserData
            // 
            this.tblUserData.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tblUserData.BackColor = System.Drawing.Color.GhostWhite;
            this.tblUserData.ColumnCount = 6;
            this.tblUserData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tblUserData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblUserData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblUserData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tblUserData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblUserData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblUserData.Controls.Add(this.labelUnitAverageSpeed, 2, 1);
            this.tblUserData.Controls.Add(this.labelUnitTirePeripheralLength, 2, 2);
            this.tblUserData.Controls.Add(this.labelValueTime, 4, 2);
            this.tblUserData.Controls.Add(this.labelTime, 3, 2);
            this.tblUserData.Controls.Add(this.labelUnitAdditionDistance, 2, 0);
            this.tblUserData.Controls.Add(this.labelUnitMaximumSpeed, 5, 1);
            this.tblUserData.Controls.Add(this.labelUnitTripDistance, 5, 0);
            this.tblUserData.Controls.Add(this.labelAdditionDistance, 0, 0);
            this.tblUserData.Controls.Add(this.labelTripDistance, 3, 0);
            this.tblUserData.Controls.Add(this.labelValueAdditionDistance, 1, 0);
            this.tblUserData.Controls.Add(this.labelValueTripDistance, 4, 0);
            this.tblUserData.Controls.Add(this.labelAverageSpeed, 0, 1);
            this.tblUserData.Controls.Add(this.labelValueAverageSpeed, 1, 1);
            this.tblUserData.Controls.Add(this.labelMaximumSpeed, 3, 1);
            this.tblUserData.Controls.Add(this.labelValueMaximumSpeed, 4, 1);
            this.tblUserData.Controls.Add(this.labelValueTirePeripheralLength, 1, 2);
            this.tblUserData.Controls.Add(this.labelTirePeripheralLength, 0, 2);
            this.tblUserData.Location = new System.Drawing.Point(5, 75);
            this.tblUserData.Name = "tblUserData";
            this.tblUserData.Padding = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.tblUserData.RowCount = 3;
            this.tblUserData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblUserData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblUserData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblUserData.Size = new System.Drawing.Size(925, 54);
            this.tblUserData.TabIndex = 9;
            // 
            // labelUnitAverageSpeed
            // 
            this.labelUnitAverageSpeed.AutoSize = true;
            this.labelUnitAverageSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnitAverageSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnitAverageSpeed.Location = new System.Drawing.Point(407, 19);
            this.labelUnitAverageSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.labelUnitAverageSpeed.Name = "labelUnitAverageSpeed";
            this.labelUnitAverageSpeed.Size = new System.Drawing.Size(10, 18);
            this.labelUnitAverageSpeed.TabIndex = 256;
            this.labelUnitAverageSpeed.Text = "-";
            this.labelUnitAverageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitTirePeripheralLength
            // 
            this.labelUnitTirePeripheralLength.AutoSize = true;
            this.labelUnitTirePeripheralLength.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnitTirePeripheralLength.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnitTirePeripheralLength.Location = new System.Drawing.Point(407, 37);
            this.labelUnitTirePeripheralLength.Margin = new System.Windows.Forms.Padding(0);
            this.labelUnitTirePeripheralLength.Name = "labelUnitTirePeripheralLength";
            this.labelUnitTirePeripheralLength.Size = new System.Drawing.Size(10, 18);
            this.labelUnitTirePeripheralLength.TabIndex = 260;
            this.labelUnitTirePeripheralLength.Text = "-";
            this.labelUnitTirePeripheralLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueTime
            // 
            this.labelValueTime.AutoSize = true;
            this.labelValueTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueTime.Location = new System.Drawing.Point(835, 37);
            this.labelValueTime.Name = "labelValueTime";
            this.labelValueTime.Size = new System.Drawing.Size(20, 18);
            this.labelValueTime.TabIndex = 264;
            this.labelValueTime.Text = "・・・";
            this.labelValueTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTime.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelTime.Location = new System.Drawing.Point(464, 37);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(35, 18);
            this.labelTime.TabIndex = 263;
            this.labelTime.Text = "★時刻";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitAdditionDistance
            // 
            this.labelUnitAdditionDistance.AutoSize = true;
            this.labelUnitAdditionDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnitAdditionDistance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnitAdditionDistance.Location = new System.Drawing.Point(407, 1);
            this.labelUnitAdditionDistance.Margin = new System.Windows.Forms.Padding(0);
            this.labelUnitAdditionDistance.Name = "labelUnitAdditionDistance";
            this.labelUnitAdditionDistance.Size = new System.Drawing.Size(10, 18);
            this.labelUnitAdditionDistance.TabIndex = 253;
            this.labelUnitAdditionDistance.Text = "-";
            this.labelUnitAdditionDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitMaximumSpeed
            // 
            this.labelUnitMaximumSpeed.AutoSize = true;
            this.labelUnitMaximumSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnitMaximumSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnitMaximumSpeed.Location = new System.Drawing.Point(858, 19);
            this.labelUnitMaximumSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.labelUnitMaximumSpeed.Name = "labelUnitMaximumSpeed";
            this.labelUnitMaximumSpeed.Size = new System.Drawing.Size(10, 18);
            this.labelUnitMaximumSpeed.TabIndex = 257;
            this.labelUnitMaximumSpeed.Text = "-";
            this.labelUnitMaximumSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitTripDistance
            // 
            this.labelUnitTripDistance.AutoSize = true;
            this.labelUnitTripDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnitTripDistance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnitTripDistance.Location = new System.Drawing.Point(858, 1);
            this.labelUnitTripDistance.Margin = new System.Windows.Forms.Padding(0);
            this.labelUnitTripDistance.Name = "labelUnitTripDistance";
            this.labelUnitTripDistance.Size = new System.Drawing.Size(10, 18);
            this.labelUnitTripDistance.TabIndex = 254;
            this.labelUnitTripDistance.Text = "-";
            this.labelUnitTripDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAdditionDistance
            // 
            this.labelAdditionDistance.AutoSize = true;
            this.labelAdditionDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAdditionDistance.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelAdditionDistance.Location = new System.Drawing.Point(13, 1);
            this.labelAdditionDistance.Name = "labelAdditionDistance";
            this.labelAdditionDistance.Size = new System.Drawing.Size(85, 18);
            this.labelAdditionDistance.TabIndex = 263;
            this.labelAdditionDistance.Text = "★積算距離（ODO）";
            this.labelAdditionDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTripDistance
            // 
            this.labelTripDistance.AutoSize = true;
            this.labelTripDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTripDistance.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelTripDistance.Location = new System.Drawing.Point(464, 1);
            this.labelTripDistance.Name = "labelTripDistance";
            this.labelTripDistance.Size = new System.Drawing.Size(83, 18);
            this.labelTripDistance.TabIndex = 264;
            this.labelTripDistance.Text = "★区間距離（TRIP)";
            this.labelTripDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueAdditionDistance
            // 
            this.labelValueAdditionDistance.AutoSize = true;
            this.labelValueAdditionDistance.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueAdditionDistance.Location = new System.Drawing.Point(384, 1);
            this.labelValueAdditionDistance.Name = "labelValueAdditionDistance";
            this.labelValueAdditionDistance.Size = new System.Drawing.Size(20, 18);
            this.labelValueAdditionDistance.TabIndex = 265;
            this.labelValueAdditionDistance.Text = "・・・";
            this.labelValueAdditionDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueTripDistance
            // 
            this.labelValueTripDistance.AutoSize = true;
            this.labelValueTripDistance.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueTripDistance.Location = new System.Drawing.Point(835, 1);
            this.labelValueTripDistance.Name = "labelValueTripDistance";
            this.labelValueTripDistance.Size = new System.Drawing.Size(20, 18);
            this.labelValueTripDistance.TabIndex = 266;
            this.labelValueTripDistance.Text = "・・・";
            this.labelValueTripDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAverageSpeed
            // 
            this.labelAverageSpeed.AutoSize = true;
            this.labelAverageSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAverageSpeed.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelAverageSpeed.Location = new System.Drawing.Point(13, 19);
            this.labelAverageSpeed.Name = "labelAverageSpeed";
            this.labelAverageSpeed.Size = new System.Drawing.Size(83, 18);
            this.labelAverageSpeed.TabIndex = 267;
            this.labelAverageSpeed.Text = "★平均速度（AVE）";
            this.labelAverageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueAverageSpeed
            // 
            this.labelValueAverageSpeed.AutoSize = true;
            this.labelValueAverageSpeed.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueAverageSpeed.Location = new System.Drawing.Point(384, 19);
            this.labelValueAverageSpeed.Name = "labelValueAverageSpeed";
            this.labelValueAverageSpeed.Size = new System.Drawing.Size(20, 18);
            this.labelValueAverageSpeed.TabIndex = 268;
            this.labelValueAverageSpeed.Text = "・・・";
            this.labelValueAverageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMaximumSpeed
            // 
            this.labelMaximumSpeed.AutoSize = true;
            this.labelMaximumSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMaximumSpeed.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelMaximumSpeed.Location = new System.Drawing.Point(464, 19);
            this.labelMaximumSpeed.Name = "labelMaximumSpeed";
            this.labelMaximumSpeed.Size = new System.Drawing.Size(84, 18);
            this.labelMaximumSpeed.TabIndex = 269;
            this.labelMaximumSpeed.Text = "★最高速度（MAX）";
            this.labelMaximumSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueMaximumSpeed
            // 
            this.labelValueMaximumSpeed.AutoSize = true;
            this.labelValueMaximumSpeed.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueMaximumSpeed.Location = new System.Drawing.Point(835, 19);
            this.labelValueMaximumSpeed.Name = "labelValueMaximumSpeed";
            this.labelValueMaximumSpeed.Size = new System.Drawing.Size(20, 18);
            this.labelValueMaximumSpeed.TabIndex = 270;
            this.labelValueMaximumSpeed.Text = "・・・";
            this.labelValueMaximumSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueTirePeripheralLength
            // 
            this.labelValueTirePeripheralLength.AutoSize = true;
            this.labelValueTirePeripheralLength.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueTirePeripheralLength.Location = new System.Drawing.Point(384, 37);
            this.labelValueTirePeripheralLength.Name = "labelValueTirePeripheralLength";
            this.labelValueTirePeripheralLength.Size = new System.Drawing.Size(20, 18);
            this.labelValueTirePeripheralLength.TabIndex = 272;
            this.labelValueTirePeripheralLength.Text = "・・・";
            this.labelValueTirePeripheralLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTirePeripheralLength
            // 
            this.labelTirePeripheralLength.AutoSize = true;
            this.labelTirePeripheralLength.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTirePeripheralLength.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelTirePeripheralLength.Location = new System.Drawing.Point(13, 37);
            this.labelTirePeripheralLength.Name = "labelTirePeripheralLength";
            this.labelTirePeripheralLength.Size = new System.Drawing.Size(57, 18);
            this.labelTirePeripheralLength.TabIndex = 271;
            this.labelTirePeripheralLength.Text = "★タイヤ周長";
            this.labelTirePeripheralLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblSettings
            // 
            this.tblSettings.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tblSettings.BackColor = System.Drawing.Color.GhostWhite;
            this.tblSettings.ColumnCount = 6;
            this.tblSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tblSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblSettings.Controls.Add(this.labelContrast, 0, 0);
            this.tblSettings.Controls.Add(this.labelDisplayType, 0, 1);
            this.tblSettings.Controls.Add(this.labelLanguage, 0, 2);
            this.tblSettings.Controls.Add(this.labelBackLight, 3, 0);
            this.tblSettings.Controls.Add(this.labelUnit, 3, 1);
            this.tblSettings.Controls.Add(this.labelValueContrast, 1, 0);
            this.tblSettings.Controls.Add(this.labelValueDisplayType, 1, 1);
            this.tblSettings.Controls.Add(this.labelValueLanguage, 1, 2);
            this.tblSettings.Controls.Add(this.labelValueBackLight, 4, 0);
            this.tblSettings.Controls.Add(this.labelValueUnit, 4, 1);
            this.tblSettings.Location = new System.Drawing.Point(4, 16);
            this.tblSettings.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tblSettings.Name = "tblSettings";
            this.tblSettings.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tblSettings.RowCount = 3;
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblSettings.Size = new System.Drawing.Size(925, 54);
            this.tblSettings.TabIndex = 10;
            // 
            // labelContrast
            // 
            this.labelContrast.AutoSize = true;
            this.labelContrast.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelContrast.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelContrast.Location = new System.Drawing.Point(13, 2);
            this.labelContrast.Name = "labelContrast";
            this.labelContrast.Size = new System.Drawing.Size(58, 18);
            this.labelContrast.TabIndex = 261;
            this.labelContrast.Text = "★コントラスト";
            this.labelContrast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDisplayType
            // 
            this.labelDisplayType.AutoSize = true;
            this.labelDisplayType.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDisplayType.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelDisplayType.Location = new System.Drawing.Point(13, 20);
            this.labelDisplayType.Name = "labelDisplayType";
            this.labelDisplayType.Size = new System.Drawing.Size(55, 18);
            this.labelDisplayType.TabIndex = 261;
            this.labelDisplayType.Text = "★表示項目";
            this.labelDisplayType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLanguage.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelLanguage.Location = new System.Drawing.Point(13, 38);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(35, 18);
            this.labelLanguage.TabIndex = 261;
            this.labelLanguage.Text = "★言語";
            this.labelLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBackLight
            // 
            this.labelBackLight.AutoSize = true;
            this.labelBackLight.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelBackLight.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelBackLight.Location = new System.Drawing.Point(465, 2);
            this.labelBackLight.Name = "labelBackLight";
            this.labelBackLight.Size = new System.Drawing.Size(57, 18);
            this.labelBackLight.TabIndex = 261;
            this.labelBackLight.Text = "★バックライト";
            this.labelBackLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnit.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelUnit.Location = new System.Drawing.Point(465, 20);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(35, 18);
            this.labelUnit.TabIndex = 261;
            this.labelUnit.Text = "★単位";
            this.labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueContrast
            // 
            this.labelValueContrast.AutoSize = true;
            this.labelValueContrast.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueContrast.Location = new System.Drawing.Point(385, 2);
            this.labelValueContrast.Name = "labelValueContrast";
            this.labelValueContrast.Size = new System.Drawing.Size(20, 18);
            this.labelValueContrast.TabIndex = 262;
            this.labelValueContrast.Text = "・・・";
            this.labelValueContrast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueDisplayType
            // 
            this.labelValueDisplayType.AutoSize = true;
            this.labelValueDisplayType.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueDisplayType.Location = new System.Drawing.Point(385, 20);
            this.labelValueDisplayType.Name = "labelValueDisplayType";
            this.labelValueDisplayType.Size = new System.Drawing.Size(20, 18);
            this.labelValueDisplayType.TabIndex = 262;
            this.labelValueDisplayType.Text = "・・・";
            this.labelValueDisplayType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueLanguage
            // 
            this.labelValueLanguage.AutoSize = true;
            this.labelValueLanguage.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueLanguage.Location = new System.Drawing.Point(385, 38);
            this.labelValueLanguage.Name = "labelValueLanguage";
            this.labelValueLanguage.Size = new System.Drawing.Size(20, 18);
            this.labelValueLanguage.TabIndex = 262;
            this.labelValueLanguage.Text = "・・・";
            this.labelValueLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueBackLight
            // 
            this.labelValueBackLight.AutoSize = true;
            this.labelValueBackLight.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueBackLight.Location = new System.Drawing.Point(836, 2);
            this.labelValueBackLight.Name = "labelValueBackLight";
            this.labelValueBackLight.Size = new System.Drawing.Size(20, 18);
            this.labelValueBackLight.TabIndex = 262;
            this.labelValueBackLight.Text = "・・・";
            this.labelValueBackLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueUnit
            // 
            this.labelValueUnit.AutoSize = true;
            this.labelValueUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueUnit.Location = new System.Drawing.Point(836, 20);
            this.labelValueUnit.Name = "labelValueUnit";
            this.labelValueUnit.Size = new System.Drawing.Size(20, 18);
            this.labelValueUnit.TabIndex = 262;
            this.labelValueUnit.Text = "・・・";
            this.labelValueUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblCumulativeErrorInfo
            // 
            this.tblCumulativeErrorInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tblCumulativeErrorInfo.BackColor = System.Drawing.Color.SeaShell;
            this.tblCumulativeErrorInfo.ColumnCount = 8;
            this.tblCumulativeErrorInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.tblCumulativeErrorInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tblCumulativeErrorInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblCumulativeErrorInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tblCumulativeErrorInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.tblCumulativeErrorInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tblCumulativeErrorInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblCumulativeErrorInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorUsbPower, 1, 0);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorUpdate, 5, 0);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorControlDeadBattery, 1, 1);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorAverageSpeed, 5, 1);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorAttestation, 1, 2);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorDD, 5, 2);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorEPROM, 1, 3);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorConnect, 5, 3);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorCradle, 1, 4);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelErrorUsbPower, 0, 0);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelErrorUpdate, 4, 0);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelErrorControlDeadBattery, 0, 1);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelErrorAverageSpeed, 4, 1);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelErrorAttestation, 0, 2);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelErrorDD, 4, 2);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelErrorEPROM, 0, 3);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelErrorConnect, 4, 3);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelErrorCradle, 0, 4);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorUsbPower2, 3, 0);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorControlDeadBattery2, 3, 1);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorAttestation2, 3, 2);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorEPROM2, 3, 3);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorCradle2, 3, 4);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelSlash1, 2, 0);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelSlash3, 2, 1);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelSlash5, 2, 2);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelSlash7, 2, 3);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelSlash9, 2, 4);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelSlash2, 6, 0);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelSlash4, 6, 1);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelSlash6, 6, 2);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelSlash8, 6, 3);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorUpdate2, 7, 0);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorAverageSpeed2, 7, 1);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorDD2, 7, 2);
            this.tblCumulativeErrorInfo.Controls.Add(this.labelValueErrorConnect2, 7, 3);
            this.tblCumulativeErrorInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.tblCumulativeErrorInfo.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tblCumulativeErrorInfo.Location = new System.Drawing.Point(4, 16);
            this.tblCumulativeErrorInfo.Name = "tblCumulativeErrorInfo";
            this.tblCumulativeErrorInfo.Padding = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.tblCumulativeErrorInfo.RowCount = 5;
            this.tblCumulativeErrorInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblCumulativeErrorInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblCumulativeErrorInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblCumulativeErrorInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblCumulativeErrorInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblCumulativeErrorInfo.Size = new System.Drawing.Size(925, 73);
            this.tblCumulativeErrorInfo.TabIndex = 13;
            // 
            // labelValueErrorUsbPower
            // 
            this.labelValueErrorUsbPower.AutoSize = true;
            this.labelValueErrorUsbPower.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueErrorUsbPower.Location = new System.Drawing.Point(354, 1);
            this.labelValueErrorUsbPower.Name = "labelValueErrorUsbPower";
            this.labelValueErrorUsbPower.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorUsbPower.TabIndex = 44;
            this.labelValueErrorUsbPower.Text = "・・・";
            this.labelValueErrorUsbPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorUpdate
            // 
            this.labelValueErrorUpdate.AutoSize = true;
            this.labelValueErrorUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueErrorUpdate.Location = new System.Drawing.Point(801, 1);
            this.labelValueErrorUpdate.Name = "labelValueErrorUpdate";
            this.labelValueErrorUpdate.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorUpdate.TabIndex = 44;
            this.labelValueErrorUpdate.Text = "・・・";
            this.labelValueErrorUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorControlDeadBattery
            // 
            this.labelValueErrorControlDeadBattery.AutoSize = true;
            this.labelValueErrorControlDeadBattery.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueErrorControlDeadBattery.Location = new System.Drawing.Point(354, 19);
            this.labelValueErrorControlDeadBattery.Name = "labelValueErrorControlDeadBattery";
            this.labelValueErrorControlDeadBattery.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorControlDeadBattery.TabIndex = 44;
            this.labelValueErrorControlDeadBattery.Text = "・・・";
            this.labelValueErrorControlDeadBattery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorAverageSpeed
            // 
            this.labelValueErrorAverageSpeed.AutoSize = true;
            this.labelValueErrorAverageSpeed.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueErrorAverageSpeed.Location = new System.Drawing.Point(801, 19);
            this.labelValueErrorAverageSpeed.Name = "labelValueErrorAverageSpeed";
            this.labelValueErrorAverageSpeed.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorAverageSpeed.TabIndex = 44;
            this.labelValueErrorAverageSpeed.Text = "・・・";
            this.labelValueErrorAverageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorAttestation
            // 
            this.labelValueErrorAttestation.AutoSize = true;
            this.labelValueErrorAttestation.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueErrorAttestation.Location = new System.Drawing.Point(354, 37);
            this.labelValueErrorAttestation.Name = "labelValueErrorAttestation";
            this.labelValueErrorAttestation.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorAttestation.TabIndex = 44;
            this.labelValueErrorAttestation.Text = "・・・";
            this.labelValueErrorAttestation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorDD
            // 
            this.labelValueErrorDD.AutoSize = true;
            this.labelValueErrorDD.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueErrorDD.Location = new System.Drawing.Point(801, 37);
            this.labelValueErrorDD.Name = "labelValueErrorDD";
            this.labelValueErrorDD.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorDD.TabIndex = 71;
            this.labelValueErrorDD.Text = "・・・";
            this.labelValueErrorDD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorEPROM
            // 
            this.labelValueErrorEPROM.AutoSize = true;
            this.labelValueErrorEPROM.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueErrorEPROM.Location = new System.Drawing.Point(354, 55);
            this.labelValueErrorEPROM.Name = "labelValueErrorEPROM";
            this.labelValueErrorEPROM.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorEPROM.TabIndex = 44;
            this.labelValueErrorEPROM.Text = "・・・";
            this.labelValueErrorEPROM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorConnect
            // 
            this.labelValueErrorConnect.AutoSize = true;
            this.labelValueErrorConnect.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueErrorConnect.Location = new System.Drawing.Point(801, 55);
            this.labelValueErrorConnect.Name = "labelValueErrorConnect";
            this.labelValueErrorConnect.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorConnect.TabIndex = 1;
            this.labelValueErrorConnect.Text = "・・・";
            this.labelValueErrorConnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErrorUsbPower
            // 
            this.labelErrorUsbPower.AutoSize = true;
            this.labelErrorUsbPower.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelErrorUsbPower.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelErrorUsbPower.Location = new System.Drawing.Point(13, 1);
            this.labelErrorUsbPower.Name = "labelErrorUsbPower";
            this.labelErrorUsbPower.Size = new System.Drawing.Size(96, 18);
            this.labelErrorUsbPower.TabIndex = 218;
            this.labelErrorUsbPower.Text = "★USB充電異常エラー";
            this.labelErrorUsbPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErrorUpdate
            // 
            this.labelErrorUpdate.AutoSize = true;
            this.labelErrorUpdate.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelErrorUpdate.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelErrorUpdate.Location = new System.Drawing.Point(460, 1);
            this.labelErrorUpdate.Name = "labelErrorUpdate";
            this.labelErrorUpdate.Size = new System.Drawing.Size(83, 18);
            this.labelErrorUpdate.TabIndex = 218;
            this.labelErrorUpdate.Text = "★アップデートエラー";
            this.labelErrorUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErrorControlDeadBattery
            // 
            this.labelErrorControlDeadBattery.AutoSize = true;
            this.labelErrorControlDeadBattery.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelErrorControlDeadBattery.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelErrorControlDeadBattery.Location = new System.Drawing.Point(13, 19);
            this.labelErrorControlDeadBattery.Name = "labelErrorControlDeadBattery";
            this.labelErrorControlDeadBattery.Size = new System.Drawing.Size(78, 18);
            this.labelErrorControlDeadBattery.TabIndex = 218;
            this.labelErrorControlDeadBattery.Text = "★手元電源エラー";
            this.labelErrorControlDeadBattery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErrorAverageSpeed
            // 
            this.labelErrorAverageSpeed.AutoSize = true;
            this.labelErrorAverageSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelErrorAverageSpeed.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelErrorAverageSpeed.Location = new System.Drawing.Point(460, 19);
            this.labelErrorAverageSpeed.Name = "labelErrorAverageSpeed";
            this.labelErrorAverageSpeed.Size = new System.Drawing.Size(78, 18);
            this.labelErrorAverageSpeed.TabIndex = 218;
            this.labelErrorAverageSpeed.Text = "★平均速度エラー";
            this.labelErrorAverageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErrorAttestation
            // 
            this.labelErrorAttestation.AutoSize = true;
            this.labelErrorAttestation.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelErrorAttestation.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelErrorAttestation.Location = new System.Drawing.Point(13, 37);
            this.labelErrorAttestation.Name = "labelErrorAttestation";
            this.labelErrorAttestation.Size = new System.Drawing.Size(58, 18);
            this.labelErrorAttestation.TabIndex = 218;
            this.labelErrorAttestation.Text = "★認証エラー";
            this.labelErrorAttestation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErrorDD
            // 
            this.labelErrorDD.AutoSize = true;
            this.labelErrorDD.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelErrorDD.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelErrorDD.Location = new System.Drawing.Point(460, 37);
            this.labelErrorDD.Name = "labelErrorDD";
            this.labelErrorDD.Size = new System.Drawing.Size(70, 18);
            this.labelErrorDD.TabIndex = 218;
            this.labelErrorDD.Text = "★DD故障エラー";
            this.labelErrorDD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErrorEPROM
            // 
            this.labelErrorEPROM.AutoSize = true;
            this.labelErrorEPROM.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelErrorEPROM.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelErrorEPROM.Location = new System.Drawing.Point(13, 55);
            this.labelErrorEPROM.Name = "labelErrorEPROM";
            this.labelErrorEPROM.Size = new System.Drawing.Size(75, 18);
            this.labelErrorEPROM.TabIndex = 216;
            this.labelErrorEPROM.Text = "★E2PROMエラー";
            this.labelErrorEPROM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErrorConnect
            // 
            this.labelErrorConnect.AutoSize = true;
            this.labelErrorConnect.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelErrorConnect.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelErrorConnect.Location = new System.Drawing.Point(460, 55);
            this.labelErrorConnect.Name = "labelErrorConnect";
            this.labelErrorConnect.Size = new System.Drawing.Size(58, 18);
            this.labelErrorConnect.TabIndex = 0;
            this.labelErrorConnect.Text = "★通信エラー";
            this.labelErrorConnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorUsbPower2
            // 
            this.labelValueErrorUsbPower2.AutoSize = true;
            this.labelValueErrorUsbPower2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueErrorUsbPower2.Location = new System.Drawing.Point(407, 1);
            this.labelValueErrorUsbPower2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelValueErrorUsbPower2.Name = "labelValueErrorUsbPower2";
            this.labelValueErrorUsbPower2.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorUsbPower2.TabIndex = 44;
            this.labelValueErrorUsbPower2.Text = "・・・";
            this.labelValueErrorUsbPower2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorControlDeadBattery2
            // 
            this.labelValueErrorControlDeadBattery2.AutoSize = true;
            this.labelValueErrorControlDeadBattery2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueErrorControlDeadBattery2.Location = new System.Drawing.Point(407, 19);
            this.labelValueErrorControlDeadBattery2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelValueErrorControlDeadBattery2.Name = "labelValueErrorControlDeadBattery2";
            this.labelValueErrorControlDeadBattery2.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorControlDeadBattery2.TabIndex = 44;
            this.labelValueErrorControlDeadBattery2.Text = "・・・";
            this.labelValueErrorControlDeadBattery2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorAttestation2
            // 
            this.labelValueErrorAttestation2.AutoSize = true;
            this.labelValueErrorAttestation2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueErrorAttestation2.Location = new System.Drawing.Point(407, 37);
            this.labelValueErrorAttestation2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelValueErrorAttestation2.Name = "labelValueErrorAttestation2";
            this.labelValueErrorAttestation2.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorAttestation2.TabIndex = 44;
            this.labelValueErrorAttestation2.Text = "・・・";
            this.labelValueErrorAttestation2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorEPROM2
            // 
            this.labelValueErrorEPROM2.AutoSize = true;
            this.labelValueErrorEPROM2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueErrorEPROM2.Location = new System.Drawing.Point(407, 55);
            this.labelValueErrorEPROM2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelValueErrorEPROM2.Name = "labelValueErrorEPROM2";
            this.labelValueErrorEPROM2.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorEPROM2.TabIndex = 44;
            this.labelValueErrorEPROM2.Text = "・・・";
            this.labelValueErrorEPROM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSlash1
            // 
            this.labelSlash1.AutoSize = true;
            this.labelSlash1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSlash1.Location = new System.Drawing.Point(380, 1);
            this.labelSlash1.Name = "labelSlash1";
            this.labelSlash1.Size = new System.Drawing.Size(24, 18);
            this.labelSlash1.TabIndex = 44;
            this.labelSlash1.Text = "/";
            this.labelSlash1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSlash3
            // 
            this.labelSlash3.AutoSize = true;
            this.labelSlash3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSlash3.Location = new System.Drawing.Point(380, 19);
            this.labelSlash3.Name = "labelSlash3";
            this.labelSlash3.Size = new System.Drawing.Size(24, 18);
            this.labelSlash3.TabIndex = 44;
            this.labelSlash3.Text = "/";
            this.labelSlash3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSlash5
            // 
            this.labelSlash5.AutoSize = true;
            this.labelSlash5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSlash5.Location = new System.Drawing.Point(380, 37);
            this.labelSlash5.Name = "labelSlash5";
            this.labelSlash5.Size = new System.Drawing.Size(24, 18);
            this.labelSlash5.TabIndex = 44;
            this.labelSlash5.Text = "/";
            this.labelSlash5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSlash7
            // 
            this.labelSlash7.AutoSize = true;
            this.labelSlash7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSlash7.Location = new System.Drawing.Point(380, 55);
            this.labelSlash7.Name = "labelSlash7";
            this.labelSlash7.Size = new System.Drawing.Size(24, 18);
            this.labelSlash7.TabIndex = 44;
            this.labelSlash7.Text = "/";
            this.labelSlash7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSlash2
            // 
            this.labelSlash2.AutoSize = true;
            this.labelSlash2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSlash2.Location = new System.Drawing.Point(827, 1);
            this.labelSlash2.Name = "labelSlash2";
            this.labelSlash2.Size = new System.Drawing.Size(24, 18);
            this.labelSlash2.TabIndex = 44;
            this.labelSlash2.Text = "/";
            this.labelSlash2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSlash4
            // 
            this.labelSlash4.AutoSize = true;
            this.labelSlash4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSlash4.Location = new System.Drawing.Point(827, 19);
            this.labelSlash4.Name = "labelSlash4";
            this.labelSlash4.Size = new System.Drawing.Size(24, 18);
            this.labelSlash4.TabIndex = 44;
            this.labelSlash4.Text = "/";
            this.labelSlash4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSlash6
            // 
            this.labelSlash6.AutoSize = true;
            this.labelSlash6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSlash6.Location = new System.Drawing.Point(827, 37);
            this.labelSlash6.Name = "labelSlash6";
            this.labelSlash6.Size = new System.Drawing.Size(24, 18);
            this.labelSlash6.TabIndex = 44;
            this.labelSlash6.Text = "/";
            this.labelSlash6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSlash8
            // 
            this.labelSlash8.AutoSize = true;
            this.labelSlash8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSlash8.Location = new System.Drawing.Point(827, 55);
            this.labelSlash8.Name = "labelSlash8";
            this.labelSlash8.Size = new System.Drawing.Size(24, 18);
            this.labelSlash8.TabIndex = 44;
            this.labelSlash8.Text = "/";
            this.labelSlash8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelValueErrorUpdate2
            // 
            this.labelValueErrorUpdate2.AutoSize = true;
            this.labelValueErrorUpdate2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueErrorUpdate2.Location = new System.Drawing.Point(854, 1);
            this.labelValueErrorUpdate2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelValueErrorUpdate2.Name = "labelValueErrorUpdate2";
            this.labelValueErrorUpdate2.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorUpdate2.TabIndex = 44;
            this.labelValueErrorUpdate2.Text = "・・・";
            this.labelValueErrorUpdate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorAverageSpeed2
            // 
            this.labelValueErrorAverageSpeed2.AutoSize = true;
            this.labelValueErrorAverageSpeed2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueErrorAverageSpeed2.Location = new System.Drawing.Point(854, 19);
            this.labelValueErrorAverageSpeed2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelValueErrorAverageSpeed2.Name = "labelValueErrorAverageSpeed2";
            this.labelValueErrorAverageSpeed2.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorAverageSpeed2.TabIndex = 44;
            this.labelValueErrorAverageSpeed2.Text = "・・・";
            this.labelValueErrorAverageSpeed2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorDD2
            // 
            this.labelValueErrorDD2.AutoSize = true;
            this.labelValueErrorDD2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueErrorDD2.Location = new System.Drawing.Point(854, 37);
            this.labelValueErrorDD2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelValueErrorDD2.Name = "labelValueErrorDD2";
            this.labelValueErrorDD2.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorDD2.TabIndex = 44;
            this.labelValueErrorDD2.Text = "・・・";
            this.labelValueErrorDD2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorConnect2
            // 
            this.labelValueErrorConnect2.AutoSize = true;
            this.labelValueErrorConnect2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueErrorConnect2.Location = new System.Drawing.Point(854, 55);
            this.labelValueErrorConnect2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelValueErrorConnect2.Name = "labelValueErrorConnect2";
            this.labelValueErrorConnect2.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorConnect2.TabIndex = 44;
            this.labelValueErrorConnect2.Text = "・・・";
            this.labelValueErrorConnect2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblConnectionDetection
            // 
            this.tblConnectionDetection.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tblConnectionDetection.BackColor = System.Drawing.Color.SeaShell;
            this.tblConnectionDetection.ColumnCount = 6;
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tblConnectionDetection.Controls.Add(this.labelValueHandSwitchRecognition, 1, 0);
            this.tblConnectionDetection.Controls.Add(this.labelValueCradleRecognition, 4, 0);
            this.tblConnectionDetection.Controls.Add(this.labelHandSwitchRecognition, 0, 0);
            this.tblConnectionDetection.Controls.Add(this.labelCradleRecognition, 3, 0);
            this.tblConnectionDetection.Cursor = System.Windows.Forms.Cursors.Default;
            this.tblConnectionDetection.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tblConnectionDetection.Location = new System.Drawing.Point(4, 16);
            this.tblConnectionDetection.Name = "tblConnectionDetection";
            this.tblConnectionDetection.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tblConnectionDetection.RowCount = 1;
            this.tblConnectionDetection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tblConnectionDetection.Size = new System.Drawing.Size(925, 18);
            this.tblConnectionDetection.TabIndex = 13;
            // 
            // labelValueHandSwitchRecognition
            // 
            this.labelValueHandSwitchRecognition.AutoSize = true;
            this.labelValueHandSwitchRecognition.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueHandSwitchRecognition.Location = new System.Drawing.Point(354, 2);
            this.labelValueHandSwitchRecognition.Name = "labelValueHandSwitchRecognition";
            this.labelValueHandSwitchRecognition.Size = new System.Drawing.Size(20, 18);
            this.labelValueHandSwitchRecognition.TabIndex = 44;
            this.labelValueHandSwitchRecognition.Text = "・・・";
            this.labelValueHandSwitchRecognition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueCradleRecognition
            // 
            this.labelValueCradleRecognition.AutoSize = true;
            this.labelValueCradleRecognition.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueCradleRecognition.Location = new System.Drawing.Point(801, 2);
            this.labelValueCradleRecognition.Name = "labelValueCradleRecognition";
            this.labelValueCradleRecognition.Size = new System.Drawing.Size(20, 18);
            this.labelValueCradleRecognition.TabIndex = 1;
            this.labelValueCradleRecognition.Text = "・・・";
            this.labelValueCradleRecognition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHandSwitchRecognition
            // 
            this.labelHandSwitchRecognition.AutoSize = true;
            this.labelHandSwitchRecognition.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelHandSwitchRecognition.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelHandSwitchRecognition.Location = new System.Drawing.Point(13, 2);
            this.labelHandSwitchRecognition.Name = "labelHandSwitchRecognition";
            this.labelHandSwitchRecognition.Size = new System.Drawing.Size(65, 18);
            this.labelHandSwitchRecognition.TabIndex = 216;
            this.labelHandSwitchRecognition.Text = "★手元部認識";
            this.labelHandSwitchRecognition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCradleRecognition
            // 
            this.labelCradleRecognition.AutoSize = true;
            this.labelCradleRecognition.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCradleRecognition.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelCradleRecognition.Location = new System.Drawing.Point(460, 2);
            this.labelCradleRecognition.Name = "labelCradleRecognition";
            this.labelCradleRecognition.Size = new System.Drawing.Size(73, 18);
            this.labelCradleRecognition.TabIndex = 0;
            this.labelCradleRecognition.Text = "★クレードル認識";
            this.labelCradleRecognition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpCumulativeErrorInfo
            // 
            this.grpCumulativeErrorInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpCumulativeErrorInfo.BackColor = System.Drawing.Color.White;
            this.grpCumulativeErrorInfo.Controls.Add(this.tblCumulativeErrorInfo);
            this.grpCumulativeErrorInfo.Location = new System.Drawing.Point(1, 266);
            this.grpCumulativeErrorInfo.Name = "grpCumulativeErrorInfo";
            this.grpCumulativeErrorInfo.Size = new System.Drawing.Size(932, 92);
            this.grpCumulativeErrorInfo.TabIndex = 14;
            this.grpCumulativeErrorInfo.TabStop = false;
            this.grpCumulativeErrorInfo.Text = "★エラー情報（現在/累積）";
            // 
            // grpConnectionDetection
            // 
            this.grpConnectionDetection.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpConnectionDetection.BackColor = System.Drawing.Color.White;
            this.grpConnectionDetection.Controls.Add(this.tblConnectionDetection);
            this.grpConnectionDetection.Location = new System.Drawing.Point(1, 359);
            this.grpConnectionDetection.Name = "grpConnectionDetection";
            this.grpConnectionDetection.Size = new System.Drawing.Size(932, 39);
            this.grpConnectionDetection.TabIndex = 15;
            this.grpConnectionDetection.TabStop = false;
            this.grpConnectionDetection.Text = "★接続検出";
            // 
            // grpSettings
            // 
            this.grpSettings.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpSettings.BackColor = System.Drawing.Color.White;
            this.grpSettings.Controls.Add(this.tblSettings);
            this.grpSettings.Location = new System.Drawing.Point(1, 133);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(932, 73);
            this.grpSettings.TabIndex = 16;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "★設定データ";
            // 
            // labelValueErrorCradle
            // 
            this.labelValueErrorCradle.AutoSize = true;
            this.labelValueErrorCradle.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueErrorCradle.Location = new System.Drawing.Point(354, 73);
            this.labelValueErrorCradle.Name = "labelValueErrorCradle";
            this.labelValueErrorCradle.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorCradle.TabIndex = 219;
            this.labelValueErrorCradle.Text = "・・・";
            this.labelValueErrorCradle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErrorCradle
            // 
            this.labelErrorCradle.AutoSize = true;
            this.labelErrorCradle.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelErrorCradle.ForeColor = System.Drawing.Color.DarkOrange;
            this.labelErrorCradle.Location = new System.Drawing.Point(13, 73);
            this.labelErrorCradle.Name = "labelErrorCradle";
            this.labelErrorCradle.Size = new System.Drawing.Size(76, 18);
            this.labelErrorCradle.TabIndex = 222;
            this.labelErrorCradle.Text = "★クレードルエラー";
            this.labelErrorCradle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueErrorCradle2
            // 
            this.labelValueErrorCradle2.AutoSize = true;
            this.labelValueErrorCradle2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelValueErrorCradle2.Location = new System.Drawing.Point(407, 73);
            this.labelValueErrorCradle2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelValueErrorCradle2.Name = "labelValueErrorCradle2";
            this.labelValueErrorCradle2.Size = new System.Drawing.Size(20, 18);
            this.labelValueErrorCradle2.TabIndex = 220;
            this.labelValueErrorCradle2.Text = "・・・";
            this.labelValueErrorCradle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSlash9
            // 
            this.labelSlash9.AutoSize = true;
            this.labelSlash9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSlash9.Location = new System.Drawing.Point(380, 73);
            this.labelSlash9.Name = "labelSlash9";
            this.labelSlash9.Size = new System.Drawing.Size(24, 18);
            this.labelSlash9.TabIndex = 221;
            this.labelSlash9.Text = "/";
            this.labelSlash9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ControlPartsParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 9F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.grpConnectionDetection);
            this.Controls.Add(this.grpCumulativeErrorInfo);
            this.Controls.Add(this.grpTimes);
            this.Controls.Add(this.tblUserData);
            this.Controls.Add(this.tblProductData);
            this.Font = new System.Drawing.Font("MS UI Gothic", 7F);
            this.Name = "ControlPartsParameter";
            this.Size = new System.Drawing.Size(935, 414);
            this.Load += new System.EventHandler(this.ControlPartsParameter_Load);
            this.tblProductData.ResumeLayout(false);
            this.tblProductData.PerformLayout();
            this.grpTimes.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tblTimes.ResumeLayout(false);
            this.tblTimes.PerformLayout();
            this.tblUserData.ResumeLayout(false);
            this.tblUserData.PerformLayout();
            this.tblSettings.ResumeLayout(false);
            this.tblSettings.PerformLayout();
            this.tblCumulativeErrorInfo.ResumeLayout(false);
            this.tblCumulativeErrorInfo.PerformLayout();
            this.tblConnectionDetection.ResumeLayout(false);
            this.tblConnectionDetection.PerformLayout();
            this.grpCumulativeErrorInfo.ResumeLayout(false);
            this.grpConnectionDetection.ResumeLayout(false);
            this.grpSettings.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblProductData;
        private System.Windows.Forms.Label labelBackLightLightingDelayTime;
        private System.Windows.Forms.Label labelBackLightLightingTime;
        private System.Windows.Forms.Label labelShipmentParam;
        private System.Windows.Forms.Label labelSoftVersion;
        private System.Windows.Forms.Label labelHWVersion;
        private System.Windows.Forms.Label labelSerialNo;
        private System.Windows.Forms.Label labelValueBackLightLightingTime;
        private System.Windows.Forms.Label labelValueHWVersion;
        private System.Windows.Forms.Label labelValueShipmentParam;
        private System.Windows.Forms.Label labelValueSerialNo;
        private System.Windows.Forms.Label labelValueBackLightLightingDelayTime;
        private System.Windows.Forms.Label labelProductionDate;
        private System.Windows.Forms.Label labelValueProductionDate;
        private System.Windows.Forms.Label labelValueSoftVersion;
        private System.Windows.Forms.GroupBox grpTimes;
        private System.Windows.Forms.TableLayoutPanel tblTimes;
        private System.Windows.Forms.Label labelLcdConnectError;
        private System.Windows.Forms.Label labelMotorTimeOutError;
        private System.Windows.Forms.Label labelValueLcdConnectError;
        private System.Windows.Forms.Label labelValueMotorTimeOutError;
        private System.Windows.Forms.Label labelValueMotorCrcError;
        private System.Windows.Forms.Label labelMotorCrcError;
        private System.Windows.Forms.TableLayoutPanel tblUserData;
        private System.Windows.Forms.Label labelUnitAverageSpeed;
        private System.Windows.Forms.Label labelUnitTirePeripheralLength;
        private System.Windows.Forms.Label labelUnitAdditionDistance;
        private System.Windows.Forms.Label labelUnitMaximumSpeed;
        private System.Windows.Forms.Label labelUnitTripDistance;
        private System.Windows.Forms.Label labelAdditionDistance;
        private System.Windows.Forms.Label labelTripDistance;
        private System.Windows.Forms.Label labelValueAdditionDistance;
        private System.Windows.Forms.Label labelValueTripDistance;
        private System.Windows.Forms.Label labelAverageSpeed;
        private System.Windows.Forms.Label labelValueAverageSpeed;
        private System.Windows.Forms.Label labelMaximumSpeed;
        private System.Windows.Forms.Label labelValueMaximumSpeed;
        private System.Windows.Forms.Label labelValueTirePeripheralLength;
        private System.Windows.Forms.Label labelTirePeripheralLength;
        private System.Windows.Forms.TableLayoutPanel tblSettings;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelValueTime;
        private System.Windows.Forms.TableLayoutPanel tblCumulativeErrorInfo;
        private System.Windows.Forms.Label labelErrorEPROM;
        private System.Windows.Forms.Label labelValueErrorEPROM;
        private System.Windows.Forms.Label labelValueErrorConnect;
        private System.Windows.Forms.Label labelErrorConnect;
        private System.Windows.Forms.Label labelErrorDD;
        private System.Windows.Forms.Label labelValueErrorDD;
        private System.Windows.Forms.Label labelErrorAttestation;
        private System.Windows.Forms.Label labelErrorAverageSpeed;
        private System.Windows.Forms.Label labelErrorControlDeadBattery;
        private System.Windows.Forms.Label labelErrorUsbPower;
        private System.Windows.Forms.Label labelErrorUpdate;
        private System.Windows.Forms.Label labelValueErrorAttestation;
        private System.Windows.Forms.Label labelValueErrorControlDeadBattery;
        private System.Windows.Forms.Label labelValueErrorUsbPower;
        private System.Windows.Forms.Label labelValueErrorAverageSpeed;
        private System.Windows.Forms.Label labelValueErrorUpdate;
        private System.Windows.Forms.TableLayoutPanel tblConnectionDetection;
        private System.Windows.Forms.Label labelHandSwitchRecognition;
        private System.Windows.Forms.Label labelValueCradleRecognition;
        private System.Windows.Forms.Label labelCradleRecognition;
        private System.Windows.Forms.Label labelContrast;
        private System.Windows.Forms.Label labelDisplayType;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.Label labelBackLight;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.Label labelValueContrast;
        private System.Windows.Forms.Label labelValueDisplayType;
        private System.Windows.Forms.Label labelValueLanguage;
        private System.Windows.Forms.Label labelValueBackLight;
        private System.Windows.Forms.Label labelValueUnit;
        private System.Windows.Forms.GroupBox grpCumulativeErrorInfo;
        private System.Windows.Forms.GroupBox grpConnectionDetection;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.Label labelValueErrorUsbPower2;
        private System.Windows.Forms.Label labelValueErrorControlDeadBattery2;
        private System.Windows.Forms.Label labelValueErrorAttestation2;
        private System.Windows.Forms.Label labelValueErrorEPROM2;
        private System.Windows.Forms.Label labelSlash1;
        private System.Windows.Forms.Label labelSlash3;
        private System.Windows.Forms.Label labelSlash5;
        private System.Windows.Forms.Label labelSlash7;
        private System.Windows.Forms.Label labelSlash2;
        private System.Windows.Forms.Label labelSlash4;
        private System.Windows.Forms.Label labelSlash6;
        private System.Windows.Forms.Label labelSlash8;
        private System.Windows.Forms.Label labelValueErrorUpdate2;
        private System.Windows.Forms.Label labelValueErrorAverageSpeed2;
        private System.Windows.Forms.Label labelValueErrorDD2;
        private System.Windows.Forms.Label labelValueErrorConnect2;
        private System.Windows.Forms.Label labelValueLcdConnectError2;
        private System.Windows.Forms.Label labelValueMotorTimeOutError2;
        private System.Windows.Forms.Label labelValueMotorCrcError2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelValueHandSwitchRecognition;
        private System.Windows.Forms.Label labelValueErrorCradle;
        private System.Windows.Forms.Label labelErrorCradle;
        private System.Windows.Forms.Label labelValueErrorCradle2;
        private System.Windows.Forms.Label labelSlash9;
    }
}
