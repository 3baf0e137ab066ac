/*
 * Image contract adding one settable untyped core object for DVD-VR.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    public interface  IDVDVRImage: IImage
    {
        object CoreInterface
        {
            get;
            set;
        }
    }
}
