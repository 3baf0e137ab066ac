/*
 * Shows the controller and battery basic-information views side by side in one flow panel that
 * fills the control. The FunctionManager is copied to both views at construction. UpdateFunction
 * refreshes the views only for the Connected, LogLoad and Initialize request types.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Common.Control
{
    /// <summary>
    /// 接続済み画面。コントローラーとバッテリーの基本情報 (ControllerParamControl,
    /// BatteryParamControl) を並べて表示し、接続時、ログ読込時と初期化時に値を更新する。
    /// </summary>
    public class ConnectControl : UserControl, IBaseFunction
    {
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel();
        private readonly ControllerParamControl _controllerParam = new ControllerParamControl();
        private readonly BatteryParamControl _batteryParam = new BatteryParamControl();

        /// <summary>機能管理クラス</summary>
        public FunctionManager Manager { get; set; }

        public ConnectControl(FunctionManager manager)
        {
            this.Manager = manager;
            this.BackColor = Color.White;
            _controllerParam.Manager = manager;
            _batteryParam.Manager = manager;

            _panel.Dock = DockStyle.Fill;
            // With wrapping off, the two views stay on one row, left to right in the order they
            // are added, so a narrow control clips the second view instead of moving it below.
            _panel.WrapContents = false;
            _panel.Controls.Add(_controllerParam);
            _panel.Controls.Add(_batteryParam);
            this.Controls.Add(_panel);
        }

        /// <summary>
        /// 機能別イベント処理
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            if (e.EventType == RequestEventType.Connected || e.EventType == RequestEventType.LogLoad
                || e.EventType == RequestEventType.Initialize)
            {
                // Each view refreshes its visibility before its values; any other request type
                // leaves both views untouched.
                _controllerParam.UpdateVisible();
                _controllerParam.UpdateValue();
                _batteryParam.UpdateVisible();
                _batteryParam.UpdateValue();
            }
        }
    }
}
