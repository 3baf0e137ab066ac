/*
 * Runs DataBuffer's DisposeClearImpl under _lockObj, so callers locking that object never overlap
 * with it.
 */
namespace Lorvolin.Core.DeviceControl
{
    internal partial class DataBuffer
    {
        #region IDispose Methods
        private void DisposeImpl()
        {
            lock (_lockObj)
            {
                DisposeClearImpl();
            }
        }
        #endregion
    }
}
