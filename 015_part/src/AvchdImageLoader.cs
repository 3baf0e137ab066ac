// AvchdImageLoader, moved out of AVFormatInterfaces.cs unchanged so that the interfaces build
// without it. Not compiled: an authoring shell over the absent native AVCHD engine.
using System;
using System.Reflection;
using Lorvolin.Core.DriveControl;

internal partial class      AvchdImageLoader
					: DisposableBase
					, IImageTask
{
	/// <summary>
	/// Only clears both fields. Nothing is released here.
	/// </summary>
	private unsafe void ReleaseDrive()
	{
		// Both fields are cleared under the same lock the Drive getter takes, so the getter never
		// sees one cleared and the other not.
		using (DisposableGuard apiLock = new DisposableGuard(this.fu))
		{
			this.fv = null;
			this.fw = null;
		}
	}

	/// <summary>
	/// 取り込むデータが記録されているドライブを取得する
	/// </summary>
	public virtual IDrive Drive
	{
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get
		{
			unsafe
			{
				using (DisposableGuard apiLock = new DisposableGuard(this.fu))
				{
					if (this.fv == null)
					{
						throw (new ExtendedCoreException(
							"AVCHDImageLoader::Drive::get() / Interface pointer is null.",
							unchecked((int)0x8000FFFF),
							MethodBase.GetCurrentMethod(),
							null));
					}
					return (this.fw);
				}
			}
		}
	}

	protected override void Dispose11(bool disposing)
	{
		if (disposing)
		{
			try
			{
				// Sits in try so the base disposal runs even if ReleaseDrive throws.
				this.ReleaseDrive();
			}
			finally
			{
				base.Dispose11(true);
			}
		}
		else
		{
			// The false path leaves both fields as they are and only forwards to the base.
			base.Dispose11(false);
		}
	}
}
