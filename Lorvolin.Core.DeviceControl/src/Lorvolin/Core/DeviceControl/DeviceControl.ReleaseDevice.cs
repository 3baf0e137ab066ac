/*
 * Releases the held device object on disposal: Dispose() takes the disposing path, then suppresses
 * finalization.
 */
namespace Lorvolin.Core.DeviceControl
{
    using Lorvolin.Core.EventLog;
    using System;
    using System.Runtime.InteropServices;

    public partial class DeviceControl : IDeviceControl, ICommandFactory, ISetEventLogSink
    {
        private void ReleaseDevice()
        {
            // Reads the field once so the null check and Dispose act on the same reference.
            IDisposable m_pIDevCtrl2 = this.m_pIDevCtrl;
            if (m_pIDevCtrl2 != null)
            {
                m_pIDevCtrl2.Dispose();
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // A false argument releases nothing.
            if (disposing)
            {
                ReleaseDevice();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
