/*
 * Positions and styles error labels, each beside a row of unlit lamps.
 */
namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
   /// <summary>
   /// パーシャルクラス
   /// </summary>
   public partial class MotorDetailRealParameter
   {
      private void InitializeComponentPart4()
      {
         // 
         // _lampBatteryAttestationErrorOld3
         // 
         this._lampBatteryAttestationErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryAttestationErrorOld3.Name = "_lampBatteryAttestationErrorOld3";
         this._lampBatteryAttestationErrorOld3.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryAttestationErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryAttestationErrorOld3.TabIndex = 332;
         this._lampBatteryAttestationErrorOld3.TabStop = false;
         // 
         // _lampBatteryAttestationErrorOld1
         // 
         this._lampBatteryAttestationErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryAttestationErrorOld1.ImageOnIndex = -1;
         this._lampBatteryAttestationErrorOld1.Light = false;
         this._lampBatteryAttestationErrorOld1.Location = new System.Drawing.Point(322, 124);
         this._lampBatteryAttestationErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryAttestationErrorOld1.Name = "_lampBatteryAttestationErrorOld1";
         this._lampBatteryAttestationErrorOld1.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryAttestationErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryAttestationErrorOld1.TabIndex = 330;
         this._lampBatteryAttestationErrorOld1.TabStop = false;
         // 
         // _lampBatteryAttestationErrorNow
         // 
         this._lampBatteryAttestationErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryAttestationErrorNow.ImageOnIndex = -1;
         this._lampBatteryAttestationErrorNow.Light = false;
         this._lampBatteryAttestationErrorNow.Location = new System.Drawing.Point(295, 124);
         this._lampBatteryAttestationErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryAttestationErrorNow.Name = "_lampBatteryAttestationErrorNow";
         this._lampBatteryAttestationErrorNow.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryAttestationErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryAttestationErrorNow.TabIndex = 329;
         this._lampBatteryAttestationErrorNow.TabStop = false;
         // 
         // _labelBatteryAttestationError
         // 
         this._labelBatteryAttestationError.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelBatteryAttestationError.AutoSize = true;
         this._labelBatteryAttestationError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this._labelBatteryAttestationError.ForeColor = System.Drawing.Color.Green;
         this._labelBatteryAttestationError.Location = new System.Drawing.Point(1, 126);
         this._labelBatteryAttestationError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this._labelBatteryAttestationError.Name = "_labelBatteryAttestationError";
         this._labelBatteryAttestationError.Size = new System.Drawing.Size(92, 12);
         this._labelBatteryAttestationError.TabIndex = 309;
         this._labelBatteryAttestationError.Text = "★電池認証エラー";
         this._labelBatteryAttestationError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _labelParameterError
         // 
         this._labelParameterError.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelParameterError.AutoSize = true;
         this._labelParameterError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this._labelParameterError.ForeColor = System.Drawing.Color.Green;
         this._labelParameterError.Location = new System.Drawing.Point(1, 82);
         this._labelParameterError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this._labelParameterError.Name = "_labelParameterError";
         this._labelParameterError.Size = new System.Drawing.Size(88, 12);
         this._labelParameterError.TabIndex = 311;
         this._labelParameterError.Text = "★パラメータエラー";
         this._labelParameterError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _labelTorqueSensorInitError
         // 
         this._labelTorqueSensorInitError.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelTorqueSensorInitError.AutoSize = true;
         this._labelTorqueSensorInitError.Font = new System.Drawing.Font("MS UI Gothic", 9F);
         this._labelTorqueSensorInitError.ForeColor = System.Drawing.Color.Green;
         this._labelTorqueSensorInitError.Location = new System.Drawing.Point(1, 20);
         this._labelTorqueSensorInitError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this._labelTorqueSensorInitError.Name = "_labelTorqueSensorInitError";
         this._labelTorqueSensorInitError.Size = new System.Drawing.Size(135, 12);
         this._labelTorqueSensorInitError.TabIndex = 312;
         this._labelTorqueSensorInitError.Text = "★トルクセンサ初期化エラー";
         this._labelTorqueSensorInitError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _lampTorqueSensorInitErrorNow
         // 
         this._lampTorqueSensorInitErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueSensorInitErrorNow.ImageOnIndex = -1;
         this._lampTorqueSensorInitErrorNow.Light = false;
         this._lampTorqueSensorInitErrorNow.Location = new System.Drawing.Point(295, 17);
         this._lampTorqueSensorInitErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueSensorInitErrorNow.Name = "_lampTorqueSensorInitErrorNow";
         this._lampTorqueSensorInitErrorNow.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueSensorInitErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueSensorInitErrorNow.TabIndex = 390;
         this._lampTorqueSensorInitErrorNow.TabStop = false;
         // 
         // _lampTorqueSensorInitErrorOld1
         // 
         this._lampTorqueSensorInitErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueSensorInitErrorOld1.ImageOnIndex = -1;
         this._lampTorqueSensorInitErrorOld1.Light = false;
         this._lampTorqueSensorInitErrorOld1.Location = new System.Drawing.Point(322, 17);
         this._lampTorqueSensorInitErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueSensorInitErrorOld1.Name = "_lampTorqueSensorInitErrorOld1";
         this._lampTorqueSensorInitErrorOld1.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueSensorInitErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueSensorInitErrorOld1.TabIndex = 394;
         this._lampTorqueSensorInitErrorOld1.TabStop = false;
         // 
         // _lampTorqueSensorInitErrorOld2
         // 
         this._lampTorqueSensorInitErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueSensorInitErrorOld2.ImageOnIndex = -1;
         this._lampTorqueSensorInitErrorOld2.Light = false;
         this._lampTorqueSensorInitErrorOld2.Location = new System.Drawing.Point(349, 17);
         this._lampTorqueSensorInitErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueSensorInitErrorOld2.Name = "_lampTorqueSensorInitErrorOld2";
         this._lampTorqueSensorInitErrorOld2.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueSensorInitErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueSensorInitErrorOld2.TabIndex = 390;
         this._lampTorqueSensorInitErrorOld2.TabStop = false;
         // 
         // _lampTorqueSensorInitErrorOld3
         // 
         this._lampTorqueSensorInitErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueSensorInitErrorOld3.ImageOnIndex = -1;
         this._lampTorqueSensorInitErrorOld3.Light = false;
         this._lampTorqueSensorInitErrorOld3.Location = new System.Drawing.Point(376, 17);
         this._lampTorqueSensorInitErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueSensorInitErrorOld3.Name = "_lampTorqueSensorInitErrorOld3";
         this._lampTorqueSensorInitErrorOld3.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueSensorInitErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueSensorInitErrorOld3.TabIndex = 395;
         this._lampTorqueSensorInitErrorOld3.TabStop = false;
         // 
         // _labelTorqueSensorShortError
         // 
         this._labelTorqueSensorShortError.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelTorqueSensorShortError.AutoSize = true;
         this._labelTorqueSensorShortError.Font = new System.Drawing.Font("MS UI Gothic", 9F);
         this._labelTorqueSensorShortError.ForeColor = System.Drawing.Color.Green;
         this._labelTorqueSensorShortError.Location = new System.Drawing.Point(1, 41);
         this._labelTorqueSensorShortError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this._labelTorqueSensorShortError.Name = "_labelTorqueSensorShortError";
         this._labelTorqueSensorShortError.Size = new System.Drawing.Size(123, 12);
         this._labelTorqueSensorShortError.TabIndex = 313;
         this._labelTorqueSensorShortError.Text = "★トルクセンサ断線エラー";
         this._labelTorqueSensorShortError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _lampTorqueSensorShortErrorNow
         // 
         this._lampTorqueSensorShortErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueSensorShortErrorNow.ImageOnIndex = -1;
         this._lampTorqueSensorShortErrorNow.Light = false;
         this._lampTorqueSensorShortErrorNow.Location = new System.Drawing.Point(295, 39);
         this._lampTorqueSensorShortErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueSensorShortErrorNow.Name = "_lampTorqueSensorShortErrorNow";
         this._lampTorqueSensorShortErrorNow.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueSensorShortErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueSensorShortErrorNow.TabIndex = 396;
         this._lampTorqueSensorShortErrorNow.TabStop = false;
         // 
         // _lampTorqueSensorShortErrorOld1
         // 
         this._lampTorqueSensorShortErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueSensorShortErrorOld1.ImageOnIndex = -1;
         this._lampTorqueSensorShortErrorOld1.Light = false;
         this._lampTorqueSensorShortErrorOld1.Location = new System.Drawing.Point(322, 39);
         this._lampTorqueSensorShortErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueSensorShortErrorOld1.Name = "_lampTorqueSensorShortErrorOld1";
         this._lampTorqueSensorShortErrorOld1.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueSensorShortErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueSensorShortErrorOld1.TabIndex = 398;
         this._lampTorqueSensorShortErrorOld1.TabStop = false;
         // 
         // _lampTorqueSensorShortErrorOld2
         // 
         this._lampTorqueSensorShortErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueSensorShortErrorOld2.ImageOnIndex = -1;
         this._lampTorqueSensorShortErrorOld2.Light = false;
         this._lampTorqueSensorShortErrorOld2.Location = new System.Drawing.Point(349, 39);
         this._lampTorqueSensorShortErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueSensorShortErrorOld2.Name = "_lampTorqueSensorShortErrorOld2";
         this._lampTorqueSensorShortErrorOld2.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueSensorShortErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueSensorShortErrorOld2.TabIndex = 397;
         this._lampTorqueSensorShortErrorOld2.TabStop = false;
         // 
         // _lampTorqueSensorShortErrorOld3
         // 
         this._lampTorqueSensorShortErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueSensorShortErrorOld3.ImageOnIndex = -1;
         this._lampTorqueSensorShortErrorOld3.Light = false;
         this._lampTorqueSensorShortErrorOld3.Location = new System.Drawing.Point(376, 39);
         this._lampTorqueSensorShortErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueSensorShortErrorOld3.Name = "_lampTorqueSensorShortErrorOld3";
         this._lampTorqueSensorShortErrorOld3.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueSensorShortErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueSensorShortErrorOld3.TabIndex = 399;
         this._lampTorqueSensorShortErrorOld3.TabStop = false;
         // 
         // _labelMotorOverCurrentHardError
         // 
         this._labelMotorOverCurrentHardError.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelMotorOverCurrentHardError.AutoSize = true;
         this._labelMotorOverCurrentHardError.Font = new System.Drawing.Font("MS UI Gothic", 9F);
         this._labelMotorOverCurrentHardError.ForeColor = System.Drawing.Color.Green;
         this._labelMotorOverCurrentHardError.Location = new System.Drawing.Point(1, 62);
         this._labelMotorOverCurrentHardError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this._labelMotorOverCurrentHardError.Name = "_labelMotorOverCurrentHardError";
         this._labelMotorOverCurrentHardError.Size = new System.Drawing.Size(145, 12);
         this._labelMotorOverCurrentHardError.TabIndex = 314;
         this._labelMotorOverCurrentHardError.Text = "★駆動過電流エラー（ハード）";
         this._labelMotorOverCurrentHardError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _lampMotorOverCurrentHardErrorNow
         // 
         this._lampMotorOverCurrentHardErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverCurrentHardErrorNow.ImageOnIndex = -1;
         this._lampMotorOverCurrentHardErrorNow.Light = false;
         this._lampMotorOverCurrentHardErrorNow.Location = new System.Drawing.Point(295, 60);
         this._lampMotorOverCurrentHardErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverCurrentHardErrorNow.Name = "_lampMotorOverCurrentHardErrorNow";
         this._lampMotorOverCurrentHardErrorNow.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverCurrentHardErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverCurrentHardErrorNow.TabIndex = 400;
         this._lampMotorOverCurrentHardErrorNow.TabStop = false;
         // 
         // _lampMotorOverCurrentHardErrorOld1
         // 
         this._lampMotorOverCurrentHardErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverCurrentHardErrorOld1.ImageOnIndex = -1;
         this._lampMotorOverCurrentHardErrorOld1.Light = false;
         this._lampMotorOverCurrentHardErrorOld1.Location = new System.Drawing.Point(322, 60);
         this._lampMotorOverCurrentHardErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverCurrentHardErrorOld1.Name = "_lampMotorOverCurrentHardErrorOld1";
         this._lampMotorOverCurrentHardErrorOld1.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverCurrentHardErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverCurrentHardErrorOld1.TabIndex = 402;
         this._lampMotorOverCurrentHardErrorOld1.TabStop = false;
         // 
         // _lampMotorOverCurrentHardErrorOld2
         // 
         this._lampMotorOverCurrentHardErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverCurrentHardErrorOld2.ImageOnIndex = -1;
         this._lampMotorOverCurrentHardErrorOld2.Light = false;
         this._lampMotorOverCurrentHardErrorOld2.Location = new System.Drawing.Point(349, 60);
         this._lampMotorOverCurrentHardErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverCurrentHardErrorOld2.Name = "_lampMotorOverCurrentHardErrorOld2";
         this._lampMotorOverCurrentHardErrorOld2.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverCurrentHardErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverCurrentHardErrorOld2.TabIndex = 401;
         this._lampMotorOverCurrentHardErrorOld2.TabStop = false;
         // 
         // _lampMotorOverCurrentHardErrorOld3
         // 
         this._lampMotorOverCurrentHardErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverCurrentHardErrorOld3.ImageOnIndex = -1;
         this._lampMotorOverCurrentHardErrorOld3.Light = false;
         this._lampMotorOverCurrentHardErrorOld3.Location = new System.Drawing.Point(376, 60);
         this._lampMotorOverCurrentHardErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverCurrentHardErrorOld3.Name = "_lampMotorOverCurrentHardErrorOld3";
         this._lampMotorOverCurrentHardErrorOld3.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverCurrentHardErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverCurrentHardErrorOld3.TabIndex = 403;
         this._lampMotorOverCurrentHardErrorOld3.TabStop = false;
         // 
         // _lampParameterErrorOld2
         // 
         this._lampParameterErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampParameterErrorOld2.ImageOnIndex = -1;
         this._lampParameterErrorOld2.Light = false;
         this._lampParameterErrorOld2.Location = new System.Drawing.Point(349, 80);
         this._lampParameterErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampParameterErrorOld2.Name = "_lampParameterErrorOld2";
         this._lampParameterErrorOld2.Size = new System.Drawing.Size(17, 17);
         this._lampParameterErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampParameterErrorOld2.TabIndex = 343;
         this._lampParameterErrorOld2.TabStop = false;
         // 
         // _labelCSError
         // 
         this._labelCSError.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelCSError.AutoSize = true;
         this._labelCSError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this._labelCSError.ForeColor = System.Drawing.Color.Green;
         this._labelCSError.Location = new System.Drawing.Point(1, 104);
         this._labelCSError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this._labelCSError.Name = "_labelCSError";
         this._labelCSError.Size = new System.Drawing.Size(59, 12);
         this._labelCSError.TabIndex = 300;
         this._labelCSError.Text = "★CSエラー";
         this._labelCSError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _lampCSErrorNow
         // 
         this._lampCSErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampCSErrorNow.ImageOnIndex = -1;
         this._lampCSErrorNow.Light = false;
         this._lampCSErrorNow.Location = new System.Drawing.Point(295, 101);
         this._lampCSErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampCSErrorNow.Name = "_lampCSErrorNow";
         this._lampCSErrorNow.Size = new System.Drawing.Size(17, 17);
         this._lampCSErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampCSErrorNow.TabIndex = 357;
         this._lampCSErrorNow.TabStop = false;
         // 
         // _lampCSErrorOld1
         // 
         this._lampCSErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampCSErrorOld1.ImageOnIndex = -1;
         this._lampCSErrorOld1.Light = false;
         this._lampCSErrorOld1.Location = new System.Drawing.Point(322, 101);
         this._lampCSErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampCSErrorOld1.Name = "_lampCSErrorOld1";
         this._lampCSErrorOld1.Size = new System.Drawing.Size(17, 17);
         this._lampCSErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampCSErrorOld1.TabIndex = 358;
         this._lampCSErrorOld1.TabStop = false;
         // 
         // _lampCSErrorOld2
         // 
         this._lampCSErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampCSErrorOld2.ImageOnIndex = -1;
         this._lampCSErrorOld2.Light = false;
         this._lampCSErrorOld2.Location = new System.Drawing.Point(349, 101);
         this._lampCSErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampCSErrorOld2.Name = "_lampCSErrorOld2";
         this._lampCSErrorOld2.Size = new System.Drawing.Size(17, 17);
         this._lampCSErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampCSErrorOld2.TabIndex = 359;
         this._lampCSErrorOld2.TabStop = false;
         // 
         // _lampCSErrorOld3
         // 
         this._lampCSErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampCSErrorOld3.ImageOnIndex = -1;
         this._lampCSErrorOld3.Light = false;
         this._lampCSErrorOld3.Location = new System.Drawing.Point(376, 101);
         this._lampCSErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampCSErrorOld3.Name = "_lampCSErrorOld3";
         this._lampCSErrorOld3.Size = new System.Drawing.Size(17, 17);
         this._lampCSErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampCSErrorOld3.TabIndex = 360;
         this._lampCSErrorOld3.TabStop = false;
         // 
         // _lampBatteryAttestationErrorOld2
         // 
         this._lampBatteryAttestationErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryAttestationErrorOld2.ImageOnIndex = -1;
         this._lampBatteryAttestationErrorOld2.Light = false;
         this._lampBatteryAttestationErrorOld2.Location = new System.Drawing.Point(349, 124);
         this._lampBatteryAttestationErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryAttestationErrorOld2.Name = "_lampBatteryAttestationErrorOld2";
         this._lampBatteryAttestationErrorOld2.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryAttestationErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryAttestationErrorOld2.TabIndex = 331;
         this._lampBatteryAttestationErrorOld2.TabStop = false;
         // 
         // _lampTorqueInputErrorOld1
         // 
         this._lampTorqueInputErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueInputErrorOld1.ImageOnIndex = -1;
         this._lampTorqueInputErrorOld1.Light = false;
         this._lampTorqueInputErrorOld1.Location = new System.Drawing.Point(322, 145);
         this._lampTorqueInputErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueInputErrorOld1.Name = "_lampTorqueInputErrorOld1";
         this._lampTorqueInputErrorOld1.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueInputErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueInputErrorOld1.TabIndex = 350;
         this._lampTorqueInputErrorOld1.TabStop = false;
         // 
         // _lampTorqueInputErrorOld2
         // 
         this._lampTorqueInputErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueInputErrorOld2.ImageOnIndex = -1;
         this._lampTorqueInputErrorOld2.Light = false;
         this._lampTorqueInputErrorOld2.Location = new System.Drawing.Point(349, 145);
         this._lampTorqueInputErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueInputErrorOld2.Name = "_lampTorqueInputErrorOld2";
         this._lampTorqueInputErrorOld2.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueInputErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueInputErrorOld2.TabIndex = 351;
         this._lampTorqueInputErrorOld2.TabStop = false;
         // 
         // _labelMotorOverCurrentSoftError
         // 
         this._labelMotorOverCurrentSoftError.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelMotorOverCurrentSoftError.AutoSize = true;
         this._labelMotorOverCurrentSoftError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this._labelMotorOverCurrentSoftError.ForeColor = System.Drawing.Color.Green;
         this._labelMotorOverCurrentSoftError.Location = new System.Drawing.Point(1, 170);
         this._labelMotorOverCurrentSoftError.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this._labelMotorOverCurrentSoftError.Name = "_labelMotorOverCurrentSoftError";
         this._labelMotorOverCurrentSoftError.Size = new System.Drawing.Size(141, 12);
         this._labelMotorOverCurrentSoftError.TabIndex = 307;
         this._labelMotorOverCurrentSoftError.Text = "★駆動過電流エラー（ソフト）";
         this._labelMotorOverCurrentSoftError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _lampMotorOverCurrentSoftErrorNow
         // 
         this._lampMotorOverCurrentSoftErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverCurrentSoftErrorNow.ImageOnIndex = -1;
         this._lampMotorOverCurrentSoftErrorNow.Light = false;
         this._lampMotorOverCurrentSoftErrorNow.Location = new System.Drawing.Point(295, 168);
         this._lampMotorOverCurrentSoftErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverCurrentSoftErrorNow.Name = "_lampMotorOverCurrentSoftErrorNow";
         this._lampMotorOverCurrentSoftErrorNow.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverCurrentSoftErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverCurrentSoftErrorNow.TabIndex = 389;
         this._lampMotorOverCurrentSoftErrorNow.TabStop = false;
         // 
         // _lampMotorOverCurrentSoftErrorOld1
         // 
         this._lampMotorOverCurrentSoftErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverCurrentSoftErrorOld1.ImageOnIndex = -1;
         this._lampMotorOverCurrentSoftErrorOld1.Light = false;
         this._lampMotorOverCurrentSoftErrorOld1.Location = new System.Drawing.Point(322, 168);
         this._lampMotorOverCurrentSoftErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverCurrentSoftErrorOld1.Name = "_lampMotorOverCurrentSoftErrorOld1";
         this._lampMotorOverCurrentSoftErrorOld1.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverCurrentSoftErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverCurrentSoftErrorOld1.TabIndex = 390;
         this._lampMotorOverCurrentSoftErrorOld1.TabStop = false;
         // 
         // _lampMotorOverCurrentSoftErrorOld2
         // 
         this._lampMotorOverCurrentSoftErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverCurrentSoftErrorOld2.ImageOnIndex = -1;
         this._lampMotorOverCurrentSoftErrorOld2.Light = false;
         this._lampMotorOverCurrentSoftErrorOld2.Location = new System.Drawing.Point(349, 168);
         this._lampMotorOverCurrentSoftErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverCurrentSoftErrorOld2.Name = "_lampMotorOverCurrentSoftErrorOld2";
         this._lampMotorOverCurrentSoftErrorOld2.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverCurrentSoftErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverCurrentSoftErrorOld2.TabIndex = 391;
         this._lampMotorOverCurrentSoftErrorOld2.TabStop = false;
         // 
         // _lampMotorOverCurrentSoftErrorOld3
         // 
         this._lampMotorOverCurrentSoftErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverCurrentSoftErrorOld3.ImageOnIndex = -1;
         this._lampMotorOverCurrentSoftErrorOld3.Light = false;
         this._lampMotorOverCurrentSoftErrorOld3.Location = new System.Drawing.Point(376, 168);
         this._lampMotorOverCurrentSoftErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverCurrentSoftErrorOld3.Name = "_lampMotorOverCurrentSoftErrorOld3";
         this._lampMotorOverCurrentSoftErrorOld3.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverCurrentSoftErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverCurrentSoftErrorOld3.TabIndex = 392;
         this._lampMotorOverCurrentSoftErrorOld3.TabStop = false;
         // 
         // _labelTorqueLowLimitError
         // 
         this._labelTorqueLowLimitError.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelTorqueLowLimitError.AutoSize = true;
         this._labelTorqueLowLimitError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this._labelTorqueLowLimitError.ForeColor = System.Drawing.Color.Green;
         this._labelTorqueLowLimitError.Location = new System.Drawing.Point(457, 20);
         this._labelTorqueLowLimitError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
         this._labelTorqueLowLimitError.Name = "_labelTorqueLowLimitError";
         this._labelTorqueLowLimitError.Size = new System.Drawing.Size(135, 12);
         this._labelTorqueLowLimitError.TabIndex = 301;
         this._labelTorqueLowLimitError.Text = "★トルクセンサ下限値エラー";
         this._labelTorqueLowLimitError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _labelBatteryCommError
         // 
         this._labelBatteryCommError.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelBatteryCommError.AutoSize = true;
         this._labelBatteryCommError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this._labelBatteryCommError.ForeColor = System.Drawing.Color.Green;
         this._labelBatteryCommError.Location = new System.Drawing.Point(457, 62);
         this._labelBatteryCommError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
         this._labelBatteryCommError.Name = "_labelBatteryCommError";
         this._labelBatteryCommError.Size = new System.Drawing.Size(92, 12);
         this._labelBatteryCommError.TabIndex = 302;
         this._labelBatteryCommError.Text = "★電池通信エラー";
         this._labelBatteryCommError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _labelHandSwitchCommError
         // 
         this._labelHandSwitchCommError.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelHandSwitchCommError.AutoSize = true;
         this._labelHandSwitchCommError.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this._labelHandSwitchCommError.ForeColor = System.Drawing.Color.Green;
         this._labelHandSwitchCommError.Location = new System.Drawing.Point(457, 82);
         this._labelHandSwitchCommError.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
         this._labelHandSwitchCommError.Name = "_labelHandSwitchCommError";
         this._labelHandSwitchCommError.Size = new System.Drawing.Size(126, 12);
         this._labelHandSwitchCommError.TabIndex = 299;
         this._labelHandSwitchCommError.Text = "★手元スイッチ通信エラー";
         this._labelHandSwitchCommError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _labelMotorOverHeat2
         // 
         this._labelMotorOverHeat2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelMotorOverHeat2.AutoSize = true;
         this._labelMotorOverHeat2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this._labelMotorOverHeat2.ForeColor = System.Drawing.Color.Green;
         this._labelMotorOverHeat2.Location = new System.Drawing.Point(457, 104);
         this._labelMotorOverHeat2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
         this._labelMotorOverHeat2.Name = "_labelMotorOverHeat2";
         this._labelMotorOverHeat2.Size = new System.Drawing.Size(151, 12);
         this._labelMotorOverHeat2.TabIndex = 298;
         this._labelMotorOverHeat2.Text = "★モータオーバーヒート2段階目";
         this._labelMotorOverHeat2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _labelMotorOverHeat1
         // 
         this._labelMotorOverHeat1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelMotorOverHeat1.AutoSize = true;
         this._labelMotorOverHeat1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this._labelMotorOverHeat1.ForeColor = System.Drawing.Color.Green;
         this._labelMotorOverHeat1.Location = new System.Drawing.Point(457, 126);
         this._labelMotorOverHeat1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
         this._labelMotorOverHeat1.Name = "_labelMotorOverHeat1";
         this._labelMotorOverHeat1.Size = new System.Drawing.Size(151, 12);
         this._labelMotorOverHeat1.TabIndex = 297;
         this._labelMotorOverHeat1.Text = "★モータオーバーヒート1段階目";
         this._labelMotorOverHeat1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _labelBatteryOverHeat2
         // 
         this._labelBatteryOverHeat2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelBatteryOverHeat2.AutoSize = true;
         this._labelBatteryOverHeat2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this._labelBatteryOverHeat2.ForeColor = System.Drawing.Color.Green;
         this._labelBatteryOverHeat2.Location = new System.Drawing.Point(457, 148);
         this._labelBatteryOverHeat2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
         this._labelBatteryOverHeat2.Name = "_labelBatteryOverHeat2";
         this._labelBatteryOverHeat2.Size = new System.Drawing.Size(148, 12);
         this._labelBatteryOverHeat2.TabIndex = 308;
         this._labelBatteryOverHeat2.Text = "★電池オーバーヒート2段階目";
         this._labelBatteryOverHeat2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _labelBatteryOverHeat1
         // 
         this._labelBatteryOverHeat1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._labelBatteryOverHeat1.AutoSize = true;
         this._labelBatteryOverHeat1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this._labelBatteryOverHeat1.ForeColor = System.Drawing.Color.Green;
         this._labelBatteryOverHeat1.Location = new System.Drawing.Point(457, 170);
         this._labelBatteryOverHeat1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
         this._labelBatteryOverHeat1.Name = "_labelBatteryOverHeat1";
         this._labelBatteryOverHeat1.Size = new System.Drawing.Size(148, 12);
         this._labelBatteryOverHeat1.TabIndex = 295;
         this._labelBatteryOverHeat1.Text = "★電池オーバーヒート1段階目";
         this._labelBatteryOverHeat1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // _lampTorqueLowLimitErrorNow
         // 
         this._lampTorqueLowLimitErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueLowLimitErrorNow.ImageOnIndex = -1;
         this._lampTorqueLowLimitErrorNow.Light = false;
         this._lampTorqueLowLimitErrorNow.Location = new System.Drawing.Point(749, 17);
         this._lampTorqueLowLimitErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueLowLimitErrorNow.Name = "_lampTorqueLowLimitErrorNow";
         this._lampTorqueLowLimitErrorNow.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueLowLimitErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueLowLimitErrorNow.TabIndex = 317;
         this._lampTorqueLowLimitErrorNow.TabStop = false;
         // 
         // _lampBatteryCommErrorNow
         // 
         this._lampBatteryCommErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryCommErrorNow.ImageOnIndex = -1;
         this._lampBatteryCommErrorNow.Light = false;
         this._lampBatteryCommErrorNow.Location = new System.Drawing.Point(749, 60);
         this._lampBatteryCommErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryCommErrorNow.Name = "_lampBatteryCommErrorNow";
         this._lampBatteryCommErrorNow.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryCommErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryCommErrorNow.TabIndex = 381;
         this._lampBatteryCommErrorNow.TabStop = false;
         // 
         // _lampHandSwitchCommErrorNow
         // 
         this._lampHandSwitchCommErrorNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampHandSwitchCommErrorNow.ImageOnIndex = -1;
         this._lampHandSwitchCommErrorNow.Light = false;
         this._lampHandSwitchCommErrorNow.Location = new System.Drawing.Point(749, 80);
         this._lampHandSwitchCommErrorNow.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampHandSwitchCommErrorNow.Name = "_lampHandSwitchCommErrorNow";
         this._lampHandSwitchCommErrorNow.Size = new System.Drawing.Size(17, 17);
         this._lampHandSwitchCommErrorNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampHandSwitchCommErrorNow.TabIndex = 373;
         this._lampHandSwitchCommErrorNow.TabStop = false;
         // 
         // _lampTorqueLowLimitErrorOld1
         // 
         this._lampTorqueLowLimitErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueLowLimitErrorOld1.ImageOnIndex = -1;
         this._lampTorqueLowLimitErrorOld1.Light = false;
         this._lampTorqueLowLimitErrorOld1.Location = new System.Drawing.Point(776, 17);
         this._lampTorqueLowLimitErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueLowLimitErrorOld1.Name = "_lampTorqueLowLimitErrorOld1";
         this._lampTorqueLowLimitErrorOld1.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueLowLimitErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueLowLimitErrorOld1.TabIndex = 318;
         this._lampTorqueLowLimitErrorOld1.TabStop = false;
         // 
         // _lampBatteryCommErrorOld1
         // 
         this._lampBatteryCommErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryCommErrorOld1.ImageOnIndex = -1;
         this._lampBatteryCommErrorOld1.Light = false;
         this._lampBatteryCommErrorOld1.Location = new System.Drawing.Point(776, 60);
         this._lampBatteryCommErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryCommErrorOld1.Name = "_lampBatteryCommErrorOld1";
         this._lampBatteryCommErrorOld1.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryCommErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryCommErrorOld1.TabIndex = 382;
         this._lampBatteryCommErrorOld1.TabStop = false;
         // 
         // _lampHandSwitchCommErrorOld1
         // 
         this._lampHandSwitchCommErrorOld1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampHandSwitchCommErrorOld1.ImageOnIndex = -1;
         this._lampHandSwitchCommErrorOld1.Light = false;
         this._lampHandSwitchCommErrorOld1.Location = new System.Drawing.Point(776, 80);
         this._lampHandSwitchCommErrorOld1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampHandSwitchCommErrorOld1.Name = "_lampHandSwitchCommErrorOld1";
         this._lampHandSwitchCommErrorOld1.Size = new System.Drawing.Size(17, 17);
         this._lampHandSwitchCommErrorOld1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampHandSwitchCommErrorOld1.TabIndex = 374;
         this._lampHandSwitchCommErrorOld1.TabStop = false;
         // 
         // _lampTorqueLowLimitErrorOld2
         // 
         this._lampTorqueLowLimitErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueLowLimitErrorOld2.ImageOnIndex = -1;
         this._lampTorqueLowLimitErrorOld2.Light = false;
         this._lampTorqueLowLimitErrorOld2.Location = new System.Drawing.Point(803, 17);
         this._lampTorqueLowLimitErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueLowLimitErrorOld2.Name = "_lampTorqueLowLimitErrorOld2";
         this._lampTorqueLowLimitErrorOld2.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueLowLimitErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueLowLimitErrorOld2.TabIndex = 319;
         this._lampTorqueLowLimitErrorOld2.TabStop = false;
         // 
         // _lampBatteryCommErrorOld2
         // 
         this._lampBatteryCommErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryCommErrorOld2.ImageOnIndex = -1;
         this._lampBatteryCommErrorOld2.Light = false;
         this._lampBatteryCommErrorOld2.Location = new System.Drawing.Point(803, 60);
         this._lampBatteryCommErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryCommErrorOld2.Name = "_lampBatteryCommErrorOld2";
         this._lampBatteryCommErrorOld2.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryCommErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryCommErrorOld2.TabIndex = 383;
         this._lampBatteryCommErrorOld2.TabStop = false;
         // 
         // _lampHandSwitchCommErrorOld2
         // 
         this._lampHandSwitchCommErrorOld2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampHandSwitchCommErrorOld2.ImageOnIndex = -1;
         this._lampHandSwitchCommErrorOld2.Light = false;
         this._lampHandSwitchCommErrorOld2.Location = new System.Drawing.Point(803, 80);
         this._lampHandSwitchCommErrorOld2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampHandSwitchCommErrorOld2.Name = "_lampHandSwitchCommErrorOld2";
         this._lampHandSwitchCommErrorOld2.Size = new System.Drawing.Size(17, 17);
         this._lampHandSwitchCommErrorOld2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampHandSwitchCommErrorOld2.TabIndex = 375;
         this._lampHandSwitchCommErrorOld2.TabStop = false;
         // 
         // _lampTorqueLowLimitErrorOld3
         // 
         this._lampTorqueLowLimitErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueLowLimitErrorOld3.ImageOnIndex = -1;
         this._lampTorqueLowLimitErrorOld3.Light = false;
         this._lampTorqueLowLimitErrorOld3.Location = new System.Drawing.Point(830, 17);
         this._lampTorqueLowLimitErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueLowLimitErrorOld3.Name = "_lampTorqueLowLimitErrorOld3";
         this._lampTorqueLowLimitErrorOld3.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueLowLimitErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueLowLimitErrorOld3.TabIndex = 320;
         this._lampTorqueLowLimitErrorOld3.TabStop = false;
         // 
         // _lampBatteryCommErrorOld3
         // 
         this._lampBatteryCommErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryCommErrorOld3.ImageOnIndex = -1;
         this._lampBatteryCommErrorOld3.Light = false;
         this._lampBatteryCommErrorOld3.Location = new System.Drawing.Point(830, 60);
         this._lampBatteryCommErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryCommErrorOld3.Name = "_lampBatteryCommErrorOld3";
         this._lampBatteryCommErrorOld3.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryCommErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryCommErrorOld3.TabIndex = 384;
         this._lampBatteryCommErrorOld3.TabStop = false;
         // 
         // _lampHandSwitchCommErrorOld3
         // 
         this._lampHandSwitchCommErrorOld3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampHandSwitchCommErrorOld3.ImageOnIndex = -1;
         this._lampHandSwitchCommErrorOld3.Light = false;
         this._lampHandSwitchCommErrorOld3.Location = new System.Drawing.Point(830, 80);
         this._lampHandSwitchCommErrorOld3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampHandSwitchCommErrorOld3.Name = "_lampHandSwitchCommErrorOld3";
         this._lampHandSwitchCommErrorOld3.Size = new System.Drawing.Size(17, 17);
         this._lampHandSwitchCommErrorOld3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampHandSwitchCommErrorOld3.TabIndex = 376;
         this._lampHandSwitchCommErrorOld3.TabStop = false;
         // 
         // _lampMotorOverHeat2Now
         // 
         this._lampMotorOverHeat2Now.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverHeat2Now.ImageOnIndex = -1;
         this._lampMotorOverHeat2Now.Light = false;
         this._lampMotorOverHeat2Now.Location = new System.Drawing.Point(749, 101);
         this._lampMotorOverHeat2Now.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverHeat2Now.Name = "_lampMotorOverHeat2Now";
         this._lampMotorOverHeat2Now.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverHeat2Now.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverHeat2Now.TabIndex = 369;
         this._lampMotorOverHeat2Now.TabStop = false;
         // 
         // _lampMotorOverHeat1Now
         // 
         this._lampMotorOverHeat1Now.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverHeat1Now.ImageOnIndex = -1;
         this._lampMotorOverHeat1Now.Light = false;
         this._lampMotorOverHeat1Now.Location = new System.Drawing.Point(749, 124);
         this._lampMotorOverHeat1Now.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverHeat1Now.Name = "_lampMotorOverHeat1Now";
         this._lampMotorOverHeat1Now.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverHeat1Now.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverHeat1Now.TabIndex = 353;
         this._lampMotorOverHeat1Now.TabStop = false;
         // 
         // _lampBatteryOverHeat2Now
         // 
         this._lampBatteryOverHeat2Now.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryOverHeat2Now.ImageOnIndex = -1;
         this._lampBatteryOverHeat2Now.Light = false;
         this._lampBatteryOverHeat2Now.Location = new System.Drawing.Point(749, 145);
         this._lampBatteryOverHeat2Now.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryOverHeat2Now.Name = "_lampBatteryOverHeat2Now";
         this._lampBatteryOverHeat2Now.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryOverHeat2Now.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryOverHeat2Now.TabIndex = 345;
         this._lampBatteryOverHeat2Now.TabStop = false;
         // 
         // _lampBatteryOverHeat1Now
         // 
         this._lampBatteryOverHeat1Now.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryOverHeat1Now.ImageOnIndex = -1;
         this._lampBatteryOverHeat1Now.Light = false;
         this._lampBatteryOverHeat1Now.Location = new System.Drawing.Point(749, 168);
         this._lampBatteryOverHeat1Now.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryOverHeat1Now.Name = "_lampBatteryOverHeat1Now";
         this._lampBatteryOverHeat1Now.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryOverHeat1Now.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryOverHeat1Now.TabIndex = 365;
         this._lampBatteryOverHeat1Now.TabStop = false;
         // 
         // _lampMotorOverHeat2Old1
         // 
         this._lampMotorOverHeat2Old1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverHeat2Old1.ImageOnIndex = -1;
         this._lampMotorOverHeat2Old1.Light = false;
         this._lampMotorOverHeat2Old1.Location = new System.Drawing.Point(776, 101);
         this._lampMotorOverHeat2Old1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverHeat2Old1.Name = "_lampMotorOverHeat2Old1";
         this._lampMotorOverHeat2Old1.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverHeat2Old1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverHeat2Old1.TabIndex = 370;
         this._lampMotorOverHeat2Old1.TabStop = false;
         // 
         // _lampMotorOverHeat1Old1
         // 
         this._lampMotorOverHeat1Old1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverHeat1Old1.ImageOnIndex = -1;
         this._lampMotorOverHeat1Old1.Light = false;
         this._lampMotorOverHeat1Old1.Location = new System.Drawing.Point(776, 124);
         this._lampMotorOverHeat1Old1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverHeat1Old1.Name = "_lampMotorOverHeat1Old1";
         this._lampMotorOverHeat1Old1.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverHeat1Old1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverHeat1Old1.TabIndex = 370;
         this._lampMotorOverHeat1Old1.TabStop = false;
         // 
         // _lampBatteryOverHeat2Old1
         // 
         this._lampBatteryOverHeat2Old1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryOverHeat2Old1.ImageOnIndex = -1;
         this._lampBatteryOverHeat2Old1.Light = false;
         this._lampBatteryOverHeat2Old1.Location = new System.Drawing.Point(776, 145);
         this._lampBatteryOverHeat2Old1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryOverHeat2Old1.Name = "_lampBatteryOverHeat2Old1";
         this._lampBatteryOverHeat2Old1.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryOverHeat2Old1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryOverHeat2Old1.TabIndex = 346;
         this._lampBatteryOverHeat2Old1.TabStop = false;
         // 
         // _lampBatteryOverHeat1Old1
         // 
         this._lampBatteryOverHeat1Old1.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryOverHeat1Old1.ImageOnIndex = -1;
         this._lampBatteryOverHeat1Old1.Light = false;
         this._lampBatteryOverHeat1Old1.Location = new System.Drawing.Point(776, 168);
         this._lampBatteryOverHeat1Old1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryOverHeat1Old1.Name = "_lampBatteryOverHeat1Old1";
         this._lampBatteryOverHeat1Old1.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryOverHeat1Old1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryOverHeat1Old1.TabIndex = 366;
         this._lampBatteryOverHeat1Old1.TabStop = false;
         // 
         // _lampMotorOverHeat2Old2
         // 
         this._lampMotorOverHeat2Old2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverHeat2Old2.ImageOnIndex = -1;
         this._lampMotorOverHeat2Old2.Light = false;
         this._lampMotorOverHeat2Old2.Location = new System.Drawing.Point(803, 101);
         this._lampMotorOverHeat2Old2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverHeat2Old2.Name = "_lampMotorOverHeat2Old2";
         this._lampMotorOverHeat2Old2.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverHeat2Old2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverHeat2Old2.TabIndex = 371;
         this._lampMotorOverHeat2Old2.TabStop = false;
         // 
         // _lampMotorOverHeat1Old2
         // 
         this._lampMotorOverHeat1Old2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverHeat1Old2.ImageOnIndex = -1;
         this._lampMotorOverHeat1Old2.Light = false;
         this._lampMotorOverHeat1Old2.Location = new System.Drawing.Point(803, 124);
         this._lampMotorOverHeat1Old2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverHeat1Old2.Name = "_lampMotorOverHeat1Old2";
         this._lampMotorOverHeat1Old2.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverHeat1Old2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverHeat1Old2.TabIndex = 355;
         this._lampMotorOverHeat1Old2.TabStop = false;
         // 
         // _lampBatteryOverHeat2Old2
         // 
         this._lampBatteryOverHeat2Old2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryOverHeat2Old2.ImageOnIndex = -1;
         this._lampBatteryOverHeat2Old2.Light = false;
         this._lampBatteryOverHeat2Old2.Location = new System.Drawing.Point(803, 145);
         this._lampBatteryOverHeat2Old2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryOverHeat2Old2.Name = "_lampBatteryOverHeat2Old2";
         this._lampBatteryOverHeat2Old2.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryOverHeat2Old2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryOverHeat2Old2.TabIndex = 347;
         this._lampBatteryOverHeat2Old2.TabStop = false;
         // 
         // _lampBatteryOverHeat1Old2
         // 
         this._lampBatteryOverHeat1Old2.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryOverHeat1Old2.ImageOnIndex = -1;
         this._lampBatteryOverHeat1Old2.Light = false;
         this._lampBatteryOverHeat1Old2.Location = new System.Drawing.Point(803, 168);
         this._lampBatteryOverHeat1Old2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryOverHeat1Old2.Name = "_lampBatteryOverHeat1Old2";
         this._lampBatteryOverHeat1Old2.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryOverHeat1Old2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryOverHeat1Old2.TabIndex = 367;
         this._lampBatteryOverHeat1Old2.TabStop = false;
         // 
         // _lampMotorOverHeat2Old3
         // 
         this._lampMotorOverHeat2Old3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverHeat2Old3.ImageOnIndex = -1;
         this._lampMotorOverHeat2Old3.Light = false;
         this._lampMotorOverHeat2Old3.Location = new System.Drawing.Point(830, 101);
         this._lampMotorOverHeat2Old3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverHeat2Old3.Name = "_lampMotorOverHeat2Old3";
         this._lampMotorOverHeat2Old3.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverHeat2Old3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverHeat2Old3.TabIndex = 372;
         this._lampMotorOverHeat2Old3.TabStop = false;
         // 
         // _lampMotorOverHeat1Old3
         // 
         this._lampMotorOverHeat1Old3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverHeat1Old3.ImageOnIndex = -1;
         this._lampMotorOverHeat1Old3.Light = false;
         this._lampMotorOverHeat1Old3.Location = new System.Drawing.Point(830, 124);
         this._lampMotorOverHeat1Old3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverHeat1Old3.Name = "_lampMotorOverHeat1Old3";
         this._lampMotorOverHeat1Old3.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverHeat1Old3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverHeat1Old3.TabIndex = 356;
         this._lampMotorOverHeat1Old3.TabStop = false;
         // 
         // _lampBatteryOverHeat2Old3
         // 
         this._lampBatteryOverHeat2Old3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryOverHeat2Old3.ImageOnIndex = -1;
         this._lampBatteryOverHeat2Old3.Light = false;
         this._lampBatteryOverHeat2Old3.Location = new System.Drawing.Point(830, 145);
         this._lampBatteryOverHeat2Old3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryOverHeat2Old3.Name = "_lampBatteryOverHeat2Old3";
         this._lampBatteryOverHeat2Old3.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryOverHeat2Old3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryOverHeat2Old3.TabIndex = 348;
         this._lampBatteryOverHeat2Old3.TabStop = false;
         // 
         // _lampBatteryOverHeat1Old3
         // 
         this._lampBatteryOverHeat1Old3.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampBatteryOverHeat1Old3.ImageOnIndex = -1;
         this._lampBatteryOverHeat1Old3.Light = false;
         this._lampBatteryOverHeat1Old3.Location = new System.Drawing.Point(830, 168);
         this._lampBatteryOverHeat1Old3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampBatteryOverHeat1Old3.Name = "_lampBatteryOverHeat1Old3";
         this._lampBatteryOverHeat1Old3.Size = new System.Drawing.Size(17, 17);
         this._lampBatteryOverHeat1Old3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampBatteryOverHeat1Old3.TabIndex = 368;
         this._lampBatteryOverHeat1Old3.TabStop = false;
         // 
         // _lampTorqueSensorInitErrorOld4
         // 
         this._lampTorqueSensorInitErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueSensorInitErrorOld4.ImageOnIndex = -1;
         this._lampTorqueSensorInitErrorOld4.Light = false;
         this._lampTorqueSensorInitErrorOld4.Location = new System.Drawing.Point(403, 17);
         this._lampTorqueSensorInitErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueSensorInitErrorOld4.Name = "_lampTorqueSensorInitErrorOld4";
         this._lampTorqueSensorInitErrorOld4.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueSensorInitErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueSensorInitErrorOld4.TabIndex = 390;
         this._lampTorqueSensorInitErrorOld4.TabStop = false;
         // 
         // _lampTorqueSensorShortErrorOld4
         // 
         this._lampTorqueSensorShortErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampTorqueSensorShortErrorOld4.ImageOnIndex = -1;
         this._lampTorqueSensorShortErrorOld4.Light = false;
         this._lampTorqueSensorShortErrorOld4.Location = new System.Drawing.Point(403, 39);
         this._lampTorqueSensorShortErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampTorqueSensorShortErrorOld4.Name = "_lampTorqueSensorShortErrorOld4";
         this._lampTorqueSensorShortErrorOld4.Size = new System.Drawing.Size(17, 17);
         this._lampTorqueSensorShortErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampTorqueSensorShortErrorOld4.TabIndex = 397;
         this._lampTorqueSensorShortErrorOld4.TabStop = false;
         // 
         // _lampMotorOverCurrentHardErrorOld4
         // 
         this._lampMotorOverCurrentHardErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampMotorOverCurrentHardErrorOld4.ImageOnIndex = -1;
         this._lampMotorOverCurrentHardErrorOld4.Light = false;
         this._lampMotorOverCurrentHardErrorOld4.Location = new System.Drawing.Point(403, 60);
         this._lampMotorOverCurrentHardErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampMotorOverCurrentHardErrorOld4.Name = "_lampMotorOverCurrentHardErrorOld4";
         this._lampMotorOverCurrentHardErrorOld4.Size = new System.Drawing.Size(17, 17);
         this._lampMotorOverCurrentHardErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampMotorOverCurrentHardErrorOld4.TabIndex = 401;
         this._lampMotorOverCurrentHardErrorOld4.TabStop = false;
         // 
         // _lampParameterErrorOld4
         // 
         this._lampParameterErrorOld4.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this._lampParameterErrorOld4.ImageOnIndex = -1;
         this._lampParameterErrorOld4.Light = false;
         this._lampParameterErrorOld4.Location = new System.Drawing.Point(403, 80);
         this._lampParameterErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
         this._lampParameterErrorOld4.Name = "_lampParameterErrorOld4";
         this._lampParameterErrorOld4.Size = new System.Drawing.Size(17, 17);
         this._lampParameterErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this._lampParameterErrorOld4.TabIndex = 343;
         this._lampParameterErrorOld4.TabStop = false;
      }
   }
}
