using System.Windows.Forms;
using Lorvolin.Framework.View.Parts.Implement.Button;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    partial class MotorCustomPeripheralLength
    {
        /// <summary>
        /// 必要なデザイナ変数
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorCustomPeripheralLength));
            this._functionPanel = new System.Windows.Forms.Panel();
            this._radioButtonRepeat = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton();
            this._radioButtonEntry = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton();
            this._radioButtonRead = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton();
            this._radioButtonWrite = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton();
            this.SuspendLayout();
            // 
            // _functionPanel
            // 
            this._functionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this._functionPanel.Location = new System.Drawing.Point(72, 0);
            this._functionPanel.Margin = new System.Windows.Forms.Padding(0);
            this._functionPanel.Name = "_functionPanel";
            this._functionPanel.Size = new System.Drawing.Size(898, 406);
            this._functionPanel.TabIndex = 9;
            // 
            // _radioButtonRepeat
            // 
            this._radioButtonRepeat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this._radioButtonRepeat.Appearance = System.Windows.Forms.Appearance.Button;
            this._radioButtonRepeat.BackColor = System.Drawing.Color.White;
            this._radioButtonRepeat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_radioButtonRepeat.BackgroundImage")));
            this._radioButtonRepeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._radioButtonRepeat.ForeColor = System.Drawing.Color.Transparent;
            this._radioButtonRepeat.Image = ((System.Drawing.Image)(resources.GetObject("_radioButtonRepeat.Image")));
            this._radioButtonRepeat.IsEllipseType = false;
            this._radioButtonRepeat.Location = new System.Drawing.Point(9, 240);
            this._radioButtonRepeat.Name = "_radioButtonRepeat";
            this._radioButtonRepeat.Size = new System.Drawing.Size(52, 54);
            this._radioButtonRepeat.TabIndex = 10;
            this._radioButtonRepeat.UseVisualStyleBackColor = false;
            this._radioButtonRepeat.CheckedChanged += new System.EventHandler(this._radioButtonRepeat_CheckedChanged);
            // 
            // _radioButtonEntry
            // 
            this._radioButtonEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this._radioButtonEntry.Appearance = System.Windows.Forms.Appearance.Button;
            this._radioButtonEntry.BackColor = System.Drawing.Color.White;
            this._radioButtonEntry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_radioButtonEntry.BackgroundImage")));
            this._radioButtonEntry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._radioButtonEntry.ForeColor = System.Drawing.Color.Transparent;
            this._radioButtonEntry.Image = ((System.Drawing.Image)(resources.GetObject("_radioButtonEntry.Image")));
            this._radioButtonEntry.IsEllipseType = false;
            this._radioButtonEntry.Location = new System.Drawing.Point(9, 135);
            this._radioButtonEntry.Name = "_radioButtonEntry";
            this._radioButtonEntry.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this._radioButtonEntry.Size = new System.Drawing.Size(52, 54);
            this._radioButtonEntry.TabIndex = 8;
            this._radioButtonEntry.UseVisualStyleBackColor = false;
            this._radioButtonEntry.CheckedChanged += new System.EventHandler(this._radioButtonEntry_CheckedChanged);
            // 
            // _radioButtonRead
            // 
            this._radioButtonRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this._radioButtonRead.Appearance = System.Windows.Forms.Appearance.Button;
            this._radioButtonRead.BackColor = System.Drawing.Color.White;
            this._radioButtonRead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_radioButtonRead.BackgroundImage")));
            this._radioButtonRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._radioButtonRead.ForeColor = System.Drawing.Color.Transparent;
            this._radioButtonRead.Image = ((System.Drawing.Image)(resources.GetObject("_radioButtonRead.Image")));
            this._radioButtonRead.IsEllipseType = false;
            this._radioButtonRead.Location = new System.Drawing.Point(9, 69);
            this._radioButtonRead.Name = "_radioButtonRead";
            this._radioButtonRead.Size = new System.Drawing.Size(52, 54);
            this._radioButtonRead.TabIndex = 7;
            this._radioButtonRead.UseVisualStyleBackColor = false;
            this._radioButtonRead.CheckedChanged += new System.EventHandler(this._radioButtonRead_CheckedChanged);
            // 
            // _radioButtonWrite
            // 
            this._radioButtonWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this._radioButtonWrite.Appearance = System.Windows.Forms.Appearance.Button;
            this._radioButtonWrite.BackColor = System.Drawing.Color.White;
            this._radioButtonWrite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_radioButtonWrite.BackgroundImage")));
            this._radioButtonWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._radioButtonWrite.ForeColor = System.Drawing.Color.Transparent;
            this._radioButtonWrite.Image = ((System.Drawing.Image)(resources.GetObject("_radioButtonWrite.Image")));
            this._radioButtonWrite.IsEllipseType = false;
            this._radioButtonWrite.Location = new System.Drawing.Point(9, 5);
            this._radioButtonWrite.Name = "_radioButtonWrite";
            this._radioButtonWrite.Size = new System.Drawing.Size(52, 54);
            this._radioButtonWrite.TabIndex = 6;
            this._radioButtonWrite.UseVisualStyleBackColor = false;
            this._radioButtonWrite.CheckedChanged += new System.EventHandler(this._radioButtonWrite_CheckedChanged);
            // 
            // MotorCustomPeripheralLength
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._radioButtonRepeat);
            this.Controls.Add(this._functionPanel);
            this.Controls.Add(this._radioButtonEntry);
            this.Controls.Add(this._radioButtonRead);
            this.Controls.Add(this._radioButtonWrite);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorCustomPeripheralLength";
            this.Size = new System.Drawing.Size(970, 406);
            this.Load += new System.EventHandler(this.PeripheralLength_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private CustomImageRadioButton _radioButtonWrite;
        private CustomImageRadioButton _radioButtonRead;
        private CustomImageRadioButton _radioButtonEntry;
        private System.Windows.Forms.Panel _functionPanel;
        private CustomImageRadioButton _radioButtonRepeat;
    }
}
