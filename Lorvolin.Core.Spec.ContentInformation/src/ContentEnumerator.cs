/*
 * Wraps another IContent enumerator and forwards Current, MoveNext and Reset to it, giving callers
 * an enumerator of this type instead of the inner one.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// コンテンツ列挙子を扱うクラスです
	/// </summary>
	internal class ContentEnumerator : IEnumerator<IContent>
	{
		/// <summary>
		/// Inner enumerator supplied by the constructor; every member reads through it, so it is
		/// expected to be non-null.
		/// </summary>
		private IEnumerator<IContent> _enumerator;

		#region 公開メソッド

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="enumerator">内部リストの列挙子</param>
		public ContentEnumerator(IEnumerator<IContent> enumerator)
		{
			_enumerator = enumerator;
		}

		#endregion // 公開メソッド

		#region IEnumerator Members

		object IEnumerator.Current
		{
			get
			{
				// Both Current members return the inner enumerator's current item unchanged.
				return _enumerator.Current;
			}
		}

		bool IEnumerator.MoveNext()
		{
			return _enumerator.MoveNext();
		}

		void IEnumerator.Reset()
		{
			_enumerator.Reset();
		}

		#endregion

		#region IEnumerator<Content> Members

		IContent IEnumerator<IContent>.Current
		{
			get 
			{
				return _enumerator.Current;
			}
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Dispose does nothing here; the wrapped enumerator's Dispose is not called.
		/// </summary>
		void IDisposable.Dispose()
		{
		}

		#endregion
    }
}
