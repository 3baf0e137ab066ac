/*
 * Keeps a native writer pointer with a source drive and a target drive, and hands out either drive
 * only while that pointer is nonzero. Disposal zeroes all three fields together, so both getters
 * throw from then on.
 */
using System;
using System.Reflection;

using Lorvolin.Core;
using Lorvolin.Core.DriveControl;

internal partial class AvchdImageWriter : DisposableBase, IImageDriveHolder
{
	private void ReleaseInterface()
	{
		using (new DisposableGuard(syncRoot))
		{
			nativeImageWriter = IntPtr.Zero;
			sourceDrive = null;
			targetDrive = null;
		}
	}

	public virtual IDrive SourceDrive
	{
		get
		{
			using (new DisposableGuard(syncRoot))
			{
				// Both getters test the shared pointer, not their own drive field, so a null drive
				// is returned as is while the pointer is set.
				if (nativeImageWriter == IntPtr.Zero)
				{
					throw new CoreException("AVCHDImageWriter::SourceDrive::get() / Interface pointer is null.", -2147418113, MethodBase.GetCurrentMethod(), null);
				}
				return sourceDrive;
			}
		}
	}

	IDrive IImageDriveHolder.SourceDrive
	{
		get { return this.SourceDrive; }
	}

	public virtual IDrive TargetDrive
	{
		get
		{
			using (new DisposableGuard(syncRoot))
			{
				if (nativeImageWriter == IntPtr.Zero)
				{
					throw new CoreException("AVCHDImageWriter::TargetDrive::get() / Interface pointer is null.", -2147418113, MethodBase.GetCurrentMethod(), null);
				}
				return targetDrive;
			}
		}
	}

	IDrive IImageDriveHolder.TargetDrive
	{
		get { return this.TargetDrive; }
	}

	protected override void Dispose7(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseInterface();
			}
			finally
			{
				base.Dispose7(true);
			}
		}
		else
		{
			base.Dispose7(false);
		}
	}
}
