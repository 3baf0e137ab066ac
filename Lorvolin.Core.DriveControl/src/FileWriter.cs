/*
 * Handles teardown of the file-writer wrapper and guards its event-log sink. Public Dispose runs
 * Dispose(true), which clears the sink and calls Destructor under _lockObj. Dispose(false) only
 * calls Destructor. EventLogSink returns the sink only while m_pIFileWriter is non-null and throws
 * DriveControlException otherwise.
 */
using System;
using System.Runtime.InteropServices;
using Lorvolin.Core.EventLog;

namespace Lorvolin.Core.DriveControl
{
public partial class FileWriter : IFileWriter, ISetEventLogSink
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
		void NativeClassDestructor()
		{
			lock( _lockObj )
			{
				// The sink is cleared inside the lock that EventLogSink also takes, so a
				// concurrent read blocks until teardown is done.
				_evlSink = null;
				Destructor();
			}
		} // End of NativeClassDestructor

		/////////////////////////////////////////////////////////////////////////
		internal virtual unsafe IEventLogSink EventLogSink
		{
			get
			{
				lock( _lockObj )
				{
					if( m_pIFileWriter == null )
					{
						// A null interface pointer throws rather than returning whatever sink is
						// still stored.
						throw new DriveControlException( "FileWriter::EventLogSink(Interface pointer is null)",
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
				// The false path skips the lock and leaves _evlSink set.
				Destructor();
			}
		} // End of Dispose

		/////////////////////////////////////////////////////////////////////////
		public void Dispose()
		{
			Dispose( true );
			// Stops a finalizer, if the type has one, from running the teardown a second time.
			GC.SuppressFinalize( this );
		} // End of Dispose

	}
}
