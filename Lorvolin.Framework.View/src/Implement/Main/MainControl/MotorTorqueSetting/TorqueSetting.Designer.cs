namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorTorqueSetting
{
    partial class TorqueSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TorqueSetting));
            this._writeGroupBox = new System.Windows.Forms.GroupBox();
            this._writeTextBox = new Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox();
            this._readGroupBox = new System.Windows.Forms.GroupBox();
            this._labelTorqueBarcode = new System.Windows.Forms.Label();
            this._infoPictureBox = new System.Windows.Forms.PictureBox();
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._labelValueSerialNo = new System.Windows.Forms.Label();
            this._labelSerialNo = new System.Windows.Forms.Label();
            this._labelHWVersion = new System.Windows.Forms.Label();
            this._labelValueHWVersion = new System.Windows.Forms.Label();
            this._labelProductionDate = new System.Windows.Forms.Label();
            this._labelValueProductionDate = new System.Windows.Forms.Label();
            this._writeGroupBox.SuspendLayout();
            this._readGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._infoPictureBox)).BeginInit();
            this._tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _writeGroupBox
            // 
            this._writeGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._writeGroupBox.BackColor = System.Drawing.Color.Transparent;
            this._writeGroupBox.Controls.Add(this._writeTextBox);
            this._writeGroupBox.Location = new System.Drawing.Point(32, 73);
            this._writeGroupBox.Name = "_writeGroupBox";
            this._writeGroupBox.Size = new System.Drawing.Size(430, 70);
            this._writeGroupBox.TabIndex = 0;
            this._writeGroupBox.TabStop = false;
            this._writeGroupBox.Text = "★書き込み情報";
            // 
            // _writeTextBox
            // 
            this._writeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._writeTextBox.BackColor = System.Drawing.SystemColors.Window;
            this._writeTextBox.FocusColor = System.Drawing.Color.Pink;
            this._writeTextBox.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this._writeTextBox.InputLength = 0;
            this._writeTextBox.IsEnterEvent = true;
            this._writeTextBox.Location = new System.Drawing.Point(95, 27);
            this._writeTextBox.Name = "_writeTextBox";
            this._writeTextBox.Size = new System.Drawing.Size(240, 23);
            this._writeTextBox.TabIndex = 0;
            this._writeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _readGroupBox
            // 
            this._readGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._readGroupBox.BackColor = System.Drawing.Color.Transparent;
            this._readGroupBox.Controls.Add(this._labelTorqueBarcode);
            this._readGroupBox.Location = new System.Drawing.Point(481, 73);
            this._readGroupBox.Name = "_readGroupBox";
            this._readGroupBox.Size = new System.Drawing.Size(430, 70);
            this._readGroupBox.TabIndex = 1;
            this._readGroupBox.TabStop = false;
            this._readGroupBox.Text = "★読み出し情報";
            // 
            // _labelTorqueBarcode
            // 
            this._labelTorqueBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._labelTorqueBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._labelTorqueBarcode.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this._labelTorqueBarcode.Location = new System.Drawing.Point(60, 27);
            this._labelTorqueBarcode.Name = "_labelTorqueBarcode";
            this._labelTorqueBarcode.Size = new System.Drawing.Size(310, 23);
            this._labelTorqueBarcode.TabIndex = 0;
            this._labelTorqueBarcode.Text = "-";
            this._labelTorqueBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _infoPictureBox
            // 
            this._infoPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._infoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("_infoPictureBox.Image")));
            this._infoPictureBox.Location = new System.Drawing.Point(353, 196);
            this._infoPictureBox.Name = "_infoPictureBox";
            this._infoPictureBox.Size = new System.Drawing.Size(237, 147);
            this._infoPictureBox.TabIndex = 2;
            this._infoPictureBox.TabStop = false;
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._tableLayoutPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this._tableLayoutPanel.ColumnCount = 6;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this._tableLayoutPanel.Controls.Add(this._labelValueSerialNo, 4, 1);
            this._tableLayoutPanel.Controls.Add(this._labelSerialNo, 3, 1);
            this._tableLayoutPanel.Controls.Add(this._labelHWVersion, 0, 1);
            this._tableLayoutPanel.Controls.Add(this._labelValueHWVersion, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._labelProductionDate, 0, 0);
            this._tableLayoutPanel.Controls.Add(this._labelValueProductionDate, 1, 0);
            this._tableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel.Location = new System.Drawing.Point(21, 4);
            this._tableLayoutPanel.Margin = new System.Windows.Forms.Padding(10, 5, 2, 5);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this._tableLayoutPanel.RowCount = 3;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel.Size = new System.Drawing.Size(900, 45);
            this._tableLayoutPanel.TabIndex = 6;
            // 
            // _labelValueSerialNo
            // 
            this._labelValueSerialNo.AutoSize = true;
            this._labelValueSerialNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSerialNo.Location = new System.Drawing.Point(839, 22);
            this._labelValueSerialNo.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this._labelValueSerialNo.Name = "_labelValueSerialNo";
            this._labelValueSerialNo.Size = new System.Drawing.Size(23, 20);
            this._labelValueSerialNo.TabIndex = 3;
            this._labelValueSerialNo.Text = "・・・";
            this._labelValueSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSerialNo
            // 
            this._labelSerialNo.AutoSize = true;
            this._labelSerialNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelSerialNo.Location = new System.Drawing.Point(469, 22);
            this._labelSerialNo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelSerialNo.Name = "_labelSerialNo";
            this._labelSerialNo.Size = new System.Drawing.Size(251, 20);
            this._labelSerialNo.TabIndex = 219;
            this._labelSerialNo.Text = "★シリアルNO";
            this._labelSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelHWVersion
            // 
            this._labelHWVersion.AutoSize = true;
            this._labelHWVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelHWVersion.Location = new System.Drawing.Point(12, 22);
            this._labelHWVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelHWVersion.Name = "_labelHWVersion";
            this._labelHWVersion.Size = new System.Drawing.Size(251, 20);
            this._labelHWVersion.TabIndex = 218;
            this._labelHWVersion.Text = "★ハードVer";
            this._labelHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueHWVersion
            // 
            this._labelValueHWVersion.AutoSize = true;
            this._labelValueHWVersion.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueHWVersion.Location = new System.Drawing.Point(400, 22);
            this._labelValueHWVersion.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this._labelValueHWVersion.Name = "_labelValueHWVersion";
            this._labelValueHWVersion.Size = new System.Drawing.Size(23, 20);
            this._labelValueHWVersion.TabIndex = 71;
            this._labelValueHWVersion.Text = "・・・";
            this._labelValueHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProductionDate
            // 
            this._labelProductionDate.AutoSize = true;
            this._labelProductionDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelProductionDate.Location = new System.Drawing.Point(12, 2);
            this._labelProductionDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelProductionDate.Name = "_labelProductionDate";
            this._labelProductionDate.Size = new System.Drawing.Size(251, 20);
            this._labelProductionDate.TabIndex = 221;
            this._labelProductionDate.Text = "★製造年月日";
            this._labelProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueProductionDate
            // 
            this._labelValueProductionDate.AutoSize = true;
            this._labelValueProductionDate.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueProductionDate.Location = new System.Drawing.Point(400, 2);
            this._labelValueProductionDate.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this._labelValueProductionDate.Name = "_labelValueProductionDate";
            this._labelValueProductionDate.Size = new System.Drawing.Size(23, 20);
            this._labelValueProductionDate.TabIndex = 45;
            this._labelValueProductionDate.Text = "・・・";
            this._labelValueProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TorqueSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._tableLayoutPanel);
            this.Controls.Add(this._infoPictureBox);
            this.Controls.Add(this._readGroupBox);
            this.Controls.Add(this._writeGroupBox);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "TorqueSetting";
            this.Size = new System.Drawing.Size(942, 416);
            this.Load += new System.EventHandler(this.SettingTorque_Load);
            this._writeGroupBox.ResumeLayout(false);
            this._writeGroupBox.PerformLayout();
            this._readGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._infoPictureBox)).EndInit();
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox _writeGroupBox;
        private System.Windows.Forms.GroupBox _readGroupBox;
        private Lorvolin.Framework.View.Implement.Parts.Edit.FocusTextBox _writeTextBox;
        private System.Windows.Forms.Label _labelTorqueBarcode;
        private System.Windows.Forms.PictureBox _infoPictureBox;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
        private System.Windows.Forms.Label _labelProductionDate;
        private System.Windows.Forms.Label _labelValueProductionDate;
        private System.Windows.Forms.Label _labelValueSerialNo;
        private System.Windows.Forms.Label _labelSerialNo;
        private System.Windows.Forms.Label _labelHWVersion;
        private System.Windows.Forms.Label _labelValueHWVersion;
    }
}
