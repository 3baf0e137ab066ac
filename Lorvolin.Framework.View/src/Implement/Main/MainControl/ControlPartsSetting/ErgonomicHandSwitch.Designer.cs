namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    partial class ErgonomicHandSwitch
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;
        private System.Windows.Forms.Label _labelModelNo;
        private System.Windows.Forms.Label _labelSerialNo;
        private System.Windows.Forms.Label _labelHWVersion;
        private System.Windows.Forms.Label _labelSoftVersion;
        private System.Windows.Forms.Label _labelProductionDate;
        private System.Windows.Forms.Label _labelValueModelNo;
        private System.Windows.Forms.Label _labelValueSerialNo;
        private System.Windows.Forms.Label _labelValueHWVersion;
        private System.Windows.Forms.Label _labelValueSoftVersion;
        private System.Windows.Forms.Label _labelValueProductionDate;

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
        /// 項目名と値のラベルを1行追加
        /// </summary>
        private System.Windows.Forms.Label AddRow(System.Windows.Forms.Label caption, string valueName, int row)
        {
            var value = new System.Windows.Forms.Label();
            caption.Dock = System.Windows.Forms.DockStyle.Fill;
            caption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            value.Dock = System.Windows.Forms.DockStyle.Fill;
            value.Name = valueName;
            value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._tableLayoutPanel.Controls.Add(caption, 0, row);
            this._tableLayoutPanel.Controls.Add(value, 1, row);
            return value;
        }

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this._tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._labelModelNo = new System.Windows.Forms.Label();
            this._labelSerialNo = new System.Windows.Forms.Label();
            this._labelHWVersion = new System.Windows.Forms.Label();
            this._labelSoftVersion = new System.Windows.Forms.Label();
            this._labelProductionDate = new System.Windows.Forms.Label();
            this._tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.ColumnCount = 2;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this._tableLayoutPanel.Location = new System.Drawing.Point(17, 5);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 5;
            for (int i = 0; i < 5; i++)
            {
                this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            }
            this._tableLayoutPanel.Size = new System.Drawing.Size(450, 115);
            this._labelModelNo.Name = "_labelModelNo";
            this._labelSerialNo.Name = "_labelSerialNo";
            this._labelHWVersion.Name = "_labelHWVersion";
            this._labelSoftVersion.Name = "_labelSoftVersion";
            this._labelProductionDate.Name = "_labelProductionDate";
            this._labelValueModelNo = AddRow(this._labelModelNo, "_labelValueModelNo", 0);
            this._labelValueSerialNo = AddRow(this._labelSerialNo, "_labelValueSerialNo", 1);
            this._labelValueHWVersion = AddRow(this._labelHWVersion, "_labelValueHWVersion", 2);
            this._labelValueSoftVersion = AddRow(this._labelSoftVersion, "_labelValueSoftVersion", 3);
            this._labelValueProductionDate = AddRow(this._labelProductionDate, "_labelValueProductionDate", 4);
            // 
            // ErgonomicHandSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._tableLayoutPanel);
            this.Name = "ErgonomicHandSwitch";
            this.Size = new System.Drawing.Size(935, 400);
            this.Load += new System.EventHandler(this.ErgonomicHandSwitch_Load);
            this._tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
