/*
 * Disposes the CD-ROM drive in two layers: its own wrapped interface is released first, then the
 * base drive disposal releases the shared drive interface.
 */
using System;

namespace Lorvolin.Core.DriveControl
{
    internal partial class CdRomDrive : Drive, ICdRomDrive
    {
        private void InternalDispose()
        {
            IDisposable drive = m_pICdRomDrive;
            if (drive != null)
            {
                drive.Dispose();
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        // Dispose (Dispose of base class is called at last.)

        protected override void Dispose(bool flag)
        {
            if (flag)
            {
                try
                {
                    this.InternalDispose();
                }
                finally
                {
                    // Kept in finally so the base interface is still released when disposing the
                    // CD-ROM interface throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
