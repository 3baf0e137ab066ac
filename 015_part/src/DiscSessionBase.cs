/*
 * Gives DiscSessionBase the dispose pattern. Dispose calls Dispose12(true), which locks syncRoot
 * and calls a, and then suppresses finalization. Dispose12(false) calls a without taking the lock.
 */
using System;
using Lorvolin.Core.DriveControl;
using Lorvolin.Core.EventLog;

public partial class		DiscSessionBase
					: ITaskFactory
{
	private protected unsafe NativeHandle* nativeHandle;
	private protected unsafe NativeContext* nativeContext;
	private protected Object	syncRoot;
	/// <summary>
	/// オブジェクトを破棄します。
	/// </summary>
	private void	DisposeObject()
	{
		using (DisposableGuard Lock = new DisposableGuard(this.syncRoot))
		{
			this.a();
		}
	}
	/// <summary>
	/// オブジェクトを破棄します。
	/// </summary>
	/// <param name="SuppressFinalize">GCから取り除くかどうかを表すフラグ</param>
	protected virtual void	Dispose12(bool SuppressFinalize)
	{
		if (SuppressFinalize)
		{
			this.DisposeObject();
		}
		else
		{
			this.a();
		}
	}
	/// <summary>
	/// オブジェクトを破棄します。
	/// </summary>
	public void	Dispose()
	{
		this.Dispose12(true);
		// Reached only after Dispose12 returns, so a throw during cleanup skips the
		// GC.SuppressFinalize call.
		GC.SuppressFinalize(this);
	}
}
