namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    partial class HandSwitch
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._labelSerialNo = new System.Windows.Forms.Label();
            this._labelValueSerialNo = new System.Windows.Forms.Label();
            this._labelValueModelNo = new System.Windows.Forms.Label();
            this._labelModelNo = new System.Windows.Forms.Label();
            this._labelProductionDate = new System.Windows.Forms.Label();
            this._labelValueProductionDate = new System.Windows.Forms.Label();
            this._labelValueSoftVersion = new System.Windows.Forms.Label();
            this._labelSoftVersion = new System.Windows.Forms.Label();
            this._labelHWVersion = new System.Windows.Forms.Label();
            this._labelValueHWVersion = new System.Windows.Forms.Label();
            this.labelDummyLine2 = new System.Windows.Forms.Label();
            this._settingPanel = new Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting.HandSwitchDiagnosisPanel();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanel2.Controls.Add(this._labelSerialNo, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this._labelValueSerialNo, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this._labelValueModelNo, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this._labelModelNo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this._labelProductionDate, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this._labelValueProductionDate, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this._labelValueSoftVersion, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this._labelSoftVersion, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this._labelHWVersion, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this._labelValueHWVersion, 1, 1);
            this.tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(17, 5);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(10, 5, 2, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(900, 67);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // _labelSerialNo
            // 
            this._labelSerialNo.AutoSize = true;
            this._labelSerialNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelSerialNo.Location = new System.Drawing.Point(451, 2);
            this._labelSerialNo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelSerialNo.Name = "_labelSerialNo";
            this._labelSerialNo.Size = new System.Drawing.Size(251, 20);
            this._labelSerialNo.TabIndex = 216;
            this._labelSerialNo.Text = "★シリアルNo";
            this._labelSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueSerialNo
            // 
            this._labelValueSerialNo.AutoSize = true;
            this._labelValueSerialNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSerialNo.Location = new System.Drawing.Point(821, 2);
            this._labelValueSerialNo.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this._labelValueSerialNo.Name = "_labelValueSerialNo";
            this._labelValueSerialNo.Size = new System.Drawing.Size(23, 20);
            this._labelValueSerialNo.TabIndex = 44;
            this._labelValueSerialNo.Text = "・・・";
            this._labelValueSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueModelNo
            // 
            this._labelValueModelNo.AutoSize = true;
            this._labelValueModelNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueModelNo.Location = new System.Drawing.Point(400, 2);
            this._labelValueModelNo.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this._labelValueModelNo.Name = "_labelValueModelNo";
            this._labelValueModelNo.Size = new System.Drawing.Size(23, 20);
            this._labelValueModelNo.TabIndex = 1;
            this._labelValueModelNo.Text = "・・・";
            this._labelValueModelNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelModelNo
            // 
            this._labelModelNo.AutoSize = true;
            this._labelModelNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelModelNo.Location = new System.Drawing.Point(12, 2);
            this._labelModelNo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelModelNo.Name = "_labelModelNo";
            this._labelModelNo.Size = new System.Drawing.Size(251, 20);
            this._labelModelNo.TabIndex = 0;
            this._labelModelNo.Text = "★品番（型番）";
            this._labelModelNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProductionDate
            // 
            this._labelProductionDate.AutoSize = true;
            this._labelProductionDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelProductionDate.Location = new System.Drawing.Point(12, 42);
            this._labelProductionDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelProductionDate.Name = "_labelProductionDate";
            this._labelProductionDate.Size = new System.Drawing.Size(251, 23);
            this._labelProductionDate.TabIndex = 221;
            this._labelProductionDate.Text = "★製造年月日";
            this._labelProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueProductionDate
            // 
            this._labelValueProductionDate.AutoSize = true;
            this._labelValueProductionDate.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueProductionDate.Location = new System.Drawing.Point(400, 42);
            this._labelValueProductionDate.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this._labelValueProductionDate.Name = "_labelValueProductionDate";
            this._labelValueProductionDate.Size = new System.Drawing.Size(23, 23);
            this._labelValueProductionDate.TabIndex = 45;
            this._labelValueProductionDate.Text = "・・・";
            this._labelValueProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueSoftVersion
            // 
            this._labelValueSoftVersion.AutoSize = true;
            this._labelValueSoftVersion.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSoftVersion.Location = new System.Drawing.Point(821, 22);
            this._labelValueSoftVersion.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this._labelValueSoftVersion.Name = "_labelValueSoftVersion";
            this._labelValueSoftVersion.Size = new System.Drawing.Size(23, 20);
            this._labelValueSoftVersion.TabIndex = 3;
            this._labelValueSoftVersion.Text = "・・・";
            this._labelValueSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSoftVersion
            // 
            this._labelSoftVersion.AutoSize = true;
            this._labelSoftVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelSoftVersion.Location = new System.Drawing.Point(451, 22);
            this._labelSoftVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._labelSoftVersion.Name = "_labelSoftVersion";
            this._labelSoftVersion.Size = new System.Drawing.Size(251, 20);
            this._labelSoftVersion.TabIndex = 219;
            this._labelSoftVersion.Text = "★ソフトVer";
            this._labelSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // labelDummyLine2
            // 
            this.labelDummyLine2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.labelDummyLine2.BackColor = System.Drawing.Color.Gray;
            this.labelDummyLine2.Location = new System.Drawing.Point(0, 83);
            this.labelDummyLine2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDummyLine2.Name = "labelDummyLine2";
            this.labelDummyLine2.Size = new System.Drawing.Size(935, 1);
            this.labelDummyLine2.TabIndex = 15;
            // 
            // _settingPanel
            // 
            this._settingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._settingPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this._settingPanel.Font = new System.Drawing.Font("MS UI Gothic", 7F);
            this._settingPanel.Location = new System.Drawing.Point(0, 79);
            this._settingPanel.Manager = null;
            this._settingPanel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this._settingPanel.Name = "_settingPanel";
            this._settingPanel.Size = new System.Drawing.Size(935, 310);
            this._settingPanel.TabIndex = 14;
            // 
            // HandSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelDummyLine2);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this._settingPanel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "HandSwitch";
            this.Size = new System.Drawing.Size(935, 404);
            this.Load += new System.EventHandler(this.HandSwitch_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label _labelProductionDate;
        private System.Windows.Forms.Label _labelSoftVersion;
        private System.Windows.Forms.Label _labelHWVersion;
        private System.Windows.Forms.Label _labelSerialNo;
        private System.Windows.Forms.Label _labelValueHWVersion;
        private System.Windows.Forms.Label _labelValueProductionDate;
        private System.Windows.Forms.Label _labelValueSerialNo;
        private System.Windows.Forms.Label _labelValueModelNo;
        private System.Windows.Forms.Label _labelValueSoftVersion;
        private System.Windows.Forms.Label _labelModelNo;
        private HandSwitchDiagnosisPanel _settingPanel;
        private System.Windows.Forms.Label labelDummyLine2;

    }
}
