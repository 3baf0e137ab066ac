namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    /// <summary>
    /// Clip typed for DVD-VR; it adds nothing to IClip.
    /// </summary>
    public interface IDVDVRClip : IClip
    {
    }
}
