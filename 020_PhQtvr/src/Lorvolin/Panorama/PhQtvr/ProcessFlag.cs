namespace Lorvolin.Panorama.PhQtvr
{
    /// <summary>
    /// 処理状態フラグ
    /// </summary>
    internal enum ProcessFlag : uint
    {
        QTEffectiveFlag = 1,    // QT有効確認
        /// <summary>
        /// Shares value 1 with QTEffectiveFlag, so setting either sets both.
        /// </summary>
        QTMLInitFlag    = 1,    // QuickTime初期化済み
        InitializeFlag  = 2,    // Context作成済み
    }
}
