namespace Lorvolin.Core.DriveControl
{
    /// <summary>
    /// Drive kinds.
    /// </summary>
    public enum DriveType
    {
        Unknown = 0,
        Optical
    }
}
