namespace Lorvolin.Core.EventLog
{
    /// <summary>
    /// Receiver of the event log of the device, drive and authoring objects. The files name no
    /// member of it.
    /// </summary>
    public interface IEventLogSink
    {
    }
}
