namespace Lorvolin.Framework.View.Implement.Main.Action
{
    using Lorvolin.Framework.View.Resource.Image.MainForm;
    using Lorvolin.Framework.View.Parts.Implement.Button;
    
    
    partial class ActionPanel
    {
        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;

        private CustomImageButton _setting;
        private CustomImageButton _reload;
        private CustomImageButton _webUpdate;

        private System.Windows.Forms.Panel _mainPanel;
        private System.Windows.Forms.Panel _dummyPanel1;
        private System.Windows.Forms.Panel _dummyPanel2;
        private System.Windows.Forms.Panel _dummyPanel3;

        /// Clean up any resources being used.
        /// true if managed resources should be disposed; otherwise, false.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionPanel));
            this._mainPanel = new System.Windows.Forms.Panel();
            this._dummyPanel1 = new System.Windows.Forms.Panel();
            this._dummyPanel2 = new System.Windows.Forms.Panel();
            this._dummyPanel3 = new System.Windows.Forms.Panel();
            this._webUpdate = new CustomImageButton();
            this._setting = new CustomImageButton();
            this._reload = new CustomImageButton();
            this.SuspendLayout();
            // _mainPanel
            this._mainPanel.BackColor = System.Drawing.Color.Transparent;
            this._mainPanel.Location = new System.Drawing.Point(24, 0);
            this._mainPanel.Name = "_mainPanel";
            this._mainPanel.Size = new System.Drawing.Size(510, 58);
            this._mainPanel.TabIndex = 8;
            // _dummyPanel1
            this._dummyPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._dummyPanel1.BackColor = System.Drawing.Color.Transparent;
            this._dummyPanel1.Location = new System.Drawing.Point(636, 0);
            this._dummyPanel1.Name = "_dummyPanel1";
            this._dummyPanel1.Size = new System.Drawing.Size(60, 50);
            this._dummyPanel1.TabIndex = 12;
            // _dummyPanel2
            this._dummyPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._dummyPanel2.BackColor = System.Drawing.Color.Transparent;
            this._dummyPanel2.Location = new System.Drawing.Point(725, 0);
            this._dummyPanel2.Name = "_dummyPanel2";
            this._dummyPanel2.Size = new System.Drawing.Size(60, 50);
            this._dummyPanel2.TabIndex = 13;
            // _dummyPanel3
            this._dummyPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._dummyPanel3.BackColor = System.Drawing.Color.Transparent;
            this._dummyPanel3.Location = new System.Drawing.Point(547, 0);
            this._dummyPanel3.Name = "_dummyPanel3";
            this._dummyPanel3.Size = new System.Drawing.Size(60, 50);
            this._dummyPanel3.TabIndex = 14;
            // _webUpdate
            this._webUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._webUpdate.BackColor2 = System.Drawing.Color.Red;
            this._webUpdate.FlatAppearance.BorderSize = 0;
            this._webUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._webUpdate.ForeColor = System.Drawing.Color.Transparent;
            this._webUpdate.Image = ((System.Drawing.Image)(MainFormImage.webupdate));
            this._webUpdate.Location = new System.Drawing.Point(547, 0);
            this._webUpdate.Name = "_webUpdate";
            this._webUpdate.Size = new System.Drawing.Size(64, 50);
            this._webUpdate.TabIndex = 14;
            this._webUpdate.UseVisualStyleBackColor = true;
            this._webUpdate.Click += new System.EventHandler(this._webUpdate_Click);
            // _setting
            this._setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._setting.BackColor2 = System.Drawing.Color.Red;
            this._setting.FlatAppearance.BorderSize = 0;
            this._setting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._setting.ForeColor = System.Drawing.Color.Transparent;
            this._setting.Image = ((System.Drawing.Image)(resources.GetObject("_setting.Image")));
            this._setting.Location = new System.Drawing.Point(725, 0);
            this._setting.Name = "_setting";
            this._setting.Size = new System.Drawing.Size(64, 50);
            this._setting.TabIndex = 5;
            this._setting.UseVisualStyleBackColor = true;
            this._setting.Click += new System.EventHandler(this._setting_Click);
            // _reload
            this._reload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._reload.BackColor2 = System.Drawing.Color.Red;
            this._reload.FlatAppearance.BorderSize = 0;
            this._reload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._reload.ForeColor = System.Drawing.Color.Transparent;
            this._reload.Image = ((System.Drawing.Image)(resources.GetObject("_reload.Image")));
            this._reload.Location = new System.Drawing.Point(636, 0);
            this._reload.Name = "_reload";
            this._reload.Size = new System.Drawing.Size(64, 50);
            this._reload.TabIndex = 10;
            this._reload.UseVisualStyleBackColor = true;
            this._reload.Click += new System.EventHandler(this._reload_Click);
            // ActionPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this._webUpdate);
            this.Controls.Add(this._setting);
            this.Controls.Add(this._reload);
            this.Controls.Add(this._dummyPanel1);
            this.Controls.Add(this._dummyPanel2);
            this.Controls.Add(this._dummyPanel3);
            this.Controls.Add(this._mainPanel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "ActionPanel";
            this.Size = new System.Drawing.Size(810, 58);
            this.Load += new System.EventHandler(this.ActionPanel_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
