/// <summary>
/// システム停止の種類です。
/// </summary>
internal enum OPERATION_TYPE
{
    /// <summary>
    /// エラーの時に返します。
    /// </summary>
    UNKNOWN = 99,

    /// <summary>
    /// バッテリ駆動を原因としたシステム停止をキャンセルした場合を表します。
    /// </summary>
    POWER_NOT_AC_CANCEL = 2,

    /// <summary>
    /// バッテリ残量低下を原因としたシステム停止をキャンセルした場合を表します。
    /// </summary>
    BATTERY_LOW_CANCEL = 1,

    /// <summary>
    /// ユーザー操作による、システム停止キャンセルです。
    /// </summary>
    USER_CANCEL = 0
}
