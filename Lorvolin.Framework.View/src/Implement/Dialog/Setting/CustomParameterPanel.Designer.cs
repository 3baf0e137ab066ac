namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
    partial class CustomParameterPanel
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label _settingFileLabel;
        private System.Windows.Forms.TextBox _settingFileTextBox;
        private System.Windows.Forms.Button _browseButton;
        private System.Windows.Forms.ToolTip _toolTip;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._settingFileLabel = new System.Windows.Forms.Label();
            this._settingFileTextBox = new System.Windows.Forms.TextBox();
            this._browseButton = new System.Windows.Forms.Button();
            this._toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // _settingFileLabel
            // 
            this._settingFileLabel.AutoSize = true;
            this._settingFileLabel.Location = new System.Drawing.Point(16, 20);
            this._settingFileLabel.Name = "_settingFileLabel";
            this._settingFileLabel.TabIndex = 0;
            // 
            // _settingFileTextBox
            // 
            this._settingFileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._settingFileTextBox.Location = new System.Drawing.Point(18, 40);
            this._settingFileTextBox.Name = "_settingFileTextBox";
            this._settingFileTextBox.ReadOnly = true;
            this._settingFileTextBox.Size = new System.Drawing.Size(320, 19);
            this._settingFileTextBox.TabIndex = 1;
            // 
            // _browseButton
            // 
            this._browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._browseButton.Location = new System.Drawing.Point(344, 38);
            this._browseButton.Name = "_browseButton";
            this._browseButton.Size = new System.Drawing.Size(40, 23);
            this._browseButton.TabIndex = 2;
            this._browseButton.Text = "...";
            this._browseButton.UseVisualStyleBackColor = true;
            this._browseButton.Click += new System.EventHandler(this._browseButton_Click);
            // 
            // CustomParameterPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._settingFileLabel);
            this.Controls.Add(this._settingFileTextBox);
            this.Controls.Add(this._browseButton);
            this.Name = "CustomParameterPanel";
            this.Size = new System.Drawing.Size(400, 300);
            this.Load += new System.EventHandler(this.CustomParameterPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
