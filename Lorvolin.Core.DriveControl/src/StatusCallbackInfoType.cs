/*
 * Codes for the kind of status callback information.
 */
namespace Lorvolin.Core.DriveControl
{
    /// <summary>
    /// StatusCallback info type.
    /// </summary>
    public enum StatusCallbackInfoType
    {
        WriteFileProgress = 0x301,
        /// <summary>
        /// This shares 0x301 with WriteFileProgress, so the two values compare equal and cannot be
        /// told apart.
        /// </summary>
        CopyFileProgress = 0x301,
        FormatProgress = 0x300,
        Info = 0x100,
        Generic = 0,
        Error = 0x200
    }
}
