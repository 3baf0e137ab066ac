/*
 * A WinForms user control that runs transmission checks on a connected motor through
 * FunctionManager and shows the values and results held in MotorControl. A toggle button starts
 * one full test, and request events start three more operations: reading initial values, reading
 * current values and fixing the bottom voltage. Each operation runs on its own thread, which is
 * passed this control. The thread marshals a start step through ControlUtil.SafelyOperated that
 * raises ActionEvent, clears results, logs and shows a message. It then calls the manager, stores
 * the outcome in MotorControl and marshals a completion step that reports the result, raises the
 * end event and redraws through UpdateControl. The flags _isDiagnosisThread, IsDiagnosis and
 * _isFoceClose coordinate the worker with the button, ClosePanel and the blinking lamp timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.MainForm;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;

using System.Threading;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.MaintenanceSystem.View.External;
using Lorvolin.Framework.View.Parts.Implement.Slider;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.TransmissionDiagnosis
{
    /// <summary>
    /// 変速機検査画面クラス
    /// </summary>
    public class TransmissionDiagnosis : UserControl, IMotorControl
    {
        #region イベント

        /// <summary>
        /// 処理要求イベント
        /// </summary>
        public event RequestEventHandler ActionEvent;

        /// <summary>
        /// ランプ点滅フラグ
        /// </summary>
        private bool _blinkflag = true;

        #endregion

        #region フィールド

        /// <summary>
        /// フォント設定
        /// </summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// 検査ボタンのツールチップ
        /// </summary>
        private ToolTip _toolTip;

        /// <summary>
        /// 処理スレッド実行中フラグ
        /// </summary>
        private bool _isDiagnosisThread;

        /// <summary>
        /// 処理スレッド
        /// </summary>
        private Thread _diagnosisThread;

        /// <summary>
        /// 画面を閉じたフラグ
        /// </summary>
        private bool _isFoceClose;

        /// <summary>
        /// 停止要求フラグ
        /// </summary>
        private bool _isStopProc;

        #endregion

        #region プロパティ


        /// <summary>
        /// FunctionManagerへの参照
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// 検査実行中フラグ
        /// </summary>
        private bool IsDiagnosis { get; set; }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager"></param>
        public TransmissionDiagnosis(FunctionManager manager)
        {
            // The manager is kept for the control's lifetime. InitializePanel, UpdateControl and
            // UpdateControlPanel skip their work when it is null, but the workers, clear helpers
            // and UpdateSliderControl dereference it without a check.
            this.Manager = manager;

            // Creates the designer controls. This must come before anything that touches
            // _swTestButton, _trackBar, the labels or the lamp.
            this.InitializeComponent();
            // InitializeControl has an empty body, so this call has no effect. InitializePanel
            // calls it again.
            this.InitializeControl();
        }
        #endregion

        /// <summary>
        /// 解放の終了を行います。
        /// </summary>
        /// <param name="e">イベントデータ</param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Disposes the tooltip held when the window handle is destroyed and clears the field,
            // so a second destroy skips this block.
            if (this._toolTip != null)
            {
                this._toolTip.Dispose();
                this._toolTip = null;
            }

            // The base call comes after the cleanup so the HandleDestroyed event is still raised
            // as usual.
            base.OnHandleDestroyed(e);
        }

        #region イベントハンドラ

        /// <summary>
        /// Load画面イベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">EventArgs型</param>
        private void ProductDiagnosis_Load(object sender, EventArgs e)
        {
            // Load handler. It loads the resource strings and fonts, and any exception is
            // swallowed, which leaves the designer's default texts such as the button caption in
            // place.
            try
            {
                this.InitializeResource();
            }
            catch { }
        }

        /// <summary>
        /// 検査ボタンクリックイベント
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">EventArgs型</param>
        private void _swTestButton_Click(object sender, EventArgs e)
        {
            try
            {
                var noneString = ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // The button is disabled at once so a second click can't arrive while this handler
                // runs. The start path leaves it disabled until the worker's completion step
                // re-enables it, and the stop path re-enables it itself at the end.
                this._swTestButton.Enabled = false;

                // IsDiagnosis chooses the branch. False means no full test is running, so the
                // click starts one. True means a test is running, so the click clears the flag and
                // waits for the worker.
                if (!this.IsDiagnosis)
                {
                    // Started
                    this._isDiagnosisThread = true;
                    // Both flags are set before the thread starts. The worker clears
                    // _isDiagnosisThread when it finishes, and IsDiagnosis also gates the lamp
                    // blinking in blink and chooses the tooltip text.
                    this.IsDiagnosis = true;
                    // UI待避処理
                    if (this.ActionEvent != null)
                    {
                        // TransmissionTestPrepare is raised before the thread exists. The args are
                        // passed by ref so a handler can return data in them.
                        RequestEventArgs actionEvent = new RequestEventArgs(RequestEventType.TransmissionTestPrepare);
                        this.ActionEvent(this, ref actionEvent);
                    }

                    // The thread gets this control as its start argument. DoDiagnosisWorkThread
                    // casts it back and calls DoDiagnosisWork.
                    this._diagnosisThread = new Thread(this.DoDiagnosisWorkThread);
                    this._diagnosisThread.Start(this);
                }
                else
                {
                    // Stopped
                    int count = 0;
                    // Clearing IsDiagnosis stops blink from drawing at its next tick. _isStopProc
                    // is set here, and each worker sets it back to false when it begins.
                    this.IsDiagnosis = false;
                    this._isStopProc = true;
                    // A bounded polling wait. Each pass pumps messages with DoEvents, so actions
                    // the worker hands to the UI can still run, then sleeps 10 ms. count runs from
                    // 1 to 501, so the loop gives up after 501 passes, about 5 seconds plus
                    // DoEvents time, if the worker never clears _isDiagnosisThread.
                    do
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                        count++;
                    }
                    while (count <= 500 && this._isDiagnosisThread);

                    // The reference is dropped whether or not the thread has ended. The thread is
                    // neither joined nor aborted here.
                    this._diagnosisThread = null;

                    // Restores the start caption. Because IsDiagnosis is already false,
                    // UpdateTestButtonTooltip picks the start tooltip text.
                    this.UpdateSwitchTestMode(true);
                    this.UpdateTestButtonTooltip();
                    this._swTestButton.Enabled = true;
                }
            }
            catch { }
        }
       #endregion
        #region リソースファイルの読込
        /// <summary>
        /// 画面に使用している文字列を読み込みます。
        /// </summary>
        public void InitializeResource()
        {
            // Any exception while loading strings or fonts skips the rest of this method,
            // including the font, button and lamp setup below.
            try
            {
                // 単位用文字列リソース取得
                IUnitString unitString = ResourceFactory.GetMainFormStringManager().CreateUnit();

                // 画面用文字列リソース取得
                IMainAreaString mainString = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                // Label texts come from the main-area string resource. They replace the designer
                // texts, which are shown only until this method succeeds.
                this._labelResult.Text = mainString.MotorTransmissionDiagnosisTestResult;

                this._labelScrol2Gear.Text = mainString.MotorTransmissionDiagnosisTestSliderSpeed2;
                this._labelScrol1Gear.Text = mainString.MotorTransmissionDiagnosisTestSliderSpeed1;

                this._label2GearValueUpper.Text = mainString.MotorTransmissionDiagnosisTestSlider2Upper;
                this._label2GearValue.Text = mainString.MotorTransmissionDiagnosisTestSlider2Value;
                this._label2GearStopRange.Text = mainString.MotorTransmissionDiagnosisTestSlider2Range;
                this._label2GearValueBottom.Text = mainString.MotorTransmissionDiagnosisTestSlider2Bottom;

                this._label1GearValueUpper.Text = mainString.MotorTransmissionDiagnosisTestSlider1Upper;
                this._label1GearValue.Text = mainString.MotorTransmissionDiagnosisTestSlider1Value;
                this._label1GearStopRange.Text = mainString.MotorTransmissionDiagnosisTestSlider1Range;
                this._label1GearValueBottom.Text = mainString.MotorTransmissionDiagnosisTestSlider1Bottom;

                this._labelFirstValue.Text = mainString.MotorTransmissionDiagnosisTestFirstValue;
                this._labelCurrenttValue.Text = mainString.MotorTransmissionDiagnosisTestCurrentValue;

                // FontUtil is built from this control here only. Just the button, the result label
                // and the two column headings get the large font, while the other labels keep the
                // control's font.
                this._fontUtil = new FontUtil(this);
                this._fontUtil.SetLargeFont(this._swTestButton);
                this._fontUtil.SetLargeFont(this._labelResult);
                this._fontUtil.SetLargeFont(this._labelFirstValue);
                this._fontUtil.SetLargeFont(this._labelCurrenttValue);

                // Puts the button into its start caption and tooltip. The lines that follow set
                // the lamp to grey through SetLamp's default case for NotYet and clear the slider.
                this.UpdateSwitchTestMode(true);
                this.UpdateTestButtonTooltip();

                // ランプ表示初期化(未実施)
                this.SetLamp(this._lampResult, MotorTestResult.NotYet);

                //スライダーバー表示初期化
                _trackBar.Clear();
            }
            catch { }
        }
        #endregion

        #region モバイル操作の初期化
        /// <summary>
        /// モバイル操作の初期化
        /// </summary>
        private void InitializeControl()
        {
        }
        #endregion

        #region IMainPanel実装

        #region 画面情報の初期化
        /// <summary>
        /// 画面情報の初期化
        /// </summary>
        public void InitializePanel()
        {
            // Without a manager there is no application mode or motor data to read, so the panel
            // is left as it is.
            if (this.Manager == null)
            {
                return;
            }

            // Clears the close flag set by ClosePanel, so workers started after the panel is shown
            // again report completion normally instead of returning early.
            this._isFoceClose = false;

            // このフォームがアクティブになったとき
            ApplicationMode currentAppMode = this.Manager.ApplicationMode;

            this.InitializeControl();


            // 操作モード
            if (currentAppMode == ApplicationMode.History || currentAppMode == ApplicationMode.MismatchApplication)
            {
                // 過去閲覧中or不正アプリケーション
                this._swTestButton.Enabled = false;
            }
            else
            {
                // 現在
                this._swTestButton.Enabled = true;
            }

            // メンテナンスモード
            switch (this.Manager.MaintenanceMakerType)
            {
                // Company, Password and None show the group box holding the values and the slider.
                // Any other maker type hides it, while the test button and the lamp stay visible.
                case MaintenanceMakerType.Company:
                case MaintenanceMakerType.Password:
                case MaintenanceMakerType.None:
                    this._groupBox.Visible = true;
                    break;
                default:
                    this._groupBox.Visible = false;
                    break;
            }

            // UpdateControl redraws the values, the slider and the lamp from MotorControl first.
            // UpdateControlPanel then may disable the whole control, which overrides the button
            // state chosen above.
            this.UpdateControl();
            // コントロールの有効状態設定
            this.UpdateControlPanel();
        }
        #endregion

        #region 画面を閉じる
        /// <summary>
        /// 画面を閉じる
        /// </summary>
        public void ClosePanel()
        {
            // Setting this flag before the wait makes a running worker skip its normal completion
            // step. The full test then shows only its end message, and the other three workers
            // return silently.
            this._isFoceClose = true;
            // Only the full test sets IsDiagnosis, so a running init, current-value or
            // bottom-voltage worker is not waited for here. It still sees _isFoceClose when it
            // finishes.
            if (this._diagnosisThread != null && this.IsDiagnosis)
            {
                // The same bounded wait as the button's stop path: up to 501 passes of 10 ms each,
                // with messages pumped between them.
                int count = 0;
                this.IsDiagnosis = false;
                do
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                    count++;
                }
                while (count <= 500 && this._isDiagnosisThread);
                // The thread reference is dropped even if the wait timed out.
                this._diagnosisThread = null;
            }
        }
        #endregion

        #region イベント受信ハンドラー
        /// <summary>
        /// イベント受信ハンドラー
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">RequestEventArgs型</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            try
            {
                // Dispatches requests from other parts of the UI. Unknown event types are ignored,
                // and any exception from a handler is swallowed.
                switch (e.EventType)
                {
                    // A connection change only re-evaluates whether the whole control is enabled.
                    case RequestEventType.Connected:
                        //接続処理
                        UpdateControlPanel();
                        break;
                    // A loaded log re-runs the full panel setup, which re-reads the mode and maker
                    // type and redraws from MotorControl.
                    case RequestEventType.LogLoad:
                        //読み込み処理
                        InitializePanel();
                        break;

                    // Each of these three events maps to its own worker through StartWorkerThread.
                    // That method disables the button and raises TransmissionTestPrepare before
                    // the thread starts.
                    case RequestEventType.TransmissionInit:
                        this.StartWorkerThread(this.DoGetInitValueWorkThread);
                        break;

                    case RequestEventType.TransmissionCurrent:
                        this.StartWorkerThread(this.DoGetCurrentValueWorkThread);
                        break;

                    case RequestEventType.TransmissionBottomVolt:
                        this.StartWorkerThread(this.DoFixBottomVoltWorkThread);              
                        break;

                    default:
                        break;
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// ユーザー操作状態フラグ変更
        /// </summary>
        public void UpdateControlPanel()
        {
            // The whole control, including the button and the slider, is enabled only when both
            // conditions hold. For example, a connected motor outside user-operation mode still
            // disables it. With no manager, Enabled is left unchanged.
            if (this.Manager != null)
            {
                bool isConnect = this.Manager.IsConnectMotor;
                this.Enabled = this.Manager.IsUserOperationMode && isConnect;
            }
        }
        #endregion

        #region リソースファイル読込後の再描画
        /// <summary>
        /// 画面を更新します
        /// </summary>
        private void UpdateControl()
        {
            // Returns without touching the display when there is no manager.
            if (this.Manager == null)
            {
                return;
            }

            // MotorControl is the shared store that the workers write and this method only reads,
            // so calling it again after any worker redraws the latest state.
            MotorControl motorControl = this.Manager.MotorControl;

            // The first-value column shows preformatted strings from MotorControl: the upper and
            // lower range bounds, the factory value and the readjust value for each gear.
            this._textBox2GearValueUpper.Text = motorControl.Td2ndFixedRangeMaxString;
            this._textBox2GearValue.Text = motorControl.Td2ndFactoryAdjustVoltString;
            this._textBox2GearStopRange.Text = motorControl.Td2ndReAdjustVoltString;
            this._textBox2GearValueBottom.Text = motorControl.Td2ndFixedRangeMinString;

            this._textBox1GearValueUpper.Text = motorControl.Td1stFixedRangeMaxString;
            this._textBox1GearValue.Text = motorControl.Td1stFactoryAdjustVoltString;
            this._textBox1GearStopRange.Text = motorControl.Td1stReAdjustVoltString;
            this._textBox1GearValueBottom.Text = motorControl.Td1stFixedRangeMinString;

            // The current-value column shows only the readjust values that DoGetCurrentValueWork
            // stores after a successful read.
            this._textBox2GearCurValue.Text = motorControl.Td2ndReAdjustVoltCurrentString;
            this._textBox1GearCurValue.Text = motorControl.Td1stReAdjustVoltCurrentString;


            // The slider is configured only after a successful initial-value read, and in every
            // other state it is cleared. Its range is fixed to 0 to 255, matching the byte values
            // returned by GetMotorTransmissionInitData.
            if (motorControl.TdGetInitDataResult == MotorTestResult.OK)
            {
                //値がOKならスライダーバー更新
                _trackBar.Maximum = 255;
                _trackBar.Minimum = 0;
                // Until a current-position read has run, the thumb sits in the middle: (255 + 0) /
                // 2 = 127 with integer division. After a read, whether OK or NG, the thumb value
                // set through UpdateSliderControl is left alone.
                if (motorControl.TdGetTransmissionPointResult == MotorTestResult.NotYet)
                {
                    //現在地未取得時は中間値を入れる
                    _trackBar.Value = (_trackBar.Maximum + _trackBar.Minimum) / 2;
                }
                // The first gear's area bounds come from MotorControl's Absolute getters, not from
                // the raw range properties shown in the text boxes.
                _trackBar.FirstAreaMaxValue = motorControl.GetTd1stFixedRangeMaxAbsolute();
                _trackBar.FirstAreaMinValue = motorControl.GetTd1stFixedRangeMinAbsolute();

                // The second gear's area is set the same way from its own Absolute getters.
                _trackBar.SecondAreaMaxValue = motorControl.GetTd2ndFixedRangeMaxAbsolute();
                _trackBar.SecondAreaMinValue = motorControl.GetTd2ndFixedRangeMinAbsolute();

                // Grid lines mark the factory and readjust values for both gears. This replaces
                // the sample list set in the designer.
                _trackBar.GridLineList = new int[] {
                    motorControl.Td1stFactoryAdjustVolt, 
                    motorControl.Td1stReAdjustVolt, 
                    motorControl.Td2ndFactoryAdjustVolt, 
                    motorControl.Td2ndReAdjustVolt };
            }
            else
            {
                // Clear resets the slider whenever the initial read is not OK, including NotYet
                // and NG.
                _trackBar.Clear();
            }

            // 検査結果を更新
            this.SetLamp(this._lampResult, motorControl.TdTotalDiagnosisResult);
        }
        #endregion

        /// <summary>
        /// スライダー位置の更新
        /// </summary>
        private void UpdateSliderControl()
        {
            // 重要な処理のためInvokeで
            MethodInvoker action = delegate
            {
                // TdTransmissionPoint is read when the delegate runs, not when it is created, so
                // the thumb shows the latest position stored by the callback at that moment.
                this._trackBar.SetValue(this.Manager.MotorControl.TdTransmissionPoint, false);   //第2引数falseはイベント通知を受けないため
            };
            // This runs from the manager's callback on a worker thread, so the slider change is
            // passed to ControlUtil.SafelyOperated, as every UI step taken from a worker in this
            // class is.
            ControlUtil.SafelyOperated(this, action);
        }

        #region リソースファイル読込後の再描画
        /// <summary>
        /// 検査ボタンのツールチップを更新します
        /// </summary>
        private void UpdateTestButtonTooltip()
        {
            // Any exception is swallowed, which leaves the button with whatever tooltip it had.
            try
            {
                // 画面用文字列リソース取得
                IMainAreaString mainString = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                // A new tooltip object from the External Factory is created on each call and
                // stored in _toolTip, which OnHandleDestroyed disposes.
                this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                // The text follows IsDiagnosis: the finish text while a full test runs, the start
                // text otherwise. Callers must therefore update IsDiagnosis before calling, as the
                // stop path and the completion step do.
                this._toolTip.SetToolTip(this._swTestButton, this.IsDiagnosis ? mainString.MotorTransmissionDiagnosisTestTooltipFinish : mainString.MotorTransmissionDiagnosisTestTooltipStart);
            }
            catch { }
        }
        #endregion

        #region ボタンのGUI変更
        /// <summary>
        /// 3段階テストボタンのテキスト変更
        /// </summary>
        /// <param name="isStart">開始処理か</param>
        private void UpdateSwitchTestMode(bool isStart)
        {
            // 画面用文字列リソース取得
            IMainAreaString mainString = ResourceFactory.GetMainFormStringManager().CreateMainArea();

            string statusString = string.Empty;
            // isStart true selects the start status text and false the stop status text. Every
            // call shown here passes true.
            if (isStart)
            {
                statusString = mainString.MotorTransmissionDiagnosisTestStart;
            }
            else
            {
                statusString = mainString.MotorTransmissionDiagnosisTestStop;
            }

            // Two-line caption: the button title, a newline, then the status text.
            this._swTestButton.Text = string.Format("{0}\n{1}", mainString.MotorTransmissionDiagnosisTestButton, statusString);

        }
        #endregion

        #region ランプの更新
        /// <summary>
        /// ランプの更新
        /// </summary>
        /// <param name="lamp">設定するPictureBoxオブジェクト</param>
        /// <param name="state">設定する状態</param>
        protected void SetLamp(PictureBox lamp, MotorTestResult state)
        {
            try
            {
                // The image change is built as a delegate and run through
                // ControlUtil.SafelyOperated, so SetLamp can be called from worker threads as well
                // as from the UI thread.
                MethodInvoker action = () =>
                {
                    // OK shows green and NG shows red. Every other state, including NotYet, shows
                    // grey.
                    switch (state)
                    {
                        case MotorTestResult.OK:
                            lamp.Image = MainFormImage.LargeLampGreen;
                            break;
                        case MotorTestResult.NG:
                            lamp.Image = MainFormImage.LargeLampRed;
                            break;
                        default:
                            lamp.Image = MainFormImage.LargeLampGrey;
                            break;
                    }

                    // Refresh repaints the lamp immediately rather than at the next paint message.
                    lamp.Refresh();
                };

                ControlUtil.SafelyOperated(this, action);
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// 本体検査処理スレッド
        /// </summary>
        /// <param name="data"></param>
        private void DoDiagnosisWorkThread(object data)
        {
            try
            {
                // Thread entry point. data is the control passed to Thread.Start, and any
                // exception escaping the work is swallowed here so it does not end the process.
                TransmissionDiagnosis thisObject = (TransmissionDiagnosis)data;
                thisObject.DoDiagnosisWork();
            }
            catch { }
        }

        /// <summary>
        /// 本体検査処理
        /// </summary>
        private void DoDiagnosisWork()
        {
            // 送受信エラーコード
            ResultParamType result = ResultParamType.Success;
            // Each worker resets this flag when it begins.
            this._isStopProc = false;

            // 検査開始を通知
            MethodInvoker action = () =>
            {
                // The start step runs before the test call below and may change result. A listener
                // can veto the test by putting a ResultParameter in Data whose Parameter is not
                // Success.
                try
                {
                    if (this.ActionEvent != null)
                    {
                        RequestEventArgs requestEventArgs = new RequestEventArgs(RequestEventType.TransmissionTestStart);
                        this.ActionEvent(this, ref requestEventArgs);

                        ResultParameter eventParameter = requestEventArgs.Data as ResultParameter;
                        if (eventParameter != null)
                        {
                            // The listener's code replaces the default Success, and the check
                            // after this step then skips the test.
                            result = eventParameter.Parameter;
                        }
                    }

                    // Clears the diagnosis results and redraws, so the lamp and values show the
                    // cleared state during the test.
                    this.ClearDiagnosisValue();

                    string message = "[TransmissionDiagnosis] TransmissionTest Start";
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, message);

                    //メッセージを出力する。
                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    string info = mainString.MotorTransmissionDiagnosisTestStartMessage;
                    MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch { }
            };
            // The start step must finish before result is checked below, because the veto is
            // written into result inside it.
            ControlUtil.SafelyOperated(this, action);

            //接続確認
            if (result == ResultParamType.Success)
            {
                // The blink timer is started only when the test actually runs. It ticks at once
                // and then every 500 ms, and the finally block disposes it whether the test
                // succeeds, fails or throws.
                System.Threading.Timer blinkTimer = this.CreateBlinkTimer();

                try
                {
                    // 本体検査
                    result = this.Manager.MotorTransmissionTest();

                    // The outcome goes into TdTotalDiagnosisResult, which UpdateControl later
                    // shows on the lamp.
                    MotorControl motorControl = this.Manager.MotorControl;

                    // Success gives OK, and any other returned code gives NG.
                    if (result == ResultParamType.Success)
                    {
                        motorControl.TdTotalDiagnosisResult = MotorTestResult.OK;
                    }
                    else
                    {
                        motorControl.TdTotalDiagnosisResult = MotorTestResult.NG;
                    }
                }
                catch
                {
                    // An exception from the test is reported like a communication failure: result
                    // becomes Failed and the lamp result NG.
                    result = ResultParamType.Failed;
                    this.Manager.MotorControl.TdTotalDiagnosisResult = MotorTestResult.NG;
                }
                finally
                {
                    // The timer is null when CreateBlinkTimer failed.
                    if (blinkTimer != null)
                    {
                        blinkTimer.Dispose();
                    }
                }
            }

            // When ClosePanel ran during the test, only the end message is shown. No end event is
            // raised, no redraw happens and the button is not re-enabled. Both flags are cleared
            // so the wait loop in ClosePanel can stop early.
            if (this._isFoceClose)
            {
                MethodInvoker closeaction = () =>
                {
                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    string info = mainString.MotorProductDiagnosisTestEndMessage;
                    MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                };
                ControlUtil.SafelyOperated(this, closeaction);

                this._isDiagnosisThread = false;
                this.IsDiagnosis = false;
                return;
            }

            // 検査完了を通知
            action = () =>
            {
                try
                {

                    // The trace line records the outcome before any message box is shown.
                    string message = string.Format("[TransmissionDiagnosis] TransmissionTest Result = {0}", this.Manager.MotorControl.PrTotalDiagnosisResult.ToString());
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, message);

                    //メッセージを出力する。
                    if (result == ResultParamType.Success)
                    {
                        //モーター検査が終了しました。
                        IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                        // Three outcomes: Success shows the end message, RecevieError shows the
                        // generic error, and any other code, including Failed or a veto from the
                        // start step, shows the communication error.
                        string info = mainString.MotorProductDiagnosisTestEndMessage;
                        MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (result == ResultParamType.RecevieError)
                    {
                        //受信データエラー
                        IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                        string info = mainString.ErrorMessage;
                        MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        //通信エラー
                        IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                        string info = mainString.MotorProductDiagnosisTestCommunicationErrorMsg;
                        MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if (this.ActionEvent != null)
                    {
                        // TransmissionTestEnd pairs with the earlier TransmissionTestPrepare so a
                        // listener can undo its UI preparation.
                        RequestEventArgs actionEvent = new RequestEventArgs(RequestEventType.TransmissionTestEnd);
                        this.ActionEvent(this, ref actionEvent);
                    }

                    message = "[TransmissionDiagnosis] TransmissionTest End";
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, message);

                    // Restores the caption and the button, then redraws from MotorControl. The
                    // flags are cleared before the tooltip refresh, so the tooltip reads
                    // IsDiagnosis false and gets the start text.
                    this.UpdateSwitchTestMode(true);
                    this._swTestButton.Enabled = true;
                    this.UpdateControl();
                    // Clearing this flag lets a waiting loop in the click handler or ClosePanel
                    // end before its 501 passes.
                    this._isDiagnosisThread = false;
                    this.IsDiagnosis = false;
                    this.UpdateTestButtonTooltip();
                }
                catch { }
            };
            ControlUtil.SafelyOperated(this, action);
        }
        /// <summary>
        /// 初期値取得処理スレッド
        /// </summary>
        /// <param name="data"></param>
        private void DoGetInitValueWorkThread(object data)
        {
            try
            {
                // Thread entry for the initial-value read. Exceptions are swallowed as in
                // DoDiagnosisWorkThread.
                TransmissionDiagnosis thisObject = (TransmissionDiagnosis)data;
                thisObject.DoGetInitValueWork();
            }
            catch { }
        }

        /// <summary>
        /// 初期値取得処理
        /// </summary>
        private void DoGetInitValueWork()
        {
            // 送受信エラーコード
            ResultParamType result = ResultParamType.Success;
            // Each worker resets this flag when it begins.
            this._isStopProc = false;

            // 検査開始を通知
            MethodInvoker action = () =>
            {
                try
                {
                    if (this.ActionEvent != null)
                    {
                        // Uses the same TransmissionTestStart request and veto mechanism as the
                        // full test.
                        RequestEventArgs requestEventArgs = new RequestEventArgs(RequestEventType.TransmissionTestStart);
                        this.ActionEvent(this, ref requestEventArgs);

                        ResultParameter eventParameter = requestEventArgs.Data as ResultParameter;
                        if (eventParameter != null)
                        {
                            result = eventParameter.Parameter;
                        }
                    }

                    // ClearInitValue clears the results and the initial-read adjustment values,
                    // clears the slider and redraws.
                    ClearInitValue();

                    string message = "[TransmissionDiagnosis] Get init data Start";
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, message);

                    //メッセージを出力する。
                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    string info = mainString.MotorTransmissionDiagnosisTestInitialize;
                    MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch { }
            };
            ControlUtil.SafelyOperated(this, action);

            try
            {
                if (result == ResultParamType.Success)
                {
                    // All eight values are bytes from 0 to 255, which is the range the slider is
                    // set to in UpdateControl.
                    byte Td2ndFixedRangeMax, Td2ndFactoryAdjustVolt, Td2ndReAdjustVolt, Td2ndFixedRangeMin;
                    byte Td1stFixedRangeMax, Td1stFactoryAdjustVolt, Td1stReAdjustVolt, Td1stFixedRangeMin;
                    // 変速感度値初期値取得
                    result = this.Manager.GetMotorTransmissionInitData(
                        out Td2ndFixedRangeMax, out Td2ndFactoryAdjustVolt, out Td2ndReAdjustVolt, out Td2ndFixedRangeMin,
                        out Td1stFixedRangeMax, out Td1stFactoryAdjustVolt, out Td1stReAdjustVolt, out Td1stFixedRangeMin);

                    MotorControl motorControl = this.Manager.MotorControl;

                    // The values are stored only on Success. On failure the values cleared by
                    // ClearInitValue in the start step stay cleared.
                    if (result == ResultParamType.Success)
                    {
                        motorControl.Td2ndFactoryAdjustVolt = Td2ndFactoryAdjustVolt;
                        motorControl.Td2ndReAdjustVolt = Td2ndReAdjustVolt;
                        motorControl.Td2ndFixedRangeMax = Td2ndFixedRangeMax;
                        motorControl.Td2ndFixedRangeMin = Td2ndFixedRangeMin;

                        motorControl.Td1stFactoryAdjustVolt = Td1stFactoryAdjustVolt;
                        motorControl.Td1stReAdjustVolt = Td1stReAdjustVolt;
                        motorControl.Td1stFixedRangeMax = Td1stFixedRangeMax;
                        motorControl.Td1stFixedRangeMin = Td1stFixedRangeMin;

                        // Stored values are then checked by IsChkTdInitData. A failed check
                        // becomes ReceivingDataError, which is shown as a data error, and marks
                        // the read NG so UpdateControl keeps the slider cleared.
                        if (!motorControl.IsChkTdInitData())
                        {
                            result = ResultParamType.ReceivingDataError;
                            motorControl.TdGetInitDataResult = MotorTestResult.NG;
                        }
                        else
                        {
                            motorControl.TdGetInitDataResult = MotorTestResult.OK;
                        }
                    }
                    else
                    {
                        // A failed read marks the result NG, so UpdateControl clears the slider.
                        motorControl.TdGetInitDataResult = MotorTestResult.NG;
                    }
                }
            }
            catch
            {
                // An exception becomes Failed and is reported as a communication error.
                result = ResultParamType.Failed;
            }

            // This worker never set IsDiagnosis, so after a close it clears only
            // _isDiagnosisThread and returns silently.
            if (this._isFoceClose)
            {
                //フォームを閉じた場合はここで終了
                this._isDiagnosisThread = false;
                return;
            }

            // 検査完了を通知
            action = () =>
            {
                try
                {
                    // The trace line is written for every outcome, before any message box.
                    string message = string.Format("[TransmissionDiagnosis] Get init data Result = {0}", this.Manager.MotorControl.PrTotalDiagnosisResult.ToString());
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, message);

                    //メッセージを出力する。
                    if (result != ResultParamType.Success)
                    {
                        // Both ReceivingDataError from the range check and RecevieError from the
                        // manager show the generic error. Other failures show the communication
                        // error, and Success shows nothing.
                        if (result == ResultParamType.ReceivingDataError
                         || result == ResultParamType.RecevieError)
                        {
                            //受信データエラー
                            IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                            string info = mainString.ErrorMessage;
                            MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            //通信エラー
                            IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                            string info = mainString.MotorTransmissionDiagnosisTestCommunicationErrorMsg;
                            MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    if (this.ActionEvent != null)
                    {
                        RequestEventArgs actionEvent = new RequestEventArgs(RequestEventType.TransmissionTestEnd);
                        this.ActionEvent(this, ref actionEvent);
                    }

                    // The redraw sets up the slider areas and grid lines when TdGetInitDataResult
                    // is OK, and then the button is re-enabled.
                    this.UpdateControl();
                    this._isDiagnosisThread = false;
                    this._swTestButton.Enabled = true;
                }
                catch { }
            };

            ControlUtil.SafelyOperated(this, action);
        }

        /// <summary>
        /// 現在値取得処理スレッド
        /// </summary>
        /// <param name="data"></param>
        private void DoGetCurrentValueWorkThread(object data)
        {
            try
            {
                // Thread entry for the current-value read. Exceptions are swallowed as in the
                // other entry points.
                TransmissionDiagnosis thisObject = (TransmissionDiagnosis)data;
                thisObject.DoGetCurrentValueWork();
            }
            catch { }
        }

        /// <summary>
        /// 変速感度試験
        /// </summary>
        private void DoGetCurrentValueWork()
        {
            // 送受信エラーコード
            ResultParamType result = ResultParamType.Success;
            // Each worker resets this flag when it begins.
            this._isStopProc = false;

            // 検査開始を通知
            MethodInvoker action = () =>
            {
                try
                {
                    if (this.ActionEvent != null)
                    {
                        RequestEventArgs requestEventArgs = new RequestEventArgs(RequestEventType.TransmissionTestStart);
                        this.ActionEvent(this, ref requestEventArgs);

                        ResultParameter eventParameter = requestEventArgs.Data as ResultParameter;
                        if (eventParameter != null)
                        {
                            result = eventParameter.Parameter;
                        }
                    }

                    // ClearCurrentValue clears the results and the current-read adjustment values
                    // and redraws. It leaves the slider as UpdateControl sets it.
                    ClearCurrentValue();

                    string message = "[TransmissionDiagnosis] Get current data Start";
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, message);

                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    string info = mainString.MotorTransmissionDiagnosisTestCurrentRefresh;
                    MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch { }
            };
            ControlUtil.SafelyOperated(this, action);

            try
            {
                if (result == ResultParamType.Success)
                {
                    byte Td2ndReAdjustVoltCurrent, Td1stReAdjustVoltCurrent;

                    // The manager calls this with a position byte. Each call stores the byte in
                    // TdTransmissionPoint and moves the slider thumb through UpdateSliderControl.
                    Action<byte> callback = delegate(byte tmPosition)
                    {
                        this.Manager.MotorControl.TdTransmissionPoint = tmPosition;

                        //このタイミングでマニュアルスライダの操作部分の表示を更新
                        UpdateSliderControl();
                    };

                    // 現在値と変速感度値取得
                    result = this.Manager.GetMotorTransmissionCurrentData(
                        out Td2ndReAdjustVoltCurrent, out Td1stReAdjustVoltCurrent,
                        callback);

                    MotorControl motorControl = this.Manager.MotorControl;

                    // Success marks the position read OK and stores both current readjust values.
                    // Once the result is no longer NotYet, UpdateControl stops centering the
                    // thumb.
                    if (result == ResultParamType.Success)
                    {
                        motorControl.TdGetTransmissionPointResult = MotorTestResult.OK;
                        motorControl.Td2ndReAdjustVoltCurrent = Td2ndReAdjustVoltCurrent;
                        motorControl.Td1stReAdjustVoltCurrent = Td1stReAdjustVoltCurrent;
                    }
                    else
                    {
                        // NG also ends the centering in UpdateControl, so the last position from
                        // the callback stays on the slider.
                        motorControl.TdGetTransmissionPointResult = MotorTestResult.NG;
                    }
                }
            }
            catch
            {
                // An exception becomes Failed, which is shown as a communication error.
                result = ResultParamType.Failed;
            }

            // After a close this worker clears only _isDiagnosisThread and returns silently.
            if (this._isFoceClose)
            {
                //フォームを閉じた場合はここで終了
                this._isDiagnosisThread = false;
                return;
            }

            // 検査完了を通知
            action = () =>
            {
                try
                {
                    //メッセージを出力する。
                    if (result != ResultParamType.Success)
                    {
                        // Only RecevieError shows the generic error. Every other failure,
                        // including Failed and a veto, shows the communication error.
                        if (result == ResultParamType.RecevieError)
                        {
                            //受信データエラー
                            IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                            string info = mainString.ErrorMessage;
                            MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            //通信エラー
                            IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                            string info = mainString.MotorTransmissionDiagnosisTestCommunicationErrorMsg;
                            MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    if (this.ActionEvent != null)
                    {
                        RequestEventArgs actionEvent = new RequestEventArgs(RequestEventType.TransmissionTestEnd);
                        this.ActionEvent(this, ref actionEvent);
                    }

                    // The redraw shows the new current values in the right-hand column before the
                    // button is re-enabled.
                    this.UpdateControl();
                    this._isDiagnosisThread = false;
                    this._swTestButton.Enabled = true;
                }
                catch { }
            };

            ControlUtil.SafelyOperated(this, action);
        }

        /// <summary>
        /// 現在地調整
        /// </summary>
        /// <param name="data"></param>
        private void DoFixBottomVoltWorkThread(object data)
        {
            try
            {
                // Thread entry for the bottom-voltage fix. Exceptions are swallowed as in the
                // other entry points.
                TransmissionDiagnosis thisObject = (TransmissionDiagnosis)data;
                thisObject.DoFixBottomVoltWork();
            }
            catch { }
        }

        /// <summary>
        /// 変速感度試験
        /// </summary>
        private void DoFixBottomVoltWork()
        {
            // 送受信エラーコード
            ResultParamType result = ResultParamType.Success;
            // Each worker resets this flag when it begins.
            this._isStopProc = false;

            // 検査開始を通知
            MethodInvoker action = () =>
            {
                try
                {
                    if (this.ActionEvent != null)
                    {
                        RequestEventArgs requestEventArgs = new RequestEventArgs(RequestEventType.TransmissionTestStart);
                        this.ActionEvent(this, ref requestEventArgs);

                        ResultParameter eventParameter = requestEventArgs.Data as ResultParameter;
                        if (eventParameter != null)
                        {
                            result = eventParameter.Parameter;
                        }
                    }

                    // ClearBottomVoltValue clears the results and the bottom-voltage adjustment
                    // values and redraws.
                    ClearBottomVoltValue();

                    string message = "[TransmissionDiagnosis] Update bottom volt Start";
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, message);

                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    string info = mainString.MotorTransmissionDiagnosisTestBottomRefresh;
                    MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // When the listener has not vetoed, both readjust range checks run on the UI
                    // thread before any device call. If both fail, only the first-gear message is
                    // shown, because its text overwrites info.
                    if (result == ResultParamType.Success)
                    {
                        //感度調整実施OK範囲設定しているか
                        info = string.Empty;
                        int min, max;
                        // The check also returns the allowed min and max. The format arguments are
                        // passed as max, then min.
                        if (!this.Manager.MotorControl.IsChkTd2ndReAdjust(out min, out max))
                        {
                            info = string.Format(mainString.MotorTransmissionDiagnosisTestRangeOver2, max, min);
                        }

                        // The first-gear check runs even when the second-gear check already
                        // failed.
                        if (!this.Manager.MotorControl.IsChkTd1stReAdjust(out min, out max))
                        {
                            info = string.Format(mainString.MotorTransmissionDiagnosisTestRangeOver1, max, min);
                        }

                        // A range error is shown here and turned into ReceivingDataError, which
                        // skips the manager call. The completion step shows no second message for
                        // that code.
                        if (!string.IsNullOrEmpty(info))
                        {
                            //感度変更実施OK範囲を越えている時
                            MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            result = ResultParamType.ReceivingDataError;
                        }
                    }
                }
                catch { }
            };
            ControlUtil.SafelyOperated(this, action);

            try
            {
                if (result == ResultParamType.Success)
                {
                    // The bottom voltage is fixed only when neither the veto nor the range checks
                    // stopped it.
                    result = this.Manager.FixMotorTransmissionBottomVolt();

                    MotorControl motorControl = this.Manager.MotorControl;

                    // Success marks the set-position result OK, and any other code marks it NG.
                    if (result == ResultParamType.Success)
                    {
                        motorControl.TdSetTransmissionPointResult = MotorTestResult.OK;
                    }
                    else
                    {
                        motorControl.TdSetTransmissionPointResult = MotorTestResult.NG;
                    }
                }
            }
            catch
            {
                // An exception becomes Failed, which is shown as a communication error.
                result = ResultParamType.Failed;
            }

            // Unlike the other two request workers, this path also clears IsDiagnosis before
            // returning silently.
            if (this._isFoceClose)
            {
                //フォームを閉じた場合はここで終了
                this._isDiagnosisThread = false;
                this.IsDiagnosis = false;
                return;
            }

            // 検査完了を通知
            action = () =>
            {
                try
                {
                    //メッセージを出力する。
                    if (result != ResultParamType.Success)
                    {
                        // RecevieError shows the generic error, ReceivingDataError stays silent
                        // because the range check already reported it, and every other failure
                        // shows the communication error.
                        if (result == ResultParamType.RecevieError)
                        {
                            //受信データエラー
                            IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                            string info = mainString.ErrorMessage;
                            MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (result != ResultParamType.ReceivingDataError)
                        {
                            //通信エラー
                            IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                            string info = mainString.MotorTransmissionDiagnosisTestCommunicationErrorMsg;
                            MessageUtil.Show(info, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    if (this.ActionEvent != null)
                    {
                        RequestEventArgs actionEvent = new RequestEventArgs(RequestEventType.TransmissionTestEnd);
                        this.ActionEvent(this, ref actionEvent);
                    }

                    // Redraws from MotorControl, then re-enables the button.
                    this.UpdateControl();
                    this._isDiagnosisThread = false;
                    this._swTestButton.Enabled = true;
                }
                catch { }
            };

            ControlUtil.SafelyOperated(this, action);
        }

        /// <summary>
        /// 初期取得結果クリア
        /// </summary>
        private void ClearInitValue()
        {
            // 検査結果クリア
            this.Manager.MotorControl.ClearTransmissionDiagnosisResults();

            // オート調整値（初期設定で取得するところだけクリア）
            this.Manager.MotorControl.ClearTransmissionAdjustResults(true, false, false);

            // The slider is cleared directly here, whatever UpdateControl would decide from the
            // stored init result, and then the display is redrawn.
            _trackBar.Clear();
            UpdateControl();
        }

        /// <summary>
        /// 現在値取得結果クリア
        /// </summary>
        private void ClearCurrentValue()
        {
            // 検査結果クリア
            this.Manager.MotorControl.ClearTransmissionDiagnosisResults();

            // オート調整値（現在位置取得で取得するところだけクリア）
            this.Manager.MotorControl.ClearTransmissionAdjustResults(false, true, false);

            // The slider areas are not cleared here. UpdateControl keeps them as long as the
            // stored init result is OK.
            UpdateControl();
        }

        /// <summary>
        /// モータの現在位置調整結果クリア
        /// </summary>
        private void ClearBottomVoltValue()
        {
            // 検査結果クリア
            this.Manager.MotorControl.ClearTransmissionDiagnosisResults();

            // オート調整値（現在位置調整で取得するところだけクリア）
            this.Manager.MotorControl.ClearTransmissionAdjustResults(false, false, true);

            // Only the values set by the bottom-voltage step are cleared, and the redraw shows the
            // result.
            UpdateControl();
        }

        /// <summary>
        /// 診断結果クリア
        /// </summary>
        private void ClearDiagnosisValue()
        {
            // 検査結果クリア
            this.Manager.MotorControl.ClearTransmissionDiagnosisResults();

            // Unlike the other clear helpers, this one clears only the diagnosis results and none
            // of the adjustment values.
            UpdateControl();
        }

        /// <summary>
        /// ワーカースレッド開始
        /// </summary>
        /// <param name="thread">実行する処理</param>
        private void StartWorkerThread(ParameterizedThreadStart thread)
        {
            // Common starter for the three event-driven workers. It follows the button's start
            // path except that IsDiagnosis stays false, so the button's stop branch, the wait in
            // ClosePanel and the lamp blinking do not apply to these workers.
            try
            {
                var noneString = ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                // 検査ボタンの操作を不可とする
                this._swTestButton.Enabled = false;

                // The worker clears this flag in its completion step or when it returns after a
                // close.
                this._isDiagnosisThread = true;

                // UI待避処理
                if (this.ActionEvent != null)
                {
                    // Raised before the thread starts, so a listener's preparation is in place
                    // before the worker's start step runs.
                    RequestEventArgs actionEvent = new RequestEventArgs(RequestEventType.TransmissionTestPrepare);
                    this.ActionEvent(this, ref actionEvent);
                }

                // Replaces any previous thread reference. The earlier thread, if still running, is
                // not stopped.
                this._diagnosisThread = new Thread(thread);
                // The control is passed as the thread argument, and the entry method casts it
                // back.
                this._diagnosisThread.Start(this);
            }
            catch { }
        }

        #region タイマー
        /// <summary>
        /// タイマー設定処理
        /// </summary>
        /// <returns>タイマーオブジェクト</returns>
        private System.Threading.Timer CreateBlinkTimer()
        {
            // Stays null if construction throws, and DoDiagnosisWork checks for null before
            // disposing.
            System.Threading.Timer timer = null;

            try
            {
                TimerCallback timerDelegate = new TimerCallback(this.blink);
                // A due time of 0 fires the first tick at once, and the 500 ms period gives two
                // toggles per second. Callbacks run on thread-pool threads, which is why blink
                // uses Invoke.
                timer = new System.Threading.Timer(timerDelegate, null, 0, 500);

                return timer;
            }
            catch { }

            return timer;
        }

        /// <summary>
        /// ランプ点滅処理
        /// </summary>
        /// <param name="o"></param>
        private void blink(object o)
        {
            MethodInvoker action = null;
            try
            {
                // Nothing is marshalled when the lamp field is null.
                if (this._lampResult != null)
                {
                    if (action == null)
                    {
                        // The delegate draws only while IsDiagnosis is true, so ticks after a stop
                        // leave the lamp alone. Each drawn tick flips the image: with _blinkflag
                        // true it shows grey and sets the flag to false, and the next tick shows
                        // orange.
                        action = () =>
                        {
                            if (this.IsDiagnosis)
                            {
                                try
                                {
                                    this._lampResult.Image = this._blinkflag ? Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.LargeLampGrey : Lorvolin.Framework.View.Resource.Image.MainForm.MainFormImage.LargeLampOrange;
                                    this._lampResult.Refresh();
                                    this._blinkflag = !this._blinkflag;
                                }
                                catch { }
                            }
                        };
                    }
                    // Invoke blocks the timer thread until the UI thread has run the delegate.
                    // Exceptions such as those from a disposed control are swallowed by the outer
                    // catch.
                    this.Invoke(action);
                }
            }
            catch { }
        }

        #endregion

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Outer panel holding the values group box, the test button and the result panel.
        /// </summary>
        private System.Windows.Forms.Panel _transmissionGroupBox;
        private System.Windows.Forms.Button _swTestButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label _labelResult;
        private System.Windows.Forms.PictureBox _lampResult;
        /// <summary>
        /// Holds the text boxes, labels and slider. InitializePanel shows or hides it by
        /// maintenance maker type.
        /// </summary>
        private System.Windows.Forms.GroupBox _groupBox;
        /// <summary>
        /// A vertical slider, disabled in the designer, used only to display the gear areas, the
        /// grid lines and the thumb position from MotorControl.
        /// </summary>
        private CustomSlider _trackBar;
        private System.Windows.Forms.Label _labelScrol1Gear;
        private System.Windows.Forms.Label _labelScrol2Gear;
        private System.Windows.Forms.Label _label1GearValueBottom;
        private System.Windows.Forms.Label _label1GearStopRange;
        private System.Windows.Forms.Label _label1GearValue;
        private System.Windows.Forms.Label _label1GearValueUpper;
        private System.Windows.Forms.Label _label2GearValueBottom;
        private System.Windows.Forms.Label _label2GearStopRange;
        private System.Windows.Forms.Label _label2GearValue;
        private System.Windows.Forms.Label _label2GearValueUpper;
        private System.Windows.Forms.Label _labelFirstValue;
        private System.Windows.Forms.Label _labelCurrenttValue;
        private System.Windows.Forms.TextBox _textBox2GearValueUpper;
        private System.Windows.Forms.TextBox _textBox2GearValueBottom;
        private System.Windows.Forms.TextBox _textBox2GearStopRange;
        private System.Windows.Forms.TextBox _textBox2GearValue;
        private System.Windows.Forms.TextBox _textBox2GearCurValue;
        private System.Windows.Forms.TextBox _textBox1GearCurValue;
        private System.Windows.Forms.TextBox _textBox1GearValueBottom;
        private System.Windows.Forms.TextBox _textBox1GearStopRange;
        private System.Windows.Forms.TextBox _textBox1GearValue;
        private System.Windows.Forms.TextBox _textBox1GearValueUpper;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose. Child controls
            // added to Controls are disposed by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case, including finalization, where disposing is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransmissionDiagnosis));
            this._transmissionGroupBox = new System.Windows.Forms.Panel();
            this._groupBox = new System.Windows.Forms.GroupBox();
            this._textBox1GearCurValue = new System.Windows.Forms.TextBox();
            this._textBox1GearValueBottom = new System.Windows.Forms.TextBox();
            this._textBox1GearStopRange = new System.Windows.Forms.TextBox();
            this._textBox1GearValue = new System.Windows.Forms.TextBox();
            this._textBox1GearValueUpper = new System.Windows.Forms.TextBox();
            this._textBox2GearCurValue = new System.Windows.Forms.TextBox();
            this._textBox2GearValueBottom = new System.Windows.Forms.TextBox();
            this._textBox2GearStopRange = new System.Windows.Forms.TextBox();
            this._textBox2GearValue = new System.Windows.Forms.TextBox();
            this._textBox2GearValueUpper = new System.Windows.Forms.TextBox();
            this._labelCurrenttValue = new System.Windows.Forms.Label();
            this._labelFirstValue = new System.Windows.Forms.Label();
            this._label1GearValueBottom = new System.Windows.Forms.Label();
            this._label1GearStopRange = new System.Windows.Forms.Label();
            this._label1GearValue = new System.Windows.Forms.Label();
            this._label1GearValueUpper = new System.Windows.Forms.Label();
            this._label2GearValueBottom = new System.Windows.Forms.Label();
            this._label2GearStopRange = new System.Windows.Forms.Label();
            this._label2GearValue = new System.Windows.Forms.Label();
            this._label2GearValueUpper = new System.Windows.Forms.Label();
            this._labelScrol1Gear = new System.Windows.Forms.Label();
            this._labelScrol2Gear = new System.Windows.Forms.Label();
            this._trackBar = new CustomSlider();
            this._swTestButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this._labelResult = new System.Windows.Forms.Label();
            this._lampResult = new System.Windows.Forms.PictureBox();
            this._transmissionGroupBox.SuspendLayout();
            this._groupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._lampResult)).BeginInit();
            this.SuspendLayout();
            // 
            // _transmissionGroupBox
            // 
            this._transmissionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._transmissionGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._transmissionGroupBox.Controls.Add(this._groupBox);
            this._transmissionGroupBox.Controls.Add(this._swTestButton);
            this._transmissionGroupBox.Controls.Add(this.panel1);
            this._transmissionGroupBox.Location = new System.Drawing.Point(0, 20);
            this._transmissionGroupBox.Margin = new System.Windows.Forms.Padding(10, 5, 2, 5);
            this._transmissionGroupBox.Name = "_transmissionGroupBox";
            this._transmissionGroupBox.Size = new System.Drawing.Size(970, 370);
            this._transmissionGroupBox.TabIndex = 24;
            // 
            // _groupBox
            // 
            this._groupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._groupBox.Controls.Add(this._textBox1GearCurValue);
            this._groupBox.Controls.Add(this._textBox1GearValueBottom);
            this._groupBox.Controls.Add(this._textBox1GearStopRange);
            this._groupBox.Controls.Add(this._textBox1GearValue);
            this._groupBox.Controls.Add(this._textBox1GearValueUpper);
            this._groupBox.Controls.Add(this._textBox2GearCurValue);
            this._groupBox.Controls.Add(this._textBox2GearValueBottom);
            this._groupBox.Controls.Add(this._textBox2GearStopRange);
            this._groupBox.Controls.Add(this._textBox2GearValue);
            this._groupBox.Controls.Add(this._textBox2GearValueUpper);
            this._groupBox.Controls.Add(this._labelCurrenttValue);
            this._groupBox.Controls.Add(this._labelFirstValue);
            this._groupBox.Controls.Add(this._label1GearValueBottom);
            this._groupBox.Controls.Add(this._label1GearStopRange);
            this._groupBox.Controls.Add(this._label1GearValue);
            this._groupBox.Controls.Add(this._label1GearValueUpper);
            this._groupBox.Controls.Add(this._label2GearValueBottom);
            this._groupBox.Controls.Add(this._label2GearStopRange);
            this._groupBox.Controls.Add(this._label2GearValue);
            this._groupBox.Controls.Add(this._label2GearValueUpper);
            this._groupBox.Controls.Add(this._labelScrol1Gear);
            this._groupBox.Controls.Add(this._labelScrol2Gear);
            this._groupBox.Controls.Add(this._trackBar);
            this._groupBox.Location = new System.Drawing.Point(255, 3);
            this._groupBox.Name = "_groupBox";
            this._groupBox.Size = new System.Drawing.Size(697, 364);
            this._groupBox.TabIndex = 25;
            this._groupBox.TabStop = false;
            // 
            // _textBox1GearCurValue
            // 
            this._textBox1GearCurValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._textBox1GearCurValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._textBox1GearCurValue.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._textBox1GearCurValue.Location = new System.Drawing.Point(560, 293);
            this._textBox1GearCurValue.Name = "_textBox1GearCurValue";
            this._textBox1GearCurValue.ReadOnly = true;
            this._textBox1GearCurValue.Size = new System.Drawing.Size(80, 23);
            this._textBox1GearCurValue.TabIndex = 47;
            this._textBox1GearCurValue.TabStop = false;
            this._textBox1GearCurValue.Text = "0";
            this._textBox1GearCurValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _textBox1GearValueBottom
            // 
            this._textBox1GearValueBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._textBox1GearValueBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._textBox1GearValueBottom.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._textBox1GearValueBottom.Location = new System.Drawing.Point(439, 327);
            this._textBox1GearValueBottom.Name = "_textBox1GearValueBottom";
            this._textBox1GearValueBottom.ReadOnly = true;
            this._textBox1GearValueBottom.Size = new System.Drawing.Size(80, 23);
            this._textBox1GearValueBottom.TabIndex = 46;
            this._textBox1GearValueBottom.TabStop = false;
            this._textBox1GearValueBottom.Text = "0";
            this._textBox1GearValueBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _textBox1GearStopRange
            // 
            this._textBox1GearStopRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._textBox1GearStopRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._textBox1GearStopRange.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._textBox1GearStopRange.Location = new System.Drawing.Point(439, 293);
            this._textBox1GearStopRange.Name = "_textBox1GearStopRange";
            this._textBox1GearStopRange.ReadOnly = true;
            this._textBox1GearStopRange.Size = new System.Drawing.Size(80, 23);
            this._textBox1GearStopRange.TabIndex = 45;
            this._textBox1GearStopRange.TabStop = false;
            this._textBox1GearStopRange.Text = "0";
            this._textBox1GearStopRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _textBox1GearValue
            // 
            this._textBox1GearValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._textBox1GearValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._textBox1GearValue.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._textBox1GearValue.Location = new System.Drawing.Point(439, 260);
            this._textBox1GearValue.Name = "_textBox1GearValue";
            this._textBox1GearValue.ReadOnly = true;
            this._textBox1GearValue.Size = new System.Drawing.Size(80, 23);
            this._textBox1GearValue.TabIndex = 44;
            this._textBox1GearValue.TabStop = false;
            this._textBox1GearValue.Text = "0";
            this._textBox1GearValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _textBox1GearValueUpper
            // 
            this._textBox1GearValueUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._textBox1GearValueUpper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._textBox1GearValueUpper.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._textBox1GearValueUpper.Location = new System.Drawing.Point(439, 227);
            this._textBox1GearValueUpper.Name = "_textBox1GearValueUpper";
            this._textBox1GearValueUpper.ReadOnly = true;
            this._textBox1GearValueUpper.Size = new System.Drawing.Size(80, 23);
            this._textBox1GearValueUpper.TabIndex = 43;
            this._textBox1GearValueUpper.TabStop = false;
            this._textBox1GearValueUpper.Text = "0";
            this._textBox1GearValueUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _textBox2GearCurValue
            // 
            this._textBox2GearCurValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._textBox2GearCurValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._textBox2GearCurValue.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._textBox2GearCurValue.Location = new System.Drawing.Point(560, 104);
            this._textBox2GearCurValue.Name = "_textBox2GearCurValue";
            this._textBox2GearCurValue.ReadOnly = true;
            this._textBox2GearCurValue.Size = new System.Drawing.Size(80, 23);
            this._textBox2GearCurValue.TabIndex = 42;
            this._textBox2GearCurValue.TabStop = false;
            this._textBox2GearCurValue.Text = "0";
            this._textBox2GearCurValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _textBox2GearValueBottom
            // 
            this._textBox2GearValueBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._textBox2GearValueBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._textBox2GearValueBottom.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._textBox2GearValueBottom.Location = new System.Drawing.Point(439, 137);
            this._textBox2GearValueBottom.Name = "_textBox2GearValueBottom";
            this._textBox2GearValueBottom.ReadOnly = true;
            this._textBox2GearValueBottom.Size = new System.Drawing.Size(80, 23);
            this._textBox2GearValueBottom.TabIndex = 41;
            this._textBox2GearValueBottom.TabStop = false;
            this._textBox2GearValueBottom.Text = "0";
            this._textBox2GearValueBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _textBox2GearStopRange
            // 
            this._textBox2GearStopRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._textBox2GearStopRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._textBox2GearStopRange.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._textBox2GearStopRange.Location = new System.Drawing.Point(439, 104);
            this._textBox2GearStopRange.Name = "_textBox2GearStopRange";
            this._textBox2GearStopRange.ReadOnly = true;
            this._textBox2GearStopRange.Size = new System.Drawing.Size(80, 23);
            this._textBox2GearStopRange.TabIndex = 40;
            this._textBox2GearStopRange.TabStop = false;
            this._textBox2GearStopRange.Text = "0";
            this._textBox2GearStopRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _textBox2GearValue
            // 
            this._textBox2GearValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._textBox2GearValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._textBox2GearValue.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._textBox2GearValue.Location = new System.Drawing.Point(439, 71);
            this._textBox2GearValue.Name = "_textBox2GearValue";
            this._textBox2GearValue.ReadOnly = true;
            this._textBox2GearValue.Size = new System.Drawing.Size(80, 23);
            this._textBox2GearValue.TabIndex = 39;
            this._textBox2GearValue.TabStop = false;
            this._textBox2GearValue.Text = "0";
            this._textBox2GearValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _textBox2GearValueUpper
            // 
            this._textBox2GearValueUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._textBox2GearValueUpper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._textBox2GearValueUpper.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._textBox2GearValueUpper.Location = new System.Drawing.Point(439, 38);
            this._textBox2GearValueUpper.Name = "_textBox2GearValueUpper";
            this._textBox2GearValueUpper.ReadOnly = true;
            this._textBox2GearValueUpper.Size = new System.Drawing.Size(80, 23);
            this._textBox2GearValueUpper.TabIndex = 38;
            this._textBox2GearValueUpper.TabStop = false;
            this._textBox2GearValueUpper.Text = "0";
            this._textBox2GearValueUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _labelCurrenttValue
            // 
            this._labelCurrenttValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._labelCurrenttValue.BackColor = System.Drawing.Color.Transparent;
            this._labelCurrenttValue.ForeColor = System.Drawing.Color.RoyalBlue;
            this._labelCurrenttValue.Location = new System.Drawing.Point(547, 14);
            this._labelCurrenttValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelCurrenttValue.Name = "_labelCurrenttValue";
            this._labelCurrenttValue.Size = new System.Drawing.Size(110, 16);
            this._labelCurrenttValue.TabIndex = 36;
            this._labelCurrenttValue.Text = "現在地";
            this._labelCurrenttValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _labelFirstValue
            // 
            this._labelFirstValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._labelFirstValue.BackColor = System.Drawing.Color.Transparent;
            this._labelFirstValue.ForeColor = System.Drawing.Color.RoyalBlue;
            this._labelFirstValue.Location = new System.Drawing.Point(425, 14);
            this._labelFirstValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelFirstValue.Name = "_labelFirstValue";
            this._labelFirstValue.Size = new System.Drawing.Size(110, 16);
            this._labelFirstValue.TabIndex = 35;
            this._labelFirstValue.Text = "初期値";
            this._labelFirstValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _label1GearValueBottom
            // 
            this._label1GearValueBottom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._label1GearValueBottom.BackColor = System.Drawing.Color.Transparent;
            this._label1GearValueBottom.Location = new System.Drawing.Point(217, 331);
            this._label1GearValueBottom.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this._label1GearValueBottom.Name = "_label1GearValueBottom";
            this._label1GearValueBottom.Size = new System.Drawing.Size(220, 16);
            this._label1GearValueBottom.TabIndex = 34;
            this._label1GearValueBottom.Text = "１速側変速閾値調整幅（下）";
            this._label1GearValueBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label1GearStopRange
            // 
            this._label1GearStopRange.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._label1GearStopRange.BackColor = System.Drawing.Color.Transparent;
            this._label1GearStopRange.Location = new System.Drawing.Point(217, 298);
            this._label1GearStopRange.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this._label1GearStopRange.Name = "_label1GearStopRange";
            this._label1GearStopRange.Size = new System.Drawing.Size(220, 16);
            this._label1GearStopRange.TabIndex = 33;
            this._label1GearStopRange.Text = "１速側変速停止位置調整幅";
            this._label1GearStopRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label1GearValue
            // 
            this._label1GearValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._label1GearValue.BackColor = System.Drawing.Color.Transparent;
            this._label1GearValue.Location = new System.Drawing.Point(217, 265);
            this._label1GearValue.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this._label1GearValue.Name = "_label1GearValue";
            this._label1GearValue.Size = new System.Drawing.Size(220, 16);
            this._label1GearValue.TabIndex = 32;
            this._label1GearValue.Text = "１速側終端電圧";
            this._label1GearValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label1GearValueUpper
            // 
            this._label1GearValueUpper.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._label1GearValueUpper.BackColor = System.Drawing.Color.Transparent;
            this._label1GearValueUpper.Location = new System.Drawing.Point(217, 232);
            this._label1GearValueUpper.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this._label1GearValueUpper.Name = "_label1GearValueUpper";
            this._label1GearValueUpper.Size = new System.Drawing.Size(220, 16);
            this._label1GearValueUpper.TabIndex = 31;
            this._label1GearValueUpper.Text = "１速側変速閾値調整幅(上)";
            this._label1GearValueUpper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label2GearValueBottom
            // 
            this._label2GearValueBottom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._label2GearValueBottom.BackColor = System.Drawing.Color.Transparent;
            this._label2GearValueBottom.Location = new System.Drawing.Point(216, 142);
            this._label2GearValueBottom.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this._label2GearValueBottom.Name = "_label2GearValueBottom";
            this._label2GearValueBottom.Size = new System.Drawing.Size(220, 16);
            this._label2GearValueBottom.TabIndex = 30;
            this._label2GearValueBottom.Text = "２速側変速閾値調整幅（下）";
            this._label2GearValueBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label2GearStopRange
            // 
            this._label2GearStopRange.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._label2GearStopRange.BackColor = System.Drawing.Color.Transparent;
            this._label2GearStopRange.Location = new System.Drawing.Point(216, 108);
            this._label2GearStopRange.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this._label2GearStopRange.Name = "_label2GearStopRange";
            this._label2GearStopRange.Size = new System.Drawing.Size(220, 16);
            this._label2GearStopRange.TabIndex = 29;
            this._label2GearStopRange.Text = "２速側変速停止位置調整幅";
            this._label2GearStopRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label2GearValue
            // 
            this._label2GearValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._label2GearValue.BackColor = System.Drawing.Color.Transparent;
            this._label2GearValue.Location = new System.Drawing.Point(216, 74);
            this._label2GearValue.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this._label2GearValue.Name = "_label2GearValue";
            this._label2GearValue.Size = new System.Drawing.Size(220, 16);
            this._label2GearValue.TabIndex = 28;
            this._label2GearValue.Text = "２速側終端電圧";
            this._label2GearValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label2GearValueUpper
            // 
            this._label2GearValueUpper.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._label2GearValueUpper.BackColor = System.Drawing.Color.Transparent;
            this._label2GearValueUpper.Location = new System.Drawing.Point(216, 40);
            this._label2GearValueUpper.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this._label2GearValueUpper.Name = "_label2GearValueUpper";
            this._label2GearValueUpper.Size = new System.Drawing.Size(220, 16);
            this._label2GearValueUpper.TabIndex = 27;
            this._label2GearValueUpper.Text = "２速側変速閾値調整幅(上)";
            this._label2GearValueUpper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelScrol1Gear
            // 
            this._labelScrol1Gear.BackColor = System.Drawing.Color.Transparent;
            this._labelScrol1Gear.Location = new System.Drawing.Point(4, 280);
            this._labelScrol1Gear.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelScrol1Gear.Name = "_labelScrol1Gear";
            this._labelScrol1Gear.Size = new System.Drawing.Size(88, 16);
            this._labelScrol1Gear.TabIndex = 26;
            this._labelScrol1Gear.Text = "1速";
            this._labelScrol1Gear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _labelScrol2Gear
            // 
            this._labelScrol2Gear.BackColor = System.Drawing.Color.Transparent;
            this._labelScrol2Gear.Location = new System.Drawing.Point(4, 89);
            this._labelScrol2Gear.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelScrol2Gear.Name = "_labelScrol2Gear";
            this._labelScrol2Gear.Size = new System.Drawing.Size(88, 16);
            this._labelScrol2Gear.TabIndex = 25;
            this._labelScrol2Gear.Text = "2速";
            this._labelScrol2Gear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _trackBar
            // 
            this._trackBar.BackColor = System.Drawing.Color.Transparent;
            this._trackBar.BarColor = System.Drawing.Color.SkyBlue;
            this._trackBar.BarInnerColor = System.Drawing.Color.LightSkyBlue;
            this._trackBar.BarOuterColor = System.Drawing.Color.DodgerBlue;
            this._trackBar.BarPenColor = System.Drawing.Color.Gray;
            this._trackBar.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this._trackBar.EdgeLineInnerColor = System.Drawing.Color.Gainsboro;
            this._trackBar.EdgeLineOuterColor = System.Drawing.Color.Gray;
            this._trackBar.EdgeLinePenColor = System.Drawing.Color.Gray;
            this._trackBar.Enabled = false;
            this._trackBar.FirstAreaInColor = System.Drawing.Color.MediumAquamarine;
            this._trackBar.FirstAreaMaxValue = -1;
            this._trackBar.FirstAreaMinValue = -1;
            this._trackBar.FirstAreaOutColor = System.Drawing.Color.SeaGreen;
            this._trackBar.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._trackBar.GridLineList = new int[] {
        10,
        20,
        30,
        40,
        50,
        60,
        150,
        160,
        170};
            this._trackBar.LargeChange = ((uint)(0u));
            this._trackBar.Location = new System.Drawing.Point(91, 33);
            this._trackBar.Maximum = 255;
            this._trackBar.Name = "_trackBar";
            this._trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this._trackBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._trackBar.SecondAreaInColor = System.Drawing.Color.MediumAquamarine;
            this._trackBar.SecondAreaMaxValue = -1;
            this._trackBar.SecondAreaMinValue = -1;
            this._trackBar.SecondAreaOutColor = System.Drawing.Color.SeaGreen;
            this._trackBar.Size = new System.Drawing.Size(70, 317);
            this._trackBar.SmallChange = ((uint)(0u));
            this._trackBar.TabIndex = 0;
            this._trackBar.ThumbOuterColor = System.Drawing.Color.DarkGray;
            this._trackBar.ThumbPenColor = System.Drawing.Color.Gray;
            this._trackBar.ThumbRoundRectSize = new System.Drawing.Size(3, 3);
            this._trackBar.ThumbSize = 6;
            this._trackBar.Value = 123;
            // 
            // _swTestButton
            // 
            this._swTestButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._swTestButton.BackColor = System.Drawing.Color.Transparent;
            this._swTestButton.Location = new System.Drawing.Point(32, 40);
            this._swTestButton.Margin = new System.Windows.Forms.Padding(2);
            this._swTestButton.Name = "_swTestButton";
            this._swTestButton.Size = new System.Drawing.Size(189, 48);
            this._swTestButton.TabIndex = 6;
            this._swTestButton.Text = "★内装変速機\r\n検査開始";
            this._swTestButton.UseVisualStyleBackColor = false;
            this._swTestButton.Click += new System.EventHandler(this._swTestButton_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panel1.Controls.Add(this._labelResult);
            this.panel1.Controls.Add(this._lampResult);
            this.panel1.Location = new System.Drawing.Point(32, 93);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(189, 200);
            this.panel1.TabIndex = 20;
            // 
            // _labelResult
            // 
            this._labelResult.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._labelResult.Location = new System.Drawing.Point(11, 3);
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
            this._lampResult.Location = new System.Drawing.Point(6, 29);
            this._lampResult.Margin = new System.Windows.Forms.Padding(2);
            this._lampResult.Name = "_lampResult";
            this._lampResult.Size = new System.Drawing.Size(165, 165);
            this._lampResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._lampResult.TabIndex = 18;
            this._lampResult.TabStop = false;
            // 
            // TransmissionDiagnosis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._transmissionGroupBox);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "TransmissionDiagnosis";
            this.Size = new System.Drawing.Size(970, 416);
            this.Load += new System.EventHandler(this.ProductDiagnosis_Load);
            this._transmissionGroupBox.ResumeLayout(false);
            this._groupBox.ResumeLayout(false);
            this._groupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._lampResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
