/*
 * Table layout panel that shades value columns with ValueBrush, from row ParamStartLine downward,
 * after the normal cell painting. The properties can only be set from outside and are read on
 * every cell paint, so a change shows on the next repaint.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Lorvolin.Framework.View.Implement.Parts.Panel
{
    /// <summary>
    /// パラメータパネルコントロール
    /// </summary>
    public partial class ParameterTableLayoutPanel : TableLayoutPanel
    {
        #region プロパティ

        /// <summary>
        /// 値を表示するエリアのブラシ
        /// </summary>
        public Brush ValueBrush { private get; set; }

        /// <summary>
        /// パラメータ表記の開始位置
        /// </summary>
        public int ParamStartLine { private get; set; }

        /// <summary>
        /// 値列のindex
        /// </summary>
        public int[] ValueColumnIndex { private get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ParameterTableLayoutPanel()
        {
            InitializeComponent();
            this.ParamStartLine = 0;
            this.ValueBrush = Brushes.WhiteSmoke;
            // With these defaults columns 1, 4 and 7 are shaded from row 0. The cell at row 2,
            // column 4 is filled and the one at column 3 is not.
            this.ValueColumnIndex = new int[] { 1, 4, 7 };
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// セルを描画するメソッド
        /// </summary>
        /// <param name="e">描画する際のイベント情報</param>
        protected override void OnCellPaint(TableLayoutCellPaintEventArgs e)
        {
            //基底処理
            base.OnCellPaint(e);
            
            //スタートライン未満、またブラシ、列のindex情報がなければ処理を抜ける
            if (0 > this.ParamStartLine || this.ValueBrush == null || this.ValueColumnIndex == null)
            {
                // Any one invalid setting turns off shading for every cell, and the base painting
                // has already run by this point.
                return;
            }

            //ラインがスタートライン未満なら
            if (e.Row < this.ParamStartLine)
            {
                //処理を抜ける
                return;
            }

            //指定した列のセルならブラシを塗る
            if (this.ValueColumnIndex.Contains(e.Column))
            {
                //塗る
                e.Graphics.FillRectangle(this.ValueBrush, e.CellBounds);
            }
        }

        #endregion
    }
}
