namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    partial class MotorDetailParameterSwitch
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorDetailParameterSwitch));
            this._functionPanel = new System.Windows.Forms.Panel();
            this._radioButtonPct = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton();
            this._radioButtonCommon = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton();
            this.SuspendLayout();
            // 
            // _functionPanel
            // 
            this._functionPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._functionPanel.Location = new System.Drawing.Point(45, 0);
            this._functionPanel.Margin = new System.Windows.Forms.Padding(0);
            this._functionPanel.Name = "_functionPanel";
            this._functionPanel.Size = new System.Drawing.Size(934, 405);
            this._functionPanel.TabIndex = 15;
            // 
            // _radioButtonPct
            // 
            this._radioButtonPct.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._radioButtonPct.Appearance = System.Windows.Forms.Appearance.Button;
            this._radioButtonPct.BackColor = System.Drawing.Color.White;
            this._radioButtonPct.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_radioButtonPct.BackgroundImage")));
            this._radioButtonPct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._radioButtonPct.ForeColor = System.Drawing.Color.Transparent;
            this._radioButtonPct.Image = global::Lorvolin.Framework.View.Properties.Resources.motorErrorInfoReal;
            this._radioButtonPct.IsEllipseType = false;
            this._radioButtonPct.Location = new System.Drawing.Point(1, 55);
            this._radioButtonPct.Name = "_radioButtonPct";
            this._radioButtonPct.Size = new System.Drawing.Size(44, 44);
            this._radioButtonPct.TabIndex = 14;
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
            this._radioButtonCommon.Image = global::Lorvolin.Framework.View.Properties.Resources.motorErrorInfo;
            this._radioButtonCommon.IsEllipseType = false;
            this._radioButtonCommon.Location = new System.Drawing.Point(1, 2);
            this._radioButtonCommon.Name = "_radioButtonCommon";
            this._radioButtonCommon.Size = new System.Drawing.Size(44, 44);
            this._radioButtonCommon.TabIndex = 13;
            this._radioButtonCommon.UseVisualStyleBackColor = false;
            this._radioButtonCommon.CheckedChanged += new System.EventHandler(this._radioButtonCommon_CheckedChanged);
            // 
            // MotorDetailParameterSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._functionPanel);
            this.Controls.Add(this._radioButtonPct);
            this.Controls.Add(this._radioButtonCommon);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorDetailParameterSwitch";
            this.Size = new System.Drawing.Size(978, 405);
            this.Load += new System.EventHandler(this.MotorDetailParameterSwitch_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel _functionPanel;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton _radioButtonPct;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton _radioButtonCommon;
    }
}
