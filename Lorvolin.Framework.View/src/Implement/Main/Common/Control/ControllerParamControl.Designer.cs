namespace Lorvolin.Framework.View.Implement.Main.Common.Control
{
    partial class ControllerParamControl
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label _titleLabel;
        private System.Windows.Forms.TableLayoutPanel _panelMotor1;
        private System.Windows.Forms.Label _mileageTextBox;
        private System.Windows.Forms.Label _switchTextBox;
        private System.Windows.Forms.Label _mileageLabel;
        private System.Windows.Forms.Label _switchLabel;
        private System.Windows.Forms.Label _serialLabel;
        private System.Windows.Forms.Label _serialTextBox;
        private System.Windows.Forms.Label _gearLabel;
        private System.Windows.Forms.Label _gearTextBox;
        private System.Windows.Forms.Label _switchUnit;
        private System.Windows.Forms.Label _mileageUnit;
        private System.Windows.Forms.TableLayoutPanel _panelMotor2;
        private System.Windows.Forms.Label _softVerionLabel;
        private System.Windows.Forms.Label _softVerionTextBox;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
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
            this._panelMotor1 = new System.Windows.Forms.TableLayoutPanel();
            this._mileageTextBox = new System.Windows.Forms.Label();
            this._switchTextBox = new System.Windows.Forms.Label();
            this._mileageLabel = new System.Windows.Forms.Label();
            this._switchLabel = new System.Windows.Forms.Label();
            this._serialLabel = new System.Windows.Forms.Label();
            this._serialTextBox = new System.Windows.Forms.Label();
            this._gearLabel = new System.Windows.Forms.Label();
            this._gearTextBox = new System.Windows.Forms.Label();
            this._switchUnit = new System.Windows.Forms.Label();
            this._mileageUnit = new System.Windows.Forms.Label();
            this._panelMotor2 = new System.Windows.Forms.TableLayoutPanel();
            this._softVerionLabel = new System.Windows.Forms.Label();
            this._softVerionTextBox = new System.Windows.Forms.Label();
            this._titleLabel = new System.Windows.Forms.Label();
            this._panelMotor1.SuspendLayout();
            this._panelMotor2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panelMotor1
            // 
            this._panelMotor1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._panelMotor1.BackColor = System.Drawing.Color.Transparent;
            this._panelMotor1.ColumnCount = 6;
            this._panelMotor1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.55997F));
            this._panelMotor1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.03222F));
            this._panelMotor1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.486762F));
            this._panelMotor1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.52617F));
            this._panelMotor1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.39487F));
            this._panelMotor1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this._panelMotor1.Controls.Add(this._mileageTextBox, 4, 1);
            this._panelMotor1.Controls.Add(this._switchTextBox, 4, 0);
            this._panelMotor1.Controls.Add(this._mileageLabel, 3, 1);
            this._panelMotor1.Controls.Add(this._switchLabel, 3, 0);
            this._panelMotor1.Controls.Add(this._serialLabel, 0, 0);
            this._panelMotor1.Controls.Add(this._serialTextBox, 1, 0);
            this._panelMotor1.Controls.Add(this._gearLabel, 0, 1);
            this._panelMotor1.Controls.Add(this._gearTextBox, 1, 1);
            this._panelMotor1.Controls.Add(this._switchUnit, 5, 0);
            this._panelMotor1.Controls.Add(this._mileageUnit, 5, 1);
            this._panelMotor1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._panelMotor1.Location = new System.Drawing.Point(3, 18);
            this._panelMotor1.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this._panelMotor1.Name = "_panelMotor1";
            this._panelMotor1.RowCount = 2;
            this._panelMotor1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this._panelMotor1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this._panelMotor1.Size = new System.Drawing.Size(513, 30);
            this._panelMotor1.TabIndex = 20;
            // 
            // _mileageTextBox
            // 
            this._mileageTextBox.AutoSize = true;
            this._mileageTextBox.BackColor = System.Drawing.Color.Transparent;
            this._mileageTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mileageTextBox.Location = new System.Drawing.Point(385, 15);
            this._mileageTextBox.Margin = new System.Windows.Forms.Padding(0);
            this._mileageTextBox.Name = "_mileageTextBox";
            this._mileageTextBox.Size = new System.Drawing.Size(81, 15);
            this._mileageTextBox.TabIndex = 9;
            this._mileageTextBox.Text = "-";
            this._mileageTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _switchTextBox
            // 
            this._switchTextBox.AutoSize = true;
            this._switchTextBox.BackColor = System.Drawing.Color.Transparent;
            this._switchTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._switchTextBox.Location = new System.Drawing.Point(385, 0);
            this._switchTextBox.Margin = new System.Windows.Forms.Padding(0);
            this._switchTextBox.Name = "_switchTextBox";
            this._switchTextBox.Size = new System.Drawing.Size(81, 15);
            this._switchTextBox.TabIndex = 7;
            this._switchTextBox.Text = "-";
            this._switchTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _mileageLabel
            // 
            this._mileageLabel.AutoSize = true;
            this._mileageLabel.BackColor = System.Drawing.Color.Transparent;
            this._mileageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mileageLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this._mileageLabel.Location = new System.Drawing.Point(250, 15);
            this._mileageLabel.Name = "_mileageLabel";
            this._mileageLabel.Size = new System.Drawing.Size(132, 15);
            this._mileageLabel.TabIndex = 8;
            this._mileageLabel.Text = "★走行距離";
            this._mileageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _switchLabel
            // 
            this._switchLabel.AutoSize = true;
            this._switchLabel.BackColor = System.Drawing.Color.Transparent;
            this._switchLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._switchLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this._switchLabel.Location = new System.Drawing.Point(250, 0);
            this._switchLabel.Name = "_switchLabel";
            this._switchLabel.Size = new System.Drawing.Size(132, 15);
            this._switchLabel.TabIndex = 6;
            this._switchLabel.Text = "★電源ON回数";
            this._switchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _serialLabel
            // 
            this._serialLabel.AutoSize = true;
            this._serialLabel.BackColor = System.Drawing.Color.Transparent;
            this._serialLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._serialLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this._serialLabel.Location = new System.Drawing.Point(1, 0);
            this._serialLabel.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this._serialLabel.Name = "_serialLabel";
            this._serialLabel.Size = new System.Drawing.Size(153, 15);
            this._serialLabel.TabIndex = 2;
            this._serialLabel.Text = "★シリアルNO";
            this._serialLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _serialTextBox
            // 
            this._serialTextBox.AutoSize = true;
            this._serialTextBox.BackColor = System.Drawing.Color.Transparent;
            this._serialTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._serialTextBox.Location = new System.Drawing.Point(157, 0);
            this._serialTextBox.Margin = new System.Windows.Forms.Padding(0);
            this._serialTextBox.Name = "_serialTextBox";
            this._serialTextBox.Size = new System.Drawing.Size(84, 15);
            this._serialTextBox.TabIndex = 3;
            this._serialTextBox.Text = "-";
            this._serialTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _gearLabel
            // 
            this._gearLabel.AutoSize = true;
            this._gearLabel.BackColor = System.Drawing.Color.Transparent;
            this._gearLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gearLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this._gearLabel.Location = new System.Drawing.Point(1, 15);
            this._gearLabel.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._gearLabel.Name = "_gearLabel";
            this._gearLabel.Size = new System.Drawing.Size(156, 15);
            this._gearLabel.TabIndex = 25;
            this._gearLabel.Text = "★ギヤ比";
            this._gearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _gearTextBox
            // 
            this._gearTextBox.AutoSize = true;
            this._gearTextBox.BackColor = System.Drawing.Color.Transparent;
            this._gearTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gearTextBox.Location = new System.Drawing.Point(157, 15);
            this._gearTextBox.Margin = new System.Windows.Forms.Padding(0);
            this._gearTextBox.Name = "_gearTextBox";
            this._gearTextBox.Size = new System.Drawing.Size(84, 15);
            this._gearTextBox.TabIndex = 27;
            this._gearTextBox.Text = "-";
            this._gearTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _switchUnit
            // 
            this._switchUnit.AutoSize = true;
            this._switchUnit.BackColor = System.Drawing.Color.Transparent;
            this._switchUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._switchUnit.Location = new System.Drawing.Point(466, 0);
            this._switchUnit.Margin = new System.Windows.Forms.Padding(0);
            this._switchUnit.Name = "_switchUnit";
            this._switchUnit.Size = new System.Drawing.Size(47, 15);
            this._switchUnit.TabIndex = 7;
            this._switchUnit.Text = "-";
            this._switchUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _mileageUnit
            // 
            this._mileageUnit.AutoSize = true;
            this._mileageUnit.BackColor = System.Drawing.Color.Transparent;
            this._mileageUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mileageUnit.Location = new System.Drawing.Point(466, 15);
            this._mileageUnit.Margin = new System.Windows.Forms.Padding(0);
            this._mileageUnit.Name = "_mileageUnit";
            this._mileageUnit.Size = new System.Drawing.Size(47, 15);
            this._mileageUnit.TabIndex = 9;
            this._mileageUnit.Text = "-";
            this._mileageUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _panelMotor2
            // 
            this._panelMotor2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._panelMotor2.BackColor = System.Drawing.Color.Transparent;
            this._panelMotor2.ColumnCount = 2;
            this._panelMotor2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.5F));
            this._panelMotor2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.5F));
            this._panelMotor2.Controls.Add(this._softVerionLabel, 0, 0);
            this._panelMotor2.Controls.Add(this._softVerionTextBox, 1, 0);
            this._panelMotor2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._panelMotor2.Location = new System.Drawing.Point(3, 48);
            this._panelMotor2.Margin = new System.Windows.Forms.Padding(1, 0, 2, 2);
            this._panelMotor2.Name = "_panelMotor2";
            this._panelMotor2.RowCount = 1;
            this._panelMotor2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this._panelMotor2.Size = new System.Drawing.Size(513, 15);
            this._panelMotor2.TabIndex = 21;
            // 
            // _softVerionLabel
            // 
            this._softVerionLabel.AutoSize = true;
            this._softVerionLabel.BackColor = System.Drawing.Color.Transparent;
            this._softVerionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._softVerionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this._softVerionLabel.Location = new System.Drawing.Point(1, 0);
            this._softVerionLabel.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this._softVerionLabel.Name = "_softVerionLabel";
            this._softVerionLabel.Size = new System.Drawing.Size(157, 15);
            this._softVerionLabel.TabIndex = 20;
            this._softVerionLabel.Text = "★ソフトVer";
            this._softVerionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _softVerionTextBox
            // 
            this._softVerionTextBox.AutoSize = true;
            this._softVerionTextBox.BackColor = System.Drawing.Color.Transparent;
            this._softVerionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._softVerionTextBox.Location = new System.Drawing.Point(161, 0);
            this._softVerionTextBox.Margin = new System.Windows.Forms.Padding(0);
            this._softVerionTextBox.Name = "_softVerionTextBox";
            this._softVerionTextBox.Size = new System.Drawing.Size(352, 15);
            this._softVerionTextBox.TabIndex = 21;
            this._softVerionTextBox.Text = "-";
            this._softVerionTextBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _titleLabel
            // 
            this._titleLabel.BackColor = System.Drawing.Color.Transparent;
            this._titleLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._titleLabel.Location = new System.Drawing.Point(0, 0);
            this._titleLabel.Name = "_titleLabel";
            this._titleLabel.Size = new System.Drawing.Size(90, 15);
            this._titleLabel.TabIndex = 18;
            this._titleLabel.Text = "Controller";
            this._titleLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ControllerParamControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._panelMotor1);
            this.Controls.Add(this._panelMotor2);
            this.Controls.Add(this._titleLabel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "ControllerParamControl";
            this.Size = new System.Drawing.Size(515, 70);
            this.Load += new System.EventHandler(this.ControllerParamControl_Load);
            this._panelMotor1.ResumeLayout(false);
            this._panelMotor1.PerformLayout();
            this._panelMotor2.ResumeLayout(false);
            this._panelMotor2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
