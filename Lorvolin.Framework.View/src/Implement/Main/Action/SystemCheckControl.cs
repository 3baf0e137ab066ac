/*
 * Hosts the system check action area of six image buttons (init, log load, log save, print, mail
 * and bike firmware update) and turns each click into one or more RequestEventArgs raised through
 * ActionEvent. Some clicks are multi-step sequences that only continue when the listener puts a
 * ResultParameter with Success into the arguments' Data. Notifications arrive through
 * UpdateFunction, which refreshes button states and decides whether the firmware update button
 * blinks. UpdateState derives every Enabled flag from GetMenuState, which combines Manager's
 * application mode, the connected machine flags and a USB key value read from an ini file.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

#endregion

namespace Lorvolin.Framework.View.Implement.Main.Action
{
	/// <summary>
	/// [ClassLibraryName] SystemCheckControl<br/>
    /// [Explanation] システムチェック操作エリア<br/>
    /// [Design document] ****<br/>
	/// [Created] 2016/11/01<br/>
	/// ============================================================================<br/>
	/// [Revision Date] ****/**/**<br/>
	/// [Revisioner] ****<br/>
	/// [Correspondence Content] ****<br/>
	/// </summary>
	public partial class SystemCheckControl : UserControl, IActionSubPanel, IBaseFunction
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
		public SystemCheckControl()
		{
			// These three styles together make the control paint itself double-buffered, with
			// background erasing done inside WM_PAINT.
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);

			// The buttons must exist before InitializeTooltip attaches texts to them, so this
			// order is required.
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
				// leaving the buttons without tooltips.
				IActionAreaString actionAreaString = ResourceFactory.GetMainFormStringManager().CreateActionArea();

				_toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
				_toolTip.SetToolTip(this._init, actionAreaString.ToolTipInitialize);
				_toolTip.SetToolTip(this._logLoad, actionAreaString.ToolTipLogLoad);
				_toolTip.SetToolTip(this._logSave, actionAreaString.ToolTipLogSave);
				_toolTip.SetToolTip(this._mail, actionAreaString.ToolTipMail);
				_toolTip.SetToolTip(this._print, actionAreaString.ToolTipPrint);
				_toolTip.SetToolTip(this._bikeFirmUpgrade, actionAreaString.ToolTipBikeFirmUpdate);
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
		{ }

		/// <summary>
		/// [Explanation]<br/>
		/// 非表示になる前の事後処理を行う<br/>
		/// </summary>
		public void ClosePanel()
		{ }
		#endregion

		#region Event

		/// <summary>
		/// [Explanation]<br/>
		/// イニシャライズが呼ばれた時の処理<br/>
		/// </summary>
		/// <param name="sender">イベントソース</param>
		/// <param name="e">イベント引数</param>
		private void _init_Click(object sender, EventArgs e)
		{
			// 登録イベントを確認する
			if (this.ActionEvent == null) { return; }

			// Unlike the other handlers, the refresh and the blink stop below sit outside the try,
			// so they still run when a listener throws.
			try
			{
				// 指定イベントを発生させる
				RequestEventArgs tempArgs = new RequestEventArgs(RequestEventType.Initialize);
				this.ActionEvent(sender, ref tempArgs);
			}
			catch { }

			//状態更新
			this.UpdateState();
			//ファームアップデートボタンにおける点滅処理
			this.SetUpdateFirm(false);
		}

		/// <summary>
		/// [Explanation]<br/>
		/// ログデータ読込が呼ばれた時の処理<br/>
		/// </summary>
		/// <param name="sender">イベントソース</param>
		/// <param name="e">イベント引数</param>
		private void _logLoad_Click(object sender, EventArgs e)
		{
			// 登録イベントを確認する
			if (this.ActionEvent == null) { return; }

			try
			{
				// 指定イベントを発生させる
				RequestEventArgs tempArgs = new RequestEventArgs(RequestEventType.LogLoad);
				this.ActionEvent(sender, ref tempArgs);
				// Because ActionEvent takes the arguments by ref, OnLogLoad sees whatever Data the
				// listener left, and the blink stops only if that Data is a Success
				// ResultParameter.
				this.OnLogLoad(ref tempArgs);
			}
			catch { }

			// The parent menu is refreshed even when the listener throws, but not when there is no
			// listener, because of the early return above.
			if (this.ParentPanel != null)
			{
				this.ParentPanel.UpdateMenu();
			}
		}

		/// <summary>
		/// [Explanation]<br/>
		/// ログデータ保存が呼ばれた時の処理<br/>
		/// </summary>
		/// <param name="sender">イベントソース</param>
		/// <param name="e">イベント引数</param>
		/// <remarks>
        /// ログ保存準備処理が成功した時にログ保存開始処理、ログ保存終了処理を呼び出す必要がある。
		/// </remarks>
		private void _logSave_Click(object sender, EventArgs e)
		{
			// 登録イベントを確認する
			if (this.ActionEvent == null) { return; }

			try
			{
				// 指定イベントを発生させる
				RequestEventArgs tempArgs = new RequestEventArgs(RequestEventType.LogSavePrepare);
				// The save runs as three events: Start and End follow only when Prepare reports
				// Success, and each step is created with the Data left by the step before it.
				this.ActionEvent(sender, ref tempArgs);

				// 指定イベントの結果を確認する
				ResultParameter tempParam = tempArgs.Data as ResultParameter;
				if ((tempParam != null) && (tempParam.Parameter == ResultParamType.Success))
				{
					// Start is handed the Prepare result, and End is handed whatever Data the
					// listener left after Start.
					tempArgs = new RequestEventArgs(RequestEventType.LogSaveStart, tempArgs.Data);
					this.ActionEvent(sender, ref tempArgs);
					tempArgs = new RequestEventArgs(RequestEventType.LogSaveEnd, tempArgs.Data);
					this.ActionEvent(sender, ref tempArgs);
				}
			}
			catch { }
		}

		/// <summary>
		/// [Explanation]<br/>
		/// 印刷が呼ばれた時の処理<br/>
		/// </summary>
		/// <param name="sender">イベントソース</param>
		/// <param name="e">イベント引数</param>
		private void _print_Click(object sender, EventArgs e)
		{
			// 登録イベントを確認する
			if (this.ActionEvent == null) { return; }

			try
			{
				// 印刷準備イベントを発生させる
				RequestEventArgs tempArgs = new RequestEventArgs(RequestEventType.PrintPrepare);
				// Print follows PrintPrepare without checking its result, and the Print event
				// carries no Data from the prepare step.
				this.ActionEvent(sender, ref tempArgs);

				// 印刷イベントを発生させる
				tempArgs = new RequestEventArgs(RequestEventType.Print);
				this.ActionEvent(sender, ref tempArgs);
			}
			catch { }
		}

		/// <summary>
		/// [Explanation]<br/>
		/// 送信が呼ばれた時の処理<br/>
		/// </summary>
		/// <param name="sender">イベントソース</param>
		/// <param name="e">イベント引数</param>
		private void _mail_Click(object sender, EventArgs e)
		{
			// 登録イベントを確認する
			if (this.ActionEvent == null) { return; }

			try
			{
				// 指定イベントを発生させる
				RequestEventArgs tempArgs = new RequestEventArgs(RequestEventType.Mail);
				// A single event with no follow-up step and no state refresh.
				this.ActionEvent(sender, ref tempArgs);
			}
			catch { }
		}

		/// <summary>
		/// [Explanation]<br/>
		/// ファームアップが呼ばれた時の処理<br/>
		/// </summary>
		/// <param name="sender">イベントソース</param>
		/// <param name="e">イベント引数</param>
		private void _bikeFirmUpgrade_Click(object sender, EventArgs e)
		{
			// 登録イベントを確認する
			if (this.ActionEvent == null) { return; }

			try
			{
				// 更新開始イベントを発生させる
				RequestEventArgs tempArgs = new RequestEventArgs(RequestEventType.BikeFirmUpdateStart);
				// Write and End are raised only when the listener sets a Success ResultParameter
				// for Start; any other or missing Data ends the sequence here.
				this.ActionEvent(sender, ref tempArgs);

				//成功したら次に進む
				ResultParameter tempParam = tempArgs.Data as ResultParameter;
				if (tempParam != null)
				{
					if (tempParam.Parameter == ResultParamType.Success)
					{
						// This stops the blink and disables the button, but UpdateState below sets
						// Enabled again from GetMenuState, so the disabling lasts only until then.
						this.OnBikeFirmUpdateStart(ref tempArgs);

						// 書き込みの通知
						tempArgs = new RequestEventArgs(RequestEventType.BikeFirmUpdateWrite, tempArgs.Data);
						this.ActionEvent(sender, ref tempArgs);

						// 更新完了の通知
						tempArgs = new RequestEventArgs(RequestEventType.BikeFirmUpdateEnd, tempArgs.Data);
						this.ActionEvent(sender, ref tempArgs);
					}
				}
			}
			catch { }

			//状態更新
			this.UpdateState();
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
			// Each notification type leads to one of four reactions: refresh only, refresh plus
			// blink stop, a dedicated handler, or nothing.
			switch (e.EventType)
			{
			// A computer device connection changes only which buttons are usable, so the blink
			// state is left as it is.
			case RequestEventType.ComputerDevice:		//コンピュータ機器接続中
				// 状態更新
				this.UpdateState();
				break;

			// Each of these states refreshes the buttons and stops the firmware button blinking.
			case RequestEventType.Initialize:			//初期化
			case RequestEventType.ConnectWait:			//通信待機中
			case RequestEventType.Connected:			//通信成功
			case RequestEventType.BikeFirmUpdateEnd:	//自転車FW更新終了
			case RequestEventType.ControlFirmUpdateEnd:	//CONTROLﾌｧｰﾑｱｯﾌﾟ更新終了
            case RequestEventType.MotorFirmUpdateEnd:	//ﾓｰﾀFW更新終了
			case RequestEventType.WebUpdaeStart:		//WebUpdater開始
				// 状態更新
				this.UpdateState();
				//ファームアップデートボタンにおける点滅処理
				this.SetUpdateFirm(false);
				break;

			// The same handling as a log load clicked in this control, so the result is processed
			// whether the click or a notification delivers it.
			case RequestEventType.LogLoad:		//ログ読み込み
				// ログ読み込み結果待ち
				this.OnLogLoad(ref e);
				break;

			case RequestEventType.DiagnosisEnd:	//診断終了
				// 診断終了
				this.OnDiagnosisEnd(ref e);
				break;

			case RequestEventType.BikeFirmUpdateStart:	//自転車FW更新開始
				// 自転車FW更新開始
				this.OnBikeFirmUpdateStart(ref e);
				break;

			// These intermediate steps change nothing here; the default branch also ignores every
			// unlisted event type.
			case RequestEventType.ConnectLoading:		//データ読み込み中
			case RequestEventType.LogLoadPrepare:		//ログ読み込み準備	
			case RequestEventType.BikeFirmUpdateWrite:	//自転車FW書き込み
			case RequestEventType.WebUpdaePrepare:		//WebUpdater準備
			default:
				break;
			}
		}		
		#endregion

		#region IBaseFunction
		/// <summary>
		/// [Explanation]<br/>
		/// ファームアップデートボタンの状態問い合わせ<br/>
		/// </summary>
		/// <returns>ファームアップデートボタンの状態</returns>
		public Boolean IsUpdateFirm()
		{
			// Reports the firmware button's blink state, returning false when the button does not
			// exist.
			return (this._bikeFirmUpgrade != null) && this._bikeFirmUpgrade.IsBlink();
		}

		/// <summary>
		/// [Explanation]<br/>
		/// ファームアップデートボタンの点滅状態変更<br/>
		/// </summary>
		/// <param name="isActive">true/false</param>
		public void SetUpdateFirm(Boolean isActive)
		{
			// Passing false stops the blink; both calls pass the same period of 600.
			if (this._bikeFirmUpgrade != null)
			{
				//点滅カウンターは0.3秒*2回が1サイクルとなるよう600に設定中
				this._bikeFirmUpgrade.SetBlink(isActive, 600);
			}
		}
		#endregion

		#region other

		/// <summary>
		/// [Explanation]<br/>
		/// ログ読み込み時の処理<br/>
		/// </summary>
		/// <param name="arg">イベント引数</param>
        private void OnLogLoad(ref RequestEventArgs arg)
		{
			//状態の更新を行う
			this.UpdateState();

			//Isactiveは成功時だけ
			ResultParameter tempParam = arg.Data as ResultParameter;
            // UpdateState has already run above, whatever the result was; only a Success result
            // also stops the blink.
            if (tempParam == null || tempParam.Parameter != ResultParamType.Success)
			{
				return;
			}

            //ファームアップデートボタンにおける点滅処理
            this.SetUpdateFirm(false);
		}

		/// <summary>
		/// [Explanation]<br/>
		/// 自転車ファームアップデート開始時の処理<br/>
		/// </summary>
		/// <param name="arg">イベント引数</param>
		private void OnBikeFirmUpdateStart(ref RequestEventArgs arg)
		{
			// 点滅を止める
			this.SetUpdateFirm(false);
			// 実行後はファームアップデートボタン無効
			this._bikeFirmUpgrade.Enabled = false;
		}

		/// <summary>
		/// [Explanation]<br/>
		/// 診断終了時の処理<br/>
		/// </summary>
		/// <param name="arg">イベント引数</param>
		/// <remarks>診断終了時全バージョン更新済み→常時消灯</remarks>
		/// <remarks>診断終了時未更新あり→ファームアップボタンが点滅し　続ける</remarks>
		private void OnDiagnosisEnd(ref RequestEventArgs arg)
		{
			//状態の更新を行う
			this.UpdateState();

			// Without a ResultParameter whose Value is a DiagnosisCheckResultParameter, the method
			// stops after the refresh and leaves the blink state untouched.
			ResultParameter tempParam = arg.Data as ResultParameter;
			if (tempParam == null)
			{
				return;
			}
			DiagnosisCheckResultParameter tempCheck = tempParam.Value as DiagnosisCheckResultParameter;
			if (tempCheck == null)
			{
				return;
			}

			//最終結果でOFF/ONを制御
			bool isUpdate = false;
			// Example: the control version is the latest but the motor version is not, so isUpdate
			// becomes true and the button blinks; it stops blinking only when both are the latest.
			if (!tempCheck.IsLatestControlVersion ||
				!tempCheck.IsLatestMotorVersion)
			{
				isUpdate = true;
			}

			//ファームアップデートボタンにおける点滅処理
			this.SetUpdateFirm(isUpdate);
		}		
		#endregion

		#region 表示制御(変更するボタンは名前に依存しています。新規追加時は画面制御部分合わせて

		/// <summary>
		/// [Explanation]<br/>
		/// 操作エリアの状態管理<br/>
		/// </summary>
		public void UpdateState()
		{
			// Without a Manager no flag is computed, and every button keeps its current Enabled
			// state.
			if (this.Manager == null)
			{
				return;
			}

			try
			{
				//操作を行うために、各メニューのボタン表示を切り替える
				Boolean isInit = true;
				// GetMenuState assigns all eight outputs, so these starting values never reach the
				// buttons.
				Boolean isLogSave = true;
				Boolean isLogLoad = true;
				Boolean isSystemCheck = true;
				Boolean isPrint = true;
				Boolean isMail = true;
				Boolean isActionJudge = true;
				Boolean isBikeUpdate = true;

				//現在の状態を取得する
				this.GetMenuState(ref isInit, ref isLogSave, ref isLogLoad,
					ref isSystemCheck, ref isActionJudge, ref isPrint,
					ref isMail, ref isBikeUpdate);

				//値を基にボタン状態を設定する
				this._logSave.Enabled = isLogSave;
				this._logLoad.Enabled = isLogLoad;
				this._print.Enabled = isPrint;
				this._mail.Enabled = isMail;
				this._init.Enabled = isInit;
				// This assignment overrides any disabling done earlier by OnBikeFirmUpdateStart.
				this._bikeFirmUpgrade.Enabled = isBikeUpdate;

				//ファームアップデートボタンが無効なら点滅をとめる
				if (!this._bikeFirmUpgrade.Enabled)
				{
					// A disabled firmware button is never left blinking after this refresh.
					this.SetUpdateFirm(false);
				}
			}
			catch { }
		}

		/// <summary>
		/// [Explanation]<br/>
		/// システムチェック操作エリア表示状態の取得<br/>
		/// </summary>
		/// <param name="isInit">イニシャライズのオンオフ状態</param>
		/// <param name="isLogSave">ログデータ保存のオンオフ状態</param>
		/// <param name="isLogLoad">ログデータ読み込みのオンオフ状態</param>
		/// <param name="systemCheck">システムチェックのオンオフ状態</param>
		/// <param name="judge">判定のオンオフ状態</param>
		/// <param name="isPrint">印刷のオンオフ状態</param>
		/// <param name="isMail">送信のオンオフ状態</param>
		/// <param name="isBikeUpdate">自転車ファーム更新のオンオフ状態</param>
		public void GetMenuState(ref Boolean isInit, ref Boolean isLogSave, ref Boolean isLogLoad,
			ref Boolean systemCheck, ref Boolean judge, ref Boolean isPrint, ref Boolean isMail, ref Boolean isBikeUpdate)
		{
			// Precondition: Manager must be non-null, because UpdateState checks it and this
			// method does not; by default everything except system check and bike update is
			// allowed.
			isInit = true;
			isLogSave = true;
			isLogLoad = true;
			isPrint = true;
			isMail = true;
			judge = true;

			systemCheck = false;
			isBikeUpdate = false;

			//----------------------
			//アプリケーション状態に応じて変更
			//----------------------
			ApplicationMode tempMode = this.Manager.ApplicationMode;
			//履歴表示中
			if (tempMode == ApplicationMode.History)
			{
				//ログ活用
				isLogSave = false;

				//判定ボタンは押せる
				judge = true;
			}
			//MachineVersionNothing
			else if (tempMode == ApplicationMode.MismatchApparatus)
			{
				// In the MismatchApparatus mode the output, log save and judge actions are
				// blocked, while system check is allowed.
				isPrint = false;
				isMail = false;
				isLogSave = false;

				systemCheck = true;
				judge = false;
				// Bike firmware update is enabled only when a control or motor is connected with a
				// version error.
				isBikeUpdate = this.Manager.IsConnectControlWithVersionError || this.Manager.IsConnectMotorWithVersionError;
			}
			//MismachApplication
			else if (tempMode == ApplicationMode.MismatchApplication || 
				tempMode == ApplicationMode.MismatchPeripheralLength)
			{
				// In these two mismatch modes log loading is blocked as well, and bike update
				// keeps its default false.
				isPrint = false;
				isMail = false;
				isLogSave = false;
				isLogLoad = false;

				// System check is left at its default of false in these two mismatch modes.
				judge = false;
			}
			else
			{
				//MachineConnecting
				if (tempMode == ApplicationMode.DignosisPrepare || 
					tempMode == ApplicationMode.DignosisFailed)
				{
					// These modes block saving and output, but unlike the mismatch modes log
					// loading stays allowed.
					isLogSave = false;

					isPrint = false;
					isMail = false;
					judge = false;
				}
				// ConnectMachine is treated as a set of bit flags, and each flag is tested
				// separately.
				MachineType tempMachine = this.Manager.ConnectMachine;
				// Any one of the five flags is enough; for example, a value holding only the
				// Battery flag still enables system check.
				if ((tempMachine & MachineType.Control) == MachineType.Control ||
					(tempMachine & MachineType.ControlVersionError) == MachineType.ControlVersionError ||
					(tempMachine & MachineType.Motor) == MachineType.Motor ||
					(tempMachine & MachineType.MotorVersionError) == MachineType.MotorVersionError ||
					(tempMachine & MachineType.Battery) == MachineType.Battery)
				{
					// Only this branch and the MismatchApparatus branch can set system check to
					// true.
					systemCheck = true;
				}
				// This is the same rule as in the MismatchApparatus branch, and it also applies in
				// every remaining mode, including History.
				isBikeUpdate = this.Manager.IsConnectControlWithVersionError || this.Manager.IsConnectMotorWithVersionError;
			}


			//----------------------
			//USBKEYによる操作制限を反映する。
			//----------------------
			int tempValue = this.Manager.GetPrivateProfileInt(IniFileDefine.USBKEY_SECTION_NAME,
							IniFileDefine.USBKEY_KEY_NAME_TYPE, 0);
			// 数値チェック
			if (tempValue == 6)
			{
				// A value of 6 forces every output except isBikeUpdate to false, overriding all
				// mode results above; the call passes 0 as the default value.
				isInit = false;
				isLogSave = false;
				isLogLoad = false;
				isPrint = false;
				isMail = false;
				judge = false;
				systemCheck = false;
			}
		}
		#endregion		
	}
}
