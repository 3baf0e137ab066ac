/*
 * Wraps the display side of the maintenance protocol. Each public method builds an optional
 * payload through ConnectionControl, sends one MaintenanceToControl command through the shared
 * ConnectManager, and maps the outcome to a ResultParamType. A payload that cannot be built gives
 * UnknownError and a failed send gives Failed; for writes whose reply is checked, a reply that
 * fails verification gives RecevieError. Reads take the reply from GetResultData(true) and hand it
 * either to ConnectionControl or back to the caller. Error clearing is delegated to a
 * ControlClearLog worker, which runs either directly or through its own dialog flow.
 */
using System.Windows.Forms;

using Lorvolin.MaintenanceSystem.View.Utility;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Connection;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// ディスプレイ設定情報の読み書きを実施
    /// </summary>
    public partial class FunctionManager
    {
        #region メソッド

        /// <summary>
        /// ディスプレイをメンテナンスモードに設定します。
        /// </summary>
        /// <returns>true:成功、false:失敗</returns>
        public bool SetMainenaneMode()
        {
            // Only this method tolerates a missing connection manager and reports it as false.
            // Every other method here dereferences _connectManager directly and relies on the
            // constructor having received one.
            if (_connectManager == null)
            {
                return false;
            }
            return _connectManager.SetControlMainenaneMode();
        }

        /// <summary>
        /// ディスプレイの状態を読み込みます。
        /// </summary>
        /// <returns>取得結果</returns>
        public ResultParamType ReadControlState()
        {
            // The ReadState command carries no payload, and only a successful send reaches the
            // parse below.
            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl,
                                                    (byte)ControlCommandType.ReadState,
                                                    null);
            if (!ret)
            {
                return ResultParamType.Failed;
            }

            // The raw reply is handed to ConnectionControl.SetNo1Param. If it returns false, the
            // result is Failed, the same as for a failed send, so callers cannot tell the two
            // apart.
            ret = this.ConnectionControl.SetNo1Param(_connectManager.GetResultData(true));
            if (!ret)
            {
                return ResultParamType.Failed;
            }
            return ResultParamType.Success;
        }

        /// <summary>
        /// ディスプレイのユーザ情報を読み込みます。
        /// </summary>
        /// <returns>ユーザ情報、失敗時はnull</returns>
        public byte[] ReadControlUserData()
        {
            // Returns the raw user-data reply unchanged, or null when the send fails. The caller
            // can later pass the same array back to WriteControlUserData(byte[]).
            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl,
                                                    (byte)ControlCommandType.UserData,
                                                    null);
            if (ret)
            {
                return _connectManager.GetResultData(true);
            }
            return null;
        }

        /// <summary>
        /// ディスプレイのスイッチ・表示状態を書き込みます。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType WriteControlState(bool isSw_Reset, bool isSW_Power, bool isSW_Change, bool isSW_DD, bool isSW_Light, bool isSW_Down, bool isSW_Up,
                                                 bool isDisplay1_Led, bool isDisplay1_UsbMark, bool isDisplay1_HeartMark, bool isDisplay1_LightMark, bool isDisplay1_Clock,
                                                 bool isDisplay1_ResidualQuantityFrame, bool isDisplay1_ResidualQuantity,
                                                 bool isDisplay2_Km, bool isDisplay2_Mph, bool isDisplay2_PowerIndicator, bool isDisplay2_Speed,
                                                 bool isDisplay3_Dot, bool isDisplay3_Mph, bool isDisplay3_Mile, bool isDisplay3_Kmh, bool isDisplay3_Km, bool isDisplay3_Kcl, bool isDisplay3_Numerical)
        {
            // The flags are packed in the order of CreateNo8Param's parameters, and nothing is
            // sent when it returns null. No reply verification follows the send, so Success only
            // means that the WriteDisplay command went out.
            byte size = 0;
            byte[] data = this.ConnectionControl.CreateNo8Param(ref size, isSw_Reset, isSW_Power, isSW_Change, isSW_DD, isSW_Light, isSW_Down, isSW_Up,
                                                                isDisplay1_Led, isDisplay1_UsbMark, isDisplay1_HeartMark, isDisplay1_LightMark, isDisplay1_Clock,
                                                                isDisplay1_ResidualQuantityFrame, isDisplay1_ResidualQuantity,
                                                                isDisplay2_Km, isDisplay2_Mph, isDisplay2_PowerIndicator, isDisplay2_Speed,
                                                                isDisplay3_Dot, isDisplay3_Mph, isDisplay3_Mile, isDisplay3_Kmh, isDisplay3_Km, isDisplay3_Kcl, isDisplay3_Numerical);
            if (data == null)
            {
                // UnknownError is kept for a payload that could not be built; send failures are
                // reported separately as Failed.
                return ResultParamType.UnknownError;
            }

            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl,
                                                    (byte)ControlCommandType.WriteDisplay,
                                                    data);
            if (!ret)
            {
                return ResultParamType.Failed;
            }
            return ResultParamType.Success;
        }

        /// <summary>
        /// ディスプレイのスイッチ(サブスイッチ含む)・表示状態を書き込みます。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType WriteControlState(bool isSw_Reset, bool isSW_Power, bool isSW_Change, bool isSW_DD, bool isSW_Light, bool isSW_Down, bool isSW_Up,
                                                 bool isSW2_S_Down, bool isSW2_S_Up,
                                                 bool isDisplay1_Led, bool isDisplay1_UsbMark, bool isDisplay1_HeartMark, bool isDisplay1_LightMark, bool isDisplay1_Clock,
                                                 bool isDisplay1_ResidualQuantityFrame, bool isDisplay1_ResidualQuantity,
                                                 bool isDisplay2_Km, bool isDisplay2_Mph, bool isDisplay2_PowerIndicator, bool isDisplay2_Speed,
                                                 bool isDisplay3_Dot, bool isDisplay3_Mph, bool isDisplay3_Mile, bool isDisplay3_Kmh, bool isDisplay3_Km, bool isDisplay3_Kcl, bool isDisplay3_Numerical)
        {
            // Same flow as the overload above, with the two sub-switch flags added after isSW_Up.
            // Both overloads send the WriteDisplay command and differ only in the payload that
            // CreateNo8Param builds.
            byte size = 0;
            byte[] data = this.ConnectionControl.CreateNo8Param(ref size, isSw_Reset, isSW_Power, isSW_Change, isSW_DD, isSW_Light, isSW_Down, isSW_Up,
                                                                isSW2_S_Down, isSW2_S_Up,
                                                                isDisplay1_Led, isDisplay1_UsbMark, isDisplay1_HeartMark, isDisplay1_LightMark, isDisplay1_Clock,
                                                                isDisplay1_ResidualQuantityFrame, isDisplay1_ResidualQuantity,
                                                                isDisplay2_Km, isDisplay2_Mph, isDisplay2_PowerIndicator, isDisplay2_Speed,
                                                                isDisplay3_Dot, isDisplay3_Mph, isDisplay3_Mile, isDisplay3_Kmh, isDisplay3_Km, isDisplay3_Kcl, isDisplay3_Numerical);
            if (data == null)
            {
                return ResultParamType.UnknownError;
            }

            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl,
                                                    (byte)ControlCommandType.WriteDisplay,
                                                    data);
            if (!ret)
            {
                return ResultParamType.Failed;
            }
            return ResultParamType.Success;
        }

        /// <summary>
        /// ディスプレイのユーザ情報を書き込みます。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType WriteControlUserData(int contrast, int backLightOn, int backLightOff, ControlDisplayType dispType, ControlUnitType unitType, ControlLanguageType langType, int hour, int minute, int odo, int tire)
        {
            // CreateUserData packs the ten values into one payload. A null return gives
            // UnknownError before anything is sent.
            byte[] data = this.ConnectionControl.CreateUserData(contrast, backLightOn, backLightOff, dispType, unitType, langType, hour, minute, odo, tire);
            if (data == null)
            {
                return ResultParamType.UnknownError;
            }

            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl,
                                                    (byte)ControlCommandType.WriteUserData,
                                                    data);
            if (!ret)
            {
                return ResultParamType.Failed;
            }

            // A write counts as Success only when the device's reply passes IsResultVerifyData. A
            // send that completes with a reply that fails this check returns RecevieError rather
            // than Failed.
            if (!_connectManager.IsResultVerifyData())
            {
                return ResultParamType.RecevieError;
            }
            return ResultParamType.Success;
        }

        /// <summary>
        /// ディスプレイのユーザ情報を書き込みます。
        /// </summary>
        /// <param name="data">ユーザ情報</param>
        /// <returns>処理結果</returns>
        public ResultParamType WriteControlUserData(byte[] data)
        {
            // Takes an already encoded user-data block, such as one returned by
            // ReadControlUserData, and sends it unchanged. A null block is rejected with
            // UnknownError without any traffic.
            if (data == null)
            {
                return ResultParamType.UnknownError;
            }

            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl,
                                                    (byte)ControlCommandType.WriteUserData,
                                                    data);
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
        /// ディスプレイの設定変更を書き込みます。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType WriteControlSettingModify(bool isAttestation, bool isLight, bool isRemainderDistance, bool isCalorie, int time, int delayTime)
        {
            // CreateSettingModify packs the four flags and two times, and the payload is sent as
            // WriteControlSetting. The result follows the same null, send and verify checks as the
            // user-data write.
            byte[] data = this.ConnectionControl.CreateSettingModify(isAttestation, isLight, isRemainderDistance, isCalorie, time, delayTime);
            if (data == null)
            {
                return ResultParamType.UnknownError;
            }

            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl,
                                                    (byte)ControlCommandType.WriteControlSetting,
                                                    data);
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
        /// ディスプレイのパラメータリセットを送信します。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType WriteControlParameterReset()
        {
            // Reset, clear and initialize are commands with no payload.
            return this.WriteControlSimpleCommand((byte)ControlCommandType.ParameterReset);
        }

        /// <summary>
        /// ディスプレイのパラメータクリアを送信します。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType WriteControlParameterClear()
        {
            // Clear and initialize take the same path as the reset above and differ only in the
            // command byte.
            return this.WriteControlSimpleCommand((byte)ControlCommandType.ParameterClear);
        }

        /// <summary>
        /// ディスプレイのパラメータ初期化を送信します。
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType WriteControlParameterInitialize()
        {
            return this.WriteControlSimpleCommand((byte)ControlCommandType.ParameterInitialize);
        }

        /// <summary>
        /// データなしのディスプレイコマンドを送信し、応答を検証します。
        /// </summary>
        /// <param name="command">コマンド</param>
        /// <returns>処理結果</returns>
        private ResultParamType WriteControlSimpleCommand(byte command)
        {
            // Shared by the three parameter commands: the command is sent with no payload, and its
            // reply must then pass IsResultVerifyData. Failed means the send itself failed;
            // RecevieError means the send completed but the reply did not verify.
            bool ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl,
                                                    command,
                                                    null);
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
        /// ディスプレイのエラークリアを実行します。
        /// </summary>
        /// <param name="isPeripheralLengthWrite">外径周長値書き込み時かどうかのフラグ</param>
        /// <param name="isDirect">直接実行するかどうかのフラグ</param>
        /// <returns>処理結果</returns>
        public ResultParamType WriteControlClearErrorCommand(bool isPeripheralLengthWrite, bool isDirect = true)
        {
            // Any exception from creating or running the worker ends in Failed. This includes a
            // dialog path that leaves no ResultParameter in request.Data.
            try
            {
                ResultParamType ret = ResultParamType.Success;
                ControlClearLog clear = new ControlClearLog(this, _connectManager);

                // Direct mode runs the clear without user interaction and leaves ApplicationMode
                // unchanged. Dialog mode goes through OnClearError; unless the user cancels,
                // OnMismatchInitialize then switches the application to MismatchApplication and
                // clears the display diagnosis.
                if (isDirect)
                {
                    ret = clear.WriteControlClearErrorCommand(isPeripheralLengthWrite);
                }
                else
                {
                    // OnClearError reports its outcome by storing a ResultParameter in
                    // request.Data. The empty RequestEventArgs exists only to carry that result
                    // back.
                    RequestEventArgs request = new RequestEventArgs();
                    clear.OnClearError(isPeripheralLengthWrite, ref request);
                    ResultParameter result = request.Data as ResultParameter;
                    ret = result.Parameter;
                    if (result.Parameter != ResultParamType.Cancel)
                    {
                        this.OnMismatchInitialize();
                    }
                }

                // Returns the worker's direct result or the dialog result unchanged, which
                // includes Cancel.
                clear.Dispose();
                return ret;
            }
            catch
            {
            }
            return ResultParamType.Failed;
        }
        #endregion
    }
}
