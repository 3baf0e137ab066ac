/*
 * Zeroes its own native pointer on explicit disposal, then chains to ItemCollection.Dispose2,
 * which zeroes the inner pointer in turn, so cleanup runs from derived to base.
 */
using System;
using System.Reflection;

[DefaultMember("Item")]
internal partial class ItemCollectionVariantD : ItemCollection, IItemCollectionVariantD
{
	private void ReleaseInterface()
	{
		using (new DisposableGuard(syncRoot))
		{
			nativeItemsD = IntPtr.Zero;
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
