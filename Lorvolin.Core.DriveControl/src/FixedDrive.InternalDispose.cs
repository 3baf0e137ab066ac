/*
 * Disposes a fixed drive in two layers: the fixed-drive interface wrapper goes first, then the
 * base class releases the base drive's interface.
 */
using System;

namespace Lorvolin.Core.DriveControl
{
    internal partial class FixedDrive : Drive, IFixedDrive
    {
        private void InternalDispose()
        {
            IDisposable drive = m_pIFixedDrive;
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
                    // Runs in finally so the base drive interface is still released if the first
                    // step throws.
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
