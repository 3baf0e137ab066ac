/*
 * Zeroes its own native pointer on explicit disposal, then chains to ItemCollectionBase.Dispose6,
 * which zeroes that class's pointer next, so cleanup runs from derived to base.
 */
using System;
using System.Reflection;

[DefaultMember("Item")]
internal partial class ItemCollectionExtended : ItemCollectionBase, IItemCollectionExtended
{
	private void ReleaseInterface()
	{
		using (new DisposableGuard(syncRoot))
		{
			nativeItemsExtended = IntPtr.Zero;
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
