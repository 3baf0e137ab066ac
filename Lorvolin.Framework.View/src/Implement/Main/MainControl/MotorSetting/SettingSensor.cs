/*
 * Runs a crank cadence check from a WinForms panel and shows its result as a lamp. The button
 * toggles the test: starting it raises a prepare request through ActionEvent and launches a worker
 * thread, which raises a start request, sends the inspect command through FunctionManager, then
 * polls the cadence every 300 ms. The worker shows each value and sets a green, red or grey lamp,
 * and the lamp state is also stored in the manager's MotorControl. Pressing the button again, or
 * calling ClosePanel, sets stop flags and waits up to about five seconds for the worker to clear
 * _isDiagnosisThread. Work from the worker that touches controls is handed to
 * ControlUtil.SafelyOperated, and a normal end raises a finish request and restores the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.MaintenanceSystem.View.External;
using Lorvolin.MaintenanceSystem.View.Utility;
using INoticeMainString = Lorvolin.Framework.View.Resource.Interface.Notice.IMainString;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    public class SettingSensor : UserControl, IMotorControl
    {
        #region 定数
        /// <summary>
        /// Polling period in milliseconds for DiagnosisFunction. Each of its 33 slots lasts this
        /// long, so a full run without an early exit takes about 33 × 300 = 9900 ms.
        /// </summary>
        private static int _detectionInterval = 300;
        #endregion

        #region プロパティ
        /// <summary>
        /// Raised with CadenceTestPrepare, CadenceTestStart and CadenceTestEnd. The args are passed
        /// by ref, so a handler can return a ResultParameter in Data; for the start request, a
        /// non-Success value cancels the run.
        /// </summary>
        public event RequestEventHandler ActionEvent;
        /// <summary>
        /// Must be non-null before InitializeControl runs, because that method reads the INI
        /// setting through it without a null check.
        /// </summary>
        public FunctionManager Manager { get; set; }
        /// <summary>
        /// 診断中フラグ
        /// </summary>
        private bool IsDiagnosis { get; set; }
        /// <summary>
        /// 現在のケイデンス
        /// </summary>
        private byte CurrentCadence { get; set; }
        #endregion

        #region メンバ変数
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button _swTestButton;
        private System.Windows.Forms.Label _labelResult;
        private System.Windows.Forms.PictureBox _lampResult;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label _labelCadence;
        private System.Windows.Forms.TextBox _cadenceTextBox;
        private System.Windows.Forms.Panel _cadenceGroupBox;
        private Lorvolin.Framework.View.Implement.Parts.Counter.CounterControl _counterControl;

        private Utility.FontUtil _fontUtil = null;
        /// <summary>
        /// Replaced by a new instance on every UpdateTestButtonTooltip call, and disposed when the
        /// window handle is destroyed.
        /// </summary>
        private ToolTip _toolTip = null;
        /// <summary>
        /// 診断実行フラグ
        /// </summary>
        private bool _isDiagnosisThread;
        /// <summary>
        /// 確保
        /// </summary>
        private Thread _diagnosisThread;
        /// <summary>
        /// 強制終了
        /// </summary>
        private bool _isFoceClose = false;

        /// <summary>
        /// Set by the stop press of the test button and cleared when the worker starts.
        /// DiagnosisFunction checks it together with _isFoceClose at the top of each polling slot.
        /// _isDiagnosisThread stays true from the start press until the worker finishes, and the
        /// wait loops poll that flag.
        /// </summary>
        private bool _isStopProc = false;
        /// <summary>
        /// 通信エラー回数
        /// </summary>
        private int _commnicationErrCnt;
        /// <summary>
        /// 設計用カウンタ表示フラグ
        /// </summary>
        private bool _isShowDesignCounter;
        #endregion

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// Disposes designer-created components when called with disposing true, then defers to the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the button, the result panel with its lamp, the cadence label, the
        /// read-only text box and the counter all sit inside _cadenceGroupBox, and Load is wired to
        /// SettingSensor_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingSensor));
            this._swTestButton = new System.Windows.Forms.Button();
            this._labelResult = new System.Windows.Forms.Label();
            this._lampResult = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this._labelCadence = new System.Windows.Forms.Label();
            this._cadenceTextBox = new System.Windows.Forms.TextBox();
            this._cadenceGroupBox = new System.Windows.Forms.Panel();
            this._counterControl = new Lorvolin.Framework.View.Implement.Parts.Counter.CounterControl();
            ((System.ComponentModel.ISupportInitialize)(this._lampResult)).BeginInit();
            this.panel1.SuspendLayout();
            this._cadenceGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _swTestButton
            // 
            this._swTestButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._swTestButton.BackColor = System.Drawing.Color.Transparent;
            this._swTestButton.Location = new System.Drawing.Point(89, 36);
            this._swTestButton.Margin = new System.Windows.Forms.Padding(2);
            this._swTestButton.Name = "_swTestButton";
            this._swTestButton.Size = new System.Drawing.Size(177, 43);
            this._swTestButton.TabIndex = 6;
            this._swTestButton.Text = "★回転検査開始";
            this._swTestButton.UseVisualStyleBackColor = false;
            this._swTestButton.Click += new System.EventHandler(this._swTestButton_Click);
            // 
            // _labelResult
            // 
            this._labelResult.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._labelResult.Location = new System.Drawing.Point(5, 3);
            this._labelResult.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelResult.Name = "_labelResult";
            this._labelResult.Size = new System.Drawing.Size(167, 20);
            this._labelResult.TabIndex = 19;
            this._labelResult.Text = "★結果";
            this._labelResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lampResult
            // 
            this._lampResult.Image = ((System.Drawing.Image)(resources.GetObject("_lampResult.Image")));
            this._lampResult.Location = new System.Drawing.Point(7, 25);
            this._lampResult.Margin = new System.Windows.Forms.Padding(2);
            this._lampResult.Name = "_lampResult";
            this._lampResult.Size = new System.Drawing.Size(165, 165);
            this._lampResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampResult.TabIndex = 18;
            this._lampResult.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel1.Controls.Add(this._labelResult);
            this.panel1.Controls.Add(this._lampResult);
            this.panel1.Location = new System.Drawing.Point(89, 88);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(177, 198);
            this.panel1.TabIndex = 20;
            // 
            // _labelCadence
            // 
            this._labelCadence.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._labelCadence.AutoSize = true;
            this._labelCadence.Location = new System.Drawing.Point(471, 66);
            this._labelCadence.Name = "_labelCadence";
            this._labelCadence.Size = new System.Drawing.Size(63, 12);
            this._labelCadence.TabIndex = 21;
            this._labelCadence.Text = "★ケイデンス";
            // 
            // _cadenceTextBox
            // 
            this._cadenceTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._cadenceTextBox.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this._cadenceTextBox.Location = new System.Drawing.Point(473, 81);
            this._cadenceTextBox.Name = "_cadenceTextBox";
            this._cadenceTextBox.ReadOnly = true;
            this._cadenceTextBox.Size = new System.Drawing.Size(222, 23);
            this._cadenceTextBox.TabIndex = 22;
            this._cadenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _cadenceGroupBox
            // 
            this._cadenceGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._cadenceGroupBox.BackColor = System.Drawing.Color.FromArgb(232, 232, 255);
            this._cadenceGroupBox.Controls.Add(this._counterControl);
            this._cadenceGroupBox.Controls.Add(this._swTestButton);
            this._cadenceGroupBox.Controls.Add(this._cadenceTextBox);
            this._cadenceGroupBox.Controls.Add(this._labelCadence);
            this._cadenceGroupBox.Controls.Add(this.panel1);
            this._cadenceGroupBox.Location = new System.Drawing.Point(0, 20);
            this._cadenceGroupBox.Name = "_cadenceGroupBox";
            this._cadenceGroupBox.Size = new System.Drawing.Size(942, 318);
            this._cadenceGroupBox.TabIndex = 23;
            // 
            // _counterControl
            // 
            this._counterControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._counterControl.BackColor = System.Drawing.Color.Transparent;
            this._counterControl.Location = new System.Drawing.Point(473, 110);
            this._counterControl.Name = "_counterControl";
            this._counterControl.Size = new System.Drawing.Size(222, 76);
            this._counterControl.TabIndex = 26;
            // 
            // SettingSensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._cadenceGroupBox);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "SettingSensor";
            this.Size = new System.Drawing.Size(942, 380);
            this.Load += new System.EventHandler(this.SettingSensor_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lampResult)).EndInit();
            this.panel1.ResumeLayout(false);
            this._cadenceGroupBox.ResumeLayout(false);
            this._cadenceGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region メソッド

        public SettingSensor(FunctionManager manager)
        {
            // 初期化
            this.Manager = manager;
            // The designer controls must exist before InitializeControl touches the counter and
            // the text box. A null manager makes InitializeControl throw out of the constructor.
            InitializeComponent();
            this.InitializeControl();
        }

        /// <summary>
        /// Drops the last tooltip together with the handle, so a later UpdateTestButtonTooltip
        /// starts from a fresh instance.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (this._toolTip != null)
            {
                this._toolTip.Dispose();
                this._toolTip = null;
            }

            base.OnHandleDestroyed(e);
        }

        private void SettingSensor_Load(object sender, EventArgs e)
        {
            try
            {
                // Load runs InitializeControl a second time after the resources are applied. Any
                // exception from either step is swallowed, so a failure here leaves the designer
                // texts in place.
                this.InitializeResource();
                this.InitializeControl();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// [検査]ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _swTestButton_Click(object sender, EventArgs e)
        {
            IMainFormStringManager mgr = ResourceFactory.GetMainFormStringManager();
            ICommonString cmnstring = mgr.CreateCommon();
            // The common "none" text is shown in the cadence box whenever no measured value is
            // current.
            string cRelease = cmnstring.None;

            // The button is disabled in both branches. On start, the worker's first UI step
            // enables it again; on stop, it is enabled after the wait below.
            this._swTestButton.Enabled = false;
            // IsDiagnosis makes the button a toggle: false means this press starts a test, true
            // means it asks the running test to stop.
            if (!this.IsDiagnosis)
            {
                // 診断スレッド開始
                this._isDiagnosisThread = true;
                // 診断開始　
                this.IsDiagnosis = true;

                // ランプ初期化
                this.ResetLamps();
                // Clears the previous reading so the display and the design counter start at 0 for
                // the new run.
                this.CurrentCadence = 0;

                {
                    this._cadenceTextBox.Text = cRelease;
                    if (this._isShowDesignCounter)
                    {
                        this._counterControl.SetValue(this.CurrentCadence);
                    }
                }

                // Lets listeners prepare before the worker starts; no result is read back from
                // this request.
                if (this.ActionEvent != null)
                {
                    RequestEventArgs arg = new RequestEventArgs(RequestEventType.CadenceTestPrepare);
                    this.ActionEvent(this, ref arg);
                }
                //診断スレッドを開始
                this._diagnosisThread = new Thread(new ParameterizedThreadStart(DoDiagnosisWorkThread));
                // The panel itself is passed as the thread argument, and the worker uses it as the
                // sender of its later ActionEvent requests.
                this._diagnosisThread.Start(this);
            }
            else
            {                
                int count = 0;
                this.IsDiagnosis = false;
                // Clearing IsDiagnosis and setting _isStopProc makes DiagnosisFunction leave at
                // its next slot. It then runs the normal end sequence, which clears
                // _isDiagnosisThread.
                this._isStopProc = true;
                // ワーカースレッドが完了するのを待つ
                do
                {
                    // The wait runs on the UI thread, so DoEvents keeps window messages flowing
                    // while it spins. It stops when the worker clears _isDiagnosisThread or after
                    // 501 passes of at least 10 ms, about 5 s.
                    Application.DoEvents();
                    Thread.Sleep(10);
                    count++;
               }
               while (count <= 500 && this._isDiagnosisThread); // タイムアウト:5000msまで

               // The thread reference is dropped even if the wait timed out with the worker still
               // running.
               this._diagnosisThread = null;
               //  Ⅰ/Ⅱの文言をセットする
               this.UpdateSwitchTestMode(true);
               // IsDiagnosis is already false at this point, so the tooltip gets the start text.
               this.UpdateTestButtonTooltip();
               
               this._swTestButton.Enabled = true;
            }
        }

        /// <summary>
        /// リソース初期化
        /// </summary>
        public void InitializeResource()
        {
            // Exceptions are swallowed, so a missing string leaves the earlier text on that
            // control.
            try
            {
                // フォント初期化
                this._fontUtil = new Utility.FontUtil(this);
                this._fontUtil.SetLargeFont(this._cadenceGroupBox);
                IUnitString mgr = ResourceFactory.GetMainFormStringManager().CreateUnit();
                IMainAreaString mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                //*** 画面文字列
                //   ラベル設定
                this._labelResult.Text = mainArea.MotorCrankTestResult;
                //   ラベル設定
                this._labelCadence.Text = mainArea.MotorCrankTestLabelCadence;
                // Puts the button into its start wording and tooltip, because no test is running
                // while resources load.
                this.UpdateSwitchTestMode(true);
                this.UpdateTestButtonTooltip();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 画面部品初期化
        /// </summary>
        private void InitializeControl()
        {
            //*** カスタム　ダイヤグラムを使用する場合は初期化
            Bitmap numbers = Resource.Image.MainForm.MainFormImage.Number;
            // Prepares the counter with the number image strip. The counter is only shown in
            // design mode.
            this._counterControl.Initialize(numbers, 3, 0, false);

            // 設計モードのみ使う
            this._isShowDesignCounter = false;

            // The design counter is turned on by the MOTORCHECK crank key in the INI file. An
            // empty or missing value keeps it off.
            string crankFlag = this.Manager.GetPrivateProfileString(IniFileDefine.MOTORCHECK_SECTION_NAME, IniFileDefine.MOTORCHECK_KEY_NAME_CRANK, string.Empty);
            if (!string.IsNullOrEmpty(crankFlag))
            {
                // The comparison ignores case, so "TRUE" or "True" enable the counter and any
                // other text leaves it hidden.
                if (string.Compare("true", crankFlag, true) == 0)
                {
                    this._isShowDesignCounter = true;
                }
            }
            this._counterControl.Visible = this._isShowDesignCounter;
            // The text box is always hidden, so in normal mode a cadence reading is written to it
            // but not seen.
            this._cadenceTextBox.Visible = false;
        }

        /// <summary>
        /// グリッド、コンボ初期化処理.
        /// </summary>
        public void InitializePanel()
        {
            // Without a manager there is no mode or connection to read, so the panel is left as it
            // is.
            if (this.Manager == null) return;
            // Clears the force-close flag set by an earlier ClosePanel, so a new test can run its
            // normal end sequence.
            this._isFoceClose = false;
            ApplicationMode appMode = this.Manager.ApplicationMode;
            // In History and MismatchApplication modes the button stays disabled, so no test can
            // be started from a loaded log.
            if (appMode == ApplicationMode.History ||
                appMode == ApplicationMode.MismatchApplication)
            {
                this._swTestButton.Enabled = false;
            }
            else
            {
                this._swTestButton.Enabled = true;
            }

            // Resets the cadence text, then recomputes whether the whole panel is enabled.
            this.UpdateControlClearValue();
            this.UpdateControlPanel();
        }

        /// <summary>
        /// Marks the panel as force-closed before waiting, so the worker takes its short exit and
        /// skips the end request and the button restore.
        /// </summary>
        public void ClosePanel()
        {
            this._isFoceClose = true;

            // Waits only when a worker was started and a test is still marked active; otherwise
            // the close just sets the flag.
            if (this._diagnosisThread != null && this.IsDiagnosis)
            {
                int count = 0;
                this.IsDiagnosis = false;
                // ワーカースレッドが完了するのを待つ
                do
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                    count++;
                }
                while (count <= 500 && this._isDiagnosisThread); // タイムアウト:5000msまで

                // As in the stop press, the reference is dropped after the wait even if it timed
                // out.
                this._diagnosisThread = null;

            }
        }
        /// <summary>
        /// 各パネルが受け持つ機能の更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Connected refreshes only the enabled state; LogLoad re-runs InitializePanel; all
            // other request types are ignored.
            switch (e.EventType)
            {
                case RequestEventType.Connected:
                    this.UpdateControlPanel();
                    break;
                case RequestEventType.LogLoad:
                    this.InitializePanel();
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region パネル制御メソッド(当該マスコン専用)
        /// <summary>
        /// 各コントロールのステータス更新
        /// </summary>
        public void UpdateControlPanel()
        {
            if (this.Manager != null)
            {

                bool isConnected = this.Manager.IsConnectMotor;
                // The panel is enabled only when the manager is in user operation mode and the
                // motor is connected; outside that mode it is disabled whatever the connection
                // state.
                this.Enabled = !this.Manager.IsUserOperationMode ? false : isConnected;
            }
        }
        private void UpdateTestButtonTooltip()
        {
            try
            {
                // リソース取得
                IMainAreaString mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                // While a test is active the tooltip describes finishing it, and otherwise
                // starting it, so callers update it after changing IsDiagnosis.
                this._toolTip.SetToolTip(this._swTestButton, this.IsDiagnosis ? mainArea.MotorCrankTestTooltipFinish : mainArea.MotorCrankTestTooltipStart);
            }
            catch
            {
            }
        }
        /// <summary>
        /// ボタン名の切替
        /// </summary>
        /// <param name="isStart"></param>
        private void UpdateSwitchTestMode(bool isStart)
        {
            // Called with true after a test ends or on load, and with false once the start request
            // succeeds.
            IMainAreaString mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            string buttonString = string.Empty;
            if (isStart)
            {
                buttonString = mainArea.MotorCrankTestStart;
            }
            else
            {
                buttonString = mainArea.MotorCrankTestCancel;
            }
            // ボタン名:I or II 
            this._swTestButton.Text = buttonString;
        }
        /// <summary>
        /// 上下限値取得・結果出力
        /// </summary>
        /// <param name="result"></param>
        /// <param name="cadence"></param>
        private void SaveDignosisValue(MotorTestResult result, byte cadence)
        {
            // Sets the lamp for the given result, then stores the cadence in MotorControl. Any
            // exception is swallowed.
            try
            {
                MotorControl motorControl = this.Manager.MotorControl;
                // 結果出力
                this.SetLamp(this._lampResult, result);
                // 最大値出力
                motorControl.CrankDiagnosisCadence = cadence;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 上下限値取得・結果出力
        /// </summary>
        /// <param name="crntValue"></param>
        private void SaveDignosisCurrentValue(byte crntValue)
        {
            try
            {
                // Stores each polled reading in MotorControl, so the shared value tracks the last
                // successful read rather than a maximum.
                MotorControl motorControl = this.Manager.MotorControl;
                // 最大値出力
                motorControl.CrankDiagnosisCadence = crntValue;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 画面表示をクリア
        /// </summary>
        private void UpdateControlClearValue()
        {
            try
            {
                ApplicationMode appMode = this.Manager.ApplicationMode;
                MotorControl motorControl = this.Manager.MotorControl;

                // Shows the "none" text in place of a value.
                string defaultDispMsg = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                // The lamp that follows is redrawn from the result already stored in MotorControl,
                // so a result from an earlier run shows again.
                this._cadenceTextBox.Text = defaultDispMsg;
                //ランプ消し
                this.SetLamp(this._lampResult, motorControl.CrankDiagnosisResult);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 画面表示を更新
        /// </summary>
        private void UpdateControlCurrentValue()
        {
            try
            {
                // 最大値・最小値を取得
                byte cadenceValue = 0;

                // A failed read increments the error counter and leaves CurrentCadence unchanged.
                // DiagnosisFunction ends the run as soon as that counter reaches 1.
                if (this.Manager.GetMotorResultCrank(out cadenceValue) != ResultParamType.Success)
                {
                    this._commnicationErrCnt++;
                    return;
                }

                // Runs on the worker thread; the value is shown later by
                // UpdateControlCurrentCadenceValue.
                this.CurrentCadence = cadenceValue;

                this.SaveDignosisCurrentValue(cadenceValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 画面表示を更新
        /// </summary>
        private void UpdateControlCurrentCadenceValue()
        {
            try
            {
                int cadence = this.CurrentCadence;
                // Writes the plain decimal value, for example a reading of 42 becomes "42".
                this._cadenceTextBox.Text = string.Format("{0}", cadence);
                if (_isShowDesignCounter)
                {
                    this._counterControl.SetValue(cadence);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ランプ操作
        /// </summary>
        /// <param name="lamp"></param>
        /// <param name="state"></param>
        private void SetLamp(PictureBox lamp, MotorTestResult state)
        {
            MethodInvoker act;
            try
            {
                // Invokeできるメソッドを定義し、デリゲートを作る
                MethodInvoker showDataMethod = delegate
                {
                    // Picks the lamp image: OK shows green, NG shows red, and Oscillation, NotYet
                    // and any other state show grey.
                    switch (state)
                    {
                        case MotorTestResult.OK:
                            lamp.Image = Resource.Image.MainForm.MainFormImage.LargeLampGreen;
                            break;
                        case MotorTestResult.NG:
                            lamp.Image = Resource.Image.MainForm.MainFormImage.LargeLampRed;
                            break;
                        case MotorTestResult.Oscillation:
                            lamp.Image = Resource.Image.MainForm.MainFormImage.LargeLampGrey;
                            break;
                        case MotorTestResult.NotYet:
                        default:
                            lamp.Image = Resource.Image.MainForm.MainFormImage.LargeLampGrey;
                            break;
                    }
                    lamp.Refresh();
                };
                act = showDataMethod;
                // The image change is handed to ControlUtil.SafelyOperated with this control,
                // because SetLamp is called from the worker thread as well as the UI thread.
                ControlUtil.SafelyOperated(this, act);

                // The state is stored in MotorControl after the image step, so the shared result
                // follows every lamp change, including the reset to NotYet.
                this.Manager.MotorControl.CrankDiagnosisResult = state;

            }
            catch
            {
            }
        }

        /// <summary>
        /// ランプ操作
        /// </summary>
        private void ResetLamps()
        {
            MethodInvoker act;
            try
            {
                // Invokeできるメソッドを定義し、デリゲートを作る
                MethodInvoker showDataMethod = delegate
                {
                    // Sets the lamp to NotYet, which shows grey and also stores NotYet in
                    // MotorControl.
                    this.SetLamp(this._lampResult, MotorTestResult.NotYet);
                };
                act = showDataMethod;
                ControlUtil.SafelyOperated(this, act);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 診断スレッド作業スレッド
        /// </summary>
        /// <param name="data"></param>
        private void DoDiagnosisWorkThread(object data)
        {
            MethodInvoker act;
            MethodInvoker act2;

            // data is the panel passed by the start press.
            SettingSensor panel = (SettingSensor)data;
            ResultParamType result = ResultParamType.Success;
            // Clears a stop request left over from the previous run before polling begins.
            this._isStopProc = false;

            // result is captured by this delegate, so the Success check after it reads whatever
            // value this step stored.
            act = delegate()
            {
                try
                {
                    {
                        if (this.ActionEvent != null)
                        {
                            RequestEventArgs arg = new RequestEventArgs(RequestEventType.CadenceTestStart);
                            this.ActionEvent(panel, ref arg);
                            // A handler can veto the test by returning a ResultParameter with a
                            // non-Success value; without one, result stays Success.
                            ResultParameter data1 = arg.Data as ResultParameter;
                            if (data1 != null)
                            {
                                result = data1.Parameter;
                            }
                        }
                    }
                    string funcInfoMessage = "[SettingSensor] CadenceTest Start";
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, funcInfoMessage);
                    // Only after the start request succeeds does the button switch to its cancel
                    // wording and the inspect command get sent.
                    if (result == ResultParamType.Success)
                    {
                        // 試験開始表示
                        this.UpdateSwitchTestMode(false);

                        INoticeMainString noticeMain = ResourceFactory.GetNoticeStringManager().CreateMain();
                        string strMessage = noticeMain.MotorCrankTestStartMessage;
                        MessageUtil.Show(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // 回転センサ出力設定コマンド送信
                        result = this.Manager.SetMotorInspectCrank();
                        // Any failure of the inspect command is mapped to RecevieError, so the end
                        // step reports a communication error.
                        if (result != ResultParamType.Success)
                        {
                            result = ResultParamType.RecevieError;
                        }
                    }
                    this.UpdateTestButtonTooltip();
                    // Re-enables the button disabled by the start press, so the user can now stop
                    // the test.
                    this._swTestButton.Enabled = true;

                }
                catch
                {
                }
            };
            // Invokeできるメソッドを定義し、デリゲートを作る
            ControlUtil.SafelyOperated(panel, act);

            {
                try
                {
                    // The polling loop runs on this worker thread and is skipped when either the
                    // start request or the inspect command failed.
                    if (result == ResultParamType.Success)
                    {
                        result = this.DiagnosisFunction();
                    }
                }
                catch
                {
                }
            }

            // After ClosePanel, the worker only shows the end notice and clears its flags. It
            // skips the end request, the display reset and the button restore.
            if (this._isFoceClose)
            {
                act2 = delegate()
                {
                    INoticeMainString noticeMain = ResourceFactory.GetNoticeStringManager().CreateMain();
                    string strMessage = noticeMain.MotorTorqueSensorTestEndMessage;
                    MessageUtil.Show(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                };
                // Invokeできるメソッドを定義し、デリゲートを作る
                ControlUtil.SafelyOperated(panel, act2);

                // Clearing _isDiagnosisThread releases the wait loop in ClosePanel.
                this._isDiagnosisThread = false;
                this.IsDiagnosis = false;
                return;
            }

            MethodInvoker act3;
            act3 = delegate()
                {
                    try
                        {
                            // Logs the stored lamp state, which may be OK, NG or NotYet after
                            // ResetLamps.
                            string funcInfoMessage = string.Format("[SettingSensor] CadenceTest Result = {0}", this.Manager.MotorControl.CrankDiagnosisResult.ToString());
                            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, funcInfoMessage);

                            // A communication failure shows a stop-icon message and greys the
                            // lamp; any other outcome shows the end notice and keeps the lamp set
                            // by the loop.
                            if (result == ResultParamType.RecevieError)
                            {
                                INoticeMainString noticeMain = ResourceFactory.GetNoticeStringManager().CreateMain();
                                string strMessage = noticeMain.CommuniationError;
                                MessageUtil.Show(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                this.ResetLamps();
                            }
                            else
                            {
                                INoticeMainString noticeMain = ResourceFactory.GetNoticeStringManager().CreateMain();
                                string strMessage = noticeMain.MotorTorqueSensorTestEndMessage;
                                MessageUtil.Show(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            // Returns the display to the "none" text and the design counter to 0.
                            this.CurrentCadence = 0;
                            {
                                string cRelease = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                                this._cadenceTextBox.Text = cRelease;
                                if (this._isShowDesignCounter)
                                {
                                    this._counterControl.SetValue(this.CurrentCadence);
                                }
                            }

                            // Tells listeners the test is over, whatever its outcome.
                            if (this.ActionEvent != null)
                            {
                                RequestEventArgs arg = new RequestEventArgs(RequestEventType.CadenceTestEnd);
                                this.ActionEvent(panel, ref arg);
                            }

                            funcInfoMessage = "[SettingSensor] CadenceTest End";
                            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, funcInfoMessage);
                            // 試験開始表示
                            this.UpdateSwitchTestMode(true);
                            this.UpdateTestButtonTooltip();
                            this._swTestButton.Enabled = true;
                            // Clearing these flags last releases the wait in the stop press and
                            // lets the next press start a new test.
                            this._isDiagnosisThread = false;
                            this.IsDiagnosis = false;
                        }
                        catch
                        {
                        }
                };

            act = act3;
            // The end sequence is handed to ControlUtil.SafelyOperated with the panel, like the
            // start step.
            ControlUtil.SafelyOperated(panel, act);
        }

        #endregion

        #region パネル制御メソッド(当該モータ専用)
        /// <summary>
        /// 診断処理実施
        /// </summary>
        private ResultParamType DiagnosisFunction()
        {
            // Polls the cadence in 300 ms slots. Two consecutive nonzero readings set the lamp to
            // OK, and ten consecutive readings end the loop early. A zero reading resets the
            // streak. If no success is reached by the last slot the lamp goes NG, and any failed
            // read ends the loop with RecevieError.
            MethodInvoker act;

            ResultParamType result = ResultParamType.Success;
            bool isResSuccess = false;
            int Count_0 = 0;
            // Streak length needed for OK. For example, readings 0, 5, 6 give streaks 0, 1, 2, so
            // OK is set in the third slot.
            const int START_COUNT_0 = 2;
            // Reset per run, so errors from an earlier test do not end this one.
            this._commnicationErrCnt = 0;

            for (int i = 1; i <= 33; i++)
            {
                //開始時間
                int startTime = Environment.TickCount;
                //作業スレッド終了
                if (this._isFoceClose || this._isStopProc)
                {
                    // A stop or close after success keeps the OK lamp; before success the lamp is
                    // set to NG.
                    if (isResSuccess)
                    {
                        break;
                    }

                    this.SetLamp(this._lampResult, MotorTestResult.NG);
                    break;
                }

                // Reads the cadence on this thread; the display update below is handed to
                // ControlUtil.SafelyOperated.
                this.UpdateControlCurrentValue();

                // Invokeできるメソッドを定義し、デリゲートを作る
                act = delegate
                {
                    this.UpdateControlCurrentCadenceValue();
                };
                ControlUtil.SafelyOperated(this, act);

                // ケーデンス検出
                if (this.CurrentCadence >= 1)
                {
                    Count_0 = Count_0 + 1;
                    // Once set, isResSuccess stays true even if later readings drop to zero, and
                    // OK is written again on each further hit.
                    if (Count_0 >= START_COUNT_0)
                    {
                        // ケーデンス検出結果OK
                        isResSuccess = true;
                        // DPA表示 結果OK
                        this.SetLamp(this._lampResult, MotorTestResult.OK);
                    }
                }
                else
                {
                    // A zero reading breaks the streak, so OK needs two consecutive hits and the
                    // early exit needs ten.
                    Count_0 = 0;
                }

                // Without two consecutive hits by the last slot, the lamp is set to NG.
                if ((i == 33) && (!isResSuccess))
                {
                    // ケーデンス検出結果NG
                    // DPA表示 結果NG
                    this.SetLamp(this._lampResult, MotorTestResult.NG);
                }

                // データの送信エラー
                if (this._commnicationErrCnt >= 1)
                {
                    // A single failed read ends the test, and the caller turns RecevieError into a
                    // communication error message.
                    result = ResultParamType.RecevieError;
                    this.SetLamp(this._lampResult, MotorTestResult.NG);
                    break;
                }


                // ケーデンス検出指示 10回 連続検出OK
                if (Count_0 >= 10)
                {
                    // DPA表示 結果OK
                    this.SetLamp(this._lampResult, MotorTestResult.OK);
                    // 制御ループから強制抜け
                    break;
                }

                // インターバル時間を待つ
                while (Environment.TickCount - startTime >= _detectionInterval)
                {
                    // When a slot overran, whole missed periods are skipped and each one counts as
                    // a slot. For example, a 650 ms slot advances startTime by 600 and i by 2,
                    // then waits the remaining 250 ms.
                    startTime += _detectionInterval;
                    i = i + 1;
                }
                // Waits in 10 ms steps until the slot's 300 ms have passed, calling DoEvents on
                // each step.
                while (Environment.TickCount - startTime < _detectionInterval)
                {
                    // DoEventで処理に時間をかける
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            // Success unless a read failed; a NG result is reported only through the lamp.
            return result;
        }
        #endregion
    }
}
