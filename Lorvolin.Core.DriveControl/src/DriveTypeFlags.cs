namespace Lorvolin.Core.DriveControl
{
    using System;

    /// <summary>
    /// The media an optical drive holds.
    /// </summary>
    [Flags]
    public enum DriveTypeFlags
    {
        DvdMedia = 1,
        BdMedia = 2
    }
}
