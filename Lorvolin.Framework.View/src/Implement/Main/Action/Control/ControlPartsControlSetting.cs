using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
    /// <summary>
    /// コントロール設定表示時のアクション子画面
    /// </summary>
    /// <remarks>The control setting screen starts its own jobs, so the action area stays
    /// empty.</remarks>
    public class ControlPartsControlSetting : UserControl, IActionSubPanel, IBaseFunction
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControlPartsControlSetting()
        {
            this.BackColor = Color.Transparent;
            this.Name = "ControlPartsControlSetting";
            this.Size = new Size(420, 58);
        }

        public void InitializePanel()
        {
        }

        public void ClosePanel()
        {
        }

        public void UpdateState()
        {
        }

        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }
    }
}
