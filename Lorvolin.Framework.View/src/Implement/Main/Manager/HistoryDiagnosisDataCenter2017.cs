namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 2017年型センターの診断履歴。2016年型と同じ動作で、型だけを分ける。
    /// </summary>
    internal class HistoryDiagnosisDataCenter2017 : HistoryDiagnosisDataCenter2016
    {
        /// <summary>
        /// Neither 2016 nor 2014 overrides anything, so this type reads and writes the
        /// HistoryDiagnosisData layout.
        /// </summary>
        public HistoryDiagnosisDataCenter2017(FunctionManager manager) : base(manager)
        {
        }
    }
}
