/*
 * Paints the radio button itself. It clears to BackColor, stretches BackgroundImage over the
 * client area only while Checked, then centres Image and greys it when disabled. IsEllipseType
 * clips the control to the ellipse inscribed in the client area. UpdateRegion rebuilds that clip
 * whenever the flag changes or the control resizes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Parts.Implement.Button
{
    /// <summary>
    /// 画像ラジオボタン。BackgroundImage は選択中だけ表示し、IsEllipseType のときは楕円形になる。
    /// </summary>
    public class CustomImageRadioButton : RadioButton
    {
        private bool _isEllipseType;

        /// <summary>楕円形のボタンにするか</summary>
        public bool IsEllipseType
        {
            get { return _isEllipseType; }
            set
            {
                _isEllipseType = value;
                UpdateRegion();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateRegion();
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            // Repaints right away so that the background image appears or disappears with Checked.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(this.BackColor);
            if (this.Checked && this.BackgroundImage != null)
            {
                g.DrawImage(this.BackgroundImage, this.ClientRectangle);
            }
            if (this.Image != null)
            {
                Rectangle rc = this.ClientRectangle;
                // Centring example: a 40×30 client area with a 16×16 image gives (12, 7); an image
                // larger than the area gets negative offsets and overhangs both sides equally.
                Point pt = new Point(rc.Left + (rc.Width - this.Image.Width) / 2, rc.Top + (rc.Height - this.Image.Height) / 2);
                if (this.Enabled)
                {
                    g.DrawImage(this.Image, pt.X, pt.Y, this.Image.Width, this.Image.Height);
                }
                else
                {
                    ControlPaint.DrawImageDisabled(g, this.Image, pt.X, pt.Y, this.BackColor);
                }
            }
        }

        private void UpdateRegion()
        {
            if (_isEllipseType)
            {
                using (GraphicsPath path = new GraphicsPath())
                {
                    // The ellipse is fitted to the current ClientRectangle, which is why OnResize
                    // calls this again.
                    path.AddEllipse(this.ClientRectangle);
                    this.Region = new Region(path);
                }
            }
            else
            {
                // Null removes the clip, so the full rectangle is clickable and painted again.
                this.Region = null;
            }
        }
    }
}
