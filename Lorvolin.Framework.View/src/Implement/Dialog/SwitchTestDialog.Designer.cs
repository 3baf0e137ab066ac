namespace Lorvolin.Framework.View.Implement.Dialog
{
    partial class SwitchTestDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._message = new System.Windows.Forms.Label();
            this._okButton = new System.Windows.Forms.Button();
            this._ngButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _message
            // 
            this._message.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._message.Location = new System.Drawing.Point(0, 9);
            this._message.Name = "_message";
            this._message.Size = new System.Drawing.Size(636, 65);
            this._message.TabIndex = 0;
            this._message.Text = "label1";
            this._message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _okButton
            // 
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this._okButton.Location = new System.Drawing.Point(64, 77);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(110, 32);
            this._okButton.TabIndex = 1;
            this._okButton.Text = "OK";
            this._okButton.UseVisualStyleBackColor = true;
            // 
            // _ngButton
            // 
            this._ngButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this._ngButton.Location = new System.Drawing.Point(193, 77);
            this._ngButton.Name = "_ngButton";
            this._ngButton.Size = new System.Drawing.Size(110, 32);
            this._ngButton.TabIndex = 2;
            this._ngButton.Text = "NG";
            this._ngButton.UseVisualStyleBackColor = true;
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(319, 77);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(110, 32);
            this._cancelButton.TabIndex = 3;
            this._cancelButton.Text = "閉じる";
            this._cancelButton.UseVisualStyleBackColor = true;
            // 
            // SwitchTestDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 112);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._ngButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._message);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SwitchTestDialog";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.SwitchTestDialog_Load);
            this.Shown += new System.EventHandler(this.SwitchTestDialog_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label _message;
        private System.Windows.Forms.Button _okButton;
        private System.Windows.Forms.Button _ngButton;
        private System.Windows.Forms.Button _cancelButton;
    }
}
