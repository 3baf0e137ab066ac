using System.Runtime.InteropServices;
using Lorvolin.Core;

namespace Lorvolin.Core.DriveControl
{
	//////////////////////////////////////////////////////////////////////////
	internal partial class RemovableDrive : Drive, IRemovableDrive
	{
		//////////////////////////////////////////////////////////////////////////
		/**
		<summary>
		Destructor
		</summary>
		<returns>none
		</returns>
		<param name="none"></param>
		<remarks>none
		</remarks>
		*/
		/////////////////////////////////////////////////////////////////////////
		unsafe void NativeClassDestructor()
		{
			// Clears only the removable-drive pointer; the shared Drive teardown is left to
			// base.Dispose.
			lock( _lockObj )
			{
				m_pIRemovableDrive = null;
			}
		} // End of NativeClassDestructor()

		//////////////////////////////////////////////////////////////////////////
		/**
		<summary>
		Main destructor
		</summary>
		<returns>none
		</returns>
		<param name="disposing">制御フラグ</param>
		<remarks>none
		</remarks>
		*/
		/////////////////////////////////////////////////////////////////////////
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if( disposing )
			{
				try
				{
					NativeClassDestructor();
				}
				finally
				{
					// In finally so the base Drive still releases its sink and native object if
					// clearing this pointer throws.
					base.Dispose( true );
				}
			}
			else
			{
				// On the finalizer path this subclass's pointer is left as is and only the base
				// Destructor runs.
				base.Dispose( false );
			}
		} // End of Dispose()
	}
}
