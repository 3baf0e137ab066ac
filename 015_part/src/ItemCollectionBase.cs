/*
 * Zeroes its native pointer on explicit disposal, then runs the base cleanup in finally. The
 * finalizer path skips the zeroing.
 */
using System;
using System.Reflection;

[DefaultMember("Item")]
internal partial class ItemCollectionBase : CollectionBase, IItemCollectionBase
{
	private void ReleaseInterface()
	{
		using (new DisposableGuard(syncRoot))
		{
			nativeItemsBase = IntPtr.Zero;
		}
	}

	protected override void Dispose6(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseInterface();
			}
			finally
			{
				base.Dispose6(true);
			}
		}
		else
		{
			base.Dispose6(false);
		}
	}
}
