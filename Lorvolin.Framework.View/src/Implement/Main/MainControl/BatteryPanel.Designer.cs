namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    partial class BatteryPanel
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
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
            this._tabControl = new Lorvolin.Framework.View.Parts.TabControl.ColorTabControl();
            this._mainTabPage = new System.Windows.Forms.TabPage();
            this._detailMainTabPage = new System.Windows.Forms.TabPage();
            this._detailSubTabPage = new System.Windows.Forms.TabPage();
            this._subTabPage = new System.Windows.Forms.TabPage();
            this._tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabControl
            // 
            this._tabControl.Controls.Add(this._mainTabPage);
            this._tabControl.Controls.Add(this._detailMainTabPage);
            this._tabControl.Controls.Add(this._detailSubTabPage);
            this._tabControl.Controls.Add(this._subTabPage);
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(194)))), ((int)(((byte)(57)))));
            this._tabControl.ItemSize = new System.Drawing.Size(30, 30);
            this._tabControl.Location = new System.Drawing.Point(0, 0);
            this._tabControl.Name = "_tabControl";
            this._tabControl.Padding = new System.Drawing.Point(0, 0);
            this._tabControl.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this._tabControl.SelectedIndex = 0;
            this._tabControl.Size = new System.Drawing.Size(842, 630);
            this._tabControl.TabBackColor = System.Drawing.Color.White;
            this._tabControl.TabIndex = 6;
            this._tabControl.TabNormalColor = System.Drawing.Color.White;
            this._tabControl.SelectedIndexChanged += new System.EventHandler(this._tabControl_SelectedIndexChanged);
            this._tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this._tabControl_Selecting);
            // 
            // _mainTabPage
            // 
            this._mainTabPage.Location = new System.Drawing.Point(4, 34);
            this._mainTabPage.Name = "_mainTabPage";
            this._mainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._mainTabPage.Size = new System.Drawing.Size(834, 592);
            this._mainTabPage.TabIndex = 0;
            this._mainTabPage.Text = "状態";
            this._mainTabPage.UseVisualStyleBackColor = true;
            // 
            // _detailMainTabPage
            // 
            this._detailMainTabPage.Location = new System.Drawing.Point(4, 34);
            this._detailMainTabPage.Name = "_detailMainTabPage";
            this._detailMainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._detailMainTabPage.Size = new System.Drawing.Size(834, 592);
            this._detailMainTabPage.TabIndex = 2;
            this._detailMainTabPage.Text = "異常フラグ";
            this._detailMainTabPage.UseVisualStyleBackColor = true;
            // 
            // _detailSubTabPage
            // 
            this._detailSubTabPage.Location = new System.Drawing.Point(4, 34);
            this._detailSubTabPage.Name = "_detailSubTabPage";
            this._detailSubTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._detailSubTabPage.Size = new System.Drawing.Size(834, 592);
            this._detailSubTabPage.TabIndex = 3;
            this._detailSubTabPage.Text = "異常フラグ詳細";
            this._detailSubTabPage.UseVisualStyleBackColor = true;
            // 
            // _subTabPage
            // 
            this._subTabPage.Location = new System.Drawing.Point(4, 34);
            this._subTabPage.Name = "_subTabPage";
            this._subTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._subTabPage.Size = new System.Drawing.Size(834, 592);
            this._subTabPage.TabIndex = 1;
            this._subTabPage.Text = "グラフ";
            this._subTabPage.UseVisualStyleBackColor = true;
            // 
            // BatteryPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._tabControl);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "BatteryPanel";
            this.Size = new System.Drawing.Size(842, 630);
            this.Load += new System.EventHandler(this.BatteryPanel_Load);
            this._tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Lorvolin.Framework.View.Parts.TabControl.ColorTabControl _tabControl;
        private System.Windows.Forms.TabPage _subTabPage;
        private System.Windows.Forms.TabPage _mainTabPage;
        private System.Windows.Forms.TabPage _detailMainTabPage;
        private System.Windows.Forms.TabPage _detailSubTabPage;
    }
}
