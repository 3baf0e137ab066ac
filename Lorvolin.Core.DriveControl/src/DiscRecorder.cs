/*
 * Tears down the disc-recorder wrapper and guards access to its event-log sink. Public Dispose
 * runs Dispose(true), which takes _lockObj, drops the sink and calls Destructor. Dispose(false)
 * calls Destructor alone and leaves the sink set. EventLogSink hands out the sink only while
 * m_pIRecorder is non-null.
 */
using System;
using System.Runtime.InteropServices;
using Lorvolin.Core.EventLog;

namespace Lorvolin.Core.DriveControl
{
	public partial class DiscRecorder : IDiscRecorder, ISetEventLogSink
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
				// The sink is cleared under the same lock that EventLogSink takes, so a concurrent
				// read waits until teardown finishes and cannot get the old sink afterwards.
				_evlSink = null;
				Destructor();
			}
		} // End of NativeClassDestructor()

		/////////////////////////////////////////////////////////////////////////
		internal virtual unsafe IEventLogSink EventLogSink
		{
			get
			{
				lock( _lockObj )
				{
					if( m_pIRecorder == null )
					{
						// A null pointer throws even if _evlSink is still set, so callers never
						// get a sink for a recorder with no interface.
						throw new DriveControlException( "DiscRecorder::EventLogSink(Interface pointer is null)",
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
				Destructor();
			}
		} // End of Dispose()

		/////////////////////////////////////////////////////////////////////////
		public void Dispose()
		{
			Dispose( true );
			// Called after Dispose(true) so that a finalizer, if the type has one, does not run
			// the teardown again.
			GC.SuppressFinalize( this );
		} // End of Dispose()
	}
}
