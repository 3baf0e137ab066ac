/*
 * Draws a battery capacity chart in two steps. InitBatteryGraph reuses the first chart area, sets
 * up both axes and rebuilds three series: a red capacity spline, a red vertical drop line and a
 * circle marker. SetBatteryData then fills those series and adds text annotations for values the
 * axis labels would not show. SetBatteryData indexes the series by the order InitBatteryGraph
 * creates, so InitBatteryGraph has to run before it. Both methods return when no chart area exists
 * and swallow exceptions, so a failure leaves the chart partly updated.
 */
#region Using Directives

using System.Windows.Forms;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Common;
using Lorvolin.Framework.View.Implement.Main;
using ICommonString = Lorvolin.Framework.View.Resource.Interface.Common.ICommonString;

#endregion

namespace Lorvolin.Framework.View.Implement.Parts.Graph
{
    /// <summary>
    /// バッテリーグラフ
    /// </summary>
    public class BatteryGraph : Chart
    {
        #region constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BatteryGraph()
        {
        }

        /// <summary>
        /// バッテリーグラフ グラフ構成の初期化
        /// </summary>
        /// <param name="graphXMax">グラフの横幅</param>
        /// <param name="xAxisInterval">ラベルの横間隔</param>
        public void InitBatteryGraph(int graphXMax, int xAxisInterval)
        {
            //再初期化時例外発生を回避する
            if (this.ChartAreas.Count == 0)
            {
                // With no chart area there is nothing to configure, and this return keeps the
                // ChartAreas[0] access below from throwing.
                return;
            }
            
            // Everything below sits in one try with an empty catch, so a failure part-way, for
            // example in the resource lookup, keeps the settings applied so far and is not
            // reported.
            try
            {
                IMainAreaString controlString = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                ChartArea newchartareas = this.ChartAreas[0];

                // データをクリアする
                foreach (Series serie in this.Series)
                {
                    serie.Points.Clear();
                }
                // Removing every series and legend lets repeated calls start from the same three
                // series, whose indices 0, 1 and 2 SetBatteryData relies on.
                this.Series.Clear();
                this.Legends.Clear();

                // Series数分、追加しておく
                this.Series.Add("series1");
                this.Series.Add("series2");
                this.Series.Add("series3");

                this.BorderlineColor = Color.Black;
                this.BorderlineDashStyle = ChartDashStyle.Solid;

                #region グラフエリアの設定
                newchartareas.BorderDashStyle = ChartDashStyle.Solid;

                #region X軸の設定
                //ラベルの表示間隔を自動調整しない
                newchartareas.AxisX.IsLabelAutoFit = false;
                //ラベルのフォント、サイズ指定
                newchartareas.AxisX.LabelStyle.Font = new Font("Microsoft Sans Serif", 7);

                //データラベル間隔（月単位）
                newchartareas.AxisX.LabelStyle.Interval = xAxisInterval;
                //グリッド間隔（月単位）
                newchartareas.AxisX.MajorGrid.Interval = xAxisInterval;
                //目盛り間隔（月単位）
                newchartareas.AxisX.MajorTickMark.Interval = xAxisInterval;
                //目盛りの表示位置を内側に変更
                newchartareas.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.InsideArea;

                //x軸の表示範囲
                newchartareas.AxisX.Maximum = graphXMax;
                // With graphXMax 60 and xAxisInterval 12, labels, grid lines and ticks fall at 0,
                // 12, 24, 36, 48 and 60.
                newchartareas.AxisX.Minimum = 0;

                newchartareas.AxisX.Title = controlString.BatteryGraphProgressMonth;

                //X軸ラベルのフォント設定
                this.SetFont(newchartareas.AxisX);
                #endregion

                #region Y軸の設定
                //ラベルの表示間隔を自動調整しない
                newchartareas.AxisY.IsLabelAutoFit = false;
                //ラベルのフォント、サイズ指定
                newchartareas.AxisY.LabelStyle.Font = new Font("Microsoft Sans Serif", 7);

                //データラベル間隔
                newchartareas.AxisY.LabelStyle.Interval = 10;
                //グリッド間隔
                newchartareas.AxisY.MajorGrid.Interval = 10;
                //目盛り間隔
                newchartareas.AxisY.MajorTickMark.Interval = 10;
                //目盛りの表示位置を内側に変更
                newchartareas.AxisY.MajorTickMark.TickMarkStyle = TickMarkStyle.InsideArea;

                //Y軸の表示範囲
                newchartareas.AxisY.Maximum = 100;
                // Y is fixed at 0 to 100 with labels every 10 and a dashed minor grid every 5, so
                // a value ending in 5 lies on a dashed line but has no axis label.
                newchartareas.AxisY.Minimum = 0;

                //補助グリドを有効化
                newchartareas.AxisY.MinorGrid.Enabled = true;
                //補助グリドを間隔を指定
                newchartareas.AxisY.MinorGrid.Interval = 5;
                //補助グリドの種類を指定
                newchartareas.AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;

                newchartareas.AxisY.Title = controlString.BatteryGraphCapacity;
                newchartareas.AxisY.TextOrientation = TextOrientation.Horizontal;

                //Y軸ラベルのフォント設定
                this.SetFont(newchartareas.AxisY);

                #endregion
                #endregion

                #region シリーズの設定

                #region Series0（折線）
                this.Series[0].BorderWidth = 3;
                this.Series[0].ChartArea = newchartareas.Name;
                this.Series[0].ChartType = SeriesChartType.Spline;
                this.Series[0].Color = Color.Red;
                #endregion

                #region Series1（垂線）
                // Series 1 always gets two points with the same X, so it renders as a vertical
                // line.
                this.Series[1].BorderWidth = 3;
                this.Series[1].ChartArea = newchartareas.Name;

                //２点目からは直線でつなぐ
                this.Series[1].ChartType = SeriesChartType.Line;

                this.Series[1].Color = Color.Red;
                #endregion

                #region Series2（現在地プロット点）
                // Series 2 holds at most one point, the current position, drawn as a circle
                // marker.
                this.Series[2].BorderWidth = 3;
                this.Series[2].ChartArea = newchartareas.Name;

                this.Series[2].ChartType = SeriesChartType.Spline;

                //プロット点を丸にする
                this.Series[2].MarkerStyle = MarkerStyle.Circle;
                //プロット点のサイズを円の直径で取得（この例ではサイズ×サイズの大きさ）
                this.Series[2].MarkerSize = 11;

                this.Series[2].Color = System.Drawing.Color.FromArgb(192, 80, 77);
                #endregion
                #endregion
            }
            catch
            {
            }
        }

        /// <summary>
        /// バッテリーグラフの初期化
        /// </summary>
        /// <param name="capacities">容量一覧</param>
        /// <param name="duration">想定寿命</param>
        /// <param name="currentPercent">現在の容量</param>
        /// <param name="passedMonth">現在の月</param>
        public void SetBatteryData(int?[] capacities, int duration, int currentPercent, int passedMonth)
        {
            //再初期化時例外発生を回避する
            if (this.ChartAreas.Count == 0)
            {
                return;
            }
            // Without series there is nothing to fill; with only one or two series the Series[2]
            // access throws and is caught below.
            if (this.Series.Count == 0)
            {
                return;
            }
            
            try
            {
                // グラフ表示エリアの取得
                ChartArea chartArea = this.ChartAreas[0];

                // 中間目盛のラベル作成
                int threshold = capacities[0].Value;
                // The first element becomes the Y threshold. A null first or last element, or an
                // empty array, throws here before anything is cleared, so the chart keeps its
                // previous data.
                int curPercent = capacities[capacities.Length - 1].Value;

                this.Annotations.Clear();

                // データをクリアする
                foreach (Series serie in this.Series)
                {
                    serie.Points.Clear();
                }

                int dataArrayCount = capacities.Length;

                // 総寿命の計測
                for (int idx = 0; idx < dataArrayCount; idx++)
                {
                    // Null entries are skipped rather than plotted as 0, so the spline bridges the
                    // gap; X is the array index, so capacities[24] = 80 plots at (24, 80).
                    if (capacities[idx].HasValue == true)
                    {
                        //グラフ描画
                        Series[0].Points.Add(new DataPoint(idx, capacities[idx].Value));
                    }
                }

                // With 61 elements ending in 40, the line runs from (60, 40) down to (60, 0),
                // marking where the curve ends.
                Series[1].Points.Add(new DataPoint((dataArrayCount - 1), capacities[(dataArrayCount - 1)].Value));
                Series[1].Points.Add(new DataPoint((dataArrayCount - 1), 0));

                //プロット点のグラフ入力
                if (0 <= currentPercent && 0 <= passedMonth)
                {
                    // Passing -1 for either value leaves the current-position marker out.
                    this.Series[2].Points.Add(new DataPoint(passedMonth, currentPercent));
                }

                // X軸の寿命値表示
                if ((duration % chartArea.AxisX.MajorGrid.Interval) != 0)
                {
                    // Reached only when duration is not a multiple of the X interval, since
                    // multiples already carry an axis label: with interval 12, a duration of 30
                    // gets a label at (30, 0), while 36 does not.
                    TextAnnotation myTextAnnotation1 = new TextAnnotation();
                    myTextAnnotation1.AnchorX = duration;
                    myTextAnnotation1.AnchorY = 0;

                    myTextAnnotation1.Text = duration.ToString("D");
                    myTextAnnotation1.AxisX = chartArea.AxisX;
                    myTextAnnotation1.AxisY = chartArea.AxisY;
                    myTextAnnotation1.AnchorAlignment = System.Drawing.ContentAlignment.TopCenter;
                    myTextAnnotation1.Alignment = System.Drawing.ContentAlignment.TopCenter;

                    // Lets the label sit outside the plot area instead of being pushed inside it.
                    myTextAnnotation1.SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.Yes;
                    this.Annotations.Add(myTextAnnotation1);
                    this.SetFont(myTextAnnotation1);
                }

                // Y軸の閾値%表示
                if (threshold % 10 == 5)
                {
                    // Only thresholds ending in 5, such as 35, get a label at X = 0, because
                    // multiples of 10 already have a Y label. A negative threshold never matches,
                    // since the C# remainder keeps the sign.
                    TextAnnotation myTextAnnotation2 = new TextAnnotation();
                    myTextAnnotation2.AnchorX = 0;
                    myTextAnnotation2.AnchorY = threshold;

                    myTextAnnotation2.Text = threshold.ToString("D");
                    myTextAnnotation2.AxisX = chartArea.AxisX;
                    myTextAnnotation2.AxisY = chartArea.AxisY;
                    myTextAnnotation2.AnchorAlignment = System.Drawing.ContentAlignment.MiddleRight;
                    myTextAnnotation2.Alignment = System.Drawing.ContentAlignment.MiddleRight;

                    myTextAnnotation2.SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.Yes;
                    this.Annotations.Add(myTextAnnotation2);
                    this.SetFont(myTextAnnotation2);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region private function
        /// <summary>
        /// フォント設定を行う
        /// </summary>
        /// <param name="ctrl">コントロール</param>
        private void SetFont(Axis ctrl)
        {
            try
            {
                // 地域コードを取得し、韓国の場合はフォントを変更する
                int lcid = ResourceFactory.GetApplicationLcid();
                // The font is replaced only when the application LCID is Korean. The size string
                // is parsed with the current culture, and any lookup or parse failure keeps the
                // existing title font.
                if (ResourceFactory.IsKoreanLCID(lcid) == true)
                {
                    // リソース管理を取得
                    ICommonString commonString = ResourceFactory.GetCommonString();

                    ctrl.TitleFont = new Font(commonString.BaseNormalFontName, float.Parse(commonString.BaseNormalFontSize), FontStyle.Regular);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// フォント設定を行う
        /// </summary>
        /// <param name="ctrl">コントロール</param>
        private void SetFont(TextAnnotation ctrl)
        {
            try
            {
                // 地域コードを取得し、韓国の場合はフォントを変更する
                int lcid = ResourceFactory.GetApplicationLcid();
                // Applies the same Korean-only rule as the axis overload, but to the annotation
                // text font.
                if (ResourceFactory.IsKoreanLCID(lcid) == true)
                {
                    // リソース管理を取得
                    ICommonString commonString = ResourceFactory.GetCommonString();

                    ctrl.Font = new Font(commonString.BaseNormalFontName, float.Parse(commonString.BaseNormalFontSize), FontStyle.Regular);
                }
            }
            catch
            {
            }

        }
        #endregion
    }
}
