/*
 * Blinks a button's background. SetBlink(true, cycle) saves the current BackColor and starts a
 * timer, and each tick swaps BackColor between BackColor2 and the saved colour. SetBlink(false, …)
 * stops the timer and restores the saved colour. The timer's Enabled flag is the only record of
 * whether blinking is running, and the button disposes the timer in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Parts.Implement.Button
{
    /// <summary>
    /// 画像ボタン。SetBlink で背景を BackColor と BackColor2 の間で点滅させる。
    /// </summary>
    public class CustomImageButton : SelectableButton
    {
        #region フィールド
        private readonly Timer _blinkTimer = new Timer();
        /// <summary>
        /// Captured only when blinking starts from stopped, so a repeated SetBlink(true) that
        /// changes the cycle does not capture BackColor2 as the normal colour.
        /// </summary>
        private Color _normalBackColor;
        private bool _isBlinkOn;
        #endregion

        #region プロパティ
        /// <summary>点滅中に交互に表示する背景色</summary>
        public Color BackColor2 { get; set; }
        #endregion

        #region コンストラクタ
        public CustomImageButton()
        {
            this._blinkTimer.Tick += new EventHandler(BlinkTimer_Tick);
        }
        #endregion

        #region publicメソッド
        /// <summary>
        /// 点滅中か
        /// </summary>
        public bool IsBlink()
        {
            return this._blinkTimer.Enabled;
        }

        /// <summary>
        /// 点滅を開始/停止します。
        /// </summary>
        /// <param name="isBlink">true:点滅開始、false:点滅停止</param>
        /// <param name="cycle">点滅1周期[ms] (半周期ごとに色を切り替える)</param>
        public void SetBlink(bool isBlink, int cycle)
        {
            if (isBlink)
            {
                if (!this._blinkTimer.Enabled)
                {
                    this._normalBackColor = this.BackColor;
                }
                // Each tick lasts half a cycle, so cycle 1000 gives 500 ms per colour; the floor
                // of 1 covers a cycle of 0, 1 or a negative number.
                this._blinkTimer.Interval = Math.Max(1, cycle / 2);
                this._blinkTimer.Start();
            }
            else if (this._blinkTimer.Enabled)
            {
                this._blinkTimer.Stop();
                // Reset so that the next blink shows BackColor2 on its first tick.
                this._isBlinkOn = false;
                this.BackColor = this._normalBackColor;
            }
        }
        #endregion

        #region メソッド
        private void BlinkTimer_Tick(object sender, EventArgs e)
        {
            this._isBlinkOn = !this._isBlinkOn;
            this.BackColor = this._isBlinkOn ? this.BackColor2 : this._normalBackColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this._blinkTimer.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
