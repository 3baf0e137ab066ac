namespace Lorvolin.Framework.View.Implement.Parts
{
    #region ConnectStatus
    /// <summary>
    /// ConnectControlの形式コードを提供します
    /// </summary>
    public enum ConnectStatusType : int {
        /// <summary>
        /// なし
        /// </summary>
        None,
        /// <summary>
        /// 線
        /// </summary>
        Line,
        /// <summary>
        /// 接続中
        /// </summary>
        Connect,
        /// <summary>
        /// 半分左
        /// </summary>
        ConnectHalfLeft,
        /// <summary>
        /// 半分右
        /// </summary>
        ConnectHalfRight,
        /// <summary>
        /// 未接続
        /// </summary>
        Disconnect,
        /// <summary>
        /// 制限
        /// </summary>
        Restrict,
    }
    #endregion

}
