/*
 * Play list contract adding one settable untyped core object.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    public interface IDVDVRPlayList : IPlayList
    {
        object CoreInterface
        {
            get;
            set;
        }
    }
}
