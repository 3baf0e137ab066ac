/*
 * Image source contract: a content list with a TV system, read-only duration and size, and a
 * settable menu.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IImageSource: IContentList
    {
        TVSystem TVSystem
        {
            get;
            set;
        }

        TimeCode Duration
        {
            get;
        }

        long Size
        {
            get;
        }

        IMenu Menu
        {
            get;
            set;
        }
    }
}
