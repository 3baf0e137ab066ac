namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
    partial class PrintPanel
    {
        /// <summary>必要なデザイナー変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>社名ラベル</summary>
        private System.Windows.Forms.Label _label;

        /// <summary>社名入力</summary>
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _textBox;

        /// <summary>電話番号ラベル</summary>
        private System.Windows.Forms.Label _phoneLabel;

        /// <summary>住所ラベル</summary>
        private System.Windows.Forms.Label _addressLabel;

        /// <summary>電話番号入力</summary>
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _phoneTextBox;

        /// <summary>住所入力</summary>
        private Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox _addressTextBox;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this._label = new System.Windows.Forms.Label();
            this._textBox = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._phoneLabel = new System.Windows.Forms.Label();
            this._addressLabel = new System.Windows.Forms.Label();
            this._phoneTextBox = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this._addressTextBox = new Lorvolin.Framework.View.Implement.Parts.Edit.CustomTextBox();
            this.SuspendLayout();
            // 
            // _label
            // 
            this._label.AutoSize = true;
            this._label.Location = new System.Drawing.Point(16, 20);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(87, 12);
            this._label.TabIndex = 0;
            this._label.Text = "★印刷時の社名";
            // 
            // _textBox
            // 
            this._textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._textBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._textBox.Location = new System.Drawing.Point(18, 40);
            this._textBox.Name = "_textBox";
            this._textBox.Size = new System.Drawing.Size(371, 19);
            this._textBox.TabIndex = 1;
            // 
            // _phoneLabel
            // 
            this._phoneLabel.AutoSize = true;
            this._phoneLabel.Location = new System.Drawing.Point(16, 129);
            this._phoneLabel.Name = "_phoneLabel";
            this._phoneLabel.Size = new System.Drawing.Size(65, 12);
            this._phoneLabel.TabIndex = 4;
            this._phoneLabel.Text = "★電話番号";
            // 
            // _addressLabel
            // 
            this._addressLabel.AutoSize = true;
            this._addressLabel.Location = new System.Drawing.Point(16, 77);
            this._addressLabel.Name = "_addressLabel";
            this._addressLabel.Size = new System.Drawing.Size(41, 12);
            this._addressLabel.TabIndex = 2;
            this._addressLabel.Text = "★住所";
            // 
            // _phoneTextBox
            // 
            this._phoneTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._phoneTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this._phoneTextBox.Location = new System.Drawing.Point(18, 144);
            this._phoneTextBox.Name = "_phoneTextBox";
            this._phoneTextBox.Size = new System.Drawing.Size(371, 19);
            this._phoneTextBox.TabIndex = 5;
            // 
            // _addressTextBox
            // 
            this._addressTextBox.AcceptsReturn = true;
            this._addressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._addressTextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._addressTextBox.Location = new System.Drawing.Point(18, 92);
            this._addressTextBox.Name = "_addressTextBox";
            this._addressTextBox.Size = new System.Drawing.Size(371, 19);
            this._addressTextBox.TabIndex = 3;
            // 
            // PrintPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._addressTextBox);
            this.Controls.Add(this._phoneTextBox);
            this.Controls.Add(this._addressLabel);
            this.Controls.Add(this._phoneLabel);
            this.Controls.Add(this._textBox);
            this.Controls.Add(this._label);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "PrintPanel";
            this.Size = new System.Drawing.Size(406, 242);
            this.Load += new System.EventHandler(this.PrintPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
