namespace Lorvolin.Core.Spec.ContentInformation.SDVideo
{
    /// <summary>
    /// Play list typed for SD-Video; it adds nothing to IPlayList.
    /// </summary>
    public interface ISDVideoPlayList : IPlayList
    {
    }
}
