/*
 * Finishes laying out a motor detail panel by placing labels and lamps into an eight-row grid,
 * then styling each lamp.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    public partial class MotorDetailRealParameter : UserControl, IMotorDetailParameterControl, IMotorControl, IMainPanel, IBaseFunction
    {
        #region InitializeComponentをコールバックして初期化を追加

        /// <summary>
        /// Every lamp and label field must already be constructed, because this method dereferences
        /// each one.
        /// </summary>
        private void InitializeComponentPart2()
        {
            _stripedTableLayoutPanel2.Controls.Add(this._lampLowBatteryWarningOld4, 13, 6);
            _stripedTableLayoutPanel2.Controls.Add(this._lampLowBatteryErrorOld4, 13, 7);
            _stripedTableLayoutPanel2.Controls.Add(this._lampWrnBit4OldAll, 14, 3);
            _stripedTableLayoutPanel2.Controls.Add(this._lampAttestationICRomIDErrorOldAll, 14, 4);
            _stripedTableLayoutPanel2.Controls.Add(this._lampEEPROMInitErrorOldAll, 14, 5);
            _stripedTableLayoutPanel2.Controls.Add(this._lampLowBatteryWarningOldAll, 14, 6);
            _stripedTableLayoutPanel2.Controls.Add(this._labelSpeedSensorError, 0, 7);
            _stripedTableLayoutPanel2.Controls.Add(this._lampLowBatteryErrorOldAll, 14, 7);
            _stripedTableLayoutPanel2.Controls.Add(this._lampSpeedSensorErrorNow, 1, 7);
            _stripedTableLayoutPanel2.Controls.Add(this._lampSpeedSensorErrorOld4, 5, 7);
            _stripedTableLayoutPanel2.Controls.Add(this._lampSpeedSensorErrorOldAll, 6, 7);
            _stripedTableLayoutPanel2.Controls.Add(this._labelTorqueNoWriteError, 8, 2);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueNoWriteErrorNow, 9, 2);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueNoWriteErrorOld1, 10, 2);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueNoWriteErrorOld2, 11, 2);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueNoWriteErrorOld3, 12, 2);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueNoWriteErrorOld4, 13, 2);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueNoWriteErrorOldAll, 14, 2);
            _stripedTableLayoutPanel2.Controls.Add(this._labelWriteDataError, 0, 6);
            _stripedTableLayoutPanel2.Controls.Add(this._lampWriteDataErrorNow, 1, 6);
            _stripedTableLayoutPanel2.Controls.Add(this._lampWriteDataErrorOld1, 2, 6);
            _stripedTableLayoutPanel2.Controls.Add(this._lampWriteDataErrorOld2, 3, 6);
            _stripedTableLayoutPanel2.Controls.Add(this._lampWriteDataErrorOld3, 4, 6);
            _stripedTableLayoutPanel2.Controls.Add(this._lampWriteDataErrorOld4, 5, 6);
            _stripedTableLayoutPanel2.Controls.Add(this._lampWriteDataErrorOldAll, 6, 6);
            _stripedTableLayoutPanel2.Controls.Add(this._labelMotorBarcodeError, 0, 5);
            _stripedTableLayoutPanel2.Controls.Add(this._lampMotorBarcodeErrorNow, 1, 5);
            _stripedTableLayoutPanel2.Controls.Add(this._lampMotorBarcodeErrorOld1, 2, 5);
            _stripedTableLayoutPanel2.Controls.Add(this._lampMotorBarcodeErrorOld2, 3, 5);
            _stripedTableLayoutPanel2.Controls.Add(this._lampMotorBarcodeErrorOld3, 4, 5);
            _stripedTableLayoutPanel2.Controls.Add(this._lampMotorBarcodeErrorOld4, 5, 5);
            _stripedTableLayoutPanel2.Controls.Add(this._lampMotorBarcodeErrorOldAll, 6, 5);
            _stripedTableLayoutPanel2.Controls.Add(this._labelTorqueBarcodeError, 0, 4);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueBarcodeErrorNow, 1, 4);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueBarcodeErrorOld1, 2, 4);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueBarcodeErrorOld2, 3, 4);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueBarcodeErrorOld3, 4, 4);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueBarcodeErrorOld4, 5, 4);
            _stripedTableLayoutPanel2.Controls.Add(this._lampTorqueBarcodeErrorOldAll, 6, 4);
            _stripedTableLayoutPanel2.Location = new System.Drawing.Point(12, 211);
            _stripedTableLayoutPanel2.Name = "_stripedTableLayoutPanel2";
            _stripedTableLayoutPanel2.RowCount = 8;
            _stripedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            _stripedTableLayoutPanel2.Size = new System.Drawing.Size(938, 171);
            _stripedTableLayoutPanel2.TabIndex = 5;
            // 
            // _lampWrnBit6OldAll
            // 
            this._lampWrnBit6OldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit6OldAll.ImageOnIndex = -1;
            this._lampWrnBit6OldAll.Light = false;
            this._lampWrnBit6OldAll.Location = new System.Drawing.Point(884, 23);
            this._lampWrnBit6OldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit6OldAll.Name = "_lampWrnBit6OldAll";
            this._lampWrnBit6OldAll.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit6OldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit6OldAll.TabIndex = 350;
            this._lampWrnBit6OldAll.TabStop = false;
            // 
            // _lampWrnBit6Old4
            // 
            this._lampWrnBit6Old4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit6Old4.ImageOnIndex = -1;
            this._lampWrnBit6Old4.Light = false;
            this._lampWrnBit6Old4.Location = new System.Drawing.Point(857, 23);
            this._lampWrnBit6Old4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit6Old4.Name = "_lampWrnBit6Old4";
            this._lampWrnBit6Old4.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit6Old4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit6Old4.TabIndex = 349;
            this._lampWrnBit6Old4.TabStop = false;
            // 
            // _lampWrnBit6Old3
            // 
            this._lampWrnBit6Old3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit6Old3.ImageOnIndex = -1;
            this._lampWrnBit6Old3.Light = false;
            this._lampWrnBit6Old3.Location = new System.Drawing.Point(830, 23);
            this._lampWrnBit6Old3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit6Old3.Name = "_lampWrnBit6Old3";
            this._lampWrnBit6Old3.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit6Old3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit6Old3.TabIndex = 352;
            this._lampWrnBit6Old3.TabStop = false;
            // 
            // _lampWrnBit6Old2
            // 
            this._lampWrnBit6Old2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit6Old2.ImageOnIndex = -1;
            this._lampWrnBit6Old2.Light = false;
            this._lampWrnBit6Old2.Location = new System.Drawing.Point(803, 23);
            this._lampWrnBit6Old2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit6Old2.Name = "_lampWrnBit6Old2";
            this._lampWrnBit6Old2.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit6Old2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit6Old2.TabIndex = 351;
            this._lampWrnBit6Old2.TabStop = false;
            // 
            // _lampWrnBit6Old1
            // 
            this._lampWrnBit6Old1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit6Old1.ImageOnIndex = -1;
            this._lampWrnBit6Old1.Light = false;
            this._lampWrnBit6Old1.Location = new System.Drawing.Point(776, 23);
            this._lampWrnBit6Old1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit6Old1.Name = "_lampWrnBit6Old1";
            this._lampWrnBit6Old1.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit6Old1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit6Old1.TabIndex = 348;
            this._lampWrnBit6Old1.TabStop = false;
            // 
            // _lampWrnBit6Now
            // 
            this._lampWrnBit6Now.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit6Now.ImageOnIndex = -1;
            this._lampWrnBit6Now.Light = false;
            this._lampWrnBit6Now.Location = new System.Drawing.Point(749, 23);
            this._lampWrnBit6Now.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit6Now.Name = "_lampWrnBit6Now";
            this._lampWrnBit6Now.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit6Now.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit6Now.TabIndex = 347;
            this._lampWrnBit6Now.TabStop = false;
            // 
            // _labelWrnBit6
            // 
            this._labelWrnBit6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelWrnBit6.AutoSize = true;
            this._labelWrnBit6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelWrnBit6.ForeColor = System.Drawing.Color.Green;
            this._labelWrnBit6.Location = new System.Drawing.Point(455, 25);
            this._labelWrnBit6.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._labelWrnBit6.Name = "_labelWrnBit6";
            this._labelWrnBit6.Size = new System.Drawing.Size(82, 12);
            this._labelWrnBit6.TabIndex = 346;
            this._labelWrnBit6.Text = "★Di2障害検知";
            this._labelWrnBit6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampHandSwitchShortErrorOld2
            // 
            this._lampHandSwitchShortErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampHandSwitchShortErrorOld2.ImageOnIndex = -1;
            this._lampHandSwitchShortErrorOld2.Light = false;
            this._lampHandSwitchShortErrorOld2.Location = new System.Drawing.Point(349, 23);
            this._lampHandSwitchShortErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampHandSwitchShortErrorOld2.Name = "_lampHandSwitchShortErrorOld2";
            this._lampHandSwitchShortErrorOld2.Size = new System.Drawing.Size(17, 17);
            this._lampHandSwitchShortErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampHandSwitchShortErrorOld2.TabIndex = 327;
            this._lampHandSwitchShortErrorOld2.TabStop = false;
            // 
            // _labelErr3Bit7
            // 
            this._labelErr3Bit7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelErr3Bit7.AutoSize = true;
            this._labelErr3Bit7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelErr3Bit7.ForeColor = System.Drawing.Color.Green;
            this._labelErr3Bit7.Location = new System.Drawing.Point(1, 4);
            this._labelErr3Bit7.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._labelErr3Bit7.Name = "_labelErr3Bit7";
            this._labelErr3Bit7.Size = new System.Drawing.Size(116, 12);
            this._labelErr3Bit7.TabIndex = 305;
            this._labelErr3Bit7.Text = "★手元通信断絶エラー";
            this._labelErr3Bit7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampErr3Bit7Now
            // 
            this._lampErr3Bit7Now.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr3Bit7Now.ImageOnIndex = -1;
            this._lampErr3Bit7Now.Light = false;
            this._lampErr3Bit7Now.Location = new System.Drawing.Point(295, 2);
            this._lampErr3Bit7Now.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr3Bit7Now.Name = "_lampErr3Bit7Now";
            this._lampErr3Bit7Now.Size = new System.Drawing.Size(17, 17);
            this._lampErr3Bit7Now.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr3Bit7Now.TabIndex = 321;
            this._lampErr3Bit7Now.TabStop = false;
            // 
            // _lampHandSwitchShortErrorOld3
            // 
            this._lampHandSwitchShortErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampHandSwitchShortErrorOld3.ImageOnIndex = -1;
            this._lampHandSwitchShortErrorOld3.Light = false;
            this._lampHandSwitchShortErrorOld3.Location = new System.Drawing.Point(376, 23);
            this._lampHandSwitchShortErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampHandSwitchShortErrorOld3.Name = "_lampHandSwitchShortErrorOld3";
            this._lampHandSwitchShortErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampHandSwitchShortErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampHandSwitchShortErrorOld3.TabIndex = 328;
            this._lampHandSwitchShortErrorOld3.TabStop = false;
            // 
            // _lampErr3Bit7Old1
            // 
            this._lampErr3Bit7Old1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr3Bit7Old1.ImageOnIndex = -1;
            this._lampErr3Bit7Old1.Light = false;
            this._lampErr3Bit7Old1.Location = new System.Drawing.Point(322, 2);
            this._lampErr3Bit7Old1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr3Bit7Old1.Name = "_lampErr3Bit7Old1";
            this._lampErr3Bit7Old1.Size = new System.Drawing.Size(17, 17);
            this._lampErr3Bit7Old1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr3Bit7Old1.TabIndex = 322;
            this._lampErr3Bit7Old1.TabStop = false;
            // 
            // _lampWrnBit7OldAll
            // 
            this._lampWrnBit7OldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit7OldAll.ImageOnIndex = -1;
            this._lampWrnBit7OldAll.Light = false;
            this._lampWrnBit7OldAll.Location = new System.Drawing.Point(884, 2);
            this._lampWrnBit7OldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit7OldAll.Name = "_lampWrnBit7OldAll";
            this._lampWrnBit7OldAll.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit7OldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit7OldAll.TabIndex = 343;
            this._lampWrnBit7OldAll.TabStop = false;
            // 
            // _lampWrnBit7Old4
            // 
            this._lampWrnBit7Old4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit7Old4.ImageOnIndex = -1;
            this._lampWrnBit7Old4.Light = false;
            this._lampWrnBit7Old4.Location = new System.Drawing.Point(857, 2);
            this._lampWrnBit7Old4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit7Old4.Name = "_lampWrnBit7Old4";
            this._lampWrnBit7Old4.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit7Old4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit7Old4.TabIndex = 342;
            this._lampWrnBit7Old4.TabStop = false;
            // 
            // _lampWrnBit7Old3
            // 
            this._lampWrnBit7Old3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit7Old3.ImageOnIndex = -1;
            this._lampWrnBit7Old3.Light = false;
            this._lampWrnBit7Old3.Location = new System.Drawing.Point(830, 2);
            this._lampWrnBit7Old3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit7Old3.Name = "_lampWrnBit7Old3";
            this._lampWrnBit7Old3.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit7Old3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit7Old3.TabIndex = 345;
            this._lampWrnBit7Old3.TabStop = false;
            // 
            // _lampWrnBit7Old2
            // 
            this._lampWrnBit7Old2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit7Old2.ImageOnIndex = -1;
            this._lampWrnBit7Old2.Light = false;
            this._lampWrnBit7Old2.Location = new System.Drawing.Point(803, 2);
            this._lampWrnBit7Old2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit7Old2.Name = "_lampWrnBit7Old2";
            this._lampWrnBit7Old2.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit7Old2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit7Old2.TabIndex = 344;
            this._lampWrnBit7Old2.TabStop = false;
            // 
            // _lampWrnBit7Old1
            // 
            this._lampWrnBit7Old1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit7Old1.ImageOnIndex = -1;
            this._lampWrnBit7Old1.Light = false;
            this._lampWrnBit7Old1.Location = new System.Drawing.Point(776, 2);
            this._lampWrnBit7Old1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit7Old1.Name = "_lampWrnBit7Old1";
            this._lampWrnBit7Old1.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit7Old1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit7Old1.TabIndex = 341;
            this._lampWrnBit7Old1.TabStop = false;
            // 
            // _lampWrnBit7Now
            // 
            this._lampWrnBit7Now.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit7Now.ImageOnIndex = -1;
            this._lampWrnBit7Now.Light = false;
            this._lampWrnBit7Now.Location = new System.Drawing.Point(749, 2);
            this._lampWrnBit7Now.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit7Now.Name = "_lampWrnBit7Now";
            this._lampWrnBit7Now.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit7Now.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit7Now.TabIndex = 340;
            this._lampWrnBit7Now.TabStop = false;
            // 
            // _lampSpeedSensorErrorOld3
            // 
            this._lampSpeedSensorErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampSpeedSensorErrorOld3.ImageOnIndex = -1;
            this._lampSpeedSensorErrorOld3.Light = false;
            this._lampSpeedSensorErrorOld3.Location = new System.Drawing.Point(376, 150);
            this._lampSpeedSensorErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampSpeedSensorErrorOld3.Name = "_lampSpeedSensorErrorOld3";
            this._lampSpeedSensorErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampSpeedSensorErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampSpeedSensorErrorOld3.TabIndex = 380;
            this._lampSpeedSensorErrorOld3.TabStop = false;
            // 
            // _lampErr3Bit7Old2
            // 
            this._lampErr3Bit7Old2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr3Bit7Old2.ImageOnIndex = -1;
            this._lampErr3Bit7Old2.Light = false;
            this._lampErr3Bit7Old2.Location = new System.Drawing.Point(349, 2);
            this._lampErr3Bit7Old2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr3Bit7Old2.Name = "_lampErr3Bit7Old2";
            this._lampErr3Bit7Old2.Size = new System.Drawing.Size(17, 17);
            this._lampErr3Bit7Old2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr3Bit7Old2.TabIndex = 323;
            this._lampErr3Bit7Old2.TabStop = false;
            // 
            // _labelWrnBit7
            // 
            this._labelWrnBit7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelWrnBit7.AutoSize = true;
            this._labelWrnBit7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelWrnBit7.ForeColor = System.Drawing.Color.Green;
            this._labelWrnBit7.Location = new System.Drawing.Point(455, 4);
            this._labelWrnBit7.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._labelWrnBit7.Name = "_labelWrnBit7";
            this._labelWrnBit7.Size = new System.Drawing.Size(82, 12);
            this._labelWrnBit7.TabIndex = 339;
            this._labelWrnBit7.Text = "★Di2接続警告";
            this._labelWrnBit7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampSpeedSensorErrorOld2
            // 
            this._lampSpeedSensorErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampSpeedSensorErrorOld2.ImageOnIndex = -1;
            this._lampSpeedSensorErrorOld2.Light = false;
            this._lampSpeedSensorErrorOld2.Location = new System.Drawing.Point(349, 150);
            this._lampSpeedSensorErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampSpeedSensorErrorOld2.Name = "_lampSpeedSensorErrorOld2";
            this._lampSpeedSensorErrorOld2.Size = new System.Drawing.Size(17, 17);
            this._lampSpeedSensorErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampSpeedSensorErrorOld2.TabIndex = 379;
            this._lampSpeedSensorErrorOld2.TabStop = false;
            // 
            // _lampErr3Bit7Old3
            // 
            this._lampErr3Bit7Old3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr3Bit7Old3.ImageOnIndex = -1;
            this._lampErr3Bit7Old3.Light = false;
            this._lampErr3Bit7Old3.Location = new System.Drawing.Point(376, 2);
            this._lampErr3Bit7Old3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr3Bit7Old3.Name = "_lampErr3Bit7Old3";
            this._lampErr3Bit7Old3.Size = new System.Drawing.Size(17, 17);
            this._lampErr3Bit7Old3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr3Bit7Old3.TabIndex = 324;
            this._lampErr3Bit7Old3.TabStop = false;
            // 
            // _lampSpeedSensorErrorOld1
            // 
            this._lampSpeedSensorErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampSpeedSensorErrorOld1.ImageOnIndex = -1;
            this._lampSpeedSensorErrorOld1.Light = false;
            this._lampSpeedSensorErrorOld1.Location = new System.Drawing.Point(322, 150);
            this._lampSpeedSensorErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampSpeedSensorErrorOld1.Name = "_lampSpeedSensorErrorOld1";
            this._lampSpeedSensorErrorOld1.Size = new System.Drawing.Size(17, 17);
            this._lampSpeedSensorErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampSpeedSensorErrorOld1.TabIndex = 378;
            this._lampSpeedSensorErrorOld1.TabStop = false;
            // 
            // _lampErr3Bit7Old4
            // 
            this._lampErr3Bit7Old4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr3Bit7Old4.ImageOnIndex = -1;
            this._lampErr3Bit7Old4.Light = false;
            this._lampErr3Bit7Old4.Location = new System.Drawing.Point(403, 2);
            this._lampErr3Bit7Old4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr3Bit7Old4.Name = "_lampErr3Bit7Old4";
            this._lampErr3Bit7Old4.Size = new System.Drawing.Size(17, 17);
            this._lampErr3Bit7Old4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr3Bit7Old4.TabIndex = 323;
            this._lampErr3Bit7Old4.TabStop = false;
            // 
            // _lampHandSwitchShortErrorOld1
            // 
            this._lampHandSwitchShortErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampHandSwitchShortErrorOld1.ImageOnIndex = -1;
            this._lampHandSwitchShortErrorOld1.Light = false;
            this._lampHandSwitchShortErrorOld1.Location = new System.Drawing.Point(322, 23);
            this._lampHandSwitchShortErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampHandSwitchShortErrorOld1.Name = "_lampHandSwitchShortErrorOld1";
            this._lampHandSwitchShortErrorOld1.Size = new System.Drawing.Size(17, 17);
            this._lampHandSwitchShortErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampHandSwitchShortErrorOld1.TabIndex = 326;
            this._lampHandSwitchShortErrorOld1.TabStop = false;
            // 
            // _lampErr3Bit7OldAll
            // 
            this._lampErr3Bit7OldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr3Bit7OldAll.ImageOnIndex = -1;
            this._lampErr3Bit7OldAll.Light = false;
            this._lampErr3Bit7OldAll.Location = new System.Drawing.Point(430, 2);
            this._lampErr3Bit7OldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr3Bit7OldAll.Name = "_lampErr3Bit7OldAll";
            this._lampErr3Bit7OldAll.Size = new System.Drawing.Size(17, 17);
            this._lampErr3Bit7OldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr3Bit7OldAll.TabIndex = 323;
            this._lampErr3Bit7OldAll.TabStop = false;
            // 
            // _labelHandSwitchShortError
            // 
            this._labelHandSwitchShortError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelHandSwitchShortError.AutoSize = true;
            this._labelHandSwitchShortError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelHandSwitchShortError.ForeColor = System.Drawing.Color.Green;
            this._labelHandSwitchShortError.Location = new System.Drawing.Point(1, 25);
            this._labelHandSwitchShortError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._labelHandSwitchShortError.Name = "_labelHandSwitchShortError";
            this._labelHandSwitchShortError.Size = new System.Drawing.Size(126, 12);
            this._labelHandSwitchShortError.TabIndex = 304;
            this._labelHandSwitchShortError.Text = "★手元スイッチ短絡エラー";
            this._labelHandSwitchShortError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampHandSwitchShortErrorNow
            // 
            this._lampHandSwitchShortErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampHandSwitchShortErrorNow.ImageOnIndex = -1;
            this._lampHandSwitchShortErrorNow.Light = false;
            this._lampHandSwitchShortErrorNow.Location = new System.Drawing.Point(295, 23);
            this._lampHandSwitchShortErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampHandSwitchShortErrorNow.Name = "_lampHandSwitchShortErrorNow";
            this._lampHandSwitchShortErrorNow.Size = new System.Drawing.Size(17, 17);
            this._lampHandSwitchShortErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampHandSwitchShortErrorNow.TabIndex = 325;
            this._lampHandSwitchShortErrorNow.TabStop = false;
            // 
            // _labelCrankSensorError
            // 
            this._labelCrankSensorError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelCrankSensorError.AutoSize = true;
            this._labelCrankSensorError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelCrankSensorError.ForeColor = System.Drawing.Color.Green;
            this._labelCrankSensorError.Location = new System.Drawing.Point(1, 46);
            this._labelCrankSensorError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._labelCrankSensorError.Name = "_labelCrankSensorError";
            this._labelCrankSensorError.Size = new System.Drawing.Size(130, 12);
            this._labelCrankSensorError.TabIndex = 303;
            this._labelCrankSensorError.Text = "★クランク回転センサエラー";
            this._labelCrankSensorError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampCrankSensorErrorNow
            // 
            this._lampCrankSensorErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampCrankSensorErrorNow.ImageOnIndex = -1;
            this._lampCrankSensorErrorNow.Light = false;
            this._lampCrankSensorErrorNow.Location = new System.Drawing.Point(295, 44);
            this._lampCrankSensorErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampCrankSensorErrorNow.Name = "_lampCrankSensorErrorNow";
            this._lampCrankSensorErrorNow.Size = new System.Drawing.Size(17, 17);
            this._lampCrankSensorErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampCrankSensorErrorNow.TabIndex = 361;
            this._lampCrankSensorErrorNow.TabStop = false;
            // 
            // _lampCrankSensorErrorOld3
            // 
            this._lampCrankSensorErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampCrankSensorErrorOld3.ImageOnIndex = -1;
            this._lampCrankSensorErrorOld3.Light = false;
            this._lampCrankSensorErrorOld3.Location = new System.Drawing.Point(376, 44);
            this._lampCrankSensorErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampCrankSensorErrorOld3.Name = "_lampCrankSensorErrorOld3";
            this._lampCrankSensorErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampCrankSensorErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampCrankSensorErrorOld3.TabIndex = 364;
            this._lampCrankSensorErrorOld3.TabStop = false;
            // 
            // _lampCrankSensorErrorOld1
            // 
            this._lampCrankSensorErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampCrankSensorErrorOld1.ImageOnIndex = -1;
            this._lampCrankSensorErrorOld1.Light = false;
            this._lampCrankSensorErrorOld1.Location = new System.Drawing.Point(322, 44);
            this._lampCrankSensorErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampCrankSensorErrorOld1.Name = "_lampCrankSensorErrorOld1";
            this._lampCrankSensorErrorOld1.Size = new System.Drawing.Size(17, 17);
            this._lampCrankSensorErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampCrankSensorErrorOld1.TabIndex = 362;
            this._lampCrankSensorErrorOld1.TabStop = false;
            // 
            // _lampCrankSensorErrorOld2
            // 
            this._lampCrankSensorErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampCrankSensorErrorOld2.ImageOnIndex = -1;
            this._lampCrankSensorErrorOld2.Light = false;
            this._lampCrankSensorErrorOld2.Location = new System.Drawing.Point(349, 44);
            this._lampCrankSensorErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampCrankSensorErrorOld2.Name = "_lampCrankSensorErrorOld2";
            this._lampCrankSensorErrorOld2.Size = new System.Drawing.Size(17, 17);
            this._lampCrankSensorErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampCrankSensorErrorOld2.TabIndex = 363;
            this._lampCrankSensorErrorOld2.TabStop = false;
            // 
            // _lampHandSwitchShortErrorOld4
            // 
            this._lampHandSwitchShortErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampHandSwitchShortErrorOld4.ImageOnIndex = -1;
            this._lampHandSwitchShortErrorOld4.Light = false;
            this._lampHandSwitchShortErrorOld4.Location = new System.Drawing.Point(403, 23);
            this._lampHandSwitchShortErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampHandSwitchShortErrorOld4.Name = "_lampHandSwitchShortErrorOld4";
            this._lampHandSwitchShortErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampHandSwitchShortErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampHandSwitchShortErrorOld4.TabIndex = 327;
            this._lampHandSwitchShortErrorOld4.TabStop = false;
            // 
            // _lampCrankSensorErrorOld4
            // 
            this._lampCrankSensorErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampCrankSensorErrorOld4.ImageOnIndex = -1;
            this._lampCrankSensorErrorOld4.Light = false;
            this._lampCrankSensorErrorOld4.Location = new System.Drawing.Point(403, 44);
            this._lampCrankSensorErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampCrankSensorErrorOld4.Name = "_lampCrankSensorErrorOld4";
            this._lampCrankSensorErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampCrankSensorErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampCrankSensorErrorOld4.TabIndex = 363;
            this._lampCrankSensorErrorOld4.TabStop = false;
            // 
            // _lampHandSwitchShortErrorOldAll
            // 
            this._lampHandSwitchShortErrorOldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampHandSwitchShortErrorOldAll.ImageOnIndex = -1;
            this._lampHandSwitchShortErrorOldAll.Light = false;
            this._lampHandSwitchShortErrorOldAll.Location = new System.Drawing.Point(430, 23);
            this._lampHandSwitchShortErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampHandSwitchShortErrorOldAll.Name = "_lampHandSwitchShortErrorOldAll";
            this._lampHandSwitchShortErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampHandSwitchShortErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampHandSwitchShortErrorOldAll.TabIndex = 327;
            this._lampHandSwitchShortErrorOldAll.TabStop = false;
            // 
            // _lampCrankSensorErrorOldAll
            // 
            this._lampCrankSensorErrorOldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampCrankSensorErrorOldAll.ImageOnIndex = -1;
            this._lampCrankSensorErrorOldAll.Light = false;
            this._lampCrankSensorErrorOldAll.Location = new System.Drawing.Point(430, 44);
            this._lampCrankSensorErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampCrankSensorErrorOldAll.Name = "_lampCrankSensorErrorOldAll";
            this._lampCrankSensorErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampCrankSensorErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampCrankSensorErrorOldAll.TabIndex = 363;
            this._lampCrankSensorErrorOldAll.TabStop = false;
            // 
            // _labelWrnBit4
            // 
            this._labelWrnBit4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelWrnBit4.AutoSize = true;
            this._labelWrnBit4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelWrnBit4.ForeColor = System.Drawing.Color.Green;
            this._labelWrnBit4.Location = new System.Drawing.Point(457, 67);
            this._labelWrnBit4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelWrnBit4.Name = "_labelWrnBit4";
            this._labelWrnBit4.Size = new System.Drawing.Size(121, 12);
            this._labelWrnBit4.TabIndex = 303;
            this._labelWrnBit4.Text = "★FlashROM異常エラー";
            this._labelWrnBit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAttestationICRomIDError
            // 
            this._labelAttestationICRomIDError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelAttestationICRomIDError.AutoSize = true;
            this._labelAttestationICRomIDError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelAttestationICRomIDError.ForeColor = System.Drawing.Color.Green;
            this._labelAttestationICRomIDError.Location = new System.Drawing.Point(457, 88);
            this._labelAttestationICRomIDError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelAttestationICRomIDError.Name = "_labelAttestationICRomIDError";
            this._labelAttestationICRomIDError.Size = new System.Drawing.Size(123, 12);
            this._labelAttestationICRomIDError.TabIndex = 303;
            this._labelAttestationICRomIDError.Text = "★認証IC ROM_IDエラー";
            this._labelAttestationICRomIDError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelEEPROMInitError
            // 
            this._labelEEPROMInitError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelEEPROMInitError.AutoSize = true;
            this._labelEEPROMInitError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelEEPROMInitError.ForeColor = System.Drawing.Color.Green;
            this._labelEEPROMInitError.Location = new System.Drawing.Point(457, 109);
            this._labelEEPROMInitError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelEEPROMInitError.Name = "_labelEEPROMInitError";
            this._labelEEPROMInitError.Size = new System.Drawing.Size(138, 12);
            this._labelEEPROMInitError.TabIndex = 303;
            this._labelEEPROMInitError.Text = "★EEPROM初期状態エラー";
            this._labelEEPROMInitError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelLowBatteryWarning
            // 
            this._labelLowBatteryWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelLowBatteryWarning.AutoSize = true;
            this._labelLowBatteryWarning.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelLowBatteryWarning.ForeColor = System.Drawing.Color.Green;
            this._labelLowBatteryWarning.Location = new System.Drawing.Point(457, 130);
            this._labelLowBatteryWarning.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelLowBatteryWarning.Name = "_labelLowBatteryWarning";
            this._labelLowBatteryWarning.Size = new System.Drawing.Size(113, 12);
            this._labelLowBatteryWarning.TabIndex = 303;
            this._labelLowBatteryWarning.Text = "★電池電圧低下警告";
            this._labelLowBatteryWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelLowBatteryError
            // 
            this._labelLowBatteryError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelLowBatteryError.AutoSize = true;
            this._labelLowBatteryError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelLowBatteryError.ForeColor = System.Drawing.Color.Green;
            this._labelLowBatteryError.Location = new System.Drawing.Point(457, 153);
            this._labelLowBatteryError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelLowBatteryError.Name = "_labelLowBatteryError";
            this._labelLowBatteryError.Size = new System.Drawing.Size(116, 12);
            this._labelLowBatteryError.TabIndex = 303;
            this._labelLowBatteryError.Text = "★電池電圧低下エラー";
            this._labelLowBatteryError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampWrnBit4Now
            // 
            this._lampWrnBit4Now.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit4Now.ImageOnIndex = -1;
            this._lampWrnBit4Now.Light = false;
            this._lampWrnBit4Now.Location = new System.Drawing.Point(749, 65);
            this._lampWrnBit4Now.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit4Now.Name = "_lampWrnBit4Now";
            this._lampWrnBit4Now.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit4Now.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit4Now.TabIndex = 369;
            this._lampWrnBit4Now.TabStop = false;
            // 
            // _lampAttestationICRomIDErrorNow
            // 
            this._lampAttestationICRomIDErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampAttestationICRomIDErrorNow.ImageOnIndex = -1;
            this._lampAttestationICRomIDErrorNow.Light = false;
            this._lampAttestationICRomIDErrorNow.Location = new System.Drawing.Point(749, 86);
            this._lampAttestationICRomIDErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampAttestationICRomIDErrorNow.Name = "_lampAttestationICRomIDErrorNow";
            this._lampAttestationICRomIDErrorNow.Size = new System.Drawing.Size(17, 17);
            this._lampAttestationICRomIDErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampAttestationICRomIDErrorNow.TabIndex = 353;
            this._lampAttestationICRomIDErrorNow.TabStop = false;
            // 
            // _lampEEPROMInitErrorNow
            // 
            this._lampEEPROMInitErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampEEPROMInitErrorNow.ImageOnIndex = -1;
            this._lampEEPROMInitErrorNow.Light = false;
            this._lampEEPROMInitErrorNow.Location = new System.Drawing.Point(749, 107);
            this._lampEEPROMInitErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampEEPROMInitErrorNow.Name = "_lampEEPROMInitErrorNow";
            this._lampEEPROMInitErrorNow.Size = new System.Drawing.Size(17, 17);
            this._lampEEPROMInitErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampEEPROMInitErrorNow.TabIndex = 345;
            this._lampEEPROMInitErrorNow.TabStop = false;
            // 
            // _lampLowBatteryWarningNow
            // 
            this._lampLowBatteryWarningNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryWarningNow.ImageOnIndex = -1;
            this._lampLowBatteryWarningNow.Light = false;
            this._lampLowBatteryWarningNow.Location = new System.Drawing.Point(749, 128);
            this._lampLowBatteryWarningNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryWarningNow.Name = "_lampLowBatteryWarningNow";
            this._lampLowBatteryWarningNow.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryWarningNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryWarningNow.TabIndex = 365;
            this._lampLowBatteryWarningNow.TabStop = false;
            // 
            // _lampLowBatteryErrorNow
            // 
            this._lampLowBatteryErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryErrorNow.ImageOnIndex = -1;
            this._lampLowBatteryErrorNow.Light = false;
            this._lampLowBatteryErrorNow.Location = new System.Drawing.Point(749, 150);
            this._lampLowBatteryErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryErrorNow.Name = "_lampLowBatteryErrorNow";
            this._lampLowBatteryErrorNow.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryErrorNow.TabIndex = 365;
            this._lampLowBatteryErrorNow.TabStop = false;
            // 
            // _lampWrnBit4Old1
            // 
            this._lampWrnBit4Old1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit4Old1.ImageOnIndex = -1;
            this._lampWrnBit4Old1.Light = false;
            this._lampWrnBit4Old1.Location = new System.Drawing.Point(776, 65);
            this._lampWrnBit4Old1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit4Old1.Name = "_lampWrnBit4Old1";
            this._lampWrnBit4Old1.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit4Old1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit4Old1.TabIndex = 370;
            this._lampWrnBit4Old1.TabStop = false;
            // 
            // _lampAttestationICRomIDErrorOld1
            // 
            this._lampAttestationICRomIDErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampAttestationICRomIDErrorOld1.ImageOnIndex = -1;
            this._lampAttestationICRomIDErrorOld1.Light = false;
            this._lampAttestationICRomIDErrorOld1.Location = new System.Drawing.Point(776, 86);
            this._lampAttestationICRomIDErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampAttestationICRomIDErrorOld1.Name = "_lampAttestationICRomIDErrorOld1";
            this._lampAttestationICRomIDErrorOld1.Size = new System.Drawing.Size(17, 17);
            this._lampAttestationICRomIDErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampAttestationICRomIDErrorOld1.TabIndex = 354;
            this._lampAttestationICRomIDErrorOld1.TabStop = false;
            // 
            // _lampEEPROMInitErrorOld1
            // 
            this._lampEEPROMInitErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampEEPROMInitErrorOld1.ImageOnIndex = -1;
            this._lampEEPROMInitErrorOld1.Light = false;
            this._lampEEPROMInitErrorOld1.Location = new System.Drawing.Point(776, 107);
            this._lampEEPROMInitErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampEEPROMInitErrorOld1.Name = "_lampEEPROMInitErrorOld1";
            this._lampEEPROMInitErrorOld1.Size = new System.Drawing.Size(17, 17);
            this._lampEEPROMInitErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampEEPROMInitErrorOld1.TabIndex = 346;
            this._lampEEPROMInitErrorOld1.TabStop = false;
            // 
            // _lampLowBatteryWarningOld1
            // 
            this._lampLowBatteryWarningOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryWarningOld1.ImageOnIndex = -1;
            this._lampLowBatteryWarningOld1.Light = false;
            this._lampLowBatteryWarningOld1.Location = new System.Drawing.Point(776, 128);
            this._lampLowBatteryWarningOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryWarningOld1.Name = "_lampLowBatteryWarningOld1";
            this._lampLowBatteryWarningOld1.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryWarningOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryWarningOld1.TabIndex = 366;
            this._lampLowBatteryWarningOld1.TabStop = false;
            // 
            // _lampLowBatteryErrorOld1
            // 
            this._lampLowBatteryErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryErrorOld1.ImageOnIndex = -1;
            this._lampLowBatteryErrorOld1.Light = false;
            this._lampLowBatteryErrorOld1.Location = new System.Drawing.Point(776, 150);
            this._lampLowBatteryErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryErrorOld1.Name = "_lampLowBatteryErrorOld1";
            this._lampLowBatteryErrorOld1.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryErrorOld1.TabIndex = 365;
            this._lampLowBatteryErrorOld1.TabStop = false;
            // 
            // _lampWrnBit4Old2
            // 
            this._lampWrnBit4Old2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit4Old2.ImageOnIndex = -1;
            this._lampWrnBit4Old2.Light = false;
            this._lampWrnBit4Old2.Location = new System.Drawing.Point(803, 65);
            this._lampWrnBit4Old2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit4Old2.Name = "_lampWrnBit4Old2";
            this._lampWrnBit4Old2.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit4Old2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit4Old2.TabIndex = 371;
            this._lampWrnBit4Old2.TabStop = false;
            // 
            // _lampAttestationICRomIDErrorOld2
            // 
            this._lampAttestationICRomIDErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampAttestationICRomIDErrorOld2.ImageOnIndex = -1;
            this._lampAttestationICRomIDErrorOld2.Light = false;
            this._lampAttestationICRomIDErrorOld2.Location = new System.Drawing.Point(803, 86);
            this._lampAttestationICRomIDErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampAttestationICRomIDErrorOld2.Name = "_lampAttestationICRomIDErrorOld2";
            this._lampAttestationICRomIDErrorOld2.Size = new System.Drawing.Size(17, 17);
            this._lampAttestationICRomIDErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampAttestationICRomIDErrorOld2.TabIndex = 355;
            this._lampAttestationICRomIDErrorOld2.TabStop = false;
            // 
            // _lampEEPROMInitErrorOld2
            // 
            this._lampEEPROMInitErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampEEPROMInitErrorOld2.ImageOnIndex = -1;
            this._lampEEPROMInitErrorOld2.Light = false;
            this._lampEEPROMInitErrorOld2.Location = new System.Drawing.Point(803, 107);
            this._lampEEPROMInitErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampEEPROMInitErrorOld2.Name = "_lampEEPROMInitErrorOld2";
            this._lampEEPROMInitErrorOld2.Size = new System.Drawing.Size(17, 17);
            this._lampEEPROMInitErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampEEPROMInitErrorOld2.TabIndex = 347;
            this._lampEEPROMInitErrorOld2.TabStop = false;
            // 
            // _lampLowBatteryWarningOld2
            // 
            this._lampLowBatteryWarningOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryWarningOld2.ImageOnIndex = -1;
            this._lampLowBatteryWarningOld2.Light = false;
            this._lampLowBatteryWarningOld2.Location = new System.Drawing.Point(803, 128);
            this._lampLowBatteryWarningOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryWarningOld2.Name = "_lampLowBatteryWarningOld2";
            this._lampLowBatteryWarningOld2.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryWarningOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryWarningOld2.TabIndex = 367;
            this._lampLowBatteryWarningOld2.TabStop = false;
            // 
            // _lampLowBatteryErrorOld2
            // 
            this._lampLowBatteryErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryErrorOld2.ImageOnIndex = -1;
            this._lampLowBatteryErrorOld2.Light = false;
            this._lampLowBatteryErrorOld2.Location = new System.Drawing.Point(803, 150);
            this._lampLowBatteryErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryErrorOld2.Name = "_lampLowBatteryErrorOld2";
            this._lampLowBatteryErrorOld2.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryErrorOld2.TabIndex = 365;
            this._lampLowBatteryErrorOld2.TabStop = false;
            // 
            // _lampWrnBit4Old3
            // 
            this._lampWrnBit4Old3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit4Old3.ImageOnIndex = -1;
            this._lampWrnBit4Old3.Light = false;
            this._lampWrnBit4Old3.Location = new System.Drawing.Point(830, 65);
            this._lampWrnBit4Old3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit4Old3.Name = "_lampWrnBit4Old3";
            this._lampWrnBit4Old3.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit4Old3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit4Old3.TabIndex = 372;
            this._lampWrnBit4Old3.TabStop = false;
            // 
            // _lampAttestationICRomIDErrorOld3
            // 
            this._lampAttestationICRomIDErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampAttestationICRomIDErrorOld3.ImageOnIndex = -1;
            this._lampAttestationICRomIDErrorOld3.Light = false;
            this._lampAttestationICRomIDErrorOld3.Location = new System.Drawing.Point(830, 86);
            this._lampAttestationICRomIDErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampAttestationICRomIDErrorOld3.Name = "_lampAttestationICRomIDErrorOld3";
            this._lampAttestationICRomIDErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampAttestationICRomIDErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampAttestationICRomIDErrorOld3.TabIndex = 356;
            this._lampAttestationICRomIDErrorOld3.TabStop = false;
            // 
            // _lampEEPROMInitErrorOld3
            // 
            this._lampEEPROMInitErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampEEPROMInitErrorOld3.ImageOnIndex = -1;
            this._lampEEPROMInitErrorOld3.Light = false;
            this._lampEEPROMInitErrorOld3.Location = new System.Drawing.Point(830, 107);
            this._lampEEPROMInitErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampEEPROMInitErrorOld3.Name = "_lampEEPROMInitErrorOld3";
            this._lampEEPROMInitErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampEEPROMInitErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampEEPROMInitErrorOld3.TabIndex = 348;
            this._lampEEPROMInitErrorOld3.TabStop = false;
            // 
            // _lampLowBatteryWarningOld3
            // 
            this._lampLowBatteryWarningOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryWarningOld3.ImageOnIndex = -1;
            this._lampLowBatteryWarningOld3.Light = false;
            this._lampLowBatteryWarningOld3.Location = new System.Drawing.Point(830, 128);
            this._lampLowBatteryWarningOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryWarningOld3.Name = "_lampLowBatteryWarningOld3";
            this._lampLowBatteryWarningOld3.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryWarningOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryWarningOld3.TabIndex = 368;
            this._lampLowBatteryWarningOld3.TabStop = false;
            // 
            // _lampLowBatteryErrorOld3
            // 
            this._lampLowBatteryErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryErrorOld3.ImageOnIndex = -1;
            this._lampLowBatteryErrorOld3.Light = false;
            this._lampLowBatteryErrorOld3.Location = new System.Drawing.Point(830, 150);
            this._lampLowBatteryErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryErrorOld3.Name = "_lampLowBatteryErrorOld3";
            this._lampLowBatteryErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryErrorOld3.TabIndex = 365;
            this._lampLowBatteryErrorOld3.TabStop = false;
            // 
            // _lampAttestationICRomIDErrorOld4
            // 
            this._lampAttestationICRomIDErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampAttestationICRomIDErrorOld4.ImageOnIndex = -1;
            this._lampAttestationICRomIDErrorOld4.Light = false;
            this._lampAttestationICRomIDErrorOld4.Location = new System.Drawing.Point(857, 86);
            this._lampAttestationICRomIDErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampAttestationICRomIDErrorOld4.Name = "_lampAttestationICRomIDErrorOld4";
            this._lampAttestationICRomIDErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampAttestationICRomIDErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampAttestationICRomIDErrorOld4.TabIndex = 320;
            this._lampAttestationICRomIDErrorOld4.TabStop = false;
            // 
            // _lampWrnBit4Old4
            // 
            this._lampWrnBit4Old4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit4Old4.ImageOnIndex = -1;
            this._lampWrnBit4Old4.Light = false;
            this._lampWrnBit4Old4.Location = new System.Drawing.Point(857, 65);
            this._lampWrnBit4Old4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit4Old4.Name = "_lampWrnBit4Old4";
            this._lampWrnBit4Old4.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit4Old4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit4Old4.TabIndex = 320;
            this._lampWrnBit4Old4.TabStop = false;
            // 
            // _lampEEPROMInitErrorOld4
            // 
            this._lampEEPROMInitErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampEEPROMInitErrorOld4.ImageOnIndex = -1;
            this._lampEEPROMInitErrorOld4.Light = false;
            this._lampEEPROMInitErrorOld4.Location = new System.Drawing.Point(857, 107);
            this._lampEEPROMInitErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampEEPROMInitErrorOld4.Name = "_lampEEPROMInitErrorOld4";
            this._lampEEPROMInitErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampEEPROMInitErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampEEPROMInitErrorOld4.TabIndex = 320;
            this._lampEEPROMInitErrorOld4.TabStop = false;
            // 
            // _lampLowBatteryWarningOld4
            // 
            this._lampLowBatteryWarningOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryWarningOld4.ImageOnIndex = -1;
            this._lampLowBatteryWarningOld4.Light = false;
            this._lampLowBatteryWarningOld4.Location = new System.Drawing.Point(857, 128);
            this._lampLowBatteryWarningOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryWarningOld4.Name = "_lampLowBatteryWarningOld4";
            this._lampLowBatteryWarningOld4.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryWarningOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryWarningOld4.TabIndex = 320;
            this._lampLowBatteryWarningOld4.TabStop = false;
            // 
            // _lampLowBatteryErrorOld4
            // 
            this._lampLowBatteryErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryErrorOld4.ImageOnIndex = -1;
            this._lampLowBatteryErrorOld4.Light = false;
            this._lampLowBatteryErrorOld4.Location = new System.Drawing.Point(857, 150);
            this._lampLowBatteryErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryErrorOld4.Name = "_lampLowBatteryErrorOld4";
            this._lampLowBatteryErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryErrorOld4.TabIndex = 365;
            this._lampLowBatteryErrorOld4.TabStop = false;
            // 
            // _lampWrnBit4OldAll
            // 
            this._lampWrnBit4OldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWrnBit4OldAll.ImageOnIndex = -1;
            this._lampWrnBit4OldAll.Light = false;
            this._lampWrnBit4OldAll.Location = new System.Drawing.Point(884, 65);
            this._lampWrnBit4OldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWrnBit4OldAll.Name = "_lampWrnBit4OldAll";
            this._lampWrnBit4OldAll.Size = new System.Drawing.Size(17, 17);
            this._lampWrnBit4OldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWrnBit4OldAll.TabIndex = 320;
            this._lampWrnBit4OldAll.TabStop = false;
            // 
            // _lampAttestationICRomIDErrorOldAll
            // 
            this._lampAttestationICRomIDErrorOldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampAttestationICRomIDErrorOldAll.ImageOnIndex = -1;
            this._lampAttestationICRomIDErrorOldAll.Light = false;
            this._lampAttestationICRomIDErrorOldAll.Location = new System.Drawing.Point(884, 86);
            this._lampAttestationICRomIDErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampAttestationICRomIDErrorOldAll.Name = "_lampAttestationICRomIDErrorOldAll";
            this._lampAttestationICRomIDErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampAttestationICRomIDErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampAttestationICRomIDErrorOldAll.TabIndex = 320;
        }

        #endregion
    }
}
