/*
 * Runs a diagnosis workflow in two steps: a system check started from the start button, then a
 * checklist. DignosisCheck raises prepare, start and end request events through ActionEvent, shows
 * the outcome, and moves _systemCheckLevel from 1 to 2. The checklist dialog then moves it to 3 or
 * keeps it at 2. The level is shared by SetCheckLevel, the 500 ms blink timer and UpdateButton.
 * Outside notifications arrive through UpdateFunction, which dispatches on the event type,
 * recomputes the button state and passes the same arguments on to the bike update function. The
 * editable text boxes are copied into Manager.DiagnosisManager by UpdateParameter on close,
 * log-save prepare and print prepare, and are filled back from it on log load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Framework.View;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Window;
using Lorvolin.Framework.View.Implement.Parts.Edit;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.MaintenanceSystem.View.External;
using System.Text.RegularExpressions;

namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    public partial class DiagnosisPanel : UserControl, IDiagnosisPanel
    {
        /// <summary>
        /// Backing delegate for ActionEvent. DignosisCheck invokes it directly, and a null value
        /// means nobody has subscribed, in which case the check does nothing at all.
        /// </summary>
        private RequestEventHandler _eventHandler;

        //[説明]メイン処理のインターフェースです
        private IMachinePanel _machinePanel;

        //[説明]ツールチップです
        private ToolTip _toolTip = null;

        //[説明]システムチェックボタンを有効にするレベル
        private int _systemCheckLevel;

        //[メモ]フォント設定用クラス
        private FontUtil _fontUtil;

        //[メモ]自動改行検出用　１つ前のメモ
        private string _oldMemoText;

        //[メモ]自動改行　検出フラッグ
        bool _isMemoModify;

        //バイク情報照会機能
        private BikeUpdateFunction _bikeUpdateFunction = null;

        //[説明]アクションイベントの監視を行います
        public event RequestEventHandler ActionEvent
        {
            // Lock-free subscribe: read the current delegate, combine the new handler into it, and
            // publish the result only if the field still holds what was read. If another thread
            // changed the field in between, CompareExchange returns the newer value and the loop
            // retries from it, so concurrent subscriptions are never lost.
            add
            {
                RequestEventHandler handler = this._eventHandler;
                RequestEventHandler handler2;
                do
                {
                    handler2 = handler;
                    RequestEventHandler handler3 = (RequestEventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<RequestEventHandler>(ref this._eventHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            // Mirror of add: Delegate.Remove is retried against the latest field value until the
            // swap succeeds. Removing a handler that is not present leaves the list unchanged.
            remove
            {
                RequestEventHandler handler = this._eventHandler;
                RequestEventHandler handler2;
                do
                {
                    handler2 = handler;
                    RequestEventHandler handler3 = (RequestEventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<RequestEventHandler>(ref this._eventHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        //[説明]
        //メインフォームを初期化します
        public DiagnosisPanel()
        {
            this.InitializeComponent();
            
            // Double buffering cuts flicker while the timer repaints the blinking label and button
            // colours.
            this.DoubleBuffered = true;

            // If the bike update function cannot be built, the exception is swallowed and the
            // field stays null; UpdateFunction then skips forwarding events to it.
            try
            {
                _bikeUpdateFunction = new BikeUpdateFunction();
            }
            catch
            {
                // ignore
            }
        }

        //[説明]アプリケーション共通のプロパティです
        public FunctionManager Manager
        {
            // Must be assigned before Load runs, since Load reads the maker and apparatus types
            // from it. UpdateButton and UpdateParameter return early while it is null.
            get;
            set;
        }
              
        /// <summary>
        /// Disposes the tooltip together with the window handle. Setting the field to null keeps a
        /// second handle destruction from disposing it again.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (_toolTip != null)
            {
                _toolTip.Dispose();
                _toolTip = null;
            }

            base.OnHandleDestroyed(e);
        }
     
        /// <summary>
        /// メインパネルを設定する
        /// </summary>
        /// <param name="panel">パネル</param>
        //[説明]接続用にインスタンスを参照します
        public void SetMachinePanel(IMachinePanel panel)
        {
            // Kept for ShowCheckList, which calls SetDignosisValue on it without a null check, so
            // it must be set before the checklist can be opened.
            _machinePanel = panel;
        }

        public void InitializePanel()
        {
        }

        //[説明]アプリケーションの終了時に設定情報を保存します
        public void ClosePanel()
        {
            // The timer is stopped first so no blink tick runs during shutdown. The current text
            // box values are then written to DiagnosisManager, and any failure is ignored so
            // closing continues.
            try
            {                
                if (_statusTimer != null)
                {
                    _statusTimer.Stop();
                }

                this.UpdateParameter();
            }
            catch
            {
                //ignore
            }        
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">イベント</param>
        void DiagnosisPanel_Load(object sender, EventArgs e)
        {
            try
            {
                // Fonts are applied before any caption is set, so the captions below are laid out
                // with the final fonts.
                UpdateControlFont();

                MaintenanceMakerType maintenanceMakerType = this.Manager.MaintenanceMakerType;
                MotorApparatusType motorApparatusType = this.Manager.MotorApparatus;

                //全角スペース文字列の作成
                string spaceStr = CreateSpaceMessage();

                IMainAreaString resMainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();


                //[説明]TAB文字列をタブリストの最大幅によって調整する
                var nLen = FormatUtil.GetMaximumTabLength(maintenanceMakerType, motorApparatusType);
                // The tab caption is padded by AddTextEndSpace to the maximum tab length computed
                // for this maker and apparatus combination, so this tab's caption width matches
                // the other tabs.
                _mainTabPage.Text = FormatUtil.AddTextEndSpace(resMainArea.DiagnosisTabName, nLen);
                _labelDetailResult.Text = resMainArea.DiagnosisDetailResult;

                _startButton.Text = resMainArea.DiagnosisStart;
                _testDayLabel.Text = resMainArea.DiagnosisDateLabel;
                _step1Label.Text = resMainArea.DiagnosisSystemCheckLabel;
                _step2Label.Text = resMainArea.DiagnosisCheckListLabel;

                //PCT情報用
                _pctLabel.Text = resMainArea.DiagnosisBRIRORENLabel;
                // Labels in the left column get spaceStr as a prefix (two spaces for a Japanese
                // LCID, empty otherwise) to indent them under their section heading. The
                // right-column labels get no prefix.
                _pctControlNoLabel.Text = spaceStr + resMainArea.DiagnosisBRIRORENControlNoLabel;
                _pctControlNo.Text = string.Empty;
                _pctMotorLabel.Text = resMainArea.DiagnosisBRIRORENMotorNoLabel;
                // The motor unit field shows the common "none" text until OnConnected or LogLoad
                // supplies the real unit number.
                _pctMotorNo.Text = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                _pctBatteryLabel.Text = spaceStr + resMainArea.DiagnosisBRIRORENBatteryNoLabel;
                _pctBatteryNo.Text = string.Empty;

                //メーカ情報用
                _makerInfoLabel.Text = resMainArea.DiagnosisMakerInfoLabel;

                //カスタマー情報用
                _customerLabel.Text = resMainArea.DiagnosisCustomerLabel;
                _controlNoLabel.Text = spaceStr + resMainArea.DiagnosisCustomerControlLabel;
                _controlNo.Text = string.Empty;
                _customer.Text = spaceStr + resMainArea.DiagnosisConsumerLabel;
                _customerTextBox.Text = string.Empty;
                _reportLabel.Text = resMainArea.DiagnosisReportNoLabel;
                _reportNoTextBox.Text = string.Empty;
                _motorLabel.Text = resMainArea.DiagnosisCustomerMotorLabel;
                _motorNo.Text = string.Empty;
                _batteryLabel.Text = spaceStr + resMainArea.DiagnosisCustomerBatteryLabel;
                _batteryNo.Text = string.Empty;
                _memoLabel.Text = spaceStr + resMainArea.DiagnosisCustomerMemoLabel;
                _memo.Text = string.Empty;

                // 文字列長さ制限
                _pctControlNo.MaxLength = 12;
                // These limits replace the designer values. For example, _pctControlNo is 21 in
                // the designer and becomes 12 here, so a maintainer must change the limits here.
                _pctMotorNo.MaxLength = 12;
                _pctBatteryNo.MaxLength = 12;
                _customerTextBox.MaxLength = 50;
                _reportNoTextBox.MaxLength = 15;
                _controlNo.MaxLength = 20;
                _motorNo.MaxLength = 20;
                _batteryNo.MaxLength = 20;
                _memo.MaxLength = 400;

                // For the five listed maker types the checklist step is hidden. SetCheckLevel
                // later tests _step2Label.Visible, so the checklist button is also never enabled
                // for them; all other maker types keep step 2.
                switch (this.Manager.MaintenanceMakerType)
                {
                    case MaintenanceMakerType.Company:
                    case MaintenanceMakerType.Maker:
                    case MaintenanceMakerType.Store:
                    case MaintenanceMakerType.Password:
                    case MaintenanceMakerType.None:
                        _step2Label.Visible = false;
                        _checkListButton.Visible = false;
                        break;
                }

                // バイク情報照会機能
                _bikeUpdateFunction.Manager = Manager;
                // Shows or hides the maker panel and spaces the information panels vertically for
                // the connected apparatus type.
                VisibleControl();
            }
            catch
            {
                //ignore
            }

            // Runs outside the try above, so the tooltips are still set up even if the
            // localisation block threw partway.
            this.InitializeTooltip();

            //横幅固定
            int lcid = ResourceFactory.GetApplicationLcid();
            // Tab items get a fixed size of 150 by 30. The flag tells SetFixItemSize whether the
            // application LCID is Korean.
            this._tabControl.SetFixItemSize(ResourceFactory.IsKoreanLCID(lcid), 150, 30);

            //変数初期化
            this.UpdateDate();
            // Puts the panel into its starting state: current date, blank entry fields, start
            // disabled, level 1 colours.
            this.ClearData();
            this.SetCheckLevel(1);
        }
       
        /// <summary>
        /// システムチェックを行います
        /// 自分のアプリケーションに通知するイベントを発生して、アプリケーションからの応答がなければ上位に投げる
        /// これにより、個々の画面でイベントを発生させる必要がなくなる
        /// </summary>
        private void DignosisCheck()
        {
            // Without subscribers there is nobody to run the check, so the panel state is left
            // untouched.
            if (this._eventHandler == null)
            {
                return;
            }
            else
            {
                ResultParameter result = null;
                DiagnosisCheckResultParameter dignosisResult = null;

                // システムチェック完了レベル設定
                this.SetCheckLevel(1);

                //--------------------------
                // データ生成
                DateTime dtNow = this.UpdateDate();
                RequestEventArgs reqEventArgs = null;

                // The prepare event carries no data. Handlers receive the arguments by ref and may
                // replace the object, so only the variable's current value is used afterwards.
                reqEventArgs = new RequestEventArgs(RequestEventType.DiagnosisPrepare);
                this._eventHandler(this, ref reqEventArgs);

                // Whatever data prepare left behind is overwritten with a Success result that
                // carries dtNow, so the start handler gets the same timestamp that is shown in the
                // date label.
                reqEventArgs.Data = new ResultParameter(ResultParamType.Success, dtNow);

                //--------------------------
                // システムチェック開始イベント発行
                reqEventArgs = new RequestEventArgs(RequestEventType.DiagnosisStart, reqEventArgs.Data);

                this._eventHandler(this, ref reqEventArgs);

                // The check outcome is expected in result.Value as a
                // DiagnosisCheckResultParameter. Any other type gives null, and the version notice
                // below is then skipped.
                result = reqEventArgs.Data as ResultParameter;
                if (result != null)
                {
                    dignosisResult = result.Value as DiagnosisCheckResultParameter;
                }

                //--------------------------
                // システムチェック終了イベント発行
                reqEventArgs = new RequestEventArgs(RequestEventType.DiagnosisEnd, reqEventArgs.Data);
                // The end event receives the start event's data. The final success or failure is
                // read from the data as it stands after the end handlers.
                this._eventHandler(this, ref reqEventArgs);

                // メッセージ
                try
                {
                    IMainAreaString resMainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                    string message = resMainArea.DiagnosisSystemCheckLabelComplete;
                    Color color = SystemColors.ControlText;
                    result = reqEventArgs.Data as ResultParameter;
                    // A Cancel result shows the cancel text in the normal colour. Any other
                    // non-Success result shows the error text in red, and Success keeps the
                    // completion text.
                    if ((result == null) || ((result != null) && (result.Parameter != ResultParamType.Success)))
                    {
                        // エラー
                        if (result.Parameter == ResultParamType.Cancel)
                        {
                            message = resMainArea.DiagnosisSystemCheckLabelCancel;
                        }
                        else
                        {
                            message = resMainArea.DiagnosisSystemCheckLabelError;
                            color = Color.Red;
                        }
                    }
                    this._labelSystemCheck.Text = message;
                    this._labelSystemCheck.ForeColor = color;
                }
                catch
                {
                    //ignore
                }
                // On any non-Success outcome the method stops at level 1, set at the top, so the
                // reference and checklist buttons stay disabled.
                if ((result == null) || ((result != null) && (result.Parameter != ResultParamType.Success)))
                {
                    return;
                }

                if (dignosisResult != null)
                {
                    // An outdated control or motor version only shows an information message; the
                    // workflow still advances to level 2.
                    if (dignosisResult.IsLatestControlVersion == false || dignosisResult.IsLatestMotorVersion == false)
                    {
                        //ダウンロードメッセージ
                        IMainString resString = ResourceFactory.GetNoticeStringManager().CreateMain();
                        MessageUtil.Show(resString.FrmUpdateExistMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // システムチェック完了レベル設定
                this.SetCheckLevel(2);

                // システムチェックダイアログ表示
                this.ShowSystemCheck();

                // Focus moves to the customer name box, the first field to fill in after the
                // check.
                this.ActiveControl = this._customerTextBox;
            }
        }

        /// <param name="sender">発生源</param>
        /// <param name="e">イベント</param>
        private void _startButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from event handlers or dialogs are swallowed so a failed check cannot
                // escape the click; UpdateFunction also reaches here for unattended starts.
                this.DignosisCheck();
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// システムチェック表示クリック
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">イベント</param>
        private void _refButton_Click(object sender, EventArgs e)
        {
            this.ShowSystemCheck();
        }

        /// <summary>
        /// チェックリスト表示クリック
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">イベント</param>
        private void _checkListButton_Click(object sender, EventArgs e)
        {
            this.ShowCheckList();
        }

        /// <summary>
        /// システムチェックダイアログ表示
        /// </summary>
        private void ShowSystemCheck()
        {
            // The system check dialog is modal, owned by this control, and disposed by the using
            // block. Only when the dialog reports that errors were erased are this panel's buttons
            // and the action and menu panels refreshed, because their state depends on the
            // connection's error flags.
            using (SystemCheckFrom form = new SystemCheckFrom(this.Manager))
            {
                form.ShowDialog(this);

                bool isErrorErase = form.IsErrorErase;

                if (isErrorErase)
                {
                    this.UpdateButton();
                    IActionPanel actionPanel = this.Manager.ActionPanel;
                    if (actionPanel != null)
                    {
                        actionPanel.UpdateState();
                    }

                    IMenuPanel menuPanel = this.Manager.MenuPanel;
                    if (menuPanel != null)
                    {
                        menuPanel.UpdateState();
                    }                    
                }
            }
        }

        /// <summary>
        /// チェックリスト表示ダイアログ表示
        /// </summary>
        private void ShowCheckList()
        {
            using (Lorvolin.Framework.View.Implement.Window.MachineCheckList form = new Lorvolin.Framework.View.Implement.Window.MachineCheckList(this.Manager))
            {
                form.ShowDialog();
                // A complete checklist gives level 3 and an incomplete one returns to level 2. In
                // both cases the measurement panel is then enabled through _machinePanel.
                if (form.IsCheckListComplete())
                {
                    SetCheckLevel(3);
                }
                else
                {
                    SetCheckLevel(2);
                }
            }

            // 計測ボタン有効
            this._machinePanel.SetDignosisValue(true);
        }

        /// <summary>
        /// システムチェック完了レベル設定
        /// </summary>
        /// <param name="level">システムチェック完了レベル</param>
        private void SetCheckLevel(int level)
        {
            // Levels 1 to 3 set the label colours and button states. Any other value is stored
            // without changing the display, and the blink timer then does nothing for it.
            this._systemCheckLevel = level;

            Color checkedLabelColor = SystemColors.HotTrack;
            Color uncheckLabelColor = Color.Maroon;

            // Level 1, not yet checked: both step labels in HotTrack, the start button without
            // highlight, the prepare message shown, and both dialog buttons disabled. The timer
            // makes step 1 and the start button blink.
            if (this._systemCheckLevel == 1)
            {
                // システムチェック未済
                this._step1Label.ForeColor = checkedLabelColor;
                this._step2Label.ForeColor = checkedLabelColor;
                this._startButton.BackColor = Color.Transparent;
                IMainAreaString resMainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                this._labelSystemCheck.Text = resMainArea.DiagnosisSystemCheckLabelPrepare;
                this._labelSystemCheck.ForeColor = SystemColors.ControlText;

                this._refButton.Enabled = false;
                this._checkListButton.Enabled = false;
            }
            else if (this._systemCheckLevel == 2)
            {
                // システムチェック済み
                this._step1Label.ForeColor = uncheckLabelColor;

                // The checklist button is enabled only when step 2 is visible, which depends on
                // the maker type chosen in Load. The reference button is enabled either way.
                if (this._step2Label.Visible == true)
                {
                    this._step2Label.ForeColor = checkedLabelColor;
                    this._startButton.BackColor = Color.Transparent;

                    this._checkListButton.Enabled = true;
                }

                this._refButton.Enabled = true;
            }
            else if (this._systemCheckLevel == 3)
            {
                // 全てチェック済み
                this._step1Label.ForeColor = uncheckLabelColor;
                // Level 3: both steps show the steady Maroon colour and the timer stops blinking
                // them.
                this._step2Label.ForeColor = uncheckLabelColor;
            }
        }

        /// <summary>
        /// ツールチップを初期化する
        /// </summary>
        private void InitializeTooltip()
        {
            try
            {
                // If the factory or string lookup throws, _toolTip may stay null or be only partly
                // set; OnHandleDestroyed checks for null before disposing.
                this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                IMainAreaString resMainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();


                this._toolTip.SetToolTip(this._refButton, resMainArea.DiagnosisTooltipReference);
                this._toolTip.SetToolTip(this._checkListButton, resMainArea.DiagnosisTooltipCheckList);
                this._toolTip.SetToolTip(this._startButton, resMainArea.DiagnosisTooltipStart);

            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// システムチェック完了レベルによって点滅表示
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">イベント</param>
        private void _statusTimer_Tick(object sender, EventArgs e)
        {
            // No blinking while the control is disabled. The existing comment gives the reason:
            // menus being open must not look like activity that ends the unattended state.
            if (this.Enabled == false)
            {
                //メニューなどが開いているときは無人状態解除がされないようにする
                return;
            }

            // Each 500 ms tick flips colours: a label that is not HotTrack becomes HotTrack,
            // otherwise Maroon. So HotTrack, Maroon, HotTrack repeats, and the start button
            // alternates between Transparent and NavajoWhite in the same way.
            if (this._systemCheckLevel == 1)
            {
                // システムチェック未済時
                this._step1Label.ForeColor = (this._step1Label.ForeColor != SystemColors.HotTrack) ? SystemColors.HotTrack : Color.Maroon;
                this._startButton.BackColor = (this._startButton.BackColor != Color.Transparent) ? Color.Transparent : Color.NavajoWhite;
            }
            else if (this._systemCheckLevel == 2)
            {
                // システムチェック済み時
                this._step2Label.ForeColor = (this._step2Label.ForeColor != SystemColors.HotTrack) ? SystemColors.HotTrack : Color.Maroon;
            }

            // 全てチェック済み時
            // なし
        }

        /// <summary>
        /// 診断日を更新する
        /// </summary>
        /// <param name="dtSet">設定日</param>
        /// <returns>診断日</returns>
        private DateTime UpdateDate(DateTime? dtSet = null)
        {
            // With no argument the current time is used. The label shows the short date, two
            // spaces and the short time in the current culture, and the date is returned so
            // DignosisCheck can pass the same value in its start event.
            DateTime date = (dtSet == null) ? DateTime.Now : dtSet.Value;
            this._testDay.Text = date.ToShortDateString() + "  " + date.ToShortTimeString();

            return date;
        }

        /// <summary>
        /// データを初期化する
        /// </summary>
        private void ClearData()
        {
            try
            {
                // Editable fields are emptied, while the three device-supplied read-only fields
                // get the common "none" text. Editing is re-enabled, start is disabled and both
                // dialog buttons are turned off.
                string text = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                this._customerTextBox.Text = string.Empty;
                this._reportNoTextBox.Text = string.Empty;
                this._controlNo.Text = string.Empty;
                this._motorNo.Text = string.Empty;
                this._batteryNo.Text = string.Empty;
                this._memo.Text = string.Empty;
                this._pctControlNo.Text = string.Empty;
                this._pctMotorNo.Text = text;
                this._customerNameTextBox.Text = text;
                this._makerInfoTextBox.Text = text;
                this._pctBatteryNo.Text = string.Empty;

                this.SetPCTInfoEnable(true);
                this.SetStartButtonEnable(false);

                this._refButton.Enabled = false;
                this._checkListButton.Enabled = false;

                IMainAreaString resMainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                _labelSystemCheck.Text = resMainArea.DiagnosisSystemCheckLabelPrepare;
                _labelSystemCheck.ForeColor = SystemColors.ControlText;
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// 開始をできるか
        /// </summary>
        /// <param name="enable">する場合 true, それ以外は false</param>
        private void SetStartButtonEnable(bool enable)
        {
            // Disabling also clears any blink highlight, so a button that was stopped mid-blink is
            // not left coloured NavajoWhite.
            if (enable == false)
            {
                this._startButton.BackColor = Color.Transparent;
            }

            this._startButton.Enabled = enable;
            this._labelSystemCheck.Enabled = enable;
        }

        /// <summary>
        /// ボタンの状態を更新する
        /// </summary>
        private void UpdateButton()
        {
            // Without a Manager nothing can be judged, so the buttons keep their current state.
            if (this.Manager == null)
            {
                return;
            }
            ApplicationMode mode = this.Manager.ApplicationMode;

            bool bModeCheck = this.Manager.IsUserOperationMode;

            // バージョンのエラーが一つでもあれば
            bool bMachine;
            // Start is offered only in user operation mode and when a control or motor with a
            // version error is connected or a battery is connected; any one of the three flags is
            // enough.
            if ((this.Manager.IsConnectControlWithVersionError == true) || (this.Manager.IsConnectMotorWithVersionError == true) || (this.Manager.IsConnectBattery == true))
            {
                bMachine = true;
            }
            else
            {
                bMachine = false;
            }

            // When the condition holds, the level is kept and only the start button, blink timer
            // and focus are refreshed. Otherwise the level is forced back to 1. Because
            // UpdateFunction calls this method after every event, any notification received while
            // the condition is false discards check progress.
            if (bModeCheck && bMachine)
            {
                this.SetStartButtonEnable(true);
                this._statusTimer.Start();
                this.ActiveControl = this._startButton;
            }
            else
            {
                this._statusTimer.Stop();
                this.SetCheckLevel(1);
                this.SetStartButtonEnable(false);
            }

            // In History mode both dialog buttons are re-enabled after the branch above, which may
            // just have disabled them through SetCheckLevel(1).
            if (mode == ApplicationMode.History)
            {
                this._refButton.Enabled = true;
                this._checkListButton.Enabled = true;
            }
        }

        /// <summary>
        /// PCT情報の編集状態を変更する
        /// </summary>
        /// <param name="enabled">編集可能なあ場合 true, それ以外は false</param>
        private void SetPCTInfoEnable(bool enabled)
        {
            // Toggles the eight user-editable boxes. The motor unit, customer number name and
            // maker info boxes are read-only from the designer and are not touched here.
            this._customerTextBox.ReadOnly = !enabled;
            this._reportNoTextBox.ReadOnly = !enabled;
            this._memo.ReadOnly = !enabled;
            this._controlNo.ReadOnly = !enabled;
            this._motorNo.ReadOnly = !enabled;
            this._batteryNo.ReadOnly = !enabled;
            this._pctControlNo.ReadOnly = !enabled;
            this._pctBatteryNo.ReadOnly = !enabled;
        }

        /// <summary>
        /// システムチェック読み込み通知
        /// </summary>
        /// <param name="param">結果情報</param>
        private void LogLoad(ResultParamType param)
        {
            // Only a successfully loaded log changes the panel; any other result leaves it as it
            // was.
            if (param != ResultParamType.Success)
            {
                return;
            }
            this._statusTimer.Stop();
           
            // The order matters: SetCheckLevel(1) disables both dialog buttons, and the lines
            // after it enable them again for viewing the loaded log. UpdateFunction then calls
            // UpdateButton, which may disable them again unless the application is in History
            // mode.
            this.SetCheckLevel(1);
            this.SetStartButtonEnable(false);

            this._refButton.Enabled = true;
            this._checkListButton.Enabled = true;
            _labelSystemCheck.Text = string.Empty;

            // The loaded values are shown read-only, together with the stored check time instead
            // of the current time.
            this.SetPCTInfoEnable(false);
            this.UpdateDate(this.Manager.DiagnosisManager.DignosisCheckTime);

            this._pctControlNo.Text = this.Manager.DiagnosisManager.PCTControlNo;
            this._pctMotorNo.Text = this.Manager.MotorControl.UnitNo;
            this._customerNameTextBox.Text = this.Manager.MotorControl.GetCustomerNumberName();
            this._makerInfoTextBox.Text = this.Manager.MotorControl.GetRudUserData1(true);
            this._pctBatteryNo.Text = this.Manager.DiagnosisManager.PCTBatteryNo;
            this._customerTextBox.Text = this.Manager.DiagnosisManager.CustomerName;
            this._reportNoTextBox.Text = this.Manager.DiagnosisManager.ReportNo;
            this._memo.Text = this.Manager.DiagnosisManager.Memo;
            this._controlNo.Text = this.Manager.DiagnosisManager.ControlNo;
            this._motorNo.Text = this.Manager.DiagnosisManager.MotorNo;
            this._batteryNo.Text = this.Manager.DiagnosisManager.BatteryNo;

            VisibleControl();
        }

        

        /// <summary>
        /// システムチェック読み込み通知
        /// </summary>
        /// <param name="e">イベントデータ</param>
        private void OnLogLoad(ref RequestEventArgs e)
        {
            // Missing data, or data that is not a ResultParameter, is ignored.
            ResultParameter param = this.GetResultParam(ref e);
            if (param == null)
            {
                return;
            }

            this.LogLoad(param.Parameter);
        }

        /// <summary>
        /// 保存遅延通知
        /// </summary>
        /// <param name="e">イベントデータ</param>
        private void OnLogSave(ref RequestEventArgs e)
        {
            // Missing data is replaced by a Success result, so later handlers for the same event
            // also see a result. Data of another type stops here without saving, otherwise the
            // text box values are pushed into DiagnosisManager before saving begins.
            if (e.Data == null)
            {
                e.Data = new ResultParameter(ResultParamType.Success);
            }

            ResultParameter param = e.Data as ResultParameter;
            if (param == null)
            {
                return;
            }

            this.UpdateParameter();
        }

        /// <summary>
        /// 再表示通知
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">イベント</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Dispatches by event type. LogLoadPrepare, LogSaveEnd, LogCompare and unknown types
            // do nothing here but still reach the button refresh and forwarding below.
            switch (e.EventType)
            {
                //各アプリケーションでの処理は、アプリケーションが投げるイベントによりそれぞれ行う
                case RequestEventType.Initialize:
                    this.OnInitialize();
                    break;

                case RequestEventType.Connected:
                    this.OnConnected();
                    break;

                case RequestEventType.LogLoadPrepare:
                    break;

                case RequestEventType.LogLoad:
                    this.OnLogLoad(ref e);
                    break;

                case RequestEventType.LogSavePrepare:
                    this.OnLogSave(ref e);
                    break;

                case RequestEventType.LogSaveStart:
                    this.OnLogSaveStart(ref e);
                    break;

                case RequestEventType.LogSaveEnd:
                    break;

                case RequestEventType.LogCompare:
                    break;

                case RequestEventType.PrintPrepare:
                    this.UpdateParameter();
                    break;

                case RequestEventType.ConnectReload:
                    this.OnConnectReload();
                    break;

                // 無人操作用
                case RequestEventType.UserDiagnosisStart:
                    // The unattended start reuses the click handler, so it runs the same check
                    // with the same exception swallowing.
                    this._startButton_Click(sender, new EventArgs());
                    break;

                case RequestEventType.UserDiagnosisCheckList:
                    // The unattended checklist opens only if the button is enabled, that is at
                    // level 2 or later with step 2 visible, after a log load, or in History mode.
                    if (this._checkListButton.Enabled == true)
                    {
                        this.ShowCheckList();
                    }
                    break;

                default:
                    break;
            }

            try
            {
                // Button state is recomputed after every dispatched event; see UpdateButton for
                // how this can reset the check level.
                this.UpdateButton();
            }
            catch
            {
                //ignore
            }

            // バイク情報照会機能
            if (_bikeUpdateFunction != null)
            {
                // The same arguments are forwarded by ref, so the bike function sees changes made
                // above, such as the data filled in by OnLogSave.
                _bikeUpdateFunction.UpdateFunction(sender, ref e);
            }

        }

        /// <summary>
        /// 初期化通知
        /// </summary>
        private void OnInitialize()
        {
            // Same reset as the end of Load: fresh date, cleared fields, level 1.
            this.UpdateDate();
            this.ClearData();
            this.SetCheckLevel(1);
        }

        /// <summary>
        /// 接続済み通知
        /// </summary>
        private void OnConnected()
        {
            //データセット
            this._pctMotorNo.Text = this.Manager.MotorControl.UnitNo;
            this._makerInfoTextBox.Text = this.Manager.MotorControl.GetRudUserData1(true);
            this._customerNameTextBox.Text = this.Manager.MotorControl.GetCustomerNumberName();

            // After the device values are written, the layout is recomputed for the apparatus type
            // and invalid control handling is applied.
            this.VisibleControl();
            this.UpdatePCTInfo();

        }

        /// <summary>
        /// PCT情報を更新する
        /// </summary>
        private void UpdatePCTInfo()
        {
            // 不正PCT接続時
            if(this.Manager.IsInvalidControlConnect == true)
            {
                // For an invalid control connection the control number is blanked both on screen
                // and in DiagnosisManager.ControlNo, and the box is locked. It is unlocked again
                // only by SetPCTInfoEnable(true) from ClearData or OnConnectReload.
                this._pctControlNo.Text = string.Empty;
                this.Manager.DiagnosisManager.ControlNo = string.Empty;
                this._pctControlNo.ReadOnly = true;
            }
        }

        /// <summary>
        /// IPCタイプ毎で使用可能なコントロールの表示
        /// </summary>
        private void VisibleControl()
        {
            // The maker panel is shown only for the eight apparatus types listed; all other types
            // hide it.
            bool flgVisible = false;

            MotorApparatusType Type = this.Manager.MotorApparatus;
            switch (Type)
            {
                case MotorApparatusType.Center2014:
                case MotorApparatusType.Front2014:
                case MotorApparatusType.Center2016_X0:
                case MotorApparatusType.Center2016_X1:
                case MotorApparatusType.Center2017_X0:
                case MotorApparatusType.Center2017_X1:
                case MotorApparatusType.Center2017_ENX0:
                case MotorApparatusType.Center2017_GX0:
                    flgVisible = true;
                    break;
                default:
                    break;
            }

            //メーカー情報
            this._makerControlPanel.Visible = flgVisible;

            //各コントロールのY座標計算
            int nBackHeight = _backPanel.Height;                    //バックパネルの高さ
            int nPctHeight = _pctControlPanel.Height;               //PCT情報パネルの高さ
            int nMakerHeight = _makerControlPanel.Height;           //メーカー情報パネルの高さ
            int nCustomerHeight = _customerControlPanel.Height;     //カスタマー情報パネルの高さ
            int nStartYPos = 0;
            // The free height is split into gaps of one third each, one gap above each panel. With
            // the designer sizes (back 270, PCT 65, maker 41, customer 156) the free height is 8
            // and each gap is 2, giving Y positions of 2, 69 and 112. If the panels are taller
            // than the back panel, the gaps become negative.
            if (flgVisible)
            {
                // メーカー情報見える
                int nDiv = nBackHeight - nPctHeight - nMakerHeight - nCustomerHeight;

                this._pctControlPanel.Location = new Point(this._pctControlPanel.Location.X, nStartYPos + (nDiv / 3));
                this._makerControlPanel.Location = new Point(this._makerControlPanel.Location.X, nStartYPos + this._pctControlPanel.Location.Y + nPctHeight + (nDiv / 3));
                this._customerControlPanel.Location = new Point(this._customerControlPanel.Location.X, nStartYPos + this._makerControlPanel.Location.Y + nMakerHeight + (nDiv / 3));
            }
            else
            {
                // メーカー情報見えない
                int nDiv = nBackHeight - nPctHeight - nCustomerHeight;

                // With the maker panel hidden the free height is 270 minus 65 minus 156, which is
                // 49, so each gap is 16. The PCT panel goes to Y 16 and the customer panel to 16
                // plus 65 plus 16, which is 97.
                int nY = nStartYPos + (nDiv / 3);
                this._pctControlPanel.Location = new Point(this._pctControlPanel.Location.X, nY);
                this._customerControlPanel.Location = new Point(this._customerControlPanel.Location.X, nStartYPos + nY + nPctHeight + (nDiv / 3));
            }
        }

        /// <summary>
        /// 接続状態が変更されて以前のPCT情報を描画して良い状態かを通知します
        /// </summary>
        private void OnConnectReload()
        {
            // Only the device-supplied fields are reset to "none". The user's entries are kept but
            // made editable again, and the check level returns to 1.
            string noneText = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            this._pctMotorNo.Text = noneText;
            this._customerNameTextBox.Text = noneText;
            this._makerInfoTextBox.Text = noneText;
            this.SetPCTInfoEnable(true);
            this.SetCheckLevel(1);
        }

        /// <summary>
        /// ログ保存開始時に呼び出されます
        /// </summary>
        /// <param name="e">イベント内容</param>
        private void OnLogSaveStart(ref RequestEventArgs e)
        {
            try
            {
                // Without a ResultParameter no message is shown. On success the second line of the
                // message is param.Value cast to string; a failing cast is swallowed by the catch
                // and no message appears.
                ResultParameter param = this.GetResultParam(ref e);
                if (param == null)
                {
                    return;
                }

                IMainString resString = ResourceFactory.GetNoticeStringManager().CreateMain();

                if (param.Parameter == ResultParamType.Success)
                {
                    // 保存に成功した。
                    // メッセージ[ログファイルの保存が成功しました。{0}]
                    MessageUtil.Show(string.Format("{0}\n{1}", resString.DiagnosisLogSaveSuccess, (string)param.Value),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.None);
                }
                else
                {
                    // 保存に失敗した。
                    // メッセージ[ログファイルの保存が失敗しました。]
                    MessageUtil.Show(resString.DiagnosisLogSaveFailed, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// RequestEventArgsからResultParameterを取得します
        /// </summary>
        /// <param name="e">RequestEventArgs</param>
        /// <returns>ResultParamet、不正値の場合はnullが返ります</returns>
        private ResultParameter GetResultParam(ref RequestEventArgs e)
        {
            // Returns null both for missing data and for data of another type, so callers need
            // only one null check.
            if (e.Data == null)
            {
                return null;
            }

            return e.Data as ResultParameter;
        }

        /// <summary>
        /// パラメータを更新する
        /// </summary>
        private void UpdateParameter()
        {
            // Only the eight user-editable values are copied; the device-supplied read-only fields
            // are not written back.
            if (this.Manager == null)
            {
                return;
            }

            this.Manager.DiagnosisManager.PCTControlNo = this._pctControlNo.Text;
            this.Manager.DiagnosisManager.PCTBatteryNo = this._pctBatteryNo.Text;
            this.Manager.DiagnosisManager.CustomerName = this._customerTextBox.Text;
            this.Manager.DiagnosisManager.ReportNo = this._reportNoTextBox.Text;
            this.Manager.DiagnosisManager.Memo = this._memo.Text;
            this.Manager.DiagnosisManager.ControlNo = this._controlNo.Text;
            this.Manager.DiagnosisManager.MotorNo = this._motorNo.Text;
            this.Manager.DiagnosisManager.BatteryNo = this._batteryNo.Text;

        }

        /// <summary>
        /// コントロールのフォントを更新
        /// </summary>
        private void UpdateControlFont()
        {
            try
            {
                // Later calls take effect over earlier ones: the whole control gets the large
                // font, the back panel's controls then get the normal font, and the three section
                // headings inside it are set large again last.
                _fontUtil = new FontUtil(this);

                _fontUtil.InitializeAllControlLargeFont(this);
                _fontUtil.InitializeAllControlFont(this._backPanel); ;

                _fontUtil.SetLargeFont(_pctLabel);
                _fontUtil.SetLargeFont(_makerInfoLabel);
                _fontUtil.SetLargeFont(_customerLabel);
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// メモ　テキストボード　TextChangedイベント
        /// メモ欄自動改行を制御
        /// 順列線改行を行を復元する
        /// </summary>
        /// <param name="sender">発生源</param>
        /// <param name="e">イベント</param>
        private void _memo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Guards against re-entry: TextCorrect assigns the Text property, which raises
                // this event again.
                if (_isMemoModify == true)
                {
                    return;
                }

                // Counts the display lines: each CRLF-separated line counts once, plus its length
                // divided by 70 for lines longer than 70 characters. For example, three lines of
                // which one has 150 characters count as 3 + 2 = 5. Above 10 the edit is undone.
                Regex lfRegex = new Regex("\r\n");
                string[] bufList = lfRegex.Split(_memo.Text);
                if (bufList != null)
                {
                    int lengthA = bufList.Length;
                    int nTempSum = 0;
                    for (int i = 0; i < lengthA; i++)
                    {
                        if (bufList[i].Length > 70)
                        {
                            nTempSum += (bufList[i].Length / 70);
                        }
                    }
                    lengthA += nTempSum;

                    if (lengthA > 10)
                    {
                        TextCorrect();
                        return;
                    }
                }

                // The snapshot used for undo is taken only when the text is within the limit and
                // contains no doubled bare CR or LF. A normal blank line, CRLF CRLF, contains
                // neither and is accepted.
                if ((this._memo.Text.Contains("\r\r") == false) && (this._memo.Text.Contains("\n\n") == false))
                {
                    _oldMemoText = _memo.Text;
                }
            }
            catch
            {
                // ignore
                _isMemoModify = false;
            }
        }

        /// <summary>
        /// 改行を事前状態に戻す
        /// </summary>
        private void TextCorrect()
        {
            // The caret is placed one character before its current position, that is before the
            // character just typed, and the previous selection length is restored after the old
            // text is put back.
            _isMemoModify = true;
            //カーソル位置
            int idx = this._memo.SelectionStart - 1;
            // 選択状態
            int length = this._memo.SelectionLength;

            this._memo.Text = _oldMemoText;


            this._memo.Select(idx, length); //カーソル位置設定
            this._memo.ScrollToCaret();//スクロールを_memo.SelectionStartの位置までスクロールさせる

            _isMemoModify = false;

            return ;
        }

        /// <summary>
        /// 行頭スペースを生成します(診断画面専用です)
        /// </summary>
        /// <returns>日本語の場合 "  "、それ以外は空文字列</returns>
        private string CreateSpaceMessage()
        {
            // Returns the space string used to indent the left-column labels for a Japanese LCID,
            // and an empty string for any other language.
            string comparision = "";
            int lcid = ResourceFactory.GetApplicationLcid();
            if (ResourceFactory.IsJapaneseLCID(lcid))
            {
                comparision = "  ";
            }

            return comparision;
        }
    }
}
