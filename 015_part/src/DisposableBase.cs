/*
 * Implements closing, the event log sink accessor and disposal for DisposableBase, each guarded by
 * a lock on fu. Stop and Close both end in Run(0), that is, Run with no ControlFlags bits set.
 */
using System;
using Lorvolin.Core.DriveControl;
using Lorvolin.Core.EventLog;
using System.Reflection;

internal partial class		DisposableBase
	: ITaskControl
	, ISetEventLogSink
{
	public virtual void Close()
	{
		this.Run(0);
	}

	void ITaskControl.Stop()
	{
		this.Close();
	}


	unsafe IEventLogSink ISetEventLogSink.EventLogSink
	{
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		get
		{
			unsafe
			{
				// Throws ExtendedCoreException with HRESULT 0x80004003 when fs is null; otherwise
				// returns ft while still holding the lock.
				using (DisposableGuard apiLock = new DisposableGuard(this.fu))
				{
					if (this.fs == null)
					{
						throw (new ExtendedCoreException(
							"AVCHDTaskControl::EventLogSink(Interface pointer is null)",
							unchecked((int)0x80004003),
										  MethodBase.GetCurrentMethod(),
							null));
					}
					return (this.ft);
				}
			}
		}
	}

	protected virtual void Dispose11(bool disposing)
	{
		if (disposing)
		{
			this.DisposeObject();
		}
		else
		{
			this.nq();
		}
	}

	/// <summary>
	/// オブジェクトを破棄します。
	/// </summary>
	public void Dispose()
	{
		this.Dispose11(true);
		GC.SuppressFinalize(this);
	}

	private void DisposeObject()
	{
		using (DisposableGuard apiLock = new DisposableGuard(this.fu))
		{
			// ft is cleared before nq runs, both under the same lock.
			this.ft = null;
			this.nq();
		}
	}
}
