/*
 * Scene contract: a content list with a settable position, read-only duration, size, clip count
 * and segment list, and a settable thumbnail stream.
 */
using System.IO;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IScene: IContentList
    {
        TimeCode Position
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

        ISegmentList SegmentList
        {
            get;
        }

        MemoryStream Thumbnail
        {
            get;
            set;
        }
    }
}
