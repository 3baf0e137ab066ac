namespace Lorvolin.Core.DeviceControl
{
    /// <summary>
    /// The data a command sent or received.
    /// </summary>
    public interface IDataBuffer
    {
        byte ReadByte(uint offset);
        byte[] ReadBytes(uint offset, uint length);
    }
}
