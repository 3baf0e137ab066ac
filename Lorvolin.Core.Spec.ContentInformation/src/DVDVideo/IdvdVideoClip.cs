namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
    /// <summary>
    /// Clip typed for DVD-Video; it adds nothing to IClip.
    /// </summary>
    public interface IDVDVideoClip : IClip
    {
    }
}
