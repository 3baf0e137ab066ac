/*
 * Disposes the recorder: the public Dispose releases the wrapped recorder interface, if one is
 * set, and then suppresses finalization.
 */
using System;
using Lorvolin.Core.EventLog;

namespace Lorvolin.Core.DriveControl
{
	public partial class DiscRecorder : IDiscRecorder, ISetEventLogSink
	{
		private void InternalDispose()
		{
			IDisposable recorder = m_pIRecorder;
			if (recorder != null)
			{
				recorder.Dispose();
			}
		}


		/////////////////////////////////////////////////////////////////////////////
		// Dispose

		protected virtual void Dispose(bool flag)
		{
			if (flag)
			{
				// Only the explicit Dispose path releases the wrapper; a call with false does
				// nothing.
				this.InternalDispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
