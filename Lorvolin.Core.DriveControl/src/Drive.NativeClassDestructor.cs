/*
 * Handles teardown for the Drive wrapper and its CdRomDrive subclass, and guards access to the
 * native drive pointer and the event-log sink. Drive.Dispose() calls the virtual Dispose(true).
 * For a CdRomDrive, the override first clears m_pICdRomDrive and then, in a finally block, hands
 * back to Drive.Dispose(true), which clears the sink and calls Destructor under _lockObj. Both
 * getters throw DriveControlException while m_pIDrive is null.
 */
using System;
using System.Runtime.InteropServices;
using Lorvolin.Core;
using Lorvolin.Core.EventLog;

namespace Lorvolin.Core.DriveControl
{
	partial class Drive : IDrive, ISetEventLogSink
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
				// Clearing the sink and calling Destructor happen inside one lock, so the
				// EventLogSink and IUnknownPointer getters cannot interleave with teardown.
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
					// The test and the conversion below happen under one lock, so any writer that
					// also takes _lockObj cannot change the pointer between them.
					if( m_pIDrive == null )
					{
						throw new DriveControlException( "Drive::IUnknownPointer::get(Interface pointer is null)",
											unchecked((int)0x80004003),
											System.Reflection.MethodBase.GetCurrentMethod(),
											null
											);
					}

					// Only the raw address is wrapped; this getter adds no reference of its own to
					// the native object.
					return new IntPtr( (void*)m_pIDrive );
				}
			}
		} // End of property IUnknownPointer

		/////////////////////////////////////////////////////////////////////////
		internal virtual unsafe IEventLogSink EventLogSink
		{
			get
			{
				lock( _lockObj )
				{
					if( m_pIDrive == null )
					{
						// Same guard as IUnknownPointer: a null m_pIDrive throws even if a sink is
						// still stored.
						throw new DriveControlException( "Drive::EventLogSink(Interface pointer is null)",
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
				// The false path calls Destructor directly and does not touch _evlSink or the
				// lock.
				Destructor();
			}
		} // End of Dispose()

		/////////////////////////////////////////////////////////////////////////
		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		} // End of Dispose()
	}

	//////////////////////////////////////////////////////////////////////////
	internal partial class CdRomDrive : Drive , ICdRomDrive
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
			// This method is private and is a separate method from Drive's, so each class's
			// Dispose runs only its own NativeClassDestructor.
			lock( _lockObj )
			{
				m_pICdRomDrive = null;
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
		protected override void Dispose( [MarshalAs(UnmanagedType.U1)]bool disposing )
		{
			if( disposing )
			{
				try
				{
					NativeClassDestructor();
				}
				finally
				{
					// Kept in finally so the base teardown, which clears the sink and calls
					// Destructor, still runs if the subclass step throws.
					base.Dispose( true );
				}
			}
			else
			{
				// The false path skips the subclass step, so m_pICdRomDrive is left unchanged.
				base.Dispose( false );
			}
		} // End of Dispose()

	}
}
