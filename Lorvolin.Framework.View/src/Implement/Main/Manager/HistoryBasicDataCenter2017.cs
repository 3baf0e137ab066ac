using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>操作履歴ファイルデータ:基本部分(Center OGT通信ユニット対応版)</summary>
    internal class HistoryBasicDataCenter2017 : HistoryBasicData
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="manager">ファンクションマネージャー</param>
        public HistoryBasicDataCenter2017(FunctionManager manager)
            : base(manager)
        {
        }
    }
}
