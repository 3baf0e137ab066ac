namespace Lorvolin.Framework.View.Implement.Main {

    partial class MenuPanel {

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this._menuStrip = new System.Windows.Forms.MenuStrip();
            this._fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._logLoadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._logSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._printMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._reloadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._outputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._bikeFirmUpdateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._updateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._switchFirmUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._motorFirmUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._parameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._motorParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._appupdateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._systemCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._judgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._motorAttestationCancel = new System.Windows.Forms.ToolStripMenuItem();
            this._logInitializeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._mailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._settingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._supportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparatorHelp1 = new System.Windows.Forms.ToolStripSeparator();
            this._versionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // _menuStrip
            // 
            this._menuStrip.AllowMerge = false;
            this._menuStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._menuStrip.AutoSize = false;
            this._menuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this._menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this._menuStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this._menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._fileToolStripMenuItem,
            this._connectToolStripMenuItem,
            this._outputToolStripMenuItem,
            this._toolToolStripMenuItem,
            this._helpToolStripMenuItem});
            this._menuStrip.Location = new System.Drawing.Point(0, 0);
            this._menuStrip.Name = "_menuStrip";
            this._menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this._menuStrip.Size = new System.Drawing.Size(1000, 24);
            this._menuStrip.Stretch = false;
            this._menuStrip.TabIndex = 0;
            this._menuStrip.Text = "menuStrip";
            // 
            // _fileToolStripMenuItem
            // 
            this._fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._logLoadMenuItem,
            this._logSaveMenuItem,
            this.toolStripSeparator1,
            this._printMenuItem,
            this.toolStripSeparator2,
            this._exitMenuItem});
            this._fileToolStripMenuItem.Enabled = false;
            this._fileToolStripMenuItem.Name = "_fileToolStripMenuItem";
            this._fileToolStripMenuItem.Size = new System.Drawing.Size(97, 20);
            this._fileToolStripMenuItem.Text = "★ファイル(&F)";
            // 
            // _logLoadMenuItem
            // 
            this._logLoadMenuItem.Name = "_logLoadMenuItem";
            this._logLoadMenuItem.Size = new System.Drawing.Size(214, 22);
            this._logLoadMenuItem.Text = "★診断結果の読み出し(&R)";
            this._logLoadMenuItem.Click += new System.EventHandler(this._logLoadMenuItem_Click);
            // 
            // _logSaveMenuItem
            // 
            this._logSaveMenuItem.Name = "_logSaveMenuItem";
            this._logSaveMenuItem.Size = new System.Drawing.Size(214, 22);
            this._logSaveMenuItem.Text = "★診断結果の保存(&S)";
            this._logSaveMenuItem.Click += new System.EventHandler(this._logSaveMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(211, 6);
            // 
            // _printMenuItem
            // 
            this._printMenuItem.Name = "_printMenuItem";
            this._printMenuItem.Size = new System.Drawing.Size(214, 22);
            this._printMenuItem.Text = "★印刷";
            this._printMenuItem.Click += new System.EventHandler(this._printMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(211, 6);
            // 
            // _exitMenuItem
            // 
            this._exitMenuItem.Name = "_exitMenuItem";
            this._exitMenuItem.Size = new System.Drawing.Size(214, 22);
            this._exitMenuItem.Text = "★終了(&X)";
            this._exitMenuItem.Click += new System.EventHandler(this._exitMenuItem_Click);
            // 
            // _connectToolStripMenuItem
            // 
            this._connectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._reloadMenuItem});
            this._connectToolStripMenuItem.Enabled = false;
            this._connectToolStripMenuItem.Name = "_connectToolStripMenuItem";
            this._connectToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this._connectToolStripMenuItem.Text = "★接続(&C)";
            // 
            // _reloadMenuItem
            // 
            this._reloadMenuItem.Name = "_reloadMenuItem";
            this._reloadMenuItem.Size = new System.Drawing.Size(142, 22);
            this._reloadMenuItem.Text = "★再接続(&R)";
            this._reloadMenuItem.Click += new System.EventHandler(this._reloadMenuItem_Click);
            // 
            // _outputToolStripMenuItem
            // 
            this._outputToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._bikeFirmUpdateMenuItem,
            this._updateMenuItem,
            this._parameterToolStripMenuItem,
            this._appupdateMenuItem});
            this._outputToolStripMenuItem.Enabled = false;
            this._outputToolStripMenuItem.Name = "_outputToolStripMenuItem";
            this._outputToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this._outputToolStripMenuItem.Text = "★更新(&R)";
            // 
            // _bikeFirmUpdateMenuItem
            // 
            this._bikeFirmUpdateMenuItem.Name = "_bikeFirmUpdateMenuItem";
            this._bikeFirmUpdateMenuItem.Size = new System.Drawing.Size(250, 22);
            this._bikeFirmUpdateMenuItem.Text = "★自転車を最新の状態へ更新(&A)";
            this._bikeFirmUpdateMenuItem.Click += new System.EventHandler(this._bikeFirmUpdateMenuItem_Click);
            // 
            // _updateMenuItem
            // 
            this._updateMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._switchFirmUpdateToolStripMenuItem,
            this._motorFirmUpdateToolStripMenuItem});
            this._updateMenuItem.Name = "_updateMenuItem";
            this._updateMenuItem.Size = new System.Drawing.Size(250, 22);
            this._updateMenuItem.Text = "★ファームアップデート(&N)";
            // 
            // _switchFirmUpdateToolStripMenuItem
            // 
            this._switchFirmUpdateToolStripMenuItem.Name = "_switchFirmUpdateToolStripMenuItem";
            this._switchFirmUpdateToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this._switchFirmUpdateToolStripMenuItem.Text = "★手元スイッチ(&S)";
            this._switchFirmUpdateToolStripMenuItem.Click += new System.EventHandler(this._switchFirmUpdateToolStripMenuItem_Click);
            // 
            // _motorFirmUpdateToolStripMenuItem
            // 
            this._motorFirmUpdateToolStripMenuItem.Name = "_motorFirmUpdateToolStripMenuItem";
            this._motorFirmUpdateToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this._motorFirmUpdateToolStripMenuItem.Text = "★モータユニット(&U)";
            this._motorFirmUpdateToolStripMenuItem.Click += new System.EventHandler(this._motorFirmUpdateToolStripMenuItem_Click);
            // 
            // _parameterToolStripMenuItem
            // 
            this._parameterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._motorParameterToolStripMenuItem});
            this._parameterToolStripMenuItem.Name = "_parameterToolStripMenuItem";
            this._parameterToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this._parameterToolStripMenuItem.Text = "★パラメータアップデート(&W)";
            // 
            // _motorParameterToolStripMenuItem
            // 
            this._motorParameterToolStripMenuItem.Name = "_motorParameterToolStripMenuItem";
            this._motorParameterToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this._motorParameterToolStripMenuItem.Text = "★モータユニット(&U)";
            this._motorParameterToolStripMenuItem.Click += new System.EventHandler(this._motorParameterToolStripMenuItem_Click);
            // 
            // _appupdateMenuItem
            // 
            this._appupdateMenuItem.Name = "_appupdateMenuItem";
            this._appupdateMenuItem.Size = new System.Drawing.Size(250, 22);
            this._appupdateMenuItem.Text = "★診断ソフトのアップデート";
            this._appupdateMenuItem.Click += new System.EventHandler(this._appupdateMenuItem_Click);
            // 
            // _toolToolStripMenuItem
            // 
            this._toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._systemCheckToolStripMenuItem,
            this._judgeToolStripMenuItem,
            this._motorAttestationCancel,
            this._logInitializeMenuItem,
            this._mailMenuItem,
            this._settingMenuItem});
            this._toolToolStripMenuItem.Enabled = false;
            this._toolToolStripMenuItem.Name = "_toolToolStripMenuItem";
            this._toolToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this._toolToolStripMenuItem.Text = "★ツール(&T)";
            // 
            // _systemCheckToolStripMenuItem
            // 
            this._systemCheckToolStripMenuItem.Name = "_systemCheckToolStripMenuItem";
            this._systemCheckToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this._systemCheckToolStripMenuItem.Text = "★故障診断(&I)";
            this._systemCheckToolStripMenuItem.Click += new System.EventHandler(this._systemCheckToolStripMenuItem_Click);
            // 
            // _judgeToolStripMenuItem
            // 
            this._judgeToolStripMenuItem.Name = "_judgeToolStripMenuItem";
            this._judgeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this._judgeToolStripMenuItem.Text = "★補償判定(&W)";
            this._judgeToolStripMenuItem.Click += new System.EventHandler(this._judgeToolStripMenuItem_Click);
            // 
            // _motorAttestationCancel
            // 
            this._motorAttestationCancel.Name = "_motorAttestationCancel";
            this._motorAttestationCancel.Size = new System.Drawing.Size(189, 22);
            this._motorAttestationCancel.Text = "★認証解除";
            this._motorAttestationCancel.Click += new System.EventHandler(this._motorAttestationCancel_Click);
            // 
            // _logInitializeMenuItem
            // 
            this._logInitializeMenuItem.Name = "_logInitializeMenuItem";
            this._logInitializeMenuItem.Size = new System.Drawing.Size(189, 22);
            this._logInitializeMenuItem.Text = "★ログ情報初期化(&L)";
            this._logInitializeMenuItem.Click += new System.EventHandler(this._logInitializeMenuItem_Click);
            // 
            // _mailMenuItem
            // 
            this._mailMenuItem.Name = "_mailMenuItem";
            this._mailMenuItem.Size = new System.Drawing.Size(189, 22);
            this._mailMenuItem.Text = "★メール";
            this._mailMenuItem.Click += new System.EventHandler(this._mailMenuItem_Click);
            // 
            // _settingMenuItem
            // 
            this._settingMenuItem.Name = "_settingMenuItem";
            this._settingMenuItem.Size = new System.Drawing.Size(189, 22);
            this._settingMenuItem.Text = "★設定(&A)";
            this._settingMenuItem.Click += new System.EventHandler(this._settingMenuItem_Click);
            // 
            // _helpToolStripMenuItem
            // 
            this._helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._supportMenuItem,
            this._toolStripSeparatorHelp1,
            this._versionMenuItem});
            this._helpToolStripMenuItem.Enabled = false;
            this._helpToolStripMenuItem.Name = "_helpToolStripMenuItem";
            this._helpToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this._helpToolStripMenuItem.Text = "★ヘルプ(&H)";
            // 
            // _supportMenuItem
            // 
            this._supportMenuItem.Name = "_supportMenuItem";
            this._supportMenuItem.Size = new System.Drawing.Size(218, 22);
            this._supportMenuItem.Text = "★カスタマーサポート(&W)";
            this._supportMenuItem.Click += new System.EventHandler(this._supportMenuItem_Click);
            // 
            // _toolStripSeparatorHelp1
            // 
            this._toolStripSeparatorHelp1.Name = "_toolStripSeparatorHelp1";
            this._toolStripSeparatorHelp1.Size = new System.Drawing.Size(215, 6);
            // 
            // _versionMenuItem
            // 
            this._versionMenuItem.Name = "_versionMenuItem";
            this._versionMenuItem.Size = new System.Drawing.Size(218, 22);
            this._versionMenuItem.Text = "★バージョン情報(&A)";
            this._versionMenuItem.Click += new System.EventHandler(this._versionMenuItem_Click);
            // 
            // MenuPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.Controls.Add(this._menuStrip);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "MenuPanel";
            this.Size = new System.Drawing.Size(1000, 24);
            this._menuStrip.ResumeLayout(false);
            this._menuStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.MenuStrip _menuStrip;
        private System.Windows.Forms.ToolStripMenuItem _outputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _logLoadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _logSaveMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem _exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _updateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _versionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _settingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _printMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem _connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _reloadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _systemCheckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _judgeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _mailMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _parameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _motorParameterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _switchFirmUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _motorFirmUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _motorAttestationCancel;
        private System.Windows.Forms.ToolStripMenuItem _bikeFirmUpdateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _appupdateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _logInitializeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _supportMenuItem;
        private System.Windows.Forms.ToolStripSeparator _toolStripSeparatorHelp1;

        #endregion

    }

}
