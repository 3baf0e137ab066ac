/*
 * Reads the motor's torque and crank sensors and its external inputs for the diagnosis screens.
 * Each method sends one MaintenanceToMotor command, unpacks fixed positions of the reply into out
 * parameters, and returns a ResultParamType. The outputs are zeroed first, so every failure leaves
 * them at 0. Torque calibration has three paths: the Center2017 ENX0 and GX0 motors return four
 * two-byte values, other center motors are read through MotorControl, and Front2014 returns
 * single-byte values checked against a CRC carried in the same reply.
 */
using System;
using System.Windows.Forms;

using Lorvolin.MaintenanceSystem.View.Utility;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Connection;
using Lorvolin.Framework.View.Implement.Dialog;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// 付属センサーの検出を実施
    /// </summary>
    public partial class FunctionManager
    {
        #region メソッド

        /// <summary>
        /// モータの現在トルク値を取得します。
        /// </summary>
        /// <param name="ad">トルクAD値</param>
        /// <returns>取得結果</returns>
        public ResultParamType GetMotorCurrentTorque(out int ad)
        {
            ad = 0;
            ResultParamType result = ResultParamType.Failed;

            try
            {
                // These two motors use command I_Data_3E and a two-byte value; all others use
                // command I_Data and a single byte.
                if ((this.MotorApparatus == MotorApparatusType.Center2017_ENX0) ||
                    (this.MotorApparatus == MotorApparatusType.Center2017_GX0))
                {
                    // ENX0 and GX0 reply with two bytes, which FormatUtil.ByteToUShort converts.
                    // For other motors the first reply byte is taken as it is, so their value
                    // stays between 0 and 255. Any exception leaves ad at 0 and returns Failed.
                    bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.I_Data_3E, null);
                    if (ret)
                    {
                        ad = FormatUtil.ByteToUShort(_connectManager.GetResultData(true));
                        result = ResultParamType.Success;
                    }
                }
                else
                {
                    bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.I_Data, null);
                    if (ret)
                    {
                        byte[] data = _connectManager.GetResultData(true);
                        ad = data[0];
                        result = ResultParamType.Success;
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// モータのトルク校正情報を取得します。
        /// </summary>
        /// <param name="ad0Kg">0kg時のAD値</param>
        /// <param name="ad15Kg">15kg時のAD値</param>
        /// <param name="ad35Kg">35kg時のAD値</param>
        /// <param name="ad50Kg">50kg時のAD値</param>
        /// <returns>取得結果</returns>
        public ResultParamType GetMotorTorqueInfo(out int ad0Kg, out int ad15Kg, out int ad35Kg, out int ad50Kg)
        {
            MotorApparatusType type = this.MotorApparatus;
            // Front2014 uses the CRC-checked reply; every other model, including Unknown, takes
            // the center path.
            if (type == MotorApparatusType.Front2014)
            {
                return this.GetMotorFrontTorqueInfo(out ad0Kg, out ad15Kg, out ad35Kg, out ad50Kg);
            }
            return this.GetMotorCenterTorqueInfo(out ad0Kg, out ad15Kg, out ad35Kg, out ad50Kg);
        }

        /// <summary>
        /// センターモータのトルク校正情報を取得します。
        /// </summary>
        private ResultParamType GetMotorCenterTorqueInfo(out int ad0Kg, out int ad15Kg, out int ad35Kg, out int ad50Kg)
        {
            ad0Kg = 0;
            ad15Kg = 0;
            ad35Kg = 0;
            ad50Kg = 0;

            if ((this.MotorApparatus == MotorApparatusType.Center2017_ENX0) ||
                (this.MotorApparatus == MotorApparatusType.Center2017_GX0))
            {
                try
                {
                    // Command 63 must return exactly eight bytes; any other length, a failed send
                    // or an exception returns Failed with all outputs 0.
                    if (_connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)63, null))
                    {
                        byte[] data = _connectManager.GetResultData(true);
                        // The eight bytes are four high-byte-first pairs in the order 0, 15, 35
                        // and 50 kg. Example: 0x01 followed by 0x2C gives 300.
                        if ((data != null) && (data.Length == 8))
                        {
                            // 各値は上位・下位の2バイト
                            ad0Kg = (data[0] << 8) + data[1];
                            ad15Kg = (data[2] << 8) + data[3];
                            ad35Kg = (data[4] << 8) + data[5];
                            ad50Kg = (data[6] << 8) + data[7];
                            return ResultParamType.Success;
                        }
                    }
                }
                catch
                {
                }
                return ResultParamType.Failed;
            }

            bool ret = false;
            try
            {
                byte value0, value15, value35, value50;
                // Other center motors read the four single-byte values from MotorControl. A false
                // return or an exception gives RecevieError rather than Failed.
                ret = this.MotorControl.GetTorqueAdValue(out value0, out value15, out value35, out value50);
                if (ret)
                {
                    ad0Kg = value0;
                    ad15Kg = value15;
                    ad35Kg = value35;
                    ad50Kg = value50;
                }
            }
            catch
            {
            }

            return ret ? ResultParamType.Success : ResultParamType.RecevieError;
        }

        /// <summary>
        /// フロントモータのトルク校正情報を取得します。
        /// </summary>
        private ResultParamType GetMotorFrontTorqueInfo(out int ad0Kg, out int ad15Kg, out int ad35Kg, out int ad50Kg)
        {
            ad0Kg = 0;
            ad15Kg = 0;
            ad35Kg = 0;
            ad50Kg = 0;
            ResultParamType result = ResultParamType.Failed;

            try
            {
                // The reply needs at least twelve bytes: bytes 5 to 8 hold the four calibration
                // values, and bytes 10 and 11 hold the CRC.
                bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.TRQDATA_R, null);
                if (ret)
                {
                    byte[] data = _connectManager.GetResultData(true);
                    ad0Kg = data[5];
                    ad15Kg = data[6];
                    ad35Kg = data[7];
                    ad50Kg = data[8];

                    // 受信データ末尾のCRC
                    byte[] crc = new byte[2];
                    const int crcIndex = 10;
                    Buffer.BlockCopy(data, crcIndex, crc, 0, 2);

                    // 各項目の文字数(最後の2項目はCRC)
                    int[] digits = new int[] { 2, 1, 2, 2, 2, 2, 2, 2, 2, 1, 2, 2 };
                    // Only the first ten widths count toward the text, and they add up to
                    // 2+1+2+2+2+2+2+2+2+1 = 18 characters.
                    int length = 0;
                    for (int i = 0; i < digits.Length - 2; i++)
                    {
                        length += digits[i];
                    }

                    // CRC計算用に16進文字列化
                    byte[] text = new byte[length];
                    int pos = 0;
                    // Each of the first ten bytes becomes ASCII hex text. A width-2 byte gives two
                    // digits, high nibble first, so 0x3A gives '3' then 'A'. A width-1 byte gives
                    // the first character of its hex form, so 0x07 gives '7'.
                    for (int i = 0; i < crcIndex; i++)
                    {
                        if (digits[i] > 1)
                        {
                            text[pos++] = Convert.ToByte(string.Format("{0:X}", data[i] >> 4)[0]);
                            text[pos++] = Convert.ToByte(string.Format("{0:X}", 0x0F & data[i])[0]);
                        }
                        else
                        {
                            text[pos++] = Convert.ToByte(string.Format("{0:X}", data[i])[0]);
                        }
                    }

                    // The CRC is checked over this text, not over the raw bytes. A mismatch keeps
                    // the values already read but reports RecevieError; on a failed send,
                    // LastResult is passed on when present.
                    ret = this.IsCrcCheck(text, crc);
                    result = ret ? ResultParamType.Success : ResultParamType.RecevieError;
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
        /// モータのクランク検査を開始します。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType SetMotorInspectCrank()
        {
            ResultParamType result = ResultParamType.Failed;
            try
            {
                // Command 35 starts the crank inspection; GetMotorResultCrank then reads the
                // cadence with command 36.
                bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)35, null);
                if (ret)
                {
                    result = ResultParamType.Success;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// モータのクランク検査結果を取得します。
        /// </summary>
        /// <param name="byCadence">ケイデンス</param>
        /// <returns>取得結果</returns>
        public ResultParamType GetMotorResultCrank(out byte byCadence)
        {
            byCadence = 0;
            ResultParamType result = ResultParamType.Failed;
            try
            {
                // The cadence is the first reply byte; any exception gives Failed with 0.
                bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)36, null);
                if (ret)
                {
                    byte[] data = _connectManager.GetResultData(true);
                    byCadence = data[0];
                    result = ResultParamType.Success;
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// モータの外部入力状態を取得します。
        /// </summary>
        /// <param name="byTorque">トルク</param>
        /// <param name="byCadence">ケイデンス</param>
        /// <param name="byWheel">車輪</param>
        /// <param name="byLight">ライト</param>
        /// <returns>取得結果</returns>
        public ResultParamType GetMotorReadExternal(out byte byTorque, out byte byCadence, out byte byWheel, out byte byLight)
        {
            byTorque = 0;
            byCadence = 0;
            byWheel = 0;
            byLight = 0;
            ResultParamType result = ResultParamType.Failed;
            try
            {
                // The four inputs are the first four reply bytes, in the order torque, cadence,
                // wheel, light. A null reply keeps Failed, and a failed send passes on LastResult
                // when present.
                bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)37, null);
                if (ret)
                {
                    byte[] data = _connectManager.GetResultData(true);
                    if (data != null)
                    {
                        byTorque = data[0];
                        byCadence = data[1];
                        byWheel = data[2];
                        byLight = data[3];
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

        #endregion
    }
}
