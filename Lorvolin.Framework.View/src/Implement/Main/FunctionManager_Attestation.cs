/*
 * Groups motor-side commands and flag-byte helpers used by the settings and attestation screens.
 * Most methods send one MaintenanceToMotor command through ConnectManager, read the reply with
 * GetResultData(true), and return either a ResultParamType or the raw reply byte. Some writes pass
 * on ConnectManager.LastResult when a send fails. The attestation key check opens its own
 * short-lived AttestationKeyConnection on the port reported by the connection manager.
 * ConvertFlag, CreateFlag1 and CreateFlagCenter build the bytes sent to the motor from a
 * previously read byte and the requested flags, and the IsVerify methods compare a later read
 * against the expected bit states.
 */
using System.Windows.Forms;

using Lorvolin.Framework.View.Interface;
using Lorvolin.MaintenanceSystem.View.Utility;

using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Connection;
using Lorvolin.Framework.View.Implement.Dialog;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// アテステーション
    /// </summary>
    public partial class FunctionManager
    {
        /// <summary>
        /// アテステーションキーの接続状態を取得します。
        /// </summary>
        /// <param name="portName">COMポートの場合_COM情報</param>
        /// <param name="makerType">メーカ区分情報</param>
        /// <returns>取得結果</returns>
        public ResultParamType GetAttestationKeyState(out string portName, out MaintenanceMakerType makerType)
        {
            // Both outputs are set before the try, so callers see an empty port and Unknown on
            // every failure path.
            portName = string.Empty;
            makerType = MaintenanceMakerType.Unknown;

            ResultParamType ret = ResultParamType.Failed;
            AttestationKeyConnection atst = null;
            try
            {
                // An empty port name from the connection manager returns ReadError without opening
                // anything.
                portName = _connectManager.AttestationKeyPort;
                if (string.IsNullOrEmpty(portName))
                {
                    return ResultParamType.ReadError;
                }

                atst = new AttestationKeyConnection();

                // The new connection is disconnected before the port is assigned, then opened with
                // the ini settings. A failed Connect gives ReadError and a failed Attestation
                // gives RecevieError; only a passed attestation fills makerType.
                atst.DisConnect();
                atst.PortName = portName;

                if (atst.Connect(_iniUtil))
                {
                    if (atst.Attestation())
                    {
                        makerType = atst.MakerType;
                        ret = ResultParamType.Success;
                    }
                    else
                    {
                        ret = ResultParamType.RecevieError;
                    }
                }
                else
                {
                    ret = ResultParamType.ReadError;
                }
            }
            catch
            {
                // The finally block still runs after this return, so the key connection is
                // disposed on every path.
                return ResultParamType.Failed;
            }
            finally
            {
                if (atst != null)
                {
                    atst.Dispose();
                    atst = null;
                }
            }

           
            return ret;
        }

        /// <summary>
        /// パーソナルスイッチ状態を取得します。
        /// </summary>
        /// <param name="isSwitch">パーソナルスイッチ有無の状態</param>
        /// <returns>取得結果</returns>
        public ResultParamType ReadPSWRCommand(ref bool isSwitch)
        {
            isSwitch = false;

            try
            {
                // Only a reply whose first byte is exactly 1 sets isSwitch. A first byte of 0 or
                // 2, or a null reply, returns Success with false. An exception, including one from
                // indexing an empty reply, returns Failed.
                bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor,
                                                        (byte)MotorCommandType.PSWRdiagKeyON,
                                                        null);
                if (!ret)
                {
                    return ResultParamType.Failed;
                }

                byte[] data = _connectManager.GetResultData(true);

                // データがあり、PSWスイッチ情報が1の場合
                if ((data != null) && (data[0] == 1))
                {
                    isSwitch = true;
                }
            }
            catch
            {
                return ResultParamType.Failed;
            }

            return ResultParamType.Success;
        }

        /// <summary>
        /// 歩行アシスト状態を取得します。
        /// </summary>
        /// <returns>取得結果</returns>
        public ResultParamType ReadWalkAssistState()
        {
            // The raw reply of command 52 goes to MotorControl.SetWalkAssistState. Failed is
            // returned if either the send or that parse fails.
            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor,
                                                    (byte)52,
                                                    null);
            if (!ret)
            {
                return ResultParamType.Failed;
            }

            ret = this.MotorControl.SetWalkAssistState(_connectManager.GetResultData(true));
            if (!ret)
            {
                return ResultParamType.Failed;
            }
            return ResultParamType.Success;
        }

        /// <summary>
        /// 電源ボタンを無視する機種かどうかを取得します。
        /// </summary>
        public bool IsIgnorePowerButton
        {
            get
            {
                // Only the Center2017_GX0 and Center2017_ENX0 motors ignore the power button.
                // Every other MotorApparatus value, including Unknown, gives false.
                MotorApparatusType apparatusType = this.MotorApparatus;
                if ((apparatusType == MotorApparatusType.Center2017_GX0) ||
                    (apparatusType == MotorApparatusType.Center2017_ENX0))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ディスプレイ_速度が有効になっているかの状態を取得します。
        /// </summary>
        /// <returns>-1:エラー, 0:無効、1:有効</returns>
        public int ReadControlRspd()
        {
            // Returns the first reply byte unchanged, so any value from 0 to 255 can arrive; -1
            // marks a failed send or a null reply. The query travels on the motor channel,
            // MaintenanceToMotor, even though the value concerns the display.
            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor,
                                                    (byte)MotorCommandType.StartupTest7,
                                                    null);
            if (!ret)
            {
                return -1;
            }

            byte[] data = _connectManager.GetResultData(true);
            if (data == null)
            {
                return -1;
            }

            return data[0];
        }

        /// <summary>
        /// ディスプレイ_クランク回転数判定が有効になっているかの状態を取得します。
        /// </summary>
        /// <returns>-1:エラー, 0:無効、1:有効</returns>
        public int ReadControlRcrk()
        {
            // Same pattern as ReadControlRspd, using the StartupTest8 command.
            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor,
                                                    (byte)MotorCommandType.StartupTest8,
                                                    null);

            if (!ret)
            {
                return -1;
            }

            byte[] data = _connectManager.GetResultData(true);
            if (data == null)
            {
                return -1;
            }
            return data[0];
        }

        /// <summary>
        /// ディスプレイ_BM判定状態を取得します。
        /// </summary>
        /// <returns>BM判定状態</returns>
        public string ReadControlBm()
        {
            // An empty string marks a failed send or a null reply, so callers can test the result
            // with string.IsNullOrEmpty.
            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor,
                                                    (byte)MotorCommandType.StartupTest9,
                                                    null);
            if (!ret)
            {
                return string.Empty;
            }

            byte[] data = _connectManager.GetResultData(true);
            if (data == null)
            {
                return string.Empty;
            }

            // Each nibble is turned into its hex digit character.
            // Example: 0x12 gives "12".
            char code1 = "0123456789ABCDEF"[(data[0] & 0xF0) >> 4];
            char code2 = "0123456789ABCDEF"[(data[0] & 0x0F)];

            // Only the first reply byte is used, and the result is always two uppercase
            // characters. Example: 0xA5 gives "A5" and 0x0F gives "0F".
            return string.Format("{0}{1}", code1, code2);
        }

        /// <summary>
        /// モータに電源OFFを送信します。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType WriteMotorZPowerOff()
        {
            // Success only shows that the command was sent; no reply data is read.
            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor,
                                                    (byte)MotorCommandType.PowerOff,
                                                    null);
            if(!ret)
            {
                return ResultParamType.Failed;
            }
            return ResultParamType.Success;
        }

        /// <summary>
        /// パーソナルスイッチの解除を送信します。
        /// </summary>
        /// <param name="byCount">カウント数</param>
        /// <returns>処理結果</returns>
        public ResultParamType WritePSWCommand(byte byCount)
        {
            // The count travels as a one-byte payload. On a failed send, the manager's LastResult
            // is returned unchanged when present, so callers get its specific code instead of a
            // plain Failed.
            bool ret = _connectManager.WriteCommand((CommunicationTypeMode)CommunicationTypeMode.MaintenanceToMotor,
                                        (byte)MotorCommandType.PSWRelease,
                                        new byte[] { byCount });
            if (!ret)
            {
                if (_connectManager.LastResult != null)
                {
                    return _connectManager.LastResult.Parameter;
                }
                return ResultParamType.Failed;
            }
            return ResultParamType.Success;
        }

        /// <summary>
        /// モータ_点灯モード状態を送信します。
        /// </summary>
        /// <param name="isON">送信値</param>
        /// <returns>取得結果</returns>
        public ResultParamType WriteMotorLxCommand(bool isON)
        {
            // ライト非搭載の場合は送信しない
            MotorApparatusType apparatusType = this.MotorControl.ApparatusType;
            // For the six Center2016 and Center2017 models listed, a motor whose Light36VEnabled
            // is off is skipped, and Success is returned without sending. Other models always get
            // the command. Example: Center2017_X1 with Light36VEnabled false returns Success and
            // sends nothing.
            if ((apparatusType == MotorApparatusType.Center2016_X1) ||
                (apparatusType == MotorApparatusType.Center2016_X0) ||
                (apparatusType == MotorApparatusType.Center2017_X1) ||
                (apparatusType == MotorApparatusType.Center2017_X0) ||
                (apparatusType == MotorApparatusType.Center2017_ENX0) ||
                (apparatusType == MotorApparatusType.Center2017_GX0))
            {
                if (!this.MotorControl.Light36VEnabled)
                {
                    return ResultParamType.Success;
                }
            }

            // true is encoded as payload 0x01 and false as 0x00.
            byte value = (isON == true) ? (byte)0x01 : (byte)0x00;

            bool ret = _connectManager.WriteCommand((CommunicationTypeMode)CommunicationTypeMode.MaintenanceToMotor,
                                                    (byte)MotorCommandType.LEDHighON_OFF,
                                                    new byte[] { value });
            if (!ret)
            {
                if (_connectManager.LastResult != null)
                {
                    return _connectManager.LastResult.Parameter;
                }
                return ResultParamType.Failed;
            }
            return ResultParamType.Success;
        }

        /// <summary>
        /// モータ_低モード状態を送信します。
        /// </summary>
        /// <param name="isON">送信値</param>
        /// <returns>取得結果</returns>
        public ResultParamType WriteMotorSLxCommand(bool isON)
        {
            // ライト非搭載の場合は送信しない
            MotorApparatusType apparatusType = this.MotorControl.ApparatusType;
            // Same gate as WriteMotorLxCommand, but it checks Light6VEnabled and sends
            // Light6VLowON_OFF.
            if ((apparatusType == MotorApparatusType.Center2016_X1) ||
                (apparatusType == MotorApparatusType.Center2016_X0) ||
                (apparatusType == MotorApparatusType.Center2017_X1) ||
                (apparatusType == MotorApparatusType.Center2017_X0) ||
                (apparatusType == MotorApparatusType.Center2017_ENX0) ||
                (apparatusType == MotorApparatusType.Center2017_GX0))
            {
                if (!this.MotorControl.Light6VEnabled)
                {
                    return ResultParamType.Success;
                }
            }

            byte value = (isON == true) ? (byte)0x01 : (byte)0x00;

            bool ret = _connectManager.WriteCommand((CommunicationTypeMode)CommunicationTypeMode.MaintenanceToMotor,
                                                    (byte)MotorCommandType.Light6VLowON_OFF,
                                                    new byte[] { value });
            if (!ret)
            {
                if (_connectManager.LastResult != null)
                {
                    return _connectManager.LastResult.Parameter;
                }
                return ResultParamType.Failed;
            }
            return ResultParamType.Success;
        }

        /// <summary>
        /// モータ_ポイント読込を送信します。
        /// </summary>
        /// <returns>取得結果</returns>
        public ResultParamType WriteMotorRpCommand()
        {
            // Success only means the I_DataRead command was sent; no reply is read here.
            // OnMotorAttestationCancel calls this after reconnecting.
            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor,
                                                    (byte)MotorCommandType.I_DataRead,
                                                    null);
            if (!ret)
            {
                return ResultParamType.Failed;
            }
            return ResultParamType.Success;
        }

        /// <summary>
        /// モータのエラークリアを実行します。
        /// </summary>
        /// <param name="type">機器種別</param>
        /// <param name="updateChecksum">チェックサム更新フラグ</param>
        /// <param name="isDirect">直接実行するかどうかのフラグ</param>
        /// <returns>処理結果</returns>
        public ResultParamType WriteMotorClearErrorCommand(MachineType type, bool updateChecksum, bool isDirect = true)
        {
            try
            {
                ResultParamType ret = ResultParamType.Success;
                BaseMotorClearLog clear;
                // Center2013 motors use MotorClearLogCenter2013, and every other motor type,
                // including Unknown, uses MotorClearLog. Both derive from BaseMotorClearLog, so
                // the rest of the method is the same for either.
                if (this.MotorControl.ApparatusType == MotorApparatusType.Center2013)
                {
                    clear = new MotorClearLogCenter2013(this, _connectManager);
                }
                else
                {
                    clear = new MotorClearLog(this, _connectManager);
                }

                if (isDirect)
                {
                    // Direct mode runs the clear with the given machine type and checksum flag and
                    // leaves ApplicationMode unchanged.
                    ret = clear.WriteMotorClearErrorCommand(type, updateChecksum);
                }
                else
                {
                    // The dialog path returns its outcome in request.Data. Unless that outcome is
                    // Cancel, OnMismatchInitialize switches to MismatchApplication and clears the
                    // display diagnosis. A missing ResultParameter throws, and the catch turns it
                    // into Failed.
                    RequestEventArgs request = new RequestEventArgs();
                    clear.OnClearError(type, updateChecksum, ref request);
                    ResultParameter result = request.Data as ResultParameter;
                    ret = result.Parameter;
                    if (result.Parameter != ResultParamType.Cancel)
                    {
                        this.OnMismatchInitialize();
                    }
                }

                clear.Dispose();
                return ret;
            }
            catch
            {
            }
            return ResultParamType.Failed;
        }

        /// <summary>
        /// モータのログクリアを実行します。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType WriteMotorClearLogCommand()
        {
            try
            {
                BaseMotorClearLog clear;
                // Chooses the worker the same way as WriteMotorClearErrorCommand and returns its
                // result. Any exception gives Failed.
                if (this.MotorControl.ApparatusType == MotorApparatusType.Center2013)
                {
                    clear = new MotorClearLogCenter2013(this, _connectManager);
                }
                else
                {
                    clear = new MotorClearLog(this, _connectManager);
                }

                ResultParamType ret = clear.WriteMotorClearLogCommand();
                clear.Dispose();
                return ret;
            }
            catch
            {
            }
            return ResultParamType.Failed;
        }

        /// <summary>
        /// 元データのビットと指定フラグから送信値のビットを決定します。
        /// </summary>
        /// <param name="value">送信値</param>
        /// <param name="data">元データ</param>
        /// <param name="bit">対象ビット</param>
        /// <param name="flag">変更フラグ</param>
        /// <returns>送信値</returns>
        private int ConvertFlag(int value, byte data , byte bit, bool flag)
        {
            // With flag true, the bit is set to the opposite of its state in data; with flag
            // false, it is copied from data. Other bits of value pass through, cut to one byte.
            // Example: value 0x13, data 0x13, bit 0x10: flag true gives 0x03, and flag false keeps
            // 0x13.
            if (flag)
            {
                if ((data & bit) == bit)
                {
                    value = (byte)(value & (~bit));
                }
                else
                {
                    value = (byte)(value | bit);
                }
            }
            else
            {
                if ((data & bit) == bit)
                {
                    value = (byte)(value | bit);
                }
                else
                {
                    value = (byte)(value & (~bit));
                }
            }
            return value;
        }

        /// <summary>
        ///Flag1変更フラグを取得・設定から当時に変更必要を操作し、全部反映されているか判断を確認しますを送信を取得します。
        /// </summary>
        /// <param name="data">Flag1変更フラグ</param>
        /// <param name="powerOnLight">電源時ライト点灯フラグ</param>
        /// <param name="dd">DD区分フラグ</param>
        /// <param name="light">ライト区分フラグ</param>
        /// <returns>取得結果</returns>
        public byte CreateFlag1(byte data, bool powerOnLight, bool dd, bool light)
        {
            // The mask 0xEC clears bits 7, 6, 5, 3 and 2 before the three flag bits are decided.
            // So data 0xFF becomes 0x13 before ConvertFlag runs, and each bool then either inverts
            // its bit or keeps it as read.
            int value = (int)data;
            byte LightEcoMode = (byte)Flag1ChangeBitType.Bit4;
            byte DdLock = (byte)Flag1ChangeBitType.Bit1;
            byte LightLock = (byte)Flag1ChangeBitType.Bit0;

            value &= ~(0xE0 | 0x08 | 0x04); // 0xEC: 常に0
            value = ConvertFlag(value, data, LightEcoMode, powerOnLight);
            value = ConvertFlag(value, data, DdLock, dd);
            value = ConvertFlag(value, data, LightLock, light);

            return (byte)value;
        }

        /// <summary>
        /// Flag1変更フラグを取得・設定から当時に変更必要を操作し、全部反映されているか判断を確認しますを検証しますを取得します。
        /// </summary>
        /// <param name="data">Flag1変更フラグ</param>
        /// <param name="onLight">電源時ライト点灯フラグ</param>
        /// <param name="dd">DD区分フラグ</param>
        /// <param name="light">ライト区分フラグ</param>
        /// <returns>取得結果</returns>
        public bool IsVerifyFlag1(byte data, bool onLight, bool dd, bool light)
        {
            // Each bool here is the expected state of its bit, not a request to invert it as in
            // CreateFlag1. The method returns false at the first bit whose state differs.
            byte LightEcoMode = (byte)Flag1ChangeBitType.Bit4;
            byte DdLock = (byte)Flag1ChangeBitType.Bit1;
            byte LightLock = (byte)Flag1ChangeBitType.Bit0;

            if (((data & LightEcoMode) == LightEcoMode) != onLight)
            {
                return false;
            }
            if (((data & DdLock) == DdLock) != dd)
            {
                return false;
            }
            if (((data & LightLock) == LightLock) != light)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Flag1変更フラグを取得・設定から当時に変更必要を操作し、全部反映されているか判断を確認しますを検証しますを取得します。
        /// </summary>
        /// <param name="data">Flag1変更フラグ</param>
        /// <param name="dd">DD区分フラグ</param>
        /// <param name="di2">DI2フラグ</param>
        /// <param name="light6VEnabled">6V低ライトフラグ</param>
        /// <param name="light6V">6V低ライトフラグ</param>
        /// <param name="light36VEnabled">36V低ライトフラグ</param>
        /// <param name="light36V">36V低ライトフラグ</param>
        /// <param name="powerOnLight">電源ライトフラグ</param>
        /// <returns>取得結果</returns>
        public bool IsVerifyFlagCenter(byte[] data, bool dd, bool di2, bool light6VEnabled, bool light6V, bool light36VEnabled, bool light36V, bool powerOnLight)
        {
            // Only the six Center2016 and Center2017 models are accepted; any other model returns
            // false without reading data. data must hold at least two bytes.
            MotorApparatusType apparatusType = this.MotorControl.ApparatusType;
            if ((apparatusType != MotorApparatusType.Center2016_X1) &&
                (apparatusType != MotorApparatusType.Center2016_X0) &&
                (apparatusType != MotorApparatusType.Center2017_X1) &&
                (apparatusType != MotorApparatusType.Center2017_X0) &&
                (apparatusType != MotorApparatusType.Center2017_ENX0) &&
                (apparatusType != MotorApparatusType.Center2017_GX0))
            {
                return false;
            }

            // data[0 - 2]
            byte ddBit = (byte)SoftIntegratedType.DisableDrivenFlag;
            byte di2Bit = (byte)SoftIntegratedType.DI2Check;


            // Byte 0 carries the DD and DI2 bits, and each must be set exactly when its bool is
            // true.
            if (((data[0] & ddBit) == ddBit) != dd)
            {
                return false;
            }
            if (((data[0] & di2Bit) == di2Bit) != di2)
            {
                return false;
            }

            // data[1]
            byte lightComPc6VLow = (byte)Bit1ChangeType.LightComPC6VLow;
            byte light6VLow = (byte)Bit1ChangeType.Light6VLow;
            byte lightComPc36VLow = (byte)Bit1ChangeType.LightComPC36VLow;
            byte light36VLow = (byte)Bit1ChangeType.Light36VLow;
            byte lightLockPower = (byte)Bit1ChangeType.LightLockPowerOn;

            // Byte 1 carries the five light bits, and the check stops at the first bit whose state
            // differs from its bool.
            if (((data[1] & lightComPc6VLow) == lightComPc6VLow) != light6VEnabled)
            {
                return false;
            }
            if (((data[1] & light6VLow) == light6VLow) != light6V)
            {
                return false;
            }
            if (((data[1] & lightComPc36VLow) == lightComPc36VLow) != light36VEnabled)
            {
                return false;
            }
            if (((data[1] & light36VLow) == light36VLow) != light36V)
            {
                return false;
            }
            if (((data[1] & lightLockPower) == lightLockPower) != powerOnLight)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Flag1変更フラグを取得・設定から当時に変更必要を操作し、全部反映されているか判断を確認しますを送信を取得します。
        /// </summary>
        /// <param name="orgData">Flag1変更フラグ</param>
        /// <param name="dd">DD区分フラグ</param>
        /// <param name="di2">DI2フラグ</param>
        /// <param name="light6VEnabled">6V低ライトフラグ</param>
        /// <param name="light6V">6V低ライトフラグ</param>
        /// <param name="light36VEnabled">36V低ライトフラグ</param>
        /// <param name="light36V">36V低ライトフラグ</param>
        /// <param name="powerOnLight">電源ライトフラグ</param>
        /// <returns>取得結果</returns>
        public byte[] CreateFlagCenter(byte[] orgData, bool dd, bool di2, bool light6VEnabled, bool light6V, bool light36VEnabled, bool light36V, bool powerOnLight)
        {
            // Unsupported models get null, so no payload exists for them. orgData must hold at
            // least two bytes; a null or shorter array throws.
            MotorApparatusType apparatusType = this.MotorControl.ApparatusType;
            if ((apparatusType != MotorApparatusType.Center2016_X1) &&
                (apparatusType != MotorApparatusType.Center2016_X0) &&
                (apparatusType != MotorApparatusType.Center2017_X1) &&
                (apparatusType != MotorApparatusType.Center2017_X0) &&
                (apparatusType != MotorApparatusType.Center2017_ENX0) &&
                (apparatusType != MotorApparatusType.Center2017_GX0))
            {
                return null;
            }

            // Six bytes are returned, but only the first two are filled; bytes 2 to 5 stay 0.
            byte[] sendData = new byte[6];

            // data[0 - 2]
            int value = (int)orgData[0];
            byte userLossEnable = 0x02;
            byte userDisplayOverlay = 0x01;

            // Only bits 0 and 1 of byte 0 survive the mask. Example: orgData[0] = 0xFF gives 0x03;
            // with dd true and di2 false, bit 1 is inverted and bit 0 kept, giving 0x01.
            value &= ~(0xFC); // 0xFC: 常に0
            value = ConvertFlag(value, orgData[0], userLossEnable, dd);
            value = ConvertFlag(value, orgData[0], userDisplayOverlay, di2);
            sendData[0] = (byte)value;

            // data[1]
            value = (int)orgData[1];
            byte lightComPc6VLow = 0x10;
            byte light6VLow = 0x08;
            byte lightComPc36VLow = 0x04;
            byte light36VLow = 0x02;
            byte lightLockPower = 0x01;

            // The top three bits of byte 1 are cleared, and each of the low five bits passes
            // through ConvertFlag. Example: orgData[1] = 0x1F with only powerOnLight true gives
            // 0x1E.
            value &= ~(0xE0); // 0xE0: 常に0

            value = ConvertFlag(value, orgData[1], lightComPc6VLow, light6VEnabled);
            value = ConvertFlag(value, orgData[1], light6VLow, light6V);
            value = ConvertFlag(value, orgData[1], lightComPc36VLow, light36VEnabled);
            value = ConvertFlag(value, orgData[1], light36VLow, light36V);
            value = ConvertFlag(value, orgData[1], lightLockPower, powerOnLight);

            sendData[1] = (byte)value;

            return sendData;
        }

        /// <summary>
        /// Flag1変更フラグを取得・設定から当時に変更必要を操作し、全部反映されているか判断を確認しますを検証しますを取得します。
        /// </summary>
        /// <param name="data">Flag1変更フラグ</param>
        /// <param name="onLight">電源時ライト点灯フラグ</param>
        /// <param name="dd">DD区分フラグ</param>
        /// <param name="light">ライト区分フラグ</param>
        /// <returns>取得結果</returns>
        public bool IsVerifyFlag12(byte data, bool onLight, bool dd, bool light)
        {
            // Makes the same three comparisons as IsVerifyFlag1, on the same Flag1ChangeBitType
            // bits.
            byte LightEcoMode = (byte)Flag1ChangeBitType.Bit4;
            byte DdLock = (byte)Flag1ChangeBitType.Bit1;
            byte LightLock = (byte)Flag1ChangeBitType.Bit0;

            if (((data & LightEcoMode) == LightEcoMode) != onLight)
            {
                return false;
            }
            if (((data & DdLock) == DdLock) != dd)
            {
                return false;
            }
            if (((data & LightLock) == LightLock) != light)
            {
                return false;
            }
            return true;
        }
    }
}
