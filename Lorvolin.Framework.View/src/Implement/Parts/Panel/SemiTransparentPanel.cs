/*
 * Lays a see-through veil over whatever is behind the panel. It fills its area with BackColor at a
 * fixed alpha, so the controls beneath stay visible.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Parts.Panel
{
    /// <summary>
    /// 半透明パネル。下のコントロールを透かしたまま、BackColor を半透明に重ねて塗る。
    /// </summary>
    public class SemiTransparentPanel : System.Windows.Forms.Panel
    {
        /// <summary>
        /// With this extended style, sibling windows below paint first and show through.
        /// </summary>
        private const int WS_EX_TRANSPARENT = 0x20;
        /// <summary>
        /// Alpha of 96 out of 255, roughly 38% opaque.
        /// </summary>
        private const int Alpha = 96;

        public SemiTransparentPanel()
        {
            // Opaque skips the background erase, so the content beneath is not painted over before
            // the veil is drawn.
            this.SetStyle(ControlStyles.Opaque, true);
            this.BackColor = Color.White;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT;
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(Alpha, this.BackColor)))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
            base.OnPaint(e);
        }
    }
}
