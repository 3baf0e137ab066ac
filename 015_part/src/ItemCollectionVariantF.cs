/*
 * Zeroes its own native pointer on explicit disposal, then chains to ItemCollection.Dispose2 so
 * the inner pointer is zeroed next. The finalizer path only runs the base cleanup.
 */
using System;
using System.Reflection;

[DefaultMember("Item")]
internal partial class ItemCollectionVariantF : ItemCollection, IScene
{
	private void ReleaseInterface()
	{
		using (new DisposableGuard(syncRoot))
		{
			nativeItemsF = IntPtr.Zero;
		}
	}

	protected override void Dispose2(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseInterface();
			}
			finally
			{
				base.Dispose2(true);
			}
		}
		else
		{
			base.Dispose2(false);
		}
	}
}
