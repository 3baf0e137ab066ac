namespace Lorvolin.Core.EventLog
{
    /// <summary>
    /// An object that holds an event log sink.
    /// </summary>
    public interface ISetEventLogSink
    {
        IEventLogSink EventLogSink { get; }
    }
}
