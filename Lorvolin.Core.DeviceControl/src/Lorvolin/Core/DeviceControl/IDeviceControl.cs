namespace Lorvolin.Core.DeviceControl
{
    /// <summary>
    /// A device that commands are sent to. SendCommand(CommandDescriptor) of DeviceControl is not
    /// declared here, as CommandDescriptor is defined nowhere.
    /// </summary>
    public interface IDeviceControl
    {
        IDataBuffer CreateDataBuffer(uint size);
    }
}
