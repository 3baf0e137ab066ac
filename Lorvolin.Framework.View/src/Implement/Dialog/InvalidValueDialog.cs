/*
 * Shows a fixed-size warning dialog that puts a caller-supplied message beside the system
 * exclamation icon, with one OK button that closes it with DialogResult.OK. The constructor builds
 * the controls first and then fills in the icon and text. OnLoad moves the window over its owner
 * only when it is shown modelessly.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Dialog
{
    /// <summary>
    /// 警告ダイアログボックスクラス
    /// </summary>
    public class InvalidValueDialog : System.Windows.Forms.Form
    {
        #region 変数
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 生成(Designer)
        private System.Windows.Forms.Button _okButton;
        private System.Windows.Forms.PictureBox _pictureBox;
        private System.Windows.Forms.Label _mainLabel;
        #endregion
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ</param>
        public InvalidValueDialog(string message)
        {
            this.InitializeComponent();
            // The icon and message are set after InitializeComponent because that method puts its
            // default text into the label and would overwrite the message.
            this._pictureBox.Image = System.Drawing.SystemIcons.Exclamation.ToBitmap();
            this._mainLabel.Text = message;
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            //オーナーの中央に表示する
            //モーダレスの場合最初の表示だけオーナーの中央に表示
            if (this.Owner != null && !this.Modal && this.StartPosition == FormStartPosition.CenterParent)
            {
                // Windows Forms centers a modal CenterParent dialog by itself, so only the
                // modeless case is placed here, using integer halving: an owner at X 100 and width
                // 800 with a dialog width of 460 gives 100 + 340 / 2 = 270.
                this.Location = new Point(this.Owner.Location.X + (this.Owner.Width - this.Width) / 2, this.Owner.Location.Y + (this.Owner.Height - this.Height) / 2);
            }
            base.OnLoad(e);
        }

        private void _okButton_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set before Close so that a ShowDialog caller reads OK once the call
            // returns.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// インスタンスの解放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._okButton = new System.Windows.Forms.Button();
            this._pictureBox = new System.Windows.Forms.PictureBox();
            this._mainLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this._okButton.Location = new System.Drawing.Point(159, 128);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(126, 35);
            this._okButton.TabIndex = 0;
            this._okButton.Text = "OK";
            this._okButton.UseVisualStyleBackColor = true;
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _pictureBox
            // 
            this._pictureBox.Location = new System.Drawing.Point(32, 36);
            this._pictureBox.Name = "_pictureBox";
            this._pictureBox.Size = new System.Drawing.Size(56, 45);
            this._pictureBox.TabIndex = 6;
            this._pictureBox.TabStop = false;
            // 
            // _mainLabel
            // 
            this._mainLabel.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this._mainLabel.Location = new System.Drawing.Point(94, 15);
            this._mainLabel.Name = "_mainLabel";
            this._mainLabel.Size = new System.Drawing.Size(346, 73);
            this._mainLabel.TabIndex = 5;
            this._mainLabel.Text = "警告";
            this._mainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InvalidValueDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 172);
            this.Controls.Add(this._pictureBox);
            this.Controls.Add(this._mainLabel);
            this.Controls.Add(this._okButton);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WarningDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
