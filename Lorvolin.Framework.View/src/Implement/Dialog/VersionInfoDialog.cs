using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.Common;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Implement.Dialog
{
    /// <summary> 
    /// バージョン情報ダイアログ
    /// </summary>
    public class VersionInfoDialog : Form
    {
        #region フィールド・プロパティ

        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Created in InitializeComponent; every text on these controls is overwritten in
        /// VersionInfoDialog_Load.
        /// </summary>
        private Button _okButton;
        private PictureBox _appPictureBox;
        private Label _labelProductName;
        private Label _labelVersion;
        private Label _labelCopyright;

        /// <summary>
        /// フォント設定
        /// </summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// 管理クラス
        /// </summary>
        private FunctionManager Manager { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">管理クラス</param>
        public VersionInfoDialog(FunctionManager manager)
        {
            // Manager must be set before the dialog is shown, because Load reads
            // ApplicationShortTitle from it for the product label.
            Manager = manager;
            InitializeComponent();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this._okButton = new Button();
            this._appPictureBox = new PictureBox();
            this._labelProductName = new Label();
            this._labelVersion = new Label();
            this._labelCopyright = new Label();
            ((ISupportInitialize)(this._appPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Anchor = AnchorStyles.Bottom;
            this._okButton.DialogResult = DialogResult.Cancel;
            this._okButton.Location = new Point(197, 141);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new Size(91, 32);
            this._okButton.TabIndex = 1;
            this._okButton.Text = "OK";
            this._okButton.UseVisualStyleBackColor = true;
            this._okButton.Click += new EventHandler(this._okButton_Click);
            // 
            // _appPictureBox
            // 
            this._appPictureBox.Location = new Point(12, 30);
            this._appPictureBox.Name = "_appPictureBox";
            this._appPictureBox.Size = new Size(64, 64);
            this._appPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this._appPictureBox.TabIndex = 2;
            this._appPictureBox.TabStop = false;
            // 
            // _labelProductName
            // 
            this._labelProductName.AutoSize = true;
            this._labelProductName.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._labelProductName.Location = new Point(93, 30);
            this._labelProductName.Name = "_labelProductName";
            this._labelProductName.Size = new Size(86, 15);
            this._labelProductName.TabIndex = 3;
            this._labelProductName.Text = "Product Name";
            // 
            // _labelVersion
            // 
            this._labelVersion.AutoSize = true;
            this._labelVersion.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._labelVersion.Location = new Point(93, 55);
            this._labelVersion.Name = "_labelVersion";
            this._labelVersion.Size = new Size(49, 15);
            this._labelVersion.TabIndex = 4;
            this._labelVersion.Text = "Version";
            // 
            // _labelCopyright
            // 
            this._labelCopyright.AutoSize = true;
            this._labelCopyright.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._labelCopyright.Location = new Point(93, 81);
            this._labelCopyright.Name = "_labelCopyright";
            this._labelCopyright.Size = new Size(59, 15);
            this._labelCopyright.TabIndex = 5;
            this._labelCopyright.Text = "Copyright";
            // 
            // VersionInfoDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._okButton;
            this.ClientSize = new Size(484, 195);
            this.Controls.Add(this._labelCopyright);
            this.Controls.Add(this._labelVersion);
            this.Controls.Add(this._labelProductName);
            this.Controls.Add(this._appPictureBox);
            this.Controls.Add(this._okButton);
            this.Font = new Font("MS UI Gothic", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionInfoDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "VersionInfoDialog";
            this.Load += new EventHandler(this.VersionInfoDialog_Load);
            ((ISupportInitialize)(this._appPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region イベント処理

        /// <summary>
        ///  Load
        /// </summary>
        /// <param name="sender">システム引数1</param>
        /// <param name="e">システム引数2</param>
        private void VersionInfoDialog_Load(object sender, EventArgs e)
        {

            //フォントサイズ設定
            try
            {
                // Font replacement is limited to a Korean LCID; for any other LCID the designer
                // fonts stay unchanged.
                var lcid = ResourceFactory.GetApplicationLcid();

                if (ResourceFactory.IsKoreanLCID(lcid))
                {
                    if (_fontUtil == null)
                    {
                        // FontUtil is created once per dialog instance and reused if Load runs
                        // again.
                        _fontUtil = new FontUtil(this);
                    }

                    _fontUtil.InitializeAllControlFont(this);
                }
            }
            catch
            {
            }

            // Kept in a separate try block so that a font failure above does not skip the text
            // setup.
            try
            {
                //バージョン情報取得
                FileVersionInfo verInfo = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);

                // The same application icon is used in two resolutions: one for the window title
                // bar and a 64x64 one for the zoomed picture box.
                this.Icon = CommonImage.AppIcon;        //アイコン画像
                this._appPictureBox.Image = CommonImage.AppIcon64;   //画像アイコン

                ICommonString commonString = ResourceFactory.GetMainFormStringManager().CreateCommon();
                ISettingString settingString = ResourceFactory.GetMainFormStringManager().CreateSetting();

                //文言設定
                this._okButton.Text = commonString.Ok;
                this.Text = settingString.VersionInfoTitlebar;
                this._labelProductName.Text = Manager.ApplicationShortTitle;
                this._labelVersion.Text = settingString.VersionInfoVersionLabel + " " + verInfo.FileVersion;
                this._labelCopyright.Text = verInfo.LegalCopyright + " " + commonString.ApplicationCreateDate;
            }
            catch
            {
            }

        }

        /// <summary>
        /// ボタン押下
        /// </summary>
        /// <param name="sender">システム引数1</param>
        /// <param name="e">システム引数2</param>
        private void _okButton_Click(object sender, EventArgs e)
        {
            // The designer sets this button's DialogResult to Cancel, and it is also the form's
            // CancelButton, so Esc closes with Cancel. A click sets OK explicitly before closing.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
