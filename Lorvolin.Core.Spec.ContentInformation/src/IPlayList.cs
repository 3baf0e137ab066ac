/*
 * Play list contract: a numbered content list, real or virtual, with read-only duration, size and
 * clip count.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IPlayList: IContentList
    {
        int Number
        {
            get;
            set;
        }

        PlayListType PlayListType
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

        int ClipCount
        {
            get;
        }
    }
}
