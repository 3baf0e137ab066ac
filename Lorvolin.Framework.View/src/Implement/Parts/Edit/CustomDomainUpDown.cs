/*
 * Paints FocusColor while the control holds focus and restores the previous back color when focus
 * leaves. MaxLength passes straight through to the inner edit box.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Parts.Edit
{
    /// <summary>
    /// Domain up-down that paints FocusColor while it has focus and limits typing to MaxLength.
    /// </summary>
    public class CustomDomainUpDown : DomainUpDown
    {
        /// <summary>
        /// Back color saved on enter and put back on leave.
        /// </summary>
        private Color _normalBackColor;

        /// <summary>フォーカス中の背景色</summary>
        public Color FocusColor { get; set; }

        /// <summary>入力できる最大文字数 (内部のテキストボックスの MaxLength)</summary>
        public int MaxLength
        {
            get { return this.EditBox.MaxLength; }
            set { this.EditBox.MaxLength = value; }
        }

        private TextBox EditBox
        {
            // Finds the editing box as the first TextBox among the child controls.
            get { return this.Controls.OfType<TextBox>().First(); }
        }

        public CustomDomainUpDown()
        {
            this.FocusColor = Color.Pink;
        }

        protected override void OnEnter(EventArgs e)
        {
            // The current color is saved before it is overwritten, so OnLeave can restore the real
            // color and not FocusColor.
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
