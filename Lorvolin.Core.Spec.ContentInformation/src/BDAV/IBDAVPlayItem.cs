/*
 * Extends the play item contract with one settable untyped core object.
 */
namespace Lorvolin.Core.Spec.ContentInformation.BDAV
{
    public interface IBDAVPlayItem : IPlayItem
    {
        object CoreInterface
        {
            get;
            set;
        }
    }
}
