using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
    partial class NetworkPanel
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
            this._proxyGroupBox = new System.Windows.Forms.GroupBox();
            this._manualProxyGroupBox = new System.Windows.Forms.GroupBox();
            this._textBoxPort = new System.Windows.Forms.TextBox();
            this._textBoxAddress = new System.Windows.Forms.TextBox();
            this._radioButtonProxy = new System.Windows.Forms.RadioButton();
            this._labelPort = new System.Windows.Forms.Label();
            this._labelAddress = new System.Windows.Forms.Label();
            this._radioButtonNoProxy = new System.Windows.Forms.RadioButton();
            this._radioButtonManual = new System.Windows.Forms.RadioButton();
            this._radioButtonIE = new System.Windows.Forms.RadioButton();
            this._updateGroupBox = new System.Windows.Forms.GroupBox();
            this._labelUpdateCheck = new System.Windows.Forms.Label();
            this._updateCheckBox = new System.Windows.Forms.CheckBox();
            this._proxyGroupBox.SuspendLayout();
            this._manualProxyGroupBox.SuspendLayout();
            this._updateGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _proxyGroupBox
            // 
            this._proxyGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._proxyGroupBox.Controls.Add(this._manualProxyGroupBox);
            this._proxyGroupBox.Controls.Add(this._radioButtonManual);
            this._proxyGroupBox.Controls.Add(this._radioButtonIE);
            this._proxyGroupBox.Location = new System.Drawing.Point(6, 13);
            this._proxyGroupBox.Name = "_proxyGroupBox";
            this._proxyGroupBox.Size = new System.Drawing.Size(537, 200);
            this._proxyGroupBox.TabIndex = 0;
            this._proxyGroupBox.TabStop = false;
            this._proxyGroupBox.Text = "プロキシ設定";
            // 
            // _manualProxyGroupBox
            // 
            this._manualProxyGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._manualProxyGroupBox.Controls.Add(this._textBoxPort);
            this._manualProxyGroupBox.Controls.Add(this._textBoxAddress);
            this._manualProxyGroupBox.Controls.Add(this._radioButtonProxy);
            this._manualProxyGroupBox.Controls.Add(this._labelPort);
            this._manualProxyGroupBox.Controls.Add(this._labelAddress);
            this._manualProxyGroupBox.Controls.Add(this._radioButtonNoProxy);
            this._manualProxyGroupBox.Location = new System.Drawing.Point(29, 73);
            this._manualProxyGroupBox.Name = "_manualProxyGroupBox";
            this._manualProxyGroupBox.Size = new System.Drawing.Size(495, 119);
            this._manualProxyGroupBox.TabIndex = 2;
            this._manualProxyGroupBox.TabStop = false;
            // 
            // _textBoxPort
            // 
            this._textBoxPort.Location = new System.Drawing.Point(121, 92);
            this._textBoxPort.MaxLength = 5;
            this._textBoxPort.Name = "_textBoxPort";
            this._textBoxPort.Size = new System.Drawing.Size(231, 19);
            this._textBoxPort.TabIndex = 5;
            // 
            // _textBoxAddress
            // 
            this._textBoxAddress.Location = new System.Drawing.Point(121, 69);
            this._textBoxAddress.MaxLength = 1000;
            this._textBoxAddress.Name = "_textBoxAddress";
            this._textBoxAddress.Size = new System.Drawing.Size(231, 19);
            this._textBoxAddress.TabIndex = 4;
            // 
            // _radioButtonProxy
            // 
            this._radioButtonProxy.AutoSize = true;
            this._radioButtonProxy.Location = new System.Drawing.Point(10, 43);
            this._radioButtonProxy.Name = "_radioButtonProxy";
            this._radioButtonProxy.Size = new System.Drawing.Size(153, 16);
            this._radioButtonProxy.TabIndex = 1;
            this._radioButtonProxy.TabStop = true;
            this._radioButtonProxy.Text = "プロキシサーバーを指定する";
            this._radioButtonProxy.UseVisualStyleBackColor = true;
            this._radioButtonProxy.CheckedChanged += new System.EventHandler(this._radioButtonProxy_CheckedChanged);
            // 
            // _labelPort
            // 
            this._labelPort.Location = new System.Drawing.Point(27, 92);
            this._labelPort.Name = "_labelPort";
            this._labelPort.Size = new System.Drawing.Size(95, 19);
            this._labelPort.TabIndex = 3;
            this._labelPort.Text = "ポート";
            this._labelPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAddress
            // 
            this._labelAddress.Location = new System.Drawing.Point(27, 69);
            this._labelAddress.Name = "_labelAddress";
            this._labelAddress.Size = new System.Drawing.Size(95, 19);
            this._labelAddress.TabIndex = 2;
            this._labelAddress.Text = "アドレス";
            this._labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _radioButtonNoProxy
            // 
            this._radioButtonNoProxy.AutoSize = true;
            this._radioButtonNoProxy.Location = new System.Drawing.Point(10, 17);
            this._radioButtonNoProxy.Name = "_radioButtonNoProxy";
            this._radioButtonNoProxy.Size = new System.Drawing.Size(163, 16);
            this._radioButtonNoProxy.TabIndex = 0;
            this._radioButtonNoProxy.TabStop = true;
            this._radioButtonNoProxy.Text = "プロキシサーバーを使用しない";
            this._radioButtonNoProxy.UseVisualStyleBackColor = true;
            this._radioButtonNoProxy.CheckedChanged += new System.EventHandler(this._radioButtonNoProxy_CheckedChanged);
            // 
            // _radioButtonManual
            // 
            this._radioButtonManual.AutoSize = true;
            this._radioButtonManual.Location = new System.Drawing.Point(18, 52);
            this._radioButtonManual.Name = "_radioButtonManual";
            this._radioButtonManual.Size = new System.Drawing.Size(100, 16);
            this._radioButtonManual.TabIndex = 1;
            this._radioButtonManual.TabStop = true;
            this._radioButtonManual.Text = "手動で設定する";
            this._radioButtonManual.UseVisualStyleBackColor = true;
            this._radioButtonManual.CheckedChanged += new System.EventHandler(this._radioButtonManual_CheckedChanged);
            // 
            // _radioButtonIE
            // 
            this._radioButtonIE.AutoSize = true;
            this._radioButtonIE.Location = new System.Drawing.Point(18, 25);
            this._radioButtonIE.Name = "_radioButtonIE";
            this._radioButtonIE.Size = new System.Drawing.Size(209, 16);
            this._radioButtonIE.TabIndex = 0;
            this._radioButtonIE.TabStop = true;
            this._radioButtonIE.Text = "Internet Exploerのプロキシ設定を使用";
            this._radioButtonIE.UseVisualStyleBackColor = true;
            this._radioButtonIE.CheckedChanged += new System.EventHandler(this._radioButtonIE_CheckedChanged);
            // 
            // _updateGroupBox
            // 
            this._updateGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this._updateGroupBox.Controls.Add(this._labelUpdateCheck);
            this._updateGroupBox.Controls.Add(this._updateCheckBox);
            this._updateGroupBox.Location = new System.Drawing.Point(6, 221);
            this._updateGroupBox.Name = "_updateGroupBox";
            this._updateGroupBox.Size = new System.Drawing.Size(537, 74);
            this._updateGroupBox.TabIndex = 1;
            this._updateGroupBox.TabStop = false;
            this._updateGroupBox.Text = "アプリケーションの更新";
            // 
            // _labelUpdateCheck
            // 
            this._labelUpdateCheck.AutoSize = true;
            this._labelUpdateCheck.Location = new System.Drawing.Point(33, 47);
            this._labelUpdateCheck.Name = "_labelUpdateCheck";
            this._labelUpdateCheck.Size = new System.Drawing.Size(143, 12);
            this._labelUpdateCheck.TabIndex = 1;
            this._labelUpdateCheck.Text = "(インターネット接続のみ有効)";
            // 
            // _updateCheckBox
            // 
            this._updateCheckBox.AutoSize = true;
            this._updateCheckBox.Location = new System.Drawing.Point(18, 23);
            this._updateCheckBox.Name = "_updateCheckBox";
            this._updateCheckBox.Size = new System.Drawing.Size(224, 16);
            this._updateCheckBox.TabIndex = 0;
            this._updateCheckBox.Text = "起動時にアプリケーションの更新を確認する";
            this._updateCheckBox.UseVisualStyleBackColor = true;
            // 
            // NetworkPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._updateGroupBox);
            this.Controls.Add(this._proxyGroupBox);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "NetworkPanel";
            this.Size = new System.Drawing.Size(553, 308);
            this.Load += new System.EventHandler(this.NetworkPanel_Load);
            this._proxyGroupBox.ResumeLayout(false);
            this._proxyGroupBox.PerformLayout();
            this._manualProxyGroupBox.ResumeLayout(false);
            this._manualProxyGroupBox.PerformLayout();
            this._updateGroupBox.ResumeLayout(false);
            this._updateGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox _proxyGroupBox;
        private System.Windows.Forms.GroupBox _updateGroupBox;
        private System.Windows.Forms.Label _labelPort;
        private System.Windows.Forms.Label _labelAddress;
        private System.Windows.Forms.RadioButton _radioButtonProxy;
        private System.Windows.Forms.RadioButton _radioButtonNoProxy;
        private System.Windows.Forms.RadioButton _radioButtonManual;
        private System.Windows.Forms.RadioButton _radioButtonIE;
        private System.Windows.Forms.CheckBox _updateCheckBox;
        private System.Windows.Forms.Label _labelUpdateCheck;
        private System.Windows.Forms.GroupBox _manualProxyGroupBox;
        private System.Windows.Forms.TextBox _textBoxPort;
        private System.Windows.Forms.TextBox _textBoxAddress;
    }
}
