/*
 * Clears a control unit's error log over the maintenance connection. OnClearError reconnects,
 * hands the work to ClearError and closes the connection on every exit, reporting the outcome both
 * in the event argument and as the return value. ClearError uses the connection version to choose
 * between a clear-error command and a parameter initialize. For version-1 LCD-type controls it
 * reads the control user data before the clear and writes the same fields back afterwards.
 * WriteControlClearErrorCommand builds the clear-error payload itself and sends it through the
 * connect manager. The two managers given to the constructor are shared by all three methods.
 */
using System;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// エラーログ削除クラス(コントロール)
    /// </summary>
    class ControlClearLog : IDisposable
    {
        #region フィールド
        /// <summary>ファンクションマネージャ</summary>
        protected FunctionManager _funcManager;
        /// <summary>コネクトマネージャ</summary>
        protected ConnectManager _connectManager;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="funcManager">ファンクションマネージャ</param>
        /// <param name="connectManager">コネクトマネージャ</param>
        public ControlClearLog(FunctionManager funcManager, ConnectManager connectManager)
        {
            _connectManager = connectManager;
            _funcManager = funcManager;
        }
        #endregion

        #region IDisposeメソッド
        /// <summary>
        /// リソースを開放する
        /// </summary>
        public void Dispose()
        {
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// エラーログ削除をする
        /// </summary>
        /// <param name="isPeripheralLengthWrite">周辺機器長書込フラグ</param>
        /// <param name="e">要求イベント引数</param>
        /// <returns>処理結果</returns>
        public bool OnClearError(bool isPeripheralLengthWrite, ref RequestEventArgs e)
        {
            // Nothing below changes this value, so every path that reaches the end reports
            // Success; each failure returns early with its own Failed result.
            ResultParamType result = ResultParamType.Success;

            // Any exception is reported as a failure after closing the connection.
            try
            {
                //コントロールとの接続が確立されているか
                if (!_connectManager.ReConnect())
                {
                    // A failed reconnect still runs the finally block, so Close is called even
                    // when no connection was made.
                    e.Data = new ResultParameter(ResultParamType.Failed);
                    return false;
                }

                //エラーログ削除
                bool flg = ClearError(isPeripheralLengthWrite, false);
                // isFirmUpdate is passed as false, so the clear step runs on this path; ClearError
                // still skips it for BikeTechECU controls.
                if (!flg)
                {
                    e.Data = new ResultParameter(ResultParamType.Failed);
                    return false;
                }
            }
            catch
            {
                e.Data = new ResultParameter(ResultParamType.Failed);
                return false;
            }
            finally
            {
                //後処理
                if (_connectManager != null)
                {
                    // Runs after every return above, so the connection is closed before the caller
                    // sees the result.
                    _connectManager.Close();
                }
            }

            // Reached only when both reconnecting and ClearError succeeded.
            e.Data = new ResultParameter(result);

            return true;
        }

        /// <summary>
        /// エラーログ削除をする
        /// </summary>
        /// <returns>処理結果</returns>
        public bool ClearError(bool isPeripheralLengthWrite, bool isFirmUpdate = false)
        {
            // This stays Success when the clear step is skipped (firmware update or BikeTechECU),
            // so the user data restore below can still run.
            ResultParamType result = ResultParamType.Success;

            try
            {
                ControlApparatusType control = _funcManager.ControlApparatus;

                bool isLcdSwitchDeviceCheck = false;
                // The version chooses the clear method below: above 1 sends the clear-error
                // command, 1 or lower sends a parameter initialize. Only version 1 combined with
                // an LCD-type control saves the user data.
                int version = _funcManager.ConnectionControl.GetConnectVersion();
                if (version == 1)
                {
                    // Four control types qualify. Example: version 1 with CenterLcdSwitch sets the
                    // flag, so the data is read, the parameter initialize is sent, and the data is
                    // written back; version 2 with the same control skips both the read and the
                    // write.
                    if (control == ControlApparatusType.CenterLcdSwitch
                        || control == ControlApparatusType.Ergonomic
                        || control == ControlApparatusType.SideLcdSwitch
                        || control == ControlApparatusType.OtherSwitch)
                    {
                        isLcdSwitchDeviceCheck = true;
                    }
                }

                //--------------------
                //コントロールユーザーデータ読込を実施
                //--------------------
                byte[] controlUserData = null;
                if (isLcdSwitchDeviceCheck)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ClearError] ReadControlUserData");
                    controlUserData = _funcManager.ReadControlUserData();
                    // Without the saved data there is nothing to restore, so no clear command is
                    // sent at all.
                    if (controlUserData == null)
                    {
                        return false;
                    }
                }

                //--------------------
                //エラークリア送信
                //--------------------
                //ファーム更新時、およびBikeTechECUの場合、エラークリアを送信しない
                if (!isFirmUpdate && control != ControlApparatusType.BikeTechECU)
                {
                    // Goes through the function manager, not through this class's own
                    // WriteControlClearErrorCommand.
                    if (version > 1)
                    {
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ClearError] WriteControlClearErrorCommand");
                        result = _funcManager.WriteControlClearErrorCommand(isPeripheralLengthWrite, true);
                    }
                    else
                    {
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ClearError] WriteControlParameterInitialize");
                        result = _funcManager.WriteControlParameterInitialize();
                    }
                }

                //--------------------
                //コントロールユーザーデータ書込を実施
                //--------------------
                if (result == ResultParamType.Success)
                {
                    if (isLcdSwitchDeviceCheck)
                    {
                        try
                        {
                            //本体側機器設定

                            //コントロールユーザーデータ領域
                            //--------------------
                            //[0-2] Hub Device Code
                            //[10-11] Peripheral Mode Code
                            //[12] Position
                            //[13] Rev / Speed Units
                            //[14] Language / Unit / Display
                            //[15] Time
                            //[16] Odo

                            int rev = ((controlUserData[13] >> 4) & 0x0F);
                            // Example of the unpacking: byte 13 = 0x35 gives rev 3 and speedUnit
                            // 5; byte 14 = 0xA2 gives language 2 (low nibble), unit 0 (bit 4) and
                            // display 5 (bits 5 to 7).
                            int speedUnit = (controlUserData[13] & 0x0F);
                            int position = (controlUserData[12] & 0x0F);
                            ControlLanguageType language = (ControlLanguageType)(controlUserData[14] & 0x0F);
                            ControlUnitType unit = (ControlUnitType)((controlUserData[14] >> 4) & 0x01);
                            ControlDisplayType display = (ControlDisplayType)((controlUserData[14] >> 5) & 0x07);
                            int time = controlUserData[15];
                            int odo = controlUserData[16];
                            // The three hub-code bytes get a leading zero byte so the four-byte
                            // conversion can be used; bytes 10 and 11 form a two-byte value.
                            int hubDeviceCode = FormatUtil.ByteToInt32(new byte[] { 0x00, controlUserData[0], controlUserData[1], controlUserData[2] });
                            int peripheralModeCode = FormatUtil.ByteToUShort(new byte[] { controlUserData[10], controlUserData[11] });

                            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ClearError] WriteControlUserData");
                            result = _funcManager.WriteControlUserData(position, rev, speedUnit, display, unit, language, time, odo, hubDeviceCode, peripheralModeCode);
                            if (result != ResultParamType.Success)
                            {
                                // A failed restore returns false even though the clear itself
                                // succeeded.
                                return false;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
                // Handles exceptions from the version query, the read and the clear; exceptions
                // raised while unpacking are swallowed by the inner catch instead.
                return false;
            }

            // Also reached after an exception while unpacking the user data, so true does not
            // prove that the restore took place.
            return result == ResultParamType.Success;
        }

        /// <summary>
        /// エラーログ削除をする
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultParamType WriteControlClearErrorCommand(bool isPeripheralLengthWrite)
        {
            //未接続デバイスか
            if (_funcManager.IsInvalidControlConnect)
            {
                // A control flagged as invalidly connected is treated as already cleared, and
                // nothing is sent.
                return ResultParamType.Success;
            }

            byte[] data = null;
            // Ergonomic controls get a three-byte payload, and all others a two-byte one.
            if (_funcManager.ControlApparatus == ControlApparatusType.Ergonomic)
            {
                data = new byte[] { 0x00, 0xFF, 0xFF };
            }
            else if (isPeripheralLengthWrite)
            {
                data = new byte[] { 0x00, 0xFF };
            }
            else
            {
                data = new byte[] { 0x00, 0xFF };
            }

            //--------------------
            //エラークリア送信
            //--------------------
            bool write = _connectManager.WriteCommand(
                                                        CommunicationTypeMode.MaintenanceToControl,
                                                        (byte)ControlCommandType.CLRARERROR,
                                                        data);

            // A false from WriteCommand maps straight to Failed; there is no retry.
            if (!write)
            {
                //書込み失敗
                return ResultParamType.Failed;
            }

            return ResultParamType.Success;
        }
        #endregion
    }
}
