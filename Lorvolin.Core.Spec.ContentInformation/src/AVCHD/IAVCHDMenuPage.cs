namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    /// <summary>
    /// Menu page typed for AVCHD; it adds nothing to IMenuPage.
    /// </summary>
    public interface IAVCHDMenuPage : IMenuPage
    {
    }
}
