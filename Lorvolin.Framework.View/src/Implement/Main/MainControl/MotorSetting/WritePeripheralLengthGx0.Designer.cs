namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    partial class WritePeripheralLengthGx0
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel _pagePanel;
        private System.Windows.Forms.Panel _pageControl;
        private System.Windows.Forms.Label _pageNo;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _prevPage;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton _nextPage;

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
            this._pagePanel = new System.Windows.Forms.Panel();
            this._pageControl = new System.Windows.Forms.Panel();
            this._pageNo = new System.Windows.Forms.Label();
            this._prevPage = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
            this._nextPage = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
            this._pageControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pagePanel
            // 
            this._pagePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._pagePanel.BackColor = System.Drawing.Color.Transparent;
            this._pagePanel.Location = new System.Drawing.Point(0, 0);
            this._pagePanel.Name = "_pagePanel";
            this._pagePanel.Size = new System.Drawing.Size(882, 380);
            this._pagePanel.TabIndex = 0;
            // 
            // _pageControl
            // 
            this._pageControl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._pageControl.BackColor = System.Drawing.Color.White;
            this._pageControl.Controls.Add(this._pageNo);
            this._pageControl.Controls.Add(this._prevPage);
            this._pageControl.Controls.Add(this._nextPage);
            this._pageControl.Location = new System.Drawing.Point(297, 382);
            this._pageControl.Name = "_pageControl";
            this._pageControl.Size = new System.Drawing.Size(288, 23);
            this._pageControl.TabIndex = 1;
            // 
            // _pageNo
            // 
            this._pageNo.AutoSize = true;
            this._pageNo.Location = new System.Drawing.Point(135, 7);
            this._pageNo.Name = "_pageNo";
            this._pageNo.Text = "1 / 2";
            // 
            // _prevPage
            // 
            this._prevPage.BackColor2 = System.Drawing.Color.Red;
            this._prevPage.Enabled = false;
            this._prevPage.FlatAppearance.BorderSize = 0;
            this._prevPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._prevPage.ForeColor = System.Drawing.Color.Transparent;
            this._prevPage.Image = Lorvolin.Framework.View.Properties.Resources.arrowLeft;
            this._prevPage.Location = new System.Drawing.Point(53, 0);
            this._prevPage.Name = "_prevPage";
            this._prevPage.Size = new System.Drawing.Size(75, 23);
            this._prevPage.TabIndex = 3;
            this._prevPage.UseVisualStyleBackColor = true;
            this._prevPage.Click += new System.EventHandler(this._prevPageButton_Click);
            // 
            // _nextPage
            // 
            this._nextPage.BackColor2 = System.Drawing.Color.Red;
            this._nextPage.FlatAppearance.BorderSize = 0;
            this._nextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._nextPage.ForeColor = System.Drawing.Color.Transparent;
            this._nextPage.Image = Lorvolin.Framework.View.Properties.Resources.arrowRight;
            this._nextPage.Location = new System.Drawing.Point(173, 0);
            this._nextPage.Name = "_nextPage";
            this._nextPage.Size = new System.Drawing.Size(75, 23);
            this._nextPage.TabIndex = 4;
            this._nextPage.UseVisualStyleBackColor = true;
            this._nextPage.Click += new System.EventHandler(this._nextPageButton_Click);
            // 
            // WritePeripheralLengthGx0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._pagePanel);
            this.Controls.Add(this._pageControl);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "WritePeripheralLengthGx0";
            this.Size = new System.Drawing.Size(882, 405);
            this.Load += new System.EventHandler(this.PeripheralLength_Load);
            this._pageControl.ResumeLayout(false);
            this._pageControl.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
