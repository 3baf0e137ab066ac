namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
    partial class BarcodeLinkPanel
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox _groupBox;
        private System.Windows.Forms.ListView _listView;
        private System.Windows.Forms.ColumnHeader _makerInfoColumn;
        private System.Windows.Forms.ColumnHeader _prmFileColumn;
        private System.Windows.Forms.Button _deleteButton;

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
            this._groupBox = new System.Windows.Forms.GroupBox();
            this._listView = new System.Windows.Forms.ListView();
            this._makerInfoColumn = new System.Windows.Forms.ColumnHeader();
            this._prmFileColumn = new System.Windows.Forms.ColumnHeader();
            this._deleteButton = new System.Windows.Forms.Button();
            this._groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _groupBox
            // 
            this._groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBox.Controls.Add(this._listView);
            this._groupBox.Controls.Add(this._deleteButton);
            this._groupBox.Location = new System.Drawing.Point(10, 10);
            this._groupBox.Name = "_groupBox";
            this._groupBox.Size = new System.Drawing.Size(380, 280);
            this._groupBox.TabIndex = 0;
            this._groupBox.TabStop = false;
            // 
            // _listView
            // 
            this._listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this._makerInfoColumn, this._prmFileColumn });
            this._listView.FullRowSelect = true;
            this._listView.HideSelection = false;
            this._listView.Location = new System.Drawing.Point(8, 18);
            this._listView.Name = "_listView";
            this._listView.Size = new System.Drawing.Size(364, 220);
            this._listView.TabIndex = 0;
            this._listView.View = System.Windows.Forms.View.Details;
            this._makerInfoColumn.Width = 120;
            this._prmFileColumn.Width = 230;
            // 
            // _deleteButton
            // 
            this._deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._deleteButton.Location = new System.Drawing.Point(272, 246);
            this._deleteButton.Name = "_deleteButton";
            this._deleteButton.Size = new System.Drawing.Size(100, 26);
            this._deleteButton.TabIndex = 1;
            this._deleteButton.UseVisualStyleBackColor = true;
            this._deleteButton.Click += new System.EventHandler(this._deleteButton_Click);
            // 
            // BarcodeLinkPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._groupBox);
            this.Name = "BarcodeLinkPanel";
            this.Size = new System.Drawing.Size(400, 300);
            this.Load += new System.EventHandler(this.BarcodeLinkPanel_Load);
            this._groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
