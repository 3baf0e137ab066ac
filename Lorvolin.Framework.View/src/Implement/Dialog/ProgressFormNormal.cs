/*
 * Shows a progress window with two message labels, a labelled progress bar and an optional cancel
 * button, and passes most of its properties straight through to those controls. While the window
 * is loaded it disables its owner, and FormClosing enables the owner again. The window refuses
 * every close request except one made through the public Close, which sets _userClosed before
 * closing. The close item is removed from the system menu and SC_CLOSE is filtered in WndProc. The
 * cancel button only raises a flag, which the caller polls through Canceled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.Common;
using Lorvolin.ApplicationFramework;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Dialog
{
    /// <summary>
    /// プログレス表示のフォーム
    /// </summary>
    internal class ProgressFormNormal:Form
    {
        #region 変数定義

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button cancelButton;
        internal Lorvolin.Framework.View.Parts.Implement.ProgressBar.ProgressBarWithLabel progressBarWithLabel1;
        internal System.Windows.Forms.Label Label2;

        private string _windowTitle;
        /// <summary>
        /// Set only by the public Close. While it is false, FormClosing cancels every attempt to
        /// close. Shown resets it to false.
        /// </summary>
        private Boolean _userClosed=false;
        /// <summary>
        /// Set by the cancel button and reset to false each time the form is shown.
        /// </summary>
        private Boolean _canceled = false;
        private FontUtil _fontUtil;
        #endregion

        #region インスタンスの解放

        /// <summary>
        /// 万が一Form単独でインスタンス化された場合に解放処理を行うメソッドです
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
        
        #region Windowsフォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.Label1 = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.Label2 = new System.Windows.Forms.Label();
            this.progressBarWithLabel1 = new Lorvolin.Framework.View.Parts.Implement.ProgressBar.ProgressBarWithLabel();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(12, 33);
            this.Label1.Margin = new System.Windows.Forms.Padding(6);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(450, 60);
            this.Label1.TabIndex = 0;
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.SystemColors.Control;
            this.cancelButton.Location = new System.Drawing.Point(177, 178);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(6);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(120, 32);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.TabStop = false;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(12, 95);
            this.Label2.Margin = new System.Windows.Forms.Padding(6);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(450, 25);
            this.Label2.TabIndex = 4;
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBarWithLabel1
            // 
            this.progressBarWithLabel1.BackGroundColor = System.Drawing.Color.White;
            this.progressBarWithLabel1.Comment = "";
            this.progressBarWithLabel1.Location = new System.Drawing.Point(12, 125);
            this.progressBarWithLabel1.Margin = new System.Windows.Forms.Padding(6);
            this.progressBarWithLabel1.Maximum = 100D;
            this.progressBarWithLabel1.Minimum = 0D;
            this.progressBarWithLabel1.Name = "progressBarWithLabel1";
            this.progressBarWithLabel1.Size = new System.Drawing.Size(450, 32);
            this.progressBarWithLabel1.TabIndex = 3;
            this.progressBarWithLabel1.TabStop = false;
            this.progressBarWithLabel1.Text = "progressBarWithLabel1";
            this.progressBarWithLabel1.TextAlphaColor = 150;
            this.progressBarWithLabel1.TextColor = System.Drawing.Color.Black;
            this.progressBarWithLabel1.UnitText = "";
            this.progressBarWithLabel1.Value = 0D;
            this.progressBarWithLabel1.VisibleCommentOnly = false;
            this.progressBarWithLabel1.VisibleLabel = true;
            this.progressBarWithLabel1.VisibleUnitText = false;
            // 
            // ProgressFormNormal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(478, 240);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.progressBarWithLabel1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.Label1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(480, 242);
            this.Name = "ProgressFormNormal";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "タイトルを設定してください";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressFormNormal_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProgressFormNormal_FormClosed);
            this.Load += new System.EventHandler(this.ProgressFormNormal_Load);
            this.Shown += new System.EventHandler(this.ProgressFormNormal_Shown);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// コンストラクタです
        /// </summary>
        #region コンストラクタ
        
        public ProgressFormNormal()
        {
            this.InitializeComponent();
            try
            {   
                // コントロールのフォントを、システムリソースとして渡すFactoryオブジェクトの文字列（フォント）に必ず設定する
                this._fontUtil = new FontUtil( this );
                try{
                    // The failures of this inner block are ignored on their own, so the large font
                    // and the later steps are still applied when the LCID lookup throws.
                    int nLcid=ResourceFactory.GetApplicationLcid();
                    if(ResourceFactory.IsKoreanLCID(nLcid)){
                        if (_fontUtil == null)
                        {
                            this._fontUtil = new FontUtil(this);
                        }
                        // Only for a Korean LCID does every control get the font that FontUtil
                        // supplies; for other languages the designer fonts stay.
                        this._fontUtil.InitializeAllControlFont(this);
                    }
                }catch(Exception ex){
                }
                this._fontUtil.SetLargeFont( this.Label1 );
                this.Icon = CommonImage.AppIcon;

                ICommonString common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                this.cancelButton.Text = common.SingleCancel;

                // Reading Handle creates the window handle during construction. Item 61536, the
                // same value that WndProc treats as SC_CLOSE, is then removed from the system
                // menu.
                IntPtr hSystemMenu = User32ApiWrapper.GetSystemMenu(this.Handle, 0);
                User32ApiWrapper.RemoveMenu(hSystemMenu, 61536, 0);

                // This hides the button without changing the form height. CancelVisible is the
                // setter that also resizes the form.
                this.CancelButtonVisible = false;
            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        #region プロパティ、メソッド

        /// <summary>
        /// このダイアログを閉じます
        /// </summary>
        /// <remarks>
        /// もしShowした場合はこちらのCloseを呼び出してください
        /// </remarks>
        public new void Close()
        {
            // フォームが自スレッドで作成されたものでないことを回避するため、必要な回数の処理を戻します
            // Closeメソッドを呼出すと即、Closeしますが、スレッドの処理が追いつかずにFormが自スレッドでない例外を起こすことがあります
            // そのため、いくらかのスリープ、Applicationのアイドル処理を起こします
            for (int idx = 0; idx < 15; idx++)
            {
                // This pumps messages 15 times with a 20 ms sleep each, about 300 ms, before
                // closing. The hiding with new means a call through a Form-typed reference runs
                // the base Close instead, leaves _userClosed false and is cancelled.
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }

            // 自分で閉じる場合thisのCloseメソッドでなくこちらを使うのはユーザがCloseしようとした場合呼び出される
            // ProgressFormNormal_FormClosing中でEventArgsのCancelをtrueにして処理を中断させるのを解除させるため
            this._userClosed = true;
            if( Icon != null ){
                Icon.Dispose();
            }
            base.Close();
        }

        public void SetBarColor(System.Drawing.Color start, System.Drawing.Color end)
        {
            this.progressBarWithLabel1.SetBarColor(start, end);
        }

        /// <summary>
        /// プログレスタイトル。表示されている場合は消えるまで変更できない。
        /// </summary>
        public string Title
        {
            get
            {
                // While the window is visible the caption itself is returned. Otherwise the stored
                // value is returned, and Load copies that value into the caption.
                if (this != null && !this.IsDisposed && this.Visible)
                {
                    return this.Text;
                }

                return this._windowTitle;
            }
            set
            {
                // The value is always stored. It reaches the caption at once only if the window is
                // visible, or else at the next Load when the value is not empty.
                this._windowTitle = value;
                if (this != null && !this.IsDisposed && this.Visible)
                {
                    this.Text = this._windowTitle;
                }
            }
        }

        /// <summary>
        /// プログレス第１メッセージ文字列
        /// </summary>
        public string Message1
        {
            get
            {
                return this.Label1.Text;
            }
            set
            {
                this.Label1.Text = value;
            }
        }

        /// <summary>
        /// プログレス第２メッセージ文字列
        /// </summary>
        public string Message2
        {
            get
            {
                return this.Label2.Text;
            }
            set
            {
                this.Label2.Text = value;
            }
        }

        /// <summary>
        /// プログレスキャンセルボタン表示
        /// </summary>
        public bool CancelButtonVisible
        {
            get
            {
                return this.cancelButton.Visible;
            }
            set
            {
                this.cancelButton.Visible = value;
            }
        }

        /// <summary>
        /// キャンセルされたかどうかをチェックします
        /// </summary>
        /// <remarks></remarks>
        public bool Canceled
        {
            get
            {
                return this._canceled;
            }
            set
            {
                this._canceled = value;
            }
        }

        /// <summary>
        /// プログレスバー表示
        /// </summary>
        public bool ProgressVisible
        {
            get
            {
                return this.progressBarWithLabel1.Visible;
            }
            set
            {
                // ProgressBarWithLabelのVisibleを設定する
                this.progressBarWithLabel1.Visible = value;
            }
        }

        /// <summary>
        /// プログレスバーの注釈を取得・設定を行います
        /// </summary>
        /// <remarks></remarks>
        public string Comment
        {
            get
            {
                return this.progressBarWithLabel1.Comment;
            }
            set
            {
                this.progressBarWithLabel1.Comment = value;
            }
        }

        /// <summary>
        /// プログレスバーの現在数の単位表示文字列を取得・設定を行います
        /// </summary>
        /// <remarks></remarks>
        public string UnitText
        {
            get
            {
                return this.progressBarWithLabel1.UnitText;
            }
            set
            {
                this.progressBarWithLabel1.UnitText = value;
            }
        }

        /// <summary>
        /// プログレスバーの現在数の単位表示文字列を表示させるかどうかを取得・設定を行います
        /// </summary>
        /// <remarks></remarks>
        public bool VisibleUnitText
        {
            get
            {
                return this.progressBarWithLabel1.VisibleUnitText;
            }
            set
            {
                this.progressBarWithLabel1.VisibleUnitText = value;
            }
        }

        /// <summary>
        /// プログレスバーの最小数を取得・設定を行います
        /// </summary>
        /// <remarks></remarks>
        public double Minimum
        {
            get
            {
                return this.progressBarWithLabel1.Minimum;
            }
            set
            {
                this.progressBarWithLabel1.Minimum = value;
            }
        }

        /// <summary>
        /// プログレスバーの最大数を取得・設定を行います
        /// </summary>
        /// <remarks></remarks>
        public double Maximum
        {
            get
            {
                return this.progressBarWithLabel1.Maximum;
            }
            set
            {
                this.progressBarWithLabel1.Maximum = value;
            }
        }

        /// <summary>
        /// プログレスバーの現在数を取得・設定を行います
        /// </summary>
        /// <remarks></remarks>
        public double Value
        {
            get
            {
                return this.progressBarWithLabel1.Value;
            }
            set
            {
                this.progressBarWithLabel1.Value = value;
            }
        }
        /// <summary>
        /// キャンセルボタンを表示したり、非表示にします。全体の高さも変化されます
        /// </summary>
        public bool CancelVisible
        {
            set
            {
                try
                {
                    // Returning early when the visibility is already the requested value keeps
                    // repeated calls from shrinking or growing the form again.
                    if (this.cancelButton.Visible == value)
                    {
                        return;
                    }
                    this.cancelButton.Visible = value;
                    if (value == false)
                    {
                        // The height changes by the button height, 32 in the designer, so hiding
                        // and then showing the button gives the original height back.
                        this.Height -= this.cancelButton.Height;
                    }
                    else
                    {
                        this.Height += this.cancelButton.Height;
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        #endregion

        #region 内部メソッド
        private void ProgressFormNormal_Load(object sender, EventArgs e)
        {
            try
            {
                // A null or empty title leaves the designer caption in place.
                if (this._windowTitle != null && this._windowTitle.Length > 0)
                {
                    this.Text = this._windowTitle;
                }
                if (this.Owner != null)
                {
                    // The owner stays disabled until FormClosing runs, so the progress window
                    // blocks the owner even when it is shown modelessly.
                    this.Owner.Enabled = false;
                    // The result is the owner position plus half the difference in size, using
                    // integer division. An owner at Y 50 with height 600 and a form height of 280
                    // gives 50 + 320 / 2 = 210.
                    this.Location = new Point(this.Owner.Location.X + (this.Owner.Width - this.Width) / 2, this.Owner.Location.Y + (this.Owner.Height - this.Height) / 2);
                }
            }
            catch (Exception ex)
            {
            }
        }

        protected override void WndProc(ref Message msg)
        {
            const int WM_SYSCOMMAND = 274;
            const int SC_CLOSE = 61536;

            if (msg.Msg == WM_SYSCOMMAND)
            {
                // The low four bits of wParam for WM_SYSCOMMAND are used by the system, so they
                // are masked off before the value is compared with SC_CLOSE.
                if ((msg.WParam.ToInt64() & 0xFFF0) == SC_CLOSE)
                {
                    // 閉じる、というメニューを無視する
                    return;
                }
            }
            base.WndProc(ref msg);
        }

        private void ProgressFormNormal_Shown(object sender, EventArgs e)
        {
            // Each showing starts with no cancel request and no permission to close, so flags left
            // over from an earlier showing have no effect.
            this._canceled = false;
            this._userClosed = false;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Nothing here closes the form or stops any work. It only sets the flag that the
            // caller reads through Canceled.
            this._canceled = true;
        }

        private void ProgressFormNormal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this._userClosed)
            {
                // Closeメソッドから閉じる場合
                e.Cancel = false;
            }
            else
            {
                // Closing from the title bar, Alt+F4 or a direct base Close ends up here and is
                // refused.
                e.Cancel = true;
            }
            try
            {
                if (this.Owner != null)
                {
                    // The owner is enabled again even when the close was just cancelled, so a
                    // refused close leaves the owner usable while this window stays open.
                    this.Owner.Enabled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void ProgressFormNormal_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        #endregion
    }
}
