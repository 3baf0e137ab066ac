/*
 * DataBuffer hands its raw devctl.IDataBuffer pointer to internal code and follows the dispose
 * pattern. Explicit disposal is routed through the locked DisposeImpl.
 */
using System;

namespace Lorvolin.Core.DeviceControl
{
    internal partial class DataBuffer : IDataBuffer
    {
        #region ET Constructors and Destructor

        #region Public Properties


        /// <summary>
        /// Reads m_pIDataBuf directly, without taking _lockObj and without a null check.
        /// </summary>
        internal unsafe devctl.IDataBuffer* InterfacePointer
        {
            get
            {
                return m_pIDataBuf;
            }
        }
        #endregion
        #endregion

        #region Private Protected Methods
        protected virtual void Dispose(bool disposing)
        {
            // True goes through DisposeImpl and its lock; false calls DisposeClearImpl with no
            // lock.
            if (disposing)
            {
                DisposeImpl();
            }
            else
            {
                DisposeClearImpl();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Once cleanup has run, SuppressFinalize stops the runtime from finalizing this object
            // as well.
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Member Variables of Private Protected
        private protected unsafe CUnmanagedModule* m_pModule;
        private protected unsafe devctl.IDataBuffer* m_pIDataBuf;
        private protected object _lockObj;
        #endregion
    }
}
