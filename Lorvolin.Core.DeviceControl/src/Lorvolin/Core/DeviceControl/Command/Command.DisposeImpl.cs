/*
 * Runs the command's cleanup while holding its lock object.
 */
namespace Lorvolin.Core.DeviceControl.Command
{
	internal partial class Command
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
