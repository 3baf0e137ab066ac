namespace Lorvolin.Framework.View.Implement.Dialog
{
  partial class MessageCustomDlg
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

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent()
    {
      this._okButton = new System.Windows.Forms.Button();
      this._mainLabel = new System.Windows.Forms.Label();
      this._pictureBox = new System.Windows.Forms.PictureBox();
      this._cancelButton = new System.Windows.Forms.Button();
      this._panelOkCancel = new System.Windows.Forms.Panel();
      this._singleOkButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
      this._panelOkCancel.SuspendLayout();
      this.SuspendLayout();
      // 
      // _okButton
      // 
      this._okButton.Location = new System.Drawing.Point(106, 7);
      this._okButton.Name = "_okButton";
      this._okButton.Size = new System.Drawing.Size(126, 35);
      this._okButton.TabIndex = 0;
      this._okButton.Text = "OK";
      this._okButton.UseVisualStyleBackColor = true;
      this._okButton.Click += new System.EventHandler(this._okButton_Click);
      // 
      // _mainLabel
      // 
      this._mainLabel.Location = new System.Drawing.Point(74, 11);
      this._mainLabel.Name = "_mainLabel";
      this._mainLabel.Size = new System.Drawing.Size(458, 73);
      this._mainLabel.TabIndex = 1;
      this._mainLabel.Text = "エラー内容\u3000（ex周長書き換えに失敗しました。）";
      this._mainLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _pictureBox
      // 
      this._pictureBox.Location = new System.Drawing.Point(15, 30);
      this._pictureBox.Name = "_pictureBox";
      this._pictureBox.Size = new System.Drawing.Size(56, 45);
      this._pictureBox.TabIndex = 4;
      this._pictureBox.TabStop = false;
      // 
      // _cancelButton
      // 
      this._cancelButton.Location = new System.Drawing.Point(285, 7);
      this._cancelButton.Name = "_cancelButton";
      this._cancelButton.Size = new System.Drawing.Size(126, 35);
      this._cancelButton.TabIndex = 5;
      this._cancelButton.Text = "Cancel";
      this._cancelButton.UseVisualStyleBackColor = true;
      this._cancelButton.Click += new System.EventHandler(this._cancelButton_Click);
      // 
      // _panelOkCancel
      // 
      this._panelOkCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this._panelOkCancel.Controls.Add(this._okButton);
      this._panelOkCancel.Controls.Add(this._cancelButton);
      this._panelOkCancel.Location = new System.Drawing.Point(15, 123);
      this._panelOkCancel.Name = "_panelOkCancel";
      this._panelOkCancel.Size = new System.Drawing.Size(517, 49);
      this._panelOkCancel.TabIndex = 6;
      // 
      // _singleOkButton
      // 
      this._singleOkButton.Location = new System.Drawing.Point(239, 130);
      this._singleOkButton.Name = "_singleOkButton";
      this._singleOkButton.Size = new System.Drawing.Size(126, 35);
      this._singleOkButton.TabIndex = 7;
      this._singleOkButton.Text = "OK";
      this._singleOkButton.UseVisualStyleBackColor = true;
      this._singleOkButton.Click += new System.EventHandler(this._singleOkButton_Click);
      // 
      // MessageCustomDlg
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(544, 172);
      this.Controls.Add(this._panelOkCancel);
      this.Controls.Add(this._singleOkButton);
      this.Controls.Add(this._pictureBox);
      this.Controls.Add(this._mainLabel);
      this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "MessageCustomDlg";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Load += new System.EventHandler(this.MessageCustomDlg_Load);
      ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
      this._panelOkCancel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Button _okButton;
    private System.Windows.Forms.Label _mainLabel;
    private System.Windows.Forms.PictureBox _pictureBox;
    private System.Windows.Forms.Button _cancelButton;
    private System.Windows.Forms.Panel _panelOkCancel;
    private System.Windows.Forms.Button _singleOkButton;
  }
}
