/*
 * Draws a horizontal progress control made of 2-pixel cells that can show several overlapping
 * bars, each with its own vertical gradient, plus a centered label with a percentage and/or a
 * comment. Positions live in _Pos, one entry per bar, and the SetBarColor overloads keep the
 * _startColor/_endColor pairs the same length as _Pos. Value and SetValue clamp into
 * Minimum..Maximum and request a repaint. On paint, GetMixSteep turns positions into cell counts
 * sorted longest first, OnPaint fills cells in that order, and DrawCenterPercentString chooses
 * which position to report. One lock object guards the range, positions and colors between the
 * setters and the paint code.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Lorvolin.Framework.View.Parts.Interface;

namespace Lorvolin.Framework.View.Parts.Implement.ProgressBar
{
    /// <summary>
    /// エフェクト付きプログレスバータイプの部品を定義するクラスです
    /// </summary>
    public class ProgressBarWithLabel : Control, IProgressBarWithLabel
    {
        #region インターフェースの実装

        /// <summary>
        /// Shared by the setters and by the paint helpers while they read, so a bar-count change
        /// made in SetBarColor is never seen half done during a paint.
        /// </summary>
        object _lockBarColor = new object();

        double _maximumPos = 100;

        double _minimumPos = 0;

        /// <summary>
        /// One entry per bar, and index 0 is the bar driven by Value. Its length must not exceed
        /// that of the color arrays, because GetMixSteep reads colors with the same index.
        /// </summary>
        double[] _Pos = new double[] { 0 };

        string _unitText = string.Empty;

        bool _visibleUnitText = false;

        string _commentText = string.Empty;

        Color[] _startColor = new Color[] { Color.FromArgb(170, 240, 170) };

        Color[] _endColor = new Color[] { Color.FromArgb(10, 150, 10) };

        /// <summary>
        /// Frame pens: a light inner line, a dark outer border and a light line drawn one pixel
        /// down and right of the border.
        /// </summary>
        Pen mPenIn = new Pen(Color.FromArgb(239, 239, 239));

        Pen mPenOut = new Pen(Color.FromArgb(104, 104, 104));

        Pen mPenOut2 = new Pen(Color.FromArgb(190, 190, 190));

        Color _textColor = Color.Black;

        bool _useTextShadow = false;

        Color _backGroundColor = Color.White;

        byte _alphaTextShadowValue = 150;

        bool _visibleLabel = true;

        bool _commentOnly = false;

        /// <summary>
        /// 部品のコンストラクタです。
        /// </summary>
        public ProgressBarWithLabel()
        {
            // Painting off-screen in a single WM_PAINT pass keeps the Clear in OnPaint, followed
            // by the cell fills, from flickering.
            SetStyle(
             ControlStyles.DoubleBuffer |
             ControlStyles.UserPaint |
             ControlStyles.AllPaintingInWmPaint, true);

        }

        /// <summary>
        /// バーの表示最大値です。
        /// </summary>
        public double Maximum
        {
            get { return _maximumPos; }
            set
            {
                // Changing the range neither re-clamps stored positions nor repaints; the new
                // range applies at the next Value/SetValue call or paint.
                lock (_lockBarColor)
                {
                    _maximumPos = value;
                }
            }
        }

        /// <summary>
        /// バーの表示最小値です。
        /// </summary>
        public double Minimum
        {
            get { return _minimumPos; }
            set
            {
                lock (_lockBarColor)
                {
                    _minimumPos = value;
                }
            }
        }

        /// <summary>
        /// 右下のコメントを指定します。
        /// </summary>
        public string Comment
        {
            get { return _commentText; }
            set { _commentText = value; }
        }

        /// <summary>
        /// バーの現在値を指定します。
        /// </summary>
        public double Value
        {
            get { return _Pos[0]; }
            set
            {
                lock (_lockBarColor)
                {
                    // Clamped into the range, e.g. with Minimum 0 and Maximum 100, 150 is stored
                    // as 100 and -5 as 0. Invalidate runs after the lock is released and only
                    // queues a repaint.
                    if (value < _minimumPos)
                    {
                        _Pos[0] = _minimumPos;
                    }
                    else if (value > _maximumPos)
                    {
                        _Pos[0] = _maximumPos;
                    }
                    else
                    {
                        _Pos[0] = value;
                    }
                }
                Invalidate();
            }
        }

        /// <summary>
        /// 色分けしたプログレスバーのすべてを自動的に設定します。
        /// </summary>
        /// <param name="number">プログレスバー番号</param>
        /// <param name="value">プログレスバーの位置（MaximumとMinimumの中）</param>
        public void SetValue(int number, double value)
        {
            lock (_lockBarColor)
            {
                // A number at or beyond the bar count set by SetBarColor is rejected; otherwise
                // the value is clamped just as in Value.
                if (_Pos == null || _Pos.Length <= number)
                {
                    throw new ArgumentException();
                }

                if (value < _minimumPos)
                {
                    _Pos[number] = _minimumPos;
                }
                else if (value > _maximumPos)
                {
                    _Pos[number] = _maximumPos;
                }
                else
                {
                    _Pos[number] = value;
                }

            }
            Invalidate();
        }

        /// <summary>
        /// 色分けしたプログレスバーの値を取得します。
        /// </summary>
        /// <param name="number">プログレスバー番号</param>
        /// <returns>値</returns>
        public double GetValue(int number)
        {
            // Read without taking the lock, with the same bounds check as SetValue.
            if (_Pos == null || _Pos.Length <= number)
            {
                throw new ArgumentException();
            }

            return _Pos[number];
        }

        /// <summary>
        /// プログレスバーの背景色を指定します。
        /// </summary>
        public Color BackGroundColor
        {
            get { return _backGroundColor; }
            set
            {
                // No repaint is requested; the color shows at the next paint.
                _backGroundColor = value;
            }
        }

        /// <summary>
        /// プログレスバーの色を指定します。
        /// </summary>
        /// <param name="start">グラデーションの開始色</param>
        /// <param name="end">グラデーションの終了色</param>
        public void SetBarColor(Color start, Color end)
        {
            lock (_lockBarColor)
            {
                _startColor = new Color[] { start };
                _endColor = new Color[] { end };
                // Going from several bars back to one discards every stored position, so Value
                // reads 0 afterwards; an existing one-bar array keeps its value. Neither overload
                // requests a repaint.
                if (_Pos == null || _Pos.Length > 1)
                {
                    _Pos = new double[1];
                }
            }
        }

        /// <summary>
        /// プログレスバーの色を指定します。
        /// </summary>
        /// <param name="start">グラデーションの開始色</param>
        /// <param name="end">グラデーションの終了色</param>
        public void SetBarColor(Color[] start, Color[] end)
        {
            // Start and end colors are paired by index, so a length mismatch is rejected like
            // null, with ArgumentNullException.
            if (start == null || end == null || start.Length != end.Length)
            {
                throw new ArgumentNullException();
            }

            lock (_lockBarColor)
            {
                _startColor = start;
                _endColor = end;
                // A new position array is made only when the bar count changes; an existing
                // array of the same size is kept as is.
                if (_Pos == null || _Pos.Length != start.Length)
                {
                    _Pos = new double[start.Length];
                }
            }
        }

        /// <summary>
        /// テキストの色を指定します。
        /// </summary>
        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; }
        }

        /// <summary>
        /// テキストの影のアルファ値を指定します。
        /// </summary>
        public byte TextAlphaColor
        {
            get { return _alphaTextShadowValue; }
            set
            {
                // Setting any alpha also turns the text shadow on; nothing in this class turns it
                // off again.
                _useTextShadow = true;
                _alphaTextShadowValue = value;
            }
        }

        /// <summary>
        /// 右下の値を求める単位を設定します。
        /// </summary>
        public string UnitText
        {
            get { return _unitText; }
            set
            {
                // Assigning a unit also makes it visible, which only matters when a comment is set
                // (see DrawCenterPercentString).
                _unitText = value;
                _visibleUnitText = true;
            }
        }

        /// <summary>
        /// 右下の値の％表示の表示、非表示を設定します。
        /// </summary>
        public bool VisibleUnitText
        {
            get
            {
                return _visibleUnitText;
            }
            set
            {
                _visibleUnitText = value;
                // Repaints only once the window handle exists; otherwise the first paint picks up
                // the value.
                if (this.Created)
                {
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 右下のコメントのみを表示するかどうかを設定します。
        /// </summary>
        public bool VisibleCommentOnly
        {
            get
            {
                return _commentOnly;
            }
            set
            {
                // Has an effect only when a comment is present and the unit text is visible.
                _commentOnly = value;
            }
        }

        /// <summary>
        /// ラベルの表示、非表示を設定します。
        /// </summary>
        public bool VisibleLabel
        {
            get
            {
                return _visibleLabel;
            }
            set
            {
                _visibleLabel = value;
                if (this.Created)
                {
                    this.Invalidate();
                }
            }
        }
        #endregion


        // Override the OnSizeChanged method. 
        protected override void OnSizeChanged(EventArgs e)
        {
            //  マス数を求める。スペースは 2ピクセル固定、１マスは 2ピクセル
            int pitch = 2;
            // Snaps the width to 6 frame pixels plus whole 2-pixel cells, e.g. 101 becomes 6 +
            // 2*47 = 100. Assigning Width raises this handler again, which then finds the width
            // aligned and stops.
            float temp = (float)Width - 6;
            int maxSteep = (int)(temp / pitch);
            int newWidth = 6 + pitch * maxSteep;
            if (Width != newWidth)
            {
                Width = newWidth;
            }

            Invalidate();
        }

        // Override the OnPaint method. 
        protected override void OnPaint(PaintEventArgs e)
        {
            // The gradient brushes span this rectangle vertically. At Height 9 or less it is 4
            // pixels tall or less and nothing is painted, not even the background.
            Rectangle rc = new Rectangle(0, 2, 2, Height - 5);

            if (rc.Height <= 4)
            {
                return;
            }

            //  マス数を求める。スペースは 2ピクセル固定、１マスは 2ピクセル
            int pitch = 2; // ピッチ数
            float temp = (float)Width - 6;
            // Uses the same cell formula as OnSizeChanged, e.g. Width 100 gives 47 cells.
            int maxSteep = (int)(temp / pitch);

            e.Graphics.Clear(_backGroundColor);

            Rectangle newRC = new Rectangle(2, 2, Bounds.Width - 4, Bounds.Height - 4);

            Rectangle rc0 = new Rectangle(0, 0, Bounds.Width - 1, Bounds.Height - 1);
            // rc3 reaches past the client edge, so only its top and left sides show, as a light
            // line just inside the dark border drawn after it.
            Rectangle rc3 = new Rectangle(1, 1, Bounds.Width, Bounds.Height);

            e.Graphics.DrawRectangle(mPenOut2, rc3);
            e.Graphics.DrawRectangle(mPenOut, rc0);
            e.Graphics.DrawRectangle(mPenIn, newRC);

            int[] start = null;
            int[] end = null;
            Color[] startColor = null;
            Color[] endColor = null;

            GetMixSteep(out start, out end, out startColor, out endColor, maxSteep);

            if (start != null)
            {
                // Bars arrive sorted longest first, so each shorter bar is painted later, on top
                // of the longer ones, and every bar stays visible from its own end back to the
                // next shorter bar's end.
                for (int i = 0; i < start.Length; i++)
                {
                    LinearGradientBrush p2 = new LinearGradientBrush(rc,
                        startColor[i],
                        endColor[i],
                        LinearGradientMode.Vertical);

                    using (p2)
                    {
                        // 枠の間隔の間に表示
                        for (int j = start[i]; j < end[i]; j++)
                        {
                            // Cell j starts at x = 4 + 2j, so in a 100-pixel control the last of
                            // 47 cells covers x 96–97, just before the inner frame line at 98.
                            e.Graphics.FillRectangle(p2, 4 + j * pitch, rc.Y + 1, pitch, rc.Height);
                        }
                    }
                }
            }
            if (_visibleLabel)
            {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                // Bounds is in parent coordinates, but the helper uses only its width and height,
                // so the label is centered in the control itself.
                this.DrawCenterPercentString(e.Graphics, this.Bounds);
            }
        }

        /// <summary>
        /// プログレスバーの色付きを指定情報から制御します。
        /// </summary>
        /// <param name="start">塗りつぶし開始位置</param>
        /// <param name="end">塗りつぶし終了位置</param>
        /// <param name="startColor">塗りつぶしを始める色</param>
        /// <param name="endColor">塗りつぶしを終える色</param>
        /// <param name="step">マス数</param>
        private void GetMixSteep(out int[] start, out int[] end, out Color[] startColor, out Color[] endColor, int step)
        {
            lock (_lockBarColor)
            {
                int item = _Pos.Length;
                int i = 0;
                start = new int[item];
                end = new int[item];
                startColor = new Color[item];
                endColor = new Color[item];

                for (i = 0; i < item; i++)
                {
                    start[i] = 0;
                    // Position to filled cells, truncated: with Minimum 0, Maximum 100 and 47
                    // cells, a value of 50 gives 23.
                    end[i] = (int)(((_Pos[i] - _minimumPos) / (_maximumPos - _minimumPos)) * (step));

                    startColor[i] = _startColor[i];
                    endColor[i] = _endColor[i];
                }
                // Bubble sort by cell count, descending; each bar's colors move with it so they
                // stay matched to their bar.
                if (item > 1)
                {
                    for (i = 0; i < item - 1; i++)
                    {
                        for (int j = 0; j < item - 1; j++)
                        {
                            if (end[j] < end[j + 1])
                            {
                                int temp1 = end[j];
                                end[j] = end[j + 1];
                                end[j + 1] = temp1;

                                Color temp2 = startColor[j];
                                startColor[j] = startColor[j + 1];
                                startColor[j + 1] = temp2;

                                temp2 = endColor[j];
                                endColor[j] = endColor[j + 1];
                                endColor[j + 1] = temp2;
                            }
                        }
                    }
                    // Each bar starts at the next shorter bar's end, except the last two, which
                    // start at 0. For example, ends 30, 20 and 10 give ranges 20–30, 0–20 and
                    // 0–10, with the last painted on top. With two bars this loop does nothing.
                    for (i = 1; i < item - 1; i++)
                    {
                        start[i - 1] = end[i];
                    }
                }
            }
        }

        /// <summary>
        /// テキストを中央に描画する関数です。
        /// </summary>
        /// <param name="gfx">描画情報</param>
        /// <param name="box">描画位置</param>
        private void DrawCenterString(Graphics gfx, Rectangle box)
        {
            // Centers the control's Text in box, three pixels below true center, with the optional
            // shadow one pixel down and right.
            SizeF size = gfx.MeasureString(this.Text, this.Font);
            float x = box.X + (box.Width - size.Width) / 2;
            float y = box.Y + (box.Height - size.Height) / 2 + 3;
            if (_useTextShadow)
            {
                using (SolidBrush sb = new SolidBrush(Color.FromArgb(_alphaTextShadowValue, Color.Black)))
                {
                    gfx.DrawString(this.Text, this.Font, sb, x + 1, y + 1);
                }
            }

            using (SolidBrush sb = new SolidBrush(_textColor))
            {
                gfx.DrawString(this.Text, this.Font, sb, x, y);
            }
        }

        /// <summary>
        /// ％を求める関数 (バーの検索を行う)
        /// </summary>
        /// <param name="gfx">描画情報</param>
        /// <param name="box">描画位置</param>
        private void DrawCenterPercentString(Graphics gfx, Rectangle box)
        {
            lock (_lockBarColor)
            {
                // Usually reports the largest position. Once the preceding bar has reached
                // Maximum, a following bar of at least 0.01 is reported instead, even if it is
                // smaller: with Maximum 100 and positions {100, 30} the label shows 30.
                double maxPos = _Pos[0];
                for (int i = 1; i < _Pos.Length; i++)
                {
                    // 開始位置指定
                    if (maxPos < _Pos[i])
                    {
                        maxPos = _Pos[i];
                    }
                    // 終了位置のバーがプレースされているか？
                    else if (_maximumPos <= _Pos[i - 1])
                    {
                        if ((int)(_Pos[i] * 100) > 0)
                        {
                            maxPos = _Pos[i];
                        }
                    }
                }
                // Percent of the range, e.g. Minimum 0, Maximum 200 and a value of 50 give 25.
                // Convert.ToInt32 below rounds halves to even, so 12.5 shows as 12.
                double rate = ((100 * (maxPos - _minimumPos)) / ((_maximumPos - _minimumPos)));

                String szText = _commentText;

                // With no comment the text is always "rate unit", whatever VisibleUnitText says.
                // With a comment but the unit hidden, the comment alone is shown.
                if ((_commentText == null) || (_commentText.Length <= 0))
                {
                    szText = string.Format("{0} {1}", Convert.ToInt32(rate), _unitText);
                }
                else
                {
                    if (_visibleUnitText)
                    {
                        if (_commentOnly)
                        {
                            szText = _commentText;
                        }
                        else
                        {
                            szText = string.Format("{0} {1} {2}", _commentText, Convert.ToInt32(rate), _unitText);
                        }
                    }
                }

                SizeF size = gfx.MeasureString(szText, this.Font);
                // Uses only the size of box, not its position, so the text is centered in client
                // coordinates.
                float x = (box.Width - size.Width) / 2;
                float y = (box.Height - size.Height) / 2;
                // The shadow is drawn first, one pixel down and right, so the main text covers it.
                if (_useTextShadow)
                {
                    using (SolidBrush sb = new SolidBrush(Color.FromArgb(_alphaTextShadowValue, Color.Black)))
                    {
                        gfx.DrawString(szText, this.Font, sb, x + 1, y + 1);
                    }
                }

                using (SolidBrush sb = new SolidBrush(_textColor))
                {
                    gfx.DrawString(szText, this.Font, sb, x, y);
                }
            }
        }
    }
}
