namespace Lorvolin.Core.DriveControl
{
    using System;

    /// <summary>
    /// Volume informations flags.
    /// </summary>
    [Flags]
    public enum VolumeInfoFlags
    {
        /// <summary>
        /// The file system is MEIUDF.
        /// </summary>
        MEIUDF = 1,
        /// <summary>
        /// Write protection is set.
        /// </summary>
        WriteProtected = 2
    }
}
