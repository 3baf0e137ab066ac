using Lorvolin.Core.EventLog;
using Lorvolin.Core;
using System;
using System.Reflection;

namespace Lorvolin.Core.DriveControl
{
    /// <summary>File class</summary>
    internal unsafe partial class File : IFile
    {
        #region Properties
        ///<summary>IUnknownPointer property</summary>
        ///<value>A System.IntPtr value that represents UnmanagedInterface Pointer</value>
        ///<remarks>You can get System.IntPtr that UnmanagedInterfacePointer has</remarks>
        internal virtual IntPtr IUnknownPointer
        {
            get
            {
                lock (_lockObj) // Lock
                {
                    if (this.m_pIFile == null)
                    {
                        // throw exception
                        throw new DriveControlException("File::IUnknownPointer::get(Interface pointer is null)", unchecked((int)0x80004003), MethodBase.GetCurrentMethod(), null);
                    }

                    return new IntPtr((void*)this.m_pIFile);

                } // Unlock
            }
        }
        #endregion
        #region Methods
        #endregion
        #region Unamanged Member
        ///<summary>Unamanaged Member</summary>
        ///<remarks>Unmanaged Pointer to CUnmanagedaModule</remarks>
        private protected CUnmanagedModule* m_pModule;
        ///<summary>Unamanaged Member</summary>
        ///<remarks>Unmanaged Pointer to Interface</remarks>
        private protected drvctl.IFile* m_pIFile;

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
