namespace Lorvolin.Framework.View.Parts.Interface
{
    /// <summary>
    /// ラベル付きプログレスバー。ProgressBarWithLabel が実装する。
    /// Nothing calls through this interface, so it declares no members.
    /// </summary>
    public interface IProgressBarWithLabel
    {
    }
}
