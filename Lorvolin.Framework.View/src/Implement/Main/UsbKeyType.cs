namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// Values of the [UsbKey] type setting that name a key model rather than a maker type.
    /// </summary>
    public enum UsbKeyType : int
    {
        /// <summary>Bluetooth key: its link is watched by the monitor thread, so the menus and
        /// the device actions stay locked (the value the other panels test as 6).</summary>
        BTDII = 6,
    }
}
