/*
 * Manages the drive-control object's wrapped interface: it exposes the raw pointer, routes the
 * virtual-drive interface calls to class members, and releases the wrapper on Dispose.
 * IUnknownPointer throws once no interface is held, so callers must read it before the wrapper is
 * gone.
 */
using System;
using System.Reflection;
using Lorvolin.Core.EventLog;

namespace Lorvolin.Core.DriveControl
{
    public partial class DriveControl : IDriveControl, ISetEventLogSink
    {
        private const int E_POINTER = unchecked((int)0x80004003);

        private void InternalDispose()
        {
            IDisposable drvCtrl = m_pIDrvCtrl;
            if (drvCtrl != null)
            {
                drvCtrl.Dispose();
            }
        }


        /////////////////////////////////////////////////////////////////////////////
        // Get pointer (or value) of each interface.

        private protected virtual unsafe IntPtr IUnknownPointer
        {
            get
            {
                // The instance lock keeps the null check and the pointer read from being split.
                lock (this)
                {
                    if (null == m_pIDrvCtrl)
                    {
                        throw new DriveControlException("DriveControl::IUnknownPointer::get(Interface pointer is null)", E_POINTER, MethodBase.GetCurrentMethod(), null);
                    }

                    return new IntPtr(m_pIDrvCtrl.Pointer);
                }
            }
        }


        /////////////////////////////////////////////////////////////////////////////
        // Virtual drives

        IDrive IDriveControl.CreateVirtualDrive(int number, DriveType type)
        {
            // This explicit interface member forwards to the class's own CreateVirtualDrive, so
            // callers using IDriveControl reach the same code as direct callers.
            return CreateVirtualDrive(number, type);
        }

        void IDriveControl.DeleteVirtualDrive(int number)
        {
            // Deletion is forwarded the same way, with the number passed through unchanged.
            DeleteVirtualDrive(number);
        }


        /////////////////////////////////////////////////////////////////////////////
        // Dispose

        protected virtual void Dispose(bool flag)
        {
            if (flag)
            {
                // Dispose(false) releases nothing; only the explicit Dispose path frees the
                // wrapper.
                this.InternalDispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
