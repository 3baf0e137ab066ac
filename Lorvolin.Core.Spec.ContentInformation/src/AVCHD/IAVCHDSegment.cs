/*
 * Extends the segment contract with a settable 64-bit Size.
 */
namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    public interface IAVCHDSegment : ISegment
    {
        long Size
        {
            get;
            set;
        }
    }
}
