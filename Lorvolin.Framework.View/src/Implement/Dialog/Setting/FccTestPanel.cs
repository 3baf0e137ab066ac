/*
 * Runs a repeated check of the USB authentication key on a background thread, while the UI thread
 * animates a progress image and shows the elapsed time. A button click starts the thread, which
 * calls Manager.GetAttestationKeyState at the chosen interval until a check fails or a stop flag
 * is set. A second click, or UpdateSetting, stops it through WaitFinishThread. The worker and the
 * UI thread share _isStopProc, _isDiagnosisThread and IsDiagnosis, and the worker hands its UI
 * updates to ControlUtil.SafelyOperated as delegates. Load must run first, because it builds the
 * canvas and frame count that the timer animation reads.
 */
namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Lorvolin.Framework.View.Implement.Main;
    using Lorvolin.Framework.View.Implement.Parts.Edit;
    using Lorvolin.Framework.View.Implement.Utility;
    using Lorvolin.Framework.View.Interface;
    using Lorvolin.Framework.View.Resource.Factory;
    using Lorvolin.Framework.View.Resource.Image.MainForm;
    using Lorvolin.Framework.View.Resource.Interface.MainForm;
    using Lorvolin.Framework.View.Resource.Interface.Notice;
    using Lorvolin.MaintenanceSystem.View.External;
    using Lorvolin.MaintenanceSystem.View.Utility;
    using ISettingString = Lorvolin.Framework.View.Resource.Interface.MainForm.ISettingString;

    /// <summary>
    /// FCCテスト設定パネル
    /// </summary>
    public class FccTestPanel : UserControl, ISettingPanel
    {
        /// <summary>
        /// コンポーネントコンテナ
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// USBテストラベル
        /// </summary>
        private Label _labelUsbTest;

        /// <summary>
        /// アクセス間隔ラベル
        /// </summary>
        private Label _labelAccess;

        /// <summary>
        /// アクセス間隔入力
        /// </summary>
        private CustomNumericUpDown _accessNumeric;

        /// <summary>
        /// テスト開始ボタン
        /// </summary>
        private Button _accessTestButton;

        /// <summary>
        /// 設定グループボックス
        /// </summary>
        private GroupBox _setGroupBox;

        /// <summary>
        /// 進捗ピクチャーボックス
        /// </summary>
        private PictureBox _accessPictureBox;

        /// <summary>
        /// タイマー
        /// </summary>
        private System.Windows.Forms.Timer _timer;

        /// <summary>
        /// ポートラベル
        /// </summary>
        private Label _labelPort;

        /// <summary>
        /// ポート値ラベル
        /// </summary>
        private Label _labelPortValue;

        /// <summary>
        /// 経過時間ラベル
        /// </summary>
        private Label _labelTime;

        /// <summary>
        /// ツールチップ
        /// </summary>
        private ToolTip _toolTip;

        /// <summary>
        /// 診断スレッドフラグ
        /// </summary>
        private bool _isDiagnosisThread = false;

        /// <summary>
        /// 診断スレッド
        /// </summary>
        private Thread _diagnosisThread;

        /// <summary>
        /// 停止処理
        /// </summary>
        private bool _isStopProc = false;

        /// <summary>
        /// アクセス間隔（千分秒）
        /// </summary>
        private int _accessWaitMilliseconds;

        /// <summary>
        /// キャンバスイメージ
        /// </summary>
        private Bitmap _canvas;

        /// <summary>
        /// 進捗イメージ
        /// </summary>
        private Image _img;

        /// <summary>
        /// アニメーションサイズ
        /// </summary>
        private int _animSize;

        /// <summary>
        ///  アニメーションインデックス
        /// </summary>
        private int _animIndex;

        /// <summary>
        /// アニメーション最大数
        /// </summary>
        private int _animMaxCount;

        /// <summary>
        /// 開始時間
        /// </summary>
        private DateTime _startTime;

        /// <summary>
        /// フォントユーティリティクラス
        /// </summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// 初期化する。
        /// </summary>
        public FccTestPanel()
        {
            // Only the controls are built here; localized text, fonts and the progress image are
            // applied later, in the Load handler.
            this.InitializeComponent();
        }

        /// <summary>
        /// 機能管理クラスを取得または設定する
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// 設定変更フラグを取得する
        /// </summary>
        public bool IsModify { get; private set; }

        /// <summary> 診断中フラグを取得または設定する</summary>
        /// <remarks>true:診断中 false:非診断中</remarks>
        private bool IsDiagnosis { get; set; }

        /// <summary>
        /// 使用中のリソースを解放する
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns _timer, because the timer was created with it; the
            // tooltip is not in the container and is released in OnHandleDestroyed instead.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// ウィンドウハンドルが破壊された時のイベント
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Nulling the field after disposing stops UpdateTestButtonTooltip from disposing the
            // same tooltip a second time.
            if (this._toolTip != null)
            {
                this._toolTip.Dispose();
                this._toolTip = null;
            }

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// コントロールを初期化する
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelUsbTest = new Label();
            this._labelAccess = new Label();
            this._accessTestButton = new Button();
            this._setGroupBox = new GroupBox();
            this._accessPictureBox = new PictureBox();
            this._timer = new System.Windows.Forms.Timer(this.components);
            this._labelPort = new Label();
            this._labelPortValue = new Label();
            this._labelTime = new Label();
            this._accessNumeric = new CustomNumericUpDown();
            this._setGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._accessPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._accessNumeric).BeginInit();
            this.SuspendLayout();

            // _labelUsbTest
            this._labelUsbTest.AutoSize = true;
            this._labelUsbTest.Location = new Point(16, 23);
            this._labelUsbTest.Name = "_labelUsbTest";
            this._labelUsbTest.Size = new Size(144, 12);
            this._labelUsbTest.TabIndex = 0;
            this._labelUsbTest.Text = "★USB認証キーの通電テスト";

            // _labelAccess
            this._labelAccess.AutoSize = true;
            this._labelAccess.Location = new Point(10, 22);
            this._labelAccess.Name = "_labelAccess";
            this._labelAccess.Size = new Size(101, 12);
            this._labelAccess.TabIndex = 1;
            this._labelAccess.Text = "★アクセス間隔（秒）";

            // _accessTestButton
            this._accessTestButton.Anchor = AnchorStyles.Top;
            this._accessTestButton.BackColor = Color.Transparent;
            this._accessTestButton.Location = new Point(397, 53);
            this._accessTestButton.Margin = new Padding(2);
            this._accessTestButton.Name = "_accessTestButton";
            this._accessTestButton.Size = new Size(177, 43);
            this._accessTestButton.TabIndex = 7;
            this._accessTestButton.Text = "★検査開始";
            this._accessTestButton.UseVisualStyleBackColor = false;
            this._accessTestButton.Click += new EventHandler(this._accessTestButton_Click);

            // _setGroupBox
            this._setGroupBox.Controls.Add(this._accessNumeric);
            this._setGroupBox.Controls.Add(this._labelPortValue);
            this._setGroupBox.Controls.Add(this._labelPort);
            this._setGroupBox.Controls.Add(this._labelAccess);
            this._setGroupBox.Location = new Point(16, 46);
            this._setGroupBox.Name = "_setGroupBox";
            this._setGroupBox.Size = new Size(357, 82);
            this._setGroupBox.TabIndex = 8;
            this._setGroupBox.TabStop = false;

            // _accessPictureBox
            this._accessPictureBox.Anchor = AnchorStyles.Top;
            this._accessPictureBox.Location = new Point(18, 144);
            this._accessPictureBox.Name = "_accessPictureBox";
            this._accessPictureBox.Size = new Size(48, 48);
            this._accessPictureBox.TabIndex = 9;
            this._accessPictureBox.TabStop = false;

            // _timer
            this._timer.Tick += new EventHandler(this._timer_Tick);

            // _labelPort
            this._labelPort.AutoSize = true;
            this._labelPort.Location = new Point(10, 52);
            this._labelPort.Name = "_labelPort";
            this._labelPort.Size = new Size(45, 12);
            this._labelPort.TabIndex = 10;
            this._labelPort.Text = "★ポート";

            // _labelPortValue
            this._labelPortValue.AutoSize = true;
            this._labelPortValue.Location = new Point(215, 52);
            this._labelPortValue.Name = "_labelPortValue";
            this._labelPortValue.Size = new Size(23, 12);
            this._labelPortValue.TabIndex = 11;
            this._labelPortValue.Text = "★-";

            // _labelTime
            this._labelTime.AutoSize = true;
            this._labelTime.Font = new Font("MS UI Gothic", 18F);
            this._labelTime.Location = new Point(98, 154);
            this._labelTime.Name = "_labelTime";
            this._labelTime.Size = new Size(63, 24);
            this._labelTime.TabIndex = 12;
            this._labelTime.Text = "00:00";

            // _accessNumeric
            this._accessNumeric.BackColor = SystemColors.Window;
            this._accessNumeric.CompareSelectColor = Color.Red;
            this._accessNumeric.DecimalPlaces = 1;
            this._accessNumeric.DefaultValue = null;
            this._accessNumeric.FocusColor = Color.Pink;
            this._accessNumeric.Font = new Font("MS UI Gothic", 11F);
            this._accessNumeric.ImeMode = ImeMode.Disable;
            this._accessNumeric.Location = new Point(217, 17);
            this._accessNumeric.Margin = new Padding(0);
            this._accessNumeric.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this._accessNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this._accessNumeric.Name = "_accessNumeric";
            this._accessNumeric.Size = new Size(120, 22);
            this._accessNumeric.TabIndex = 2;
            this._accessNumeric.TextAlign = HorizontalAlignment.Right;
            this._accessNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });

            // FccTestPanel
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this._labelTime);
            this.Controls.Add(this._accessPictureBox);
            this.Controls.Add(this._setGroupBox);
            this.Controls.Add(this._accessTestButton);
            this.Controls.Add(this._labelUsbTest);
            this.Font = new Font("MS UI Gothic", 9F);
            this.Name = "FccTestPanel";
            this.Size = new Size(595, 250);
            this.Load += new EventHandler(this.FccTestPanel_Load);
            this._setGroupBox.ResumeLayout(false);
            this._setGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._accessPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._accessNumeric).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// FCCテスト設定パネルロード時の処理を行う
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント引数</param>
        private void FccTestPanel_Load(object sender, EventArgs e)
        {
            // LoadFile must come before UpdateIndex(0): UpdateIndex has no try block and draws
            // into _canvas and _img, which only LoadFile creates; UpdateIndex(0) then shows the
            // first animation frame.
            this.InitializeResource();
            this.LoadFile();
            this.UpdateIndex(0);
        }

        /// <summary>
        /// リソース文字をセットする
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                // Only Korean locales get the font adjustment; any failure here is swallowed so
                // the label strings below are still loaded.
                int lcid = ResourceFactory.GetApplicationLcid();
                if (ResourceFactory.IsKoreanLCID(lcid))
                {
                    if (this._fontUtil == null)
                    {
                        this._fontUtil = new FontUtil(this);
                    }

                    this._fontUtil.InitializeAllControlFont(this);
                }
            }
            catch
            {
            }

            try
            {
                // The button text is not set here; InitilizeUiState sets it through
                // UpdateTestMode(true).
                ISettingString setString = ResourceFactory.GetMainFormStringManager().CreateSetting();
                this._labelUsbTest.Text = setString.SettingFunctionTooltipFccTestUsbLabel;
                this._labelAccess.Text = setString.SettingFunctionTooltipFccTestSpeedLabel;

                this._labelPort.Text = setString.SettingFunctionTooltipFccTestPortLabel;
                this.InitilizeUiState();
            }
            catch
            {
            }
        }

        /// <summary>
        /// UIの状態を初期化する
        /// </summary>
        private void InitilizeUiState()
        {
            try
            {
                // Shows the common "none" string until the first check reports a port; the same
                // reset runs again when the worker thread ends.
                this._labelPortValue.Text = ResourceFactory.GetMainFormStringManager().CreateCommon().None;

                this._labelTime.Text = "00:00";
                this.UpdateTestMode(true);

                this._accessTestButton.Enabled = true;
                this._accessNumeric.Enabled = true;

                // Stopping the timer freezes the animation frame and the elapsed-time text at
                // their last values; _animIndex is not reset, so the next run resumes from that
                // frame.
                this._timer.Stop();
            }
            catch
            {
            }
        }

        /// <summary>
        /// テスト開始ボタンクリック時の処理を行う
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント引数</param>
        private void _accessTestButton_Click(object sender, EventArgs e)
        {
            // Both controls are disabled at once. The worker re-enables only the button, after
            // switching it to its stop text, so a later click takes the else branch; the interval
            // input stays locked until InitilizeUiState runs.
            this._accessTestButton.Enabled = false;
            this._accessNumeric.Enabled = false;
            // The timer tick subtracts this value to show elapsed time.
            this._startTime = DateTime.Now;

            // IsDiagnosis is true while a worker is running, so the same button either starts a
            // run or stops one.
            if (!this.IsDiagnosis)
            {
                this._isDiagnosisThread = true;

                this.IsDiagnosis = true;
                this._timer.Start();

                // 秒→千分秒変換
                this._accessWaitMilliseconds = (int)(this._accessNumeric.Value * (decimal)1000);

                // The interval was just converted from seconds; for example, 0.5 becomes 500. The
                // input allows 0.1 to 10 with one decimal place, so the wait is 100 to 10000 ms.
                this._diagnosisThread = new Thread(new ParameterizedThreadStart(this.DoDiagnosisWorkThread));
                this._diagnosisThread.Start(this);
            }
            else
            {
                // Blocks the UI thread, while still pumping messages, until the worker finishes or
                // about five seconds pass.
                this.WaitFinishThread();
            }
        }

        /// <summary>
        /// FCCテスト実行スレッド
        /// </summary>
        /// <param name="data">パネルクラス</param>
        private void DoDiagnosisWorkThread(object data)
        {
            FccTestPanel panel = (FccTestPanel)data;
            bool init = true;
            // A stop request left over from an earlier run would otherwise end this loop at once.
            this._isStopProc = false;

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[FccTestPanel] FccTest Start");

            // 開始ボタン文字列変更
            MethodInvoker invoker = delegate
                                        {
                                            // IsDiagnosis is already true here, so
                                            // UpdateTestButtonTooltip picks the stop tooltip to
                                            // match the stop text.
                                            this.UpdateTestMode(false);
                                            this._accessTestButton.Enabled = true;
                                        };
            ControlUtil.SafelyOperated(this, invoker);

            // The loop ends only on a stop request or on a failed check; a successful check just
            // waits and repeats.
            while (!this._isStopProc)
            {
                // 診断実施
                if (!this.Dignoasis(init))
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[FccTestPanel] FccTest Failed");
                    break;
                }

                // Clearing init means only the first check writes the port name.
                init = false;
                // The wait is split into ten slices so that a stop request is noticed within one
                // slice. For example, 1000 ms gives 100 ms slices and 100 ms gives 10 ms slices.
                int millisecS = this._accessWaitMilliseconds / 10;

                // 時間待ち
                for (int count = 0; count < 10; count++)
                {
                    // 停止指示確認
                    if (this._isStopProc)
                    {
                        break;
                    }

                    Thread.Sleep(millisecS);
                }
            }

            // WaitFinishThread polls _isDiagnosisThread, so clearing it here ends that wait early.
            this._isDiagnosisThread = false;
            this.IsDiagnosis = false;

            // UI状態初期化
            invoker = delegate
                          {
                              // Restores start mode: resets the port label and the button text and
                              // tooltip, re-enables both inputs and stops the timer.
                              this.InitilizeUiState();
                          };
            ControlUtil.SafelyOperated(this, invoker);

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[FccTestPanel] FccTest End");
        }

        /// <summary>
        /// スレッド終了待ち
        /// </summary>
        private void WaitFinishThread()
        {
            // Does nothing if no run was ever started or an earlier stop already dropped the
            // thread reference.
            if (this._diagnosisThread != null)
            {
                if (this.IsDiagnosis)
                {
                    int sec = 0;

                    // スレッド停止確認
                    this.IsDiagnosis = false;
                    // The worker checks this flag at the top of its loop and between wait slices.
                    this._isStopProc = true;
                    do 
                    {
                        // The UI thread keeps processing queued window messages during each 10 ms
                        // pause instead of freezing.
                        Application.DoEvents();
                        Thread.Sleep(10);
                        // sec counts 10 ms pauses, and the loop allows up to 501 of them, so the
                        // wait is about five seconds plus DoEvents time.
                        sec++;
                    } 
                    while (sec <= 500 && this._isDiagnosisThread);   // 最大5秒

                    // The reference is dropped even if the wait timed out while the worker was
                    // still running.
                    this._diagnosisThread = null;
                }
            }
        }

        /// <summary>
        /// テストモードを更新する
        /// </summary>
        /// <param name="isStart">テスト開始フラグ</param>
        private void UpdateTestMode(bool isStart)
        {
            // 文字列切替
            ISettingString setString = ResourceFactory.GetMainFormStringManager().CreateSetting();
            string testModeStr = string.Empty;
            if (isStart)
            {
                // isStart true shows the start text and false shows the stop text.
                testModeStr = setString.SettingFunctionTooltipFccTestStart;
            }
            else
            {
                testModeStr = setString.SettingFunctionTooltipFccTestEnd;
            }

            this._accessTestButton.Text = testModeStr;

            // ツールチップ更新
            this.UpdateTestButtonTooltip();            
        }

        /// <summary>
        /// ツールチップ更新
        /// </summary>
        private void UpdateTestButtonTooltip()
        {
            try
            {
                ISettingString setString = ResourceFactory.GetMainFormStringManager().CreateSetting();
                if (this._toolTip != null)
                {
                    // The tooltip is rebuilt on every mode change, and the old one is disposed
                    // first.
                    this._toolTip.Dispose();
                }

                this._toolTip = MaintenanceSystem.View.External.Factory.CreateToolTip();
                this._toolTip.SetToolTip(this._accessTestButton, this.IsDiagnosis ? setString.SettingFunctionTooltipFccTestEndToolTip : setString.SettingFunctionTooltipFccTestStartToolTip);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 障害診断
        /// </summary>
        /// <param name="init">初回呼出しか True:初回</param>
        /// <returns>判定結果 true:正常</returns>
        private bool Dignoasis(bool init)
        {
            bool result = false;

            try
            {
                string msg = string.Empty;

                string portName = string.Empty;
                MaintenanceMakerType makerType = MaintenanceMakerType.Unknown;
                // If Manager is null, the exception is swallowed by the catch below and the result
                // stays false, so the worker logs a failure and stops.
                var ret = this.Manager.GetAttestationKeyState(out portName, out makerType);

                // 判定
                switch (ret)
                {
                    // A result type not listed in this switch leaves result false and msg empty,
                    // so the loop stops without showing a message.
                    case ResultParamType.Success:
                        result = true;
                        break;

                    // キーPC未通電エラー
                    case ResultParamType.ReadError:
                        {
                            ISettingString setString = ResourceFactory.GetMainFormStringManager().CreateSetting();
                            IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                            // The two resource strings are joined with a newline into one message.
                            msg = string.Format("{0}\n{1}", setString.UsbConnectMessage, mainString.ApplicationRebootMessage);
                        }

                        break;

                    // 認証キー無し
                    case ResultParamType.RecevieError:
                        {
                            IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                            msg = mainString.UsbConnectCheck;
                        }

                        break;
                }

                // 初回以外はポート名を描画しない
                if (init)
                {
                    // The port label is written only on the first check, inside a delegate so it
                    // runs with the UI control; an empty port name shows the common "none" string.
                    MethodInvoker invoker = delegate
                    {
                        // ポート名描画
                        if (string.IsNullOrEmpty(portName))
                        {
                            this._labelPortValue.Text = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                        }
                        else
                        {
                            this._labelPortValue.Text = portName;
                        }
                    };
                    ControlUtil.SafelyOperated(this, invoker);
                }

                // エラーメッセージ有り
                if (!result && !string.IsNullOrEmpty(msg))
                {
                    // メッセージ表示
                    MethodInvoker invoker = delegate
                    {
                        // The message is shown only when the check failed with a known error; the
                        // worker then leaves its loop and resets the UI.
                        MessageUtil.Show(msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    };
                    ControlUtil.SafelyOperated(this, invoker);
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// ファイルをロードする
        /// </summary>
        private void LoadFile()
        {
            try
            {
                // The canvas matches the 48x48 picture box, and UpdateIndex reuses it for every
                // frame.
                this._canvas = new Bitmap(this._accessPictureBox.Width, this._accessPictureBox.Height);
                this._img = MainFormImage.WaitProgress;
                // The image is treated as a horizontal strip of square frames whose side equals
                // the strip height.
                this._animSize = this._img.Height;

                // 動画の総数
                this._animMaxCount = this._img.Width / this._animSize;
            }
            catch
            {
            }
        }

        /// <summary>
        /// アニメーションインデックスを更新する
        /// </summary>
        /// <param name="index">インデックス</param>
        private void UpdateIndex(int index)
        {
            // Frame index is copied from x = _animSize * index in the strip to the canvas's
            // top-left corner.
            using (Graphics g = Graphics.FromImage(this._canvas))
            {
                Rectangle dest = new Rectangle(0, 0, this._animSize, this._animSize);
                Rectangle src = new Rectangle(this._animSize * index, 0, this._animSize, this._animSize);
                g.DrawImage(this._img, dest, src, GraphicsUnit.Pixel);
            }

            // The same bitmap object is assigned each time after being redrawn.
            this._accessPictureBox.Image = this._canvas;
        }

        /// <summary>
        /// タイマーイベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント引数</param>
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The current frame is drawn first, then the index advances and wraps to 0 at
                // _animMaxCount, cycling 0..count-1.
                this.UpdateIndex(this._animIndex);

                this._animIndex++; 
                if (this._animIndex >= this._animMaxCount)
                {
                    this._animIndex = 0;
                }

                // 時間更新
                TimeSpan span = DateTime.Now - this._startTime;
                // Fractional seconds are truncated. For example, 125.7 s gives 125, shown as
                // "02:05"; D2 is only a minimum width, so 100 minutes or more shows three digits.
                int second = (int)span.TotalSeconds;
                this._labelTime.Text = string.Format("{0:D2}:{1:D2}", second / 60, second % 60);
            }
            catch
            {
            }
        }
        #region ISettingPanel メンバー

        /// <summary>
        /// 設定を更新する
        /// </summary>
        /// <returns>成功フラグ</returns>
        public bool UpdateSetting()
        {
            // Applying settings stops any running test first; the panel has no values to save, so
            // it always returns true.
            this.WaitFinishThread();
            return true;
        }

        #endregion
    }
}
