namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 機体情報（基本情報画面、Center2014機種）
    /// </summary>
    internal class HistoryBasicDataCenter2014 : HistoryBasicData
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        public HistoryBasicDataCenter2014(FunctionManager manager)
            : base(manager)
        {
        }
    }
}
