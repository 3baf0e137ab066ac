/*
 * Declares a set-only command contract taking a close function code, a track number and an
 * immediate flag.
 */
namespace Lorvolin.Core.DeviceControl.Command
{
    using System.Runtime.InteropServices;

    public interface ICloseTrack : ICommand
    {
        // Properties
        int CloseFunction { set; }
        bool Immediate { [param: MarshalAs(UnmanagedType.U1)] set; }
        int TrackNumber { set; }
    }
}
