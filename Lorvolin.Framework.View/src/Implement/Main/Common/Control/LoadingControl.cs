/*
 * Plays a looping animation centered in the control, cutting square frames out of one horizontal
 * strip image. A Windows Forms timer moves the frame index on each tick and invalidates the
 * control, and OnPaint draws the current frame. Visibility and parent changes both go through
 * UpdateAnimation, so the timer runs only while the control is attached, visible and outside the
 * designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.Common.Control
{
    /// <summary>
    /// 読込中画面。WaitProgress 画像 (正方形のコマを横に並べた画像) を表示中だけアニメーションする。
    /// </summary>
    public class LoadingControl : UserControl, IBaseFunction
    {
        private readonly Timer _timer = new Timer();
        private Bitmap _image;
        private int _frameCount;
        private int _frameIndex;

        /// <summary>機能管理クラス</summary>
        public FunctionManager Manager { get; set; }

        public LoadingControl(FunctionManager manager)
        {
            this.Manager = manager;
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
            // At 100 ms per tick the animation shows about ten frames per second.
            _timer.Interval = 100;
            _timer.Tick += new EventHandler(Timer_Tick);
        }

        /// <summary>
        /// 機能別イベント処理 (この画面は表示内容が変わらない)
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            UpdateAnimation();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // CommonPanel detaches the view with Controls.Clear; the animation stops with it.
            UpdateAnimation();
        }

        /// <summary>
        /// 表示中だけアニメーションを動かします。
        /// </summary>
        private void UpdateAnimation()
        {
            // This check runs on every visibility or parent change, so showing or attaching the
            // control again restarts the timer from the frame index it kept.
            if (this.Parent != null && this.Visible && !this.DesignMode)
            {
                if (_image == null)
                {
                    _image = MainFormImage.WaitProgress;
                    // Frames are counted as width divided by height, so a 480 x 48 strip gives 10
                    // frames. A null image or a zero height gives 0, which avoids a division by
                    // zero and makes OnPaint draw nothing.
                    _frameCount = (_image != null && _image.Height > 0) ? _image.Width / _image.Height : 0;
                }
                _timer.Start();
            }
            else
            {
                _timer.Stop();
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (_frameCount > 0)
            {
                // With 10 frames, index 9 wraps to 0; the index only changes when there are
                // frames.
                _frameIndex = (_frameIndex + 1) % _frameCount;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_image == null || _frameCount <= 0)
            {
                return;
            }
            int size = _image.Height;
            Rectangle src = new Rectangle(size * _frameIndex, 0, size, size);
            // Centers the frame; a client area smaller than the frame gives negative offsets, so
            // part of the frame falls outside.
            Rectangle dest = new Rectangle((this.ClientSize.Width - size) / 2, (this.ClientSize.Height - size) / 2, size, size);
            e.Graphics.DrawImage(_image, dest, src, GraphicsUnit.Pixel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
