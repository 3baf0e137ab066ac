/*
 * Disposes the file writer: Dispose releases the wrapped writer interface when it is present, then
 * suppresses finalization.
 */
using System;
using Lorvolin.Core.EventLog;

namespace Lorvolin.Core.DriveControl
{
	public partial class FileWriter : IFileWriter, ISetEventLogSink
	{
		private void InternalDispose()
		{
			IDisposable fileWriter = m_pIFileWriter;
			if (fileWriter != null)
			{
				fileWriter.Dispose();
			}
		}


		/////////////////////////////////////////////////////////////////////////////
		// Dispose

		protected virtual void Dispose(bool flag)
		{
			if (flag)
			{
				this.InternalDispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// After the wrapper is released, no work is left for a finalizer.
			GC.SuppressFinalize(this);
		}
	}
}
