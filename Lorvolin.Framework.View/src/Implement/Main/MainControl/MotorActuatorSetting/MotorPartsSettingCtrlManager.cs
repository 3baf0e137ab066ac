/*
 * Shows the motor parts setting screen's values from the motor control. InitCtrl resets the
 * production date, serial number and hardware version labels through InitCtrlText, and fills the
 * barcode label only when a motor is connected. UpdateCtrl then writes every sensor value, the
 * motor barcode and the user barcode into the named controls.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorActuatorSetting
{
    public class MotorPartsSettingCtrlManager : BaseSettingCtrlManager 
    {
        public MotorPartsSettingCtrlManager(Control targetUI) :
            base(targetUI)
        {
        }

        public override void InitCtrl()
        {
            // With no target UI, no named control is touched.
            if (TargetUIControl == null) return;

            InitCtrlText("_labelValueProductionDate");
            InitCtrlText("_labelValueSerialNo");
            InitCtrlText("_labelValueHWVersion");

            // Both the connection flag and a non-null MotorControl are required before the barcode
            // is read. Otherwise the barcode label is reset like the other labels.
            if (Manager != null && Manager.IsConnectMotor && Manager.MotorControl != null)
            {
                SetCtrlText("_labelMotorBarcode", Manager.MotorControl.GetMotorBarcode());
            }
            else
            {
                InitCtrlText("_labelMotorBarcode");
            }

        }

        /// <summary>
        /// Each guard returns before any text is set, so a missing UI, manager or motor control
        /// leaves the labels unchanged.
        /// </summary>
        public override void UpdateCtrl()
        {
            if (TargetUIControl == null) return;
            if (Manager == null) return;
            MotorControl mc = Manager.MotorControl;
            if (mc == null) return;

            // Null is passed straight through as the date argument.
            SetCtrlText("_labelValueProductionDate", mc.GetMotorSensorCreaetDate(null));
            SetCtrlText("_labelValueSerialNo", mc.GetMotorSensorSerialNo());
            SetCtrlText("_labelValueHWVersion", mc.GetMotorSensorTypeData());
            SetCtrlText("_labelMotorBarcode", mc.GetMotorBarcode());
            // The write box gets the user barcode held on the motor control, which is separate
            // from the barcode read on the line above.
            SetCtrlText("_writeTextBox", mc.MtUsrMotorBarcode);
        }
    }
}
