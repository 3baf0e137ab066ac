/*
 * A string-keyed property bag built on a Dictionary, with every IPropertySet operation done under
 * a private lock. Each member catches any exception from the dictionary and rethrows it as a
 * ContentInformationException carrying the original as the inner exception, so callers see one
 * exception type for missing keys, duplicate adds or null names. ToArray gives a snapshot taken
 * under the lock, whereas the two GetEnumerator members hand out the dictionary's own enumerator
 * without locking.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;

namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// プロパティセットクラスです。
    /// </summary>
	public class PropertySet : IPropertySet
	{
		#region 変数定義

		/// <summary>データの保存先</summary>
        private Dictionary<string, object> _propSet;
        /// <summary>
        /// Private lock used by every IPropertySet member; it is never exposed, so outside code
        /// cannot hold it.
        /// </summary>
        private object _lockObj;

		#endregion

		#region 公開メソッド

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public PropertySet()
		{
            // Keys use the dictionary's default comparer, so names are compared by exact,
            // case-sensitive string equality.
            this._propSet = new Dictionary<string,object>();
            this._lockObj = new object();
        }

		#endregion

		#region IPropertySet メンバ

		int IPropertySet.Count
		{
			get
			{
                lock (this._lockObj)
                {
                    try
                    {
                        return _propSet.Count;
                    }
                    catch (Exception e)
                    {
                        // ContentInformationException送出
                        throw new ContentInformationException(
                            e.Message,
                            MethodInfo.GetCurrentMethod(),
                            e
                        );
                    }
                }
			}
		}

		object IPropertySet.this[string name]
		{
			get
			{
                lock (this._lockObj)
                {
                    try
                    {
                        // A name that is not present makes the dictionary throw, which surfaces as
                        // a ContentInformationException rather than a null result; TryGetValue is
                        // the non-throwing way to probe.
                        return _propSet[name];
                    }
                    catch (Exception exp)
                    {
                        // ContentInformationException送出
                        throw new ContentInformationException(
                            exp.Message,
                            MethodInfo.GetCurrentMethod(),
                            exp
                        );
                    }
                }
			}
			set
			{
                lock (this._lockObj)
                {
                    try
                    {
                        // Assigning through the indexer adds a new name or replaces an existing
                        // value, unlike Add.
                        _propSet[name] = value;
                    }
                    catch (Exception exp)
                    {
                        // ContentInformationException送出
                        throw new ContentInformationException(
                            exp.Message,
                            MethodInfo.GetCurrentMethod(),
                            exp
                        );
                    }
                }
			}
		}

		void IPropertySet.Add(string name, object value)
		{
            lock (this._lockObj)
            {
                try
                {
                    // Adding a name that already exists makes the dictionary throw, reported as a
                    // ContentInformationException; the existing value stays.
                    _propSet.Add(name, value);
                }
                catch (Exception exp)
                {
                    // ContentInformationException送出
                    throw new ContentInformationException(
                        exp.Message,
                        MethodInfo.GetCurrentMethod(),
                        exp
                    );
                }
            }
		}

        bool IPropertySet.Remove(string name)
		{
            lock (this._lockObj)
            {
                try
                {
                    // Returns false instead of throwing when the name is absent.
                    return _propSet.Remove(name);
                }
                catch (Exception exp)
                {
                    // ContentInformationException送出
                    throw new ContentInformationException(
                        exp.Message,
                        MethodInfo.GetCurrentMethod(),
                        exp
                    );
                }
            }
		}

		void IPropertySet.Clear()
		{
            lock (this._lockObj)
            {
                try
                {
                    this._propSet.Clear();
                }
                catch (Exception exp)
                {
                    // ContentInformationException送出
                    throw new ContentInformationException(
                        exp.Message,
                        MethodInfo.GetCurrentMethod(),
                        exp
                    );
                }
            }
		}

		bool IPropertySet.Contains(string name)
		{
            lock (this._lockObj)
            {
                try
                {
                    // A null name makes the dictionary throw, which is rethrown wrapped like every
                    // other failure.
                    return this._propSet.ContainsKey(name);
                }
                catch (Exception exp)
                {
                    // ContentInformationException送出
                    throw new ContentInformationException(
                        exp.Message,
                        MethodInfo.GetCurrentMethod(),
                        exp
                    );
                }
            }
		}

        bool IPropertySet.TryGetValue(string name, out object value)
		{
            lock (this._lockObj)
            {
                try
                {
                    // On a missing name this returns false with value set to null; only a null
                    // name reaches the catch.
                    return this._propSet.TryGetValue(name, out value);
                }
                catch (Exception exp)
                {
                    // ContentInformationException送出
                    throw new ContentInformationException(
                        exp.Message,
                        MethodInfo.GetCurrentMethod(),
                        exp
                    );
                }
            }
		}

		KeyValuePair<string, object>[] IPropertySet.ToArray()
		{
            lock (this._lockObj)
            {
                try
                {
                    // The array is sized from Count and filled inside the same lock, so it matches
                    // the dictionary exactly; an empty set gives a zero-length array.
                    KeyValuePair<string, object>[] result = new KeyValuePair<string, object>[this._propSet.Count];

                    int index = 0;
                    // Pairs come out in the dictionary's enumeration order, not sorted by name.
                    foreach (KeyValuePair<string, object> pair in this._propSet)
                    {
                        result[index++] = pair;
                    }

                    return result;
                }
                catch (Exception exp)
                {
                    // ContentInformationException送出
                    throw new ContentInformationException(
                        exp.Message,
                        MethodInfo.GetCurrentMethod(),
                        exp
                    );
                }
            }
		}
        /// <summary>
        /// No lock is taken; the caller enumerates the live dictionary, and a change made during
        /// enumeration makes the dictionary enumerator throw InvalidOperationException.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this._propSet.GetEnumerator();
        }

        /// <summary>
        /// Same unlocked live enumerator, typed for key-value pairs.
        /// </summary>
        IEnumerator<KeyValuePair<string, object>> IEnumerable<KeyValuePair<string, object>>.GetEnumerator()
        {
            return this._propSet.GetEnumerator();
        }

        #endregion
    }
}
