/*
 * Releases the pointer held in m_pIFixedDrive, then passes disposal on to the base Drive.
 */
namespace Lorvolin.Core.DriveControl
{
    using System.Runtime.InteropServices;

    internal partial class FixedDrive : global::Lorvolin.Core.DriveControl.Drive, global::Lorvolin.Core.DriveControl.IFixedDrive
    {
        /// <summary>
        /// Clears the pointer while holding _lockObj, so this runs one at a time with any other
        /// code that locks the same object.
        /// </summary>
        private unsafe void ReleaseFixedDrive()
        {
            lock (this._lockObj)
            {
                this.m_pIFixedDrive = null;
            }
        }
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseFixedDrive();
                }
                finally
                {
                    // Being in finally, base disposal runs even if releasing the pointer throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // When disposing is false, the pointer is left as it is, and only the base
                // disposal runs.
                base.Dispose(false);
            }
        }
    }
}
