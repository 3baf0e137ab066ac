namespace Lorvolin.Framework.View.Implement.Window
{
    partial class SystemCheckFrom
    {
        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ListView _listView;
        private System.Windows.Forms.ColumnHeader _overviewColumn;
        private System.Windows.Forms.ColumnHeader _causeColumn;
        private System.Windows.Forms.ColumnHeader _measureColumn;
        private System.Windows.Forms.Button _controlEraseButton;
        private System.Windows.Forms.Button _motorEraseButton;
        private System.Windows.Forms.Button _closeButton;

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
        /// デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this._listView = new System.Windows.Forms.ListView();
            this._overviewColumn = new System.Windows.Forms.ColumnHeader();
            this._causeColumn = new System.Windows.Forms.ColumnHeader();
            this._measureColumn = new System.Windows.Forms.ColumnHeader();
            this._controlEraseButton = new System.Windows.Forms.Button();
            this._motorEraseButton = new System.Windows.Forms.Button();
            this._closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _listView
            // 
            this._listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this._overviewColumn, this._causeColumn, this._measureColumn });
            this._listView.FullRowSelect = true;
            this._listView.GridLines = true;
            this._listView.Location = new System.Drawing.Point(12, 12);
            this._listView.Name = "_listView";
            this._listView.Size = new System.Drawing.Size(760, 380);
            this._listView.TabIndex = 0;
            this._listView.View = System.Windows.Forms.View.Details;
            this._overviewColumn.Width = 220;
            this._causeColumn.Width = 240;
            this._measureColumn.Width = 280;
            // 
            // _controlEraseButton
            // 
            this._controlEraseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._controlEraseButton.Location = new System.Drawing.Point(12, 404);
            this._controlEraseButton.Name = "_controlEraseButton";
            this._controlEraseButton.Size = new System.Drawing.Size(180, 32);
            this._controlEraseButton.TabIndex = 1;
            this._controlEraseButton.UseVisualStyleBackColor = true;
            this._controlEraseButton.Click += new System.EventHandler(this._controlEraseButton_Click);
            // 
            // _motorEraseButton
            // 
            this._motorEraseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._motorEraseButton.Location = new System.Drawing.Point(198, 404);
            this._motorEraseButton.Name = "_motorEraseButton";
            this._motorEraseButton.Size = new System.Drawing.Size(180, 32);
            this._motorEraseButton.TabIndex = 2;
            this._motorEraseButton.UseVisualStyleBackColor = true;
            this._motorEraseButton.Click += new System.EventHandler(this._motorEraseButton_Click);
            // 
            // _closeButton
            // 
            this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._closeButton.Location = new System.Drawing.Point(632, 404);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Size = new System.Drawing.Size(140, 32);
            this._closeButton.TabIndex = 3;
            this._closeButton.UseVisualStyleBackColor = true;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // SystemCheckFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._closeButton;
            this.ClientSize = new System.Drawing.Size(784, 448);
            this.Controls.Add(this._listView);
            this.Controls.Add(this._controlEraseButton);
            this.Controls.Add(this._motorEraseButton);
            this.Controls.Add(this._closeButton);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.MinimizeBox = false;
            this.Name = "SystemCheckFrom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.SystemCheckFrom_Load);
            this.ResumeLayout(false);
        }
    }
}
