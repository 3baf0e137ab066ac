/*
 * Play list source contract: a content list with read-only duration and size and a settable menu.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IPlayListSource: IContentList
    {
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
