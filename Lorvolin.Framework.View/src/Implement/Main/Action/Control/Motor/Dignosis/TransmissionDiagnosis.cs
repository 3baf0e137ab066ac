/*
 * Presents three image buttons (init, current and bottom voltage) for transmission diagnosis and
 * forwards each click to listeners as a RequestEventArgs through ActionEvent. After each click,
 * and on every notification passed to UpdateFunction, UpdateState asks GetMenuState which buttons
 * may be pressed and copies the answer into their Enabled flags. Visibility is decided separately
 * by InitializePanel from Manager.MaintenanceMakerType. GetMenuState reads the motor connection,
 * the apparatus type, the user operation mode and two MotorControl test results, so Manager must
 * be assigned before any button can become enabled.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

#endregion

namespace Lorvolin.Framework.View.Implement.Main.Action.Control.Motor.Dignosis
{
	/// <summary>
	/// [ClassLibraryName] TransmissionDiagnosis<br/>
    /// [Explanation] リングテスト診断操作エリア<br/>
    /// [Design document] ****<br/>
	/// [Created] 2016/11/01<br/>
	/// ============================================================================<br/>
	/// [Revision Date] ****/**/**<br/>
	/// [Revisioner] ****<br/>
	/// [Correspondence Content] ****<br/>
	/// </summary>
	public partial class TransmissionDiagnosis : UserControl, IActionSubPanel, IBaseFunction
	{
		#region Event declaration

		/// <summary>
		/// 通知用イベントを取得/設定する
		/// </summary>
		public event RequestEventHandler ActionEvent;

		#endregion

		#region Field

		/// <summary>
		/// Created in InitializeTooltip and released in OnHandleDestroyed; it stays null if
		/// creating it or fetching its strings throws.
		/// </summary>
		private ToolTip _toolTip = null;

		#endregion

		#region Property

		/// <summary>
		/// 制御用のクラスを取得/設定する。
		/// </summary>
		public FunctionManager Manager { get; set; }

		/// <summary>
		/// アクションパネルを取得/設定する
		/// </summary>
		public ActionPanel ParentPanel { get; set; }
		#endregion

		#region Constructor

		/// <summary>
		/// [Explanation]<br/>
		/// 初期化<br/>
		/// </summary>
		public TransmissionDiagnosis()
		{
			// These three styles together make the control paint itself double-buffered, with
			// background erasing done inside WM_PAINT, so the transparent image buttons flicker
			// less.
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);

			// The buttons must exist before InitializeTooltip attaches tooltip texts to them, so
			// this order is required.
			this.InitializeComponent();
			InitializeTooltip();
		}

		#endregion

		#region Override

		/// <summary>
		/// Handleが破棄される時の処理
		/// </summary>
		/// <param name="e">イベント引数</param>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Nulling the field after Dispose makes a later handle destruction skip the already
			// disposed tooltip.
			if (_toolTip != null)
			{
				_toolTip.Dispose();
				_toolTip = null;
			}

			base.OnHandleDestroyed(e);
		}
		#endregion

		#region Private

		/// <summary>
		/// TOOLTIPの初期化
		/// </summary>
		private void InitializeTooltip()
		{
			try
			{
				// Any exception while loading the strings or creating the tooltip is caught below,
				// so the control still works, only without tooltips.
				IActionAreaString actionAreaString = ResourceFactory.GetMainFormStringManager().CreateActionArea();

				_toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
				_toolTip.SetToolTip(this._transmissionBottomVolt, actionAreaString.TooltipMotorTransmissionDiagnosisTestBottomVolt);
				_toolTip.SetToolTip(this._transmissionInit, actionAreaString.TooltipMotorTransmissionDiagnosisTestInit);
				_toolTip.SetToolTip(this._transmissionCurrent, actionAreaString.TooltipMotorTransmissionDiagnosisTestCurrent);
			}
			catch { }
		}
		#endregion

		#region IActionSubPanel メンバー

		/// <summary>
		/// [Explanation]<br/>
		/// 表示前の初期化を行う<br/>
		/// </summary>
		public void InitializePanel()
		{
			//メーカー状態によって処理分け
			switch (this.Manager.MaintenanceMakerType)
			{
				// These three maker states show all buttons; visibility and Enabled are
				// independent, so a visible button may still be disabled by UpdateState.
				case MaintenanceMakerType.Company:
				case MaintenanceMakerType.Password:
				case MaintenanceMakerType.None:
					this._transmissionInit.Visible = true;
					this._transmissionCurrent.Visible = true;
					this._transmissionBottomVolt.Visible = true;
					break;

				// Every other maker state hides all three buttons together.
				default:
					//上記以外のメーカー状態では表示しない
					this._transmissionInit.Visible = false;
					this._transmissionCurrent.Visible = false;
					this._transmissionBottomVolt.Visible = false;
					break;
			}
		}

		/// <summary>
		/// [Explanation]<br/>
		/// 非表示になる前の事後処理を行う<br/>
		/// </summary>
		public void ClosePanel()
		{ }
		#endregion

		#region 表示制御

		/// <summary>
		/// [Explanation]<br/>
		/// 操作エリアの状態管理<br/>
		/// </summary>
		public void UpdateState()
		{
			// If GetMenuState returns early because Manager is null, the three flags keep these
			// false values, so all buttons end up disabled.
			try
			{
				//操作を行うために、各メニューのボタン表示を切り替える
				Boolean isBottomVolt = false;
				Boolean isInit = false;
				Boolean isCurrent = false;

				//現在の状態を取得する
				this.GetMenuState(ref isBottomVolt, ref isInit, ref isCurrent);

				//値を基にボタン状態を設定する
				this._transmissionBottomVolt.Enabled = isBottomVolt;
				// Any exception is caught and ignored, leaving the buttons in whatever state they
				// had reached.
				this._transmissionInit.Enabled = isInit;
				this._transmissionCurrent.Enabled = isCurrent;
			}
			catch { }
		}
		#endregion

		#region Event

		/// <summary>
		/// [Explanation]<br/>
        /// 底SW電圧測定開始が呼ばれた時の処理<br/> 
		/// </summary>
		/// <param name="sender">イベントソース</param>
		/// <param name="e">イベント引数</param>
		private void _transmissionBottomVolt_Click(object sender, EventArgs e)
		{
			// 登録イベントを確認する
			if (this.ActionEvent == null) { return; }

			// With no listener the method returns before UpdateState; if a listener throws,
			// UpdateState is skipped because it sits inside the same try.
			try
			{
				// 指定イベントを発生させる
				RequestEventArgs tempArgs = new RequestEventArgs(RequestEventType.TransmissionBottomVolt);
				// ActionEvent takes the arguments by ref, so a listener may replace tempArgs,
				// though this handler does not read it back.
				this.ActionEvent(sender, ref tempArgs);

                //状態更新
                this.UpdateState();
			}
			catch { }
		}

		/// <summary>
		/// [Explanation]<br/>
		/// 基本初期化が呼ばれた時の処理<br/> 
		/// </summary>
		/// <param name="sender">イベントソース</param>
		/// <param name="e">イベント引数</param>
		private void _transmissionInit_Click(object sender, EventArgs e)
		{
			// 登録イベントを確認する
			if (this.ActionEvent == null) { return; }

			try
			{
				// 指定イベントを発生させる
				RequestEventArgs tempArgs = new RequestEventArgs(RequestEventType.TransmissionInit);
				// Same pattern as the bottom voltage click; the sender is the pressed button, not
				// this control.
				this.ActionEvent(sender, ref tempArgs);

                //状態更新
                this.UpdateState();
			}
			catch { }
		}

		/// <summary>
		/// [Explanation]<br/>
        /// 負荷電流値確認が呼ばれた時の処理<br/> 
		/// </summary>
		/// <param name="sender">イベントソース</param>
		/// <param name="e">イベント引数</param>
		private void _transmissionCurrent_Click(object sender, EventArgs e)
		{
			// 登録イベントを確認する
			if (this.ActionEvent == null) { return; }

			try
			{
				// 指定イベントを発生させる
				RequestEventArgs tempArgs = new RequestEventArgs(RequestEventType.TransmissionCurrent);
				// The button states are refreshed right after the listener returns, so a test
				// result it changed is reflected at once.
				this.ActionEvent(sender, ref tempArgs);

                //状態更新
                this.UpdateState();
			}
			catch { }
		}
		#endregion

		#region IActionSubPanel メンバー

		/// <summary>
		/// [Explanation]<br/>
		/// 通知が発生した時の処理<br/>
		/// </summary>
		/// <param name="sender">イベントソース</param>
		/// <param name="e">イベント引数</param>
		public void UpdateFunction(object sender, ref RequestEventArgs e)
		{
            //通知が発生した時は常に状態を更新する
            this.UpdateState();
		}		
		#endregion

		#region other

		/// <summary>
		/// [Explanation]<br/>
        /// リングテスト診断ボタン状態取得<br/>
		/// </summary>
		/// <param name="isBottom">底SW電圧測定ボタンのオンオフ状態</param>
		/// <param name="isInit">基本初期化ボタンのオンオフ状態</param>
		/// <param name="isCurrent">負荷電流値確認ボタンのオンオフ状態</param>
        public void GetMenuState(ref Boolean isBottom, ref Boolean isInit, ref Boolean isCurrent)
		{
			// With no Manager the ref arguments are left exactly as the caller passed them.
			if (this.Manager == null)
			{
				return;
			}

			//デフォルトは何もしない
			isBottom = false;
			// Every output starts as false, so any condition below that fails leaves its button
			// disabled.
			isInit = false;
			isCurrent = false;

			//モーター接続時
			if (this.Manager.IsConnectMotor)
			{
				//中央ﾕﾆｯﾄ車種の場合のみ制御
				if (this.Manager.MotorApparatus == MotorApparatusType.Center2016_X1 ||
						this.Manager.MotorApparatus == MotorApparatusType.Center2017_X1)
				{
					//ユーザ操作モード
					if (this.Manager.IsUserOperationMode)
					{
						//初期化ボタンは常に操作可能
						isInit = true;

						//初期値が取れてるときは負荷電流値確認が可能
						if (this.Manager.MotorControl.TdGetInitDataResult == MotorTestResult.OK)
						{
							// The enabling forms a chain: Init needs a connected center unit in
							// user operation mode, Current also needs the init data result OK, and
							// BottomVolt also needs the transmission point result OK.
							isCurrent = true;

							//基本値がとれてるときは操作が可能
							if (this.Manager.MotorControl.TdGetTransmissionPointResult == MotorTestResult.OK)
							{
								// Example: a connected Center2017_X1 in user operation mode with
								// the init data result OK but the transmission point result not OK
								// yields Init and Current enabled and BottomVolt disabled.
								isBottom = true;
							}
						}
					}
				}
			}
		}
		#endregion
	}
}
