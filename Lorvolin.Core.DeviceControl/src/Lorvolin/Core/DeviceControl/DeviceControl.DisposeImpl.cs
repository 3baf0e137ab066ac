/*
 * Drops the event log sink reference and then runs DisposeClearImpl, both under _lockObj.
 */
namespace Lorvolin.Core.DeviceControl
{
	public partial class DeviceControl
	{
		#region IDispose Methods
		private void DisposeImpl()
		{
			lock (_lockObj)
			{
				_evlSink = null;
				DisposeClearImpl();
			}
		}
		#endregion
	}
}
