/*
 * Keeps a native importer pointer with a scene and a drive, and hands out either one only while
 * that pointer is nonzero. Disposal zeroes all three fields together, so both getters throw from
 * then on.
 */
using System;
using System.Reflection;

using Lorvolin.Core;
using Lorvolin.Core.DriveControl;

internal partial class AvchdSceneImporter : DisposableBase, ISceneDriveHolder
{
	private void ReleaseInterface()
	{
		using (new DisposableGuard(syncRoot))
		{
			nativeSceneImporter = IntPtr.Zero;
			scene = null;
			drive = null;
		}
	}

	public virtual IScene Scene
	{
		get
		{
			using (new DisposableGuard(syncRoot))
			{
				if (nativeSceneImporter == IntPtr.Zero)
				{
					throw new CoreException("AVCHDSceneImporter::Scene::get() / Interface pointer is null.", -2147418113, MethodBase.GetCurrentMethod(), null);
				}
				return scene;
			}
		}
	}

	public virtual IDrive Drive
	{
		get
		{
			using (new DisposableGuard(syncRoot))
			{
				if (nativeSceneImporter == IntPtr.Zero)
				{
					throw new CoreException("AVCHDSceneImporter::Drive::get() / Interface pointer is null.", -2147418113, MethodBase.GetCurrentMethod(), null);
				}
				return drive;
			}
		}
	}

	/// <summary>
	/// Forwards to the virtual Drive, so an override in a subclass also governs access made through
	/// the interface.
	/// </summary>
	IDrive ISceneDriveHolder.Drive
	{
		get { return this.Drive; }
	}

	protected override void Dispose4(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseInterface();
			}
			finally
			{
				base.Dispose4(true);
			}
		}
		else
		{
			base.Dispose4(false);
		}
	}
}
