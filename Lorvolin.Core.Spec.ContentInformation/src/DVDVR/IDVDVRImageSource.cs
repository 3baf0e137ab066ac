/*
 * Image source contract adding a settable manufacturer ID byte array.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    public interface IDVDVRImageSource : IImageSource
    {
        byte[] ManufacturerID
        {
            get;
            set;
        }
    }
}
