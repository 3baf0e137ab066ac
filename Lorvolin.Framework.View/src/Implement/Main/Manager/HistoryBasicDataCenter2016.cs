namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    ///    D2016世代の搭載機種の基本情報を扱うクラスです。
    /// </summary>
    internal class HistoryBasicDataCenter2016 : HistoryBasicData
    {
        #region コンストラクタ&デストラクタ

        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        public HistoryBasicDataCenter2016(FunctionManager manager) : base( manager )
        {
        }

        #endregion
    }
}
