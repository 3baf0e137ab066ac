/*
 * Fills the torque sensor labels of a settings screen, looking each one up by its control name.
 * InitCtrl blanks the production date, serial number and hardware version labels. It shows the
 * sensor barcode only when a motor is connected and has a motor control; otherwise it blanks that
 * label too. UpdateCtrl reads all four values from MotorControl, plus the stored user barcode. It
 * returns early, leaving the labels unchanged, when the target UI, the manager or the motor
 * control is null.
 */
namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorTorqueSetting
{
    using System.Windows.Forms;
    /// <summary>
    /// 
    /// </summary>
    public class TorqueSettingCtrlManager : BaseSettingCtrlManager
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="targetUI"></param>
        public TorqueSettingCtrlManager(Control targetUI)
            : base(targetUI)
        {
        }
        /// <summary>
        /// UIコントロールを初期化する。
        /// </summary>
        public override void InitCtrl()
        {
            if (TargetUIControl == null){return;}
            this.InitCtrlText("_labelValueProductionDate");
            this.InitCtrlText("_labelValueSerialNo");
            this.InitCtrlText("_labelValueHWVersion");
            // All three conditions must hold before the barcode is read, so a disconnected or
            // half-set-up manager never reaches GetTorqueSensorBarcode.
            if (this.Manager != null && this.Manager.IsConnectMotor && this.Manager.MotorControl != null)
            {
                this.SetCtrlText("_labelTorqueBarcode", this.Manager.MotorControl.GetTorqueSensorBarcode());
            }
            else
            {
                this.InitCtrlText("_labelTorqueBarcode");
            }
        }
        /// <summary>
        /// UIコントロールを更新する。
        /// </summary>
        public override void UpdateCtrl()
        {
            if (TargetUIControl == null){return;}
            if (this.Manager == null){return;}
            Lorvolin.Framework.View.Implement.Main.Manager.MotorControl motorControl = this.Manager.MotorControl;
            if (motorControl == null){return;}
            // Null is passed straight through, and MotorControl decides what a null argument means
            // for the date text.
            string productionDate = motorControl.GetTorqueCreaetDate(null);
            this.SetCtrlText("_labelValueProductionDate", productionDate);
            string serialNo = motorControl.GetTorqueSerialNo();
            this.SetCtrlText("_labelValueSerialNo", serialNo);
            string hwVersion = motorControl.GetTorqueTypeData();
            this.SetCtrlText("_labelValueHWVersion", hwVersion);
            string torqueSensorBarcode = motorControl.GetTorqueSensorBarcode();
            this.SetCtrlText("_labelTorqueBarcode", torqueSensorBarcode);
            // The write box gets TrUsrTorqueBarcode, the barcode value held in MotorControl, not
            // the sensor reading written to _labelTorqueBarcode just above.
            this.SetCtrlText("_writeTextBox", motorControl.TrUsrTorqueBarcode);
        }
    }
}
