using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Image.Common;

namespace Lorvolin.Framework.View.Implement.Dialog.Tool
{
    /// <summary>
    /// 起動スプラッシュ画面
    /// </summary>
    /// <remarks>Shows CommonImage.AppSplash, sized to the image, while the program starts.</remarks>
    public partial class Splash : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Splash()
        {
            InitializeComponent();
            try
            {
                this.BackgroundImage = CommonImage.AppSplash;
                this.ClientSize = this.BackgroundImage.Size;
                this.Icon = CommonImage.AppIcon;
            }
            catch
            {
            }
        }
    }
}
