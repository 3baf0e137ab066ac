using System;
using System.Threading;

/// <summary>
/// 文字列の既定値
/// </summary>
internal struct StringDefaults
{
	/// <summary>
	/// Both fields are static and writable, not readonly, so assigning either one changes what
	/// GetLockText returns for every guard.
	/// </summary>
	public static string EmptyText = StringDefaults.EmptyStringHolder.Empty;
	public static string NullText = null;

	public struct EmptyStringHolder
	{
		public static readonly string Empty = "";
	}
}

// <summary>
// ロックオブジェクト
// </summary>
internal class DisposableGuard
	: IDisposable
{
	/// <summary>
	/// _IsLock records whether this instance holds the monitor. Every enter method checks it first,
	/// so a repeated enter never enters twice and one Exit is enough.
	/// </summary>
	private object				_SyncRoot;
	private bool				_IsLock;

	/// <summary>
	/// ロックオブジェクトを取得しているかどうか
	/// </summary>
	public bool IsLocked()
	{
		return (this._IsLock);
	}

	/// <summary>
	/// ロック状態に応じた文字列を取得します
	/// </summary>
	public string GetLockText()
	{
		// A held lock gives an empty string and anything else gives null, so callers can test the
		// result for null.
		if (this.IsLocked())
		{
			return (StringDefaults.EmptyText);
		}
		return (StringDefaults.NullText);
	}

	///---------------------------------------------------------------------

	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="SyncRoot">排他するオブジェクト</param>
	public DisposableGuard(object SyncRoot)
	{
		this._SyncRoot = SyncRoot;
		this._IsLock = false;
		// The constructor waits with no limit, so a new guard holds the lock unless TryEnter
		// throws.
		this.EnterWithTimeout(Timeout.Infinite);
	}

	/// <summary>
	/// オブジェクトを破棄します。
	/// </summary>
	private void DisposeObject()
	{
		this.Exit();
	}

	/// <summary>
	/// ロックオブジェクトを取得します
	/// </summary>
	///	<param name="timeout">タイムアウト時間</param>
	/// <exception cref="ApplicationException">
	/// ロックオブジェクトの取得に失敗した場合
	/// </exception>
	public void EnterWithTimeout(TimeSpan timeout)
	{
		if (!(this._IsLock))
		{
			if (!(Monitor.TryEnter(this._SyncRoot, timeout)))
			{
				// On timeout the flag stays false, so a later Exit or Dispose does nothing.
				throw (new ApplicationException("lock timeout"));
			}
			this._IsLock = true;
		}
	}

	/// <summary>
	/// ロックオブジェクトを取得します。
	/// </summary>
	/// <exception cref="ApplicationException">
	/// ロックオブジェクトの取得に失敗した場合
	/// </exception>
	public void Enter()
	{
		if (!(this._IsLock))
		{
			if (!(Monitor.TryEnter(this._SyncRoot, Timeout.Infinite)))
			{
				throw (new ApplicationException("lock timeout"));
			}
			this._IsLock = true;
		}
	}

	/// <summary>
	/// ロックオブジェクトを取得します。
	/// </summary>
	///	<param name="timeout">タイムアウト時間</param>
	/// <exception cref="ApplicationException">
	/// ロックオブジェクトの取得に失敗した場合
	/// </exception>
	public void EnterWithTimeout(int timeout)
	{
		if (!(this._IsLock))
		{
			if (!(Monitor.TryEnter(this._SyncRoot, timeout)))
			{
				throw (new ApplicationException("lock timeout"));
			}
			this._IsLock = true;
		}
	}

	/// <summary>
	/// ロックオブジェクトを取得します。
	/// </summary>
	///	<param name="timeout">タイムアウト時間</param>
	/// <remarks>
	/// スレッドがロックオブジェクトの取得を試みている場合のみ、
	/// ロックオブジェクトを取得するときに真を返します
	/// </remarks>
	public bool TryEnterWithTimeout(TimeSpan timeout)
	{
		if (!(this._IsLock))
		{
			if (!(Monitor.TryEnter(this._SyncRoot, timeout)))
			{
				// Unlike EnterWithTimeout, a timeout returns false instead of throwing.
				return (false);
			}
			this._IsLock = true;
		}
		// Also true when this guard already held the lock before the call.
		return (true);
	}

	/// <summary>
	/// ロックオブジェクトを取得します。
	/// </summary>
	///	<param name="timeout">タイムアウト時間</param>
	/// <remarks>
	/// スレッドがロックオブジェクトの取得を試みている場合のみ、
	/// ロックオブジェクトを取得するときに真を返します
	/// </remarks>
	public bool TryEnterWithTimeout(int timeout)
	{
		if (!(this._IsLock))
		{
			if (!(Monitor.TryEnter(this._SyncRoot, timeout)))
			{
				return (false);
			}
			this._IsLock = true;
		}
		return (true);
	}

	/// <summary>
	/// ロックオブジェクトを開放します。
	/// </summary>
	public void Exit()
	{
		if (this._IsLock)
		{
			// The flag is cleared before Monitor.Exit, so if Exit throws, a second call does not
			// try again.
			this._IsLock = false;
			Monitor.Exit(this._SyncRoot);
		}
	}

	//---------------------------------------------------------------------

	#region IDisposable メンバ
	/// <summary>
	/// オブジェクトを破棄します。
	/// </summary>
	/// <param name="SupprssFinalize">GCから取り除くかどうかを表すフラグ</param>
	protected virtual void Dispose10(bool SupprssFinalize)
	{
		// With false, nothing is released.
		if (SupprssFinalize)
		{
			this.DisposeObject();
		}
	}

	/// <summary>
	/// オブジェクトを破棄します。
	/// </summary>
	public void Dispose()
	{
		this.Dispose10(true);
		GC.SuppressFinalize(this);
	}

	#endregion
};
