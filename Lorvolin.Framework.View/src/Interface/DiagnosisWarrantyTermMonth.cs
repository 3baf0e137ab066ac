namespace Lorvolin.Framework.View.Interface
{
    /// <summary>
    /// 診断の保証期間月数クラス
    /// </summary>
    public class DiagnosisWarrantyTermMonth
    {
        /// <summary>
        /// 開始月数
        /// </summary>
        public int Start
        {
            get;
            set;
        }
        /// <summary>
        /// 終了月数（ここを越えると使用限界月数超過判定）
        /// </summary>
        public int End
        {
            get;
            set;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DiagnosisWarrantyTermMonth()
        {
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="start">開始月数</param>
        /// <param name="end">終了月数（ここを越えると使用限界月数超過判定）</param>
        public DiagnosisWarrantyTermMonth(int start, int end)
        {
            // No check that start is at most end. If start is greater than end, IsTarget returns
            // false for every month in which both bounds are enabled.
            Start = start;
            End = end;
        }
        /// <summary>
        /// 対象の月数判定
        /// 
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        public bool IsTarget(ushort month)
        {
            // A negative Start turns the lower bound off, so any month passes it. Otherwise months
            // below Start are rejected, and Start itself is accepted.
            if ((0 <= Start) && (Start > month))
            {
                return false;
            }
            // A negative End turns the upper bound off. Otherwise End itself is still a target.
            // For example, with Start 12 and End 24, months 12 through 24 return true and months
            // 11 and 25 return false.
            if ((0 <= End) && (End < month))
            {
                return false;
            }
            return true;
        }
    }
}
