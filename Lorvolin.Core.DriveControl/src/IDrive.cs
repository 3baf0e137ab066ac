namespace Lorvolin.Core.DriveControl
{
    /// <summary>
    /// A drive: its kind, its media flags, its letter and the device control its commands go to.
    /// </summary>
    public interface IDrive
    {
        DriveType Type { get; }
        DriveTypeFlags TypeFlags { get; }
        char Letter { get; }
        Lorvolin.Core.DeviceControl.IDeviceControl DeviceControl { get; }
    }
}
