using Lorvolin.Framework.View;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    public partial class MotorDetailParameter
    {
        private void InitializeComponentPart3()
        {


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
            this._lampAttestationICRomIDErrorOldAll.TabStop = false;
            // 
            // _lampEEPROMInitErrorOldAll
            // 
            this._lampEEPROMInitErrorOldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampEEPROMInitErrorOldAll.ImageOnIndex = -1;
            this._lampEEPROMInitErrorOldAll.Light = false;
            this._lampEEPROMInitErrorOldAll.Location = new System.Drawing.Point(884, 107);
            this._lampEEPROMInitErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampEEPROMInitErrorOldAll.Name = "_lampEEPROMInitErrorOldAll";
            this._lampEEPROMInitErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampEEPROMInitErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampEEPROMInitErrorOldAll.TabIndex = 320;
            this._lampEEPROMInitErrorOldAll.TabStop = false;
            // 
            // _lampLowBatteryWarningOldAll
            // 
            this._lampLowBatteryWarningOldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryWarningOldAll.ImageOnIndex = -1;
            this._lampLowBatteryWarningOldAll.Light = false;
            this._lampLowBatteryWarningOldAll.Location = new System.Drawing.Point(884, 128);
            this._lampLowBatteryWarningOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryWarningOldAll.Name = "_lampLowBatteryWarningOldAll";
            this._lampLowBatteryWarningOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryWarningOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryWarningOldAll.TabIndex = 320;
            this._lampLowBatteryWarningOldAll.TabStop = false;
            // 
            // _labelSpeedSensorError
            // 
            this._labelSpeedSensorError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelSpeedSensorError.AutoSize = true;
            this._labelSpeedSensorError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelSpeedSensorError.ForeColor = System.Drawing.Color.Green;
            this._labelSpeedSensorError.Location = new System.Drawing.Point(1, 153);
            this._labelSpeedSensorError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._labelSpeedSensorError.Name = "_labelSpeedSensorError";
            this._labelSpeedSensorError.Size = new System.Drawing.Size(134, 12);
            this._labelSpeedSensorError.TabIndex = 302;
            this._labelSpeedSensorError.Text = "★スピードセンサ故障エラー";
            this._labelSpeedSensorError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampLowBatteryErrorOldAll
            // 
            this._lampLowBatteryErrorOldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampLowBatteryErrorOldAll.ImageOnIndex = -1;
            this._lampLowBatteryErrorOldAll.Light = false;
            this._lampLowBatteryErrorOldAll.Location = new System.Drawing.Point(884, 150);
            this._lampLowBatteryErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampLowBatteryErrorOldAll.Name = "_lampLowBatteryErrorOldAll";
            this._lampLowBatteryErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampLowBatteryErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampLowBatteryErrorOldAll.TabIndex = 365;
            this._lampLowBatteryErrorOldAll.TabStop = false;
            // 
            // _lampSpeedSensorErrorNow
            // 
            this._lampSpeedSensorErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampSpeedSensorErrorNow.ImageOnIndex = -1;
            this._lampSpeedSensorErrorNow.Light = false;
            this._lampSpeedSensorErrorNow.Location = new System.Drawing.Point(295, 150);
            this._lampSpeedSensorErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampSpeedSensorErrorNow.Name = "_lampSpeedSensorErrorNow";
            this._lampSpeedSensorErrorNow.Size = new System.Drawing.Size(17, 17);
            this._lampSpeedSensorErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampSpeedSensorErrorNow.TabIndex = 377;
            this._lampSpeedSensorErrorNow.TabStop = false;
            // 
            // _lampSpeedSensorErrorOld4
            // 
            this._lampSpeedSensorErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampSpeedSensorErrorOld4.ImageOnIndex = -1;
            this._lampSpeedSensorErrorOld4.Light = false;
            this._lampSpeedSensorErrorOld4.Location = new System.Drawing.Point(403, 150);
            this._lampSpeedSensorErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampSpeedSensorErrorOld4.Name = "_lampSpeedSensorErrorOld4";
            this._lampSpeedSensorErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampSpeedSensorErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampSpeedSensorErrorOld4.TabIndex = 380;
            this._lampSpeedSensorErrorOld4.TabStop = false;
            // 
            // _lampSpeedSensorErrorOldAll
            // 
            this._lampSpeedSensorErrorOldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampSpeedSensorErrorOldAll.ImageOnIndex = -1;
            this._lampSpeedSensorErrorOldAll.Light = false;
            this._lampSpeedSensorErrorOldAll.Location = new System.Drawing.Point(430, 150);
            this._lampSpeedSensorErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampSpeedSensorErrorOldAll.Name = "_lampSpeedSensorErrorOldAll";
            this._lampSpeedSensorErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampSpeedSensorErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampSpeedSensorErrorOldAll.TabIndex = 380;
            this._lampSpeedSensorErrorOldAll.TabStop = false;
            // 
            // _labelTorqueNoWriteError
            // 
            this._labelTorqueNoWriteError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelTorqueNoWriteError.AutoSize = true;
            this._labelTorqueNoWriteError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelTorqueNoWriteError.ForeColor = System.Drawing.Color.Green;
            this._labelTorqueNoWriteError.Location = new System.Drawing.Point(457, 46);
            this._labelTorqueNoWriteError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelTorqueNoWriteError.Name = "_labelTorqueNoWriteError";
            this._labelTorqueNoWriteError.Size = new System.Drawing.Size(164, 12);
            this._labelTorqueNoWriteError.TabIndex = 381;
            this._labelTorqueNoWriteError.Text = "★トルクセンサ書き込み無しエラー";
            this._labelTorqueNoWriteError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampTorqueNoWriteErrorNow
            // 
            this._lampTorqueNoWriteErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueNoWriteErrorNow.ImageOnIndex = -1;
            this._lampTorqueNoWriteErrorNow.Light = false;
            this._lampTorqueNoWriteErrorNow.Location = new System.Drawing.Point(749, 44);
            this._lampTorqueNoWriteErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueNoWriteErrorNow.Name = "_lampTorqueNoWriteErrorNow";
            this._lampTorqueNoWriteErrorNow.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueNoWriteErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueNoWriteErrorNow.TabIndex = 382;
            this._lampTorqueNoWriteErrorNow.TabStop = false;
            // 
            // _lampTorqueNoWriteErrorOld1
            // 
            this._lampTorqueNoWriteErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueNoWriteErrorOld1.ImageOnIndex = -1;
            this._lampTorqueNoWriteErrorOld1.Light = false;
            this._lampTorqueNoWriteErrorOld1.Location = new System.Drawing.Point(776, 44);
            this._lampTorqueNoWriteErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueNoWriteErrorOld1.Name = "_lampTorqueNoWriteErrorOld1";
            this._lampTorqueNoWriteErrorOld1.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueNoWriteErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueNoWriteErrorOld1.TabIndex = 383;
            this._lampTorqueNoWriteErrorOld1.TabStop = false;
            // 
            // _lampTorqueNoWriteErrorOld2
            // 
            this._lampTorqueNoWriteErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueNoWriteErrorOld2.ImageOnIndex = -1;
            this._lampTorqueNoWriteErrorOld2.Light = false;
            this._lampTorqueNoWriteErrorOld2.Location = new System.Drawing.Point(803, 44);
            this._lampTorqueNoWriteErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueNoWriteErrorOld2.Name = "_lampTorqueNoWriteErrorOld2";
            this._lampTorqueNoWriteErrorOld2.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueNoWriteErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueNoWriteErrorOld2.TabIndex = 384;
            this._lampTorqueNoWriteErrorOld2.TabStop = false;
            // 
            // _lampTorqueNoWriteErrorOld3
            // 
            this._lampTorqueNoWriteErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueNoWriteErrorOld3.ImageOnIndex = -1;
            this._lampTorqueNoWriteErrorOld3.Light = false;
            this._lampTorqueNoWriteErrorOld3.Location = new System.Drawing.Point(830, 44);
            this._lampTorqueNoWriteErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueNoWriteErrorOld3.Name = "_lampTorqueNoWriteErrorOld3";
            this._lampTorqueNoWriteErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueNoWriteErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueNoWriteErrorOld3.TabIndex = 385;
            this._lampTorqueNoWriteErrorOld3.TabStop = false;
            // 
            // _lampTorqueNoWriteErrorOld4
            // 
            this._lampTorqueNoWriteErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueNoWriteErrorOld4.ImageOnIndex = -1;
            this._lampTorqueNoWriteErrorOld4.Light = false;
            this._lampTorqueNoWriteErrorOld4.Location = new System.Drawing.Point(857, 44);
            this._lampTorqueNoWriteErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueNoWriteErrorOld4.Name = "_lampTorqueNoWriteErrorOld4";
            this._lampTorqueNoWriteErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueNoWriteErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueNoWriteErrorOld4.TabIndex = 386;
            this._lampTorqueNoWriteErrorOld4.TabStop = false;
            // 
            // _lampTorqueNoWriteErrorOldAll
            // 
            this._lampTorqueNoWriteErrorOldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueNoWriteErrorOldAll.ImageOnIndex = -1;
            this._lampTorqueNoWriteErrorOldAll.Light = false;
            this._lampTorqueNoWriteErrorOldAll.Location = new System.Drawing.Point(884, 44);
            this._lampTorqueNoWriteErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueNoWriteErrorOldAll.Name = "_lampTorqueNoWriteErrorOldAll";
            this._lampTorqueNoWriteErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueNoWriteErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueNoWriteErrorOldAll.TabIndex = 387;
            this._lampTorqueNoWriteErrorOldAll.TabStop = false;
            // 
            // _labelWriteDataError
            // 
            this._labelWriteDataError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelWriteDataError.AutoSize = true;
            this._labelWriteDataError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelWriteDataError.ForeColor = System.Drawing.Color.Green;
            this._labelWriteDataError.Location = new System.Drawing.Point(1, 130);
            this._labelWriteDataError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._labelWriteDataError.Name = "_labelWriteDataError";
            this._labelWriteDataError.Size = new System.Drawing.Size(137, 12);
            this._labelWriteDataError.TabIndex = 388;
            this._labelWriteDataError.Text = "★工程書き込みデータ異常";
            this._labelWriteDataError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampWriteDataErrorNow
            // 
            this._lampWriteDataErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWriteDataErrorNow.ImageOnIndex = -1;
            this._lampWriteDataErrorNow.Light = false;
            this._lampWriteDataErrorNow.Location = new System.Drawing.Point(295, 128);
            this._lampWriteDataErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWriteDataErrorNow.Name = "_lampWriteDataErrorNow";
            this._lampWriteDataErrorNow.Size = new System.Drawing.Size(17, 17);
            this._lampWriteDataErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWriteDataErrorNow.TabIndex = 389;
            this._lampWriteDataErrorNow.TabStop = false;
            // 
            // _lampWriteDataErrorOld1
            // 
            this._lampWriteDataErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWriteDataErrorOld1.ImageOnIndex = -1;
            this._lampWriteDataErrorOld1.Light = false;
            this._lampWriteDataErrorOld1.Location = new System.Drawing.Point(322, 128);
            this._lampWriteDataErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWriteDataErrorOld1.Name = "_lampWriteDataErrorOld1";
            this._lampWriteDataErrorOld1.Size = new System.Drawing.Size(17, 17);
            this._lampWriteDataErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWriteDataErrorOld1.TabIndex = 390;
            this._lampWriteDataErrorOld1.TabStop = false;
            // 
            // _lampWriteDataErrorOld2
            // 
            this._lampWriteDataErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWriteDataErrorOld2.ImageOnIndex = -1;
            this._lampWriteDataErrorOld2.Light = false;
            this._lampWriteDataErrorOld2.Location = new System.Drawing.Point(349, 128);
            this._lampWriteDataErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWriteDataErrorOld2.Name = "_lampWriteDataErrorOld2";
            this._lampWriteDataErrorOld2.Size = new System.Drawing.Size(17, 17);
            this._lampWriteDataErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWriteDataErrorOld2.TabIndex = 391;
            this._lampWriteDataErrorOld2.TabStop = false;
            // 
            // _lampWriteDataErrorOld3
            // 
            this._lampWriteDataErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWriteDataErrorOld3.ImageOnIndex = -1;
            this._lampWriteDataErrorOld3.Light = false;
            this._lampWriteDataErrorOld3.Location = new System.Drawing.Point(376, 128);
            this._lampWriteDataErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWriteDataErrorOld3.Name = "_lampWriteDataErrorOld3";
            this._lampWriteDataErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampWriteDataErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWriteDataErrorOld3.TabIndex = 392;
            this._lampWriteDataErrorOld3.TabStop = false;
            // 
            // _lampWriteDataErrorOld4
            // 
            this._lampWriteDataErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWriteDataErrorOld4.ImageOnIndex = -1;
            this._lampWriteDataErrorOld4.Light = false;
            this._lampWriteDataErrorOld4.Location = new System.Drawing.Point(403, 128);
            this._lampWriteDataErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWriteDataErrorOld4.Name = "_lampWriteDataErrorOld4";
            this._lampWriteDataErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampWriteDataErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWriteDataErrorOld4.TabIndex = 393;
            this._lampWriteDataErrorOld4.TabStop = false;
            // 
            // _lampWriteDataErrorOldAll
            // 
            this._lampWriteDataErrorOldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampWriteDataErrorOldAll.ImageOnIndex = -1;
            this._lampWriteDataErrorOldAll.Light = false;
            this._lampWriteDataErrorOldAll.Location = new System.Drawing.Point(430, 128);
            this._lampWriteDataErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampWriteDataErrorOldAll.Name = "_lampWriteDataErrorOldAll";
            this._lampWriteDataErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampWriteDataErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampWriteDataErrorOldAll.TabIndex = 394;
            this._lampWriteDataErrorOldAll.TabStop = false;
            // 
            // _labelMotorBarcodeError
            // 
            this._labelMotorBarcodeError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelMotorBarcodeError.AutoSize = true;
            this._labelMotorBarcodeError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelMotorBarcodeError.ForeColor = System.Drawing.Color.Green;
            this._labelMotorBarcodeError.Location = new System.Drawing.Point(1, 109);
            this._labelMotorBarcodeError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._labelMotorBarcodeError.Name = "_labelMotorBarcodeError";
            this._labelMotorBarcodeError.Size = new System.Drawing.Size(115, 12);
            this._labelMotorBarcodeError.TabIndex = 395;
            this._labelMotorBarcodeError.Text = "★モータバーコード異常";
            this._labelMotorBarcodeError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampMotorBarcodeErrorNow
            // 
            this._lampMotorBarcodeErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampMotorBarcodeErrorNow.ImageOnIndex = -1;
            this._lampMotorBarcodeErrorNow.Light = false;
            this._lampMotorBarcodeErrorNow.Location = new System.Drawing.Point(295, 107);
            this._lampMotorBarcodeErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorBarcodeErrorNow.Name = "_lampMotorBarcodeErrorNow";
            this._lampMotorBarcodeErrorNow.Size = new System.Drawing.Size(17, 17);
            this._lampMotorBarcodeErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorBarcodeErrorNow.TabIndex = 396;
            this._lampMotorBarcodeErrorNow.TabStop = false;
            // 
            // _lampMotorBarcodeErrorOld1
            // 
            this._lampMotorBarcodeErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampMotorBarcodeErrorOld1.ImageOnIndex = -1;
            this._lampMotorBarcodeErrorOld1.Light = false;
            this._lampMotorBarcodeErrorOld1.Location = new System.Drawing.Point(322, 107);
            this._lampMotorBarcodeErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorBarcodeErrorOld1.Name = "_lampMotorBarcodeErrorOld1";
            this._lampMotorBarcodeErrorOld1.Size = new System.Drawing.Size(17, 17);
            this._lampMotorBarcodeErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorBarcodeErrorOld1.TabIndex = 397;
            this._lampMotorBarcodeErrorOld1.TabStop = false;
            // 
            // _lampMotorBarcodeErrorOld2
            // 
            this._lampMotorBarcodeErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampMotorBarcodeErrorOld2.ImageOnIndex = -1;
            this._lampMotorBarcodeErrorOld2.Light = false;
            this._lampMotorBarcodeErrorOld2.Location = new System.Drawing.Point(349, 107);
            this._lampMotorBarcodeErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorBarcodeErrorOld2.Name = "_lampMotorBarcodeErrorOld2";
            this._lampMotorBarcodeErrorOld2.Size = new System.Drawing.Size(17, 17);
            this._lampMotorBarcodeErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorBarcodeErrorOld2.TabIndex = 398;
            this._lampMotorBarcodeErrorOld2.TabStop = false;
            // 
            // _lampMotorBarcodeErrorOld3
            // 
            this._lampMotorBarcodeErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampMotorBarcodeErrorOld3.ImageOnIndex = -1;
            this._lampMotorBarcodeErrorOld3.Light = false;
            this._lampMotorBarcodeErrorOld3.Location = new System.Drawing.Point(376, 107);
            this._lampMotorBarcodeErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorBarcodeErrorOld3.Name = "_lampMotorBarcodeErrorOld3";
            this._lampMotorBarcodeErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampMotorBarcodeErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorBarcodeErrorOld3.TabIndex = 399;
            this._lampMotorBarcodeErrorOld3.TabStop = false;
            // 
            // _lampMotorBarcodeErrorOld4
            // 
            this._lampMotorBarcodeErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampMotorBarcodeErrorOld4.ImageOnIndex = -1;
            this._lampMotorBarcodeErrorOld4.Light = false;
            this._lampMotorBarcodeErrorOld4.Location = new System.Drawing.Point(403, 107);
            this._lampMotorBarcodeErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorBarcodeErrorOld4.Name = "_lampMotorBarcodeErrorOld4";
            this._lampMotorBarcodeErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampMotorBarcodeErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorBarcodeErrorOld4.TabIndex = 400;
            this._lampMotorBarcodeErrorOld4.TabStop = false;
            // 
            // _lampMotorBarcodeErrorOldAll
            // 
            this._lampMotorBarcodeErrorOldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampMotorBarcodeErrorOldAll.ImageOnIndex = -1;
            this._lampMotorBarcodeErrorOldAll.Light = false;
            this._lampMotorBarcodeErrorOldAll.Location = new System.Drawing.Point(430, 107);
            this._lampMotorBarcodeErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorBarcodeErrorOldAll.Name = "_lampMotorBarcodeErrorOldAll";
            this._lampMotorBarcodeErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampMotorBarcodeErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorBarcodeErrorOldAll.TabIndex = 401;
            this._lampMotorBarcodeErrorOldAll.TabStop = false;
            // 
            // _labelTorqueBarcodeError
            // 
            this._labelTorqueBarcodeError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelTorqueBarcodeError.AutoSize = true;
            this._labelTorqueBarcodeError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelTorqueBarcodeError.ForeColor = System.Drawing.Color.Green;
            this._labelTorqueBarcodeError.Location = new System.Drawing.Point(1, 88);
            this._labelTorqueBarcodeError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._labelTorqueBarcodeError.Name = "_labelTorqueBarcodeError";
            this._labelTorqueBarcodeError.Size = new System.Drawing.Size(143, 12);
            this._labelTorqueBarcodeError.TabIndex = 402;
            this._labelTorqueBarcodeError.Text = "★トルクセンサバーコード異常";
            this._labelTorqueBarcodeError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampTorqueBarcodeErrorNow
            // 
            this._lampTorqueBarcodeErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueBarcodeErrorNow.ImageOnIndex = -1;
            this._lampTorqueBarcodeErrorNow.Light = false;
            this._lampTorqueBarcodeErrorNow.Location = new System.Drawing.Point(295, 86);
            this._lampTorqueBarcodeErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueBarcodeErrorNow.Name = "_lampTorqueBarcodeErrorNow";
            this._lampTorqueBarcodeErrorNow.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueBarcodeErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueBarcodeErrorNow.TabIndex = 403;
            this._lampTorqueBarcodeErrorNow.TabStop = false;
            // 
            // _lampTorqueBarcodeErrorOld1
            // 
            this._lampTorqueBarcodeErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueBarcodeErrorOld1.ImageOnIndex = -1;
            this._lampTorqueBarcodeErrorOld1.Light = false;
            this._lampTorqueBarcodeErrorOld1.Location = new System.Drawing.Point(322, 86);
            this._lampTorqueBarcodeErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueBarcodeErrorOld1.Name = "_lampTorqueBarcodeErrorOld1";
            this._lampTorqueBarcodeErrorOld1.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueBarcodeErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueBarcodeErrorOld1.TabIndex = 404;
            this._lampTorqueBarcodeErrorOld1.TabStop = false;
            // 
            // _lampTorqueBarcodeErrorOld2
            // 
            this._lampTorqueBarcodeErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueBarcodeErrorOld2.ImageOnIndex = -1;
            this._lampTorqueBarcodeErrorOld2.Light = false;
            this._lampTorqueBarcodeErrorOld2.Location = new System.Drawing.Point(349, 86);
            this._lampTorqueBarcodeErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueBarcodeErrorOld2.Name = "_lampTorqueBarcodeErrorOld2";
            this._lampTorqueBarcodeErrorOld2.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueBarcodeErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueBarcodeErrorOld2.TabIndex = 405;
            this._lampTorqueBarcodeErrorOld2.TabStop = false;
            // 
            // _lampTorqueBarcodeErrorOld3
            // 
            this._lampTorqueBarcodeErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueBarcodeErrorOld3.ImageOnIndex = -1;
            this._lampTorqueBarcodeErrorOld3.Light = false;
            this._lampTorqueBarcodeErrorOld3.Location = new System.Drawing.Point(376, 86);
            this._lampTorqueBarcodeErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueBarcodeErrorOld3.Name = "_lampTorqueBarcodeErrorOld3";
            this._lampTorqueBarcodeErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueBarcodeErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueBarcodeErrorOld3.TabIndex = 406;
            this._lampTorqueBarcodeErrorOld3.TabStop = false;
            // 
            // _lampTorqueBarcodeErrorOld4
            // 
            this._lampTorqueBarcodeErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueBarcodeErrorOld4.ImageOnIndex = -1;
            this._lampTorqueBarcodeErrorOld4.Light = false;
            this._lampTorqueBarcodeErrorOld4.Location = new System.Drawing.Point(403, 86);
            this._lampTorqueBarcodeErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueBarcodeErrorOld4.Name = "_lampTorqueBarcodeErrorOld4";
            this._lampTorqueBarcodeErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueBarcodeErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueBarcodeErrorOld4.TabIndex = 407;
            this._lampTorqueBarcodeErrorOld4.TabStop = false;
            // 
            // _lampTorqueBarcodeErrorOldAll
            // 
            this._lampTorqueBarcodeErrorOldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueBarcodeErrorOldAll.ImageOnIndex = -1;
            this._lampTorqueBarcodeErrorOldAll.Light = false;
            this._lampTorqueBarcodeErrorOldAll.Location = new System.Drawing.Point(430, 86);
            this._lampTorqueBarcodeErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueBarcodeErrorOldAll.Name = "_lampTorqueBarcodeErrorOldAll";
            this._lampTorqueBarcodeErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueBarcodeErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueBarcodeErrorOldAll.TabIndex = 408;
            this._lampTorqueBarcodeErrorOldAll.TabStop = false;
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
            this._lampWrnBit7Old1.TabIndex = 327;
            this._lampWrnBit7Old1.TabStop = false;
            // 
            // _stripedTableLayoutPanel1
            // 
            this._stripedTableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._stripedTableLayoutPanel1.ColumnCount = 15;
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 290F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 290F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._stripedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this._stripedTableLayoutPanel1.Controls.Add(this._lampErr2Bit6OldAll, 14, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampErr2Bit6Old4, 13, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampErr2Bit6Old3, 12, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampErr2Bit6Old2, 11, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampErr2Bit6Old1, 10, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampErr2Bit6Now, 9, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelErr2Bit6, 8, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelRight04, 13, 0);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelRight03, 12, 0);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelRight02, 11, 0);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelLeft04, 5, 0);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueInputErrorOld3, 4, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueInputErrorNow, 1, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampParameterErrorOld3, 4, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampParameterErrorOld1, 2, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampParameterErrorNow, 1, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelTorqueInputError, 0, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryAttestationErrorOld3, 4, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryAttestationErrorOld1, 2, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryAttestationErrorNow, 1, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelBatteryAttestationError, 0, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelParameterError, 0, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelTorqueSensorInitError, 0, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorInitErrorNow, 1, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorInitErrorOld1, 2, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorInitErrorOld2, 3, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorInitErrorOld3, 4, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelTorqueSensorShortError, 0, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorShortErrorNow, 1, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorShortErrorOld1, 2, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorShortErrorOld2, 3, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorShortErrorOld3, 4, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelMotorOverCurrentHardError, 0, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentHardErrorNow, 1, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentHardErrorOld1, 2, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentHardErrorOld2, 3, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentHardErrorOld3, 4, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampParameterErrorOld2, 3, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelCSError, 0, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampCSErrorNow, 1, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampCSErrorOld1, 2, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampCSErrorOld2, 3, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampCSErrorOld3, 4, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryAttestationErrorOld2, 3, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueInputErrorOld1, 2, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueInputErrorOld2, 3, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelMotorOverCurrentSoftError, 0, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentSoftErrorNow, 1, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentSoftErrorOld1, 2, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentSoftErrorOld2, 3, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentSoftErrorOld3, 4, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelTorqueLowLimitError, 8, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelBatteryCommError, 8, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelHandSwitchCommError, 8, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelMotorOverHeat2, 8, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelMotorOverHeat1, 8, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelBatteryOverHeat2, 8, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelBatteryOverHeat1, 8, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueLowLimitErrorNow, 9, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryCommErrorNow, 9, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampHandSwitchCommErrorNow, 9, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueLowLimitErrorOld1, 10, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryCommErrorOld1, 10, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampHandSwitchCommErrorOld1, 10, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueLowLimitErrorOld2, 11, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryCommErrorOld2, 11, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampHandSwitchCommErrorOld2, 11, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueLowLimitErrorOld3, 12, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryCommErrorOld3, 12, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampHandSwitchCommErrorOld3, 12, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat2Now, 9, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat1Now, 9, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat2Now, 9, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat1Now, 9, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat2Old1, 10, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat1Old1, 10, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat2Old1, 10, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat1Old1, 10, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat2Old2, 11, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat1Old2, 11, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat2Old2, 11, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat1Old2, 11, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat2Old3, 12, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat1Old3, 12, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat2Old3, 12, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat1Old3, 12, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorInitErrorOld4, 5, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorShortErrorOld4, 5, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentHardErrorOld4, 5, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampParameterErrorOld4, 5, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampCSErrorOld4, 5, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryAttestationErrorOld4, 5, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueInputErrorOld4, 5, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentSoftErrorOld4, 5, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorInitErrorOldAll, 6, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueSensorShortErrorOldAll, 6, 2);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentHardErrorOldAll, 6, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampParameterErrorOldAll, 6, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampCSErrorOldAll, 6, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryAttestationErrorOldAll, 6, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueInputErrorOldAll, 6, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverCurrentSoftErrorOldAll, 6, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueLowLimitErrorOld4, 13, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampTorqueLowLimitErrorOldAll, 14, 1);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryCommErrorOld4, 13, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryCommErrorOldAll, 14, 3);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampHandSwitchCommErrorOld4, 13, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampHandSwitchCommErrorOldAll, 14, 4);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat2Old4, 13, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat2OldAll, 14, 5);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat1Old4, 13, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampMotorOverHeat1OldAll, 14, 6);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat2Old4, 13, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat2OldAll, 14, 7);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat1Old4, 13, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._lampBatteryOverHeat1OldAll, 14, 8);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelLeft03, 4, 0);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelLeft02, 3, 0);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelLeft01, 2, 0);
            this._stripedTableLayoutPanel1.Controls.Add(this._labelRight01, 10, 0);
            this._stripedTableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._stripedTableLayoutPanel1.Location = new System.Drawing.Point(12, 21);
            this._stripedTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this._stripedTableLayoutPanel1.Name = "_stripedTableLayoutPanel1";
            this._stripedTableLayoutPanel1.RowCount = 9;
            this._stripedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this._stripedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._stripedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._stripedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._stripedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this._stripedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this._stripedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._stripedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._stripedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this._stripedTableLayoutPanel1.Size = new System.Drawing.Size(938, 188);
            this._stripedTableLayoutPanel1.TabIndex = 4;
            // 
            // _lampErr2Bit6OldAll
            // 
            this._lampErr2Bit6OldAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr2Bit6OldAll.ImageOnIndex = -1;
            this._lampErr2Bit6OldAll.Light = false;
            this._lampErr2Bit6OldAll.Location = new System.Drawing.Point(884, 39);
            this._lampErr2Bit6OldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr2Bit6OldAll.Name = "_lampErr2Bit6OldAll";
            this._lampErr2Bit6OldAll.Size = new System.Drawing.Size(17, 17);
            this._lampErr2Bit6OldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr2Bit6OldAll.TabIndex = 329;
            this._lampErr2Bit6OldAll.TabStop = false;
            // 
            // _lampErr2Bit6Old4
            // 
            this._lampErr2Bit6Old4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr2Bit6Old4.ImageOnIndex = -1;
            this._lampErr2Bit6Old4.Light = false;
            this._lampErr2Bit6Old4.Location = new System.Drawing.Point(857, 39);
            this._lampErr2Bit6Old4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr2Bit6Old4.Name = "_lampErr2Bit6Old4";
            this._lampErr2Bit6Old4.Size = new System.Drawing.Size(17, 17);
            this._lampErr2Bit6Old4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr2Bit6Old4.TabIndex = 328;
            this._lampErr2Bit6Old4.TabStop = false;
            // 
            // _lampErr2Bit6Old3
            // 
            this._lampErr2Bit6Old3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr2Bit6Old3.ImageOnIndex = -1;
            this._lampErr2Bit6Old3.Light = false;
            this._lampErr2Bit6Old3.Location = new System.Drawing.Point(830, 39);
            this._lampErr2Bit6Old3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr2Bit6Old3.Name = "_lampErr2Bit6Old3";
            this._lampErr2Bit6Old3.Size = new System.Drawing.Size(17, 17);
            this._lampErr2Bit6Old3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr2Bit6Old3.TabIndex = 331;
            this._lampErr2Bit6Old3.TabStop = false;
            // 
            // _lampErr2Bit6Old2
            // 
            this._lampErr2Bit6Old2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr2Bit6Old2.ImageOnIndex = -1;
            this._lampErr2Bit6Old2.Light = false;
            this._lampErr2Bit6Old2.Location = new System.Drawing.Point(803, 39);
            this._lampErr2Bit6Old2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr2Bit6Old2.Name = "_lampErr2Bit6Old2";
            this._lampErr2Bit6Old2.Size = new System.Drawing.Size(17, 17);
            this._lampErr2Bit6Old2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr2Bit6Old2.TabIndex = 330;
            this._lampErr2Bit6Old2.TabStop = false;
            // 
            // _lampErr2Bit6Old1
            // 
            this._lampErr2Bit6Old1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr2Bit6Old1.ImageOnIndex = -1;
            this._lampErr2Bit6Old1.Light = false;
            this._lampErr2Bit6Old1.Location = new System.Drawing.Point(776, 39);
            this._lampErr2Bit6Old1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr2Bit6Old1.Name = "_lampErr2Bit6Old1";
            this._lampErr2Bit6Old1.Size = new System.Drawing.Size(17, 17);
            this._lampErr2Bit6Old1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr2Bit6Old1.TabIndex = 327;
            this._lampErr2Bit6Old1.TabStop = false;
            // 
            // _lampErr2Bit6Now
            // 
            this._lampErr2Bit6Now.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampErr2Bit6Now.ImageOnIndex = -1;
            this._lampErr2Bit6Now.Light = false;
            this._lampErr2Bit6Now.Location = new System.Drawing.Point(749, 39);
            this._lampErr2Bit6Now.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampErr2Bit6Now.Name = "_lampErr2Bit6Now";
            this._lampErr2Bit6Now.Size = new System.Drawing.Size(17, 17);
            this._lampErr2Bit6Now.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampErr2Bit6Now.TabIndex = 326;
            this._lampErr2Bit6Now.TabStop = false;
            // 
            // _labelErr2Bit6
            // 
            this._labelErr2Bit6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._labelErr2Bit6.AutoSize = true;
            this._labelErr2Bit6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelErr2Bit6.ForeColor = System.Drawing.Color.Green;
            this._labelErr2Bit6.Location = new System.Drawing.Point(455, 41);
            this._labelErr2Bit6.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._labelErr2Bit6.Name = "_labelErr2Bit6";
            this._labelErr2Bit6.Size = new System.Drawing.Size(85, 12);
            this._labelErr2Bit6.TabIndex = 325;
            this._labelErr2Bit6.Text = "★Di2通信エラー";
            this._labelErr2Bit6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelRight04
            // 
            this._labelRight04.AutoSize = true;
            this._labelRight04.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelRight04.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelRight04.ForeColor = System.Drawing.Color.Purple;
            this._labelRight04.Location = new System.Drawing.Point(855, 0);
            this._labelRight04.Name = "_labelRight04";
            this._labelRight04.Size = new System.Drawing.Size(21, 15);
            this._labelRight04.TabIndex = 218;
            this._labelRight04.Text = "4";
            this._labelRight04.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // _labelRight03
            // 
            this._labelRight03.AutoSize = true;
            this._labelRight03.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelRight03.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelRight03.ForeColor = System.Drawing.Color.Purple;
            this._labelRight03.Location = new System.Drawing.Point(828, 0);
            this._labelRight03.Name = "_labelRight03";
            this._labelRight03.Size = new System.Drawing.Size(21, 15);
            this._labelRight03.TabIndex = 218;
            this._labelRight03.Text = "3";
            this._labelRight03.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // _labelRight02
            // 
            this._labelRight02.AutoSize = true;
            this._labelRight02.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelRight02.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelRight02.ForeColor = System.Drawing.Color.Purple;
            this._labelRight02.Location = new System.Drawing.Point(801, 0);
            this._labelRight02.Name = "_labelRight02";
            this._labelRight02.Size = new System.Drawing.Size(21, 15);
            this._labelRight02.TabIndex = 218;
            this._labelRight02.Text = "2";
            this._labelRight02.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // _labelLeft04
            // 
            this._labelLeft04.AutoSize = true;
            this._labelLeft04.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelLeft04.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelLeft04.ForeColor = System.Drawing.Color.Purple;
            this._labelLeft04.Location = new System.Drawing.Point(401, 0);
            this._labelLeft04.Name = "_labelLeft04";
            this._labelLeft04.Size = new System.Drawing.Size(21, 15);
            this._labelLeft04.TabIndex = 218;
            this._labelLeft04.Text = "4";
            this._labelLeft04.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // _lampTorqueInputErrorOld3
            // 
            this._lampTorqueInputErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueInputErrorOld3.ImageOnIndex = -1;
            this._lampTorqueInputErrorOld3.Light = false;
            this._lampTorqueInputErrorOld3.Location = new System.Drawing.Point(376, 145);
            this._lampTorqueInputErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueInputErrorOld3.Name = "_lampTorqueInputErrorOld3";
            this._lampTorqueInputErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueInputErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueInputErrorOld3.TabIndex = 352;
            this._lampTorqueInputErrorOld3.TabStop = false;
            // 
            // _lampTorqueInputErrorNow
            // 
            this._lampTorqueInputErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampTorqueInputErrorNow.ImageOnIndex = -1;
            this._lampTorqueInputErrorNow.Light = false;
            this._lampTorqueInputErrorNow.Location = new System.Drawing.Point(295, 145);
            this._lampTorqueInputErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueInputErrorNow.Name = "_lampTorqueInputErrorNow";
            this._lampTorqueInputErrorNow.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueInputErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueInputErrorNow.TabIndex = 349;
            this._lampTorqueInputErrorNow.TabStop = false;
            // 
            // _lampParameterErrorOld3
            // 
            this._lampParameterErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lampParameterErrorOld3.ImageOnIndex = -1;
            this._lampParameterErrorOld3.Light = false;
            this._lampParameterErrorOld3.Location = new System.Drawing.Point(376, 80);
            this._lampParameterErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampParameterErrorOld3.Name = "_lampParameterErrorOld3";
            this._lampParameterErrorOld3.Size = new System.Drawing.Size(17, 17);
            this._lampParameterErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampParameterErrorOld3.TabIndex = 344;
            this._lampParameterErrorOld3.TabStop = false;
        }
    }
}
