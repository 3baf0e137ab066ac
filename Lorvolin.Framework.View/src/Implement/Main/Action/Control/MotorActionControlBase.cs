/*
 * Supplies the machinery the motor action panels share. AddButton builds, places and tooltips each
 * button; RunAction sends a job's three requests through ActionEvent; UpdateState enables buttons
 * from IsMotorOperable. Subclasses add their buttons in their constructors. Manager and
 * ParentPanel are set from outside and may be null: a null Manager counts as operable, and a null
 * ParentPanel is simply not locked. After every RunAction that has a subscriber, even one that
 * fails, UpdateState refreshes the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Parts.Implement.Button;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
    /// <summary>
    /// モーターアクション子画面の共通部
    /// </summary>
    /// <remarks>
    /// The action area under a motor screen: a row of image buttons, laid out as in
    /// MotorActionControlSetting, each of which raises the Start, job and End requests of one
    /// job. A job goes on after Start unless a handler answered Start with another result than
    /// ResultParamType.Success (for example Cancel or Failed); Start's Data is handed on.
    /// </remarks>
    public abstract class MotorActionControlBase : UserControl, IActionSubPanel, IBaseFunction
    {
        /// <summary>
        /// アクションイベント通知
        /// </summary>
        public event RequestEventHandler ActionEvent;

        /// <summary>
        /// ツールチップ
        /// </summary>
        private ToolTip _toolTip;

        /// <summary>
        /// 管理クラス
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// 親パネル
        /// </summary>
        public ActionPanel ParentPanel { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected MotorActionControlBase()
        {
            // These three styles make the control paint itself, with all painting in WM_PAINT and
            // double-buffered.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.BackColor = Color.Transparent;
            this.Font = new Font("MS UI Gothic", 9F);
            this.Size = new Size(420, 58);
            // The tooltip belongs to this control and is disposed in OnHandleDestroyed.
            this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
        }

        /// <summary>
        /// 破棄処理
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Setting the field to null after disposing keeps a later handle destruction from
            // disposing it again.
            if (_toolTip != null)
            {
                _toolTip.Dispose();
                _toolTip = null;
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// ボタン追加（左から84ピクセル間隔）
        /// </summary>
        protected CustomImageButton AddButton(string name, Image image, Func<IActionAreaString, string> toolTip, EventHandler click)
        {
            var button = new CustomImageButton();
            button.BackColor2 = Color.Red;
            button.FlatAppearance.BorderSize = 0;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = Color.Transparent;
            button.Image = image;
            // Before the Add below, Controls.Count equals the number of buttons already added. The
            // x position is 1 + n*84 with a 64 px width, leaving a 20 px gap; the fourth button
            // lands at 253.
            button.Location = new Point(1 + this.Controls.Count * 84, 0);
            button.Name = name;
            button.Size = new Size(64, 50);
            // Tab order follows the order in which buttons are added.
            button.TabIndex = this.Controls.Count;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
            try
            {
                // The tooltip text is resolved once, at creation. If the lookup fails, the button
                // still gets added, without a tooltip.
                this._toolTip.SetToolTip(button, toolTip(ResourceFactory.GetMainFormStringManager().CreateActionArea()));
            }
            catch
            {
            }
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// ジョブ要求（開始・実行・終了）
        /// </summary>
        /// <param name="lockParent">実行中は親パネルを無効にする</param>
        protected void RunAction(object sender, RequestEventType start, RequestEventType job, RequestEventType end, object data = null, bool lockParent = false)
        {
            // With no subscriber nothing happens, and UpdateState is not called either, because
            // the return comes before the try.
            if (this.ActionEvent == null)
            {
                return;
            }
            try
            {
                // The parent is disabled before Start is raised, and the finally block re-enables
                // it however the sequence ends.
                if (lockParent && this.ParentPanel != null)
                {
                    this.ParentPanel.Enabled = false;
                }
                var args = new RequestEventArgs(start, data);
                // The handler receives args by ref and can replace them, so args.Data is read
                // after the call.
                this.ActionEvent(sender, ref args);
                var param = args.Data as ResultParameter;
                // Only a ResultParameter holding a non-Success value stops the job. Null data, or
                // data of another type, lets it go on. Example: a handler answers Start with
                // Cancel, so the job and End requests are skipped, but the finally block still
                // runs.
                if (param != null && param.Parameter != ResultParamType.Success)
                {
                    return;
                }
                // Data is passed along the chain: Start's result goes to the job, and the job's
                // result goes to End. On a Success answer, the job receives the ResultParameter
                // itself.
                args = new RequestEventArgs(job, args.Data);
                this.ActionEvent(sender, ref args);
                args = new RequestEventArgs(end, args.Data);
                this.ActionEvent(sender, ref args);
            }
            catch
            {
            }
            finally
            {
                if (lockParent && this.ParentPanel != null)
                {
                    this.ParentPanel.Enabled = true;
                }
                // UpdateState is virtual, so a subclass's own enabling rules apply here.
                UpdateState();
            }
        }

        /// <summary>
        /// 単独要求
        /// </summary>
        protected void RaiseAction(object sender, RequestEventType type)
        {
            if (this.ActionEvent == null)
            {
                return;
            }
            // RaiseAction has no try block, so a handler exception propagates and UpdateState is
            // skipped.
            var args = new RequestEventArgs(type);
            this.ActionEvent(sender, ref args);
            UpdateState();
        }

        /// <summary>
        /// モーターへの操作が可能か（接続中、ユーザ操作モード、USBキー区分6以外）
        /// </summary>
        protected bool IsMotorOperable()
        {
            if (this.Manager == null)
            {
                // Without a Manager every button stays enabled.
                return true;
            }
            if (!this.Manager.IsConnectMotor || !this.Manager.IsUserOperationMode)
            {
                return false;
            }
            if (this.Manager.ApplicationMode == ApplicationMode.History)
            {
                return false;
            }
            // A missing USB key entry defaults to 0, which counts as operable; only type 6 blocks
            // operation.
            return this.Manager.GetPrivateProfileInt(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_TYPE, 0) != 6;
        }

        #region IActionSubPanel メンバ

        /// <summary>
        /// 画面を初期化する
        /// </summary>
        public virtual void InitializePanel()
        {
            // A subclass that overrides this should call the base method to get the initial state
            // refresh.
            UpdateState();
        }

        /// <summary>
        /// 画面を終了する
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// 状態更新
        /// </summary>
        public virtual void UpdateState()
        {
            // Every child control gets the same flag, not only those created by AddButton.
            bool enabled = IsMotorOperable();
            foreach (System.Windows.Forms.Control button in this.Controls)
            {
                button.Enabled = enabled;
            }
        }

        /// <summary>
        /// 各ボタン状態更新
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Any request notification triggers a full refresh; sender and e are not read.
            this.UpdateState();
        }

        #endregion
    }
}
