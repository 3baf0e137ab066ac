namespace Lorvolin.Core.Spec.ContentInformation.DCFMP4
{
    /// <summary>
    /// Play list typed for DCF-MP4; it adds nothing to IPlayList.
    /// </summary>
    public interface IDCFMP4PlayList : IPlayList
    {
    }
}
