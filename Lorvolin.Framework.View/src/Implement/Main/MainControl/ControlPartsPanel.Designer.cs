namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    partial class ControlPartsPanel
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this._tabControl = new Lorvolin.Framework.View.Parts.TabControl.ColorTabControl();
            this._mainTabPage = new System.Windows.Forms.TabPage();
            this._parameterTabPage = new System.Windows.Forms.TabPage();
            this._subTabPage = new System.Windows.Forms.TabPage();
            this._tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabControl
            // 
            this._tabControl.Controls.Add(this._mainTabPage);
            this._tabControl.Controls.Add(this._parameterTabPage);
            this._tabControl.Controls.Add(this._subTabPage);
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.FocusColor = System.Drawing.Color.FromArgb(255, 194, 57);
            this._tabControl.ItemSize = new System.Drawing.Size(30, 30);
            this._tabControl.Location = new System.Drawing.Point(0, 0);
            this._tabControl.Name = "_tabControl";
            this._tabControl.Padding = new System.Drawing.Point(0, 0);
            this._tabControl.SelectColor = System.Drawing.Color.FromArgb(137, 173, 255);
            this._tabControl.SelectedIndex = 0;
            this._tabControl.Size = new System.Drawing.Size(776, 436);
            this._tabControl.TabBackColor = System.Drawing.Color.White;
            this._tabControl.TabIndex = 5;
            this._tabControl.TabNormalColor = System.Drawing.Color.White;
            this._tabControl.SelectedIndexChanged += new System.EventHandler(this._tabControl_SelectedIndexChanged);
            this._tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this._tabControl_Selecting);
            // 
            // _mainTabPage
            // 
            this._mainTabPage.Location = new System.Drawing.Point(4, 34);
            this._mainTabPage.Name = "_mainTabPage";
            this._mainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._mainTabPage.Size = new System.Drawing.Size(768, 398);
            this._mainTabPage.TabIndex = 0;
            this._mainTabPage.Text = "★操作部";
            this._mainTabPage.UseVisualStyleBackColor = true;
            // 
            // _parameterTabPage
            // 
            this._parameterTabPage.Location = new System.Drawing.Point(4, 34);
            this._parameterTabPage.Name = "_parameterTabPage";
            this._parameterTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._parameterTabPage.Size = new System.Drawing.Size(768, 398);
            this._parameterTabPage.TabIndex = 1;
            this._parameterTabPage.Text = "★パラメータ設定";
            this._parameterTabPage.UseVisualStyleBackColor = true;
            // 
            // _subTabPage
            // 
            this._subTabPage.Location = new System.Drawing.Point(4, 34);
            this._subTabPage.Name = "_subTabPage";
            this._subTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._subTabPage.Size = new System.Drawing.Size(768, 398);
            this._subTabPage.TabIndex = 1;
            this._subTabPage.Text = "★手元スイッチの設定";
            this._subTabPage.UseVisualStyleBackColor = true;
            // 
            // ControlPartsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._tabControl);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "ControlPartsPanel";
            this.Size = new System.Drawing.Size(776, 436);
            this.Load += new System.EventHandler(this.ControlPartsPanel_Load);
            this._tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Lorvolin.Framework.View.Parts.TabControl.ColorTabControl _tabControl;
        private System.Windows.Forms.TabPage _mainTabPage;
        private System.Windows.Forms.TabPage _subTabPage;
        private System.Windows.Forms.TabPage _parameterTabPage;
    }
}
