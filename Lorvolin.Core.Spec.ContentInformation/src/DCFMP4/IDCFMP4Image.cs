namespace Lorvolin.Core.Spec.ContentInformation.DCFMP4
{
    /// <summary>
    /// Image typed for DCF-MP4; it adds nothing to IImage.
    /// </summary>
    public interface IDCFMP4Image : IImage
    {
    }
}
