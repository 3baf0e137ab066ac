/*
 * Segment contract: content with a settable position and duration as time codes.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface ISegment : IContent
    {
        TimeCode Position
        {
            get;
            set;
        }

        TimeCode Duration
        {
            get;
            set;
        }
    }
}
