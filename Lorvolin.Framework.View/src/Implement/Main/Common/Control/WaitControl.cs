/*
 * Shows a waiting image at the left edge and a message label that fills the rest; the message is
 * read from the string resources when the control loads.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.Common.Control
{
    /// <summary>
    /// 接続待ち画面。接続待ちの画像とメッセージを表示する。
    /// </summary>
    public class WaitControl : UserControl, IBaseFunction
    {
        private readonly PictureBox _picture = new PictureBox();
        private readonly Label _messageLabel = new Label();

        /// <summary>機能管理クラス</summary>
        public FunctionManager Manager { get; set; }

        public WaitControl(FunctionManager manager)
        {
            this.Manager = manager;
            this.BackColor = Color.White;

            _picture.Dock = DockStyle.Left;
            _picture.SizeMode = PictureBoxSizeMode.CenterImage;
            _picture.Image = MainFormImage.waitConnectMachine;
            // The picture box is as wide as the image, so the label starts right after it; with no
            // image, the picture box has zero width.
            _picture.Width = (_picture.Image != null) ? _picture.Image.Width : 0;

            _messageLabel.Dock = DockStyle.Fill;
            _messageLabel.TextAlign = ContentAlignment.MiddleLeft;

            // The fill label is added first, so the left-docked picture, added last, is laid out
            // first and the label takes the space that remains.
            this.Controls.Add(_messageLabel);
            this.Controls.Add(_picture);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            // The designer skips this read; if reading the resource throws, the exception is
            // swallowed and the label stays empty.
            try
            {
                _messageLabel.Text = ResourceFactory.GetMainFormStringManager().CreateCommonArea().ConnectWaitMessage;
            }
            catch { }
        }

        /// <summary>
        /// 機能別イベント処理 (この画面は表示内容が変わらない)
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }
    }
}
