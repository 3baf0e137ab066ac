/*
 * Carries a size field and a type code for status callbacks.
 */
namespace Lorvolin.Core.DriveControl
{
    public struct StatusCallbackInfo
    {
        public uint dwSize;
        public int nType;
    }
}
