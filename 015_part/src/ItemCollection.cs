/*
 * Adds GetLast to the base collection and zeroes its native pointer on disposal before handing on
 * to the base cleanup.
 */
using System;
using System.Reflection;

[DefaultMember("Item")]
internal partial class ItemCollection : CollectionBase, IItemCollection
{
	private void ReleaseInterface()
	{
		using (new DisposableGuard(syncRoot))
		{
			nativeItems = IntPtr.Zero;
		}
	}

	public virtual IItem GetLast()
	{
		// Passes index -1 to GetItem and returns its result unchanged.
		IItem item = GetItem(-1);
		return item;
	}

	IItem IItemCollection.GetLast()
	{
		return this.GetLast();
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
