using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Parts.Edit
{
    /// <summary>
    /// Text box for barcode entry: paints FocusColor while it has focus, and raises LengthEvent
    /// once the user has typed or pasted InputLength characters and no further input came for
    /// Interval milliseconds (or at once on Enter when IsEnterEvent is set). Text set in code
    /// never raises the event.
    /// </summary>
    public class FocusTextBox : TextBox
    {
        #region フィールド
        private const int WM_PASTE = 0x0302;

        private readonly Timer _timer = new Timer();
        private Color _normalBackColor;
        private bool _isUserInput;
        #endregion

        #region プロパティ
        /// <summary>フォーカス中の背景色</summary>
        public Color FocusColor { get; set; }

        /// <summary>LengthEvent を発生させる入力文字数 (0 以下で発生させない)</summary>
        public int InputLength { get; set; }

        /// <summary>入力が止まってから LengthEvent を発生させるまでの時間 [ms]</summary>
        public int Interval { get; set; }

        /// <summary>Enter キーで LengthEvent を発生させるか</summary>
        public bool IsEnterEvent { get; set; }
        #endregion

        #region イベント
        /// <summary>入力文字数到達イベント</summary>
        public event EventHandler LengthEvent;
        #endregion

        #region コンストラクタ
        public FocusTextBox()
        {
            this.FocusColor = Color.Pink;
            this.Interval = 300;
            this._timer.Tick += new EventHandler(Timer_Tick);
        }
        #endregion

        #region メソッド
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

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            this._isUserInput = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.IsEnterEvent && e.KeyCode == Keys.Enter)
            {
                // Enter ends the entry at once, whatever its length.
                e.SuppressKeyPress = true;
                this._timer.Stop();
                OnLengthEvent();
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_PASTE)
            {
                this._isUserInput = true;
            }
            base.WndProc(ref m);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // Each input restarts the wait, so a scanner that types the code one character at a
            // time raises the event once, after its last character.
            this._timer.Stop();
            if (this._isUserInput && this.InputLength > 0 && this.TextLength >= this.InputLength)
            {
                this._timer.Interval = Math.Max(1, this.Interval);
                this._timer.Start();
            }
            this._isUserInput = false;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            this._timer.Stop();
            if (this.InputLength > 0 && this.TextLength >= this.InputLength)
            {
                OnLengthEvent();
            }
        }

        private void OnLengthEvent()
        {
            EventHandler handler = this.LengthEvent;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this._timer.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
