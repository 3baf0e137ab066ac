/*
 * Keeps a native menu creator pointer with its drive and hands out the drive only while that
 * pointer is nonzero. Disposal zeroes both fields, so Drive throws afterward.
 */
using System;
using System.Reflection;

using Lorvolin.Core;
using Lorvolin.Core.DriveControl;

internal partial class AvchdMenuCreator : DisposableBase, IMenuDriveHolder
{
	private void ReleaseInterface()
	{
		using (new DisposableGuard(syncRoot))
		{
			nativeMenuCreator = IntPtr.Zero;
			drive = null;
		}
	}

	internal virtual IDrive Drive
	{
		get
		{
			using (new DisposableGuard(syncRoot))
			{
				if (nativeMenuCreator == IntPtr.Zero)
				{
					throw new CoreException("AVCHDMenuCreator::Drive::get() / Interface pointer is null.", -2147418113, MethodBase.GetCurrentMethod(), null);
				}
				return drive;
			}
		}
	}

	IDrive IMenuDriveHolder.Drive
	{
		get { return this.Drive; }
	}

	protected override void Dispose5(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseInterface();
			}
			finally
			{
				base.Dispose5(true);
			}
		}
		else
		{
			// On the finalizer path the fields are left alone and only the base cleanup runs.
			base.Dispose5(false);
		}
	}
}
