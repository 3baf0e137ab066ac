/*
 * Runs the motor clear commands against a machine through a shared connection. Subclasses supply
 * the commands themselves, and OnClearLog and OnClearError wrap each one in a reconnect, run and
 * close sequence. Both methods report the outcome through the ref event argument: a Failed
 * ResultParameter when the reconnect fails or the command throws, otherwise the command's own
 * result.
 */
using System;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Subclass commands run between the ReConnect and Close calls made here, using the connection
    /// passed to the constructor.
    /// </summary>
    abstract class BaseMotorClearLog : IDisposable
    {
        protected FunctionManager _funcManager;
        protected ConnectManager _connectManager;

        /// <summary>
        /// Motor初期生産ログクリア
        /// </summary>
        public abstract ResultParamType WriteMotorClearLogCommand();

        /// <summary>
        /// Motorエラークリア
        /// </summary>
        public abstract ResultParamType WriteMotorClearErrorCommand(MachineType type, bool updateChecksum);
          
        public BaseMotorClearLog(FunctionManager funcManager, ConnectManager connectManager)
        {
            _connectManager = connectManager;
            _funcManager = funcManager;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Motor初期生産ログクリア
        /// </summary>
        /// <param name="e">引数</param>
        /// <returns>true:取得できた/false:取得できなかった</returns>
        public bool OnClearLog(ref RequestEventArgs e)
        {
            ResultParamType result = ResultParamType.Success;
            try
            {
                try
                {
                    // A false return from ReConnect skips the command, but the finally block still
                    // closes the connection before false is returned.
                    if (!this._connectManager.ReConnect())
                    {
                        //確保エラー
                        e.Data = new ResultParameter(ResultParamType.Failed);
                        return false;
                    }

                    // Whatever the command returns, including a non-success type, reaches the
                    // caller through e.Data while the method itself returns true.
                    result = WriteMotorClearLogCommand();
                }
                catch
                {
                    // Any exception from ReConnect or the command becomes Failed and false, and
                    // the exception itself is dropped.
                    e.Data = new ResultParameter(ResultParamType.Failed);
                    return false;
                }
            }
            finally
            {
                // Runs on every exit path, including both early returns, so Close follows each
                // ReConnect attempt.
                if (_connectManager != null)
                {
                    _connectManager.Close();
                }
            }
            //実行結果
            e.Data = new ResultParameter(result);
            return true;
        }

        /// <summary>
        /// Motorログクリア
        /// </summary>
        public bool OnClearError(MachineType type, bool updateChecksum, ref RequestEventArgs e)
        {
            ResultParamType result = ResultParamType.Success;
            try
            {
                try
                {
                    if (!this._connectManager.ReConnect())
                    {
                        //確保エラー
                        e.Data = new ResultParameter(ResultParamType.Failed);
                        return false;
                    }

                    // Same sequence as OnClearLog, with type and updateChecksum passed straight to
                    // the subclass command.
                    result = WriteMotorClearErrorCommand(type, updateChecksum);
                }
                catch
                {
                    e.Data = new ResultParameter(ResultParamType.Failed);
                    return false;
                }
            }
            finally
            {
                if (_connectManager != null)
                {
                    _connectManager.Close();
                }
            }

            //実行結果
            e.Data = new ResultParameter(result);
            return true;
        }
    }
}
