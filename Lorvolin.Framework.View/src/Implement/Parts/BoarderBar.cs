/*
 * Paints the panel as a linear gradient from BackColor to BackColor2 in the direction GradientMode
 * gives.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Parts
{
    /// <summary>
    /// 境界線バー。BackColor から BackColor2 へのグラデーションで塗る。
    /// </summary>
    public class BoarderBar : System.Windows.Forms.Panel
    {
        /// <summary>グラデーションの終了色</summary>
        public Color BackColor2 { get; set; }

        /// <summary>グラデーションの方向</summary>
        public LinearGradientMode GradientMode { get; set; }

        public BoarderBar()
        {
            // ResizeRedraw repaints the whole bar on resize, so the gradient stretches over the
            // new size.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // LinearGradientBrush throws on a rectangle with zero width or height, so a collapsed
            // bar paints nothing.
            if (this.ClientRectangle.Width <= 0 || this.ClientRectangle.Height <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, this.BackColor, this.BackColor2, this.GradientMode))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }
    }
}
