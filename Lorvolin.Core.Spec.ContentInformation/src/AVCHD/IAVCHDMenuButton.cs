namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    /// <summary>
    /// Menu button typed for AVCHD; it adds nothing to IMenuButton.
    /// </summary>
    public interface IAVCHDMenuButton : IMenuButton
    {
    }
}
