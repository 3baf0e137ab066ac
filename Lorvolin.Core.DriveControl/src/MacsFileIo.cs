/*
 * Wraps an unmanaged macs.IFileIo interface pointer and a module pointer behind the IMacsFileIo
 * interface. The explicit interface members pass each call straight on to the class's own Open,
 * Close, Read and Write members, so both routes run the same code. One lock object guards both
 * reading the raw pointer and managed disposal.
 */
using Lorvolin.Core.EventLog;
using Lorvolin.Core;
using System;
using System.Reflection;

namespace Lorvolin.Core.DriveControl
{
    /// <summary>MacsFileIo class</summary>
    internal unsafe partial class MacsFileIo : IMacsFileIo
    {
        #region Properties
        ///<summary>IUnknownPointer property</summary>
        ///<value>A System.IntPtr value that represents UnmanagedInterface Pointer</value>
        ///<remarks>You can get System.IntPtr that UnmanagedInterfacePointer has</remarks>
        internal virtual IntPtr IUnknownPointer
        {
            get
            {
                // Because RealDispose takes the same lock, the pointer is read either before or
                // after a Dispose call, never partway through it.
                lock (_lockObj) // Lock
                {
                    // A null interface pointer raises a DriveControlException carrying the fixed
                    // code 0x80004003, so this property never returns IntPtr.Zero.
                    if (this.m_pIFileIo == null)
                    {
                        // throw exception
                        throw new DriveControlException("MacsFileIo::IUnknownPointer::get(Interface pointer is null)", unchecked((int)0x80004003), MethodBase.GetCurrentMethod(), null);
                    }

                    // Only the address is wrapped in the IntPtr, and no ownership of the interface
                    // passes to the caller.
                    return new IntPtr((void*)this.m_pIFileIo);

                } // Unlock
            }
        }
        #endregion
        #region Methods
        void IMacsFileIo.Open(string fileName, uint flags)
        {
            this.Open(fileName, flags);
        }
        void IMacsFileIo.Close()
        {
            this.Close();
        }
        /// <summary>
        /// Each Read and Write pair differs only by the long position argument, and both pass
        /// buffer and size on unchanged.
        /// </summary>
        int IMacsFileIo.Read(byte[] buffer, int size, long position)
        {
            return this.Read(buffer, size, position);
        }
        int IMacsFileIo.Read(byte[] buffer, int size)
        {
            return this.Read(buffer, size);
        }
        int IMacsFileIo.Write(byte[] buffer, int size, long position)
        {
            return this.Write(buffer, size, position);
        }
        int IMacsFileIo.Write(byte[] buffer, int size)
        {
            return this.Write(buffer, size);
        }
        #endregion
        #region Unamanged Member
        ///<summary>Unamanaged Member</summary>
        ///<remarks>Unmanaged Pointer to CUnmanagedaModule</remarks>
        private protected CUnmanagedModule* m_pModule;
        ///<summary>Unamanaged Member</summary>
        ///<remarks>Unmanaged Pointer to Interface</remarks>
        private protected macs.IFileIo* m_pIFileIo;

        ///<summary>Object for exclusive access control</summary>
        private protected object _lockObj;
        #endregion
        #region Dispose Method
        private void RealDispose()
        {
            lock (_lockObj) // Lock
            {
                RealFinalize();

            } // Unlock
        }

        ///<summary>Implementation of Dispose Pattern</summary>
        protected virtual void Dispose(bool disposing)
        {
            // The true path, reached from Dispose(), runs RealFinalize inside the lock through
            // RealDispose. The false path calls RealFinalize without the lock, so it does not rely
            // on another managed object such as _lockObj.
            if (disposing)
            {
                // Releasing managed resources
                RealDispose();
            }
            else
            {
                // Releasing unmanaged resources
                RealFinalize();
            }
        }

        ///<summary>Dispose method</summary>
        public void Dispose()
        {
            // Execute Dispose Pattern
            Dispose(true);
            // Suppress finalization
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
