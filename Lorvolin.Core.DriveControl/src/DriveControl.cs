/*
 * Handles teardown of the drive-control wrapper, exposes its native interface pointer and its
 * event-log sink, and routes the IDriveControl virtual-drive calls to the class's own members.
 * Dispose(true) clears the sink and calls Destructor under _lockObj; Dispose(false) only calls
 * Destructor. Both getters throw DriveControlException with a fixed error code once m_pIDriveCtrl
 * is null.
 */
using System;
using System.Runtime.InteropServices;
using Lorvolin.Core.EventLog;

namespace Lorvolin.Core.DriveControl
{
	public partial class DriveControl : IDriveControl, ISetEventLogSink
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
		void NativeClassDestructor( 
		)
		{
			lock( _lockObj )
			{
				// The sink is dropped before Destructor, and both happen under the lock the
				// getters use, so no getter sees a half-torn-down object.
				_evlSink = null;
				Destructor();
			}
		} // End of NativeClassDestructor()

		/////////////////////////////////////////////////////////////////////////
		internal virtual unsafe IntPtr IUnknownPointer
		{
			get
			{
				lock( _lockObj )
				{
					// The check runs inside the lock, so the pointer tested is the same one
					// converted below.
					if( m_pIDriveCtrl == null )
					{
						throw new DriveControlException( "DriveControl::IUnknownPointer::get(Interface pointer is null)",
											unchecked((int)0x80004003),
											System.Reflection.MethodBase.GetCurrentMethod(),
											null
											);
					}

					return new IntPtr( (void*)m_pIDriveCtrl );
				}
			}
		}

		/////////////////////////////////////////////////////////////////////////
		IDrive
			IDriveControl.
			CreateVirtualDrive(
					int		number,
					DriveType	type
				)
		{
			// An explicit interface member cannot be called by simple name, so this resolves to
			// the class's own CreateVirtualDrive, passing number and type unchanged.
			return CreateVirtualDrive( number, type );
		}

		/////////////////////////////////////////////////////////////////////////
		void
			IDriveControl.
			DeleteVirtualDrive(
					int		number
				)
		{
			// Forwards number unchanged to the class's own DeleteVirtualDrive.
			DeleteVirtualDrive( number );
		}

		/////////////////////////////////////////////////////////////////////////
		internal virtual unsafe IEventLogSink EventLogSink
		{
			get
			{
				lock( _lockObj )
				{
					if( m_pIDriveCtrl == null )
					{
						// A null m_pIDriveCtrl throws even when a sink is still stored.
						throw new DriveControlException( "DriveControl::EventLogSink(Interface pointer is null)",
											unchecked((int)0x80004003),
											System.Reflection.MethodBase.GetCurrentMethod(),
											null
											);
					}

					return _evlSink;
				}
			}
		} // End of property EventLogSink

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
		protected virtual void Dispose(
			[MarshalAs(UnmanagedType.U1)]bool disposing
			)
		{
			if( disposing )
			{
				NativeClassDestructor();
			}
			else
			{
				// The false path calls Destructor without the lock and keeps _evlSink.
				Destructor();
			}
		} // End of Dispose()

		/////////////////////////////////////////////////////////////////////////
		public void Dispose()
		{
			Dispose( true );
			// Stops a finalizer, if the type has one, from repeating the teardown already done by
			// Dispose(true).
			GC.SuppressFinalize( this );
		} // End of Dispose()
	}
}
