namespace Lorvolin.Panorama.PhQtvr
{
    /// <summary>
    /// 処理状態フラグ
    /// </summary>
    internal enum ProcessFlag : uint
    {
        QTEffectiveFlag = 1,    // QT有効確認
        /// <summary>
        /// Uses its own bit, separate from QTEffectiveFlag.
        /// </summary>
        QTMLInitFlag    = 4,    // QuickTime初期化済み
        InitializeFlag  = 2,    // Context作成済み
    }
}
