/*
 * Draws combo box items with its own colours. The selected item is filled with FocusColor, and
 * when CompareSelectIndex points at an item, every other item's text is drawn in
 * CompareSelectColor so differences from that item stand out. OnDrawItem does the painting and
 * asks IsValidItem whether each text differs. WinForms raises DrawItem only when DrawMode is an
 * owner-draw value, which this class does not set itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Parts.ComboBox
{
    internal class CustomComboBox : System.Windows.Forms.ComboBox
    {
        #region フィールドの宣言

        /// <summary>
        /// 選択項目のハイライト色を取得/設定します
        /// </summary>
        /// <returns>ハイライト色</returns>
        public Brush FocusColor { get; set; }

        /// <summary>
        /// 指定アイテムとvalidCheckItemIDが比較した時に違うアイテムに与える色
        /// </summary>
        public Color CompareSelectColor { get; set; }

        /// <summary>
        /// 比較対象中アイテムId
        /// </summary>
        public int CompareSelectIndex { get; set; }

        /// <summary>
        /// 項目文字列の配置を取得/設定します
        /// </summary>
        /// <returns>文字列の配置</returns>
        public StringAlignment TextAlignment { get; set; }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// CustomComboBoxクラスのコンストラクタです
        /// </summary>
        public CustomComboBox()
        {
            this.FocusColor = Brushes.Pink;
            this.BackColor = SystemColors.Window;

            this.CompareSelectColor = Color.Red;
            // -1 turns comparison off, so all items draw in ForeColor until a caller sets an
            // index.
            this.CompareSelectIndex = -1;
            this.TextAlignment = StringAlignment.Near;


            this.EnabledChanged += new EventHandler(CustomComboBox_EnabledChanged);
        }
        #endregion

        #region メソッド
        void CustomComboBox_EnabledChanged(object sender, EventArgs e)
        {
            // Runs only when Enabled changes, so the initial BackColor set in the constructor
            // stays until the first toggle.
            BackColor = Enabled ? Color.White : SystemColors.Control;
        }

        /// <summary>
        /// ItemのDrawItem イベントを発生させます
        /// </summary>
        /// <param name="e">DrawItem イベントのデータ</param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            try
            {
                // The FocusColor fill is skipped when the control is disabled, so the selected
                // item shows the standard background.
                if (Enabled && (e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    e.Graphics.FillRectangle(FocusColor, e.Bounds);
                }
                else
                {
                    e.DrawBackground();
                }

                // Index -1 means the edit area with no list item, so the control's Text is drawn
                // instead.
                string text = e.Index > -1 ? Items[e.Index].ToString() : Text;

                StringFormat format = new StringFormat();
                format.Alignment = TextAlignment;

                Rectangle bound = e.Bounds;
                // Narrows the text rectangle by 3 pixels so the text stops short of the right
                // edge.
                bound.Width -= 3;

                if (this.Enabled)
                {
                    // Example: with Items A and B and CompareSelectIndex 1, A draws in
                    // CompareSelectColor and B in ForeColor.
                    SolidBrush brush = new SolidBrush(IsValidItem(text) ? CompareSelectColor : this.ForeColor);
                    e.Graphics.DrawString(text, e.Font, brush, bound, format);
                    brush.Dispose();
                }
                else
                {
                    e.Graphics.DrawString(text, e.Font, Brushes.Gray, bound, format);
                }

                e.DrawFocusRectangle();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 指定の文字が比較対象中のものと違うかどうか
        /// </summary>
        /// <param name="txt">指定の文字</param>
        /// <returns>指定の文字が比較対象中のものと違ったらtrue、違わなったらfalse</returns>
        public bool IsValidItem(string txt)
        {
            // A negative index means no comparison, so no item is marked.
            if (CompareSelectIndex < 0)
            {
                return false;
            }
            else if (CompareSelectIndex < Items.Count && string.Compare(txt, Items[CompareSelectIndex].ToString()) == 0)
            {
                return false;
            }
            // A CompareSelectIndex past the end of Items also lands here, so every item then draws
            // in CompareSelectColor.
            return true;
        }
        #endregion
    }
}
