
namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// この部分のクラス定義
    /// </summary>
    public partial class MotorDetailParameter
    {
        #region メソッド

        #region InitializeComponent

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // _lampTorqueSensorInitErrorOld4
            // 
            this._lampTorqueSensorInitErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueSensorInitErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueSensorInitErrorOld4.TabIndex = 390;
            this._lampTorqueSensorInitErrorOld4.TabStop = false;

            // 
            // _lampTorqueSensorShortErrorOld4
            // 
            this._lampTorqueSensorShortErrorOld4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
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
            this._lampMotorOverCurrentHardErrorOld4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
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
            this._lampParameterErrorOld4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampParameterErrorOld4.ImageOnIndex = -1;
            this._lampParameterErrorOld4.Light = false;
            this._lampParameterErrorOld4.Location = new System.Drawing.Point(403, 80);
            this._lampParameterErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampParameterErrorOld4.Name = "_lampParameterErrorOld4";
            this._lampParameterErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampParameterErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampParameterErrorOld4.TabIndex = 343;
            this._lampParameterErrorOld4.TabStop = false;

            // 
            // _lampCSErrorOld4
            // 
            this._lampCSErrorOld4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampCSErrorOld4.ImageOnIndex = -1;
            this._lampCSErrorOld4.Light = false;
            this._lampCSErrorOld4.Location = new System.Drawing.Point(403, 101);
            this._lampCSErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampCSErrorOld4.Name = "_lampCSErrorOld4";
            this._lampCSErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampCSErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampCSErrorOld4.TabIndex = 359;
            this._lampCSErrorOld4.TabStop = false;

            // 
            // _lampBatteryAttestationErrorOld4
            // 
            this._lampBatteryAttestationErrorOld4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampBatteryAttestationErrorOld4.ImageOnIndex = -1;
            this._lampBatteryAttestationErrorOld4.Light = false;
            this._lampBatteryAttestationErrorOld4.Location = new System.Drawing.Point(403, 124);
            this._lampBatteryAttestationErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampBatteryAttestationErrorOld4.Name = "_lampBatteryAttestationErrorOld4";
            this._lampBatteryAttestationErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampBatteryAttestationErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampBatteryAttestationErrorOld4.TabIndex = 331;
            this._lampBatteryAttestationErrorOld4.TabStop = false;

            // 
            // _lampTorqueInputErrorOld4
            // 
            this._lampTorqueInputErrorOld4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampTorqueInputErrorOld4.ImageOnIndex = -1;
            this._lampTorqueInputErrorOld4.Light = false;
            this._lampTorqueInputErrorOld4.Location = new System.Drawing.Point(403, 145);
            this._lampTorqueInputErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueInputErrorOld4.Name = "_lampTorqueInputErrorOld4";
            this._lampTorqueInputErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueInputErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueInputErrorOld4.TabIndex = 351;
            this._lampTorqueInputErrorOld4.TabStop = false;

            // 
            // _lampMotorOverCurrentSoftErrorOld4
            // 
            this._lampMotorOverCurrentSoftErrorOld4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampMotorOverCurrentSoftErrorOld4.ImageOnIndex = -1;
            this._lampMotorOverCurrentSoftErrorOld4.Light = false;
            this._lampMotorOverCurrentSoftErrorOld4.Location = new System.Drawing.Point(403, 168);
            this._lampMotorOverCurrentSoftErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorOverCurrentSoftErrorOld4.Name = "_lampMotorOverCurrentSoftErrorOld4";
            this._lampMotorOverCurrentSoftErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampMotorOverCurrentSoftErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorOverCurrentSoftErrorOld4.TabIndex = 391;
            this._lampMotorOverCurrentSoftErrorOld4.TabStop = false;

            // 
            // _lampTorqueSensorInitErrorOldAll
            // 
            this._lampTorqueSensorInitErrorOldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampTorqueSensorInitErrorOldAll.ImageOnIndex = -1;
            this._lampTorqueSensorInitErrorOldAll.Light = false;
            this._lampTorqueSensorInitErrorOldAll.Location = new System.Drawing.Point(430, 17);
            this._lampTorqueSensorInitErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueSensorInitErrorOldAll.Name = "_lampTorqueSensorInitErrorOldAll";
            this._lampTorqueSensorInitErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueSensorInitErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueSensorInitErrorOldAll.TabIndex = 390;
            this._lampTorqueSensorInitErrorOldAll.TabStop = false;

            // 
            // _lampTorqueSensorShortErrorOldAll
            // 
            this._lampTorqueSensorShortErrorOldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampTorqueSensorShortErrorOldAll.ImageOnIndex = -1;
            this._lampTorqueSensorShortErrorOldAll.Light = false;
            this._lampTorqueSensorShortErrorOldAll.Location = new System.Drawing.Point(430, 39);
            this._lampTorqueSensorShortErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueSensorShortErrorOldAll.Name = "_lampTorqueSensorShortErrorOldAll";
            this._lampTorqueSensorShortErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueSensorShortErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueSensorShortErrorOldAll.TabIndex = 397;
            this._lampTorqueSensorShortErrorOldAll.TabStop = false;

            // 
            // _lampMotorOverCurrentHardErrorOldAll
            // 
            this._lampMotorOverCurrentHardErrorOldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampMotorOverCurrentHardErrorOldAll.ImageOnIndex = -1;
            this._lampMotorOverCurrentHardErrorOldAll.Light = false;
            this._lampMotorOverCurrentHardErrorOldAll.Location = new System.Drawing.Point(430, 60);
            this._lampMotorOverCurrentHardErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorOverCurrentHardErrorOldAll.Name = "_lampMotorOverCurrentHardErrorOldAll";
            this._lampMotorOverCurrentHardErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampMotorOverCurrentHardErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorOverCurrentHardErrorOldAll.TabIndex = 401;
            this._lampMotorOverCurrentHardErrorOldAll.TabStop = false;

            // 
            // _lampParameterErrorOldAll
            // 
            this._lampParameterErrorOldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampParameterErrorOldAll.ImageOnIndex = -1;
            this._lampParameterErrorOldAll.Light = false;
            this._lampParameterErrorOldAll.Location = new System.Drawing.Point(430, 80);
            this._lampParameterErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampParameterErrorOldAll.Name = "_lampParameterErrorOldAll";
            this._lampParameterErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampParameterErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampParameterErrorOldAll.TabIndex = 343;
            this._lampParameterErrorOldAll.TabStop = false;

            // 
            // _lampCSErrorOldAll
            // 
            this._lampCSErrorOldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampCSErrorOldAll.ImageOnIndex = -1;
            this._lampCSErrorOldAll.Light = false;
            this._lampCSErrorOldAll.Location = new System.Drawing.Point(430, 101);
            this._lampCSErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampCSErrorOldAll.Name = "_lampCSErrorOldAll";
            this._lampCSErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampCSErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampCSErrorOldAll.TabIndex = 359;
            this._lampCSErrorOldAll.TabStop = false;

            // 
            // _lampBatteryAttestationErrorOldAll
            // 
            this._lampBatteryAttestationErrorOldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampBatteryAttestationErrorOldAll.ImageOnIndex = -1;
            this._lampBatteryAttestationErrorOldAll.Light = false;
            this._lampBatteryAttestationErrorOldAll.Location = new System.Drawing.Point(430, 124);
            this._lampBatteryAttestationErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampBatteryAttestationErrorOldAll.Name = "_lampBatteryAttestationErrorOldAll";
            this._lampBatteryAttestationErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampBatteryAttestationErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampBatteryAttestationErrorOldAll.TabIndex = 331;
            this._lampBatteryAttestationErrorOldAll.TabStop = false;

            // 
            // _lampTorqueInputErrorOldAll
            // 
            this._lampTorqueInputErrorOldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampTorqueInputErrorOldAll.ImageOnIndex = -1;
            this._lampTorqueInputErrorOldAll.Light = false;
            this._lampTorqueInputErrorOldAll.Location = new System.Drawing.Point(430, 145);
            this._lampTorqueInputErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueInputErrorOldAll.Name = "_lampTorqueInputErrorOldAll";
            this._lampTorqueInputErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueInputErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueInputErrorOldAll.TabIndex = 351;
            this._lampTorqueInputErrorOldAll.TabStop = false;

            // 
            // _lampMotorOverCurrentSoftErrorOldAll
            // 
            this._lampMotorOverCurrentSoftErrorOldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampMotorOverCurrentSoftErrorOldAll.ImageOnIndex = -1;
            this._lampMotorOverCurrentSoftErrorOldAll.Light = false;
            this._lampMotorOverCurrentSoftErrorOldAll.Location = new System.Drawing.Point(430, 168);
            this._lampMotorOverCurrentSoftErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorOverCurrentSoftErrorOldAll.Name = "_lampMotorOverCurrentSoftErrorOldAll";
            this._lampMotorOverCurrentSoftErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampMotorOverCurrentSoftErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorOverCurrentSoftErrorOldAll.TabIndex = 391;
            this._lampMotorOverCurrentSoftErrorOldAll.TabStop = false;

            // 
            // _lampTorqueLowLimitErrorOld4
            // 
            this._lampTorqueLowLimitErrorOld4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampTorqueLowLimitErrorOld4.ImageOnIndex = -1;
            this._lampTorqueLowLimitErrorOld4.Light = false;
            this._lampTorqueLowLimitErrorOld4.Location = new System.Drawing.Point(857, 17);
            this._lampTorqueLowLimitErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueLowLimitErrorOld4.Name = "_lampTorqueLowLimitErrorOld4";
            this._lampTorqueLowLimitErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueLowLimitErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueLowLimitErrorOld4.TabIndex = 320;
            this._lampTorqueLowLimitErrorOld4.TabStop = false;

            // 
            // _lampTorqueLowLimitErrorOldAll
            // 
            this._lampTorqueLowLimitErrorOldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampTorqueLowLimitErrorOldAll.ImageOnIndex = -1;
            this._lampTorqueLowLimitErrorOldAll.Light = false;
            this._lampTorqueLowLimitErrorOldAll.Location = new System.Drawing.Point(884, 17);
            this._lampTorqueLowLimitErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampTorqueLowLimitErrorOldAll.Name = "_lampTorqueLowLimitErrorOldAll";
            this._lampTorqueLowLimitErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampTorqueLowLimitErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampTorqueLowLimitErrorOldAll.TabIndex = 320;
            this._lampTorqueLowLimitErrorOldAll.TabStop = false;

            // 
            // _lampBatteryCommErrorOld4
            // 
            this._lampBatteryCommErrorOld4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampBatteryCommErrorOld4.ImageOnIndex = -1;
            this._lampBatteryCommErrorOld4.Light = false;
            this._lampBatteryCommErrorOld4.Location = new System.Drawing.Point(857, 60);
            this._lampBatteryCommErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampBatteryCommErrorOld4.Name = "_lampBatteryCommErrorOld4";
            this._lampBatteryCommErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampBatteryCommErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampBatteryCommErrorOld4.TabIndex = 320;
            this._lampBatteryCommErrorOld4.TabStop = false;

            // 
            // _lampBatteryCommErrorOldAll
            // 
            this._lampBatteryCommErrorOldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampBatteryCommErrorOldAll.ImageOnIndex = -1;
            this._lampBatteryCommErrorOldAll.Light = false;
            this._lampBatteryCommErrorOldAll.Location = new System.Drawing.Point(884, 60);
            this._lampBatteryCommErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampBatteryCommErrorOldAll.Name = "_lampBatteryCommErrorOldAll";
            this._lampBatteryCommErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampBatteryCommErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampBatteryCommErrorOldAll.TabIndex = 320;
            this._lampBatteryCommErrorOldAll.TabStop = false;

            // 
            // _lampHandSwitchCommErrorOld4
            // 
            this._lampHandSwitchCommErrorOld4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampHandSwitchCommErrorOld4.ImageOnIndex = -1;
            this._lampHandSwitchCommErrorOld4.Light = false;
            this._lampHandSwitchCommErrorOld4.Location = new System.Drawing.Point(857, 80);
            this._lampHandSwitchCommErrorOld4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampHandSwitchCommErrorOld4.Name = "_lampHandSwitchCommErrorOld4";
            this._lampHandSwitchCommErrorOld4.Size = new System.Drawing.Size(17, 17);
            this._lampHandSwitchCommErrorOld4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampHandSwitchCommErrorOld4.TabIndex = 320;
            this._lampHandSwitchCommErrorOld4.TabStop = false;

            // 
            // _lampHandSwitchCommErrorOldAll
            // 
            this._lampHandSwitchCommErrorOldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampHandSwitchCommErrorOldAll.ImageOnIndex = -1;
            this._lampHandSwitchCommErrorOldAll.Light = false;
            this._lampHandSwitchCommErrorOldAll.Location = new System.Drawing.Point(884, 80);
            this._lampHandSwitchCommErrorOldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampHandSwitchCommErrorOldAll.Name = "_lampHandSwitchCommErrorOldAll";
            this._lampHandSwitchCommErrorOldAll.Size = new System.Drawing.Size(17, 17);
            this._lampHandSwitchCommErrorOldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampHandSwitchCommErrorOldAll.TabIndex = 320;
            this._lampHandSwitchCommErrorOldAll.TabStop = false;

            // 
            // _lampMotorOverHeat2Old4
            // 
            this._lampMotorOverHeat2Old4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampMotorOverHeat2Old4.ImageOnIndex = -1;
            this._lampMotorOverHeat2Old4.Light = false;
            this._lampMotorOverHeat2Old4.Location = new System.Drawing.Point(857, 101);
            this._lampMotorOverHeat2Old4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorOverHeat2Old4.Name = "_lampMotorOverHeat2Old4";
            this._lampMotorOverHeat2Old4.Size = new System.Drawing.Size(17, 17);
            this._lampMotorOverHeat2Old4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorOverHeat2Old4.TabIndex = 320;
            this._lampMotorOverHeat2Old4.TabStop = false;

            // 
            // _lampMotorOverHeat2OldAll
            // 
            this._lampMotorOverHeat2OldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampMotorOverHeat2OldAll.ImageOnIndex = -1;
            this._lampMotorOverHeat2OldAll.Light = false;
            this._lampMotorOverHeat2OldAll.Location = new System.Drawing.Point(884, 101);
            this._lampMotorOverHeat2OldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorOverHeat2OldAll.Name = "_lampMotorOverHeat2OldAll";
            this._lampMotorOverHeat2OldAll.Size = new System.Drawing.Size(17, 17);
            this._lampMotorOverHeat2OldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorOverHeat2OldAll.TabIndex = 320;
            this._lampMotorOverHeat2OldAll.TabStop = false;

            // 
            // _lampMotorOverHeat1Old4
            // 
            this._lampMotorOverHeat1Old4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampMotorOverHeat1Old4.ImageOnIndex = -1;
            this._lampMotorOverHeat1Old4.Light = false;
            this._lampMotorOverHeat1Old4.Location = new System.Drawing.Point(857, 124);
            this._lampMotorOverHeat1Old4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorOverHeat1Old4.Name = "_lampMotorOverHeat1Old4";
            this._lampMotorOverHeat1Old4.Size = new System.Drawing.Size(17, 17);
            this._lampMotorOverHeat1Old4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorOverHeat1Old4.TabIndex = 320;
            this._lampMotorOverHeat1Old4.TabStop = false;

            // 
            // _lampMotorOverHeat1OldAll
            // 
            this._lampMotorOverHeat1OldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampMotorOverHeat1OldAll.ImageOnIndex = -1;
            this._lampMotorOverHeat1OldAll.Light = false;
            this._lampMotorOverHeat1OldAll.Location = new System.Drawing.Point(884, 124);
            this._lampMotorOverHeat1OldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampMotorOverHeat1OldAll.Name = "_lampMotorOverHeat1OldAll";
            this._lampMotorOverHeat1OldAll.Size = new System.Drawing.Size(17, 17);
            this._lampMotorOverHeat1OldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampMotorOverHeat1OldAll.TabIndex = 320;
            this._lampMotorOverHeat1OldAll.TabStop = false;

            // 
            // _lampBatteryOverHeat2Old4
            // 
            this._lampBatteryOverHeat2Old4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampBatteryOverHeat2Old4.ImageOnIndex = -1;
            this._lampBatteryOverHeat2Old4.Light = false;
            this._lampBatteryOverHeat2Old4.Location = new System.Drawing.Point(857, 145);
            this._lampBatteryOverHeat2Old4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampBatteryOverHeat2Old4.Name = "_lampBatteryOverHeat2Old4";
            this._lampBatteryOverHeat2Old4.Size = new System.Drawing.Size(17, 17);
            this._lampBatteryOverHeat2Old4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampBatteryOverHeat2Old4.TabIndex = 320;
            this._lampBatteryOverHeat2Old4.TabStop = false;

            // 
            // _lampBatteryOverHeat2OldAll
            // 
            this._lampBatteryOverHeat2OldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampBatteryOverHeat2OldAll.ImageOnIndex = -1;
            this._lampBatteryOverHeat2OldAll.Light = false;
            this._lampBatteryOverHeat2OldAll.Location = new System.Drawing.Point(884, 145);
            this._lampBatteryOverHeat2OldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampBatteryOverHeat2OldAll.Name = "_lampBatteryOverHeat2OldAll";
            this._lampBatteryOverHeat2OldAll.Size = new System.Drawing.Size(17, 17);
            this._lampBatteryOverHeat2OldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampBatteryOverHeat2OldAll.TabIndex = 320;
            this._lampBatteryOverHeat2OldAll.TabStop = false;

            // 
            // _lampBatteryOverHeat1Old4
            // 
            this._lampBatteryOverHeat1Old4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampBatteryOverHeat1Old4.ImageOnIndex = -1;
            this._lampBatteryOverHeat1Old4.Light = false;
            this._lampBatteryOverHeat1Old4.Location = new System.Drawing.Point(857, 168);
            this._lampBatteryOverHeat1Old4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampBatteryOverHeat1Old4.Name = "_lampBatteryOverHeat1Old4";
            this._lampBatteryOverHeat1Old4.Size = new System.Drawing.Size(17, 17);
            this._lampBatteryOverHeat1Old4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampBatteryOverHeat1Old4.TabIndex = 320;
            this._lampBatteryOverHeat1Old4.TabStop = false;

            // 
            // _lampBatteryOverHeat1OldAll
            // 
            this._lampBatteryOverHeat1OldAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this._lampBatteryOverHeat1OldAll.ImageOnIndex = -1;
            this._lampBatteryOverHeat1OldAll.Light = false;
            this._lampBatteryOverHeat1OldAll.Location = new System.Drawing.Point(884, 168);
            this._lampBatteryOverHeat1OldAll.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this._lampBatteryOverHeat1OldAll.Name = "_lampBatteryOverHeat1OldAll";
            this._lampBatteryOverHeat1OldAll.Size = new System.Drawing.Size(17, 17);
            this._lampBatteryOverHeat1OldAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampBatteryOverHeat1OldAll.TabIndex = 320;
            this._lampBatteryOverHeat1OldAll.TabStop = false;

            // 
            // _labelLeft03
            // 
            this._labelLeft03.AutoSize = true;
            this._labelLeft03.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelLeft03.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelLeft03.ForeColor = System.Drawing.Color.Purple;
            this._labelLeft03.Location = new System.Drawing.Point(374, 0);
            this._labelLeft03.Name = "_labelLeft03";
            this._labelLeft03.Size = new System.Drawing.Size(21, 15);
            this._labelLeft03.TabIndex = 218;
            this._labelLeft03.Text = "3";
            this._labelLeft03.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

            // 
            // _labelLeft02
            // 
            this._labelLeft02.AutoSize = true;
            this._labelLeft02.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelLeft02.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelLeft02.ForeColor = System.Drawing.Color.Purple;
            this._labelLeft02.Location = new System.Drawing.Point(347, 0);
            this._labelLeft02.Name = "_labelLeft02";
            this._labelLeft02.Size = new System.Drawing.Size(21, 15);
            this._labelLeft02.TabIndex = 44;
            this._labelLeft02.Text = "2";
            this._labelLeft02.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

            // 
            // _labelLeft01
            // 
            this._labelLeft01.AutoSize = true;
            this._labelLeft01.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelLeft01.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this._labelLeft01.ForeColor = System.Drawing.Color.Purple;
            this._labelLeft01.Location = new System.Drawing.Point(320, 0);
            this._labelLeft01.Name = "_labelLeft01";
            this._labelLeft01.Size = new System.Drawing.Size(21, 15);
            this._labelLeft01.TabIndex = 216;
            this._labelLeft01.Text = "1";
            this._labelLeft01.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

            // 
            // _labelRight01
            // 
            this._labelRight01.AutoSize = true;
            this._labelRight01.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelRight01.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._labelRight01.ForeColor = System.Drawing.Color.Purple;
            this._labelRight01.Location = new System.Drawing.Point(774, 0);
            this._labelRight01.Name = "_labelRight01";
            this._labelRight01.Size = new System.Drawing.Size(21, 15);
            this._labelRight01.TabIndex = 218;
            this._labelRight01.Text = "1";
            this._labelRight01.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

            // 
            // MotorDetailParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._pageControl);
            this.Controls.Add(this._stripedTableLayoutPanel);
            this.Controls.Add(this._semiTransparentPanel);
            this.Controls.Add(this.labelDummyLine1);
            this.Controls.Add(this._stripedTableLayoutPanel2);
            this.Controls.Add(this._stripedTableLayoutPanel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorDetailParameter";
            this.Size = new System.Drawing.Size(940, 405);
            this.Load += new System.EventHandler(this.MotorDetailParameter_Load);
            this._pageControl.ResumeLayout(false);
            this._pageControl.PerformLayout();
            this._stripedTableLayoutPanel.ResumeLayout(false);
            this._stripedTableLayoutPanel.PerformLayout();
            this._stripedTableLayoutPanel2.ResumeLayout(false);
            this._stripedTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit6OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit6Old4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit6Old3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit6Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit6Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit6Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchShortErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr3Bit7Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchShortErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr3Bit7Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit7OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit7Old4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit7Old3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit7Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit7Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampSpeedSensorErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr3Bit7Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampSpeedSensorErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr3Bit7Old3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampSpeedSensorErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr3Bit7Old4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchShortErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr3Bit7OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchShortErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCrankSensorErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCrankSensorErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCrankSensorErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCrankSensorErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchShortErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCrankSensorErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchShortErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCrankSensorErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit4Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampAttestationICRomIDErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampEEPROMInitErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryWarningNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit4Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampAttestationICRomIDErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampEEPROMInitErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryWarningOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit4Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampAttestationICRomIDErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampEEPROMInitErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryWarningOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit4Old3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampAttestationICRomIDErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampEEPROMInitErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryWarningOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampAttestationICRomIDErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit4Old4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampEEPROMInitErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryWarningOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit4OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampAttestationICRomIDErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampEEPROMInitErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryWarningOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampLowBatteryErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampSpeedSensorErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampSpeedSensorErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampSpeedSensorErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueNoWriteErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueNoWriteErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueNoWriteErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueNoWriteErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueNoWriteErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueNoWriteErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWriteDataErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWriteDataErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWriteDataErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWriteDataErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWriteDataErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWriteDataErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorBarcodeErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorBarcodeErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorBarcodeErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorBarcodeErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorBarcodeErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorBarcodeErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueBarcodeErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueBarcodeErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueBarcodeErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueBarcodeErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueBarcodeErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueBarcodeErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampWrnBit7Old1)).EndInit();
            this._stripedTableLayoutPanel1.ResumeLayout(false);
            this._stripedTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr2Bit6OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr2Bit6Old4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr2Bit6Old3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr2Bit6Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr2Bit6Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampErr2Bit6Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueInputErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueInputErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampParameterErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampParameterErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampParameterErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryAttestationErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryAttestationErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryAttestationErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorInitErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorInitErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorInitErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorInitErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorShortErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorShortErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorShortErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorShortErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentHardErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentHardErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentHardErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentHardErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampParameterErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCSErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCSErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCSErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCSErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryAttestationErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueInputErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueInputErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentSoftErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentSoftErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentSoftErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentSoftErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueLowLimitErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryCommErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchCommErrorNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueLowLimitErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryCommErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchCommErrorOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueLowLimitErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryCommErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchCommErrorOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueLowLimitErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryCommErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchCommErrorOld3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat2Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat1Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat2Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat1Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat2Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat1Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat2Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat1Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat2Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat1Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat2Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat1Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat2Old3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat1Old3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat2Old3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat1Old3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorInitErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorShortErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentHardErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampParameterErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCSErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryAttestationErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueInputErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentSoftErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorInitErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueSensorShortErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentHardErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampParameterErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampCSErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryAttestationErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueInputErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverCurrentSoftErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueLowLimitErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampTorqueLowLimitErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryCommErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryCommErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchCommErrorOld4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampHandSwitchCommErrorOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat2Old4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat2OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat1Old4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampMotorOverHeat1OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat2Old4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat2OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat1Old4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lampBatteryOverHeat1OldAll)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

        #region デザイナー変数

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Added fourth in the Controls.Add sequence at the end of InitializeComponentPart5.
        /// Earlier-added children are in front in WinForms z-order, so it draws behind
        /// _pageControl, _stripedTableLayoutPanel and _semiTransparentPanel and in front of
        /// _stripedTableLayoutPanel2 and _stripedTableLayoutPanel1. Reordering those Add calls
        /// changes which control paints on top.
        /// </summary>
        private System.Windows.Forms.Label labelDummyLine1;
        /// <summary>
        /// Added first, so it is the frontmost direct child. Its ResumeLayout(false) and
        /// PerformLayout come only after every property in InitializeComponentPart5 is set, so its
        /// layout is computed once instead of after each change.
        /// </summary>
        private System.Windows.Forms.Panel _pageControl;
        private System.Windows.Forms.Label _pageLabel;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _prevPageButton;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _nextPageButton;
        /// <summary>
        /// Second in the Add order and the second container whose layout is resumed, right after
        /// _pageControl.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Parts.Panel.StripedTableLayoutPanel _stripedTableLayoutPanel;
        private System.Windows.Forms.Label _labelLeftNow;
        private System.Windows.Forms.Label _labelLeftOld;
        private System.Windows.Forms.Label _labelLeftAll;
        private System.Windows.Forms.Label _labelRightNow;
        private System.Windows.Forms.Label _labelRightOld;
        private System.Windows.Forms.Label _labelRightAll;
        /// <summary>
        /// Third in the Add order. It paints over labelDummyLine1 and both numbered striped panels
        /// and under _pageControl and _stripedTableLayoutPanel. InitializeComponentPart5 never
        /// resumes or performs layout for it.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Parts.Panel.SemiTransparentPanel _semiTransparentPanel;
        /// <summary>
        /// Its layout is resumed and performed before any Lamp receives EndInit, unlike
        /// _stripedTableLayoutPanel1, which is resumed partway through the EndInit calls.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Parts.Panel.StripedTableLayoutPanel _stripedTableLayoutPanel2;
        /// <summary>
        /// Every Lamp field has an EndInit call through ISupportInitialize near the end of
        /// InitializeComponentPart5. A Lamp added to this list needs the same call there, or it
        /// stays in its initialization phase. Each Lamp set up in InitializeComponentPart5 starts
        /// with Light false and ImageOnIndex -1, and its image is stretched into a 17 by 17 box.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit6OldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit6Old4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit6Old3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit6Old2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit6Old1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit6Now;
        private System.Windows.Forms.Label _labelWrnBit6;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchShortErrorOld2;
        private System.Windows.Forms.Label _labelErr3Bit7;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr3Bit7Now;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchShortErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr3Bit7Old1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit7OldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit7Old4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit7Old3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit7Old2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit7Now;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampSpeedSensorErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr3Bit7Old2;
        private System.Windows.Forms.Label _labelWrnBit7;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampSpeedSensorErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr3Bit7Old3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampSpeedSensorErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr3Bit7Old4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchShortErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr3Bit7OldAll;
        private System.Windows.Forms.Label _labelHandSwitchShortError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchShortErrorNow;
        private System.Windows.Forms.Label _labelCrankSensorError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCrankSensorErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCrankSensorErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCrankSensorErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCrankSensorErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchShortErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCrankSensorErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchShortErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCrankSensorErrorOldAll;
        private System.Windows.Forms.Label _labelWrnBit4;
        private System.Windows.Forms.Label _labelAttestationICRomIDError;
        private System.Windows.Forms.Label _labelEEPROMInitError;
        private System.Windows.Forms.Label _labelLowBatteryWarning;
        private System.Windows.Forms.Label _labelLowBatteryError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit4Now;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampAttestationICRomIDErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampEEPROMInitErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryWarningNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit4Old1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampAttestationICRomIDErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampEEPROMInitErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryWarningOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit4Old2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampAttestationICRomIDErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampEEPROMInitErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryWarningOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit4Old3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampAttestationICRomIDErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampEEPROMInitErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryWarningOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampAttestationICRomIDErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit4Old4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampEEPROMInitErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryWarningOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit4OldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampAttestationICRomIDErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampEEPROMInitErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryWarningOldAll;
        private System.Windows.Forms.Label _labelSpeedSensorError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampLowBatteryErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampSpeedSensorErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampSpeedSensorErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampSpeedSensorErrorOldAll;
        private System.Windows.Forms.Label _labelTorqueNoWriteError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueNoWriteErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueNoWriteErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueNoWriteErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueNoWriteErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueNoWriteErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueNoWriteErrorOldAll;
        private System.Windows.Forms.Label _labelWriteDataError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWriteDataErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWriteDataErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWriteDataErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWriteDataErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWriteDataErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWriteDataErrorOldAll;
        private System.Windows.Forms.Label _labelMotorBarcodeError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorBarcodeErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorBarcodeErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorBarcodeErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorBarcodeErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorBarcodeErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorBarcodeErrorOldAll;
        private System.Windows.Forms.Label _labelTorqueBarcodeError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueBarcodeErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueBarcodeErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueBarcodeErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueBarcodeErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueBarcodeErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueBarcodeErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampWrnBit7Old1;
        /// <summary>
        /// Added last, so it sits at the back of the z-order among the direct children. Its layout
        /// is resumed after the EndInit calls for _lampWrnBit6OldAll through _lampWrnBit7Old1 and
        /// before those from _lampErr2Bit6OldAll onward.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Parts.Panel.StripedTableLayoutPanel _stripedTableLayoutPanel1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr2Bit6OldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr2Bit6Old4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr2Bit6Old3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr2Bit6Old2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr2Bit6Old1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampErr2Bit6Now;
        private System.Windows.Forms.Label _labelErr2Bit6;
        private System.Windows.Forms.Label _labelRight04;
        private System.Windows.Forms.Label _labelRight03;
        private System.Windows.Forms.Label _labelRight02;
        private System.Windows.Forms.Label _labelLeft04;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueInputErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueInputErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampParameterErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampParameterErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampParameterErrorNow;
        private System.Windows.Forms.Label _labelTorqueInputError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryAttestationErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryAttestationErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryAttestationErrorNow;
        private System.Windows.Forms.Label _labelBatteryAttestationError;
        private System.Windows.Forms.Label _labelParameterError;
        private System.Windows.Forms.Label _labelTorqueSensorInitError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorInitErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorInitErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorInitErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorInitErrorOld3;
        private System.Windows.Forms.Label _labelTorqueSensorShortError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorShortErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorShortErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorShortErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorShortErrorOld3;
        private System.Windows.Forms.Label _labelMotorOverCurrentHardError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentHardErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentHardErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentHardErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentHardErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampParameterErrorOld2;
        private System.Windows.Forms.Label _labelCSError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCSErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCSErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCSErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCSErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryAttestationErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueInputErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueInputErrorOld2;
        private System.Windows.Forms.Label _labelMotorOverCurrentSoftError;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentSoftErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentSoftErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentSoftErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentSoftErrorOld3;
        private System.Windows.Forms.Label _labelTorqueLowLimitError;
        private System.Windows.Forms.Label _labelBatteryCommError;
        private System.Windows.Forms.Label _labelHandSwitchCommError;
        private System.Windows.Forms.Label _labelMotorOverHeat2;
        private System.Windows.Forms.Label _labelMotorOverHeat1;
        private System.Windows.Forms.Label _labelBatteryOverHeat2;
        private System.Windows.Forms.Label _labelBatteryOverHeat1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueLowLimitErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryCommErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchCommErrorNow;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueLowLimitErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryCommErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchCommErrorOld1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueLowLimitErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryCommErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchCommErrorOld2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueLowLimitErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryCommErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchCommErrorOld3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat2Now;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat1Now;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat2Now;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat1Now;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat2Old1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat1Old1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat2Old1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat1Old1;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat2Old2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat1Old2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat2Old2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat1Old2;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat2Old3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat1Old3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat2Old3;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat1Old3;
        /// <summary>
        /// InitializeComponentPart5 sets only Size, SizeMode, TabIndex and TabStop on this lamp.
        /// Its Anchor, Location, Margin, Name, Light and ImageOnIndex keep the values they had
        /// before this method runs.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorInitErrorOld4;
        /// <summary>
        /// The Old4 lamps on the left sit at x 403 and the matching OldAll lamps at x 430, a 27 px
        /// column pitch. With a left Margin of 5, each lamp's cell starts at 398 or 425. A lamp and
        /// its OldAll partner share a y value (17, 39, 60, 80, 101, 124, 145, 168), so one error
        /// reads across a single row. Moving a lamp to another row means changing both Location
        /// values.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorShortErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentHardErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampParameterErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCSErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryAttestationErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueInputErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentSoftErrorOld4;
        /// <summary>
        /// The OldAll lamps reuse the TabIndex of their Old4 partner, for example 390 for the
        /// torque sensor init pair. All of them have TabStop false, so the repeated numbers do not
        /// change keyboard navigation.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorInitErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueSensorShortErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentHardErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampParameterErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampCSErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryAttestationErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueInputErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverCurrentSoftErrorOldAll;
        /// <summary>
        /// The right-hand Old4 and OldAll lamps follow the same 27 px pitch: x 857 and x 884. They
        /// all carry TabIndex 320, which has no keyboard effect because TabStop is false on each of
        /// them.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueLowLimitErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampTorqueLowLimitErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryCommErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryCommErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchCommErrorOld4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampHandSwitchCommErrorOldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat2Old4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat2OldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat1Old4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampMotorOverHeat1OldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat2Old4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat2OldAll;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat1Old4;
        private Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp _lampBatteryOverHeat1OldAll;
        /// <summary>
        /// The left number labels are at x 320, 347 and 374, the same 27 px pitch as the lamps.
        /// That pitch is the 21 px label width plus a 3 px margin on each side. Worked through: 374
        /// - 3 = 371 is the cell start for _labelLeft03, the next cell starts at 398, and a lamp
        /// with left margin 5 lands at 403, which matches the Old4 lamps.
        /// </summary>
        private System.Windows.Forms.Label _labelLeft03;
        /// <summary>
        /// AutoSize is true while Dock is Fill, so the cell decides the final bounds. The 21 by 15
        /// Size and the Location are only starting values. TextAlign BottomCenter keeps the digit
        /// on the lower edge of the cell.
        /// </summary>
        private System.Windows.Forms.Label _labelLeft02;
        private System.Windows.Forms.Label _labelLeft01;
        /// <summary>
        /// At x 774, this label's cell starts at 771. The right Old4 lamps' cell start of 852 (857
        /// minus the 5 px margin) is 81 px, or three 27 px columns, further right.
        /// </summary>
        private System.Windows.Forms.Label _labelRight01;
        private Lorvolin.Framework.View.Implement.Utility.FontUtil _fontUtil;

        #endregion
    }
}
