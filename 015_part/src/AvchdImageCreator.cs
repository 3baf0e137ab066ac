/*
 * Keeps a native creator pointer with its drive and hands out the drive only while that pointer is
 * nonzero. Disposal zeroes both fields, so Drive throws from then on.
 */
using System;
using System.Reflection;

using Lorvolin.Core;
using Lorvolin.Core.DriveControl;

internal partial class AvchdImageCreator : DisposableBase, IDriveHolder
{
	private void ReleaseInterface()
	{
		using (new DisposableGuard(syncRoot))
		{
			nativeImageCreator = IntPtr.Zero;
			drive = null;
		}
	}

	internal virtual IDrive Drive
	{
		get
		{
			using (new DisposableGuard(syncRoot))
			{
				if (nativeImageCreator == IntPtr.Zero)
				{
					throw new CoreException("AVCHDImageCreator::Drive::get() / Interface pointer is null.", -2147418113, MethodBase.GetCurrentMethod(), null);
				}
				return drive;
			}
		}
	}

	IDrive IDriveHolder.Drive
	{
		get { return this.Drive; }
	}

	protected override void Dispose8(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseInterface();
			}
			finally
			{
				// In finally so the base cleanup still runs even if clearing the fields throws.
				base.Dispose8(true);
			}
		}
		else
		{
			base.Dispose8(false);
		}
	}
}
