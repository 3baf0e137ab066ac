/*
 * Writes torque sensor barcode data to the motor as the worker-thread step of BaseMotorWrite: the
 * barcode text is parsed into bytes and sent with TRQDATA_W, then motor errors are cleared, with
 * progress moving to 50 and then 100 percent. Either failing step stops the sequence through
 * WriteReturnValueCheck.
 */
using System.Windows.Forms;
using Lorvolin.MaintenanceSystem.View.Utility;
using System.Threading;
using Lorvolin.Framework.View.Implement.Utility.Extensions;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// トルクバーコード書込みマネージャクラス
    /// </summary>
    internal class TorqueSettingWrite : BaseMotorWrite
    {
        #region インターフェース
        public TorqueSettingWrite(Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
            : base(baseForm, funcManager, connectManager)
        {
        }

        #endregion

        #region プロテクテッド
        protected override bool UpdateFunction()
        {
            bool ret = false;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 32] Start");
            TorqueBarcodUtil barcord = new TorqueBarcodUtil();
            barcord.SetBarcode(_funcManager, _barcodeValue);
            byte[] sendData = barcord.Value;

            // Value is null when the text failed the length or hex checks; then nothing is sent
            // and ret stays false, so the check below reports the failure.
            if (sendData != null)
            {
                //トルクセンサ情報書込み処理　固定
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.TRQDATA_W, sendData);
            }

            if (!WriteReturnValueCheck(32, ret, "TRQDataW"))
            {
                return false;
            }

            ProgressValue = 50;

            //正常に終了した場合のみラインを解除する。
            ResultParamType param = _funcManager.WriteMotorClearErrorCommand(MachineType.MotorTorque, false, true);
            if (!WriteReturnValueCheck(32, param == ResultParamType.Success, "Motor CLRARERROR"))
            {
                return false;
            }
            ProgressValue = 100;

            //読み込めるまで時間が掛かるのでWait掛けておく。
            Thread.Sleep(100);
            ProgressClose();

            // Success is set explicitly only at the end of a full run.
            LastResultParam = ResultParamType.Success;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 32] End");
            return true;
        }
        #endregion
    }
}
