namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    partial class EntryPeripheralLengthGx0Assist
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region デザイナ生成コード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._groupAssistSetting = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._unitAssistStopCapacity = new System.Windows.Forms.Label();
            this._valueAssistStopCapacity = new System.Windows.Forms.Label();
            this._labelAssistStopCapacity = new System.Windows.Forms.Label();
            this._valueStartUpAssistMode = new System.Windows.Forms.Label();
            this._valueAssistModeLoop = new System.Windows.Forms.Label();
            this._valueAssistOrder5 = new System.Windows.Forms.Label();
            this._valueAssistOrder4 = new System.Windows.Forms.Label();
            this._valueAssistOrder3 = new System.Windows.Forms.Label();
            this._valueAssistOrder2 = new System.Windows.Forms.Label();
            this._valueAssistOrder1 = new System.Windows.Forms.Label();
            this._labelStartUpAssistMode = new System.Windows.Forms.Label();
            this._labelAssistModeLoop = new System.Windows.Forms.Label();
            this._labelAssistOrder5 = new System.Windows.Forms.Label();
            this._labelAssistOrder4 = new System.Windows.Forms.Label();
            this._labelAssistOrder3 = new System.Windows.Forms.Label();
            this._labelAssistOrder2 = new System.Windows.Forms.Label();
            this._labelAssistOrder1 = new System.Windows.Forms.Label();
            this._groupAssistSetting.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _groupAssistSetting
            // 
            this._groupAssistSetting.BackColor = System.Drawing.Color.Honeydew;
            this._groupAssistSetting.Controls.Add(this.tableLayoutPanel1);
            this._groupAssistSetting.Location = new System.Drawing.Point(0, 2);
            this._groupAssistSetting.Margin = new System.Windows.Forms.Padding(0);
            this._groupAssistSetting.Name = "_groupAssistSetting";
            this._groupAssistSetting.Size = new System.Drawing.Size(874, 316);
            this._groupAssistSetting.TabIndex = 2;
            this._groupAssistSetting.TabStop = false;
            this._groupAssistSetting.Text = "★アシスト設定";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.Controls.Add(this._unitAssistStopCapacity, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistStopCapacity, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistStopCapacity, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this._valueStartUpAssistMode, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistModeLoop, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistOrder5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistOrder4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistOrder3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistOrder2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this._valueAssistOrder1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelStartUpAssistMode, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistModeLoop, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistOrder5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistOrder4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistOrder3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistOrder2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this._labelAssistOrder1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 20);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(863, 293);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // _unitAssistStopCapacity
            // 
            this._unitAssistStopCapacity.AutoSize = true;
            this._unitAssistStopCapacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this._unitAssistStopCapacity.Location = new System.Drawing.Point(805, 0);
            this._unitAssistStopCapacity.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this._unitAssistStopCapacity.Name = "_unitAssistStopCapacity";
            this._unitAssistStopCapacity.Size = new System.Drawing.Size(58, 24);
            this._unitAssistStopCapacity.TabIndex = 54;
            this._unitAssistStopCapacity.Text = "mWh";
            this._unitAssistStopCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _valueAssistStopCapacity
            // 
            this._valueAssistStopCapacity.AutoSize = true;
            this._valueAssistStopCapacity.BackColor = System.Drawing.Color.Honeydew;
            this._valueAssistStopCapacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueAssistStopCapacity.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._valueAssistStopCapacity.Location = new System.Drawing.Point(736, 0);
            this._valueAssistStopCapacity.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._valueAssistStopCapacity.Name = "_valueAssistStopCapacity";
            this._valueAssistStopCapacity.Size = new System.Drawing.Size(62, 24);
            this._valueAssistStopCapacity.TabIndex = 45;
            this._valueAssistStopCapacity.Text = "////";
            this._valueAssistStopCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelAssistStopCapacity
            // 
            this._labelAssistStopCapacity.AutoSize = true;
            this._labelAssistStopCapacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelAssistStopCapacity.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelAssistStopCapacity.Location = new System.Drawing.Point(446, 0);
            this._labelAssistStopCapacity.Name = "_labelAssistStopCapacity";
            this._labelAssistStopCapacity.Size = new System.Drawing.Size(287, 24);
            this._labelAssistStopCapacity.TabIndex = 36;
            this._labelAssistStopCapacity.Text = "★アシスト停止容量";
            this._labelAssistStopCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _valueStartUpAssistMode
            // 
            this._valueStartUpAssistMode.AutoSize = true;
            this._valueStartUpAssistMode.BackColor = System.Drawing.Color.Honeydew;
            this._valueStartUpAssistMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueStartUpAssistMode.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._valueStartUpAssistMode.Location = new System.Drawing.Point(293, 144);
            this._valueStartUpAssistMode.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._valueStartUpAssistMode.Name = "_valueStartUpAssistMode";
            this._valueStartUpAssistMode.Size = new System.Drawing.Size(117, 24);
            this._valueStartUpAssistMode.TabIndex = 35;
            this._valueStartUpAssistMode.Text = "////";
            this._valueStartUpAssistMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _valueAssistModeLoop
            // 
            this._valueAssistModeLoop.AutoSize = true;
            this._valueAssistModeLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueAssistModeLoop.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._valueAssistModeLoop.Location = new System.Drawing.Point(293, 120);
            this._valueAssistModeLoop.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._valueAssistModeLoop.Name = "_valueAssistModeLoop";
            this._valueAssistModeLoop.Size = new System.Drawing.Size(117, 24);
            this._valueAssistModeLoop.TabIndex = 34;
            this._valueAssistModeLoop.Text = "////";
            this._valueAssistModeLoop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _valueAssistOrder5
            // 
            this._valueAssistOrder5.AutoSize = true;
            this._valueAssistOrder5.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueAssistOrder5.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._valueAssistOrder5.Location = new System.Drawing.Point(293, 96);
            this._valueAssistOrder5.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._valueAssistOrder5.Name = "_valueAssistOrder5";
            this._valueAssistOrder5.Size = new System.Drawing.Size(117, 24);
            this._valueAssistOrder5.TabIndex = 33;
            this._valueAssistOrder5.Text = "////";
            this._valueAssistOrder5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _valueAssistOrder4
            // 
            this._valueAssistOrder4.AutoSize = true;
            this._valueAssistOrder4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueAssistOrder4.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._valueAssistOrder4.Location = new System.Drawing.Point(293, 72);
            this._valueAssistOrder4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._valueAssistOrder4.Name = "_valueAssistOrder4";
            this._valueAssistOrder4.Size = new System.Drawing.Size(117, 24);
            this._valueAssistOrder4.TabIndex = 32;
            this._valueAssistOrder4.Text = "////";
            this._valueAssistOrder4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _valueAssistOrder3
            // 
            this._valueAssistOrder3.AutoSize = true;
            this._valueAssistOrder3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueAssistOrder3.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._valueAssistOrder3.Location = new System.Drawing.Point(293, 48);
            this._valueAssistOrder3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._valueAssistOrder3.Name = "_valueAssistOrder3";
            this._valueAssistOrder3.Size = new System.Drawing.Size(117, 24);
            this._valueAssistOrder3.TabIndex = 31;
            this._valueAssistOrder3.Text = "////";
            this._valueAssistOrder3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _valueAssistOrder2
            // 
            this._valueAssistOrder2.AutoSize = true;
            this._valueAssistOrder2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueAssistOrder2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._valueAssistOrder2.Location = new System.Drawing.Point(293, 24);
            this._valueAssistOrder2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._valueAssistOrder2.Name = "_valueAssistOrder2";
            this._valueAssistOrder2.Size = new System.Drawing.Size(117, 24);
            this._valueAssistOrder2.TabIndex = 30;
            this._valueAssistOrder2.Text = "////";
            this._valueAssistOrder2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _valueAssistOrder1
            // 
            this._valueAssistOrder1.AutoSize = true;
            this._valueAssistOrder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._valueAssistOrder1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
            this._valueAssistOrder1.Location = new System.Drawing.Point(293, 0);
            this._valueAssistOrder1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._valueAssistOrder1.Name = "_valueAssistOrder1";
            this._valueAssistOrder1.Size = new System.Drawing.Size(117, 24);
            this._valueAssistOrder1.TabIndex = 29;
            this._valueAssistOrder1.Text = "////";
            this._valueAssistOrder1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _labelStartUpAssistMode
            // 
            this._labelStartUpAssistMode.AutoSize = true;
            this._labelStartUpAssistMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelStartUpAssistMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelStartUpAssistMode.Location = new System.Drawing.Point(3, 144);
            this._labelStartUpAssistMode.Name = "_labelStartUpAssistMode";
            this._labelStartUpAssistMode.Size = new System.Drawing.Size(287, 24);
            this._labelStartUpAssistMode.TabIndex = 28;
            this._labelStartUpAssistMode.Text = "★起動時アシストモード";
            this._labelStartUpAssistMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAssistModeLoop
            // 
            this._labelAssistModeLoop.AutoSize = true;
            this._labelAssistModeLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelAssistModeLoop.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelAssistModeLoop.Location = new System.Drawing.Point(3, 120);
            this._labelAssistModeLoop.Name = "_labelAssistModeLoop";
            this._labelAssistModeLoop.Size = new System.Drawing.Size(287, 24);
            this._labelAssistModeLoop.TabIndex = 27;
            this._labelAssistModeLoop.Text = "★アシストループ";
            this._labelAssistModeLoop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAssistOrder5
            // 
            this._labelAssistOrder5.AutoSize = true;
            this._labelAssistOrder5.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelAssistOrder5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelAssistOrder5.Location = new System.Drawing.Point(3, 96);
            this._labelAssistOrder5.Name = "_labelAssistOrder5";
            this._labelAssistOrder5.Size = new System.Drawing.Size(287, 24);
            this._labelAssistOrder5.TabIndex = 26;
            this._labelAssistOrder5.Text = "★モード切替順5";
            this._labelAssistOrder5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAssistOrder4
            // 
            this._labelAssistOrder4.AutoSize = true;
            this._labelAssistOrder4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelAssistOrder4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelAssistOrder4.Location = new System.Drawing.Point(3, 72);
            this._labelAssistOrder4.Name = "_labelAssistOrder4";
            this._labelAssistOrder4.Size = new System.Drawing.Size(287, 24);
            this._labelAssistOrder4.TabIndex = 25;
            this._labelAssistOrder4.Text = "★モード切替順4";
            this._labelAssistOrder4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAssistOrder3
            // 
            this._labelAssistOrder3.AutoSize = true;
            this._labelAssistOrder3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelAssistOrder3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelAssistOrder3.Location = new System.Drawing.Point(3, 48);
            this._labelAssistOrder3.Name = "_labelAssistOrder3";
            this._labelAssistOrder3.Size = new System.Drawing.Size(287, 24);
            this._labelAssistOrder3.TabIndex = 24;
            this._labelAssistOrder3.Text = "★モード切替順3";
            this._labelAssistOrder3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAssistOrder2
            // 
            this._labelAssistOrder2.AutoSize = true;
            this._labelAssistOrder2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelAssistOrder2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelAssistOrder2.Location = new System.Drawing.Point(3, 24);
            this._labelAssistOrder2.Name = "_labelAssistOrder2";
            this._labelAssistOrder2.Size = new System.Drawing.Size(287, 24);
            this._labelAssistOrder2.TabIndex = 23;
            this._labelAssistOrder2.Text = "★モード切替順2";
            this._labelAssistOrder2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAssistOrder1
            // 
            this._labelAssistOrder1.AutoSize = true;
            this._labelAssistOrder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelAssistOrder1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelAssistOrder1.Location = new System.Drawing.Point(3, 0);
            this._labelAssistOrder1.Name = "_labelAssistOrder1";
            this._labelAssistOrder1.Size = new System.Drawing.Size(287, 24);
            this._labelAssistOrder1.TabIndex = 22;
            this._labelAssistOrder1.Text = "★モード切替順1";
            this._labelAssistOrder1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EntryPeripheralLengthGx0Assist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._groupAssistSetting);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EntryPeripheralLengthGx0Assist";
            this.Size = new System.Drawing.Size(882, 318);
            this.Load += new System.EventHandler(this.PeripheralLength_Load);
            this._groupAssistSetting.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox _groupAssistSetting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label _unitAssistStopCapacity;
        private System.Windows.Forms.Label _valueAssistStopCapacity;
        private System.Windows.Forms.Label _labelAssistStopCapacity;
        private System.Windows.Forms.Label _valueStartUpAssistMode;
        private System.Windows.Forms.Label _valueAssistModeLoop;
        private System.Windows.Forms.Label _valueAssistOrder5;
        private System.Windows.Forms.Label _valueAssistOrder4;
        private System.Windows.Forms.Label _valueAssistOrder3;
        private System.Windows.Forms.Label _valueAssistOrder2;
        private System.Windows.Forms.Label _valueAssistOrder1;
        private System.Windows.Forms.Label _labelStartUpAssistMode;
        private System.Windows.Forms.Label _labelAssistModeLoop;
        private System.Windows.Forms.Label _labelAssistOrder5;
        private System.Windows.Forms.Label _labelAssistOrder4;
        private System.Windows.Forms.Label _labelAssistOrder3;
        private System.Windows.Forms.Label _labelAssistOrder2;
        private System.Windows.Forms.Label _labelAssistOrder1;
    }
}
