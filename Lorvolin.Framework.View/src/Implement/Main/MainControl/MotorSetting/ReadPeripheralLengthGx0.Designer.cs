namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    using Lorvolin.Framework.View.Parts.Implement.Button;
    
    partial class ReadPeripheralLengthGx0
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._pageControl = new System.Windows.Forms.Panel();
            this._pageNo = new System.Windows.Forms.Label();
            this._prevPage = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
            this._nextPage = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageButton();
            this._pagePanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this._pageControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.tableLayoutPanel1.Controls.Add(this._pageControl, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this._pagePanel, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(882, 388);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // _pageControl
            // 
            this._pageControl.BackColor = System.Drawing.Color.White;
            this._pageControl.Controls.Add(this._pageNo);
            this._pageControl.Controls.Add(this._prevPage);
            this._pageControl.Controls.Add(this._nextPage);
            this._pageControl.Location = new System.Drawing.Point(267, 365);
            this._pageControl.Margin = new System.Windows.Forms.Padding(0);
            this._pageControl.Name = "_pageControl";
            this._pageControl.Size = new System.Drawing.Size(300, 23);
            this._pageControl.TabIndex = 17;
            // 
            // _pageNo
            // 
            this._pageNo.AutoSize = true;
            this._pageNo.Location = new System.Drawing.Point(135, 7);
            this._pageNo.Name = "_pageNo";
            this._pageNo.Size = new System.Drawing.Size(31, 12);
            this._pageNo.TabIndex = 14;
            this._pageNo.Text = "1 / 2";
            // 
            // _prevPage
            // 
            this._prevPage.BackColor2 = System.Drawing.Color.Red;
            this._prevPage.Enabled = false;
            this._prevPage.FlatAppearance.BorderSize = 0;
            this._prevPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._prevPage.ForeColor = System.Drawing.Color.Transparent;
            this._prevPage.Image = global::Lorvolin.Framework.View.Properties.Resources.arrowLeft;
            this._prevPage.Location = new System.Drawing.Point(53, 0);
            this._prevPage.Name = "_prevPage";
            this._prevPage.Size = new System.Drawing.Size(75, 23);
            this._prevPage.TabIndex = 1;
            this._prevPage.UseVisualStyleBackColor = true;
            this._prevPage.Click += new System.EventHandler(this._prevPageButton_Click);
            // 
            // _nextPage
            // 
            this._nextPage.BackColor2 = System.Drawing.Color.Red;
            this._nextPage.FlatAppearance.BorderSize = 0;
            this._nextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._nextPage.ForeColor = System.Drawing.Color.Transparent;
            this._nextPage.Image = global::Lorvolin.Framework.View.Properties.Resources.arrowRight;
            this._nextPage.Location = new System.Drawing.Point(173, 0);
            this._nextPage.Name = "_nextPage";
            this._nextPage.Size = new System.Drawing.Size(75, 23);
            this._nextPage.TabIndex = 2;
            this._nextPage.UseVisualStyleBackColor = true;
            this._nextPage.Click += new System.EventHandler(this._nextPageButton_Click);
            // 
            // _pagePanel
            // 
            this._pagePanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this._pagePanel, 3);
            this._pagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pagePanel.Location = new System.Drawing.Point(3, 3);
            this._pagePanel.Name = "_pagePanel";
            this._pagePanel.Size = new System.Drawing.Size(876, 359);
            this._pagePanel.TabIndex = 0;
            // 
            // ReadPeripheralLengthGx0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ReadPeripheralLengthGx0";
            this.Size = new System.Drawing.Size(882, 388);
            this.Load += new System.EventHandler(this.PeripheralLength_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this._pageControl.ResumeLayout(false);
            this._pageControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel _pageControl;
        private System.Windows.Forms.Label _pageNo;
        private CustomImageButton _prevPage;
        private CustomImageButton _nextPage;
        private System.Windows.Forms.Panel _pagePanel;
    }
}
