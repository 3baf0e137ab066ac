/*
 * Runs the motor-setting write sequence in two steps. It encodes the barcode value into a motor
 * data frame and sends it with the MOT_DATA_W command, then sends a clear-error command to the
 * motor actuator. Each step passes through WriteReturnValueCheck, and a failed check stops the
 * sequence with false before the progress reaches its next mark.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using Lorvolin.Framework.View.Implement.Main;
    using Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength;
    using Lorvolin.Framework.View.Implement.Utility;
    using Lorvolin.Framework.View.Interface;
    using Lorvolin.MaintenanceSystem.View.Utility;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    internal class MotorSettingWrite : BaseMotorWrite
    {
        public MotorSettingWrite(Form baseForm, FunctionManager funcManager, ConnectManager connectManager) : base(baseForm, funcManager, connectManager)
        {
        }

        protected override bool UpdateFunction()
        {
            bool flag = false;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 34] Start");
            MotorBarcodUtil util = new MotorBarcodUtil();
            util.SetBarcode(this._funcManager, this._barcodeValue);
            // A null buffer skips the send and leaves flag false, so the check below sees a failed
            // write.
            byte[] value = util.Value;
            if (value != null)
            {
                flag = this._connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.MOT_DATA_W, value);
            }
            if (!base.WriteReturnValueCheck(0x22, flag, "MotDataW"))
            {
                return false;
            }
            base.ProgressValue = 50.0;
            ResultParamType type = this._funcManager.WriteMotorClearErrorCommand(MachineType.MotorActuator, false, true);
            if (!base.WriteReturnValueCheck(0x22, type == ResultParamType.Success, "Motor CLRARERROR"))
            {
                return false;
            }
            base.ProgressValue = 100.0;
            Thread.Sleep(100);
            base.ProgressClose();
            // Success is recorded in LastResultParam only after both commands passed and the
            // progress dialog was closed.
            base.LastResultParam = ResultParamType.Success;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 34] End");
            return true;
        }
    }
}
