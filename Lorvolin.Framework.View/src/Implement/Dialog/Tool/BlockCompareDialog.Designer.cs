namespace Lorvolin.Framework.View.Implement.Dialog.Tool
{
    partial class BlockCompareDialog
    {
        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox _blockTypeComboBox;
        private System.Windows.Forms.TextBox _leftTextBox;
        private System.Windows.Forms.TextBox _rightTextBox;
        private System.Windows.Forms.Button _compareButton;
        private System.Windows.Forms.ListView _resultListView;
        private System.Windows.Forms.ColumnHeader _nameColumn;
        private System.Windows.Forms.ColumnHeader _leftColumn;
        private System.Windows.Forms.ColumnHeader _rightColumn;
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
            this._blockTypeComboBox = new System.Windows.Forms.ComboBox();
            this._leftTextBox = new System.Windows.Forms.TextBox();
            this._rightTextBox = new System.Windows.Forms.TextBox();
            this._compareButton = new System.Windows.Forms.Button();
            this._resultListView = new System.Windows.Forms.ListView();
            this._nameColumn = new System.Windows.Forms.ColumnHeader();
            this._leftColumn = new System.Windows.Forms.ColumnHeader();
            this._rightColumn = new System.Windows.Forms.ColumnHeader();
            this._closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _blockTypeComboBox
            // 
            this._blockTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._blockTypeComboBox.Location = new System.Drawing.Point(12, 12);
            this._blockTypeComboBox.Name = "_blockTypeComboBox";
            this._blockTypeComboBox.Size = new System.Drawing.Size(300, 20);
            this._blockTypeComboBox.TabIndex = 0;
            // 
            // _leftTextBox
            // 
            this._leftTextBox.Location = new System.Drawing.Point(12, 40);
            this._leftTextBox.Multiline = true;
            this._leftTextBox.Name = "_leftTextBox";
            this._leftTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._leftTextBox.Size = new System.Drawing.Size(376, 90);
            this._leftTextBox.TabIndex = 1;
            // 
            // _rightTextBox
            // 
            this._rightTextBox.Location = new System.Drawing.Point(396, 40);
            this._rightTextBox.Multiline = true;
            this._rightTextBox.Name = "_rightTextBox";
            this._rightTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._rightTextBox.Size = new System.Drawing.Size(376, 90);
            this._rightTextBox.TabIndex = 2;
            // 
            // _compareButton
            // 
            this._compareButton.Location = new System.Drawing.Point(320, 10);
            this._compareButton.Name = "_compareButton";
            this._compareButton.Size = new System.Drawing.Size(100, 23);
            this._compareButton.TabIndex = 3;
            this._compareButton.Text = "A / B";
            this._compareButton.UseVisualStyleBackColor = true;
            this._compareButton.Click += new System.EventHandler(this._compareButton_Click);
            // 
            // _resultListView
            // 
            this._resultListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._resultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this._nameColumn, this._leftColumn, this._rightColumn });
            this._resultListView.FullRowSelect = true;
            this._resultListView.GridLines = true;
            this._resultListView.Location = new System.Drawing.Point(12, 138);
            this._resultListView.Name = "_resultListView";
            this._resultListView.Size = new System.Drawing.Size(760, 370);
            this._resultListView.TabIndex = 4;
            this._resultListView.View = System.Windows.Forms.View.Details;
            this._nameColumn.Width = 240;
            this._leftColumn.Text = "A";
            this._leftColumn.Width = 250;
            this._rightColumn.Text = "B";
            this._rightColumn.Width = 250;
            // 
            // _closeButton
            // 
            this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._closeButton.Location = new System.Drawing.Point(672, 516);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Size = new System.Drawing.Size(100, 28);
            this._closeButton.TabIndex = 5;
            this._closeButton.UseVisualStyleBackColor = true;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // BlockCompareDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._closeButton;
            this.ClientSize = new System.Drawing.Size(784, 556);
            this.Controls.Add(this._blockTypeComboBox);
            this.Controls.Add(this._leftTextBox);
            this.Controls.Add(this._rightTextBox);
            this.Controls.Add(this._compareButton);
            this.Controls.Add(this._resultListView);
            this.Controls.Add(this._closeButton);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "BlockCompareDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
