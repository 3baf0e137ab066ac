namespace Lorvolin.Core.DeviceControl
{
    /// <summary>
    /// Makes the command object for an operation code.
    /// </summary>
    public interface ICommandFactory
    {
        Command.ICommand CreateCommand(OperationCode opeCode);
        Command.ICommand CreateCommand(OperationCode opeCode, uint dataBufSize);
    }
}
