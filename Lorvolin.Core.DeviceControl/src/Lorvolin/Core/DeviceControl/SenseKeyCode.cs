namespace Lorvolin.Core.DeviceControl
{
    /// <summary>
    /// SCSI sense keys.
    /// </summary>
    public enum SenseKeyCode
    {
        NoSense = 0
    }
}
