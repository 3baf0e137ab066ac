/*
 * Places status lamps and labels into a table grid, sets its row heights and size, then gives each
 * lamp an unlit 17-pixel look and each label its font and text.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource;
using System.Drawing;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using System.Drawing.Imaging;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    public partial class MotorDetailParameter : UserControl, IMotorDetailParameterControl
    {


        /// <summary>
        /// Add takes column then row, so (_lampEEPROMInitErrorNow, 9, 5) lands in column 9, row 5.
        /// </summary>
        private void InitializeComponentPart2()
        {
            _stripedTableLayoutPanel2.Controls.Add(_lampEEPROMInitErrorNow, 9, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryWarningNow, 9, 6);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryErrorNow, 9, 7);
            _stripedTableLayoutPanel2.Controls.Add(_lampWrnBit4Old1, 10, 3);
            _stripedTableLayoutPanel2.Controls.Add(_lampAttestationICRomIDErrorOld1, 10, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampEEPROMInitErrorOld1, 10, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryWarningOld1, 10, 6);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryErrorOld1, 10, 7);
            _stripedTableLayoutPanel2.Controls.Add(_lampWrnBit4Old2, 11, 3);
            _stripedTableLayoutPanel2.Controls.Add(_lampAttestationICRomIDErrorOld2, 11, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampEEPROMInitErrorOld2, 11, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryWarningOld2, 11, 6);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryErrorOld2, 11, 7);
            _stripedTableLayoutPanel2.Controls.Add(_lampWrnBit4Old3, 12, 3);
            _stripedTableLayoutPanel2.Controls.Add(_lampAttestationICRomIDErrorOld3, 12, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampEEPROMInitErrorOld3, 12, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryWarningOld3, 12, 6);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryErrorOld3, 12, 7);
            _stripedTableLayoutPanel2.Controls.Add(_lampAttestationICRomIDErrorOld4, 13, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampWrnBit4Old4, 13, 3);
            _stripedTableLayoutPanel2.Controls.Add(_lampEEPROMInitErrorOld4, 13, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryWarningOld4, 13, 6);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryErrorOld4, 13, 7);
            _stripedTableLayoutPanel2.Controls.Add(_lampWrnBit4OldAll, 14, 3);
            _stripedTableLayoutPanel2.Controls.Add(_lampAttestationICRomIDErrorOldAll, 14, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampEEPROMInitErrorOldAll, 14, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryWarningOldAll, 14, 6);
            _stripedTableLayoutPanel2.Controls.Add(_labelSpeedSensorError, 0, 7);
            _stripedTableLayoutPanel2.Controls.Add(_lampLowBatteryErrorOldAll, 14, 7);
            _stripedTableLayoutPanel2.Controls.Add(_lampSpeedSensorErrorNow, 1, 7);
            _stripedTableLayoutPanel2.Controls.Add(_lampSpeedSensorErrorOld4, 5, 7);
            _stripedTableLayoutPanel2.Controls.Add(_lampSpeedSensorErrorOldAll, 6, 7);
            _stripedTableLayoutPanel2.Controls.Add(_labelTorqueNoWriteError, 8, 2);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueNoWriteErrorNow, 9, 2);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueNoWriteErrorOld1, 10, 2);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueNoWriteErrorOld2, 11, 2);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueNoWriteErrorOld3, 12, 2);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueNoWriteErrorOld4, 13, 2);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueNoWriteErrorOldAll, 14, 2);
            _stripedTableLayoutPanel2.Controls.Add(_labelWriteDataError, 0, 6);
            _stripedTableLayoutPanel2.Controls.Add(_lampWriteDataErrorNow, 1, 6);
            _stripedTableLayoutPanel2.Controls.Add(_lampWriteDataErrorOld1, 2, 6);
            _stripedTableLayoutPanel2.Controls.Add(_lampWriteDataErrorOld2, 3, 6);
            _stripedTableLayoutPanel2.Controls.Add(_lampWriteDataErrorOld3, 4, 6);
            _stripedTableLayoutPanel2.Controls.Add(_lampWriteDataErrorOld4, 5, 6);
            _stripedTableLayoutPanel2.Controls.Add(_lampWriteDataErrorOldAll, 6, 6);
            _stripedTableLayoutPanel2.Controls.Add(_labelMotorBarcodeError, 0, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampMotorBarcodeErrorNow, 1, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampMotorBarcodeErrorOld1, 2, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampMotorBarcodeErrorOld2, 3, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampMotorBarcodeErrorOld3, 4, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampMotorBarcodeErrorOld4, 5, 5);
            _stripedTableLayoutPanel2.Controls.Add(_lampMotorBarcodeErrorOldAll, 6, 5);
            _stripedTableLayoutPanel2.Controls.Add(_labelTorqueBarcodeError, 0, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueBarcodeErrorNow, 1, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueBarcodeErrorOld1, 2, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueBarcodeErrorOld2, 3, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueBarcodeErrorOld3, 4, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueBarcodeErrorOld4, 5, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampTorqueBarcodeErrorOldAll, 6, 4);
            _stripedTableLayoutPanel2.Controls.Add(_lampWrnBit7Old1, 10, 0);
            _stripedTableLayoutPanel2.Location = new System.Drawing.Point(12, 211);
            _stripedTableLayoutPanel2.Name = "_stripedTableLayoutPanel2";
            _stripedTableLayoutPanel2.RowCount = 8;
            _stripedTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            _stripedTableLayoutPanel2.Size = new System.Drawing.Size(938, 171);
            _stripedTableLayoutPanel2.TabIndex = 5;
            // 
            // _lampWrnBit6OldAll
            // 
            _lampWrnBit6OldAll.Anchor = AnchorStyles.Left;
            _lampWrnBit6OldAll.ImageOnIndex = -1;
            _lampWrnBit6OldAll.Light = false;
            _lampWrnBit6OldAll.Location = new System.Drawing.Point(884, 23);
            _lampWrnBit6OldAll.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit6OldAll.Name = "_lampWrnBit6OldAll";
            _lampWrnBit6OldAll.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit6OldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit6OldAll.TabIndex = 336;
            _lampWrnBit6OldAll.TabStop = false;
            // 
            // _lampWrnBit6Old4
            // 
            _lampWrnBit6Old4.Anchor = AnchorStyles.Left;
            _lampWrnBit6Old4.ImageOnIndex = -1;
            _lampWrnBit6Old4.Light = false;
            _lampWrnBit6Old4.Location = new System.Drawing.Point(857, 23);
            _lampWrnBit6Old4.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit6Old4.Name = "_lampWrnBit6Old4";
            _lampWrnBit6Old4.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit6Old4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit6Old4.TabIndex = 335;
            _lampWrnBit6Old4.TabStop = false;
            // 
            // _lampWrnBit6Old3
            // 
            _lampWrnBit6Old3.Anchor = AnchorStyles.Left;
            _lampWrnBit6Old3.ImageOnIndex = -1;
            _lampWrnBit6Old3.Light = false;
            _lampWrnBit6Old3.Location = new System.Drawing.Point(830, 23);
            _lampWrnBit6Old3.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit6Old3.Name = "_lampWrnBit6Old3";
            _lampWrnBit6Old3.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit6Old3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit6Old3.TabIndex = 338;
            _lampWrnBit6Old3.TabStop = false;
            // 
            // _lampWrnBit6Old2
            // 
            _lampWrnBit6Old2.Anchor = AnchorStyles.Left;
            _lampWrnBit6Old2.ImageOnIndex = -1;
            _lampWrnBit6Old2.Light = false;
            _lampWrnBit6Old2.Location = new System.Drawing.Point(803, 23);
            _lampWrnBit6Old2.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit6Old2.Name = "_lampWrnBit6Old2";
            _lampWrnBit6Old2.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit6Old2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit6Old2.TabIndex = 337;
            _lampWrnBit6Old2.TabStop = false;
            // 
            // _lampWrnBit6Old1
            // 
            _lampWrnBit6Old1.Anchor = AnchorStyles.Left;
            _lampWrnBit6Old1.ImageOnIndex = -1;
            _lampWrnBit6Old1.Light = false;
            _lampWrnBit6Old1.Location = new System.Drawing.Point(776, 23);
            _lampWrnBit6Old1.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit6Old1.Name = "_lampWrnBit6Old1";
            _lampWrnBit6Old1.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit6Old1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit6Old1.TabIndex = 334;
            _lampWrnBit6Old1.TabStop = false;
            // 
            // _lampWrnBit6Now
            // 
            _lampWrnBit6Now.Anchor = AnchorStyles.Left;
            _lampWrnBit6Now.ImageOnIndex = -1;
            _lampWrnBit6Now.Light = false;
            _lampWrnBit6Now.Location = new System.Drawing.Point(749, 23);
            _lampWrnBit6Now.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit6Now.Name = "_lampWrnBit6Now";
            _lampWrnBit6Now.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit6Now.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit6Now.TabIndex = 333;
            _lampWrnBit6Now.TabStop = false;
            // 
            // _labelWrnBit6
            // 
            _labelWrnBit6.Anchor = AnchorStyles.Left;
            _labelWrnBit6.AutoSize = true;
            _labelWrnBit6.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            _labelWrnBit6.ForeColor = Color.Green;
            _labelWrnBit6.Location = new System.Drawing.Point(455, 25);
            _labelWrnBit6.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            _labelWrnBit6.Name = "_labelWrnBit6";
            _labelWrnBit6.Size = new System.Drawing.Size(82, 12);
            _labelWrnBit6.TabIndex = 332;
            _labelWrnBit6.Text = "★Di2障害検知";
            _labelWrnBit6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampHandSwitchShortErrorOld2
            // 
            _lampHandSwitchShortErrorOld2.Anchor = AnchorStyles.Left;
            _lampHandSwitchShortErrorOld2.ImageOnIndex = -1;
            _lampHandSwitchShortErrorOld2.Light = false;
            _lampHandSwitchShortErrorOld2.Location = new System.Drawing.Point(349, 23);
            _lampHandSwitchShortErrorOld2.Margin = new Padding(5, 0, 0, 0);
            _lampHandSwitchShortErrorOld2.Name = "_lampHandSwitchShortErrorOld2";
            _lampHandSwitchShortErrorOld2.Size = new System.Drawing.Size(17, 17);
            _lampHandSwitchShortErrorOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampHandSwitchShortErrorOld2.TabIndex = 327;
            _lampHandSwitchShortErrorOld2.TabStop = false;
            // 
            // _labelErr3Bit7
            // 
            _labelErr3Bit7.Anchor = AnchorStyles.Left;
            _labelErr3Bit7.AutoSize = true;
            _labelErr3Bit7.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            _labelErr3Bit7.ForeColor = Color.Green;
            _labelErr3Bit7.Location = new System.Drawing.Point(1, 4);
            _labelErr3Bit7.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            _labelErr3Bit7.Name = "_labelErr3Bit7";
            _labelErr3Bit7.Size = new System.Drawing.Size(116, 12);
            _labelErr3Bit7.TabIndex = 305;
            _labelErr3Bit7.Text = "★手元通信断絶エラー";
            _labelErr3Bit7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampErr3Bit7Now
            // 
            _lampErr3Bit7Now.Anchor = AnchorStyles.Left;
            _lampErr3Bit7Now.ImageOnIndex = -1;
            _lampErr3Bit7Now.Light = false;
            _lampErr3Bit7Now.Location = new System.Drawing.Point(295, 2);
            _lampErr3Bit7Now.Margin = new Padding(5, 0, 0, 0);
            _lampErr3Bit7Now.Name = "_lampErr3Bit7Now";
            _lampErr3Bit7Now.Size = new System.Drawing.Size(17, 17);
            _lampErr3Bit7Now.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr3Bit7Now.TabIndex = 321;
            _lampErr3Bit7Now.TabStop = false;
            // 
            // _lampHandSwitchShortErrorOld3
            // 
            _lampHandSwitchShortErrorOld3.Anchor = AnchorStyles.Left;
            _lampHandSwitchShortErrorOld3.ImageOnIndex = -1;
            _lampHandSwitchShortErrorOld3.Light = false;
            _lampHandSwitchShortErrorOld3.Location = new System.Drawing.Point(376, 23);
            _lampHandSwitchShortErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampHandSwitchShortErrorOld3.Name = "_lampHandSwitchShortErrorOld3";
            _lampHandSwitchShortErrorOld3.Size = new System.Drawing.Size(17, 17);
            _lampHandSwitchShortErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampHandSwitchShortErrorOld3.TabIndex = 328;
            _lampHandSwitchShortErrorOld3.TabStop = false;
            // 
            // _lampErr3Bit7Old1
            // 
            _lampErr3Bit7Old1.Anchor = AnchorStyles.Left;
            _lampErr3Bit7Old1.ImageOnIndex = -1;
            _lampErr3Bit7Old1.Light = false;
            _lampErr3Bit7Old1.Location = new System.Drawing.Point(322, 2);
            _lampErr3Bit7Old1.Margin = new Padding(5, 0, 0, 0);
            _lampErr3Bit7Old1.Name = "_lampErr3Bit7Old1";
            _lampErr3Bit7Old1.Size = new System.Drawing.Size(17, 17);
            _lampErr3Bit7Old1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr3Bit7Old1.TabIndex = 322;
            _lampErr3Bit7Old1.TabStop = false;
            // 
            // _lampWrnBit7OldAll
            // 
            _lampWrnBit7OldAll.Anchor = AnchorStyles.Left;
            _lampWrnBit7OldAll.ImageOnIndex = -1;
            _lampWrnBit7OldAll.Light = false;
            _lampWrnBit7OldAll.Location = new System.Drawing.Point(884, 2);
            _lampWrnBit7OldAll.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit7OldAll.Name = "_lampWrnBit7OldAll";
            _lampWrnBit7OldAll.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit7OldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit7OldAll.TabIndex = 329;
            _lampWrnBit7OldAll.TabStop = false;
            // 
            // _lampWrnBit7Old4
            // 
            _lampWrnBit7Old4.Anchor = AnchorStyles.Left;
            _lampWrnBit7Old4.ImageOnIndex = -1;
            _lampWrnBit7Old4.Light = false;
            _lampWrnBit7Old4.Location = new System.Drawing.Point(857, 2);
            _lampWrnBit7Old4.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit7Old4.Name = "_lampWrnBit7Old4";
            _lampWrnBit7Old4.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit7Old4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit7Old4.TabIndex = 328;
            _lampWrnBit7Old4.TabStop = false;
            // 
            // _lampWrnBit7Old3
            // 
            _lampWrnBit7Old3.Anchor = AnchorStyles.Left;
            _lampWrnBit7Old3.ImageOnIndex = -1;
            _lampWrnBit7Old3.Light = false;
            _lampWrnBit7Old3.Location = new System.Drawing.Point(830, 2);
            _lampWrnBit7Old3.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit7Old3.Name = "_lampWrnBit7Old3";
            _lampWrnBit7Old3.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit7Old3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit7Old3.TabIndex = 331;
            _lampWrnBit7Old3.TabStop = false;
            // 
            // _lampWrnBit7Old2
            // 
            _lampWrnBit7Old2.Anchor = AnchorStyles.Left;
            _lampWrnBit7Old2.ImageOnIndex = -1;
            _lampWrnBit7Old2.Light = false;
            _lampWrnBit7Old2.Location = new System.Drawing.Point(803, 2);
            _lampWrnBit7Old2.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit7Old2.Name = "_lampWrnBit7Old2";
            _lampWrnBit7Old2.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit7Old2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit7Old2.TabIndex = 330;
            _lampWrnBit7Old2.TabStop = false;
            // 
            // _lampWrnBit7Now
            // 
            _lampWrnBit7Now.Anchor = AnchorStyles.Left;
            _lampWrnBit7Now.ImageOnIndex = -1;
            _lampWrnBit7Now.Light = false;
            _lampWrnBit7Now.Location = new System.Drawing.Point(749, 2);
            _lampWrnBit7Now.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit7Now.Name = "_lampWrnBit7Now";
            _lampWrnBit7Now.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit7Now.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit7Now.TabIndex = 326;
            _lampWrnBit7Now.TabStop = false;
            // 
            // _lampSpeedSensorErrorOld3
            // 
            _lampSpeedSensorErrorOld3.Anchor = AnchorStyles.Left;
            _lampSpeedSensorErrorOld3.ImageOnIndex = -1;
            _lampSpeedSensorErrorOld3.Light = false;
            _lampSpeedSensorErrorOld3.Location = new System.Drawing.Point(376, 150);
            _lampSpeedSensorErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampSpeedSensorErrorOld3.Name = "_lampSpeedSensorErrorOld3";
            _lampSpeedSensorErrorOld3.Size = new System.Drawing.Size(17, 17);
            _lampSpeedSensorErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampSpeedSensorErrorOld3.TabIndex = 380;
            _lampSpeedSensorErrorOld3.TabStop = false;
            // 
            // _lampErr3Bit7Old2
            // 
            _lampErr3Bit7Old2.Anchor = AnchorStyles.Left;
            _lampErr3Bit7Old2.ImageOnIndex = -1;
            _lampErr3Bit7Old2.Light = false;
            _lampErr3Bit7Old2.Location = new System.Drawing.Point(349, 2);
            _lampErr3Bit7Old2.Margin = new Padding(5, 0, 0, 0);
            _lampErr3Bit7Old2.Name = "_lampErr3Bit7Old2";
            _lampErr3Bit7Old2.Size = new System.Drawing.Size(17, 17);
            _lampErr3Bit7Old2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr3Bit7Old2.TabIndex = 323;
            _lampErr3Bit7Old2.TabStop = false;
            // 
            // _labelWrnBit7
            // 
            _labelWrnBit7.Anchor = AnchorStyles.Left;
            _labelWrnBit7.AutoSize = true;
            _labelWrnBit7.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            _labelWrnBit7.ForeColor = Color.Green;
            _labelWrnBit7.Location = new System.Drawing.Point(455, 4);
            _labelWrnBit7.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            _labelWrnBit7.Name = "_labelWrnBit7";
            _labelWrnBit7.Size = new System.Drawing.Size(82, 12);
            _labelWrnBit7.TabIndex = 325;
            _labelWrnBit7.Text = "★Di2接続警告";
            _labelWrnBit7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampSpeedSensorErrorOld2
            // 
            _lampSpeedSensorErrorOld2.Anchor = AnchorStyles.Left;
            _lampSpeedSensorErrorOld2.ImageOnIndex = -1;
            _lampSpeedSensorErrorOld2.Light = false;
            _lampSpeedSensorErrorOld2.Location = new System.Drawing.Point(349, 150);
            _lampSpeedSensorErrorOld2.Margin = new Padding(5, 0, 0, 0);
            _lampSpeedSensorErrorOld2.Name = "_lampSpeedSensorErrorOld2";
            _lampSpeedSensorErrorOld2.Size = new System.Drawing.Size(17, 17);
            _lampSpeedSensorErrorOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampSpeedSensorErrorOld2.TabIndex = 379;
            _lampSpeedSensorErrorOld2.TabStop = false;
            // 
            // _lampErr3Bit7Old3
            // 
            _lampErr3Bit7Old3.Anchor = AnchorStyles.Left;
            _lampErr3Bit7Old3.ImageOnIndex = -1;
            _lampErr3Bit7Old3.Light = false;
            _lampErr3Bit7Old3.Location = new System.Drawing.Point(376, 2);
            _lampErr3Bit7Old3.Margin = new Padding(5, 0, 0, 0);
            _lampErr3Bit7Old3.Name = "_lampErr3Bit7Old3";
            _lampErr3Bit7Old3.Size = new System.Drawing.Size(17, 17);
            _lampErr3Bit7Old3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr3Bit7Old3.TabIndex = 324;
            _lampErr3Bit7Old3.TabStop = false;
            // 
            // _lampSpeedSensorErrorOld1
            // 
            _lampSpeedSensorErrorOld1.Anchor = AnchorStyles.Left;
            _lampSpeedSensorErrorOld1.ImageOnIndex = -1;
            _lampSpeedSensorErrorOld1.Light = false;
            _lampSpeedSensorErrorOld1.Location = new System.Drawing.Point(322, 150);
            _lampSpeedSensorErrorOld1.Margin = new Padding(5, 0, 0, 0);
            _lampSpeedSensorErrorOld1.Name = "_lampSpeedSensorErrorOld1";
            _lampSpeedSensorErrorOld1.Size = new System.Drawing.Size(17, 17);
            _lampSpeedSensorErrorOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampSpeedSensorErrorOld1.TabIndex = 378;
            _lampSpeedSensorErrorOld1.TabStop = false;
            // 
            // _lampErr3Bit7Old4
            // 
            _lampErr3Bit7Old4.Anchor = AnchorStyles.Left;
            _lampErr3Bit7Old4.ImageOnIndex = -1;
            _lampErr3Bit7Old4.Light = false;
            _lampErr3Bit7Old4.Location = new System.Drawing.Point(403, 2);
            _lampErr3Bit7Old4.Margin = new Padding(5, 0, 0, 0);
            _lampErr3Bit7Old4.Name = "_lampErr3Bit7Old4";
            _lampErr3Bit7Old4.Size = new System.Drawing.Size(17, 17);
            _lampErr3Bit7Old4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr3Bit7Old4.TabIndex = 323;
            _lampErr3Bit7Old4.TabStop = false;
            // 
            // _lampHandSwitchShortErrorOld1
            // 
            _lampHandSwitchShortErrorOld1.Anchor = AnchorStyles.Left;
            _lampHandSwitchShortErrorOld1.ImageOnIndex = -1;
            _lampHandSwitchShortErrorOld1.Light = false;
            _lampHandSwitchShortErrorOld1.Location = new System.Drawing.Point(322, 23);
            _lampHandSwitchShortErrorOld1.Margin = new Padding(5, 0, 0, 0);
            _lampHandSwitchShortErrorOld1.Name = "_lampHandSwitchShortErrorOld1";
            _lampHandSwitchShortErrorOld1.Size = new System.Drawing.Size(17, 17);
            _lampHandSwitchShortErrorOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampHandSwitchShortErrorOld1.TabIndex = 326;
            _lampHandSwitchShortErrorOld1.TabStop = false;
            // 
            // _lampErr3Bit7OldAll
            // 
            _lampErr3Bit7OldAll.Anchor = AnchorStyles.Left;
            _lampErr3Bit7OldAll.ImageOnIndex = -1;
            _lampErr3Bit7OldAll.Light = false;
            _lampErr3Bit7OldAll.Location = new System.Drawing.Point(430, 2);
            _lampErr3Bit7OldAll.Margin = new Padding(5, 0, 0, 0);
            _lampErr3Bit7OldAll.Name = "_lampErr3Bit7OldAll";
            _lampErr3Bit7OldAll.Size = new System.Drawing.Size(17, 17);
            _lampErr3Bit7OldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr3Bit7OldAll.TabIndex = 323;
            _lampErr3Bit7OldAll.TabStop = false;
            // 
            // _labelHandSwitchShortError
            // 
            _labelHandSwitchShortError.Anchor = AnchorStyles.Left;
            _labelHandSwitchShortError.AutoSize = true;
            _labelHandSwitchShortError.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            _labelHandSwitchShortError.ForeColor = Color.Green;
            _labelHandSwitchShortError.Location = new System.Drawing.Point(1, 25);
            _labelHandSwitchShortError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            _labelHandSwitchShortError.Name = "_labelHandSwitchShortError";
            _labelHandSwitchShortError.Size = new System.Drawing.Size(126, 12);
            _labelHandSwitchShortError.TabIndex = 304;
            _labelHandSwitchShortError.Text = "★手元スイッチ短絡エラー";
            _labelHandSwitchShortError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampHandSwitchShortErrorNow
            // 
            _lampHandSwitchShortErrorNow.Anchor = AnchorStyles.Left;
            _lampHandSwitchShortErrorNow.ImageOnIndex = -1;
            _lampHandSwitchShortErrorNow.Light = false;
            _lampHandSwitchShortErrorNow.Location = new System.Drawing.Point(295, 23);
            _lampHandSwitchShortErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampHandSwitchShortErrorNow.Name = "_lampHandSwitchShortErrorNow";
            _lampHandSwitchShortErrorNow.Size = new System.Drawing.Size(17, 17);
            _lampHandSwitchShortErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampHandSwitchShortErrorNow.TabIndex = 325;
            _lampHandSwitchShortErrorNow.TabStop = false;
            // 
            // _labelCrankSensorError
            // 
            _labelCrankSensorError.Anchor = AnchorStyles.Left;
            _labelCrankSensorError.AutoSize = true;
            _labelCrankSensorError.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            _labelCrankSensorError.ForeColor = Color.Green;
            _labelCrankSensorError.Location = new System.Drawing.Point(1, 46);
            _labelCrankSensorError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            _labelCrankSensorError.Name = "_labelCrankSensorError";
            _labelCrankSensorError.Size = new System.Drawing.Size(130, 12);
            _labelCrankSensorError.TabIndex = 303;
            _labelCrankSensorError.Text = "★クランク回転センサエラー";
            _labelCrankSensorError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampCrankSensorErrorNow
            // 
            _lampCrankSensorErrorNow.Anchor = AnchorStyles.Left;
            _lampCrankSensorErrorNow.ImageOnIndex = -1;
            _lampCrankSensorErrorNow.Light = false;
            _lampCrankSensorErrorNow.Location = new System.Drawing.Point(295, 44);
            _lampCrankSensorErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampCrankSensorErrorNow.Name = "_lampCrankSensorErrorNow";
            _lampCrankSensorErrorNow.Size = new System.Drawing.Size(17, 17);
            _lampCrankSensorErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampCrankSensorErrorNow.TabIndex = 361;
            _lampCrankSensorErrorNow.TabStop = false;
            // 
            // _lampCrankSensorErrorOld3
            // 
            _lampCrankSensorErrorOld3.Anchor = AnchorStyles.Left;
            _lampCrankSensorErrorOld3.ImageOnIndex = -1;
            _lampCrankSensorErrorOld3.Light = false;
            _lampCrankSensorErrorOld3.Location = new System.Drawing.Point(376, 44);
            _lampCrankSensorErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampCrankSensorErrorOld3.Name = "_lampCrankSensorErrorOld3";
            _lampCrankSensorErrorOld3.Size = new System.Drawing.Size(17, 17);
            _lampCrankSensorErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampCrankSensorErrorOld3.TabIndex = 364;
            _lampCrankSensorErrorOld3.TabStop = false;
            // 
            // _lampCrankSensorErrorOld1
            // 
            _lampCrankSensorErrorOld1.Anchor = AnchorStyles.Left;
            _lampCrankSensorErrorOld1.ImageOnIndex = -1;
            _lampCrankSensorErrorOld1.Light = false;
            _lampCrankSensorErrorOld1.Location = new System.Drawing.Point(322, 44);
            _lampCrankSensorErrorOld1.Margin = new Padding(5, 0, 0, 0);
            _lampCrankSensorErrorOld1.Name = "_lampCrankSensorErrorOld1";
            _lampCrankSensorErrorOld1.Size = new System.Drawing.Size(17, 17);
            _lampCrankSensorErrorOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampCrankSensorErrorOld1.TabIndex = 362;
            _lampCrankSensorErrorOld1.TabStop = false;
            // 
            // _lampCrankSensorErrorOld2
            // 
            _lampCrankSensorErrorOld2.Anchor = AnchorStyles.Left;
            _lampCrankSensorErrorOld2.ImageOnIndex = -1;
            _lampCrankSensorErrorOld2.Light = false;
            _lampCrankSensorErrorOld2.Location = new System.Drawing.Point(349, 44);
            _lampCrankSensorErrorOld2.Margin = new Padding(5, 0, 0, 0);
            _lampCrankSensorErrorOld2.Name = "_lampCrankSensorErrorOld2";
            _lampCrankSensorErrorOld2.Size = new System.Drawing.Size(17, 17);
            _lampCrankSensorErrorOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampCrankSensorErrorOld2.TabIndex = 363;
            _lampCrankSensorErrorOld2.TabStop = false;
            // 
            // _lampHandSwitchShortErrorOld4
            // 
            _lampHandSwitchShortErrorOld4.Anchor = AnchorStyles.Left;
            _lampHandSwitchShortErrorOld4.ImageOnIndex = -1;
            _lampHandSwitchShortErrorOld4.Light = false;
            _lampHandSwitchShortErrorOld4.Location = new System.Drawing.Point(403, 23);
            _lampHandSwitchShortErrorOld4.Margin = new Padding(5, 0, 0, 0);
            _lampHandSwitchShortErrorOld4.Name = "_lampHandSwitchShortErrorOld4";
            _lampHandSwitchShortErrorOld4.Size = new System.Drawing.Size(17, 17);
            _lampHandSwitchShortErrorOld4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampHandSwitchShortErrorOld4.TabIndex = 327;
            _lampHandSwitchShortErrorOld4.TabStop = false;
            // 
            // _lampCrankSensorErrorOld4
            // 
            _lampCrankSensorErrorOld4.Anchor = AnchorStyles.Left;
            _lampCrankSensorErrorOld4.ImageOnIndex = -1;
            _lampCrankSensorErrorOld4.Light = false;
            _lampCrankSensorErrorOld4.Location = new System.Drawing.Point(403, 44);
            _lampCrankSensorErrorOld4.Margin = new Padding(5, 0, 0, 0);
            _lampCrankSensorErrorOld4.Name = "_lampCrankSensorErrorOld4";
            _lampCrankSensorErrorOld4.Size = new System.Drawing.Size(17, 17);
            _lampCrankSensorErrorOld4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampCrankSensorErrorOld4.TabIndex = 363;
            _lampCrankSensorErrorOld4.TabStop = false;
            // 
            // _lampHandSwitchShortErrorOldAll
            // 
            _lampHandSwitchShortErrorOldAll.Anchor = AnchorStyles.Left;
            _lampHandSwitchShortErrorOldAll.ImageOnIndex = -1;
            _lampHandSwitchShortErrorOldAll.Light = false;
            _lampHandSwitchShortErrorOldAll.Location = new System.Drawing.Point(430, 23);
            _lampHandSwitchShortErrorOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampHandSwitchShortErrorOldAll.Name = "_lampHandSwitchShortErrorOldAll";
            _lampHandSwitchShortErrorOldAll.Size = new System.Drawing.Size(17, 17);
            _lampHandSwitchShortErrorOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampHandSwitchShortErrorOldAll.TabIndex = 327;
            _lampHandSwitchShortErrorOldAll.TabStop = false;
            // 
            // _lampCrankSensorErrorOldAll
            // 
            _lampCrankSensorErrorOldAll.Anchor = AnchorStyles.Left;
            _lampCrankSensorErrorOldAll.ImageOnIndex = -1;
            _lampCrankSensorErrorOldAll.Light = false;
            _lampCrankSensorErrorOldAll.Location = new System.Drawing.Point(430, 44);
            _lampCrankSensorErrorOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampCrankSensorErrorOldAll.Name = "_lampCrankSensorErrorOldAll";
            _lampCrankSensorErrorOldAll.Size = new System.Drawing.Size(17, 17);
            _lampCrankSensorErrorOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampCrankSensorErrorOldAll.TabIndex = 363;
            _lampCrankSensorErrorOldAll.TabStop = false;
            // 
            // _labelWrnBit4
            // 
            _labelWrnBit4.Anchor = AnchorStyles.Left;
            _labelWrnBit4.AutoSize = true;
            _labelWrnBit4.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            _labelWrnBit4.ForeColor = Color.Green;
            _labelWrnBit4.Location = new System.Drawing.Point(457, 67);
            _labelWrnBit4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelWrnBit4.Name = "_labelWrnBit4";
            _labelWrnBit4.Size = new System.Drawing.Size(121, 12);
            _labelWrnBit4.TabIndex = 303;
            _labelWrnBit4.Text = "★FlashROM異常エラー";
            _labelWrnBit4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelAttestationICRomIDError
            // 
            _labelAttestationICRomIDError.Anchor = AnchorStyles.Left;
            _labelAttestationICRomIDError.AutoSize = true;
            _labelAttestationICRomIDError.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            _labelAttestationICRomIDError.ForeColor = Color.Green;
            _labelAttestationICRomIDError.Location = new System.Drawing.Point(457, 88);
            _labelAttestationICRomIDError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelAttestationICRomIDError.Name = "_labelAttestationICRomIDError";
            _labelAttestationICRomIDError.Size = new System.Drawing.Size(123, 12);
            _labelAttestationICRomIDError.TabIndex = 303;
            _labelAttestationICRomIDError.Text = "★認証IC ROM_IDエラー";
            _labelAttestationICRomIDError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelEEPROMInitError
            // 
            _labelEEPROMInitError.Anchor = AnchorStyles.Left;
            _labelEEPROMInitError.AutoSize = true;
            _labelEEPROMInitError.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            _labelEEPROMInitError.ForeColor = Color.Green;
            _labelEEPROMInitError.Location = new System.Drawing.Point(457, 109);
            _labelEEPROMInitError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelEEPROMInitError.Name = "_labelEEPROMInitError";
            _labelEEPROMInitError.Size = new System.Drawing.Size(138, 12);
            _labelEEPROMInitError.TabIndex = 303;
            _labelEEPROMInitError.Text = "★EEPROM初期状態エラー";
            _labelEEPROMInitError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelLowBatteryWarning
            // 
            _labelLowBatteryWarning.Anchor = AnchorStyles.Left;
            _labelLowBatteryWarning.AutoSize = true;
            _labelLowBatteryWarning.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            _labelLowBatteryWarning.ForeColor = Color.Green;
            _labelLowBatteryWarning.Location = new System.Drawing.Point(457, 130);
            _labelLowBatteryWarning.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelLowBatteryWarning.Name = "_labelLowBatteryWarning";
            _labelLowBatteryWarning.Size = new System.Drawing.Size(113, 12);
            _labelLowBatteryWarning.TabIndex = 303;
            _labelLowBatteryWarning.Text = "★電池電圧低下警告";
            _labelLowBatteryWarning.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelLowBatteryError
            // 
            _labelLowBatteryError.Anchor = AnchorStyles.Left;
            _labelLowBatteryError.AutoSize = true;
            _labelLowBatteryError.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            _labelLowBatteryError.ForeColor = Color.Green;
            _labelLowBatteryError.Location = new System.Drawing.Point(457, 153);
            _labelLowBatteryError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            _labelLowBatteryError.Name = "_labelLowBatteryError";
            _labelLowBatteryError.Size = new System.Drawing.Size(116, 12);
            _labelLowBatteryError.TabIndex = 303;
            _labelLowBatteryError.Text = "★電池電圧低下エラー";
            _labelLowBatteryError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampWrnBit4Now
            // 
            _lampWrnBit4Now.Anchor = AnchorStyles.Left;
            _lampWrnBit4Now.ImageOnIndex = -1;
            _lampWrnBit4Now.Light = false;
            _lampWrnBit4Now.Location = new System.Drawing.Point(749, 65);
            _lampWrnBit4Now.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit4Now.Name = "_lampWrnBit4Now";
            _lampWrnBit4Now.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit4Now.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit4Now.TabIndex = 369;
            _lampWrnBit4Now.TabStop = false;
            // 
            // _lampAttestationICRomIDErrorNow
            // 
            _lampAttestationICRomIDErrorNow.Anchor = AnchorStyles.Left;
            _lampAttestationICRomIDErrorNow.ImageOnIndex = -1;
            _lampAttestationICRomIDErrorNow.Light = false;
            _lampAttestationICRomIDErrorNow.Location = new System.Drawing.Point(749, 86);
            _lampAttestationICRomIDErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampAttestationICRomIDErrorNow.Name = "_lampAttestationICRomIDErrorNow";
            _lampAttestationICRomIDErrorNow.Size = new System.Drawing.Size(17, 17);
            _lampAttestationICRomIDErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampAttestationICRomIDErrorNow.TabIndex = 353;
            _lampAttestationICRomIDErrorNow.TabStop = false;
            // 
            // _lampEEPROMInitErrorNow
            // 
            _lampEEPROMInitErrorNow.Anchor = AnchorStyles.Left;
            _lampEEPROMInitErrorNow.ImageOnIndex = -1;
            _lampEEPROMInitErrorNow.Light = false;
            _lampEEPROMInitErrorNow.Location = new System.Drawing.Point(749, 107);
            _lampEEPROMInitErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampEEPROMInitErrorNow.Name = "_lampEEPROMInitErrorNow";
            _lampEEPROMInitErrorNow.Size = new System.Drawing.Size(17, 17);
            _lampEEPROMInitErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampEEPROMInitErrorNow.TabIndex = 345;
            _lampEEPROMInitErrorNow.TabStop = false;
            // 
            // _lampLowBatteryWarningNow
            // 
            _lampLowBatteryWarningNow.Anchor = AnchorStyles.Left;
            _lampLowBatteryWarningNow.ImageOnIndex = -1;
            _lampLowBatteryWarningNow.Light = false;
            _lampLowBatteryWarningNow.Location = new System.Drawing.Point(749, 128);
            _lampLowBatteryWarningNow.Margin = new Padding(5, 0, 0, 0);
            _lampLowBatteryWarningNow.Name = "_lampLowBatteryWarningNow";
            _lampLowBatteryWarningNow.Size = new System.Drawing.Size(17, 17);
            _lampLowBatteryWarningNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampLowBatteryWarningNow.TabIndex = 365;
            _lampLowBatteryWarningNow.TabStop = false;
            // 
            // _lampLowBatteryErrorNow
            // 
            _lampLowBatteryErrorNow.Anchor = AnchorStyles.Left;
            _lampLowBatteryErrorNow.ImageOnIndex = -1;
            _lampLowBatteryErrorNow.Light = false;
            _lampLowBatteryErrorNow.Location = new System.Drawing.Point(749, 150);
            _lampLowBatteryErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampLowBatteryErrorNow.Name = "_lampLowBatteryErrorNow";
            _lampLowBatteryErrorNow.Size = new System.Drawing.Size(17, 17);
            _lampLowBatteryErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampLowBatteryErrorNow.TabIndex = 365;
            _lampLowBatteryErrorNow.TabStop = false;
            // 
            // _lampWrnBit4Old1
            // 
            _lampWrnBit4Old1.Anchor = AnchorStyles.Left;
            _lampWrnBit4Old1.ImageOnIndex = -1;
            _lampWrnBit4Old1.Light = false;
            _lampWrnBit4Old1.Location = new System.Drawing.Point(776, 65);
            _lampWrnBit4Old1.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit4Old1.Name = "_lampWrnBit4Old1";
            _lampWrnBit4Old1.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit4Old1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit4Old1.TabIndex = 370;
            _lampWrnBit4Old1.TabStop = false;
            // 
            // _lampAttestationICRomIDErrorOld1
            // 
            _lampAttestationICRomIDErrorOld1.Anchor = AnchorStyles.Left;
            _lampAttestationICRomIDErrorOld1.ImageOnIndex = -1;
            _lampAttestationICRomIDErrorOld1.Light = false;
            _lampAttestationICRomIDErrorOld1.Location = new System.Drawing.Point(776, 86);
            _lampAttestationICRomIDErrorOld1.Margin = new Padding(5, 0, 0, 0);
            _lampAttestationICRomIDErrorOld1.Name = "_lampAttestationICRomIDErrorOld1";
            _lampAttestationICRomIDErrorOld1.Size = new System.Drawing.Size(17, 17);
            _lampAttestationICRomIDErrorOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampAttestationICRomIDErrorOld1.TabIndex = 354;
            _lampAttestationICRomIDErrorOld1.TabStop = false;
            // 
            // _lampEEPROMInitErrorOld1
            // 
            _lampEEPROMInitErrorOld1.Anchor = AnchorStyles.Left;
            _lampEEPROMInitErrorOld1.ImageOnIndex = -1;
            _lampEEPROMInitErrorOld1.Light = false;
            _lampEEPROMInitErrorOld1.Location = new System.Drawing.Point(776, 107);
            _lampEEPROMInitErrorOld1.Margin = new Padding(5, 0, 0, 0);
            _lampEEPROMInitErrorOld1.Name = "_lampEEPROMInitErrorOld1";
            _lampEEPROMInitErrorOld1.Size = new System.Drawing.Size(17, 17);
            _lampEEPROMInitErrorOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampEEPROMInitErrorOld1.TabIndex = 346;
            _lampEEPROMInitErrorOld1.TabStop = false;
            // 
            // _lampLowBatteryWarningOld1
            // 
            _lampLowBatteryWarningOld1.Anchor = AnchorStyles.Left;
            _lampLowBatteryWarningOld1.ImageOnIndex = -1;
            _lampLowBatteryWarningOld1.Light = false;
            _lampLowBatteryWarningOld1.Location = new System.Drawing.Point(776, 128);
            _lampLowBatteryWarningOld1.Margin = new Padding(5, 0, 0, 0);
            _lampLowBatteryWarningOld1.Name = "_lampLowBatteryWarningOld1";
            _lampLowBatteryWarningOld1.Size = new System.Drawing.Size(17, 17);
            _lampLowBatteryWarningOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampLowBatteryWarningOld1.TabIndex = 366;
            _lampLowBatteryWarningOld1.TabStop = false;
            // 
            // _lampLowBatteryErrorOld1
            // 
            _lampLowBatteryErrorOld1.Anchor = AnchorStyles.Left;
            _lampLowBatteryErrorOld1.ImageOnIndex = -1;
            _lampLowBatteryErrorOld1.Light = false;
            _lampLowBatteryErrorOld1.Location = new System.Drawing.Point(776, 150);
            _lampLowBatteryErrorOld1.Margin = new Padding(5, 0, 0, 0);
            _lampLowBatteryErrorOld1.Name = "_lampLowBatteryErrorOld1";
            _lampLowBatteryErrorOld1.Size = new System.Drawing.Size(17, 17);
            _lampLowBatteryErrorOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampLowBatteryErrorOld1.TabIndex = 365;
            _lampLowBatteryErrorOld1.TabStop = false;
            // 
            // _lampWrnBit4Old2
            // 
            _lampWrnBit4Old2.Anchor = AnchorStyles.Left;
            _lampWrnBit4Old2.ImageOnIndex = -1;
            _lampWrnBit4Old2.Light = false;
            _lampWrnBit4Old2.Location = new System.Drawing.Point(803, 65);
            _lampWrnBit4Old2.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit4Old2.Name = "_lampWrnBit4Old2";
            _lampWrnBit4Old2.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit4Old2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit4Old2.TabIndex = 371;
            _lampWrnBit4Old2.TabStop = false;
            // 
            // _lampAttestationICRomIDErrorOld2
            // 
            _lampAttestationICRomIDErrorOld2.Anchor = AnchorStyles.Left;
            _lampAttestationICRomIDErrorOld2.ImageOnIndex = -1;
            _lampAttestationICRomIDErrorOld2.Light = false;
            _lampAttestationICRomIDErrorOld2.Location = new System.Drawing.Point(803, 86);
            _lampAttestationICRomIDErrorOld2.Margin = new Padding(5, 0, 0, 0);
            _lampAttestationICRomIDErrorOld2.Name = "_lampAttestationICRomIDErrorOld2";
            _lampAttestationICRomIDErrorOld2.Size = new System.Drawing.Size(17, 17);
            _lampAttestationICRomIDErrorOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampAttestationICRomIDErrorOld2.TabIndex = 355;
            _lampAttestationICRomIDErrorOld2.TabStop = false;
            // 
            // _lampEEPROMInitErrorOld2
            // 
            _lampEEPROMInitErrorOld2.Anchor = AnchorStyles.Left;
            _lampEEPROMInitErrorOld2.ImageOnIndex = -1;
            _lampEEPROMInitErrorOld2.Light = false;
            _lampEEPROMInitErrorOld2.Location = new System.Drawing.Point(803, 107);
            _lampEEPROMInitErrorOld2.Margin = new Padding(5, 0, 0, 0);
            _lampEEPROMInitErrorOld2.Name = "_lampEEPROMInitErrorOld2";
            _lampEEPROMInitErrorOld2.Size = new System.Drawing.Size(17, 17);
            _lampEEPROMInitErrorOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampEEPROMInitErrorOld2.TabIndex = 347;
            _lampEEPROMInitErrorOld2.TabStop = false;
            // 
            // _lampLowBatteryWarningOld2
            // 
            _lampLowBatteryWarningOld2.Anchor = AnchorStyles.Left;
            _lampLowBatteryWarningOld2.ImageOnIndex = -1;
            _lampLowBatteryWarningOld2.Light = false;
            _lampLowBatteryWarningOld2.Location = new System.Drawing.Point(803, 128);
            _lampLowBatteryWarningOld2.Margin = new Padding(5, 0, 0, 0);
            _lampLowBatteryWarningOld2.Name = "_lampLowBatteryWarningOld2";
            _lampLowBatteryWarningOld2.Size = new System.Drawing.Size(17, 17);
            _lampLowBatteryWarningOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampLowBatteryWarningOld2.TabIndex = 367;
            _lampLowBatteryWarningOld2.TabStop = false;
            // 
            // _lampLowBatteryErrorOld2
            // 
            _lampLowBatteryErrorOld2.Anchor = AnchorStyles.Left;
            _lampLowBatteryErrorOld2.ImageOnIndex = -1;
            _lampLowBatteryErrorOld2.Light = false;
            _lampLowBatteryErrorOld2.Location = new System.Drawing.Point(803, 150);
            _lampLowBatteryErrorOld2.Margin = new Padding(5, 0, 0, 0);
            _lampLowBatteryErrorOld2.Name = "_lampLowBatteryErrorOld2";
            _lampLowBatteryErrorOld2.Size = new System.Drawing.Size(17, 17);
            _lampLowBatteryErrorOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampLowBatteryErrorOld2.TabIndex = 365;
            _lampLowBatteryErrorOld2.TabStop = false;
            // 
            // _lampWrnBit4Old3
            // 
            _lampWrnBit4Old3.Anchor = AnchorStyles.Left;
            _lampWrnBit4Old3.ImageOnIndex = -1;
            _lampWrnBit4Old3.Light = false;
            _lampWrnBit4Old3.Location = new System.Drawing.Point(830, 65);
            _lampWrnBit4Old3.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit4Old3.Name = "_lampWrnBit4Old3";
            _lampWrnBit4Old3.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit4Old3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit4Old3.TabIndex = 372;
            _lampWrnBit4Old3.TabStop = false;
            // 
            // _lampAttestationICRomIDErrorOld3
            // 
            _lampAttestationICRomIDErrorOld3.Anchor = AnchorStyles.Left;
            _lampAttestationICRomIDErrorOld3.ImageOnIndex = -1;
            _lampAttestationICRomIDErrorOld3.Light = false;
            _lampAttestationICRomIDErrorOld3.Location = new System.Drawing.Point(830, 86);
            _lampAttestationICRomIDErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampAttestationICRomIDErrorOld3.Name = "_lampAttestationICRomIDErrorOld3";
            _lampAttestationICRomIDErrorOld3.Size = new System.Drawing.Size(17, 17);
            _lampAttestationICRomIDErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampAttestationICRomIDErrorOld3.TabIndex = 356;
            _lampAttestationICRomIDErrorOld3.TabStop = false;
            // 
            // _lampEEPROMInitErrorOld3
            // 
            _lampEEPROMInitErrorOld3.Anchor = AnchorStyles.Left;
            _lampEEPROMInitErrorOld3.ImageOnIndex = -1;
            _lampEEPROMInitErrorOld3.Light = false;
            _lampEEPROMInitErrorOld3.Location = new System.Drawing.Point(830, 107);
            _lampEEPROMInitErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampEEPROMInitErrorOld3.Name = "_lampEEPROMInitErrorOld3";
            _lampEEPROMInitErrorOld3.Size = new System.Drawing.Size(17, 17);
            _lampEEPROMInitErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampEEPROMInitErrorOld3.TabIndex = 348;
            _lampEEPROMInitErrorOld3.TabStop = false;
            // 
            // _lampLowBatteryWarningOld3
            // 
            _lampLowBatteryWarningOld3.Anchor = AnchorStyles.Left;
            _lampLowBatteryWarningOld3.ImageOnIndex = -1;
            _lampLowBatteryWarningOld3.Light = false;
            _lampLowBatteryWarningOld3.Location = new System.Drawing.Point(830, 128);
            _lampLowBatteryWarningOld3.Margin = new Padding(5, 0, 0, 0);
            _lampLowBatteryWarningOld3.Name = "_lampLowBatteryWarningOld3";
            _lampLowBatteryWarningOld3.Size = new System.Drawing.Size(17, 17);
            _lampLowBatteryWarningOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampLowBatteryWarningOld3.TabIndex = 368;
            _lampLowBatteryWarningOld3.TabStop = false;
            // 
            // _lampLowBatteryErrorOld3
            // 
            _lampLowBatteryErrorOld3.Anchor = AnchorStyles.Left;
            _lampLowBatteryErrorOld3.ImageOnIndex = -1;
            _lampLowBatteryErrorOld3.Light = false;
            _lampLowBatteryErrorOld3.Location = new System.Drawing.Point(830, 150);
            _lampLowBatteryErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampLowBatteryErrorOld3.Name = "_lampLowBatteryErrorOld3";
            _lampLowBatteryErrorOld3.Size = new System.Drawing.Size(17, 17);
            _lampLowBatteryErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampLowBatteryErrorOld3.TabIndex = 365;
            _lampLowBatteryErrorOld3.TabStop = false;
            // 
            // _lampAttestationICRomIDErrorOld4
            // 
            _lampAttestationICRomIDErrorOld4.Anchor = AnchorStyles.Left;
            _lampAttestationICRomIDErrorOld4.ImageOnIndex = -1;
            _lampAttestationICRomIDErrorOld4.Light = false;
            _lampAttestationICRomIDErrorOld4.Location = new System.Drawing.Point(857, 86);
            _lampAttestationICRomIDErrorOld4.Margin = new Padding(5, 0, 0, 0);
            _lampAttestationICRomIDErrorOld4.Name = "_lampAttestationICRomIDErrorOld4";
            _lampAttestationICRomIDErrorOld4.Size = new System.Drawing.Size(17, 17);
            _lampAttestationICRomIDErrorOld4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampAttestationICRomIDErrorOld4.TabIndex = 320;
            _lampAttestationICRomIDErrorOld4.TabStop = false;
            // 
            // _lampWrnBit4Old4
            // 
            _lampWrnBit4Old4.Anchor = AnchorStyles.Left;
            _lampWrnBit4Old4.ImageOnIndex = -1;
            _lampWrnBit4Old4.Light = false;
            _lampWrnBit4Old4.Location = new System.Drawing.Point(857, 65);
            _lampWrnBit4Old4.Margin = new Padding(5, 0, 0, 0);
            _lampWrnBit4Old4.Name = "_lampWrnBit4Old4";
            _lampWrnBit4Old4.Size = new System.Drawing.Size(17, 17);
            _lampWrnBit4Old4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWrnBit4Old4.TabIndex = 320;
            _lampWrnBit4Old4.TabStop = false;
            // 
            // _lampEEPROMInitErrorOld4
            // 
            _lampEEPROMInitErrorOld4.Anchor = AnchorStyles.Left;
            _lampEEPROMInitErrorOld4.ImageOnIndex = -1;
            _lampEEPROMInitErrorOld4.Light = false;
            _lampEEPROMInitErrorOld4.Location = new System.Drawing.Point(857, 107);
            _lampEEPROMInitErrorOld4.Margin = new Padding(5, 0, 0, 0);
            _lampEEPROMInitErrorOld4.Name = "_lampEEPROMInitErrorOld4";
            _lampEEPROMInitErrorOld4.Size = new System.Drawing.Size(17, 17);
            _lampEEPROMInitErrorOld4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampEEPROMInitErrorOld4.TabIndex = 320;
            _lampEEPROMInitErrorOld4.TabStop = false;
            // 
            // _lampLowBatteryWarningOld4
            // 
            _lampLowBatteryWarningOld4.Anchor = AnchorStyles.Left;
            _lampLowBatteryWarningOld4.ImageOnIndex = -1;
            _lampLowBatteryWarningOld4.Light = false;
            _lampLowBatteryWarningOld4.Location = new System.Drawing.Point(857, 128);
            _lampLowBatteryWarningOld4.Margin = new Padding(5, 0, 0, 0);
            _lampLowBatteryWarningOld4.Name = "_lampLowBatteryWarningOld4";
            _lampLowBatteryWarningOld4.Size = new System.Drawing.Size(17, 17);
            _lampLowBatteryWarningOld4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampLowBatteryWarningOld4.TabIndex = 320;
            _lampLowBatteryWarningOld4.TabStop = false;
            // 
            // _lampLowBatteryErrorOld4
            // 
            _lampLowBatteryErrorOld4.Anchor = AnchorStyles.Left;
            _lampLowBatteryErrorOld4.ImageOnIndex = -1;
        }
    }
}
