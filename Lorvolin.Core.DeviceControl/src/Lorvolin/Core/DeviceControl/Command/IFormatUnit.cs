/*
 * Declares a command whose only setting is a flag marshalled as one unsigned byte.
 */
namespace Lorvolin.Core.DeviceControl.Command
{
    using System.Runtime.InteropServices;

    public interface IFormatUnit : ICommand
    {
        // Properties
        bool CmpList { [param: MarshalAs(UnmanagedType.U1)] set; }
    }
}
