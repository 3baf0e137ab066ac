namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// 要求イベントハンドラ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void RequestEventHandler(object sender, ref RequestEventArgs e);
}
