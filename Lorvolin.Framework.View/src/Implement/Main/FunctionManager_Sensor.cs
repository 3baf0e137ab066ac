/*
 * Drives the motor's transmission-sensor diagnosis. Reading the initial and bottom-voltage data
 * sends one MaintenanceToMotor command and unpacks fixed reply bytes. Measuring and testing run a
 * sequence of commands, and each is followed by TransmissionCommand's polling loop. That loop
 * repeats command 48 until the motor reports completion, and every in-progress or completed poll
 * reads the current shift point and passes it to the caller's callback. Command numbers are sent
 * as raw bytes.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using Lorvolin.MaintenanceSystem.View.Utility;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Connection;
using Lorvolin.Framework.View.Implement.Dialog;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// 変速センサーの検出を実施
    /// </summary>
    public partial class FunctionManager
    {
        #region メソッド

        /// <summary>
        /// モータの変速初期データを取得します。
        /// </summary>
        /// <returns>取得結果</returns>
        public ResultParamType GetMotorTransmissionInitData(out byte by2ndFixedRangeMax, out byte by2ndFactoryAdjustVolt, out byte by2ndReAdjustVolt, out byte by2ndFixedRangeMin,
                                                             out byte by1stFixedRangeMax, out byte by1stFactoryAdjustVolt, out byte by1stReAdjustVolt, out byte by1stFixedRangeMin)
        {
            // All eight outputs are zeroed so that failures return 0. On success they are the
            // first eight reply bytes, with the by2nd values first.
            by2ndFixedRangeMax = 0;
            by2ndFactoryAdjustVolt = 0;
            by2ndReAdjustVolt = 0;
            by2ndFixedRangeMin = 0;
            by1stFixedRangeMax = 0;
            by1stFactoryAdjustVolt = 0;
            by1stReAdjustVolt = 0;
            by1stFixedRangeMin = 0;
            ResultParamType result = ResultParamType.Failed;

            try
            {
                // A null reply keeps Failed; a failed send passes on LastResult when present.
                bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)46, null);
                if (ret)
                {
                    byte[] data = _connectManager.GetResultData(true);
                    if (data != null)
                    {
                        by2ndFixedRangeMax = data[0];
                        by2ndFactoryAdjustVolt = data[1];
                        by2ndReAdjustVolt = data[2];
                        by2ndFixedRangeMin = data[3];
                        by1stFixedRangeMax = data[4];
                        by1stFactoryAdjustVolt = data[5];
                        by1stReAdjustVolt = data[6];
                        by1stFixedRangeMin = data[7];
                        result = ResultParamType.Success;
                    }
                }
                else if (_connectManager.LastResult != null)
                {
                    result = _connectManager.LastResult.Parameter;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 変速ポイントを読み込み、通知します。
        /// </summary>
        /// <param name="updateCallback">変速ポイント通知</param>
        /// <returns>処理結果</returns>
        private ResultParamType UpdateTransmissionPoint(Action<byte> updateCallback)
        {
            ResultParamType result = ResultParamType.Failed;

            try
            {
                MotorApparatusType type = this.MotorApparatus;
                // ENX0 and GX0 use I_Data_3E and every other model uses I_Data, the same choice as
                // GetMotorCurrentTorque.
                MotorCommandType command = MotorCommandType.I_Data;
                if ((type == MotorApparatusType.Center2017_GX0) ||
                    (type == MotorApparatusType.Center2017_ENX0))
                {
                    command = MotorCommandType.I_Data_3E;
                }

                bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)command, null);
                if (!ret)
                {
                    return result;
                }

                _connectManager.MotorControl.SetI_Data(_connectManager.GetResultData(true));
                // SFT is read after SetI_Data has parsed the reply. A negative point returns
                // Failed without calling back, and the callback receives the point cut to a byte.
                int point = _connectManager.MotorControl.SFT;
                if (0 <= point)
                {
                    if (updateCallback != null)
                    {
                        updateCallback((byte)point);
                    }
                    result = ResultParamType.Success;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// 変速コマンドを送信し、完了まで状態を確認します。
        /// </summary>
        /// <param name="cmd">コマンド</param>
        /// <param name="updateCallback">変速ポイント通知</param>
        /// <returns>処理結果</returns>
        private ResultParamType TransmissionCommand(byte cmd, Action<byte> updateCallback)
        {
            ResultParamType result = ResultParamType.Failed;

            try
            {
                // The command must be sent and its reply verified before polling begins; a failed
                // send returns Failed and a bad reply returns RecevieError.
                bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, cmd, null);
                if (!ret)
                {
                    return result;
                }

                if (!_connectManager.IsResultVerifyData())
                {
                    return ResultParamType.RecevieError;
                }
            }
            catch
            {
            }

            try
            {
                // The poll count comes from the ini with a default of 20, and a negative value
                // means 10000 polls. Example: 20 polls with 100 ms waits allow about two seconds
                // of the in-progress state.
                int count = GetPrivateProfileInt(IniFileDefine.MOTORCHECK_SECTION_NAME, IniFileDefine.MOTORCHECK_KEY_NAME_TD_CMD_SEND_NUM, 20);
                if (0 > count)
                {
                    count = 10000;
                }

                // State 0 updates the point once more and ends with Success. State 2 updates the
                // point, waits 100 ms and polls again. Any other state ends with RecevieError, and
                // a null reply polls again at once without waiting.
                for (int i = 0; i < count; i++)
                {
                    bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)48, null);
                    if (!ret)
                    {
                        if (_connectManager.LastResult != null)
                        {
                            result = _connectManager.LastResult.Parameter;
                        }
                        break;
                    }

                    byte[] data = _connectManager.GetResultData(true);
                    if (data == null)
                    {
                        continue;
                    }

                    byte state = data[0];
                    if (state == 0)
                    {
                        // 完了
                        ResultParamType point = this.UpdateTransmissionPoint(updateCallback);
                        if (point != ResultParamType.Success)
                        {
                            return point;
                        }
                        result = ResultParamType.Success;
                        break;
                    }

                    if (state == 2)
                    {
                        // 実行中
                        ResultParamType point = this.UpdateTransmissionPoint(updateCallback);
                        if (point != ResultParamType.Success)
                        {
                            return point;
                        }
                        Thread.Sleep(100);
                        // Running out of polls while still in progress gives RecevieError. If
                        // every reply was null, the result stays Failed.
                        if (i >= count - 1)
                        {
                            result = ResultParamType.RecevieError;
                        }
                        continue;
                    }

                    result = ResultParamType.RecevieError;
                    break;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// モータの変速現在データを取得します。
        /// </summary>
        /// <param name="by2ndBottomVolt">2速側の下限電圧</param>
        /// <param name="by1stBottomVolt">1速側の下限電圧</param>
        /// <param name="updateCallback">変速ポイント通知</param>
        /// <returns>取得結果</returns>
        public ResultParamType GetMotorTransmissionCurrentData(out byte by2ndBottomVolt, out byte by1stBottomVolt, Action<byte> updateCallback)
        {
            by2ndBottomVolt = 0;
            by1stBottomVolt = 0;

            // Command 40 is sent and verified, commands 43 and 42 each run to completion through
            // TransmissionCommand, and command 47 reads the two bottom voltages. The first failure
            // returns at once with that step's result.
            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)40, null);
            if (!ret)
            {
                return ResultParamType.Failed;
            }

            if (!_connectManager.IsResultVerifyData())
            {
                return ResultParamType.RecevieError;
            }

            ResultParamType result = this.TransmissionCommand(43, updateCallback);
            if (result != ResultParamType.Success)
            {
                return result;
            }

            result = this.TransmissionCommand(42, updateCallback);
            if (result != ResultParamType.Success)
            {
                return result;
            }

            try
            {
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)47, null);
                if (ret)
                {
                    byte[] data = _connectManager.GetResultData(true);
                    if (data != null)
                    {
                        // The reply puts the first-gear voltage before the second, the reverse of
                        // the out parameters' order.
                        by1stBottomVolt = data[0];
                        by2ndBottomVolt = data[1];
                        return ResultParamType.Success;
                    }
                }
            }
            catch
            {
            }
            return ResultParamType.Failed;
        }

        /// <summary>
        /// モータの変速下限電圧を確定します。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType FixMotorTransmissionBottomVolt()
        {
            // Commands 44 and 45 are sent in this order, and each must verify before the next is
            // sent; the first failure returns.
            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)44, null);
            if (!ret)
            {
                return ResultParamType.Failed;
            }

            if (!_connectManager.IsResultVerifyData())
            {
                return ResultParamType.RecevieError;
            }

            ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)45, null);
            if (!ret)
            {
                return ResultParamType.Failed;
            }

            if (!_connectManager.IsResultVerifyData())
            {
                return ResultParamType.RecevieError;
            }
            return ResultParamType.Success;
        }

        /// <summary>
        /// モータの変速テストを実施します。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType MotorTransmissionTest()
        {
            // Runs 40, 41 and then 40 again, each polled to completion without point callbacks;
            // the first result that is not Success is returned.
            ResultParamType result = this.TransmissionCommand(40, null);
            if (result != ResultParamType.Success)
            {
                return result;
            }

            result = this.TransmissionCommand(41, null);
            if (result != ResultParamType.Success)
            {
                return result;
            }

            result = this.TransmissionCommand(40, null);
            if (result != ResultParamType.Success)
            {
                return result;
            }
            return ResultParamType.Success;
        }

        #endregion
    }
}
