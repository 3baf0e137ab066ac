/*
 * Wraps a native volume: its teardown, a bridge that passes native progress reports to a managed
 * delegate, and file creation and opening that refuse AV modes. InternalProgressCallback turns an
 * unmanaged progress record into the matching managed type and passes it to the delegate found
 * through EvlClient. CreateFile and OpenFile reject AVReadOnly and AVReadWrite, then call
 * three-argument overloads with null as the last argument. The IVolume members forward to these
 * virtual members, so subclass overrides apply through the interface. Dispose clears the sink and
 * calls Destructor under _lockObj when disposing, and only calls Destructor otherwise.
 */
using System;
using System.Runtime.InteropServices;
using Lorvolin.Core.EventLog;

namespace Lorvolin.Core.DriveControl
{
	partial class Volume : IVolume, ISetEventLogSink, IMacsFileIoFactory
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
				// Clearing the sink and calling Destructor share one lock with the getters, so
				// neither getter can interleave with teardown.
				_evlSink = null;
				Destructor();
			}
		} // End of NativeClassDestructor

		/////////////////////////////////////////////////////////////////////////
		private protected int
				InternalProgressCallback(
	IntPtr		ptr ,
	IntPtr		param
				)
		{
			ProgressInfo						info;
			ProgressCallbackDelegate				progressCallbackDelegate = null;
			
			info = null;

			// Get callback event
			progressCallbackDelegate = (ProgressCallbackDelegate)EvlClient.GetUserEvent( param );

			// The record is first read only as the base type, to learn info.Type, and then read
			// again from the same pointer with its concrete layout.
			info = (ProgressInfo)Marshal.PtrToStructure( ptr, typeof( ProgressInfo ) );

			// Convert Unmanaged objects to Managed objects.
			switch( info.Type )
			{
			case ProgressInfoType.Format:
				// Format records are re-read as FormatProgressInfo so the delegate receives the
				// format-specific fields.
				info = (ProgressInfo)Marshal.PtrToStructure( ptr, typeof( FormatProgressInfo ) );
				break;
			case ProgressInfoType.WriteFile:
				// WriteFile records are re-read as ProgressInfoCopyFile; any other Type keeps the
				// base ProgressInfo read above.
				info = (ProgressInfo)Marshal.PtrToStructure( ptr, typeof( ProgressInfoCopyFile ) );
				break;
			}

			// The delegate's bool is mapped to the native result: true gives 0 and false gives 1.
			return ( progressCallbackDelegate( info ) == true )? 0: 1;
		} // End of InternalProgressCallback

		/////////////////////////////////////////////////////////////////////////
		internal virtual unsafe IntPtr IUnknownPointer
		{
			get
			{
				lock( _lockObj )
				{
					if( m_pIVolume == null )
					{
						throw new DriveControlException( "Volume::IUnknownPointer::get(Interface pointer is null)",
											unchecked((int)0x80004003),
											System.Reflection.MethodBase.GetCurrentMethod(),
											null
											);
					}

					return new IntPtr( (void*)m_pIVolume );
				}
			}
		} // End of property IUnknownPointer

		/////////////////////////////////////////////////////////////////////////
		internal virtual IFile	CreateFile( string	fileName, FileOpenMode mode )
		{
			// AV modes are refused with DriveControlException before any further call, so only the
			// other FileOpenMode values reach the overload.
			if( mode == FileOpenMode.AVReadOnly ||
				mode == FileOpenMode.AVReadWrite )
			{
				throw new DriveControlException( "AV mode not supported.",
													unchecked((int)0x80070057),
													System.Reflection.MethodBase.GetCurrentMethod(),
													null
													);
			}
			// Passes null as the third argument of the three-argument overload.
			IFile		file = CreateFile( fileName, mode, null );
			return file;
		} // End of CreateFile()

		/////////////////////////////////////////////////////////////////////////
		IFile	IVolume.CreateFile( string	fileName, FileOpenMode mode )
		{
			// Forwards to the virtual member, so an override and its AV-mode check apply to
			// interface callers as well.
			return CreateFile( fileName, mode );
		} // End of CreateFile()

		/////////////////////////////////////////////////////////////////////////
		internal virtual IFile
			OpenFile( string	fileName,
					  FileOpenMode		mode
					)
		{
			// Same AV-mode rejection as CreateFile, with the same error code.
			if( mode == FileOpenMode.AVReadOnly ||
				mode == FileOpenMode.AVReadWrite )
			{
				throw new DriveControlException( "AV mode not supported.",
													unchecked((int)0x80070057),
													System.Reflection.MethodBase.GetCurrentMethod(),
													null
													);
			}
			// Passes null as the third argument of the three-argument OpenFile overload.
			IFile		file = OpenFile( fileName, mode, null );
			return file;
		} // End of OpenFile()

		/////////////////////////////////////////////////////////////////////////
		IFile
			IVolume.
				OpenFile( string	fileName,
						  FileOpenMode		mode
						)
		{
			// Forwards through the virtual member, so interface callers get the same checks.
			return OpenFile( fileName, mode );
		} // End of OpenFile()
	
		/////////////////////////////////////////////////////////////////////////
		internal virtual unsafe IEventLogSink EventLogSink
		{
			get
			{
				lock( _lockObj )
				{
					// A null m_pIVolume throws even if a sink is still stored.
					if( m_pIVolume == null )
					{
						throw new DriveControlException( "Volume::EventLogSink(Interface pointer is null)",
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
			GC.SuppressFinalize( this );
		} // End of Dispose()
	}
}
