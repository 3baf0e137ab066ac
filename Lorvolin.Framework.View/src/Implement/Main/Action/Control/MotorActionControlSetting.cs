/*
 * Action sub-panel with five image buttons: peripheral-length parameter write, file load and file
 * save, motor attestation cancel, and firmware upgrade file load. Each button drives a Start /
 * execute / End request sequence through ActionEvent. The host sets Manager and ParentPanel and
 * subscribes to ActionEvent. InitializePanel shows the attestation-cancel button only for the
 * MotorParameter and MotorPeripheralLength application types. GetMenuState decides which buttons
 * are enabled, and UpdateState applies it; UpdateState runs from UpdateFunction, after a write and
 * after attestation cancel. The load handler also sets the save and upgrade buttons directly from
 * the loaded PRM file name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Parts.Implement.Button;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.MainForm;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.MaintenanceSystem.View.External;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{    /// <summary>
   	 /// モーターアクション設定子画面
	 /// </summary>
	public class MotorActionControlSetting : UserControl, IActionSubPanel, IBaseFunction
	{
		#region イベント

		/// <summary>
		/// アクションイベント通知
		/// </summary>
		/// <remarks>アクション開始/アクション終了</remarks>
		public event RequestEventHandler ActionEvent;

		#endregion

		/// <summary>
		/// ツールチップ
		/// </summary>
		private ToolTip _toolTip;

		/// <summary>
		/// 必要なデザイナ変数
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// _key starts hidden in the designer and its visibility is changed only by
		/// InitializePanel.
		/// </summary>
		private CustomImageButton _write;
		private CustomImageButton _load;
		private CustomImageButton _save;
		private CustomImageButton _key;
		private CustomImageButton _upgradeFileOpen;

		/// <summary>
		/// 管理クラス
		/// </summary>
		public FunctionManager Manager { get; set; }

		/// <summary>
		/// 親パネル
		/// </summary>
		public ActionPanel ParentPanel { get; set; }

		#region コンストラクタ/デストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MotorActionControlSetting()
		{
			// User painting with double buffering reduces flicker when the custom image buttons
			// redraw.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);

			InitializeComponent();
			// Must follow InitializeComponent, because tooltip texts are attached to button fields
			// created there.
			InitializeTooltip();
		}

		/// <summary>
		/// 破棄処理
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (_toolTip != null)
			{
				_toolTip.Dispose();
				// The field is nulled after disposing, so a later handle destruction skips
				// disposal instead of disposing again.
				_toolTip = null;
			}

			base.OnHandleDestroyed(e);
		}

		/// <summary>
		/// 各種ツールチップ初期化
		/// </summary>
		private void InitializeTooltip()
		{
			try
			{
				IActionAreaString actionArea = ResourceFactory.GetMainFormStringManager().CreateActionArea();

				// If string creation or tooltip creation throws, the remaining tooltips are not
				// set, and _toolTip may stay null.
				this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();

				this._toolTip.SetToolTip(this._write, actionArea.ToolTipMotorParameterWrite);
				this._toolTip.SetToolTip(this._load, actionArea.ToolTipMotorParameterRead);
				this._toolTip.SetToolTip(this._save, actionArea.ToolTipMotorParameterSave);
				this._toolTip.SetToolTip(this._key, actionArea.ToolTipMotorAttestationCancel);
				this._toolTip.SetToolTip(this._upgradeFileOpen, actionArea.ToolTipFrmFileLoad);
			}
			catch
			{
			}
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッド
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MotorActionControlSetting));
			this._write = new CustomImageButton();
			this._load = new CustomImageButton();
			this._save = new CustomImageButton();
			this._key = new CustomImageButton();
			this._upgradeFileOpen = new CustomImageButton();
			this.SuspendLayout();
			// 
			// _write
			// 
			this._write.BackColor2 = Color.Red;
			this._write.FlatAppearance.BorderSize = 0;
			this._write.FlatStyle = FlatStyle.Flat;
			this._write.ForeColor = Color.Transparent;
			this._write.Image = ((Image)(resources.GetObject("_write.Image")));
			this._write.Location = new Point(1, 0);
			this._write.Name = "_write";
			this._write.Size = new Size(64, 50);
			this._write.TabIndex = 9;
			this._write.UseVisualStyleBackColor = true;
			this._write.Click += new EventHandler(this._write_Click);
			// 
			// _load
			// 
			this._load.BackColor2 = Color.Red;
			this._load.FlatAppearance.BorderSize = 0;
			this._load.FlatStyle = FlatStyle.Flat;
			this._load.ForeColor = Color.Transparent;
			this._load.Image = MainFormImage.peripheralLoad;
			this._load.Location = new Point(171, 0);
			this._load.Name = "_load";
			this._load.Size = new Size(64, 50);
			this._load.TabIndex = 10;
			this._load.UseVisualStyleBackColor = true;
			this._load.Click += new EventHandler(this._load_Click);
			// 
			// _save
			// 
			this._save.BackColor2 = Color.Red;
			this._save.FlatAppearance.BorderSize = 0;
			this._save.FlatStyle = FlatStyle.Flat;
			this._save.ForeColor = Color.Transparent;
			this._save.Image = MainFormImage.peripheralSave;
			this._save.Location = new Point(87, 0);
			this._save.Name = "_save";
			this._save.Size = new Size(64, 50);
			this._save.TabIndex = 11;
			this._save.UseVisualStyleBackColor = true;
			this._save.Click += new EventHandler(this._save_Click);
			// 
			// _key
			// 
			this._key.BackColor2 = Color.Red;
			this._key.FlatAppearance.BorderSize = 0;
			this._key.FlatStyle = FlatStyle.Flat;
			this._key.ForeColor = Color.Transparent;
			this._key.Image = ((Image)(resources.GetObject("_key.Image")));
			this._key.Location = new Point(337, 0);
			this._key.Name = "_key";
			this._key.Size = new Size(64, 50);
			this._key.TabIndex = 12;
			this._key.UseVisualStyleBackColor = true;
			this._key.Visible = false;
			this._key.Click += new EventHandler(this._key_Click);
			// 
			// _upgradeFileOpen
			// 
			this._upgradeFileOpen.BackColor2 = Color.Red;
			this._upgradeFileOpen.FlatAppearance.BorderSize = 0;
			this._upgradeFileOpen.FlatStyle = FlatStyle.Flat;
			this._upgradeFileOpen.ForeColor = Color.Transparent;
			this._upgradeFileOpen.Image = MainFormImage.upgradeFileLoad;
			this._upgradeFileOpen.Location = new Point(256, 0);
			this._upgradeFileOpen.Name = "_upgradeFileOpen";
			this._upgradeFileOpen.Size = new Size(64, 50);
			this._upgradeFileOpen.TabIndex = 14;
			this._upgradeFileOpen.UseVisualStyleBackColor = true;
			this._upgradeFileOpen.Click += new EventHandler(this._firmUpgradeFileLoad_Click);
			// 
			// MotorActionControlSetting
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this._upgradeFileOpen);
			this.Controls.Add(this._key);
			this.Controls.Add(this._save);
			this.Controls.Add(this._load);
			this.Controls.Add(this._write);
			this.Font = new Font("MS UI Gothic", 9F);
			this.Name = "MotorActionControlSetting";
			this.Size = new Size(420, 58);
			this.ResumeLayout(false);
		}

        #endregion

        #region IAction メンバ

		 /// <summary>
		/// 画面を初期化する
		/// </summary>
		public void InitializePanel()
		{
			try
			{
				// If Manager is null, the exception is caught and _key keeps its previous
				// visibility.
				ApplicationType appType = Manager.ApplicationType;

				//パラメーター表作成画面のみ表示
				if (appType == ApplicationType.MotorParameter || appType == ApplicationType.MotorPeripheralLength)
				{
					this._key.Visible = true;
				}
				else
				{
					this._key.Visible = false;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 画面を終了する
		/// </summary>
		public void ClosePanel()
		{
			//none
		}

		#endregion

		#region イベント処理

		/// <summary>
		/// WRITE処理
		/// </summary>
		/// <param name="sender">システム引数1</param>
		/// <param name="e">システム引数2</param>
		private void _write_Click(object sender, EventArgs e)
		{
			if (this.ActionEvent != null)
			{
				// アクション開始イベント
				var requestArgs = new RequestEventArgs(RequestEventType.PeripheralLengthWriteStart);
				// Handlers may replace requestArgs through the ref parameter, so Data is read back
				// from whatever instance they leave.
				this.ActionEvent(sender, ref requestArgs);

				// The Start handler must return a ResultParameter in Data. With no result, or
				// anything other than ResultParamType.Success, the action stops and neither the Write nor
				// the End event is raised.
				var param = requestArgs.Data as ResultParameter;
				if (param != null && param.Parameter == ResultParamType.Success)
				{
					// 処理実行イベント
					requestArgs = new RequestEventArgs(RequestEventType.PeripheralLengthWrite, requestArgs.Data);
					// UpdateState follows immediately, so the button states reflect the write
					// before End is raised.
					this.ActionEvent(sender, ref requestArgs);

					//表示更新
					UpdateState();

					// アクション終了イベント
					requestArgs = new RequestEventArgs(RequestEventType.PeripheralLengthWriteEnd, requestArgs.Data);
					// End receives the Data the Write handler left in requestArgs, which is
					// Start's Data only if the Write handler did not replace it.
					this.ActionEvent(sender, ref requestArgs);
				}
			}
		}

		/// <summary>
		/// LOAD処理
		/// </summary>
		/// <param name="sender">システム引数1</param>
		/// <param name="e">システム引数2</param>
		private void _load_Click(object sender, EventArgs e)
		{
			if (this.ActionEvent != null)
			{
				// アクション開始イベント
				var requestArgs = new RequestEventArgs(RequestEventType.PeripheralLengthFileLoadStart);
				this.ActionEvent(sender, ref requestArgs);

				var param = requestArgs.Data as ResultParameter;
				if (param != null && param.Parameter == ResultParamType.Success)
				{
					// 処理実行イベント
					requestArgs = new RequestEventArgs(RequestEventType.PeripheralLengthFileLoad);
					// Unlike write and save, the Load and End events here are created without
					// Data, so Start's result is not forwarded.
					this.ActionEvent(sender, ref requestArgs);

					// Only when PRM loading is locked (IsPrmLoadNoLock false) does a successful
					// Load change the buttons directly. After loading a non-empty PRM file name,
					// both save and upgrade-file buttons become disabled.
					if (this.Manager != null && !this.Manager.IsPrmLoadNoLock)
					{
						param = requestArgs.Data as ResultParameter;
						if (param != null && param.Parameter == ResultParamType.Success)
						{
							//PRM読み込み完了
							_save.Enabled = string.IsNullOrEmpty(this.Manager.LoadedPrmFileName);
                            // Uses the same rule as isSave and isFrmLoad in GetMenuState, but
                            // skips its mode, connection and key-type checks.
                            _upgradeFileOpen.Enabled = string.IsNullOrEmpty(this.Manager.LoadedPrmFileName); 
						}
					}

					// アクション終了イベント
					requestArgs = new RequestEventArgs(RequestEventType.PeripheralLengthFileLoadEnd);
					// End is raised whether or not Load succeeded, as long as Start succeeded.
					this.ActionEvent(sender, ref requestArgs);
				}
			}
		}

		/// <summary>
		/// SAVE処理
		/// </summary>
		/// <param name="sender">システム引数1</param>
		/// <param name="e">システム引数2</param>
		private void _save_Click(object sender, EventArgs e)
		{
			if (this.ActionEvent != null)
			{
				// アクション開始イベント
				var requestArgs = new RequestEventArgs(RequestEventType.PeripheralLengthFileSaveStart);
				this.ActionEvent(sender, ref requestArgs);

				var param = requestArgs.Data as ResultParameter;
				if (param != null && param.Parameter == ResultParamType.Success)
				{
					// 処理実行イベント
					requestArgs = new RequestEventArgs(RequestEventType.PeripheralLengthFileSave, requestArgs.Data);
					// Start's Data is forwarded to the Save event, and the Data left by Save is
					// forwarded to End.
					this.ActionEvent(sender, ref requestArgs);

					// アクション終了イベント
					requestArgs = new RequestEventArgs(RequestEventType.PeripheralLengthFileSaveEnd, requestArgs.Data);
					this.ActionEvent(sender, ref requestArgs);
				}
			}
		}

		/// <summary>
		/// KEY ON処理
		/// </summary>
		/// <param name="sender">システム引数1</param>
		/// <param name="e">システム引数2</param>
		private void _key_Click(object sender, EventArgs e)
		{
			// The early return comes before ParentPanel is disabled, so no path leaves the panel
			// disabled without reaching the finally block.
			if (this.ActionEvent == null)
			{
				return;
			}

			try
			{
				//連打禁止対応、排他制御
				if (this.ParentPanel != null)
				{
					// Disables the whole parent panel while the three events run synchronously, so
					// repeated clicks cannot start a second sequence.
					this.ParentPanel.Enabled = false;
				}

				// アクション開始イベント
				var requestArgs = new RequestEventArgs(RequestEventType.MotorAttestationCancelStart);
				// Unlike the other handlers, no result is checked in Data: Cancel and End are
				// always raised after Start unless a handler throws.
				this.ActionEvent(sender, ref requestArgs);

				//PARAMETER制御解除
				requestArgs = new RequestEventArgs(RequestEventType.MotorAttestationCancel);
				this.ActionEvent(sender, ref requestArgs);
			
				// アクション終了イベント
				requestArgs = new RequestEventArgs(RequestEventType.MotorAttestationCancelEnd);
				this.ActionEvent(sender, ref requestArgs);
				
			}
			catch
			{
				//nop
			}
			finally
			{
				//表示を更新
				UpdateState();

				//連打禁止対応、排他制御
				if (this.ParentPanel != null)
				{
					// Runs in finally after UpdateState, so the panel is re-enabled even if a
					// handler threw; such exceptions are swallowed above.
					this.ParentPanel.Enabled = true;
				}
				
			}
		}

		/// <summary>
		/// ファームアップグレードファイル参照ボタン押下
		/// </summary>
		/// <param name="sender">システム引数1</param>
		/// <param name="e">システム引数2</param>
		private void _firmUpgradeFileLoad_Click(object sender, EventArgs e)
		{
			if (this.ActionEvent != null)
			{
				// アクション開始イベント
				var requestArgs = new RequestEventArgs(RequestEventType.UpdateFrmFileLoadStart);
				// Only Start is raised, and then Load if Start returns ResultParamType.Success. No End
				// event follows.
				this.ActionEvent(sender, ref requestArgs);

				// No End event follows Load here, so any cleanup must come from the Load handler
				// itself.
				var param = requestArgs.Data as ResultParameter;
				if (param != null && param.Parameter == ResultParamType.Success)
				{
					// 処理実行イベント
					requestArgs = new RequestEventArgs(RequestEventType.UpdateFrmFileLoad);
					this.ActionEvent(sender, ref requestArgs);
				}
			}
		}

		/// <summary>
		/// 状態更新
		/// </summary>
		public void UpdateState()
		{
			try
			{
				// All flags start true, so with a null Manager every button stays enabled.
				bool isWriteEnabled = true;
				bool isSaveEnabled = true;
				bool isLoadEnabled = true;
				bool isAttestationEnabled = true;
                bool isFrmLoadEnabled = true;

				GetMenuState(
					ref isWriteEnabled,
					ref isSaveEnabled,
					ref isLoadEnabled,
					ref isAttestationEnabled,
                    ref isFrmLoadEnabled);

				//メニュー
				this._write.Enabled = isWriteEnabled;
				this._save.Enabled = isSaveEnabled;
				this._load.Enabled = isLoadEnabled;
				this._key.Enabled = isAttestationEnabled;
                this._upgradeFileOpen.Enabled = isFrmLoadEnabled;
			}
			catch
			{
			}
		}

		/// <summary>
		/// 各ボタン状態更新
		/// </summary>
		/// <param name="sender">システム引数1</param>
		/// <param name="e">システム引数2</param>
		public void UpdateFunction(object sender, ref RequestEventArgs e)
		{
			this.UpdateState();
		}

        /// <summary>
        /// メニュー状態取得
        /// </summary>
        /// <param name="isWrite">true:有効</param>
        /// <param name="isSave">true:有効</param>
        /// <param name="isLoad">true:有効</param>
        /// <param name="isAttestation">true:有効</param>
        /// <param name="isFrmLoad">true:有効</param>
        public void GetMenuState(ref bool isWrite, ref bool isSave, ref bool isLoad, ref bool isAttestation, ref bool isFrmLoad)
        {
            if (this.Manager == null)
            {
                // With no Manager the caller's values are returned unchanged.
                return;
            }

            isWrite = true;
            // Save and firmware-file load are allowed when loading is not locked or no PRM file is
            // loaded. For example, IsPrmLoadNoLock false with a non-empty LoadedPrmFileName gives
            // false.
            isSave = this.Manager.IsPrmLoadNoLock || string.IsNullOrEmpty(this.Manager.LoadedPrmFileName);
            isLoad = true;
            isAttestation = true;
            isFrmLoad = this.Manager.IsPrmLoadNoLock || string.IsNullOrEmpty(this.Manager.LoadedPrmFileName);

            //全機種共通

            MotorApparatusType apparatusType = this.Manager.MotorApparatus;
            // The listed apparatus types decide by ApplicationMode; every other type decides by
            // IsUserOperationMode.
            switch (apparatusType)
            {
                case MotorApparatusType.Center2014:
                case MotorApparatusType.Front2014:
                case MotorApparatusType.Center2016_X0:
                case MotorApparatusType.Center2016_X1:
                case MotorApparatusType.Center2017_X0:
                case MotorApparatusType.Center2017_X1:
                case MotorApparatusType.Center2017_ENX0:
                case MotorApparatusType.Center2017_GX0:
                    {
                        //異常停止エラー発生PARAMETER表
                        ApplicationMode appMode = this.Manager.ApplicationMode;
                        // History and MismatchApplication modes clear all five flags.
                        if (appMode == ApplicationMode.History || appMode == ApplicationMode.MismatchApplication)
                        {
                            isWrite = false;
                            isSave = false;
                            isLoad = false;
                            isFrmLoad = false;
                            isAttestation = false;
                        }
                        else if (appMode == ApplicationMode.MismatchPeripheralLength)
                        {
                            //PRM_MISMATCHANOMALYERR_MESSAGE通電時付属装置長が一致しない場合
                            isWrite = false;
                            isSave = false;
                            // In MismatchPeripheralLength mode only load stays enabled, but the
                            // connection and key-type checks below can still clear it.
                            isLoad = true;
                            isFrmLoad = false;
                            isAttestation = false;
                        }
                    }   
                    break;

                default:
                    {
                        //旧PHASE
                        if (!this.Manager.IsUserOperationMode)
                        {
                            // For apparatus types outside the list, leaving user operation mode
                            // clears all five flags.
                            isWrite = false;
                            isSave = false;
                            isLoad = false;
                            isFrmLoad = false;
                            isAttestation = false;
                        }
                    }
                    break;
            }

            // The checks after the switch override it. A disconnected motor clears all five flags
            // whatever the mode.
            if (!this.Manager.IsConnectMotor)
            {
                //未接続
                isWrite = false;
                isSave = false;
                isLoad = false;
                isFrmLoad = false;
                isAttestation = false;
            }


            //PENディテクトは無効
            int type = this.Manager.GetPrivateProfileInt(
                                IniFileDefine.USBKEY_SECTION_NAME,
                                IniFileDefine.USBKEY_KEY_NAME_TYPE,
                                0);
            // Tested last, so USB key type 6 clears all five flags regardless of apparatus, mode
            // or connection.
            if (type == 6)
            {
                isWrite = false;
                isSave = false;
                isLoad = false;
                isFrmLoad = false;
                isAttestation = false;
            }
        }

        #endregion


    }

}
