/*
 * A panel with a test button and a result label. The panel refreshes both on InitializePanel and
 * on Initialize, Connected and LogLoad requests. A click drives the whole test as a series of
 * requests raised through ActionEvent. While a modal dialog is open, a 200 ms UI timer keeps
 * reading the switch state and lists each switch seen pressed so far. The user's Yes or No answer
 * is stored on the Manager's ConnectionControl, and the label is redrawn from that stored value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    /// <summary>
    /// ハンドスイッチ故障診断パネル
    /// </summary>
    /// <remarks>
    /// Runs the switch test: ControlTestPrepare, then ControlTestStart (which reconnects the
    /// control unit), then the display is lit (WriteControlState) and the user presses each switch
    /// and judges it in SwitchTestDialog, which shows the switches the state read (ReadControlState)
    /// saw pressed, then the display is cleared and ControlTestEnd closes the link. The judgement is
    /// kept in ConnectionControl.AllResult.
    /// </remarks>
    public partial class HandSwitchDiagnosisPanel : UserControl, IMainPanel, IBaseFunction
    {
        /// <summary>
        /// アクションイベント通知
        /// </summary>
        public event RequestEventHandler ActionEvent;

        /// <summary>
        /// Managerへの参照
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HandSwitchDiagnosisPanel()
        {
            // Button, title and tooltip texts come from the main-area strings; a resource failure
            // is swallowed and leaves them empty.
            InitializeComponent();
            try
            {
                var mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                this._testButton.Text = mainArea.ControlSwitchSwitchTest;
                this._resultTitleLabel.Text = mainArea.ControlSwitchResult;
                this._toolTip.SetToolTip(this._testButton, mainArea.HandSwitchTooltipSwTestStart);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 画面を初期化する
        /// </summary>
        public void InitializePanel()
        {
            // Initialising only refreshes the button state and the shown result; no test is
            // started.
            UpdateState();
        }

        /// <summary>
        /// 画面を終了する
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// 機能更新
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Any request type other than these three is ignored.
            switch (e.EventType)
            {
                case RequestEventType.Initialize:
                case RequestEventType.Connected:
                case RequestEventType.LogLoad:
                    UpdateState();
                    break;
            }
        }

        /// <summary>
        /// 状態更新（テストは接続中のユーザ操作モードのみ）
        /// </summary>
        private void UpdateState()
        {
            try
            {
                // The test is allowed only in user-operation mode, with
                // IsConnectControlWithVersionError true, and outside History. If Manager or its
                // ConnectionControl is null, the exception lands in the catch, which disables the
                // button and leaves the result label unchanged.
                this._testButton.Enabled = this.Manager.IsUserOperationMode && this.Manager.IsConnectControlWithVersionError
                    && this.Manager.ApplicationMode != ApplicationMode.History;
                ShowResult(this.Manager.ConnectionControl.AllResult);
            }
            catch
            {
                this._testButton.Enabled = false;
            }
        }

        /// <summary>
        /// 結果表示
        /// </summary>
        private void ShowResult(ControlSwitchTestResult result)
        {
            // OK shows the Ok text and NG the Ng text; any other value shows None. Only NG is
            // drawn in red.
            var common = ResourceFactory.GetMainFormStringManager().CreateCommon();
            this._resultLabel.Text = result == ControlSwitchTestResult.OK ? common.Ok
                : result == ControlSwitchTestResult.NG ? common.Ng : common.None;
            this._resultLabel.ForeColor = result == ControlSwitchTestResult.NG ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }

        /// <summary>
        /// スイッチテスト開始ボタン
        /// </summary>
        private void _testButton_Click(object sender, EventArgs e)
        {
            // Returns before the try, so with no subscriber neither ControlTestPrepare nor
            // ControlTestEnd is raised.
            if (this.ActionEvent == null)
            {
                return;
            }
            // Prepare stops the test only on an explicit non-Success result. If Data is not a
            // ResultParameter, the test goes on. Stopping here also comes before the try, so no
            // ControlTestEnd is sent.
            var args = new RequestEventArgs(RequestEventType.ControlTestPrepare);
            this.ActionEvent(sender, ref args);
            var param = args.Data as ResultParameter;
            if (param != null && param.Parameter != ResultParamType.Success)
            {
                return;
            }

            // From this request on, the finally block always raises ControlTestEnd, even when the
            // start fails.
            args = new RequestEventArgs(RequestEventType.ControlTestStart);
            this.ActionEvent(sender, ref args);
            try
            {
                param = args.Data as ResultParameter;
                // Short-circuit order means the display is lit only after a successful start; a
                // start failure and a failure to light the display give the same message.
                if (param == null || param.Parameter != ResultParamType.Success || !WriteDisplay(true))
                {
                    MessageUtil.Show(ResourceFactory.GetNoticeStringManager().CreateMain().ControlSwitchTestFail, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                var mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                var connection = this.Manager.ConnectionControl;
                // The order of names must match the order of the pressed array in the tick
                // handler: index 0 is reset, 1 power, 2 change display, 3 DD, 4 light, 5 lower, 6
                // upper.
                string[] names = { mainArea.ControlSwitchReset, mainArea.ControlSwitchPowerButton, mainArea.ControlSwitchChangeDisplay, mainArea.ControlSwitchDDButton,
                                   mainArea.ControlSwitchLightButton, mainArea.ControlSwitchLowerButton, mainArea.ControlSwitchUpperButton };
                // seen accumulates over all ticks, so a switch stays listed once it has been
                // pressed, even after release.
                bool[] seen = new bool[names.Length];
                bool read = true;
                // This is the Windows Forms timer, so ticks run on the UI thread inside
                // ShowDialog's message loop and can update the dialog directly.
                using (SwitchTestDialog dialog = new SwitchTestDialog())
                using (Timer timer = new Timer { Interval = 200 })
                {
                    // ダイアログ表示中はスイッチ状態を読み出し、押されたスイッチを表示する
                    timer.Tick += delegate
                    {
                        // The timer keeps running only while reads succeed. The first failed read
                        // stops it, records read as false, and closes the dialog with Abort.
                        timer.Enabled = read = this.Manager.ReadControlState() == ResultParamType.Success;
                        if (!read)
                        {
                            dialog.DialogResult = DialogResult.Abort;
                            return;
                        }
                        bool[] pressed = { connection.SW_Rest, connection.SW_Power, connection.SW_Change, connection.SW_DD, connection.SW_Light, connection.SW_Down, connection.SW_Up };
                        // Each flag is ORed with the new reading; for example, seen {F,T,F,…} and
                        // pressed {T,F,F,…} give {T,T,F,…}.
                        seen = seen.Select((was, i) => was || pressed[i]).ToArray();
                        // Lists the names of all switches seen so far on a second line, separated
                        // by spaces.
                        dialog.Message = mainArea.ControlSwitchTesting + Environment.NewLine + string.Join(" ", names.Where((name, i) => seen[i]));
                    };
                    dialog.Message = mainArea.ControlSwitchTesting;
                    dialog.ShowButtons(true, true);
                    timer.Start();
                    // Blocks until the user answers or a failed read aborts the dialog.
                    DialogResult answer = dialog.ShowDialog(this);
                    // Stopped before the display is cleared so that no further read overlaps the
                    // write.
                    timer.Stop();
                    // After a failed read the display is not cleared, because of the
                    // short-circuit. Both that case and a failed clear keep the previous result
                    // and show the failure notice.
                    if (!read || !WriteDisplay(false))
                    {
                        MessageUtil.Show(ResourceFactory.GetNoticeStringManager().CreateMain().ControlSwitchTestFail, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Yes stores OK and No stores NG. Any other way of closing keeps the earlier
                    // AllResult and shows the canceled notice.
                    if (answer == DialogResult.Yes || answer == DialogResult.No)
                    {
                        connection.AllResult = answer == DialogResult.Yes ? ControlSwitchTestResult.OK : ControlSwitchTestResult.NG;
                    }
                    else
                    {
                        MessageUtil.Show(mainArea.ControlSwitchTestCanceled, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Redraws from the stored value, which after a cancel is still the earlier
                    // result.
                    ShowResult(connection.AllResult);
                }
            }
            catch
            {
            }
            finally
            {
                // ControlTestEnd carries the Data returned by ControlTestStart, because args still
                // holds that request here. The catch above swallows any error, so this request is
                // always raised and nothing reaches the caller.
                args = new RequestEventArgs(RequestEventType.ControlTestEnd, args.Data);
                this.ActionEvent(sender, ref args);
            }
        }

        /// <summary>
        /// 表示部の全点灯・消灯（スイッチは押下なし）
        /// </summary>
        private bool WriteDisplay(bool lit)
        {
            // The first seven flags, all switch inputs, are always false; every remaining flag
            // takes lit. True lights the whole display and false clears it. The result counts only
            // when the write returns Success.
            return this.Manager.WriteControlState(false, false, false, false, false, false, false,
                                                  lit, lit, lit, lit, lit, lit, lit, lit, lit, lit, lit, lit, lit, lit, lit, lit, lit, lit) == ResultParamType.Success;
        }
    }
}
