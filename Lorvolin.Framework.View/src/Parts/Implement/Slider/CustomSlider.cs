/*
 * Draws a slider entirely in OnPaint. The parts are a gradient bar inset by ThumbSize at each end,
 * up to two coloured ranges, grid lines, edge lines at Minimum and Maximum, and a thumb at Value.
 * Every position comes from ToPixel, which maps values linearly along the bar, with larger values
 * higher when vertical. SetValue clamps the value, repaints and can raise ValueChanged. Clear sets
 * the ranges to -1 and the grid list to empty, and the drawing code treats both as nothing to
 * draw.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Parts.Implement.Slider
{
    /// <summary>
    /// スライダー。バーの上に 2 つの範囲 (FirstArea / SecondArea) と目盛り線 (GridLineList) を
    /// 描き、つまみで Value を示す。範囲は最小値・最大値のどちらかが負なら描かない。
    /// </summary>
    public class CustomSlider : Control
    {
        #region フィールド
        private int _minimum;
        /// <summary>
        /// A new slider therefore spans 0..100.
        /// </summary>
        private int _maximum = 100;
        private int _value;
        #endregion

        #region プロパティ
        /// <summary>
        /// Setting either bound repaints only; the stored value is left as it is.
        /// </summary>
        public int Minimum { get { return _minimum; } set { _minimum = value; Invalidate(); } }
        public int Maximum { get { return _maximum; } set { _maximum = value; Invalidate(); } }

        /// <summary>値 (Minimum..Maximum に丸める)</summary>
        public int Value
        {
            get { return _value; }
            set { SetValue(value, true); }
        }

        public uint SmallChange { get; set; }
        public uint LargeChange { get; set; }
        public Orientation Orientation { get; set; }

        public int FirstAreaMinValue { get; set; }
        public int FirstAreaMaxValue { get; set; }
        public int SecondAreaMinValue { get; set; }
        public int SecondAreaMaxValue { get; set; }
        public int[] GridLineList { get; set; }

        public Color BarColor { get; set; }
        public Color BarInnerColor { get; set; }
        public Color BarOuterColor { get; set; }
        public Color BarPenColor { get; set; }
        public Color EdgeLineInnerColor { get; set; }
        public Color EdgeLineOuterColor { get; set; }
        public Color EdgeLinePenColor { get; set; }
        public Color FirstAreaInColor { get; set; }
        public Color FirstAreaOutColor { get; set; }
        public Color SecondAreaInColor { get; set; }
        public Color SecondAreaOutColor { get; set; }
        public Color GridLineColor { get; set; }
        public Color ThumbOuterColor { get; set; }
        public Color ThumbPenColor { get; set; }
        public Size BorderRoundRectSize { get; set; }
        public Size ThumbRoundRectSize { get; set; }
        public int ThumbSize { get; set; }
        #endregion

        #region イベント
        /// <summary>値変更イベント</summary>
        public event EventHandler ValueChanged;
        #endregion

        #region コンストラクタ
        public CustomSlider()
        {
            // UserPaint with double buffering lets OnPaint draw everything, and ResizeRedraw
            // repaints on each resize because the whole layout depends on ClientSize.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            this.Orientation = Orientation.Horizontal;
            this.ThumbSize = 6;
            this.Clear();
        }
        #endregion

        #region publicメソッド
        /// <summary>
        /// 値を設定します。
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="isNotify">ValueChanged を発生させるか</param>
        public void SetValue(int value, bool isNotify)
        {
            // Example with the range 0..100: SetValue(150) stores 100 and SetValue(-5) stores 0.
            // If Minimum exceeds Maximum, the outer Math.Max makes the result Minimum.
            _value = Math.Max(_minimum, Math.Min(_maximum, value));
            Invalidate();
            // Raised even when the clamped value equals the previous one.
            if (isNotify && this.ValueChanged != null)
            {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 範囲と目盛り線を消します。
        /// </summary>
        public void Clear()
        {
            this.FirstAreaMinValue = this.FirstAreaMaxValue = -1;
            this.SecondAreaMinValue = this.SecondAreaMaxValue = -1;
            this.GridLineList = new int[0];
            Invalidate();
        }
        #endregion

        #region 描画
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle bar = BarRectangle();
            // A control smaller than twice ThumbSize gives a bar of zero or negative length; for
            // example, width 10 with ThumbSize 6 gives -2, and nothing is drawn.
            if (bar.Width <= 0 || bar.Height <= 0)
            {
                return;
            }

            // The drawing order sets the stacking: bar, then ranges, grid lines and edge lines,
            // with the thumb on top.
            FillRoundRect(g, bar, this.BorderRoundRectSize, this.BarOuterColor, this.BarInnerColor, this.BarPenColor);
            DrawArea(g, bar, this.FirstAreaMinValue, this.FirstAreaMaxValue, this.FirstAreaOutColor, this.FirstAreaInColor);
            DrawArea(g, bar, this.SecondAreaMinValue, this.SecondAreaMaxValue, this.SecondAreaOutColor, this.SecondAreaInColor);

            using (Pen pen = new Pen(this.GridLineColor))
            {
                // A null GridLineList is treated as empty.
                foreach (int line in this.GridLineList ?? new int[0])
                {
                    DrawLine(g, pen, bar, line);
                }
            }
            using (Pen pen = new Pen(this.EdgeLinePenColor))
            {
                DrawLine(g, pen, bar, _minimum);
                DrawLine(g, pen, bar, _maximum);
            }

            // The thumb is a bar across the slider, ThumbSize thick, centred on the value.
            int pos = ToPixel(bar, _value);
            Rectangle thumb = (this.Orientation == Orientation.Vertical)
                ? new Rectangle(0, pos - this.ThumbSize / 2, this.ClientSize.Width - 1, this.ThumbSize)
                : new Rectangle(pos - this.ThumbSize / 2, 0, this.ThumbSize, this.ClientSize.Height - 1);
            // While enabled, the thumb's gradient runs from ThumbOuterColor to BarColor; while
            // disabled, both ends are ThumbOuterColor.
            FillRoundRect(g, thumb, this.ThumbRoundRectSize, this.ThumbOuterColor, this.Enabled ? this.BarColor : this.ThumbOuterColor, this.ThumbPenColor);
        }

        private Rectangle BarRectangle()
        {
            // The ThumbSize inset keeps a thumb at either end inside the control, since the thumb
            // reaches ThumbSize/2 past its position.
            int margin = this.ThumbSize;
            if (this.Orientation == Orientation.Vertical)
            {
                // The bar takes the middle third across: a width of 30 gives a 10-pixel bar
                // starting at x 10.
                int width = this.ClientSize.Width / 3;
                return new Rectangle((this.ClientSize.Width - width) / 2, margin, width, this.ClientSize.Height - margin * 2);
            }
            int height = this.ClientSize.Height / 3;
            return new Rectangle(margin, (this.ClientSize.Height - height) / 2, this.ClientSize.Width - margin * 2, height);
        }

        /// <summary>値を画面位置に変換します (縦向きは上が最大)。</summary>
        private int ToPixel(Rectangle bar, int value)
        {
            // Example with the range 0..100 and value 25: a horizontal bar at x 6 with width 188
            // gives 6 + (int)(188 × 0.25) = 53. Equal bounds give rate 0, which puts everything at
            // the Minimum end, and values outside the range map outside the bar.
            float rate = (_maximum == _minimum) ? 0 : (float)(value - _minimum) / (_maximum - _minimum);
            return (this.Orientation == Orientation.Vertical)
                ? bar.Bottom - (int)(bar.Height * rate)
                : bar.Left + (int)(bar.Width * rate);
        }

        private void DrawArea(Graphics g, Rectangle bar, int min, int max, Color outColor, Color inColor)
        {
            // A negative bound turns the range off, so a range cannot start below zero even when
            // Minimum is negative.
            if (min < 0 || max < 0)
            {
                return;
            }
            int p1 = ToPixel(bar, min);
            int p2 = ToPixel(bar, max);
            // Math.Min and Math.Abs accept the bounds in either order and absorb the vertical
            // flip, where the larger value has the smaller y.
            Rectangle area = (this.Orientation == Orientation.Vertical)
                ? new Rectangle(bar.Left, Math.Min(p1, p2), bar.Width, Math.Abs(p2 - p1))
                : new Rectangle(Math.Min(p1, p2), bar.Top, Math.Abs(p2 - p1), bar.Height);
            if (area.Width > 0 && area.Height > 0)
            {
                // Size.Empty gives square corners, and outColor also serves as the outline.
                FillRoundRect(g, area, Size.Empty, outColor, inColor, outColor);
            }
        }

        private void DrawLine(Graphics g, Pen pen, Rectangle bar, int value)
        {
            int pos = ToPixel(bar, value);
            if (this.Orientation == Orientation.Vertical)
            {
                // Lines span the full control across the bar, not just the bar's thickness.
                g.DrawLine(pen, 0, pos, this.ClientSize.Width, pos);
            }
            else
            {
                g.DrawLine(pen, pos, 0, pos, this.ClientSize.Height);
            }
        }

        private void FillRoundRect(Graphics g, Rectangle rect, Size round, Color outColor, Color inColor, Color penColor)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                if (round.Width > 0 && round.Height > 0)
                {
                    // Four quarter arcs, one per corner clockwise from the top left, are joined by
                    // CloseFigure; round is each corner's ellipse size, so 10×10 gives a radius of
                    // 5.
                    path.AddArc(rect.Left, rect.Top, round.Width, round.Height, 180, 90);
                    path.AddArc(rect.Right - round.Width, rect.Top, round.Width, round.Height, 270, 90);
                    path.AddArc(rect.Right - round.Width, rect.Bottom - round.Height, round.Width, round.Height, 0, 90);
                    path.AddArc(rect.Left, rect.Bottom - round.Height, round.Width, round.Height, 90, 90);
                    path.CloseFigure();
                }
                else
                {
                    path.AddRectangle(rect);
                }
                // The gradient runs across the bar's thickness, from outColor on one edge to
                // inColor on the other.
                LinearGradientMode mode = (this.Orientation == Orientation.Vertical) ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, outColor, inColor, mode))
                using (Pen pen = new Pen(penColor))
                {
                    g.FillPath(brush, path);
                    g.DrawPath(pen, path);
                }
            }
        }
        #endregion
    }
}
