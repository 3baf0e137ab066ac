namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    partial class ControlPartsMakerParameter
    {
/// <summary> 
/// 必要なデザイナ変数です。
/// </summary>
private System.ComponentModel.IContainer components = null;
/// <summary> 
/// 使用中のリソースをすべてクリーンアップします。
/// </summary>
/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.tblProductData = new System.Windows.Forms.TableLayoutPanel();
            this.labelSerialNo = new System.Windows.Forms.Label();
            this.labelValueSerialNo = new System.Windows.Forms.Label();
            this.labelProductionDate = new System.Windows.Forms.Label();
            this.labelValueProductionDate = new System.Windows.Forms.Label();
            this.labelSoftVersion = new System.Windows.Forms.Label();
            this.labelValueSoftVersion = new System.Windows.Forms.Label();
            this.labelHWVersion = new System.Windows.Forms.Label();
            this.labelValueHWVersion = new System.Windows.Forms.Label();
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
            this.grpSettings = new System.Windows.Forms.GroupBox();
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
            this.grpConnectionDetection = new System.Windows.Forms.GroupBox();
            this.tblConnectionDetection = new System.Windows.Forms.TableLayoutPanel();
            this.labelHandSwitchRecognition = new System.Windows.Forms.Label();
            this.labelCradleRecognition = new System.Windows.Forms.Label();
            this.labelValueHandSwitchRecognition = new System.Windows.Forms.Label();
            this.labelValueCradleRecognition = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tblProductData.SuspendLayout();
            this.tblUserData.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.tblSettings.SuspendLayout();
            this.grpConnectionDetection.SuspendLayout();
            this.tblConnectionDetection.SuspendLayout();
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
            this.tblProductData.Controls.Add(this.labelProductionDate, 0, 0);
            this.tblProductData.Controls.Add(this.labelValueProductionDate, 1, 0);
            this.tblProductData.Controls.Add(this.labelSoftVersion, 3, 1);
            this.tblProductData.Controls.Add(this.labelValueSoftVersion, 4, 1);
            this.tblProductData.Controls.Add(this.labelHWVersion, 0, 1);
            this.tblProductData.Controls.Add(this.labelValueHWVersion, 1, 1);
            this.tblProductData.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tblProductData.Location = new System.Drawing.Point(5, 20);
            this.tblProductData.Name = "tblProductData";
            this.tblProductData.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tblProductData.RowCount = 2;
            this.tblProductData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblProductData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblProductData.Size = new System.Drawing.Size(925, 56);
            this.tblProductData.TabIndex = 4;
            // 
            // labelSerialNo
            // 
            this.labelSerialNo.AutoSize = true;
            this.labelSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSerialNo.Location = new System.Drawing.Point(464, 2);
            this.labelSerialNo.Name = "labelSerialNo";
            this.labelSerialNo.Size = new System.Drawing.Size(58, 26);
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
            this.labelValueSerialNo.Size = new System.Drawing.Size(20, 26);
            this.labelValueSerialNo.TabIndex = 44;
            this.labelValueSerialNo.Text = "・・・";
            this.labelValueSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProductionDate
            // 
            this.labelProductionDate.AutoSize = true;
            this.labelProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelProductionDate.Location = new System.Drawing.Point(13, 2);
            this.labelProductionDate.Name = "labelProductionDate";
            this.labelProductionDate.Size = new System.Drawing.Size(65, 26);
            this.labelProductionDate.TabIndex = 0;
            this.labelProductionDate.Text = "★生産年月日";
            this.labelProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueProductionDate
            // 
            this.labelValueProductionDate.AutoSize = true;
            this.labelValueProductionDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueProductionDate.Location = new System.Drawing.Point(384, 2);
            this.labelValueProductionDate.Name = "labelValueProductionDate";
            this.labelValueProductionDate.Size = new System.Drawing.Size(20, 26);
            this.labelValueProductionDate.TabIndex = 1;
            this.labelValueProductionDate.Text = "・・・";
            this.labelValueProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSoftVersion
            // 
            this.labelSoftVersion.AutoSize = true;
            this.labelSoftVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelSoftVersion.Location = new System.Drawing.Point(464, 28);
            this.labelSoftVersion.Name = "labelSoftVersion";
            this.labelSoftVersion.Size = new System.Drawing.Size(94, 26);
            this.labelSoftVersion.TabIndex = 219;
            this.labelSoftVersion.Text = "★ソフトウェアバージョン";
            this.labelSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueSoftVersion
            // 
            this.labelValueSoftVersion.AutoSize = true;
            this.labelValueSoftVersion.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueSoftVersion.Location = new System.Drawing.Point(835, 28);
            this.labelValueSoftVersion.Name = "labelValueSoftVersion";
            this.labelValueSoftVersion.Size = new System.Drawing.Size(20, 26);
            this.labelValueSoftVersion.TabIndex = 3;
            this.labelValueSoftVersion.Text = "・・・";
            this.labelValueSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHWVersion
            // 
            this.labelHWVersion.AutoSize = true;
            this.labelHWVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelHWVersion.Location = new System.Drawing.Point(13, 28);
            this.labelHWVersion.Name = "labelHWVersion";
            this.labelHWVersion.Size = new System.Drawing.Size(95, 26);
            this.labelHWVersion.TabIndex = 218;
            this.labelHWVersion.Text = "★ハードウェアバージョン";
            this.labelHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueHWVersion
            // 
            this.labelValueHWVersion.AutoSize = true;
            this.labelValueHWVersion.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueHWVersion.Location = new System.Drawing.Point(384, 28);
            this.labelValueHWVersion.Name = "labelValueHWVersion";
            this.labelValueHWVersion.Size = new System.Drawing.Size(20, 26);
            this.labelValueHWVersion.TabIndex = 71;
            this.labelValueHWVersion.Text = "・・・";
            this.labelValueHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tblUserData.Location = new System.Drawing.Point(5, 87);
            this.tblUserData.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tblUserData.Name = "tblUserData";
            this.tblUserData.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tblUserData.RowCount = 3;
            this.tblUserData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblUserData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblUserData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblUserData.Size = new System.Drawing.Size(925, 84);
            this.tblUserData.TabIndex = 10;
            // 
            // labelUnitAverageSpeed
            // 
            this.labelUnitAverageSpeed.AutoSize = true;
            this.labelUnitAverageSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnitAverageSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnitAverageSpeed.Location = new System.Drawing.Point(410, 28);
            this.labelUnitAverageSpeed.Name = "labelUnitAverageSpeed";
            this.labelUnitAverageSpeed.Size = new System.Drawing.Size(10, 26);
            this.labelUnitAverageSpeed.TabIndex = 256;
            this.labelUnitAverageSpeed.Text = "-";
            this.labelUnitAverageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitTirePeripheralLength
            // 
            this.labelUnitTirePeripheralLength.AutoSize = true;
            this.labelUnitTirePeripheralLength.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnitTirePeripheralLength.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnitTirePeripheralLength.Location = new System.Drawing.Point(410, 54);
            this.labelUnitTirePeripheralLength.Name = "labelUnitTirePeripheralLength";
            this.labelUnitTirePeripheralLength.Size = new System.Drawing.Size(10, 28);
            this.labelUnitTirePeripheralLength.TabIndex = 260;
            this.labelUnitTirePeripheralLength.Text = "-";
            this.labelUnitTirePeripheralLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueTime
            // 
            this.labelValueTime.AutoSize = true;
            this.labelValueTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueTime.Location = new System.Drawing.Point(835, 54);
            this.labelValueTime.Name = "labelValueTime";
            this.labelValueTime.Size = new System.Drawing.Size(20, 28);
            this.labelValueTime.TabIndex = 264;
            this.labelValueTime.Text = "・・・";
            this.labelValueTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTime.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelTime.Location = new System.Drawing.Point(464, 54);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(35, 28);
            this.labelTime.TabIndex = 263;
            this.labelTime.Text = "★時刻";
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitAdditionDistance
            // 
            this.labelUnitAdditionDistance.AutoSize = true;
            this.labelUnitAdditionDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnitAdditionDistance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnitAdditionDistance.Location = new System.Drawing.Point(410, 2);
            this.labelUnitAdditionDistance.Name = "labelUnitAdditionDistance";
            this.labelUnitAdditionDistance.Size = new System.Drawing.Size(10, 26);
            this.labelUnitAdditionDistance.TabIndex = 253;
            this.labelUnitAdditionDistance.Text = "-";
            this.labelUnitAdditionDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitMaximumSpeed
            // 
            this.labelUnitMaximumSpeed.AutoSize = true;
            this.labelUnitMaximumSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnitMaximumSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnitMaximumSpeed.Location = new System.Drawing.Point(861, 28);
            this.labelUnitMaximumSpeed.Name = "labelUnitMaximumSpeed";
            this.labelUnitMaximumSpeed.Size = new System.Drawing.Size(10, 26);
            this.labelUnitMaximumSpeed.TabIndex = 257;
            this.labelUnitMaximumSpeed.Text = "-";
            this.labelUnitMaximumSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnitTripDistance
            // 
            this.labelUnitTripDistance.AutoSize = true;
            this.labelUnitTripDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnitTripDistance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnitTripDistance.Location = new System.Drawing.Point(861, 2);
            this.labelUnitTripDistance.Name = "labelUnitTripDistance";
            this.labelUnitTripDistance.Size = new System.Drawing.Size(10, 26);
            this.labelUnitTripDistance.TabIndex = 254;
            this.labelUnitTripDistance.Text = "-";
            this.labelUnitTripDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAdditionDistance
            // 
            this.labelAdditionDistance.AutoSize = true;
            this.labelAdditionDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAdditionDistance.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelAdditionDistance.Location = new System.Drawing.Point(13, 2);
            this.labelAdditionDistance.Name = "labelAdditionDistance";
            this.labelAdditionDistance.Size = new System.Drawing.Size(85, 26);
            this.labelAdditionDistance.TabIndex = 263;
            this.labelAdditionDistance.Text = "★積算距離（ODO）";
            this.labelAdditionDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTripDistance
            // 
            this.labelTripDistance.AutoSize = true;
            this.labelTripDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTripDistance.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelTripDistance.Location = new System.Drawing.Point(464, 2);
            this.labelTripDistance.Name = "labelTripDistance";
            this.labelTripDistance.Size = new System.Drawing.Size(83, 26);
            this.labelTripDistance.TabIndex = 264;
            this.labelTripDistance.Text = "★区間距離（TRIP)";
            this.labelTripDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueAdditionDistance
            // 
            this.labelValueAdditionDistance.AutoSize = true;
            this.labelValueAdditionDistance.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueAdditionDistance.Location = new System.Drawing.Point(384, 2);
            this.labelValueAdditionDistance.Name = "labelValueAdditionDistance";
            this.labelValueAdditionDistance.Size = new System.Drawing.Size(20, 26);
            this.labelValueAdditionDistance.TabIndex = 265;
            this.labelValueAdditionDistance.Text = "・・・";
            this.labelValueAdditionDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueTripDistance
            // 
            this.labelValueTripDistance.AutoSize = true;
            this.labelValueTripDistance.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueTripDistance.Location = new System.Drawing.Point(835, 2);
            this.labelValueTripDistance.Name = "labelValueTripDistance";
            this.labelValueTripDistance.Size = new System.Drawing.Size(20, 26);
            this.labelValueTripDistance.TabIndex = 266;
            this.labelValueTripDistance.Text = "・・・";
            this.labelValueTripDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAverageSpeed
            // 
            this.labelAverageSpeed.AutoSize = true;
            this.labelAverageSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAverageSpeed.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelAverageSpeed.Location = new System.Drawing.Point(13, 28);
            this.labelAverageSpeed.Name = "labelAverageSpeed";
            this.labelAverageSpeed.Size = new System.Drawing.Size(83, 26);
            this.labelAverageSpeed.TabIndex = 267;
            this.labelAverageSpeed.Text = "★平均速度（AVE）";
            this.labelAverageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueAverageSpeed
            // 
            this.labelValueAverageSpeed.AutoSize = true;
            this.labelValueAverageSpeed.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueAverageSpeed.Location = new System.Drawing.Point(384, 28);
            this.labelValueAverageSpeed.Name = "labelValueAverageSpeed";
            this.labelValueAverageSpeed.Size = new System.Drawing.Size(20, 26);
            this.labelValueAverageSpeed.TabIndex = 268;
            this.labelValueAverageSpeed.Text = "・・・";
            this.labelValueAverageSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMaximumSpeed
            // 
            this.labelMaximumSpeed.AutoSize = true;
            this.labelMaximumSpeed.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMaximumSpeed.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelMaximumSpeed.Location = new System.Drawing.Point(464, 28);
            this.labelMaximumSpeed.Name = "labelMaximumSpeed";
            this.labelMaximumSpeed.Size = new System.Drawing.Size(84, 26);
            this.labelMaximumSpeed.TabIndex = 269;
            this.labelMaximumSpeed.Text = "★最高速度（MAX）";
            this.labelMaximumSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueMaximumSpeed
            // 
            this.labelValueMaximumSpeed.AutoSize = true;
            this.labelValueMaximumSpeed.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueMaximumSpeed.Location = new System.Drawing.Point(835, 28);
            this.labelValueMaximumSpeed.Name = "labelValueMaximumSpeed";
            this.labelValueMaximumSpeed.Size = new System.Drawing.Size(20, 26);
            this.labelValueMaximumSpeed.TabIndex = 270;
            this.labelValueMaximumSpeed.Text = "・・・";
            this.labelValueMaximumSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueTirePeripheralLength
            // 
            this.labelValueTirePeripheralLength.AutoSize = true;
            this.labelValueTirePeripheralLength.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueTirePeripheralLength.Location = new System.Drawing.Point(384, 54);
            this.labelValueTirePeripheralLength.Name = "labelValueTirePeripheralLength";
            this.labelValueTirePeripheralLength.Size = new System.Drawing.Size(20, 28);
            this.labelValueTirePeripheralLength.TabIndex = 272;
            this.labelValueTirePeripheralLength.Text = "・・・";
            this.labelValueTirePeripheralLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTirePeripheralLength
            // 
            this.labelTirePeripheralLength.AutoSize = true;
            this.labelTirePeripheralLength.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTirePeripheralLength.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelTirePeripheralLength.Location = new System.Drawing.Point(13, 54);
            this.labelTirePeripheralLength.Name = "labelTirePeripheralLength";
            this.labelTirePeripheralLength.Size = new System.Drawing.Size(57, 28);
            this.labelTirePeripheralLength.TabIndex = 271;
            this.labelTirePeripheralLength.Text = "★タイヤ周長";
            this.labelTirePeripheralLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpSettings
            // 
            this.grpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.grpSettings.Controls.Add(this.tblSettings);
            this.grpSettings.Location = new System.Drawing.Point(2, 179);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(932, 108);
            this.grpSettings.TabIndex = 16;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "★設定データ";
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
            this.tblSettings.Location = new System.Drawing.Point(4, 17);
            this.tblSettings.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.tblSettings.Name = "tblSettings";
            this.tblSettings.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tblSettings.RowCount = 3;
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSettings.Size = new System.Drawing.Size(925, 84);
            this.tblSettings.TabIndex = 10;
            // 
            // labelContrast
            // 
            this.labelContrast.AutoSize = true;
            this.labelContrast.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelContrast.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelContrast.Location = new System.Drawing.Point(13, 2);
            this.labelContrast.Name = "labelContrast";
            this.labelContrast.Size = new System.Drawing.Size(58, 26);
            this.labelContrast.TabIndex = 261;
            this.labelContrast.Text = "★コントラスト";
            this.labelContrast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDisplayType
            // 
            this.labelDisplayType.AutoSize = true;
            this.labelDisplayType.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDisplayType.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelDisplayType.Location = new System.Drawing.Point(13, 28);
            this.labelDisplayType.Name = "labelDisplayType";
            this.labelDisplayType.Size = new System.Drawing.Size(55, 26);
            this.labelDisplayType.TabIndex = 261;
            this.labelDisplayType.Text = "★表示項目";
            this.labelDisplayType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelLanguage.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelLanguage.Location = new System.Drawing.Point(13, 54);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(35, 28);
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
            this.labelBackLight.Size = new System.Drawing.Size(57, 26);
            this.labelBackLight.TabIndex = 261;
            this.labelBackLight.Text = "★バックライト";
            this.labelBackLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnit
            // 
            this.labelUnit.AutoSize = true;
            this.labelUnit.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUnit.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelUnit.Location = new System.Drawing.Point(465, 28);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(35, 26);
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
            this.labelValueContrast.Size = new System.Drawing.Size(20, 26);
            this.labelValueContrast.TabIndex = 262;
            this.labelValueContrast.Text = "・・・";
            this.labelValueContrast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueDisplayType
            // 
            this.labelValueDisplayType.AutoSize = true;
            this.labelValueDisplayType.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueDisplayType.Location = new System.Drawing.Point(385, 28);
            this.labelValueDisplayType.Name = "labelValueDisplayType";
            this.labelValueDisplayType.Size = new System.Drawing.Size(20, 26);
            this.labelValueDisplayType.TabIndex = 262;
            this.labelValueDisplayType.Text = "・・・";
            this.labelValueDisplayType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueLanguage
            // 
            this.labelValueLanguage.AutoSize = true;
            this.labelValueLanguage.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueLanguage.Location = new System.Drawing.Point(385, 54);
            this.labelValueLanguage.Name = "labelValueLanguage";
            this.labelValueLanguage.Size = new System.Drawing.Size(20, 28);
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
            this.labelValueBackLight.Size = new System.Drawing.Size(20, 26);
            this.labelValueBackLight.TabIndex = 262;
            this.labelValueBackLight.Text = "・・・";
            this.labelValueBackLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueUnit
            // 
            this.labelValueUnit.AutoSize = true;
            this.labelValueUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueUnit.Location = new System.Drawing.Point(836, 28);
            this.labelValueUnit.Name = "labelValueUnit";
            this.labelValueUnit.Size = new System.Drawing.Size(20, 26);
            this.labelValueUnit.TabIndex = 262;
            this.labelValueUnit.Text = "・・・";
            this.labelValueUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpConnectionDetection
            // 
            this.grpConnectionDetection.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.grpConnectionDetection.Controls.Add(this.tblConnectionDetection);
            this.grpConnectionDetection.Location = new System.Drawing.Point(1, 293);
            this.grpConnectionDetection.Name = "grpConnectionDetection";
            this.grpConnectionDetection.Size = new System.Drawing.Size(932, 51);
            this.grpConnectionDetection.TabIndex = 15;
            this.grpConnectionDetection.TabStop = false;
            this.grpConnectionDetection.Text = "★接続検出";
            // 
            // tblConnectionDetection
            // 
            this.tblConnectionDetection.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.tblConnectionDetection.BackColor = System.Drawing.Color.Honeydew;
            this.tblConnectionDetection.ColumnCount = 6;
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tblConnectionDetection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tblConnectionDetection.Controls.Add(this.labelHandSwitchRecognition, 0, 0);
            this.tblConnectionDetection.Controls.Add(this.labelCradleRecognition, 3, 0);
            this.tblConnectionDetection.Controls.Add(this.labelValueHandSwitchRecognition, 1, 0);
            this.tblConnectionDetection.Controls.Add(this.labelValueCradleRecognition, 4, 0);
            this.tblConnectionDetection.Cursor = System.Windows.Forms.Cursors.Default;
            this.tblConnectionDetection.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tblConnectionDetection.Location = new System.Drawing.Point(4, 18);
            this.tblConnectionDetection.Name = "tblConnectionDetection";
            this.tblConnectionDetection.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tblConnectionDetection.RowCount = 1;
            this.tblConnectionDetection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblConnectionDetection.Size = new System.Drawing.Size(925, 28);
            this.tblConnectionDetection.TabIndex = 13;
            // 
            // labelHandSwitchRecognition
            // 
            this.labelHandSwitchRecognition.AutoSize = true;
            this.labelHandSwitchRecognition.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelHandSwitchRecognition.ForeColor = System.Drawing.Color.Green;
            this.labelHandSwitchRecognition.Location = new System.Drawing.Point(13, 2);
            this.labelHandSwitchRecognition.Name = "labelHandSwitchRecognition";
            this.labelHandSwitchRecognition.Size = new System.Drawing.Size(65, 24);
            this.labelHandSwitchRecognition.TabIndex = 216;
            this.labelHandSwitchRecognition.Text = "★手元部認識";
            this.labelHandSwitchRecognition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCradleRecognition
            // 
            this.labelCradleRecognition.AutoSize = true;
            this.labelCradleRecognition.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCradleRecognition.ForeColor = System.Drawing.Color.Green;
            this.labelCradleRecognition.Location = new System.Drawing.Point(464, 2);
            this.labelCradleRecognition.Name = "labelCradleRecognition";
            this.labelCradleRecognition.Size = new System.Drawing.Size(73, 24);
            this.labelCradleRecognition.TabIndex = 0;
            this.labelCradleRecognition.Text = "★クレードル認識";
            this.labelCradleRecognition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueHandSwitchRecognition
            // 
            this.labelValueHandSwitchRecognition.AutoSize = true;
            this.labelValueHandSwitchRecognition.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueHandSwitchRecognition.Location = new System.Drawing.Point(384, 2);
            this.labelValueHandSwitchRecognition.Name = "labelValueHandSwitchRecognition";
            this.labelValueHandSwitchRecognition.Size = new System.Drawing.Size(20, 24);
            this.labelValueHandSwitchRecognition.TabIndex = 44;
            this.labelValueHandSwitchRecognition.Text = "・・・";
            this.labelValueHandSwitchRecognition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueCradleRecognition
            // 
            this.labelValueCradleRecognition.AutoSize = true;
            this.labelValueCradleRecognition.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValueCradleRecognition.Location = new System.Drawing.Point(835, 2);
            this.labelValueCradleRecognition.Name = "labelValueCradleRecognition";
            this.labelValueCradleRecognition.Size = new System.Drawing.Size(20, 24);
            this.labelValueCradleRecognition.TabIndex = 1;
            this.labelValueCradleRecognition.Text = "・・・";
            this.labelValueCradleRecognition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label2.BackColor = System.Drawing.Color.LightGray;
            this.label2.Location = new System.Drawing.Point(5, 82);
            this.label2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(925, 1);
            this.label2.TabIndex = 17;
            // 
            // ControlPartsMakerParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(5F, 9F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.grpConnectionDetection);
            this.Controls.Add(this.tblUserData);
            this.Controls.Add(this.tblProductData);
            this.Font = new System.Drawing.Font("MS UI Gothic", 7F);
            this.Name = "ControlPartsMakerParameter";
            this.Size = new System.Drawing.Size(935, 360);
            this.Load += new System.EventHandler(this.ControlPartsMakerParameter_Load);
            this.tblProductData.ResumeLayout(false);
            this.tblProductData.PerformLayout();
            this.tblUserData.ResumeLayout(false);
            this.tblUserData.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.tblSettings.ResumeLayout(false);
            this.tblSettings.PerformLayout();
            this.grpConnectionDetection.ResumeLayout(false);
            this.tblConnectionDetection.ResumeLayout(false);
            this.tblConnectionDetection.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.TableLayoutPanel tblProductData;
        #endregion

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
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelValueTime;
        private System.Windows.Forms.Label labelProductionDate;
        private System.Windows.Forms.Label labelValueProductionDate;
        private System.Windows.Forms.Label labelSoftVersion;
        private System.Windows.Forms.Label labelHWVersion;
        private System.Windows.Forms.Label labelSerialNo;
        private System.Windows.Forms.Label labelValueHWVersion;
        private System.Windows.Forms.Label labelValueSoftVersion;
        private System.Windows.Forms.Label labelValueSerialNo;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.TableLayoutPanel tblSettings;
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
        private System.Windows.Forms.GroupBox grpConnectionDetection;
        private System.Windows.Forms.TableLayoutPanel tblConnectionDetection;
        private System.Windows.Forms.Label labelHandSwitchRecognition;
        private System.Windows.Forms.Label labelValueHandSwitchRecognition;
        private System.Windows.Forms.Label labelValueCradleRecognition;
        private System.Windows.Forms.Label labelCradleRecognition;
        private System.Windows.Forms.Label label2;
    }
}
