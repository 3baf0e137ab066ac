using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.Common;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Dialog
{
    /// <summary>
    /// パスワード入力ダイアログ
    /// </summary>
    /// <remarks>
    /// Asked before a job when the [UsbKey] type is Password. The entry is compared with
    /// [UsbKey] Password of the settings given; with no password set nothing is accepted.
    /// OK closes with DialogResult.OK only for a matching entry, Cancel closes with Cancel.
    /// </remarks>
    public partial class PasswordDialog : Form
    {
        /// <summary>
        /// 設定IniFileUtil
        /// </summary>
        private IniStreamFileUtil _iniUtil;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iniUtil">設定</param>
        public PasswordDialog(IniStreamFileUtil iniUtil)
        {
            _iniUtil = iniUtil;
            InitializeComponent();
            try
            {
                this.Icon = CommonImage.AppIcon;
                var common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                this.Text = ResourceFactory.GetNoticeStringManager().CreateMain().PasswordInputTitle;
                this._okButton.Text = common.Ok;
                this._cancelButton.Text = common.Cancel;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 入力パスワード判定
        /// </summary>
        /// <param name="password">入力値</param>
        /// <returns>設定のパスワードと一致する場合はtrue</returns>
        public bool IsPassword(string password)
        {
            string setting = null;
            try
            {
                setting = _iniUtil.GetStringData(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_PASSWORD, string.Empty);
            }
            catch
            {
            }
            // An unset password accepts nothing.
            if (string.IsNullOrEmpty(setting) || password == null)
            {
                return false;
            }
            return string.Equals(setting, password, StringComparison.Ordinal);
        }

        /// <summary>
        /// OKボタンクリック
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            if (IsPassword(this._passwordTextBox.Text))
            {
                this.DialogResult = DialogResult.OK;
                Close();
                return;
            }

            try
            {
                MessageUtil.Show(ResourceFactory.GetNoticeStringManager().CreateMain().PasswordError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch
            {
            }
            this._passwordTextBox.SelectAll();
            this._passwordTextBox.Focus();
        }

        /// <summary>
        /// Cancelボタンクリック
        /// </summary>
        private void _cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
