/*
 * Shows a meter by picking one frame out of a strip image. The frame is chosen from where the
 * current position lies between the range minimum and maximum. Initialize sets the image and range
 * and places the needle at once. SetNewDrawPos sets a clamped target and splits the move into
 * equal steps, which a WinForms timer applies every UpdateInterval ms until the target is reached.
 * Every tick invalidates the control, and OnPaint maps the position to a frame. Initialize must
 * come before SetNewDrawPos, since both clamp against the range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Parts.Guage
{
    /// <summary>
    /// メーター。針の位置ごとの画像を横に並べた 1 枚の画像から、値に応じたコマを描画する。
    /// SetNewDrawPos の後、針は UpdateInterval ごとに動き、UpdateComplateTime で新しい値に着く。
    /// </summary>
    public class GuageControl : UserControl
    {
        #region 内部クラス
        /// <summary>
        /// メーター画像の情報
        /// </summary>
        public class ImageInfo
        {
            /// <summary>コマを横に並べた画像</summary>
            public Bitmap Image { get; private set; }

            /// <summary>コマ数</summary>
            public int Count { get; private set; }

            /// <summary>
            /// Count is the number of equal-width frames in the strip. The first frame stands for
            /// the minimum and the last for the maximum.
            /// </summary>
            public ImageInfo(Bitmap image, int count)
            {
                this.Image = image;
                this.Count = count;
            }
        }

        /// <summary>
        /// メーターの値の範囲
        /// </summary>
        public class ValueInfo
        {
            public int Minimum { get; private set; }

            public int Maximum { get; private set; }

            public ValueInfo(int minimum, int maximum)
            {
                this.Minimum = minimum;
                this.Maximum = maximum;
            }
        }
        #endregion

        #region フィールド
        /// <summary>
        /// Runs on the UI thread, so ticks and painting share the position fields without locking.
        /// </summary>
        private readonly Timer _timer = new Timer();
        private ImageInfo _image;
        private ValueInfo _range;
        /// <summary>
        /// Position now shown. It is a float so that fractional steps add up.
        /// </summary>
        private float _drawPos;
        /// <summary>
        /// Position the needle is moving toward.
        /// </summary>
        private float _targetPos;
        /// <summary>
        /// Signed amount added on each tick.
        /// </summary>
        private float _step;
        #endregion

        #region プロパティ
        /// <summary>針の再描画間隔[ms]</summary>
        public int UpdateInterval { get; set; }

        /// <summary>針が新しい値に着くまでの時間[ms]</summary>
        public int UpdateComplateTime { get; set; }
        #endregion

        #region コンストラクタ
        public GuageControl()
        {
            this.SetStyle(ControlStyles.Selectable, false);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateInterval = 100;
            this.UpdateComplateTime = 1000;
            this._timer.Tick += new EventHandler(Timer_Tick);
        }
        #endregion

        #region publicメソッド
        /// <summary>
        /// メーターを初期化します。
        /// </summary>
        /// <param name="image">メーター画像</param>
        /// <param name="range">値の範囲</param>
        /// <param name="value">初期値</param>
        /// <param name="isDraw">すぐに描画するか</param>
        public void Initialize(ImageInfo image, ValueInfo range, int value, bool isDraw)
        {
            _timer.Stop();
            _image = image;
            _range = range;
            // The timer is stopped first, so no leftover step from an earlier move shifts the
            // fresh position.
            _drawPos = _targetPos = Clamp(value);
            if (isDraw)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// 針の新しい位置を設定します。値は範囲内に丸めます。
        /// </summary>
        /// <param name="value">新しい値</param>
        public void SetNewDrawPos(int value)
        {
            _targetPos = Clamp(value);
            // With 1000 ms and 100 ms this gives 10 steps, and moving from 20 to 70 adds 5 per
            // tick. Integer division means 1000 and 300 give 3 steps. Both guards keep the divisor
            // and the step count at least 1.
            int steps = Math.Max(1, this.UpdateComplateTime / Math.Max(1, this.UpdateInterval));
            _step = (_targetPos - _drawPos) / steps;
            _timer.Interval = Math.Max(1, this.UpdateInterval);
            _timer.Start();
        }
        #endregion

        #region メソッド
        private float Clamp(int value)
        {
            if (_range == null)
            {
                // Before Initialize sets a range, the value is used unclamped.
                return value;
            }
            return Math.Max(_range.Minimum, Math.Min(_range.Maximum, value));
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            _drawPos += _step;
            // The last step may overshoot, so the position is snapped onto the target. A zero
            // step, when the target equals the position, stops on the first tick.
            if ((_step >= 0 && _drawPos >= _targetPos) || (_step < 0 && _drawPos <= _targetPos))
            {
                _drawPos = _targetPos;
                _timer.Stop();
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_image == null || _image.Image == null || _image.Count <= 0 || _range == null)
            {
                return;
            }

            int span = Math.Max(1, _range.Maximum - _range.Minimum);
            // With range 0 to 100 and 11 frames, a position of 47 gives 47 × 10 / 100 = 4.7, which
            // rounds to frame 5.
            int index = (int)Math.Round((_drawPos - _range.Minimum) * (_image.Count - 1) / span);
            // The whole frame is stretched over the client area.
            int width = _image.Image.Width / _image.Count;
            Rectangle src = new Rectangle(width * index, 0, width, _image.Image.Height);
            e.Graphics.DrawImage(_image.Image, this.ClientRectangle, src, GraphicsUnit.Pixel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
