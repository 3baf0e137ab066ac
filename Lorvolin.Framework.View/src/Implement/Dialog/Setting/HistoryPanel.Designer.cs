namespace Lorvolin.Framework.View.Implement.Dialog.Setting
{
    partial class HistoryPanel
    {
        /// <summary>必要なデザイナー変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>保存先ラベル</summary>
        private System.Windows.Forms.Label _label;

        /// <summary>保存先パス表示</summary>
        private System.Windows.Forms.TextBox _refTextBox;

        /// <summary>保存先参照ボタン</summary>
        private System.Windows.Forms.Button _refButton;

        /// <summary>周長画面へ移動するかどうか</summary>
        private System.Windows.Forms.CheckBox _peripheralLengthCheckBox;

        /// <summary>周長画面へ時計設定を表示するかどうか</summary>
        private System.Windows.Forms.CheckBox _peripheralLengthClockVisibleCheckBox;

        /// <summary>時計設定の補足ラベル</summary>
        private System.Windows.Forms.Label _peripheralLengthClockVisibleLabel;

        /// <summary>周長書き込み時に自動ファームアップを行うかどうか</summary>
        private System.Windows.Forms.CheckBox _peripheralLengthAutoFrmUpdateCheckBox;

        /// <summary>自動ファームアップの補足ラベル</summary>
        private System.Windows.Forms.Label _peripheralLengthAutoFrmUpdateLabel;

        /// <summary>診断時に機器の更新を確認するかどうか</summary>
        private System.Windows.Forms.CheckBox _historyUpdateMachineCheckBox;

        /// <summary>ツールチップ</summary>
        private System.Windows.Forms.ToolTip _toolTip;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this._label = new System.Windows.Forms.Label();
            this._refTextBox = new System.Windows.Forms.TextBox();
            this._refButton = new System.Windows.Forms.Button();
            this._peripheralLengthCheckBox = new System.Windows.Forms.CheckBox();
            this._peripheralLengthClockVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this._peripheralLengthClockVisibleLabel = new System.Windows.Forms.Label();
            this._peripheralLengthAutoFrmUpdateCheckBox = new System.Windows.Forms.CheckBox();
            this._peripheralLengthAutoFrmUpdateLabel = new System.Windows.Forms.Label();
            this._historyUpdateMachineCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // _label
            // 
            this._label.AutoSize = true;
            this._label.Location = new System.Drawing.Point(16, 23);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(87, 12);
            this._label.TabIndex = 0;
            this._label.Text = "★履歴の保存先";
            // 
            // _refTextBox
            // 
            this._refTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._refTextBox.Location = new System.Drawing.Point(16, 52);
            this._refTextBox.Name = "_refTextBox";
            this._refTextBox.ReadOnly = true;
            this._refTextBox.Size = new System.Drawing.Size(391, 19);
            this._refTextBox.TabIndex = 1;
            // 
            // _refButton
            // 
            this._refButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._refButton.Location = new System.Drawing.Point(413, 51);
            this._refButton.Name = "_refButton";
            this._refButton.Size = new System.Drawing.Size(41, 23);
            this._refButton.TabIndex = 2;
            this._refButton.Text = "...";
            this._refButton.UseVisualStyleBackColor = true;
            this._refButton.Click += new System.EventHandler(this._refButton_Click);
            // 
            // _peripheralLengthCheckBox
            // 
            this._peripheralLengthCheckBox.AutoSize = true;
            this._peripheralLengthCheckBox.Location = new System.Drawing.Point(16, 119);
            this._peripheralLengthCheckBox.Name = "_peripheralLengthCheckBox";
            this._peripheralLengthCheckBox.Size = new System.Drawing.Size(233, 16);
            this._peripheralLengthCheckBox.TabIndex = 4;
            this._peripheralLengthCheckBox.Text = "★更新ボタン押下後に周長画面へ移動する";
            this._peripheralLengthCheckBox.UseVisualStyleBackColor = true;
            // 
            // _peripheralLengthClockVisibleCheckBox
            // 
            this._peripheralLengthClockVisibleCheckBox.AutoSize = true;
            this._peripheralLengthClockVisibleCheckBox.Location = new System.Drawing.Point(16, 151);
            this._peripheralLengthClockVisibleCheckBox.Name = "_peripheralLengthClockVisibleCheckBox";
            this._peripheralLengthClockVisibleCheckBox.Size = new System.Drawing.Size(194, 16);
            this._peripheralLengthClockVisibleCheckBox.TabIndex = 5;
            this._peripheralLengthClockVisibleCheckBox.Text = "★周長画面へ時計設定を表示する";
            this._peripheralLengthClockVisibleCheckBox.UseVisualStyleBackColor = true;
            // 
            // _peripheralLengthClockVisibleLabel
            // 
            this._peripheralLengthClockVisibleLabel.AutoSize = true;
            this._peripheralLengthClockVisibleLabel.Location = new System.Drawing.Point(32, 174);
            this._peripheralLengthClockVisibleLabel.Name = "_peripheralLengthClockVisibleLabel";
            this._peripheralLengthClockVisibleLabel.Size = new System.Drawing.Size(172, 12);
            this._peripheralLengthClockVisibleLabel.TabIndex = 6;
            this._peripheralLengthClockVisibleLabel.Text = "★(時計機能が有効なスイッチのみ)";
            // 
            // _peripheralLengthAutoFrmUpdateCheckBox
            // 
            this._peripheralLengthAutoFrmUpdateCheckBox.AutoSize = true;
            this._peripheralLengthAutoFrmUpdateCheckBox.Location = new System.Drawing.Point(16, 206);
            this._peripheralLengthAutoFrmUpdateCheckBox.Name = "_peripheralLengthAutoFrmUpdateCheckBox";
            this._peripheralLengthAutoFrmUpdateCheckBox.Size = new System.Drawing.Size(270, 16);
            this._peripheralLengthAutoFrmUpdateCheckBox.TabIndex = 7;
            this._peripheralLengthAutoFrmUpdateCheckBox.Text = "★周長書き込み時に自動ファームアップを有効にする";
            this._peripheralLengthAutoFrmUpdateCheckBox.UseVisualStyleBackColor = true;
            // 
            // _peripheralLengthAutoFrmUpdateLabel
            // 
            this._peripheralLengthAutoFrmUpdateLabel.AutoSize = true;
            this._peripheralLengthAutoFrmUpdateLabel.Location = new System.Drawing.Point(32, 229);
            this._peripheralLengthAutoFrmUpdateLabel.Name = "_peripheralLengthAutoFrmUpdateLabel";
            this._peripheralLengthAutoFrmUpdateLabel.Size = new System.Drawing.Size(149, 12);
            this._peripheralLengthAutoFrmUpdateLabel.TabIndex = 8;
            this._peripheralLengthAutoFrmUpdateLabel.Text = "★(FRMファイルの指定が無い)";
            // 
            // _historyUpdateMachineCheckBox
            // 
            this._historyUpdateMachineCheckBox.AutoSize = true;
            this._historyUpdateMachineCheckBox.Location = new System.Drawing.Point(16, 87);
            this._historyUpdateMachineCheckBox.Name = "_historyUpdateMachineCheckBox";
            this._historyUpdateMachineCheckBox.Size = new System.Drawing.Size(191, 16);
            this._historyUpdateMachineCheckBox.TabIndex = 3;
            this._historyUpdateMachineCheckBox.Text = "★診断時に機器の更新を確認する";
            this._historyUpdateMachineCheckBox.UseVisualStyleBackColor = true;
            // 
            // HistoryPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._historyUpdateMachineCheckBox);
            this.Controls.Add(this._peripheralLengthAutoFrmUpdateLabel);
            this.Controls.Add(this._peripheralLengthAutoFrmUpdateCheckBox);
            this.Controls.Add(this._peripheralLengthClockVisibleLabel);
            this.Controls.Add(this._peripheralLengthClockVisibleCheckBox);
            this.Controls.Add(this._peripheralLengthCheckBox);
            this.Controls.Add(this._refButton);
            this.Controls.Add(this._refTextBox);
            this.Controls.Add(this._label);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "HistoryPanel";
            this.Size = new System.Drawing.Size(469, 250);
            this.Load += new System.EventHandler(this.HistoryPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
