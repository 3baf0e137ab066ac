/*
 * Draws a fixed-width number by cutting one digit at a time out of a single strip image that holds
 * 0 to 9 side by side. Initialize sets the strip, the digit count and the value, and SetValue
 * changes the value later. Both only store state, and OnPaint draws the digits on the next
 * repaint. Nothing is drawn until a strip and a positive digit count are set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Parts.Counter
{
    /// <summary>
    /// 数字カウンター。数字画像 (0～9 を横に並べた 1 枚の画像) から 1 桁ずつ切り出して値を描画する。
    /// </summary>
    public class CounterControl : UserControl
    {
        #region フィールド
        /// <summary>
        /// Strip of ten equal-width frames, 0 first.
        /// </summary>
        private Bitmap _numberImage;
        private int _digits;
        private int _value;
        #endregion

        #region コンストラクタ
        public CounterControl()
        {
            this.SetStyle(ControlStyles.Selectable, false);
            // The control is painted entirely in OnPaint, double-buffered, and repainted on
            // resize, so the cells always scale to the current size.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }
        #endregion

        #region publicメソッド
        /// <summary>
        /// カウンターを初期化します。
        /// </summary>
        /// <param name="numberImage">0～9 の数字を横に並べた画像</param>
        /// <param name="digits">表示桁数</param>
        /// <param name="value">初期値</param>
        /// <param name="isDraw">すぐに描画するか</param>
        public void Initialize(Bitmap numberImage, int digits, int value, bool isDraw)
        {
            _numberImage = numberImage;
            _digits = digits;
            _value = value;
            if (isDraw)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// 表示値を設定して描画します。表示桁数を超える上位の桁は表示しません。
        /// </summary>
        /// <param name="value">表示値</param>
        public void SetValue(int value)
        {
            _value = value;
            Invalidate();
        }
        #endregion

        #region メソッド
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Paint can run before Initialize, and a zero digit count would divide by zero below.
            if (_numberImage == null || _digits <= 0)
            {
                return;
            }

            // A 200-pixel-wide strip gives 20-pixel frames. A 90-pixel-wide control with 3 digits
            // gives 30-pixel cells.
            int srcWidth = _numberImage.Width / 10;
            int destWidth = this.ClientSize.Width / _digits;
            // Negative values are drawn by their magnitude, with no sign.
            int value = Math.Abs(_value);
            // Digits are drawn from the right, the lowest first.
            for (int i = _digits - 1; i >= 0; i--)
            {
                // For 1234 with 3 digits, the loop draws 4, 3 and 2 from right to left, so 234
                // shows and the higher digit is dropped. For 7 it draws 7, 0 and 0, showing 007.
                int digit = value % 10;
                value /= 10;
                Rectangle src = new Rectangle(srcWidth * digit, 0, srcWidth, _numberImage.Height);
                Rectangle dest = new Rectangle(destWidth * i, 0, destWidth, this.ClientSize.Height);
                e.Graphics.DrawImage(_numberImage, dest, src, GraphicsUnit.Pixel);
            }
        }
        #endregion
    }
}
