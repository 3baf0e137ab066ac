namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// Web更新のプロキシ種別(設定 ProxyType に int で保存する)
    /// </summary>
    public enum UseProxyType
    {
        /// <summary>Internet Explorer の設定を使う</summary>
        InternetExploer = 0,
        /// <summary>プロキシサーバーを使わない</summary>
        NotProxyServer = 1,
        /// <summary>指定したプロキシサーバーを使う</summary>
        UsePoroxyServer = 2,
    }
}
