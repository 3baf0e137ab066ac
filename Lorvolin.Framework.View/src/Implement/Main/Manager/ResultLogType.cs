namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 操作履歴ファイル読込結果
    /// </summary>
    public enum ResultLogType
    {
        /// <summary>読込成功</summary>
        Success,
        /// <summary>ファイルのバージョンがアプリより新しい</summary>
        Version,
        /// <summary>その他のエラー</summary>
        Other,
    }
}
