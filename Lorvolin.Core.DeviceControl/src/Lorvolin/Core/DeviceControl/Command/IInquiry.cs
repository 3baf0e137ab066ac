/*
 * Declares the inquiry command, an ICommand with a write-only EVPD flag and page or operation
 * code.
 */
namespace Lorvolin.Core.DeviceControl.Command
{
    using System.Runtime.InteropServices;

    public interface IInquiry : ICommand
    {
        // Properties
        bool EVPD { [param: MarshalAs(UnmanagedType.U1)] set; }
        byte PageOrOperationCode { set; }
    }
}
