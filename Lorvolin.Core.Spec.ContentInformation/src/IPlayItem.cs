/*
 * Play item contract: its clip, an extent, a position and a duration as time codes, and a
 * connection type.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IPlayItem: IContent
    {
        IClip Clip
        {
            get;
            set;
        }

        Extent Extent
        {
            get;
            set;
        }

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

        ConnectionType ConnectionType
        {
            get;
            set;
        }
    }
}
