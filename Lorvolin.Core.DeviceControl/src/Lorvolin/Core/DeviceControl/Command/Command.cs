/*
 * Command holds unmanaged module and command interface pointers and follows the standard dispose
 * pattern. Public Dispose takes the locked path and then suppresses finalization.
 */
using System;

namespace Lorvolin.Core.DeviceControl.Command
{
    internal partial class Command : ICommand
    {
        #region ET Constructors and Destructor
        #endregion

        #region Private Protected Methods
        protected virtual void Dispose(bool disposing)
        {
            // Only the disposing path takes _lockObj, through DisposeImpl; the other branch calls
            // DisposeClearImpl directly.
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
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Member Variables of Private Protected
        private protected unsafe CUnmanagedModule* m_pModule;
        private protected unsafe devctl.ICommand* m_pICommand;
        private protected object _lockObj;
        #endregion
    }
}
