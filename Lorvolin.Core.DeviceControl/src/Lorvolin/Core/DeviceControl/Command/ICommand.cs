namespace Lorvolin.Core.DeviceControl.Command
{
    /// <summary>
    /// A command made by ICommandFactory: Send sends it, DataBuffer holds the data it returned.
    /// </summary>
    public interface ICommand
    {
        SenseInfo Send();
        IDataBuffer DataBuffer { get; }
    }
}
