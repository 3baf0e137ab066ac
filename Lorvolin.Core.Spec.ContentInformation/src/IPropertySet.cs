/*
 * Bag of untyped values keyed by name. It supports add, remove, clear, lookup by indexer or
 * TryGetValue, a count, an array form, and enumeration as key-value pairs.
 */
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IPropertySet : IEnumerable<KeyValuePair<string, object>>
    {
        #region Method

        void Add(string name, object value);

        bool Remove(string name);

        void Clear();

        bool Contains(string name);

        bool TryGetValue(string name, out object value);

        KeyValuePair<string, object>[] ToArray();

        #endregion

        #region Property

        int Count
        {
            get;
        }

        object this[string name]
        {
            get;
            set;
        }

        #endregion
    }
}
