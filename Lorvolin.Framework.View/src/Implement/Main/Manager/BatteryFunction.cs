/*
 * Sends one LED-lamp command to the battery through the connect manager and records the outcome in
 * the request event. The constructor keeps the function and connect managers. Dispose releases
 * nothing.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// バッテリ機能クラス（LEDランプ点灯）
    /// </summary>
    class BatteryFunction : IDisposable
    {
        private FunctionManager _funcManager;
        private ConnectManager _connectManager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="baseForm">基底フォーム</param>
        /// <param name="funcManager">ファンクションマネージャ</param>
        /// <param name="connectManager">コネクトマネージャ</param>
        public BatteryFunction(Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
        {
            _funcManager = funcManager;
            _connectManager = connectManager;
        }

        /// <summary>
        /// リソースを開放する
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// バッテリのLEDランプを点灯させます（LedLamp 0x53）。
        /// </summary>
        /// <param name="e">結果：Success または CommunicationError</param>
        /// <returns>true:点灯要求を送信できた</returns>
        public bool OnLedLamp(ref RequestEventArgs e)
        {
            bool ret = false;
            try
            {
                // Because of short-circuit evaluation, WriteCommand runs only if ReConnect
                // succeeds. Any exception is swallowed and leaves ret false.
                ret = _connectManager.ReConnect()
                    && _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToBattery, null,
                                                    _funcManager.BatteryControl.CreateCommand(BatteryCommandType.LedLamp));
            }
            catch
            {
            }
            finally
            {
                // The connection is closed whether the reconnect, the write or an exception ended
                // the try block.
                _connectManager.Close();
            }

            // e.Data is always set, to Success or CommunicationError, together with the connect
            // manager's LastResult read after Close.
            e.Data = new ResultParameter(ret ? ResultParamType.Success : ResultParamType.CommunicationError, _connectManager.LastResult);
            return ret;
        }
    }
}
