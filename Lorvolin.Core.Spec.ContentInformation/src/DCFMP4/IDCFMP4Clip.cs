namespace Lorvolin.Core.Spec.ContentInformation.DCFMP4
{
    /// <summary>
    /// Clip typed for DCF-MP4; it adds nothing to IClip.
    /// </summary>
    public interface IDCFMP4Clip : IClip
    {
    }
}
