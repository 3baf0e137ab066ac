namespace Lorvolin.Core.Spec.ContentInformation.SDVideo
{
    /// <summary>
    /// Image typed for SD-Video; it adds nothing to IImage.
    /// </summary>
    public interface ISDVideoImage : IImage
    {
    }
}
