/*
 * Handles notifications from the connection manager's ActionEvent. ChangeDevice and Connected
 * events update this manager's state first, and every event is then forwarded to the main form's
 * loading handler. After a connection that has no version error, the screen saved from the last
 * session is requested through a second, synthetic ChangeDevice event.
 */
using System.Windows.Forms;

using Lorvolin.MaintenanceSystem.View.External;
using Lorvolin.MaintenanceSystem.View.Utility;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Dialog;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// 機能実行管理
    /// </summary>
    public partial class FunctionManager
    {
        #region メソッド

        /// <summary>
        /// 接続管理からの通知を処理します。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">引き継ぎデータ</param>
        private void OnConnectAction(object sender, ref RequestEventArgs e)
        {
            // Errors from either handler are swallowed, so the main form is still told about the
            // event even when updating this manager's state fails.
            try
            {
                switch (e.EventType)
                {
                    case RequestEventType.ChangeDevice:
                        // 機器変更
                        this.OnChangeDevice(ref e);
                        break;
                    case RequestEventType.Connected:
                        // 接続完了
                        this.OnConnected(ref e);
                        break;
                }
            }
            catch
            {
            }

            ((MediaBrowserMain)_baseForm).OnLoadingAction(e);

            // The forward above sits outside both try blocks, so _baseForm must be a
            // MediaBrowserMain; otherwise the cast throws back to the event source. Restoring the
            // screen runs only after the form has seen the original event.
            try
            {
                // 接続完了時は、起動時に開いていた画面へ切り替える
                if ((e.EventType == RequestEventType.Connected) && !this.IsVersionErrorConnect)
                {
                    // ReloadMachinePanelType gives MotorSetting for the motor application types
                    // and Computer for Store users; for others it gives the screen saved in the
                    // settings. That value is converted to the matching request event type.
                    RequestEventType type = RequestEventUtil.ConvertMachineTypeToRequestEventType(this.ReloadMachinePanelType);
                    if (RequestEventType.ComputerDevice != type)
                    {
                        // A result of ComputerDevice sends nothing. Any other type is wrapped in a
                        // MachineChangeParameter with false and passed through OnLoadingAction as
                        // if a ChangeDevice request had arrived.
                        RequestEventArgs change = new RequestEventArgs(RequestEventType.ChangeDevice, new MachineChangeParameter(type, false));
                        ((MediaBrowserMain)_baseForm).OnLoadingAction(change);
                    }
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
