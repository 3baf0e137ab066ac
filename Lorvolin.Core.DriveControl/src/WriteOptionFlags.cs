namespace Lorvolin.Core.DriveControl
{
    using System;

    /// <summary>
    /// GetCapabilities returns the prototype of a flag as return value.
    /// </summary>
    [Flags]
    public enum WriteOptionFlags : uint
    {
        /// <summary>
        /// The options occupy separate bit ranges: format flags in the low bits, speed limits at
        /// 0x10000 and 0x20000, and dummy space at 0x1000000.
        /// </summary>
        DummySpace = 0x1000000,
        MinWriteSpeed = 0x20000,
        MaxWriteSpeed = 0x10000,
        AVCHD = 2,
        DVDVideo = 1
    }
}
