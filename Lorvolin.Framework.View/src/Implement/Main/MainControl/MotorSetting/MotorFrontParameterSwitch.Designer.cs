using System.Drawing;
using System.Windows.Forms;
namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    partial class MotorFrontParameterSwitch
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorFrontParameterSwitch));
            this._functionPanel = new System.Windows.Forms.Panel();
            this._radioButtonPct = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton();
            this._radioButtonCommon = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton();
            this.SuspendLayout();
            // 
            // _functionPanel
            // 
            this._functionPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._functionPanel.Location = new System.Drawing.Point(44, 0);
            this._functionPanel.Margin = new System.Windows.Forms.Padding(0);
            this._functionPanel.Name = "_functionPanel";
            this._functionPanel.Size = new System.Drawing.Size(934, 405);
            this._functionPanel.TabIndex = 12;
            // 
            // _radioButtonPct
            // 
            this._radioButtonPct.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._radioButtonPct.Appearance = System.Windows.Forms.Appearance.Button;
            this._radioButtonPct.BackColor = System.Drawing.Color.White;
            this._radioButtonPct.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_radioButtonPct.BackgroundImage")));
            this._radioButtonPct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._radioButtonPct.ForeColor = System.Drawing.Color.Transparent;
            this._radioButtonPct.Image = global::Lorvolin.Framework.View.Properties.Resources.motorInfoReal;
            this._radioButtonPct.IsEllipseType = false;
            this._radioButtonPct.Location = new System.Drawing.Point(1, 55);
            this._radioButtonPct.Name = "_radioButtonPct";
            this._radioButtonPct.Size = new System.Drawing.Size(44, 44);
            this._radioButtonPct.TabIndex = 11;
            this._radioButtonPct.UseVisualStyleBackColor = false;
            this._radioButtonPct.CheckedChanged += new System.EventHandler(this._radioButtonPct_CheckedChanged);
            // 
            // _radioButtonCommon
            // 
            this._radioButtonCommon.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._radioButtonCommon.Appearance = System.Windows.Forms.Appearance.Button;
            this._radioButtonCommon.BackColor = System.Drawing.Color.White;
            this._radioButtonCommon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_radioButtonCommon.BackgroundImage")));
            this._radioButtonCommon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._radioButtonCommon.ForeColor = System.Drawing.Color.Transparent;
            this._radioButtonCommon.Image = global::Lorvolin.Framework.View.Properties.Resources.motorInfo;
            this._radioButtonCommon.IsEllipseType = false;
            this._radioButtonCommon.Location = new System.Drawing.Point(1, 2);
            this._radioButtonCommon.Name = "_radioButtonCommon";
            this._radioButtonCommon.Size = new System.Drawing.Size(44, 44);
            this._radioButtonCommon.TabIndex = 10;
            this._radioButtonCommon.UseVisualStyleBackColor = false;
            this._radioButtonCommon.CheckedChanged += new System.EventHandler(this._radioButtonCommon_CheckedChanged);
            // 
            // MotorFrontParameterSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._functionPanel);
            this.Controls.Add(this._radioButtonPct);
            this.Controls.Add(this._radioButtonCommon);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorFrontParameterSwitch";
            this.Size = new System.Drawing.Size(978, 405);
            this.Load += new System.EventHandler(this.MotorFrontParameterSwitch_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private Panel _functionPanel;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton _radioButtonPct;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton _radioButtonCommon;

    }
}
