namespace Lorvolin.Core.DeviceControl
{
    /// <summary>
    /// SCSI operation codes.
    /// </summary>
    public enum OperationCode
    {
        Inquiry = 0x12
    }
}
