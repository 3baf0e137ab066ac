namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 2014年型センターの診断履歴。基本レイアウト(Mtキー)をそのまま使う。
    /// </summary>
    internal class HistoryDiagnosisDataCenter2014 : HistoryDiagnosisData
    {
        /// <summary>
        /// No overrides, so the sections and keys come entirely from HistoryDiagnosisData.
        /// </summary>
        public HistoryDiagnosisDataCenter2014(FunctionManager manager) : base(manager)
        {
        }
    }
}
