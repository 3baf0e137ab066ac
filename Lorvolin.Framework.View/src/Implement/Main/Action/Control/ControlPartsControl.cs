/*
 * Action sub-panel with a single image button that starts a control-firmware update through the
 * ActionEvent request sequence. The host assigns Manager and subscribes to ActionEvent.
 * UpdateState recalculates whether the button is enabled. The host can trigger it through
 * UpdateFunction, and the click handler also calls it between the Write and End events.
 * GetMenuState derives the state from the Manager's operation mode, its control-connection flag
 * and a USB key type read from an INI setting. Load hides the button for the Store maintenance
 * maker type. The tooltip is created in the constructor and disposed when the window handle is
 * destroyed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Parts.Implement.Button;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.MaintenanceSystem.View.External;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
	/// <summary>
	/// コントロールアクション設定子画面
	/// </summary>
	public class ControlPartsControl : UserControl, IActionSubPanel, IBaseFunction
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

		private CustomImageButton _update;

		/// <summary>
		/// 管理クラス
		/// </summary>
		public FunctionManager Manager { get; set; }

		#region コンストラクタ/デストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ControlPartsControl()
		{
			// User painting with double buffering reduces flicker when the custom image button
			// redraws.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);

			InitializeComponent();
			// Must follow InitializeComponent, because the tooltip text is attached to _update,
			// which has to exist first.
			InitializeTooltip();
		}

        /// <summary>
        /// Loadイベント
        /// </summary>
        /// <param name="sender">システム引数1</param>
        /// <param name="e">システム引数2</param>
        private void ControlPartsControl_Load(object sender, EventArgs e)
        {
            try
            {
                // If Manager is still null at Load, the exception is swallowed and the button
                // keeps its designer visibility, which is visible.
                this._update.Visible = (Manager.MaintenanceMakerType == MaintenanceMakerType.Store) ? false : true;
            }
            catch
            {
            }
        }

		/// <summary>
		/// 破棄処理
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (_toolTip != null)
			{
				// The field is nulled after disposing, so a later handle destruction skips
				// disposal instead of disposing again.
				_toolTip.Dispose();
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

				// If anything here throws, _toolTip may stay null; OnHandleDestroyed checks for
				// that.
				this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();

				this._toolTip.SetToolTip(this._update, actionArea.ToolTipControlSoftwareUpdate);
			}
			catch
			{
				//nop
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlPartsControl));
			this._update = new CustomImageButton();
			this.SuspendLayout();
			// 
			// _update
			// 
			this._update.BackColor2 = Color.Red;
			this._update.FlatAppearance.BorderSize = 0;
			this._update.FlatStyle = FlatStyle.Flat;
			this._update.ForeColor = Color.Transparent;
			this._update.Image = ((Image)(resources.GetObject("_update.Image")));
			this._update.Location = new Point(1, 0);
			this._update.Name = "_update";
			this._update.Size = new Size(64, 50);
			this._update.TabIndex = 9;
			this._update.UseVisualStyleBackColor = true;
			this._update.Click += new EventHandler(this._update_Click);
			// 
			// ControlPartsControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this._update);
			this.Font = new Font("MS UI Gothic", 9F);
			this.Name = "ControlPartsControl";
			this.Size = new Size(229, 58);
			this.Load += new EventHandler(this.ControlPartsControl_Load);
			this.ResumeLayout(false);
		}

		#endregion

		#region IAction メンバ

		 /// <summary>
		/// 画面を初期化する
		/// </summary>
		public void InitializePanel()
		{
			//現在表示更新有り無し、表示更新が必要な場合は追加する
		}

		/// <summary>
		/// 画面を終了する
		/// </summary>
		public void ClosePanel()
		{
			//None
		}

		#endregion

        #region イベント処理

        /// <summary>
		/// CONTROLファーム書き込み処理
		/// </summary>
		/// <param name="sender">システム引数1</param>
        /// <param name="e">システム引数2</param>
		private void _update_Click(object sender, EventArgs e)
		{
			// This follows the same sequence as the motor write. Start must return
			// ResultParamType.Success in Data, otherwise neither Write nor End is raised. Start's Data is
			// passed on to both.
			if (this.ActionEvent != null)
			{
				// アクション開始イベント
				var requestArgs = new RequestEventArgs(RequestEventType.ControlFirmUpdateStart);
				// Handlers may replace requestArgs through the ref parameter, so Data is read back
				// from whatever instance they leave.
				this.ActionEvent(sender, ref requestArgs);

				var param = requestArgs.Data as ResultParameter;
				if (param != null && param.Parameter == ResultParamType.Success)
				{
					// 処理実行イベント
					requestArgs = new RequestEventArgs(RequestEventType.ControlFirmUpdateWrite, requestArgs.Data);
					// UpdateState runs after Write and before End, so the button state reflects
					// the write result while the End notification is still pending.
					this.ActionEvent(sender, ref requestArgs);

					//表示更新
					UpdateState();

					// アクション終了イベント
					requestArgs = new RequestEventArgs(RequestEventType.ControlFirmUpdateEnd, requestArgs.Data);
					// End receives the Data the Write handler left in requestArgs. This equals
					// Start's Data only if the Write handler did not replace it.
					this.ActionEvent(sender, ref requestArgs);
				}
			}
		}

        /// <summary>
        /// 各ボタン状態更新
        /// </summary>
        /// <param name="sender">システム引数1</param>
        /// <param name="e">システム引数2</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // The signature matches RequestEventHandler, so this can be subscribed to host
            // notifications; both arguments are ignored.
            this.UpdateState();
        }

		/// <summary>
		/// 状態更新
		/// </summary>
		public void UpdateState()
		{
			try
			{
				// Both start true, so with a null Manager GetMenuState changes nothing and the
				// button stays enabled.
				bool isWriteEnabled = true;
				bool isUpdateEnabled = true;

				GetMenuState(ref isWriteEnabled, ref isUpdateEnabled);

				// Only the update flag is applied to a control in this panel.
				this._update.Enabled = isUpdateEnabled;
			}
			catch
			{
				//nop
			}
		}

		/// <summary>
		/// メニュー状態取得
		/// </summary>
		/// <param name="isWrite">true:有効</param>
		/// <param name="isUpdate">true:有効</param>
		public void GetMenuState(ref bool isWrite, ref bool isUpdate)
		{
			// With no Manager the caller's values are returned unchanged.
			if (this.Manager == null)
			{
				return;
			}

			//表示
			isWrite = true;
			// Both default to enabled; each following check can only clear them.
			isUpdate = true;

			//非アクティブ
			if (!this.Manager.IsUserOperationMode)
			{
				// Outside user operation mode both are cleared, and the version-error check below
				// is not evaluated.
				isWrite = false;
				isUpdate = false;
			}
			//バージョン不正のためDIAGNOSTIC画面のWRITEボタンの状態が無効状態
			else if (!this.Manager.IsConnectControlWithVersionError)
			{
				// Reached only in user operation mode. For example, operation mode on with
				// IsConnectControlWithVersionError false gives false for both flags.
				isWrite = false;
				isUpdate = false;
			}

			// Reads an integer USB key type from the INI section, with 0 passed as the default.
			int type = this.Manager.GetPrivateProfileInt(
									IniFileDefine.USBKEY_SECTION_NAME,
									IniFileDefine.USBKEY_KEY_NAME_TYPE,
									0);

			// Tested last, so type 6 clears both flags whatever the earlier checks decided.
			if (type == 6)
			{
				//お遊び用
				isWrite = false;
				isUpdate = false;
			}

		}

		#endregion
	}
}
