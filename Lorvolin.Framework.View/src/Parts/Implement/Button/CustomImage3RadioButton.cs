/*
 * Shows one of three images on a radio button: the press image while Checked, the focus image
 * while the mouse is over it, and the normal image otherwise. SetImages, each change of Checked,
 * and each mouse enter and leave all go through UpdateImage, which picks the image by that
 * priority and writes it to Image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Parts.Implement.Button
{
    /// <summary>
    /// 3画像ラジオボタン。通常は NormalImage、マウスが乗っている間は FocusImage、選択中は
    /// 押下画像を表示する。LockClick の間はクリックで選択が変わらない。
    /// </summary>
    public class CustomImage3RadioButton : RadioButton
    {
        #region フィールド
        /// <summary>
        /// Only SetImages sets this, while the other two images also have public setters.
        /// </summary>
        private Image _pressImage;
        /// <summary>
        /// Set on mouse enter and cleared on mouse leave; it matters only while unchecked, because
        /// Checked wins in UpdateImage.
        /// </summary>
        private bool _isMouseOver;
        #endregion

        #region プロパティ
        /// <summary>通常時の画像</summary>
        public Image NormalImage { get; set; }

        /// <summary>マウスが乗っているときの画像</summary>
        public Image FocusImage { get; set; }

        /// <summary>クリックを無効にするか</summary>
        public bool LockClick { get; set; }
        #endregion

        #region publicメソッド
        /// <summary>
        /// 表示画像を設定します。
        /// </summary>
        /// <param name="normal">通常時の画像</param>
        /// <param name="focus">マウスが乗っているときの画像</param>
        /// <param name="press">選択中の画像</param>
        public void SetImages(Image normal, Image focus, Image press)
        {
            this.NormalImage = normal;
            this.FocusImage = focus;
            this._pressImage = press;
            // Applied at once, so the current state shows the new images without waiting for a
            // mouse or Checked change.
            UpdateImage();
        }
        #endregion

        #region メソッド
        protected override void OnClick(EventArgs e)
        {
            // A locked button neither changes Checked nor reports the click.
            if (this.LockClick)
            {
                return;
            }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // Refreshed before the base raises CheckedChanged, so handlers already see the new
            // image.
            UpdateImage();
            base.OnCheckedChanged(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _isMouseOver = true;
            UpdateImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isMouseOver = false;
            UpdateImage();
            base.OnMouseLeave(e);
        }

        private void UpdateImage()
        {
            // Checked and hovered gives _pressImage, unchecked and hovered gives FocusImage, and
            // unchecked and not hovered gives NormalImage.
            Image image = this.Checked ? _pressImage : (_isMouseOver ? this.FocusImage : this.NormalImage);
            // No image for the state keeps the one shown.
            if (image != null)
            {
                this.Image = image;
            }
        }
        #endregion
    }
}
