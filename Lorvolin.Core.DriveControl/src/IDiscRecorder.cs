namespace Lorvolin.Core.DriveControl
{
    /// <summary>
    /// A disc recorder. The files name no member of it.
    /// </summary>
    public interface IDiscRecorder
    {
    }
}
