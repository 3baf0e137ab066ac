using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Dialog;

namespace Lorvolin.Framework.View.Implement.Parts.Edit
{
    /// <summary>
    /// Numeric editor of the setting screens. It paints FocusColor while it has focus, shows its
    /// value in CompareSelectColor while the value differs from DefaultValue, reads and writes its
    /// text in the culture given by SetLocationLcid, and ShowWarning tells the user when the typed
    /// text lies outside Minimum..Maximum.
    /// </summary>
    public class CustomNumericUpDown : NumericUpDown
    {
        #region フィールド
        private Color _normalBackColor;
        private Color _normalForeColor = Color.Empty;
        private decimal? _defaultValue;
        private CultureInfo _culture = CultureInfo.CurrentCulture;
        #endregion

        #region プロパティ
        /// <summary>フォーカス中の背景色</summary>
        public Color FocusColor { get; set; }

        /// <summary>値が DefaultValue と違うときの文字色</summary>
        public Color CompareSelectColor { get; set; }

        /// <summary>
        /// 範囲外の入力を警告するか。true のとき、範囲外の入力のままフォーカスが離れると
        /// ShowWarning で警告してから範囲内に丸める。
        /// </summary>
        public bool IsWarningOutOfRange { get; set; }

        /// <summary>比較対象の値 (null で比較しない)</summary>
        [DefaultValue(null)]
        public decimal? DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                _defaultValue = value;
                UpdateCompareColor();
            }
        }

        /// <summary>
        /// 文字色。値が DefaultValue と違う間は CompareSelectColor を返す。
        /// </summary>
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                _normalForeColor = value;
                UpdateCompareColor();
            }
        }
        #endregion

        #region コンストラクタ
        public CustomNumericUpDown()
        {
            this.FocusColor = Color.Pink;
            this.CompareSelectColor = Color.Red;
        }
        #endregion

        #region publicメソッド
        /// <summary>
        /// 数値の表示と入力に使う言語を設定します。
        /// </summary>
        /// <param name="lcid">ロケールID</param>
        public void SetLocationLcid(int lcid)
        {
            _culture = CultureInfo.GetCultureInfo(lcid);
            UpdateEditText();
        }

        /// <summary>
        /// 入力中の文字列が Minimum..Maximum の外 (または数値でない) とき、範囲を示す警告を
        /// 表示して入力を選択状態にします。
        /// </summary>
        /// <returns>警告を表示したとき true</returns>
        public bool ShowWarning()
        {
            decimal value;
            if (decimal.TryParse(this.Text, NumberStyles.Number, _culture, out value)
                && this.Minimum <= value && value <= this.Maximum)
            {
                return false;
            }

            string range = FormatValue(this.Minimum) + " - " + FormatValue(this.Maximum);
            using (InvalidValueDialog dialog = new InvalidValueDialog(range))
            {
                dialog.ShowDialog(this.FindForm());
            }
            this.Select(0, this.Text.Length);
            return true;
        }
        #endregion

        #region メソッド
        protected override void OnEnter(EventArgs e)
        {
            _normalBackColor = this.BackColor;
            this.BackColor = this.FocusColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            this.BackColor = _normalBackColor;
            base.OnLeave(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // Runs before the text is clamped into range when focus leaves.
            if (this.IsWarningOutOfRange && this.UserEdit)
            {
                ShowWarning();
            }
            base.OnValidating(e);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            UpdateCompareColor();
            base.OnValueChanged(e);
        }

        protected override void OnTextBoxKeyPress(object source, KeyPressEventArgs e)
        {
            // The decimal separator of the set culture is taken even where the current culture
            // uses another one.
            if (this.DecimalPlaces > 0 && e.KeyChar.ToString() == _culture.NumberFormat.NumberDecimalSeparator)
            {
                return;
            }
            base.OnTextBoxKeyPress(source, e);
        }

        protected override void ValidateEditText()
        {
            decimal value;
            bool parsed = decimal.TryParse(this.Text, NumberStyles.Number, _culture, out value);
            // UserEdit is cleared first: reading Value while it is set validates again.
            this.UserEdit = false;
            if (parsed)
            {
                this.Value = Math.Max(this.Minimum, Math.Min(this.Maximum, value));
            }
            UpdateEditText();
        }

        protected override void UpdateEditText()
        {
            this.ChangingText = true;
            this.Text = FormatValue(this.Value);
            // Cleared here too: an unchanged text raises no TextChanged to clear it, and the user's
            // next typing would then not count as an edit.
            this.ChangingText = false;
        }

        private string FormatValue(decimal value)
        {
            return value.ToString("F" + this.DecimalPlaces.ToString(CultureInfo.InvariantCulture), _culture);
        }

        private void UpdateCompareColor()
        {
            bool isChanged = _defaultValue.HasValue && this.Value != _defaultValue.Value;
            base.ForeColor = isChanged ? this.CompareSelectColor : _normalForeColor;
        }
        #endregion
    }
}
