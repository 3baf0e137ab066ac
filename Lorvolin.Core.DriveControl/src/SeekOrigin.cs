namespace Lorvolin.Core.DriveControl
{
    /// <summary>
    /// Specifies the seek reference point.
    /// </summary>
    public enum SeekOrigin
    {
        /// <summary>
        /// Beginning of the file.
        /// </summary>
        Begin,
        /// <summary>
        /// End of the file.
        /// </summary>
        End = 2,
        /// <summary>
        /// Current position in the file.
        /// </summary>
        Current = 1
    }
}
