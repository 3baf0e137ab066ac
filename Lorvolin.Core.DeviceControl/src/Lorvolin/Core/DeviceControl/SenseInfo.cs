namespace Lorvolin.Core.DeviceControl
{
    /// <summary>
    /// The sense data a command returns.
    /// </summary>
    public struct SenseInfo
    {
        public byte ErrorCode;
    }
}
