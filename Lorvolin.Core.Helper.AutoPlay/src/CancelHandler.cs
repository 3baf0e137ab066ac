using System;
using System.Runtime.InteropServices;
using HRESULT = System.Int32;
using ULONG = System.UInt32;
using VALUE = System.UInt32;
using MELBETEC_REG = System.UInt32;

namespace Lorvolin.Core.Helper.AutoPlay
{
    public partial class CancelHandler : IDisposable
    {
        // The native CAutoPlayCancel object; its type and ReleaseAPCancelObj's body were in the
        // native piece of this class, which is absent.
        private IntPtr m_pAPCancel;

        partial void ReleaseAPCancelObj();

        unsafe private void ForEDG()
        {
            ReleaseAPCancelObj();
        }
        /// <summary>
        /// Either branch releases the native cancel object, so it is freed on both the Dispose and
        /// the non-disposing path.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ForEDG();
            }
            else
            {
                ReleaseAPCancelObj();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops any finalizer from releasing it again.
            GC.SuppressFinalize(this);
        }
    }
}
