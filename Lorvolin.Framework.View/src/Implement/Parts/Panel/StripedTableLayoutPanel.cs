/*
 * Paints every second row of a table layout with a brush, starting at a chosen row, and can fill
 * row 0 with a separate brush. It can also centre the controls in a block of cells horizontally.
 * Striping happens per cell in the paint override and reads the three settable properties.
 * Centering is a one-shot call that rewrites child margins from column widths given by the width
 * helper.
 */
#region Usings

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Lorvolin.Framework.View.Implement.Parts.Panel
{
    public class StripedTableLayoutPanel : TableLayoutPanel
    {
        #region Fields

        private IContainer components;

        private int startRowCentering = -1;
        private int startColumnCentering = -1;

        #endregion

        #region Properties

        public Brush TopLineBrush { private get; set; }

        public Brush StripedBrush { private get; set; }

        public int StripeStartLine { private get; set; }

        #endregion

        #region Constructors

        public StripedTableLayoutPanel()
        {
            this.InitializeComponent();

            this.DoubleBuffered = true;

            this.TopLineBrush = null;
            this.StripedBrush = Brushes.WhiteSmoke;
            // With -1 the paint override returns at once, so no stripes appear until a start row
            // of zero or more is set.
            this.StripeStartLine = -1;
        }

        #endregion

        #region Methods

        protected override void OnCellPaint(TableLayoutCellPaintEventArgs e)
        {
            base.OnCellPaint(e);

            if (0 > this.StripeStartLine || null == this.StripedBrush)
            {
                return;
            }

            if (e.Row < StripeStartLine)
            {
                return;
            }

            // This branch is reached for row 0 only when StripeStartLine is 0, because the
            // previous check drops rows before the start; the top brush then replaces the stripe
            // for that row.
            if (0 == e.Row && null != this.TopLineBrush)
            {
                e.Graphics.FillRectangle(this.TopLineBrush, e.CellBounds);
                return;
            }

            // Stripes every second row counted from the start: with StripeStartLine 2, rows 2, 4
            // and 6 are filled, while rows 3 and 5 keep the background.
            if (0 == (e.Row - this.StripeStartLine) % 2)
            {
                e.Graphics.FillRectangle(this.StripedBrush, e.CellBounds);
            }
        }

        public void Centering(int startRow, int startColumn)
        {
            if (0 > startRow || 0 > startColumn)
            {
                return;
            }
            this.startRowCentering = startRow;
            this.startColumnCentering = startColumn;

            // セルを中央よせ
            for (int i = startRow; i < this.RowCount; i++)
            {
                for (int c = startColumn; c < this.ColumnCount; c++)
                {
                    Control _control = this.GetControlFromPosition(c, i);
                    if (null == _control)
                    {
                        continue;
                    }
                    Padding _padding = _control.Padding;
                    // The left margin is half the free space: a 100 px cell and a 40 px control
                    // give 30. The other sides are copied from the control's Padding, not its
                    // current Margin.
                    _padding.Left = (this.GetCellWidth(c) - _control.Width) / 2;
                    _control.Margin = _padding;
                }
            }

        }

        private int GetCellWidth(int idx)
        {
            if (this.ColumnStyles[idx].SizeType == SizeType.Percent)
            {
                // Percent columns are sized from the panel's total Width, so a 400 px panel with a
                // 25% column gives 100; other size types return the style's Width value as is.
                return (int)((this.Width * this.ColumnStyles[idx].Width) / 100f);
            }
            return (int)this.ColumnStyles[idx].Width;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        #endregion
    }
}
