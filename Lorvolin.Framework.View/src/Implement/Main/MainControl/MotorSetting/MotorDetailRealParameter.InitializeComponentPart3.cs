/*
 * Sets lamp and label layout, then places them in a fixed 15-column, 9-row table.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    public partial class MotorDetailRealParameter
    {
        private void InitializeComponentPart3()
        {
            _lampAttestationICRomIDErrorOldAll.TabStop = false;
            // 
            // _lampEEPROMInitErrorOldAll
            // 
            _lampEEPROMInitErrorOldAll.Anchor = AnchorStyles.Left;
            _lampEEPROMInitErrorOldAll.ImageOnIndex = -1;
            _lampEEPROMInitErrorOldAll.Light = false;
            _lampEEPROMInitErrorOldAll.Location = new Point(884, 107);
            _lampEEPROMInitErrorOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampEEPROMInitErrorOldAll.Name = "_lampEEPROMInitErrorOldAll";
            _lampEEPROMInitErrorOldAll.Size = new Size(17, 17);
            _lampEEPROMInitErrorOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampEEPROMInitErrorOldAll.TabIndex = 320;
            _lampEEPROMInitErrorOldAll.TabStop = false;
            // 
            // _lampLowBatteryWarningOldAll
            // 
            _lampLowBatteryWarningOldAll.Anchor = AnchorStyles.Left;
            _lampLowBatteryWarningOldAll.ImageOnIndex = -1;
            _lampLowBatteryWarningOldAll.Light = false;
            _lampLowBatteryWarningOldAll.Location = new Point(884, 128);
            _lampLowBatteryWarningOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampLowBatteryWarningOldAll.Name = "_lampLowBatteryWarningOldAll";
            _lampLowBatteryWarningOldAll.Size = new Size(17, 17);
            _lampLowBatteryWarningOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampLowBatteryWarningOldAll.TabIndex = 320;
            _lampLowBatteryWarningOldAll.TabStop = false;
            // 
            // _labelSpeedSensorError
            // 
            _labelSpeedSensorError.Anchor = AnchorStyles.Left;
            _labelSpeedSensorError.AutoSize = true;
            _labelSpeedSensorError.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            _labelSpeedSensorError.ForeColor = Color.Green;
            _labelSpeedSensorError.Location = new Point(1, 153);
            _labelSpeedSensorError.Margin = new Padding(1, 0, 0, 0);
            _labelSpeedSensorError.Name = "_labelSpeedSensorError";
            _labelSpeedSensorError.Size = new Size(134, 12);
            _labelSpeedSensorError.TabIndex = 302;
            _labelSpeedSensorError.Text = "★スピードセンサ故障エラー";
            _labelSpeedSensorError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampLowBatteryErrorOldAll
            // 
            _lampLowBatteryErrorOldAll.Anchor = AnchorStyles.Left;
            _lampLowBatteryErrorOldAll.ImageOnIndex = -1;
            _lampLowBatteryErrorOldAll.Light = false;
            _lampLowBatteryErrorOldAll.Location = new Point(884, 150);
            _lampLowBatteryErrorOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampLowBatteryErrorOldAll.Name = "_lampLowBatteryErrorOldAll";
            _lampLowBatteryErrorOldAll.Size = new Size(17, 17);
            _lampLowBatteryErrorOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampLowBatteryErrorOldAll.TabIndex = 365;
            _lampLowBatteryErrorOldAll.TabStop = false;
            // 
            // _lampSpeedSensorErrorNow
            // 
            _lampSpeedSensorErrorNow.Anchor = AnchorStyles.Left;
            _lampSpeedSensorErrorNow.ImageOnIndex = -1;
            _lampSpeedSensorErrorNow.Light = false;
            _lampSpeedSensorErrorNow.Location = new Point(295, 150);
            _lampSpeedSensorErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampSpeedSensorErrorNow.Name = "_lampSpeedSensorErrorNow";
            _lampSpeedSensorErrorNow.Size = new Size(17, 17);
            _lampSpeedSensorErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampSpeedSensorErrorNow.TabIndex = 377;
            _lampSpeedSensorErrorNow.TabStop = false;
            // 
            // _lampSpeedSensorErrorOld4
            // 
            _lampSpeedSensorErrorOld4.Anchor = AnchorStyles.Left;
            _lampSpeedSensorErrorOld4.ImageOnIndex = -1;
            _lampSpeedSensorErrorOld4.Light = false;
            _lampSpeedSensorErrorOld4.Location = new Point(403, 150);
            _lampSpeedSensorErrorOld4.Margin = new Padding(5, 0, 0, 0);
            _lampSpeedSensorErrorOld4.Name = "_lampSpeedSensorErrorOld4";
            _lampSpeedSensorErrorOld4.Size = new Size(17, 17);
            _lampSpeedSensorErrorOld4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampSpeedSensorErrorOld4.TabIndex = 380;
            _lampSpeedSensorErrorOld4.TabStop = false;
            // 
            // _lampSpeedSensorErrorOldAll
            // 
            _lampSpeedSensorErrorOldAll.Anchor = AnchorStyles.Left;
            _lampSpeedSensorErrorOldAll.ImageOnIndex = -1;
            _lampSpeedSensorErrorOldAll.Light = false;
            _lampSpeedSensorErrorOldAll.Location = new Point(430, 150);
            _lampSpeedSensorErrorOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampSpeedSensorErrorOldAll.Name = "_lampSpeedSensorErrorOldAll";
            _lampSpeedSensorErrorOldAll.Size = new Size(17, 17);
            _lampSpeedSensorErrorOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampSpeedSensorErrorOldAll.TabIndex = 380;
            _lampSpeedSensorErrorOldAll.TabStop = false;
            // 
            // _labelTorqueNoWriteError
            // 
            _labelTorqueNoWriteError.Anchor = AnchorStyles.Left;
            _labelTorqueNoWriteError.AutoSize = true;
            _labelTorqueNoWriteError.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            _labelTorqueNoWriteError.ForeColor = Color.Green;
            _labelTorqueNoWriteError.Location = new Point(457, 46);
            _labelTorqueNoWriteError.Margin = new Padding(3, 0, 0, 0);
            _labelTorqueNoWriteError.Name = "_labelTorqueNoWriteError";
            _labelTorqueNoWriteError.Size = new Size(164, 12);
            _labelTorqueNoWriteError.TabIndex = 381;
            _labelTorqueNoWriteError.Text = "★トルクセンサ書き込み無しエラー";
            _labelTorqueNoWriteError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampTorqueNoWriteErrorNow
            // 
            _lampTorqueNoWriteErrorNow.Anchor = AnchorStyles.Left;
            _lampTorqueNoWriteErrorNow.ImageOnIndex = -1;
            _lampTorqueNoWriteErrorNow.Light = false;
            _lampTorqueNoWriteErrorNow.Location = new Point(749, 44);
            _lampTorqueNoWriteErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueNoWriteErrorNow.Name = "_lampTorqueNoWriteErrorNow";
            _lampTorqueNoWriteErrorNow.Size = new Size(17, 17);
            _lampTorqueNoWriteErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueNoWriteErrorNow.TabIndex = 382;
            _lampTorqueNoWriteErrorNow.TabStop = false;
            // 
            // _lampTorqueNoWriteErrorOld1
            // 
            _lampTorqueNoWriteErrorOld1.Anchor = AnchorStyles.Left;
            _lampTorqueNoWriteErrorOld1.ImageOnIndex = -1;
            _lampTorqueNoWriteErrorOld1.Light = false;
            _lampTorqueNoWriteErrorOld1.Location = new Point(776, 44);
            _lampTorqueNoWriteErrorOld1.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueNoWriteErrorOld1.Name = "_lampTorqueNoWriteErrorOld1";
            _lampTorqueNoWriteErrorOld1.Size = new Size(17, 17);
            _lampTorqueNoWriteErrorOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueNoWriteErrorOld1.TabIndex = 383;
            _lampTorqueNoWriteErrorOld1.TabStop = false;
            // 
            // _lampTorqueNoWriteErrorOld2
            // 
            _lampTorqueNoWriteErrorOld2.Anchor = AnchorStyles.Left;
            _lampTorqueNoWriteErrorOld2.ImageOnIndex = -1;
            _lampTorqueNoWriteErrorOld2.Light = false;
            _lampTorqueNoWriteErrorOld2.Location = new Point(803, 44);
            _lampTorqueNoWriteErrorOld2.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueNoWriteErrorOld2.Name = "_lampTorqueNoWriteErrorOld2";
            _lampTorqueNoWriteErrorOld2.Size = new Size(17, 17);
            _lampTorqueNoWriteErrorOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueNoWriteErrorOld2.TabIndex = 384;
            _lampTorqueNoWriteErrorOld2.TabStop = false;
            // 
            // _lampTorqueNoWriteErrorOld3
            // 
            _lampTorqueNoWriteErrorOld3.Anchor = AnchorStyles.Left;
            _lampTorqueNoWriteErrorOld3.ImageOnIndex = -1;
            _lampTorqueNoWriteErrorOld3.Light = false;
            _lampTorqueNoWriteErrorOld3.Location = new Point(830, 44);
            _lampTorqueNoWriteErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueNoWriteErrorOld3.Name = "_lampTorqueNoWriteErrorOld3";
            _lampTorqueNoWriteErrorOld3.Size = new Size(17, 17);
            _lampTorqueNoWriteErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueNoWriteErrorOld3.TabIndex = 385;
            _lampTorqueNoWriteErrorOld3.TabStop = false;
            // 
            // _lampTorqueNoWriteErrorOld4
            // 
            _lampTorqueNoWriteErrorOld4.Anchor = AnchorStyles.Left;
            _lampTorqueNoWriteErrorOld4.ImageOnIndex = -1;
            _lampTorqueNoWriteErrorOld4.Light = false;
            _lampTorqueNoWriteErrorOld4.Location = new Point(857, 44);
            _lampTorqueNoWriteErrorOld4.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueNoWriteErrorOld4.Name = "_lampTorqueNoWriteErrorOld4";
            _lampTorqueNoWriteErrorOld4.Size = new Size(17, 17);
            _lampTorqueNoWriteErrorOld4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueNoWriteErrorOld4.TabIndex = 386;
            _lampTorqueNoWriteErrorOld4.TabStop = false;
            // 
            // _lampTorqueNoWriteErrorOldAll
            // 
            _lampTorqueNoWriteErrorOldAll.Anchor = AnchorStyles.Left;
            _lampTorqueNoWriteErrorOldAll.ImageOnIndex = -1;
            _lampTorqueNoWriteErrorOldAll.Light = false;
            _lampTorqueNoWriteErrorOldAll.Location = new Point(884, 44);
            _lampTorqueNoWriteErrorOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueNoWriteErrorOldAll.Name = "_lampTorqueNoWriteErrorOldAll";
            _lampTorqueNoWriteErrorOldAll.Size = new Size(17, 17);
            _lampTorqueNoWriteErrorOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueNoWriteErrorOldAll.TabIndex = 387;
            _lampTorqueNoWriteErrorOldAll.TabStop = false;
            // 
            // _labelWriteDataError
            // 
            _labelWriteDataError.Anchor = AnchorStyles.Left;
            _labelWriteDataError.AutoSize = true;
            _labelWriteDataError.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            _labelWriteDataError.ForeColor = Color.Green;
            _labelWriteDataError.Location = new Point(1, 130);
            _labelWriteDataError.Margin = new Padding(1, 0, 0, 0);
            _labelWriteDataError.Name = "_labelWriteDataError";
            _labelWriteDataError.Size = new Size(137, 12);
            _labelWriteDataError.TabIndex = 388;
            _labelWriteDataError.Text = "★工程書き込みデータ異常";
            _labelWriteDataError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampWriteDataErrorNow
            // 
            _lampWriteDataErrorNow.Anchor = AnchorStyles.Left;
            _lampWriteDataErrorNow.ImageOnIndex = -1;
            _lampWriteDataErrorNow.Light = false;
            _lampWriteDataErrorNow.Location = new Point(295, 128);
            _lampWriteDataErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampWriteDataErrorNow.Name = "_lampWriteDataErrorNow";
            _lampWriteDataErrorNow.Size = new Size(17, 17);
            _lampWriteDataErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWriteDataErrorNow.TabIndex = 389;
            _lampWriteDataErrorNow.TabStop = false;
            // 
            // _lampWriteDataErrorOld1
            // 
            _lampWriteDataErrorOld1.Anchor = AnchorStyles.Left;
            _lampWriteDataErrorOld1.ImageOnIndex = -1;
            _lampWriteDataErrorOld1.Light = false;
            _lampWriteDataErrorOld1.Location = new Point(322, 128);
            _lampWriteDataErrorOld1.Margin = new Padding(5, 0, 0, 0);
            _lampWriteDataErrorOld1.Name = "_lampWriteDataErrorOld1";
            _lampWriteDataErrorOld1.Size = new Size(17, 17);
            _lampWriteDataErrorOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWriteDataErrorOld1.TabIndex = 390;
            _lampWriteDataErrorOld1.TabStop = false;
            // 
            // _lampWriteDataErrorOld2
            // 
            _lampWriteDataErrorOld2.Anchor = AnchorStyles.Left;
            _lampWriteDataErrorOld2.ImageOnIndex = -1;
            _lampWriteDataErrorOld2.Light = false;
            _lampWriteDataErrorOld2.Location = new Point(349, 128);
            _lampWriteDataErrorOld2.Margin = new Padding(5, 0, 0, 0);
            _lampWriteDataErrorOld2.Name = "_lampWriteDataErrorOld2";
            _lampWriteDataErrorOld2.Size = new Size(17, 17);
            _lampWriteDataErrorOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWriteDataErrorOld2.TabIndex = 391;
            _lampWriteDataErrorOld2.TabStop = false;
            // 
            // _lampWriteDataErrorOld3
            // 
            _lampWriteDataErrorOld3.Anchor = AnchorStyles.Left;
            _lampWriteDataErrorOld3.ImageOnIndex = -1;
            _lampWriteDataErrorOld3.Light = false;
            _lampWriteDataErrorOld3.Location = new Point(376, 128);
            _lampWriteDataErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampWriteDataErrorOld3.Name = "_lampWriteDataErrorOld3";
            _lampWriteDataErrorOld3.Size = new Size(17, 17);
            _lampWriteDataErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWriteDataErrorOld3.TabIndex = 392;
            _lampWriteDataErrorOld3.TabStop = false;
            // 
            // _lampWriteDataErrorOld4
            // 
            _lampWriteDataErrorOld4.Anchor = AnchorStyles.Left;
            _lampWriteDataErrorOld4.ImageOnIndex = -1;
            _lampWriteDataErrorOld4.Light = false;
            _lampWriteDataErrorOld4.Location = new Point(403, 128);
            _lampWriteDataErrorOld4.Margin = new Padding(5, 0, 0, 0);
            _lampWriteDataErrorOld4.Name = "_lampWriteDataErrorOld4";
            _lampWriteDataErrorOld4.Size = new Size(17, 17);
            _lampWriteDataErrorOld4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWriteDataErrorOld4.TabIndex = 393;
            _lampWriteDataErrorOld4.TabStop = false;
            // 
            // _lampWriteDataErrorOldAll
            // 
            _lampWriteDataErrorOldAll.Anchor = AnchorStyles.Left;
            _lampWriteDataErrorOldAll.ImageOnIndex = -1;
            _lampWriteDataErrorOldAll.Light = false;
            _lampWriteDataErrorOldAll.Location = new Point(430, 128);
            _lampWriteDataErrorOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampWriteDataErrorOldAll.Name = "_lampWriteDataErrorOldAll";
            _lampWriteDataErrorOldAll.Size = new Size(17, 17);
            _lampWriteDataErrorOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampWriteDataErrorOldAll.TabIndex = 394;
            _lampWriteDataErrorOldAll.TabStop = false;
            // 
            // _labelMotorBarcodeError
            // 
            _labelMotorBarcodeError.Anchor = AnchorStyles.Left;
            _labelMotorBarcodeError.AutoSize = true;
            _labelMotorBarcodeError.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            _labelMotorBarcodeError.ForeColor = Color.Green;
            _labelMotorBarcodeError.Location = new Point(1, 109);
            _labelMotorBarcodeError.Margin = new Padding(1, 0, 0, 0);
            _labelMotorBarcodeError.Name = "_labelMotorBarcodeError";
            _labelMotorBarcodeError.Size = new Size(115, 12);
            _labelMotorBarcodeError.TabIndex = 395;
            _labelMotorBarcodeError.Text = "★モータバーコード異常";
            _labelMotorBarcodeError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampMotorBarcodeErrorNow
            // 
            _lampMotorBarcodeErrorNow.Anchor = AnchorStyles.Left;
            _lampMotorBarcodeErrorNow.ImageOnIndex = -1;
            _lampMotorBarcodeErrorNow.Light = false;
            _lampMotorBarcodeErrorNow.Location = new Point(295, 107);
            _lampMotorBarcodeErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampMotorBarcodeErrorNow.Name = "_lampMotorBarcodeErrorNow";
            _lampMotorBarcodeErrorNow.Size = new Size(17, 17);
            _lampMotorBarcodeErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampMotorBarcodeErrorNow.TabIndex = 396;
            _lampMotorBarcodeErrorNow.TabStop = false;
            // 
            // _lampMotorBarcodeErrorOld1
            // 
            _lampMotorBarcodeErrorOld1.Anchor = AnchorStyles.Left;
            _lampMotorBarcodeErrorOld1.ImageOnIndex = -1;
            _lampMotorBarcodeErrorOld1.Light = false;
            _lampMotorBarcodeErrorOld1.Location = new Point(322, 107);
            _lampMotorBarcodeErrorOld1.Margin = new Padding(5, 0, 0, 0);
            _lampMotorBarcodeErrorOld1.Name = "_lampMotorBarcodeErrorOld1";
            _lampMotorBarcodeErrorOld1.Size = new Size(17, 17);
            _lampMotorBarcodeErrorOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampMotorBarcodeErrorOld1.TabIndex = 397;
            _lampMotorBarcodeErrorOld1.TabStop = false;
            // 
            // _lampMotorBarcodeErrorOld2
            // 
            _lampMotorBarcodeErrorOld2.Anchor = AnchorStyles.Left;
            _lampMotorBarcodeErrorOld2.ImageOnIndex = -1;
            _lampMotorBarcodeErrorOld2.Light = false;
            _lampMotorBarcodeErrorOld2.Location = new Point(349, 107);
            _lampMotorBarcodeErrorOld2.Margin = new Padding(5, 0, 0, 0);
            _lampMotorBarcodeErrorOld2.Name = "_lampMotorBarcodeErrorOld2";
            _lampMotorBarcodeErrorOld2.Size = new Size(17, 17);
            _lampMotorBarcodeErrorOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampMotorBarcodeErrorOld2.TabIndex = 398;
            _lampMotorBarcodeErrorOld2.TabStop = false;
            // 
            // _lampMotorBarcodeErrorOld3
            // 
            _lampMotorBarcodeErrorOld3.Anchor = AnchorStyles.Left;
            _lampMotorBarcodeErrorOld3.ImageOnIndex = -1;
            _lampMotorBarcodeErrorOld3.Light = false;
            _lampMotorBarcodeErrorOld3.Location = new Point(376, 107);
            _lampMotorBarcodeErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampMotorBarcodeErrorOld3.Name = "_lampMotorBarcodeErrorOld3";
            _lampMotorBarcodeErrorOld3.Size = new Size(17, 17);
            _lampMotorBarcodeErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampMotorBarcodeErrorOld3.TabIndex = 399;
            _lampMotorBarcodeErrorOld3.TabStop = false;
            // 
            // _lampMotorBarcodeErrorOld4
            // 
            _lampMotorBarcodeErrorOld4.Anchor = AnchorStyles.Left;
            _lampMotorBarcodeErrorOld4.ImageOnIndex = -1;
            _lampMotorBarcodeErrorOld4.Light = false;
            _lampMotorBarcodeErrorOld4.Location = new Point(403, 107);
            _lampMotorBarcodeErrorOld4.Margin = new Padding(5, 0, 0, 0);
            _lampMotorBarcodeErrorOld4.Name = "_lampMotorBarcodeErrorOld4";
            _lampMotorBarcodeErrorOld4.Size = new Size(17, 17);
            _lampMotorBarcodeErrorOld4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampMotorBarcodeErrorOld4.TabIndex = 400;
            _lampMotorBarcodeErrorOld4.TabStop = false;
            // 
            // _lampMotorBarcodeErrorOldAll
            // 
            _lampMotorBarcodeErrorOldAll.Anchor = AnchorStyles.Left;
            _lampMotorBarcodeErrorOldAll.ImageOnIndex = -1;
            _lampMotorBarcodeErrorOldAll.Light = false;
            _lampMotorBarcodeErrorOldAll.Location = new Point(430, 107);
            _lampMotorBarcodeErrorOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampMotorBarcodeErrorOldAll.Name = "_lampMotorBarcodeErrorOldAll";
            _lampMotorBarcodeErrorOldAll.Size = new Size(17, 17);
            _lampMotorBarcodeErrorOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampMotorBarcodeErrorOldAll.TabIndex = 401;
            _lampMotorBarcodeErrorOldAll.TabStop = false;
            // 
            // _labelTorqueBarcodeError
            // 
            _labelTorqueBarcodeError.Anchor = AnchorStyles.Left;
            _labelTorqueBarcodeError.AutoSize = true;
            _labelTorqueBarcodeError.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            _labelTorqueBarcodeError.ForeColor = Color.Green;
            _labelTorqueBarcodeError.Location = new Point(1, 88);
            _labelTorqueBarcodeError.Margin = new Padding(1, 0, 0, 0);
            _labelTorqueBarcodeError.Name = "_labelTorqueBarcodeError";
            _labelTorqueBarcodeError.Size = new Size(143, 12);
            _labelTorqueBarcodeError.TabIndex = 402;
            _labelTorqueBarcodeError.Text = "★トルクセンサバーコード異常";
            _labelTorqueBarcodeError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampTorqueBarcodeErrorNow
            // 
            _lampTorqueBarcodeErrorNow.Anchor = AnchorStyles.Left;
            _lampTorqueBarcodeErrorNow.ImageOnIndex = -1;
            _lampTorqueBarcodeErrorNow.Light = false;
            _lampTorqueBarcodeErrorNow.Location = new Point(295, 86);
            _lampTorqueBarcodeErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueBarcodeErrorNow.Name = "_lampTorqueBarcodeErrorNow";
            _lampTorqueBarcodeErrorNow.Size = new Size(17, 17);
            _lampTorqueBarcodeErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueBarcodeErrorNow.TabIndex = 403;
            _lampTorqueBarcodeErrorNow.TabStop = false;
            // 
            // _lampTorqueBarcodeErrorOld1
            // 
            _lampTorqueBarcodeErrorOld1.Anchor = AnchorStyles.Left;
            _lampTorqueBarcodeErrorOld1.ImageOnIndex = -1;
            _lampTorqueBarcodeErrorOld1.Light = false;
            _lampTorqueBarcodeErrorOld1.Location = new Point(322, 86);
            _lampTorqueBarcodeErrorOld1.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueBarcodeErrorOld1.Name = "_lampTorqueBarcodeErrorOld1";
            _lampTorqueBarcodeErrorOld1.Size = new Size(17, 17);
            _lampTorqueBarcodeErrorOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueBarcodeErrorOld1.TabIndex = 404;
            _lampTorqueBarcodeErrorOld1.TabStop = false;
            // 
            // _lampTorqueBarcodeErrorOld2
            // 
            _lampTorqueBarcodeErrorOld2.Anchor = AnchorStyles.Left;
            _lampTorqueBarcodeErrorOld2.ImageOnIndex = -1;
            _lampTorqueBarcodeErrorOld2.Light = false;
            _lampTorqueBarcodeErrorOld2.Location = new Point(349, 86);
            _lampTorqueBarcodeErrorOld2.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueBarcodeErrorOld2.Name = "_lampTorqueBarcodeErrorOld2";
            _lampTorqueBarcodeErrorOld2.Size = new Size(17, 17);
            _lampTorqueBarcodeErrorOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueBarcodeErrorOld2.TabIndex = 405;
            _lampTorqueBarcodeErrorOld2.TabStop = false;
            // 
            // _lampTorqueBarcodeErrorOld3
            // 
            _lampTorqueBarcodeErrorOld3.Anchor = AnchorStyles.Left;
            _lampTorqueBarcodeErrorOld3.ImageOnIndex = -1;
            _lampTorqueBarcodeErrorOld3.Light = false;
            _lampTorqueBarcodeErrorOld3.Location = new Point(376, 86);
            _lampTorqueBarcodeErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueBarcodeErrorOld3.Name = "_lampTorqueBarcodeErrorOld3";
            _lampTorqueBarcodeErrorOld3.Size = new Size(17, 17);
            _lampTorqueBarcodeErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueBarcodeErrorOld3.TabIndex = 406;
            _lampTorqueBarcodeErrorOld3.TabStop = false;
            // 
            // _lampTorqueBarcodeErrorOld4
            // 
            _lampTorqueBarcodeErrorOld4.Anchor = AnchorStyles.Left;
            _lampTorqueBarcodeErrorOld4.ImageOnIndex = -1;
            _lampTorqueBarcodeErrorOld4.Light = false;
            _lampTorqueBarcodeErrorOld4.Location = new Point(403, 86);
            _lampTorqueBarcodeErrorOld4.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueBarcodeErrorOld4.Name = "_lampTorqueBarcodeErrorOld4";
            _lampTorqueBarcodeErrorOld4.Size = new Size(17, 17);
            _lampTorqueBarcodeErrorOld4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueBarcodeErrorOld4.TabIndex = 407;
            _lampTorqueBarcodeErrorOld4.TabStop = false;
            // 
            // _lampTorqueBarcodeErrorOldAll
            // 
            _lampTorqueBarcodeErrorOldAll.Anchor = AnchorStyles.Left;
            _lampTorqueBarcodeErrorOldAll.ImageOnIndex = -1;
            _lampTorqueBarcodeErrorOldAll.Light = false;
            _lampTorqueBarcodeErrorOldAll.Location = new Point(430, 86);
            _lampTorqueBarcodeErrorOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueBarcodeErrorOldAll.Name = "_lampTorqueBarcodeErrorOldAll";
            _lampTorqueBarcodeErrorOldAll.Size = new Size(17, 17);
            _lampTorqueBarcodeErrorOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueBarcodeErrorOldAll.TabIndex = 408;
            _lampTorqueBarcodeErrorOldAll.TabStop = false;
            // 
            // _stripedTableLayoutPanel1
            // 
            _stripedTableLayoutPanel1.Anchor = AnchorStyles.Top;
            _stripedTableLayoutPanel1.ColumnCount = 15;
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 290F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 2F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 290F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            _stripedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 68F));
            _stripedTableLayoutPanel1.Controls.Add(_lampErr2Bit6OldAll, 14, 2);
            _stripedTableLayoutPanel1.Controls.Add(_lampErr2Bit6Old4, 13, 2);
            _stripedTableLayoutPanel1.Controls.Add(_lampErr2Bit6Old3, 12, 2);
            _stripedTableLayoutPanel1.Controls.Add(_lampErr2Bit6Old2, 11, 2);
            _stripedTableLayoutPanel1.Controls.Add(_lampErr2Bit6Old1, 10, 2);
            _stripedTableLayoutPanel1.Controls.Add(_lampErr2Bit6Now, 9, 2);
            _stripedTableLayoutPanel1.Controls.Add(_labelErr2Bit6, 8, 2);
            _stripedTableLayoutPanel1.Controls.Add(_labelRight04, 13, 0);
            _stripedTableLayoutPanel1.Controls.Add(_labelRight03, 12, 0);
            _stripedTableLayoutPanel1.Controls.Add(_labelRight02, 11, 0);
            _stripedTableLayoutPanel1.Controls.Add(_labelLeft04, 5, 0);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueInputErrorOld3, 4, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueInputErrorNow, 1, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampParameterErrorOld3, 4, 4);
            _stripedTableLayoutPanel1.Controls.Add(_lampParameterErrorOld1, 2, 4);
            _stripedTableLayoutPanel1.Controls.Add(_lampParameterErrorNow, 1, 4);
            _stripedTableLayoutPanel1.Controls.Add(_labelTorqueInputError, 0, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryAttestationErrorOld3, 4, 6);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryAttestationErrorOld1, 2, 6);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryAttestationErrorNow, 1, 6);
            _stripedTableLayoutPanel1.Controls.Add(_labelBatteryAttestationError, 0, 6);
            _stripedTableLayoutPanel1.Controls.Add(_labelParameterError, 0, 4);
            _stripedTableLayoutPanel1.Controls.Add(_labelTorqueSensorInitError, 0, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorInitErrorNow, 1, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorInitErrorOld1, 2, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorInitErrorOld2, 3, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorInitErrorOld3, 4, 1);
            _stripedTableLayoutPanel1.Controls.Add(_labelTorqueSensorShortError, 0, 2);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorShortErrorNow, 1, 2);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorShortErrorOld1, 2, 2);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorShortErrorOld2, 3, 2);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorShortErrorOld3, 4, 2);
            _stripedTableLayoutPanel1.Controls.Add(_labelMotorOverCurrentHardError, 0, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentHardErrorNow, 1, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentHardErrorOld1, 2, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentHardErrorOld2, 3, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentHardErrorOld3, 4, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampParameterErrorOld2, 3, 4);
            _stripedTableLayoutPanel1.Controls.Add(_labelCSError, 0, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampCSErrorNow, 1, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampCSErrorOld1, 2, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampCSErrorOld2, 3, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampCSErrorOld3, 4, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryAttestationErrorOld2, 3, 6);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueInputErrorOld1, 2, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueInputErrorOld2, 3, 7);
            _stripedTableLayoutPanel1.Controls.Add(_labelMotorOverCurrentSoftError, 0, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentSoftErrorNow, 1, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentSoftErrorOld1, 2, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentSoftErrorOld2, 3, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentSoftErrorOld3, 4, 8);
            _stripedTableLayoutPanel1.Controls.Add(_labelTorqueLowLimitError, 8, 1);
            _stripedTableLayoutPanel1.Controls.Add(_labelBatteryCommError, 8, 3);
            _stripedTableLayoutPanel1.Controls.Add(_labelHandSwitchCommError, 8, 4);
            _stripedTableLayoutPanel1.Controls.Add(_labelMotorOverHeat2, 8, 5);
            _stripedTableLayoutPanel1.Controls.Add(_labelMotorOverHeat1, 8, 6);
            _stripedTableLayoutPanel1.Controls.Add(_labelBatteryOverHeat2, 8, 7);
            _stripedTableLayoutPanel1.Controls.Add(_labelBatteryOverHeat1, 8, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueLowLimitErrorNow, 9, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryCommErrorNow, 9, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampHandSwitchCommErrorNow, 9, 4);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueLowLimitErrorOld1, 10, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryCommErrorOld1, 10, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampHandSwitchCommErrorOld1, 10, 4);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueLowLimitErrorOld2, 11, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryCommErrorOld2, 11, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampHandSwitchCommErrorOld2, 11, 4);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueLowLimitErrorOld3, 12, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryCommErrorOld3, 12, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampHandSwitchCommErrorOld3, 12, 4);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat2Now, 9, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat1Now, 9, 6);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat2Now, 9, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat1Now, 9, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat2Old1, 10, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat1Old1, 10, 6);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat2Old1, 10, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat1Old1, 10, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat2Old2, 11, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat1Old2, 11, 6);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat2Old2, 11, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat1Old2, 11, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat2Old3, 12, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat1Old3, 12, 6);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat2Old3, 12, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat1Old3, 12, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorInitErrorOld4, 5, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorShortErrorOld4, 5, 2);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentHardErrorOld4, 5, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampParameterErrorOld4, 5, 4);
            _stripedTableLayoutPanel1.Controls.Add(_lampCSErrorOld4, 5, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryAttestationErrorOld4, 5, 6);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueInputErrorOld4, 5, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentSoftErrorOld4, 5, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorInitErrorOldAll, 6, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueSensorShortErrorOldAll, 6, 2);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentHardErrorOldAll, 6, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampParameterErrorOldAll, 6, 4);
            _stripedTableLayoutPanel1.Controls.Add(_lampCSErrorOldAll, 6, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryAttestationErrorOldAll, 6, 6);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueInputErrorOldAll, 6, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverCurrentSoftErrorOldAll, 6, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueLowLimitErrorOld4, 13, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampTorqueLowLimitErrorOldAll, 14, 1);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryCommErrorOld4, 13, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryCommErrorOldAll, 14, 3);
            _stripedTableLayoutPanel1.Controls.Add(_lampHandSwitchCommErrorOld4, 13, 4);
            _stripedTableLayoutPanel1.Controls.Add(_lampHandSwitchCommErrorOldAll, 14, 4);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat2Old4, 13, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat2OldAll, 14, 5);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat1Old4, 13, 6);
            _stripedTableLayoutPanel1.Controls.Add(_lampMotorOverHeat1OldAll, 14, 6);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat2Old4, 13, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat2OldAll, 14, 7);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat1Old4, 13, 8);
            _stripedTableLayoutPanel1.Controls.Add(_lampBatteryOverHeat1OldAll, 14, 8);
            _stripedTableLayoutPanel1.Controls.Add(_labelLeft03, 4, 0);
            _stripedTableLayoutPanel1.Controls.Add(_labelLeft02, 3, 0);
            _stripedTableLayoutPanel1.Controls.Add(_labelLeft01, 2, 0);
            _stripedTableLayoutPanel1.Controls.Add(_labelRight01, 10, 0);
            _stripedTableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            _stripedTableLayoutPanel1.Location = new Point(12, 21);
            _stripedTableLayoutPanel1.Margin = new Padding(0);
            _stripedTableLayoutPanel1.Name = "_stripedTableLayoutPanel1";
            _stripedTableLayoutPanel1.RowCount = 9;
            _stripedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            _stripedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            _stripedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            _stripedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            _stripedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 19F));
            _stripedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            _stripedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            _stripedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            _stripedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            _stripedTableLayoutPanel1.Size = new Size(938, 188);
            _stripedTableLayoutPanel1.TabIndex = 4;
            // 
            // _lampErr2Bit6OldAll
            // 
            _lampErr2Bit6OldAll.Anchor = AnchorStyles.Left;
            _lampErr2Bit6OldAll.ImageOnIndex = -1;
            _lampErr2Bit6OldAll.Light = false;
            _lampErr2Bit6OldAll.Location = new Point(884, 39);
            _lampErr2Bit6OldAll.Margin = new Padding(5, 0, 0, 0);
            _lampErr2Bit6OldAll.Name = "_lampErr2Bit6OldAll";
            _lampErr2Bit6OldAll.Size = new Size(17, 17);
            _lampErr2Bit6OldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr2Bit6OldAll.TabIndex = 336;
            _lampErr2Bit6OldAll.TabStop = false;
            // 
            // _lampErr2Bit6Old4
            // 
            _lampErr2Bit6Old4.Anchor = AnchorStyles.Left;
            _lampErr2Bit6Old4.ImageOnIndex = -1;
            _lampErr2Bit6Old4.Light = false;
            _lampErr2Bit6Old4.Location = new Point(857, 39);
            _lampErr2Bit6Old4.Margin = new Padding(5, 0, 0, 0);
            _lampErr2Bit6Old4.Name = "_lampErr2Bit6Old4";
            _lampErr2Bit6Old4.Size = new Size(17, 17);
            _lampErr2Bit6Old4.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr2Bit6Old4.TabIndex = 335;
            _lampErr2Bit6Old4.TabStop = false;
            // 
            // _lampErr2Bit6Old3
            // 
            _lampErr2Bit6Old3.Anchor = AnchorStyles.Left;
            _lampErr2Bit6Old3.ImageOnIndex = -1;
            _lampErr2Bit6Old3.Light = false;
            _lampErr2Bit6Old3.Location = new Point(830, 39);
            _lampErr2Bit6Old3.Margin = new Padding(5, 0, 0, 0);
            _lampErr2Bit6Old3.Name = "_lampErr2Bit6Old3";
            _lampErr2Bit6Old3.Size = new Size(17, 17);
            _lampErr2Bit6Old3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr2Bit6Old3.TabIndex = 338;
            _lampErr2Bit6Old3.TabStop = false;
            // 
            // _lampErr2Bit6Old2
            // 
            _lampErr2Bit6Old2.Anchor = AnchorStyles.Left;
            _lampErr2Bit6Old2.ImageOnIndex = -1;
            _lampErr2Bit6Old2.Light = false;
            _lampErr2Bit6Old2.Location = new Point(803, 39);
            _lampErr2Bit6Old2.Margin = new Padding(5, 0, 0, 0);
            _lampErr2Bit6Old2.Name = "_lampErr2Bit6Old2";
            _lampErr2Bit6Old2.Size = new Size(17, 17);
            _lampErr2Bit6Old2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr2Bit6Old2.TabIndex = 337;
            _lampErr2Bit6Old2.TabStop = false;
            // 
            // _lampErr2Bit6Old1
            // 
            _lampErr2Bit6Old1.Anchor = AnchorStyles.Left;
            _lampErr2Bit6Old1.ImageOnIndex = -1;
            _lampErr2Bit6Old1.Light = false;
            _lampErr2Bit6Old1.Location = new Point(776, 39);
            _lampErr2Bit6Old1.Margin = new Padding(5, 0, 0, 0);
            _lampErr2Bit6Old1.Name = "_lampErr2Bit6Old1";
            _lampErr2Bit6Old1.Size = new Size(17, 17);
            _lampErr2Bit6Old1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr2Bit6Old1.TabIndex = 334;
            _lampErr2Bit6Old1.TabStop = false;
            // 
            // _lampErr2Bit6Now
            // 
            _lampErr2Bit6Now.Anchor = AnchorStyles.Left;
            _lampErr2Bit6Now.ImageOnIndex = -1;
            _lampErr2Bit6Now.Light = false;
            _lampErr2Bit6Now.Location = new Point(749, 39);
            _lampErr2Bit6Now.Margin = new Padding(5, 0, 0, 0);
            _lampErr2Bit6Now.Name = "_lampErr2Bit6Now";
            _lampErr2Bit6Now.Size = new Size(17, 17);
            _lampErr2Bit6Now.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampErr2Bit6Now.TabIndex = 333;
            _lampErr2Bit6Now.TabStop = false;
            // 
            // _labelErr2Bit6
            // 
            _labelErr2Bit6.Anchor = AnchorStyles.Left;
            _labelErr2Bit6.AutoSize = true;
            _labelErr2Bit6.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            _labelErr2Bit6.ForeColor = Color.Green;
            _labelErr2Bit6.Location = new Point(455, 41);
            _labelErr2Bit6.Margin = new Padding(1, 0, 0, 0);
            _labelErr2Bit6.Name = "_labelErr2Bit6";
            _labelErr2Bit6.Size = new Size(85, 12);
            _labelErr2Bit6.TabIndex = 332;
            _labelErr2Bit6.Text = "★Di2通信エラー";
            _labelErr2Bit6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelRight04
            // 
            _labelRight04.AutoSize = true;
            _labelRight04.Dock = DockStyle.Fill;
            _labelRight04.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            _labelRight04.ForeColor = Color.Purple;
            _labelRight04.Location = new Point(855, 0);
            _labelRight04.Name = "_labelRight04";
            _labelRight04.Size = new Size(21, 15);
            _labelRight04.TabIndex = 218;
            _labelRight04.Text = "4";
            _labelRight04.TextAlign = ContentAlignment.BottomCenter;
            // 
            // _labelRight03
            // 
            _labelRight03.AutoSize = true;
            _labelRight03.Dock = DockStyle.Fill;
            _labelRight03.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            _labelRight03.ForeColor = Color.Purple;
            _labelRight03.Location = new Point(828, 0);
            _labelRight03.Name = "_labelRight03";
            _labelRight03.Size = new Size(21, 15);
            _labelRight03.TabIndex = 218;
            _labelRight03.Text = "3";
            _labelRight03.TextAlign = ContentAlignment.BottomCenter;
            // 
            // _labelRight02
            // 
            _labelRight02.AutoSize = true;
            _labelRight02.Dock = DockStyle.Fill;
            _labelRight02.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            _labelRight02.ForeColor = Color.Purple;
            _labelRight02.Location = new Point(801, 0);
            _labelRight02.Name = "_labelRight02";
            _labelRight02.Size = new Size(21, 15);
            _labelRight02.TabIndex = 218;
            _labelRight02.Text = "2";
            _labelRight02.TextAlign = ContentAlignment.BottomCenter;
            // 
            // _labelLeft04
            // 
            _labelLeft04.AutoSize = true;
            _labelLeft04.Dock = DockStyle.Fill;
            _labelLeft04.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            _labelLeft04.ForeColor = Color.Purple;
            _labelLeft04.Location = new Point(401, 0);
            _labelLeft04.Name = "_labelLeft04";
            _labelLeft04.Size = new Size(21, 15);
            _labelLeft04.TabIndex = 218;
            _labelLeft04.Text = "4";
            _labelLeft04.TextAlign = ContentAlignment.BottomCenter;
            // 
            // _lampTorqueInputErrorOld3
            // 
            _lampTorqueInputErrorOld3.Anchor = AnchorStyles.Left;
            _lampTorqueInputErrorOld3.ImageOnIndex = -1;
            _lampTorqueInputErrorOld3.Light = false;
            _lampTorqueInputErrorOld3.Location = new Point(376, 145);
            _lampTorqueInputErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueInputErrorOld3.Name = "_lampTorqueInputErrorOld3";
            _lampTorqueInputErrorOld3.Size = new Size(17, 17);
            _lampTorqueInputErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueInputErrorOld3.TabIndex = 352;
            _lampTorqueInputErrorOld3.TabStop = false;
            // 
            // _lampTorqueInputErrorNow
            // 
            _lampTorqueInputErrorNow.Anchor = AnchorStyles.Left;
            _lampTorqueInputErrorNow.ImageOnIndex = -1;
            _lampTorqueInputErrorNow.Light = false;
            _lampTorqueInputErrorNow.Location = new Point(295, 145);
            _lampTorqueInputErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampTorqueInputErrorNow.Name = "_lampTorqueInputErrorNow";
            _lampTorqueInputErrorNow.Size = new Size(17, 17);
            _lampTorqueInputErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampTorqueInputErrorNow.TabIndex = 349;
            _lampTorqueInputErrorNow.TabStop = false;
            // 
            // _lampParameterErrorOld3
            // 
            _lampParameterErrorOld3.Anchor = AnchorStyles.Left;
            _lampParameterErrorOld3.ImageOnIndex = -1;
            _lampParameterErrorOld3.Light = false;
            _lampParameterErrorOld3.Location = new Point(376, 80);
            _lampParameterErrorOld3.Margin = new Padding(5, 0, 0, 0);
            _lampParameterErrorOld3.Name = "_lampParameterErrorOld3";
            _lampParameterErrorOld3.Size = new Size(17, 17);
            _lampParameterErrorOld3.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampParameterErrorOld3.TabIndex = 344;
            _lampParameterErrorOld3.TabStop = false;
            // 
            // _lampParameterErrorOld1
            // 
            _lampParameterErrorOld1.Anchor = AnchorStyles.Left;
            _lampParameterErrorOld1.ImageOnIndex = -1;
            _lampParameterErrorOld1.Light = false;
            _lampParameterErrorOld1.Location = new Point(322, 80);
            _lampParameterErrorOld1.Margin = new Padding(5, 0, 0, 0);
            _lampParameterErrorOld1.Name = "_lampParameterErrorOld1";
            _lampParameterErrorOld1.Size = new Size(17, 17);
            _lampParameterErrorOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampParameterErrorOld1.TabIndex = 342;
            _lampParameterErrorOld1.TabStop = false;
            // 
            // _lampParameterErrorNow
            // 
            _lampParameterErrorNow.Anchor = AnchorStyles.Left;
            _lampParameterErrorNow.ImageOnIndex = -1;
            _lampParameterErrorNow.Light = false;
            _lampParameterErrorNow.Location = new Point(295, 80);
            _lampParameterErrorNow.Margin = new Padding(5, 0, 0, 0);
            _lampParameterErrorNow.Name = "_lampParameterErrorNow";
            _lampParameterErrorNow.Size = new Size(17, 17);
            _lampParameterErrorNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampParameterErrorNow.TabIndex = 341;
            _lampParameterErrorNow.TabStop = false;
            // 
            // _labelTorqueInputError
            // 
            _labelTorqueInputError.Anchor = AnchorStyles.Left;
            _labelTorqueInputError.AutoSize = true;
            _labelTorqueInputError.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            _labelTorqueInputError.ForeColor = Color.Green;
            _labelTorqueInputError.Location = new Point(1, 148);
            _labelTorqueInputError.Margin = new Padding(1, 0, 0, 0);
            _labelTorqueInputError.Name = "_labelTorqueInputError";
            _labelTorqueInputError.Size = new Size(147, 12);
            _labelTorqueInputError.TabIndex = 296;
            _labelTorqueInputError.Text = "★トルクセンサ一定入力エラー";
            _labelTorqueInputError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lampBatteryAttestationErrorOld3
            // 
            _lampBatteryAttestationErrorOld3.Anchor = AnchorStyles.Left;
            _lampBatteryAttestationErrorOld3.ImageOnIndex = -1;
            _lampBatteryAttestationErrorOld3.Light = false;
            _lampBatteryAttestationErrorOld3.Location = new Point(376, 124);
        }
    }
}
