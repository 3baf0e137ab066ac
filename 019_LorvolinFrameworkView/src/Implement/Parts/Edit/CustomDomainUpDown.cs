using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Parts.Edit
{
    /// <summary>
    /// Domain up-down that paints FocusColor while it has focus.
    /// </summary>
    public class CustomDomainUpDown : DomainUpDown
    {
        private Color _normalBackColor;

        /// <summary>フォーカス中の背景色</summary>
        public Color FocusColor { get; set; }

        public CustomDomainUpDown()
        {
            this.FocusColor = Color.Pink;
        }

        protected override void OnEnter(EventArgs e)
        {
            this._normalBackColor = this.BackColor;
            this.BackColor = this.FocusColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            this.BackColor = this._normalBackColor;
            base.OnLeave(e);
        }
    }
}
