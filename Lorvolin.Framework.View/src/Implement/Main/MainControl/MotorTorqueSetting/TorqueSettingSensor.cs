/*
 * Runs a motor torque sensor check on a WinForms panel. A button starts a worker thread that reads
 * four reference AD levels from the FunctionManager, then polls the current AD value every 300 ms.
 * Each reading is converted to torque for a gauge and an optional chart, and a green, red or grey
 * result lamp is set. UI work from the worker is wrapped in delegates passed to
 * ControlUtil.SafelyOperated, and the button handler, ClosePanel and the worker coordinate through
 * the IsDiagnosis, _isDiagnosisThread, _isStopProc and _isFoceClose flags. UpdateControlPanel must
 * run before a test, because it creates the _torqueUtil that converts and judges AD values.
 * Results and levels are stored on Manager.MotorControl, so UpdateControlClearValue can redraw
 * them later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Image.MainForm;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Implement.Parts.Guage;
using System.Threading;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using System.Windows.Forms.DataVisualization.Charting;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorTorqueSetting
{
	public partial class TorqueSettingSensor : UserControl, IMotorControl
	{
		#region メンバ変数

		/// <summary>
		/// スレッドウェイト数
		/// </summary>
		private const int _detectionInterval = 300;

		/// <summary>
		/// リクエストイベントハンドラ
		/// </summary>
		private RequestEventHandler _requestEventHandler = null;

		/// <summary>
		/// フォント変更ユーティリティ
		/// </summary>
		private FontUtil _fontUtil = null;

		/// <summary>
		/// ツールチップ
		/// </summary>
		private ToolTip _toolTip = null;

		/// <summary>
		/// スレッド起動フラグ
		/// </summary>
		private bool _isDiagnosisThread = false;

		/// <summary>
		/// スレッドインスタンス
		/// </summary>
		private Thread _diagnosisThread = null;

		/// <summary>
		/// 強制終了フラグ
		/// </summary>
		private bool _isFoceClose = false;

        /// <summary>
        /// 停止フラグ
        /// </summary>
        private bool _isStopProc = false;
        /// <summary>
        /// 通信異常回数格納変数
        /// </summary>
        private int _commnicationErrCnt = 0;

        /// <summary>
        /// Set in InitializeControl from the INI key; when false, the torque label and chart stay
        /// hidden, and CreateGraph and CurrentGraphPlot return at once.
        /// </summary>
        private bool _isShowCrntValue = false;
        /// <summary>
        /// Clamp bounds for the current-value marker, copied by CreateGraph from the first and last
        /// calibration points; they stay 0 until a graph has been built.
        /// </summary>
        private double _minPointX = 0D;
        private double _minPointY = 0D;
        private double _maxPointX = 0D;
        private double _maxPointY = 0D;
        /// <summary>
        /// Torque below this value is drawn on the gauge as 0; it stays 0 for the Maker type and is
        /// read from the INI for the other types.
        /// </summary>
        private float _minTorqueGraphValue = 0f;

		/// <summary>
		/// トルクセンサ用関数クラス
		/// </summary>
		private TorqueDignosisUtil _torqueUtil = null;

		#endregion

		#region プロパティ

		/// <summary>
		/// FunctionManagerのインスタンスを取得/設定
		/// </summary>
		public FunctionManager Manager { get; set; }

		/// <summary>
		/// 診断フラグを取得/設定
		/// </summary>
		private bool IsDiagnosis { get; set; }

		/// <summary>
		/// 現在のADを取得/設定
		/// </summary>
		private int CurrentAd { get; set; }

		/// <summary>
		/// AD基準値0kgを取得/設定
		/// </summary>
		private int AdKgLevel1 { get; set; }

		/// <summary>
		/// AD基準値10kgを取得/設定
		/// </summary>
		private int AdKgLevel2 { get; set; }

		/// <summary>
		/// AD基準値20kgを取得/設定
		/// </summary>
		private int AdKgLevel3 { get; set; }

		/// <summary>
		/// AD基準値35kgを取得/設定
		/// </summary>
		private int AdKgLevel4 { get; set; }

		#endregion

		#region エベント

		/// <summary>
		/// リクエストイベント発行
		/// </summary>
		public event RequestEventHandler ActionEvent
		{
			// Lock-free subscribe: it combines the handler into a snapshot of the field and
			// retries whenever CompareExchange finds that another thread changed the field in the
			// meantime, so no subscription is lost.
			add
			{
				RequestEventHandler oh;
				RequestEventHandler nh = _requestEventHandler;
				do
				{
					oh = nh;
					RequestEventHandler ch = (RequestEventHandler)Delegate.Combine(oh, value);
					nh = System.Threading.Interlocked.CompareExchange(ref _requestEventHandler, ch, oh);
				} while ((object)nh != (object)oh);
			}
			// Same compare-and-swap retry as add, using Delegate.Remove on the snapshot.
			remove
			{
				RequestEventHandler oh;
				RequestEventHandler nh = _requestEventHandler;
				do
				{
					oh = nh;
					RequestEventHandler ch = (RequestEventHandler)Delegate.Remove(oh, value);
					nh = System.Threading.Interlocked.CompareExchange(ref _requestEventHandler, ch, oh);
				} while ((object)nh != (object)oh);
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="manager">FunctionManager</param>
		public TorqueSettingSensor(FunctionManager manager)
		{
			// Manager is set before InitializeControl, which reads INI values and the maker type
			// through it.
			this.Manager = manager;

			// コントロールのサイズ初期化
			this.InitializeComponent();

			// コントロールの初期化
			this.InitializeControl();
		}

		#endregion

		#region メソッド

		#region オーバーライドメソッド

		/// <summary>
		/// コントロール破棄時発行
		/// </summary>
		/// <param name="e">イベントデータ</param>
		protected override void OnHandleDestroyed(System.EventArgs e)
		{
			// Releases the tooltip built by UpdateTestButtonTooltip; nulling it lets a later call
			// build a fresh one.
			if (this._toolTip != null)
			{
				_toolTip.Dispose();
				_toolTip = null;
			}

			base.OnHandleDestroyed(e);
		}

		#endregion

		#region イベントハンドラ

		/// <summary>
		/// コントロール初期表示時発行
		/// </summary>
		/// <param name="sender">インスタンス</param>
		/// <param name="e">イベントデータ</param>
		private void SettingSensor_Load(object sender, EventArgs e)
		{
			// Any failure while loading resources or updating the panel is swallowed, so the
			// control still loads with its designer texts.
			try
			{
				//UIリソース対応
				this.InitializeResource();

				// USER権限変更の対応
				this.UpdateControlPanel();
			}
			catch
			{
			}
		}

		/// <summary>
		/// [再検出]ボタン押下時発行
		/// </summary>
		/// <param name="sender">インスタンス</param>
		/// <param name="e">イベントデータ</param>
		private void _swTestButton_Click(object sender, EventArgs e)
		{
			// Disabled at once so a second click cannot start or stop twice; the worker's
			// delegates or the stop path turn it back on.
			this._swTestButton.Enabled = false;

			// The same button both starts and stops: IsDiagnosis tells which of the two this click
			// is.
			if (this.IsDiagnosis == false)
			{
				// Both flags are set before the thread starts, so a stop click or ClosePanel that
				// comes right away already sees a running test.
				this._isDiagnosisThread = true;
				this.IsDiagnosis = true;

                // ランプ消灯
                this.ResetLamps();
                // The internal AD is reset to the 0 kg reference and the gauge to 0, so the
                // previous run's reading is not shown.
                this.CurrentAd = this.AdKgLevel1;
                this._guageControl.SetNewDrawPos(0);

				// SWテスト開始要求イベント発行
				if (this._requestEventHandler != null)
				{
					// TorqueTestPrepare is raised on the UI thread before the worker starts; the
					// worker raises TorqueTestStart and TorqueTestEnd itself.
					var args = new RequestEventArgs(RequestEventType.TorqueTestPrepare);
					this._requestEventHandler(this, ref args);
				}

				// スレッド起動
				this._diagnosisThread = new Thread(new ParameterizedThreadStart(DoDiagnosisWorkThread));
				// The control passes itself as the thread argument; DoDiagnosisWorkThread casts it
				// back and uses it as the target for its UI delegates.
				this._diagnosisThread.Start(this);
			}
			else
			{
				// Stop path: it asks the worker to end, then pumps messages in 10 ms steps until
				// the worker clears _isDiagnosisThread or 501 steps (about 5 seconds) have passed.
				int waitCount = 0;
				this.IsDiagnosis = false;
				// _isStopProc is what the diagnosis loops check; clearing IsDiagnosis alone would
				// not end them.
				this._isStopProc = true;

				do
				{
					Application.DoEvents();
					Thread.Sleep(10);
					waitCount++;
				} while (waitCount <= 500 && _isDiagnosisThread);

				// Only the reference is dropped; if the wait timed out, the thread may still be
				// running.
				this._diagnosisThread = null;

				//テストボタンの名称を更新
				this.UpdateTestMode(true);
				//テストボタンのツールチップを更新
				this.UpdateTestButtonTooltip();

				// The worker's final delegate also re-enables the button, so this covers the case
				// where the wait ended first.
				this._swTestButton.Enabled = true;
			}
		}

		#endregion

		#region protected,privateメソッド
		/// <summary>
		/// リソースの初期化
		/// </summary>
		public void InitializeResource()
		{
			// All failures are swallowed, so one missing string does not stop the rest of the
			// panel from being shown.
			try
			{
				this._fontUtil = new FontUtil(this);

				// 言語が日本語以外の場合
				int nLcid;
				try
				{
					// Only a Korean LCID triggers the full font change; a failure in the LCID
					// lookup skips it but still goes on with the texts below.
					nLcid = ResourceFactory.GetApplicationLcid();
					if (ResourceFactory.IsKoreanLCID(nLcid))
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

				// Applied to the main panel whatever the language is.
				_fontUtil.SetLargeFont(_cadenceGroupBox);

				ResourceFactory.GetMainFormStringManager().CreateUnit();
				IMainAreaString mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
				ICommonString common = ResourceFactory.GetMainFormStringManager().CreateCommon();

				this._labelResult.Text = mainArea.MotorTorqueTestResult;

				//AD値
				this._labelAdCurrent.Text = mainArea.MotorTorqueAdCurrent;

                // The calibration weights depend on the apparatus: Front2014 uses 0/15/35/50 kg
                // and the others use 0/10/20/35 kg, the same x positions CreateGraph plots.
                MotorApparatusType apType = this.Manager.MotorApparatus;
                if (apType == MotorApparatusType.Front2014)
                {
                    this._labelAdkgLevel1.Text = mainArea.MotorTorqueAd0kg;
                    this._labelAdkgLevel2.Text = mainArea.MotorTorqueAd15kg;
                    this._labelAdkgLevel3.Text = mainArea.MotorTorqueAd35kg;
                    this._labelAdkgLevel4.Text = mainArea.MotorTorqueAd50kg;
                }
                else
                {
                    this._labelAdkgLevel1.Text = mainArea.MotorTorqueAd0kg;
                    this._labelAdkgLevel2.Text = mainArea.MotorTorqueAd10kg;
                    this._labelAdkgLevel3.Text = mainArea.MotorTorqueAd20kg;
                    this._labelAdkgLevel4.Text = mainArea.MotorTorqueAd35kg;
                }

                // トルク値(現在値)
                this._labelTotqueCurrent.Text = common.MotorToruque;
                // Shows the common "none" text until a reading arrives.
                this._labelValueTotqueCurrent.Text = common.None;

				//テストボタンの名称を更新
				this.UpdateTestMode(true);
				//テストボタンのツールチップを更新
				this.UpdateTestButtonTooltip();
				
			}
			catch
			{
			}
		}

		/// <summary>
		/// コントールの初期化
		/// </summary>
		private void InitializeControl()
		{
			// ゲージコントロールの初期化
			var imageInfo = new GuageControl.ImageInfo(MainFormImage.garge, 21);
			// The gauge scale runs from 0 to 50, and UpdateControlCurrentTorqueValue passes it
			// torque values cut to int.
			var valInfo   = new GuageControl.ValueInfo(0, 50);
			this._guageControl.Initialize( imageInfo, valInfo, 0, false );
			this._guageControl.UpdateInterval     = 100;
			// Overrides the 1000 ms set in the designer.
			this._guageControl.UpdateComplateTime = 300;
			this._guageControl.BackgroundImage    = MainFormImage.gaugeBG;

			this._isShowCrntValue = false;
			// The current torque value is shown only when the INI value equals "true", ignoring
			// case; an empty or missing value keeps it hidden.
			var isShowValue = Manager.GetPrivateProfileString(IniFileDefine.MOTORCHECK_SECTION_NAME, IniFileDefine.MOTORCHECK_KEY_NAME_TORQUE, string.Empty);
			if (!string.IsNullOrEmpty(isShowValue))
			{
				if (string.Compare("true", isShowValue, true) == 0)
				{
					this._isShowCrntValue = true;
				}
			}

			// Stays 0 for the Maker type or a null Manager; the other types read it from the INI
			// with a default of 5, and a failed read leaves it 0.
			float minTorqueValue = 0f;
			if (this.Manager != null)
			{
				var makerType = this.Manager.MaintenanceMakerType;

				if (makerType != MaintenanceMakerType.Maker)
				{
					// メーカー以外
					try
					{
						minTorqueValue = this.Manager.GetPrivateProfileFloat(
							IniFileDefine.MOTORCHECK_SECTION_NAME,
							IniFileDefine.MOTORCHECK_KEY_NAME_TORQUE_MINVALUE,
							 5f
						);
					}
					catch
					{
					}
				}
			}

			this._minTorqueGraphValue = minTorqueValue;
			// The torque label, its value and the chart share one visibility switch.
			this._labelTotqueCurrent.Visible  = this._isShowCrntValue;
			this._labelValueTotqueCurrent.Visible  = this._isShowCrntValue;
			this._torqueGraph.Visible = this._isShowCrntValue;
		}

		/// <summary>
		/// パネル表示化時の初期化
		/// </summary>
		public void InitializePanel()
		{
			// Without a Manager there are no settings or stored results to show, so nothing is
			// initialised.
			if (this.Manager == null)
			{
				return;
			}

			// Cleared so that a test started after a ClosePanel is not ended on its first loop
			// pass.
			this._isFoceClose = false;

			// リソース初期化
			this.InitializeResource();

			// 診断開始ボタンの制御
			if( !this.Manager.IsUserOperationMode )                         // User権限
			{
				// Only operation modes other than User may start a test.
				this._swTestButton.Enabled = false;
			}
			else                                                            // 1st/2nd/3rd/Supervisor権限
			{
				this._swTestButton.Enabled = true;
			}

			// GUIの初期化
			this.UpdateControlClearValue();

			// USER権限変更の対応
			this.UpdateControlPanel();
		}

		/// <summary>
		/// パネル表示かフォーカスが当たった場合の初期化
		/// </summary>
		public void ClosePanel()
		{
			// Set first so that both diagnosis loops and the worker's force-close branch see it,
			// even when no thread is running.
			this._isFoceClose = true;

			// スレッド起動判定
			if (this._diagnosisThread != null && this.IsDiagnosis)
			{
				// Waits up to 501 steps of 10 ms for the worker's force-close branch to clear
				// _isDiagnosisThread, pumping messages so the worker's UI delegates can run.
				int waitCount = 0;
				this.IsDiagnosis = false;

				do
				{
					Application.DoEvents();
					Thread.Sleep(10);
					waitCount++;
				} while ( waitCount <= 500 && _isDiagnosisThread );

				this._diagnosisThread = null;
			}
		}

		/// <summary>
		/// リクエストイベント受信
		/// </summary>
		/// <param name="sender">イベント発行者</param>
		/// <param name="e">イベントデータ</param>
		public void UpdateFunction(object sender, ref RequestEventArgs e)
		{
			// A log load rebuilds the whole panel, a connection only refreshes enablement and
			// visibility, and other event types are ignored.
			switch( e.EventType )
			{
				case RequestEventType.LogLoad:

					// ログデータ読み込み時
					this.InitializePanel();
					break;

				case RequestEventType.Connected:

					this.UpdateControlPanel();
					break;
			}
		}

		/// <summary>
		/// コントロールの状態更新
		/// </summary>
		public void UpdateControlPanel()
		{
			if (this.Manager == null)
			{
				return;
			}

			// A new TorqueDignosisUtil is built on each call; the diagnosis loops read its border
			// lines, so this must have run before a test.
			this._torqueUtil = new TorqueDignosisUtil(this.Manager);

			var makerType = this.Manager.MaintenanceMakerType;
			var isConnect = this.Manager.IsConnectMotor;
			// The whole control is disabled unless the operation mode is allowed and a motor is
			// connected.
			this.Enabled = this.Manager.IsUserOperationMode && isConnect;

			// The reference table and the 0–50 scale labels are shown only for the Maker type.
			bool f = makerType == MaintenanceMakerType.Maker ?
				true : false;

			this._tableLayoutPanel.Visible  = f;
			this._labelAd0.Visible  = f;
			this._labelAd10.Visible = f;
			this._labelAd20.Visible = f;
			this._labelAd30.Visible = f;
			this._labelAd40.Visible = f;
			this._labelAd50.Visible = f;
		}

		/// <summary>
		/// テストボタンのツールチップを更新
		/// </summary>
		private void UpdateTestButtonTooltip()
		{
			try
			{
				IMainAreaString main = ResourceFactory.GetMainFormStringManager().CreateMainArea();
				// The old tooltip is disposed and a new one created each time, and its text
				// follows IsDiagnosis: the finish hint while running, the start hint otherwise.
				if (this._toolTip != null)
				{
					this._toolTip.Dispose();
				}
				this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
				this._toolTip.SetToolTip( this._swTestButton, 
						this.IsDiagnosis ? main.MotorTorqueTestTooltipFinish : main.MotorTorqueTestTooltipStart );
			}
			catch
			{
			}
		}

		/// <summary>
		/// テストボタンの状態更新
		/// </summary>
		/// <param name="isStart">開始モード</param>
		private void UpdateTestMode(bool isStart)
		{
			IMainAreaString main = ResourceFactory.GetMainFormStringManager().CreateMainArea();

			string Text = string.Empty;

			// true gives the start caption and false the cancel caption used while a test runs.
			if (isStart)
			{
				Text = main.MotorTorqueSensorTestStart;
			}
			else
			{
				Text = main.MotorTorqueSensorTestCancel;
			}

			this._swTestButton.Text = Text;
		}

		/// <summary>
		/// 診断結果と取得値を保存
		/// </summary>
		/// <param name="result">トルクスイッチ（足踏み推力SIMU入力値検査結果）</param>
        /// <param name="adKgLevel1">AD基準値0kg</param>
        /// <param name="adKgLevel2">AD基準値10kg</param>
        /// <param name="adKgLevel3">AD基準値20kg</param>
        /// <param name="adKgLevel4">AD基準値35kg</param>
        private void SaveDignosisValue(MotorTestResult result, int adKgLevel1, int adKgLevel2, int adKgLevel3, int adKgLevel4)
		{
			try
			{
				// SetLamp stores the result on MotorControl as well, so the result and the four
				// levels are saved together.
				MotorControl motorControl = this.Manager.MotorControl;

				// 診断結果の保存
				this.SetLamp(this._lampResult, result);

				// 取得値の保存
				motorControl.TorqueDiagnosisAdkgLevel1 = adKgLevel1;
				motorControl.TorqueDiagnosisAdkgLevel2 = adKgLevel2;
				motorControl.TorqueDiagnosisAdkgLevel3 = adKgLevel3;
				motorControl.TorqueDiagnosisAdkgLevel4 = adKgLevel4;
			}
			catch
			{
			}
		}

		/// <summary>
		/// 診断時のADを保存
		/// </summary>
		/// <param name="crntADValue">AD値</param>
		private void SaveDignosisCurrentValue(int crntADValue)
		{
			try
			{
				// Kept on MotorControl so the last reading stays there after the panel is
				// reinitialised.
				MotorControl motorControl = this.Manager.MotorControl;
				motorControl.TorqueDiagnosisAdCurrent = crntADValue;
			}
			catch
			{
			}
		}

		/// <summary>
		/// コントロール値初期化
		/// </summary>
		private void UpdateControlClearValue()
		{
			try
			{
				MotorControl motorControl = this.Manager.MotorControl;

				// 診断値初期化
				string none = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
				// The current AD is always reset, since the live value is only meaningful during a
				// test.
				this._labelValueAdCurrent.Text = none;

				// 診断結果表示更新
				this.SetLamp(this._lampResult, motorControl.TorqueDiagnosisResult);

				// ランプ点灯中は前回の診断値は表示しない
				if (motorControl.TorqueDiagnosisResult != MotorTestResult.NotYet)
				{
					// コントロールへ診断値を表示
					this._labelValueAdkgLevel1.Text = string.Format("{0}", motorControl.TorqueDiagnosisAdkgLevel1);
					this._labelValueAdkgLevel2.Text = string.Format("{0}", motorControl.TorqueDiagnosisAdkgLevel2);
					this._labelValueAdkgLevel3.Text = string.Format("{0}", motorControl.TorqueDiagnosisAdkgLevel3);
					this._labelValueAdkgLevel4.Text = string.Format("{0}", motorControl.TorqueDiagnosisAdkgLevel4);
				}
				else
				{
					this._labelValueAdkgLevel1.Text = none;
					this._labelValueAdkgLevel2.Text = none;
					this._labelValueAdkgLevel3.Text = none;
					this._labelValueAdkgLevel4.Text = none;
				}

				this.CreateGraph(
					motorControl.TorqueDiagnosisAdkgLevel1, 
					motorControl.TorqueDiagnosisAdkgLevel2, 
					motorControl.TorqueDiagnosisAdkgLevel3, 
					motorControl.TorqueDiagnosisAdkgLevel4 
				);
			}
			catch
			{
			}
		}

		/// <summary>
		/// 基準値を取得してコントロールを更新
		/// </summary>
		private ResultParamType UpdateControlValue()
		{
			// Failed and TimeOut become RecevieError, and so does any exception; Success stores
			// and shows the levels; any other result is returned without changing the panel.
			ResultParamType result = ResultParamType.Success;

			try
			{
				int adKgLevel1 = 0;
				int adKgLevel2 = 0;
				int adKgLevel3 = 0;
				int adKgLevel4 = 0;

				// 素通り判定値取得
				result = this.Manager.GetMotorTorqueInfo(out adKgLevel1, out adKgLevel2, out adKgLevel3, out adKgLevel4);
				switch (result)
				{
					case ResultParamType.Failed:
					case ResultParamType.TimeOut:
						return ResultParamType.RecevieError;

					case ResultParamType.Success:

						// The stored levels feed _torqueUtil, the labels, the graph and
						// MotorControl, and saving them with NotYet turns the lamp grey for the
						// new run.
						this.CurrentAd = 0;
						this.AdKgLevel1 = adKgLevel1;
						this.AdKgLevel2 = adKgLevel2;
						this.AdKgLevel3 = adKgLevel3;
						this.AdKgLevel4 = adKgLevel4;
		
						if( this._torqueUtil != null )
						{
							this._torqueUtil.SetAdLevel(AdKgLevel1, AdKgLevel2, AdKgLevel3, AdKgLevel4);
						}

						// コントロールへ判定値を表示
						this._labelValueAdCurrent.Text = "";
						this._labelValueAdkgLevel1.Text = string.Format("{0}", this.AdKgLevel1);
						this._labelValueAdkgLevel2.Text = string.Format("{0}", this.AdKgLevel2);
						this._labelValueAdkgLevel3.Text = string.Format("{0}", this.AdKgLevel3);
						this._labelValueAdkgLevel4.Text = string.Format("{0}", this.AdKgLevel4);
						this.CreateGraph(this.AdKgLevel1, this.AdKgLevel2, this.AdKgLevel3, this.AdKgLevel4 );

						// 判定値を保存
						this.SaveDignosisValue(MotorTestResult.NotYet, this.AdKgLevel1, this.AdKgLevel2, this.AdKgLevel3, this.AdKgLevel4);
						break;
				}
			}
			catch
			{
				return ResultParamType.RecevieError;
			}

			return result;
		}

		/// <summary>
		/// AD値を取得してコントロールを更新
		/// </summary>
		private void UpdateControlCurrentValue()
		{
			try
			{
				// A failed read leaves CurrentAd unchanged and only raises the error count; the
				// diagnosis loops treat a count of 1 or more as a communication error and end the
				// test.
				int crntAdValue = 0;

				// AD値取得
				if ( this.Manager.GetMotorCurrentTorque(out crntAdValue) != ResultParamType.Success )
				{
					this._commnicationErrCnt++;
					return;
				}

				// ADを更新
				this.CurrentAd = crntAdValue;

				// ADを保持
				this.SaveDignosisCurrentValue(crntAdValue);
			}
			catch
			{
			}
		}

		/// <summary>
		/// トルク値を更新
		/// </summary>
		private void UpdateControlCurrentTorqueValue()
		{
			try
			{
				// 現在値
				float torqueValue = 0f;
				if( this._torqueUtil != null )
				{
					// Without _torqueUtil the torque stays 0, so the gauge shows 0 while the AD
					// label still updates.
					torqueValue = this._torqueUtil.CalculationTorqueSensor(this.CurrentAd);
				}

				// 現在値
				this._labelValueAdCurrent.Text = string.Format("{0}", CurrentAd);

				// Example: with a minimum of 5, a torque of 3.7 is drawn as 0, while 12.9 is drawn
				// as 12, because the int cast cuts off the fraction.
				float drawValue = torqueValue;
				if ( drawValue < this._minTorqueGraphValue )
				{
					drawValue = 0;
				}

				// ゲージ更新
				this._guageControl.SetNewDrawPos((int)drawValue);

                if (this._isShowCrntValue)
                {
                    // The label shows the truncated torque, and the chart marker is placed at x =
                    // torque and y = AD, on the same axes as the calibration line.
                    var torqueValueInt = (int)torqueValue;
                    this._labelValueTotqueCurrent.Text = torqueValueInt.ToString();
                    this.CurrentGraphPlot(torqueValue, CurrentAd);
                }
			}
			catch
			{
			}
		}

		/// <summary>
		/// ランプ表示
		/// </summary>
		/// <param name="lamp">ピクチャボックス</param>
		/// <param name="state">結果状態</param>
		private void SetLamp(PictureBox lamp, MotorTestResult state)
		{
            MethodInvoker d = null;

			try
			{
				// The image change is wrapped in a delegate for ControlUtil.SafelyOperated,
				// because SetLamp is also called from the worker thread.
				d = delegate()
				{
					switch (state) 
					{
						// 良
						case MotorTestResult.OK:
							lamp.Image = MainFormImage.LargeLampGreen;
							break;

						// 不良
						case MotorTestResult.NG:
							lamp.Image = MainFormImage.LargeLampRed;
							break;

						case MotorTestResult.NotYet:
						// Any state other than OK or NG shows the grey lamp.
						default:
							lamp.Image = MainFormImage.LargeLampGrey;
							break;
						
					}
					lamp.Refresh();
				};
				ControlUtil.SafelyOperated(this, d);

				// The state is written to MotorControl outside the delegate, so the stored result
				// follows every SetLamp call.
				this.Manager.MotorControl.TorqueDiagnosisResult = state;
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// ランプ非表示
		/// </summary>
		private void ResetLamps()
		{
			MethodInvoker d = null;

			try
			{
				// It only sets the result lamp to NotYet, which also stores NotYet on
				// MotorControl.
				d = delegate()
				{
					// トルクスイッチ（足踏み推力SIMU入力値検査結果）
					this.SetLamp(this._lampResult, MotorTestResult.NotYet);
				};
				ControlUtil.SafelyOperated(this, d);
			}
			catch
			{
			}
		}

		/// <summary>
		/// トルクスイッチ診断監視スレッド関数
		/// </summary>
		/// <param name="data"></param>
		private void DoDiagnosisWorkThread(object data)
		{
			MethodInvoker d = null;

			// panel is the same instance passed in by the button handler; it is the target for
			// every UI delegate here.
			TorqueSettingSensor panel = (TorqueSettingSensor)data;
			ResultParamType result = ResultParamType.Success;
            // Cleared at the start so a stop request from an earlier run does not end this one.
            _isStopProc = false;

			// 診断ボタン表示、サマリー表示を更新
			d = delegate()
			{
				try
				{
					// SWテスト開始要求イベント発行
					if (this._requestEventHandler != null)
					{
						var args = new RequestEventArgs(RequestEventType.TorqueTestStart);
						this._requestEventHandler(panel, ref args);

						// A listener may veto the test by putting a ResultParameter in args.Data;
						// its Parameter becomes result, and anything but Success skips the
						// reference read and the polling.
						ResultParameter resultParam = args.Data as ResultParameter;
						if (resultParam != null)
						{
							result = resultParam.Parameter;
						}
					}

					// 基準値(INIファイルから読込・・・)を取得してコントロールを更新
					TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[TorqueSettingSensor] TorqueTest Start");
					// result is captured by this delegate, so once it has run the checks after
					// SafelyOperated see the value it assigned.
					if (result == ResultParamType.Success)
					{
						result = this.UpdateControlValue();
						if (result == ResultParamType.Success)
						{
							//前回測定結果があるので、テストボタンの名称を更新
							this.UpdateTestMode(false);

							IMainString main = ResourceFactory.GetNoticeStringManager().CreateMain();
							MessageUtil.Show(main.MotorTorqueSensorTestStartMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[TorqueSettingSensor] UpdateControlValue Failed");
						}
					}

					//テストボタンのツールチップを更新
					this.UpdateTestButtonTooltip();

					// Re-enabled here so the operator can stop the polling that follows.
					this._swTestButton.Enabled = true;
				}
				catch
				{
				}
			};
			ControlUtil.SafelyOperated(panel, d);

			// スペック取得
			if (result == ResultParamType.Success)
			{
				try
				{
					MaintenanceMakerType makerType = this.Manager.MaintenanceMakerType;

					// Maker and Store get the timed check of 33 cycles; every other type gets the
					// open-ended check, which runs until it is stopped.
					if (makerType == MaintenanceMakerType.Maker || makerType == MaintenanceMakerType.Store)
					{
						result = this.DiagnosisFunctionMakerStore();
					}
					else
					{
						result = this.DiagnosisFunctionCompany();
					}
				}
				catch
				{
				}
			}

			// On a forced close only the end message is shown and the flags are cleared;
			// TorqueTestEnd is not raised and the labels and gauge are not reset.
			if (this._isFoceClose)
			{
				// メッセージ表示
				d = () =>
				{
					IMainString main = ResourceFactory.GetNoticeStringManager().CreateMain();
					MessageUtil.Show(main.MotorTorqueSensorTestEndMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				};
				ControlUtil.SafelyOperated(panel, d);

				// Clearing _isDiagnosisThread ends ClosePanel's wait loop.
				this._isDiagnosisThread = false;
				this.IsDiagnosis = false;
				return;
			}

			// 診断ボタン表示、サマリー表示を更新
			d = delegate()
			{
				try
				{
					IMainString main = ResourceFactory.GetNoticeStringManager().CreateMain();

					string traceMessage = string.Format(
						"[TorqueSettingSensor] TorqueTest Result = {0}",
						this.Manager.MotorControl.TorqueDiagnosisResult.ToString());
					TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, traceMessage);

					// 通信エラー
					if (result == ResultParamType.RecevieError)
					{
						MessageUtil.Show(main.CommuniationError, MessageBoxButtons.OK, MessageBoxIcon.Hand);

						//ランプ診断
						this.ResetLamps();
					}
					else if (result == ResultParamType.ParameterError)
					{
						MessageUtil.Show(main.MotorTorqueSensorTestBarcodeErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					
						this.SetLamp(this._lampResult, MotorTestResult.NG);
					}
					else
					{
						MessageUtil.Show(main.MotorTorqueSensorTestEndMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}

					// 足踏み推力検査完了要求イベント発行
					if (this._requestEventHandler != null)
					{
						var args = new RequestEventArgs(RequestEventType.TorqueTestEnd);
						this._requestEventHandler(panel, ref args);
					}

					traceMessage = "[TorqueSettingSensor] TorqueTest End";
					TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, traceMessage);

                    // Puts AD, gauge, labels and chart marker back to their idle values after the
                    // test.
                    this.CurrentAd = this.AdKgLevel1;
                    this._guageControl.SetNewDrawPos(0);

					string noneText = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                    this._labelValueAdCurrent.Text = noneText;

                    if (this._isShowCrntValue)
                    {
                        // トルク値を未測定
                        this._labelValueTotqueCurrent.Text = noneText;
                        this.CurrentGraphPlot(0, this.CurrentAd);
                    }

					//テストボタンの名称を更新
					this.UpdateTestMode(true);
					//テストボタンのツールチップを更新
					this.UpdateTestButtonTooltip();

					this._swTestButton.Enabled = true;

					// Cleared last, after the button is reset, because the stop path in the click
					// handler waits on _isDiagnosisThread.
					this._isDiagnosisThread = false;
					this.IsDiagnosis = false;
				}
				catch
				{
				}
			};
			ControlUtil.SafelyOperated(panel, d);
		}

		/// <summary>
		/// トルクスイッチ診断関数 当社仕様(1.SWの動作確認。2.SWを押し続けたまま押し上げ。)
		/// </summary>
		/// <returns></returns>
		private ResultParamType DiagnosisFunctionCompany()
		{
            MethodInvoker d = null;

			ResultParamType status = ResultParamType.Success;
			bool isOK = false;
			int startTicks = 0;

            // The error count is reset per run, so errors from an earlier run do not end this one.
            _commnicationErrCnt = 0;

			// It runs until a stop or a close: stopping before the border line was ever reached
			// marks the test NG, and stopping after it returns Success with the lamp left OK.
			while (true)
			{
				// 開始ティック
				startTicks = Environment.TickCount;

				// 強制終了フラグ
				if (this._isFoceClose || this._isStopProc)
				{
					if (isOK == false)
					{
						// 不良
						SetLamp(this._lampResult, MotorTestResult.NG);
						break;
					}
					else
					{
						return status;
					}
				}

				// AD値取得
				UpdateControlCurrentValue();

				// トルク値
				d = delegate()
				{
					this.UpdateControlCurrentTorqueValue();
				};
				ControlUtil.SafelyOperated(this, d);

				// 現在値がスペック値以上ならOK
				if (this.CurrentAd >= this._torqueUtil.DiagnosisWeightBorderLine)
				{
					isOK = true;
					SetLamp(this._lampResult, MotorTestResult.OK);
				}

                // 回数チェック
                if (_commnicationErrCnt >= 1)
                {
                    status = ResultParamType.RecevieError;
                    SetLamp(this._lampResult, MotorTestResult.NG);
                    break;
                }

				// 待機
				while (Environment.TickCount - startTicks < _detectionInterval)
				{
					Application.DoEvents();
					Thread.Sleep(10);
				}
			}
			return status;
		}

		/// <summary>
		/// トルクスイッチ診断関数 製造店仕様(1.スペック値以上になったら良。2.ゼロになったら良。)
		/// </summary>
		/// <returns></returns>
		private ResultParamType DiagnosisFunctionMakerStore()
		{
			MethodInvoker d = null;

			ResultParamType status = ResultParamType.Success;
			bool isOK = false;
			int startTicks = 0;

            _commnicationErrCnt = 0;

            // At most 33 cycles of 300 ms, about 9.9 seconds; reaching DiagnosisWeightSuccess ends
            // it early with OK.
            for (int i = 1; i <= 33 ; i++)
			{
				// 開始ティック
				startTicks = Environment.TickCount;

				// 強制終了フラグ
				if (this._isFoceClose || this._isStopProc)
				{
					if (isOK == false)
					{
						// 不良
						SetLamp(this._lampResult, MotorTestResult.NG);
						break;
					}
					else
					{
						return status;
					}
				}

				// AD値取得
				UpdateControlCurrentValue();

				// トルク値
				d = delegate()
				{
					this.UpdateControlCurrentTorqueValue();
				};
				ControlUtil.SafelyOperated(this, d);

				// 現在値がスペック値以上ならOK
				if (this.CurrentAd >= this._torqueUtil.DiagnosisWeightBorderLine)
				{
					isOK = true;
					SetLamp(this._lampResult, MotorTestResult.OK);
				}

                // 最終回までにスペック値に達しなかった場合
                if (i == 33 && !isOK)
                {
                    SetLamp(this._lampResult, MotorTestResult.NG);
                }

                // 回数チェック
                if (_commnicationErrCnt >= 1)
                {
                    status = ResultParamType.RecevieError;
                    SetLamp(this._lampResult, MotorTestResult.NG);
                    break;
                }

				// 規定値以上になったら良
				if (this.CurrentAd >= this._torqueUtil.DiagnosisWeightSuccess)
				{
					SetLamp(this._lampResult, MotorTestResult.OK);

					this.CurrentAd = this.AdKgLevel1;
					d = delegate()
					{
                        this._guageControl.SetNewDrawPos(0);
					};
					ControlUtil.SafelyOperated(this, d);
                    break;
				}

				// 待機時間を超過した分は周期を進める
				while (i < 32 && Environment.TickCount - startTicks >= _detectionInterval)
				{
					startTicks += _detectionInterval;
					i++;
				}

				// 待機
				while (Environment.TickCount - startTicks < _detectionInterval)
				{
					System.Windows.Forms.Application.DoEvents();
					System.Threading.Thread.Sleep(10);
				}
			}
            return status;
		}

        /// <summary>
        /// グラフのプロットを描く
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        private void CurrentGraphPlot(double x, double y)
        {
            if (!this._isShowCrntValue)
            {
                return;
            }

            try
            {
                // x (torque) and y (AD) are clamped to the span of the calibration line. Example
                // for Front2014: x runs from 0 to 50, so a torque of 60 is plotted at 50.
                if (this._minPointX > x)
                {
                    x = this._minPointX;
                }
                else if (x > this._maxPointX)
                {
                    x = this._maxPointX;
                }

                // Indexing the first and last points throws when Series[0] has no points; the
                // catch then skips the plot.
                _ = this._torqueGraph.Series[0].Points[0];
                _ = this._torqueGraph.Series[0].Points[this._torqueGraph.Series[0].Points.Count - 1];

                if (this._minPointY > y)
                {
                    y = this._minPointY;
                }
                else if (y > this._maxPointY)
                {
                    y = this._maxPointY;
                }

                // Series[1] exists only after CreateGraph has replaced the designer's single
                // series; before that the index throws and nothing is drawn.
                this._torqueGraph.Series[1].Points.Clear();
                this._torqueGraph.Series[1].Points.AddXY(x, y);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the chart from scratch: a blue line through the four calibration points (x =
        /// kg, y = AD) and an empty red point series for the live marker, which CurrentGraphPlot
        /// fills.
        /// </summary>
        private void CreateGraph(double adLevel1, double adLevel2, double adLevel3, double adLevel4)
        {
            if (!this._isShowCrntValue)
            {
                return;
            }

            try
            {
                // グラフ
                var sriesTorque = new Series("Torque");
                var sriesCurrent = new Series("Current");

                var modelCode = this.Manager.MotorApparatus;

                sriesTorque.Color = Color.Blue;
                sriesTorque.MarkerColor = Color.Blue;
                sriesTorque.MarkerSize = 6;
                sriesTorque.MarkerStyle = MarkerStyle.Circle;
                sriesTorque.ChartType = SeriesChartType.Line;

                sriesCurrent.Color = Color.FromArgb(192, 80, 77 );
                sriesCurrent.MarkerSize = 11;
                sriesCurrent.MarkerStyle = MarkerStyle.Circle;
                sriesCurrent.ChartType = SeriesChartType.Point;

                // Clearing first keeps the order fixed: Torque is index 0 and Current is index 1,
                // the indexes CurrentGraphPlot uses.
                this._torqueGraph.Series.Clear();
                this._torqueGraph.Series.Add(sriesTorque);
                this._torqueGraph.Series.Add(sriesCurrent);

                if (modelCode == MotorApparatusType.Front2014)
                {
                    sriesTorque.Points.AddXY(0.0, adLevel1);    // 0kg
                    sriesTorque.Points.AddXY(15.0, adLevel2);   // 15kg
                    sriesTorque.Points.AddXY(35.0, adLevel3);   // 35kg
                    sriesTorque.Points.AddXY(50.0, adLevel4);   // 50kg
                }
                else
                {
                    sriesTorque.Points.AddXY(0.0, adLevel1);    // 0kg
                    sriesTorque.Points.AddXY(10.0, adLevel2);   // 10kg
                    sriesTorque.Points.AddXY(20.0, adLevel3);   // 20kg
                    sriesTorque.Points.AddXY(35.0, adLevel4);   // 35kg
                }

                // The first and last points give the clamp bounds used by CurrentGraphPlot; the
                // middle points are not part of them.
                var p1 = this._torqueGraph.Series[0].Points[0];
                var p2 = this._torqueGraph.Series[0].Points[this._torqueGraph.Series[0].Points.Count - 1];

                this._minPointX = p1.XValue;
                this._minPointY = p1.YValues[0];
                this._maxPointX = p2.XValue;
                this._maxPointY = p2.YValues[0];

                var chartArea = this._torqueGraph.ChartAreas[0];

                chartArea.AxisX.Minimum = 0;
                // The fixed x range of 0 to 55 covers both weight sets, whose largest weights are
                // 50 kg and 35 kg.
                chartArea.AxisX.Maximum = 55;
                chartArea.AxisY.Minimum = 0;
                chartArea.BackColor = Color.LightCyan;

                var axisX = chartArea.AxisX;
                var axisY = chartArea.AxisY;
                axisX.MajorGrid.LineColor = Color.LightGray;
                axisY.MajorGrid.LineColor = Color.LightGray;
            }
            catch
            {
            }
        }

		#endregion

		#endregion
	}
}
