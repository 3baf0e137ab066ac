/*
 * Draws a capacity gauge over a label: a vertical gradient bar whose width is the ratio of
 * CurrentSize to MaxSize, a bevelled frame drawn with three pens, and the label text placed by
 * TextAlign with an optional drop shadow. All drawing happens in the Paint handler that is wired
 * up during construction. Each property setter stores its value and invalidates the control, so
 * the handler redraws with it. The three frame pens are created in the constructor and released in
 * the public Dispose.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

#endregion

namespace Lorvolin.Framework.View.Parts.Implement.ProgressBar
{
    public class CapacityBar : Label, IDisposable
    {
        #region Fields

        private IContainer components;

        /// <summary>
        /// Frame pens, drawn in index order: 0 is the inner light line, 1 is the dark outer line,
        /// and 2 is the mid line offset by one pixel.
        /// </summary>
        private readonly Pen[] _penEdge = new Pen[3];

        private long _currentSize;

        /// <summary>
        /// Starts at 1, and MaxSize rejects zero or less, so the bar ratio never divides by zero.
        /// </summary>
        private long _maximumSize = 1;

        private bool _textShadow;
        private Color _textShadowColor = Color.Black;
        private Color _barColor1 = Color.Green;
        private Color _barColor2 = Color.Black;

        #endregion
        #region Constructors
        public CapacityBar()
        {
            this.InitializeComponent();
            this._penEdge[0] = new Pen(Color.FromArgb(239, 239, 239));
            this._penEdge[1] = new Pen(Color.FromArgb(104, 104, 104));
            this._penEdge[2] = new Pen(Color.FromArgb(190, 190, 190));
        }
        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TextAlign is set to MiddleCenter here, so centred text is the default; the Paint handler
        /// subscribed here does all the custom drawing.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.TextAlign = ContentAlignment.MiddleCenter;
            this.Paint += new PaintEventHandler(this.CapacityBar_Paint);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Because the class lists IDisposable again, a call through an IDisposable reference such
        /// as a using block reaches this method and frees the pens; a call through a Control or
        /// Component reference runs only the base Dispose.
        /// </summary>
        public new void Dispose()
        {
            this._penEdge[0].Dispose();
            this._penEdge[1].Dispose();
            this._penEdge[2].Dispose();
            base.Dispose();
        }

        /// <summary>
        /// パイントイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CapacityBar_Paint(object sender, PaintEventArgs e)
        {

            // Fills the whole surface with BackColor first, so the unfilled part of the gauge
            // shows the background and anything drawn earlier is covered.
            e.Graphics.Clear(this.BackColor);

            // 背景バー
            using (var _gradeBrush = new LinearGradientBrush(new Rectangle(0, 0, this.Bounds.Width, this.Bounds.Height), _barColor1, _barColor2, LinearGradientMode.Vertical))
            {
                var _rect = this.Bounds;
                // Bounds is in parent coordinates; the offset moves the rectangle to the control's
                // own origin before its width is shortened.
                _rect.Offset(-_rect.Left, -_rect.Top);
                // The ratio is computed in double so long values do not truncate to 0: width 200,
                // CurrentSize 30 and MaxSize 120 give 50 px. A CurrentSize above MaxSize is
                // accepted and gives a width past the control's edge.
                _rect.Width = (int)((this.Bounds.Width) * (double)(_currentSize / (double)(_maximumSize)));
                e.Graphics.FillRectangle(_gradeBrush, _rect);
            }


            //境界線
            Rectangle r1 = new Rectangle(2, 2, this.Bounds.Width - 4, this.Bounds.Height - 4);
            // DrawRectangle covers Width+1 by Height+1 pixels, so width-1 and height-1 keep this
            // dark outline exactly on the control's outer edge.
            Rectangle r2 = new Rectangle(0, 0, this.Bounds.Width - 1, this.Bounds.Height - 1);
            // This rectangle starts at 1,1 at full size, so its right and bottom sides lie past
            // the control and only its top and left lines show inside.
            Rectangle r3 = new Rectangle(1, 1, this.Bounds.Width, this.Bounds.Height);
            e.Graphics.DrawRectangle(this._penEdge[0], r1);
            e.Graphics.DrawRectangle(this._penEdge[1], r2);
            e.Graphics.DrawRectangle(this._penEdge[2], r3);

            // 文字表示
            if (this.Text != null && this.Text.Length > 0)
            {
                float x = 0f;	// 終点X座標
                float y = 0f;	// 終点Y座標

                // 文字列の描画長を取得
                var sz = e.Graphics.MeasureString(this.Text, this.Font);

                // 開始ポジションを計算
                switch (this.TextAlign)
                {
                    // 上左
                    case ContentAlignment.TopLeft:
                        x = (float)(0);
                        y = (float)(0);
                        break;

                    // 上中央
                    case ContentAlignment.TopCenter:
                        // Centred text: a width of 200 and measured text of 60 put x at 70. Text
                        // wider than the control gives a negative x and is clipped on both sides.
                        x = (float)((this.Bounds.Width - sz.Width) / 2);
                        y = (float)(0);
                        break;

                    // 上右
                    case ContentAlignment.TopRight:
                        x = (float)(this.Bounds.Width - sz.Width);
                        y = (float)(0);
                        break;

                    // 真ん中左
                    case ContentAlignment.MiddleLeft:
                        x = (float)(0);
                        y = (float)((this.Bounds.Height - sz.Height) / 2);
                        break;

                    // 真ん中
                    case ContentAlignment.MiddleCenter:
                        x = (float)((this.Bounds.Width - sz.Width) / 2);
                        y = (float)((this.Bounds.Height - sz.Height) / 2);
                        break;

                    // 真ん中右
                    case ContentAlignment.MiddleRight:
                        x = (float)(this.Bounds.Width - sz.Width);
                        y = (float)((this.Bounds.Height - sz.Height) / 2);
                        break;

                    // 下左
                    case ContentAlignment.BottomLeft:
                        x = (float)(0);
                        y = (float)(this.Bounds.Height - sz.Height);
                        break;

                    // 下中央
                    case ContentAlignment.BottomCenter:
                        x = (float)((this.Bounds.Width - sz.Width) / 2);
                        y = (float)(this.Bounds.Height - sz.Height);
                        break;

                    // 下右
                    case ContentAlignment.BottomRight:
                        x = (float)(this.Bounds.Width - sz.Width);
                        y = (float)(this.Bounds.Height - sz.Height);
                        break;

                    default:
                        x = (float)(0);
                        y = (float)(0);
                        break;
                }
                // The shadow is drawn first, one pixel right and down with alpha 150, so the main
                // text lands on top of it.
                if (this._textShadow)
                {
                    using (var _drawBrush = new SolidBrush(Color.FromArgb(150, this._textShadowColor)))
                    {
                        e.Graphics.DrawString(this.Text, this.Font, _drawBrush, x + 1, y + 1);
                    }
                }
                // Brushes here are created and disposed on each paint, unlike the frame pens,
                // which live as long as the control.
                using (var _drawBrush = new SolidBrush(this.ForeColor))
                {
                    e.Graphics.DrawString(this.Text, this.Font, _drawBrush, x, y);
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// ゲージサイズ
        /// </summary>
        public long CurrentSize
        {
            get
            {
                return this._currentSize;
            }
            set
            {
                // Zero is allowed and draws an empty bar; a negative value throws and leaves the
                // old value in place.
                if (value < 0)
                {
                    throw new ArgumentException("Value is invalid.");
                }
                this._currentSize = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 最大サイズ
        /// </summary>
        public long MaxSize
        {
            get
            {
                return this._maximumSize;
            }
            set
            {
                if (value <= 0)
                {
                    throw new ArgumentException("Value is invalid.");
                }
                this._maximumSize = value;
                this.Invalidate();
            }
        }

        /// <summary>Gets or sets a value indicating whether [show text shadow].</summary>
        /// <value><c>true</c> if [text shadow]; otherwise, <c>false</c>.</value>
        /// <filterpriority>1</filterpriority>
        public bool TextShadow
        {
            get
            {
                return _textShadow;
            }
            set
            {
                _textShadow = value;
                Invalidate();
            }
        }

        /// <summary>Gets or sets the color of the textShadow.</summary>
        /// <value>The color of the textShadow.</value>
        /// <filterpriority>1</filterpriority>
        public Color TextShadowColor
        {
            get
            {
                return _textShadowColor;
            }
            set
            {
                _textShadowColor = value;
                Invalidate();
            }
        }

        /// <summary>Gets or sets the color1 of the Bar.</summary>
        /// <value>The color of the Bar.</value>
        /// <filterpriority>1</filterpriority>
        public Color BarColor1
        {
            get
            {
                return this._barColor1;
            }
            set
            {
                this._barColor1 = value;
                this.Invalidate();
            }
        }

        /// <summary>Gets or sets the color2 of the Bar.</summary>
        /// <value>The color of the Bar.</value>
        /// <filterpriority>1</filterpriority>
        public Color BarColor2
        {
            get
            {
                return this._barColor2;
            }
            set
            {
                this._barColor2 = value;
                this.Invalidate();
            }
        }

        #endregion
    }
}
