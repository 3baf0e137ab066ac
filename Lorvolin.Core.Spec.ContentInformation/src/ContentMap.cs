/*
 * Stores child contents under integer keys, with ownership: a child inserted or created with this
 * map as its owner is disposed by the map when it is removed with disposal, when all entries are
 * cleared, or when the map itself is disposed. Create asks the overridable CreateChildContent for
 * a new child. Insert accepts a child only if the overridable IsCanInsert check passes. Lookup,
 * removal, counting and copying all run under the lock object inherited from the base. Enumeration
 * wraps the dictionary's value enumerator in a ContentEnumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public class ContentMap : Content, IContentMap
    {
        /// <summary>
        /// Key to child content; keys are unique, and an Insert with a key already present is
        /// refused.
        /// </summary>
        Dictionary<int, IContent> _contentsMap;

        /// <summary>
        /// Constructor
        /// </summary>
        public ContentMap()
            : base(ContentTypeList.Generic.Map, null, null)
        {
            _contentsMap = new Dictionary<int, IContent>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent content</param>
        /// <param name="owner">Owner content</param>
        public ContentMap(IContent parent, IContent owner)
            : base(ContentTypeList.Generic.Map, parent, owner)
        {
            _contentsMap = new Dictionary<int, IContent>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">ContentType</param>
        /// <param name="parent">Parent content</param>
        /// <param name="owner">Owner content</param>
        protected internal ContentMap(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
            _contentsMap = new Dictionary<int, IContent>();
        }

        /// <summary>
        /// The default throws, so Create works only in subclasses that override this to build their
        /// own child type.
        /// </summary>
        protected virtual IContent CreateChildContent()
        {
            throw new ContentInformationException("Not implemented.", new NotImplementedException());
        }
        /// <summary>
        /// Default rule for Insert: any content that is not null is accepted.
        /// </summary>
        protected virtual bool IsCanInsert(IContent content)
        {
            return true;
        }

        protected override void OnDisposeManagedResource()
        {
            // Disposes only entries this map owns; children inserted with owner set to false stay
            // alive. The dictionary is not cleared here.
            foreach (var pair in _contentsMap)
            {
                if (pair.Value.Owner == this)
                {
                    pair.Value.Dispose();
                }
            }
        }

        #region IContentMap メンバ

        int IContentMap.Count
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _contentsMap.Count;
                }
            }
        }

        IContent[] IContentMap.ToArray()
        {
            ThrowExceptionIfDisposed();
            lock (_lockObj)
            {
                // The array is filled in the dictionary's enumeration order, which is not
                // guaranteed to match the order keys were added.
                IContent[] contents = new IContent[_contentsMap.Count];
                int i = 0;
                foreach (var pair in _contentsMap)
                {
                    contents[i++] = pair.Value;
                }
                return contents;
            }
        }

        IContent IContentMap.Find(int key)
        {
            ThrowExceptionIfDisposed();
            IContent content;
            lock (_lockObj)
            {
                if (_contentsMap.TryGetValue(key, out content))
                {
                    return content;
                }
                return null;
            }
        }

        IContent IContentMap.Create(int key)
        {
            ThrowExceptionIfDisposed();
            lock (_lockObj)
            {
                // The child is created before the key is checked, so a duplicate key costs one
                // creation.
                IContent content = CreateChildContent();
                try
                {
                    _contentsMap.Add(key, content);
                }
                catch (Exception e)
                {
                    // Dictionary.Add throws on a duplicate key. The child that was just created is
                    // disposed, so it is not left orphaned, and the error is rethrown wrapped.
                    content.Dispose();
                    throw new ContentInformationException("", e);
                }
                return content;
            }
        }

        /// <summary>
        /// Short form that always makes this map the owner of the inserted content.
        /// </summary>
        void IContentMap.Insert(int key, IContent content)
        {
            (this as IContentMap).Insert(key, true, content);
        }

        void IContentMap.Insert(int key, bool onwer, IContent content)
        {
            ThrowExceptionIfDisposed();
            // The checks run in this order: null, then the type rule from IsCanInsert, then a
            // duplicate key under the lock. Any failure throws before the content's parent or
            // owner changes.
            if (content == null)
            {
                throw new ContentInformationException("'content' is null.", System.Reflection.MethodBase.GetCurrentMethod(), new ArgumentNullException());
            }
            if (!IsCanInsert(content))
            {
                throw new ContentInformationException("'content' can't insert.", System.Reflection.MethodBase.GetCurrentMethod(), new ArgumentException());
            }
            lock (_lockObj)
            {
                if (_contentsMap.ContainsKey(key))
                {
                    throw new ContentInformationException("'key' argument is invalid.", System.Reflection.MethodBase.GetCurrentMethod(), new ArgumentException());
                }
                ((Content)content).Parent = this;
                // When onwer is false, the content keeps its current owner, so this map will never
                // dispose it.
                if (onwer)
                {
                    ((Content)content).Owner = this;
                }
                _contentsMap.Add(key, content);
            }
        }

        bool IContentMap.Remove(IContent content, bool dispose)
        {
            ThrowExceptionIfDisposed();
            lock (_lockObj)
            {
                int removekey = 0;
                bool isFind = false;
                // Finds the entry by reference with a linear scan. If the same object is stored
                // under several keys, only the first key found is removed.
                foreach (var pair in _contentsMap)
                {
                    if (pair.Value == content)
                    {
                        removekey = pair.Key;
                        isFind = true;
                        break;
                    }
                }
                if (isFind)
                {
                    _contentsMap.Remove(removekey);
                    // Disposal happens only when requested and only if this map is the owner;
                    // otherwise the content is just taken out of the map and stays usable.
                    if (dispose && content.Owner == this)
                    {
                        content.Dispose();
                    }
                }
                return isFind;
            }
        }

        IContent IContentMap.Remove(int key, bool dispose)
        {
            ThrowExceptionIfDisposed();
            lock (_lockObj)
            {
                IContent content = null;
                // On a missing key, content stays null and the Remove call does nothing, so the
                // method returns null.
                _contentsMap.TryGetValue(key, out content);
                _contentsMap.Remove(key);
                if (dispose && content != null && content.Owner == this)
                {
                    content.Dispose();
                    // A disposed content is not handed back, so null is returned both for a
                    // missing key and for a removed-and-disposed entry; callers can't tell the two
                    // apart from the result.
                    content = null;
                }
                return content;
            }
        }

        void IContentMap.RemoveAll()
        {
            ThrowExceptionIfDisposed();
            lock (_lockObj)
            {
                foreach (var pair in _contentsMap)
                {
                    if (pair.Value.Owner == this)
                    {
                        pair.Value.Dispose();
                    }
                }
                // Every entry is cleared, owned or not; only the owned ones were disposed above.
                _contentsMap.Clear();
            }
        }
        #endregion


        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Enumeration reads the dictionary directly without taking the lock.
            return new ContentEnumerator(_contentsMap.Values.GetEnumerator());
        }

        IEnumerator<IContent> IEnumerable<IContent>.GetEnumerator()
        {
            return new ContentEnumerator(_contentsMap.Values.GetEnumerator());
        }

        #endregion
    }
}
