using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Connection;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.Common;
using Lorvolin.Framework.View.Resource.Image.MainForm;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Dialog
{
    /// <summary>
    /// 認証キー接続ダイアログ
    /// </summary>
    /// <remarks>
    /// Check asks the attestation key on a port and returns the maker type it answered. The
    /// dialog asks the user to connect the key; OK checks the port again and closes with
    /// DialogResult.OK only when the key answers the maker type the program runs as.
    /// </remarks>
    public partial class ConnectModuleDialog : Form
    {
        /// <summary>
        /// 設定IniFileUtil
        /// </summary>
        private IniStreamFileUtil _iniUtil;

        /// <summary>
        /// 必要なメーカー種別
        /// </summary>
        private MaintenanceMakerType _makerType;

        /// <summary>
        /// 最後に確認したポート
        /// </summary>
        private string _portName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="iniUtil">設定（シリアルポート設定）</param>
        /// <param name="makerType">必要なメーカー種別</param>
        public ConnectModuleDialog(IniStreamFileUtil iniUtil, MaintenanceMakerType makerType)
        {
            _iniUtil = iniUtil;
            _makerType = makerType;
            InitializeComponent();
            try
            {
                this.Icon = CommonImage.AppIcon;
                this._pictureBox.Image = MainFormImage.ConnectUsbDevice;
                var common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                this.Text = common.ApplicationTitle;
                this._messageLabel.Text = ResourceFactory.GetMainFormStringManager().CreateSetting().UsbConnectMessage;
                this._okButton.Text = common.Ok;
                this._cancelButton.Text = common.Cancel;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 認証キー確認
        /// </summary>
        /// <param name="portName">認証キーのポート</param>
        /// <returns>認証キーが答えたメーカー種別。答えがない場合はUnknown</returns>
        public MaintenanceMakerType Check(string portName)
        {
            _portName = portName;
            if (string.IsNullOrEmpty(portName))
            {
                return MaintenanceMakerType.Unknown;
            }

            using (AttestationKeyConnection connection = new AttestationKeyConnection())
            {
                connection.PortName = portName;
                if (connection.Connect(_iniUtil) && connection.Attestation())
                {
                    return connection.MakerType;
                }
            }
            return MaintenanceMakerType.Unknown;
        }

        /// <summary>
        /// OKボタンクリック
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            Cursor cursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            MaintenanceMakerType type = Check(_portName);
            this.Cursor = cursor;

            if (type == _makerType)
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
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
