/*
 * A PictureBox shows one image for each connection status. The ConnectStatus property and
 * SetConnectStatus share one path: they store the status, pick the matching image, and hide the
 * control whenever no image applies. Setting the same status again does nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Parts
{
	public class ConnectImage : PictureBox
	{
		#region "定数定義"
		#endregion

		#region "メンバ変数"
		private ConnectStatusType _currentStatus;
		#endregion

		#region "プロパティ"
		public ConnectStatusType ConnectStatus
		{
			get
			{
				return _currentStatus;
			}

			set
			{
				SetConnectStatus(value);
			}
		}
		#endregion

		#region "コンストラクタ・デストラクタ"

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ConnectImage()
		{
			// Turning off the Selectable style keeps the picture from taking keyboard focus.
			this.SetStyle(ControlStyles.Selectable, false);
			// _currentStatus starts at the enum's default value. If None is that value, this call
			// returns early, and Image and Visible keep their PictureBox defaults.
			SetConnectStatus(ConnectStatusType.None);
		}
		#endregion

		#region "イベント処理"
		#endregion

		#region "publicメソッド"
		public void SetConnectStatus(ConnectStatusType status)
		{
			// Returns before touching Image or Visible when the status has not changed.
			if (_currentStatus == status)
				return;

			_currentStatus = status;

			switch (status)
			{
				case ConnectStatusType.Disconnect:
					Image = MainFormImage.connectFail;
					break;
				case ConnectStatusType.Connect:
					Image = MainFormImage.connectOK;
					break;
				case ConnectStatusType.Line:
					Image = MainFormImage.connect;
					break;
				case ConnectStatusType.Restrict:
					Image = MainFormImage.connectRestrict;
					break;

				case ConnectStatusType.ConnectHalfLeft:
					Image = MainFormImage.connectOK_Left;
					break;

				case ConnectStatusType.ConnectHalfRight:
					Image = MainFormImage.connectOK_Right;
					break;

				// Any status not listed above, including None, clears the image.
				default:
					Image = null;
					break;
			}

			// Hides the control while it has no image, so a cleared status shows nothing.
			this.Visible = !(Image == null);
		}

		/// <summary>初期化の開始 (デザイナー用)</summary>
		public void BeginInit()
		{
			((ISupportInitialize)this).BeginInit();
		}

		/// <summary>初期化の終了 (デザイナー用)</summary>
		public void EndInit()
		{
			((ISupportInitialize)this).EndInit();
		}

		#endregion
	}
}
