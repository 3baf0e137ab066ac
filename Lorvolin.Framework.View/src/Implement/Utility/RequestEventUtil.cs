/*
 * Translates a panel machine type into the matching interface request event type through a switch
 * over exact enum values.
 */
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Utility
{
    /// <summary>
    /// 要求イベント種別ユーティリティクラス
    /// </summary>
    public class RequestEventUtil
    {
        /// <summary>パネル機器種別 ⇒ IF要求イベント種別</summary>
        /// <param name="panelMachine">パネル機器種別</param>
        /// <returns>IF要求イベント種別</returns>
        public static RequestEventType ConvertMachineTypeToRequestEventType(MachineType panelMachine)
        {
            // Any machine type not listed below falls through to ComputerDevice, including a
            // combined flag value that equals no single case.
            RequestEventType requestType = RequestEventType.ComputerDevice;
            // Each case compares for equality, so a value with extra flag bits set matches none of
            // them.
            switch (panelMachine)
            {
                case MachineType.Control:
                    requestType = RequestEventType.ControlDevice;
                    break;

                case MachineType.ControlSetting:
                    requestType = RequestEventType.ControlDeviceSetting;
                    break;

                case MachineType.ControlParameter:
                    requestType = RequestEventType.ControlDeviceParameter;
                    break;

                case MachineType.Motor:
                    requestType = RequestEventType.MotorDevice;
                    break;

                case MachineType.MotorDetail:
                    requestType = RequestEventType.MotorDeviceDetail;
                    break;

                case MachineType.MotorSetting:
                    requestType = RequestEventType.MotorDeviceSetting;
                    break;

                case MachineType.MotorSettingStore:
                    requestType = RequestEventType.MotorDeviceSettingStore;
                    break;

                case MachineType.Battery:
                    requestType = RequestEventType.BatteryDevice;
                    break;

                // The battery abnormal types map to the detail-main and detail-sub events, and the
                // degradation graph maps to the graph event, so these names do not line up one to
                // one.
                case MachineType.BatteryAbnormal:
                    requestType = RequestEventType.BatteryDeviceDetailMain;
                    break;

                case MachineType.BatteryAbnormalDetail:
                    requestType = RequestEventType.BatteryDeviceDetailSub;
                    break;

                case MachineType.BatteryDegraGraph:
                    requestType = RequestEventType.BatteryDeviceGraph;
                    break;
            }
            return requestType;
        }
    }
}
