namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    partial class HandSwitchDiagnosisPanel
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button _testButton;
        private System.Windows.Forms.Label _resultTitleLabel;
        private System.Windows.Forms.Label _resultLabel;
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
            this._testButton = new System.Windows.Forms.Button();
            this._resultTitleLabel = new System.Windows.Forms.Label();
            this._resultLabel = new System.Windows.Forms.Label();
            this._toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // _testButton
            // 
            this._testButton.Location = new System.Drawing.Point(16, 16);
            this._testButton.Name = "_testButton";
            this._testButton.Size = new System.Drawing.Size(160, 40);
            this._testButton.TabIndex = 0;
            this._testButton.UseVisualStyleBackColor = true;
            this._testButton.Click += new System.EventHandler(this._testButton_Click);
            // 
            // _resultTitleLabel
            // 
            this._resultTitleLabel.Location = new System.Drawing.Point(200, 16);
            this._resultTitleLabel.Name = "_resultTitleLabel";
            this._resultTitleLabel.Size = new System.Drawing.Size(160, 40);
            this._resultTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _resultLabel
            // 
            this._resultLabel.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold);
            this._resultLabel.Location = new System.Drawing.Point(366, 16);
            this._resultLabel.Name = "_resultLabel";
            this._resultLabel.Size = new System.Drawing.Size(160, 40);
            this._resultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HandSwitchDiagnosisPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._testButton);
            this.Controls.Add(this._resultTitleLabel);
            this.Controls.Add(this._resultLabel);
            this.Name = "HandSwitchDiagnosisPanel";
            this.Size = new System.Drawing.Size(935, 310);
            this.ResumeLayout(false);
        }
    }
}
