/*
 * Base drive disposal and raw interface access: Dispose releases the wrapped drive interface, and
 * IUnknownPointer hands out that interface's raw pointer. Subclasses may override the property and
 * extend Dispose(bool).
 */
using System;
using System.Reflection;
using Lorvolin.Core.EventLog;

namespace Lorvolin.Core.DriveControl
{
    internal partial class Drive : IDrive, ISetEventLogSink
    {
        private const int E_POINTER = unchecked((int)0x80004003);

        private void InternalDispose()
        {
            IDisposable drive = m_pIDrive;
            if (drive != null)
            {
                drive.Dispose();
            }
        }

        private protected virtual unsafe IntPtr IUnknownPointer
        {
            get
            {
                // The instance lock keeps the null check and the pointer read together on the same
                // field state.
                lock (this)
                {
                    if (null == m_pIDrive)
                    {
                        // A missing interface raises an exception carrying the pointer error code
                        // instead of returning a zero pointer.
                        throw new DriveControlException("Drive::IUnknownPointer::get(Interface pointer is null)", E_POINTER, MethodBase.GetCurrentMethod(), null);
                    }

                    return new IntPtr(m_pIDrive.Pointer);
                }
            }
        }


        /////////////////////////////////////////////////////////////////////////////
        // Dispose

        protected virtual void Dispose(bool flag)
        {
            if (flag)
            {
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
