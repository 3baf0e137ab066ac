/*
 * Adds a ShowText switch to a tab page: MultiText returns Text while ShowText is true and an empty
 * string otherwise, and ShowText starts true.
 */
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Parts.TabControl
{
    /// <summary>
    /// ColorTabControl のタブページ。ShowText が false の間、タブに文字を出さない (アイコンのみ)。
    /// </summary>
    public class MultiTextTabPage : TabPage
    {
        /// <summary>タブに文字を表示するか</summary>
        public bool ShowText { get; set; }

        /// <summary>タブに描く文字</summary>
        public string MultiText
        {
            get { return this.ShowText ? this.Text : string.Empty; }
        }

        public MultiTextTabPage()
        {
            this.ShowText = true;
        }
    }
}
