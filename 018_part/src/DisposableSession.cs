/*
 * Dispose calls Dispose2(true), which runs DoClean, then suppresses finalization; the two pointer
 * fields hold native session and table handles.
 */
using System;
using System.Runtime.InteropServices;

public partial class DisposableSession : IPageSession
{
	/// <summary>
	/// The flag is marshalled as a one-byte value, and when it is false this method does nothing.
	/// </summary>
	protected virtual void Dispose2([MarshalAs(UnmanagedType.U1)] bool isClean)
	{
		if (isClean)
		{
			this.DoClean();
		}
	}

	public void Dispose()
	{
		this.Dispose2(true);
		GC.SuppressFinalize(this);
	}

	protected unsafe NativeSessionHandle* PrimaryHandle;

	protected unsafe NativeTableHandle* SecondaryHandle;
}
