using Lorvolin.Core.EventLog;
using Lorvolin.Core;
using System;
using System.Reflection;

namespace Lorvolin.Core.DriveControl
{
    /// <summary>FindFile class</summary>
    internal unsafe partial class FindFile : IFindFile
    {
        #region Properties
        #endregion
        #region Methods
        #endregion
        #region Unamanged Member
        ///<summary>Unamanaged Member</summary>
        ///<remarks>Unmanaged Pointer to CUnmanagedaModule</remarks>
        private protected CUnmanagedModule* m_pModule;
        ///<summary>Unamanaged Member</summary>
        ///<remarks>Unmanaged Pointer to Interface</remarks>
        private protected drvctl.IFindFile* m_pIFindFile;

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
