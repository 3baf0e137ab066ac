/*
 * Keeps a native stream writer pointer with its drive and hands out the drive only while that
 * pointer is nonzero. Disposal zeroes both fields, so Drive throws afterward.
 */
using System;
using System.Reflection;

using Lorvolin.Core;
using Lorvolin.Core.DriveControl;

internal partial class AvchdStreamWriter : DisposableBase, IDriveSource
{
	private void ReleaseInterface()
	{
		// Uses the same syncRoot guard as the getter, and both fields are cleared together inside
		// it.
		using (new DisposableGuard(syncRoot))
		{
			nativeStreamWriter = IntPtr.Zero;
			drive = null;
		}
	}

	public virtual IDrive Drive
	{
		get
		{
			using (new DisposableGuard(syncRoot))
			{
				if (nativeStreamWriter == IntPtr.Zero)
				{
					throw new CoreException("AVCHDStreamWriter::Drive::get() / Interface pointer is null.", -2147418113, MethodBase.GetCurrentMethod(), null);
				}
				return drive;
			}
		}
	}

	IDrive IDriveSource.Drive
	{
		get { return this.Drive; }
	}

	protected override void Dispose3(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseInterface();
			}
			finally
			{
				base.Dispose3(true);
			}
		}
		else
		{
			base.Dispose3(false);
		}
	}
}
