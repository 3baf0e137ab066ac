/*
 * Keeps an ordered list of child contents behind the inherited _lockObj and manages each child's
 * Parent and Owner links and its disposal. Insert, with its Add and Insert shortcuts, attaches an
 * existing content. Create asks the overridable CreateChildContent factory for a new one. The
 * Remove overloads and RemoveAll detach entries and dispose those whose Owner is this list.
 * Subclasses limit what may be added by overriding IsCanInsert and choose the child type by
 * overriding CreateChildContent. Every member except the enumerators calls
 * ThrowExceptionIfDisposed before taking the lock.
 */
using System;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public class ContentList : Content, IContentList
    {
        #region Member

        /// <summary>
        /// Children in list order. Every constructor creates it empty, and it is set to null on
        /// dispose. Apart from the enumerators, it is read and changed only while _lockObj is held.
        /// </summary>
        protected List<IContent> _contentsList;

        #endregion


        #region Constructor

        /// <summary>
        /// Builds a root list with no parent and no owner, typed as the generic list content type.
        /// </summary>
        public ContentList()
            : base(ContentTypeList.Generic.List, null, null)
        {
            _contentsList = new List<IContent>();
        }

        public ContentList(IContent parent, IContent owner)
            : base(ContentTypeList.Generic.List, parent, owner)
        {
            _contentsList = new List<IContent>();
        }

        /// <summary>
        /// Lets derived types such as Image pass their own content type while still starting with
        /// an empty child list.
        /// </summary>
        protected internal ContentList(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
            _contentsList = new List<IContent>();
        }

        #endregion


        #region Protected Method

        /// <summary>
        /// Factory used by IContentList.Create and called while _lockObj is held. The base version
        /// throws, so Create works only on subclasses that override it.
        /// </summary>
        protected virtual IContent CreateChildContent()
        {
            throw new ContentInformationException("Not implemented.", new NotImplementedException());
        }

        /// <summary>
        /// Gate checked by Insert before anything is changed; returning false makes Insert throw.
        /// The base accepts every content, including one already in the list.
        /// </summary>
        protected virtual bool IsCanInsert(IContent content)
        {
            return true;
        }

        /// <summary>
        /// Disposes only the children this list owns; children added with owner false are left for
        /// their own owner. The list reference is then dropped, so every member must run the
        /// disposed check before it touches the list.
        /// </summary>
        protected override void OnDisposeManagedResource()
        {
            foreach (IContent content in _contentsList)
            {
                if (content.Owner == this)
                {
                    content.Dispose();
                }
            }
            _contentsList = null;
        }

        #endregion


        #region IContentList

        int IContentList.Count
        {
            get
            {
                ThrowExceptionIfDisposed();

                int count;
                lock (_lockObj)
                {
                    count = _contentsList.Count;
                }

                return (count);
            }
        }

        IContent IContentList.this[int index]
        {
            get
            {
                ThrowExceptionIfDisposed();

                IContent content;
                try
                {
                    lock (_lockObj)
                    {
                        content = _contentsList[index];
                    }
                }
                catch (Exception ex)
                {
                    // Out-of-range indexes raised by List<T> are rewrapped, so callers see only
                    // ContentInformationException.
                    throw new ContentInformationException("Invalid index.", ex);
                }

                return (content);
            }
        }

        int IContentList.IndexOf(IContent content)
        {
            ThrowExceptionIfDisposed();

            int index;
            lock (_lockObj)
            {
                // Returns -1 when the content is not in the list; matching uses the default
                // equality for IContent.
                index = _contentsList.IndexOf(content);
            }

            return (index);
        }

        IContent[] IContentList.ToArray()
        {
            ThrowExceptionIfDisposed();

            IContent[] array;
            lock (_lockObj)
            {
                // Returns a snapshot, so the caller can walk it without holding the lock.
                array = _contentsList.ToArray();
            }

            return (array);
        }

        IContent IContentList.Create()
        {
            // An index of -1 means append.
            return ((this as IContentList).Create(-1));
        }

        IContent IContentList.Create(int index)
        {
            ThrowExceptionIfDisposed();

            IContent content;
            lock (_lockObj)
            {
                // The new child does not go through IsCanInsert, and its Parent and Owner come
                // only from how the override constructs it; the image subclasses pass this for
                // both.
                content = CreateChildContent();
                // Any index outside 0..Count-1 appends. With 3 children, -1, 3 or 7 all add at the
                // end, while 1 inserts before the current second child.
                if (index < 0 || index >= _contentsList.Count)
                {
                    _contentsList.Add(content);
                }
                else
                {
                    _contentsList.Insert(index, content);
                }
            }

            return (content);
        }

        /// <summary>
        /// Appends the child and makes this list its owner, so it is disposed when it is removed or
        /// when the list is disposed.
        /// </summary>
        void IContentList.Add(IContent content)
        {
            (this as IContentList).Insert(-1, true, content);
        }

        /// <summary>
        /// With owner false the child gets this list as Parent but keeps its existing Owner, and
        /// the Remove overloads will not dispose it.
        /// </summary>
        void IContentList.Add(bool owner, IContent content)
        {
            (this as IContentList).Insert(-1, owner, content);
        }

        void IContentList.Insert(int index, IContent content)
        {
            (this as IContentList).Insert(index, true, content);
        }

        /// <summary>
        /// Validation runs before the lock and before any link changes, so a rejected content keeps
        /// its old Parent and Owner.
        /// </summary>
        void IContentList.Insert(int index, bool owner, IContent content)
        {
            ThrowExceptionIfDisposed();

            if (content == null)
            {
                throw new ContentInformationException("'content' is null.", new ArgumentNullException());
            }

            if (IsCanInsert(content) == false)
            {
                throw new ContentInformationException("'content' can't insert.", new ArgumentException());
            }

            // The cast to Content means only Content-derived objects can be linked. Parent is
            // always overwritten, and Owner only when owner is true. The content is not taken out
            // of any list it was in before.
            lock (_lockObj)
            {
                ((content as Content)).Parent = this;
                if (owner == true)
                {
                    ((content as Content)).Owner = this;
                }

                if (index < 0 || index >= _contentsList.Count)
                {
                    _contentsList.Add(content);
                }
                else
                {
                    _contentsList.Insert(index, content);
                }
            }
        }

        /// <summary>
        /// An owned content is disposed before it is taken out of the list. The result is
        /// List&lt;T&gt;.Remove's, which is false when the content was not present.
        /// </summary>
        bool IContentList.Remove(IContent content, bool dispose)
        {
            ThrowExceptionIfDisposed();

            bool ret;
            lock (_lockObj)
            {
                if (content == null)
                {
                    throw new ContentInformationException("Argument is null.", new ArgumentNullException());
                }

                if (dispose == true && content.Owner == this)
                {
                    content.Dispose();
                }

                try
                {
                    ret = _contentsList.Remove(content);
                }
                catch (Exception ex)
                {
                    throw new ContentInformationException("List<T>.Remove() failed.", ex);
                }
            }

            return (ret);
        }

        /// <summary>
        /// Returns the removed child, or null when this call disposed it, so a non-null result is a
        /// child that is still alive.
        /// </summary>
        IContent IContentList.Remove(int index, bool dispose)
        {
            ThrowExceptionIfDisposed();

            IContent content;
            lock (_lockObj)
            {
                // Unlike Insert, an out-of-range index here is an error rather than an append.
                if (index < 0 || index >= _contentsList.Count)
                {
                    throw new ContentInformationException("Argument is invalid.", new ArgumentException());
                }

                content = _contentsList[index];

                if (dispose == true && content.Owner == this)
                {
                    content.Dispose();
                    content = null;
                }

                try
                {
                    _contentsList.RemoveAt(index);
                }
                catch (Exception ex)
                {
                    throw new ContentInformationException("List<T>.RemoveAt() failed.", ex);
                }
            }

            return (content);
        }

        /// <summary>
        /// Always disposes the owned children in the range, with no flag to keep them, and returns
        /// how many entries were removed after clamping.
        /// </summary>
        int IContentList.Remove(int index, int count)
        {
            ThrowExceptionIfDisposed();

            int deleteCount;
            lock (_lockObj)
            {
                if (index < 0 || index >= _contentsList.Count || count < 0)
                {
                    throw new ContentInformationException("Argument is invalid.", new ArgumentException());
                }

                // Clamps the range to the end of the list. With 5 children, index 3 and count 10
                // give count 2, which removes entries 3 and 4 and returns 2. A count of 0 passes
                // the check and removes nothing.
                if (index + count > _contentsList.Count)
                {
                    count = _contentsList.Count - index;
                }

                if (count > 0)
                {
                    // Disposal covers the whole range before RemoveRange, reading by index while
                    // the entries are still in place.
                    for (deleteCount = 0; deleteCount < count; deleteCount++)
                    {
                        if (_contentsList[index + deleteCount].Owner == this)
                        {
                            _contentsList[index + deleteCount].Dispose();
                        }
                    }

                    try
                    {
                        _contentsList.RemoveRange(index, count);
                    }
                    catch (Exception ex)
                    {
                        throw new ContentInformationException("List<T>.RemoveRange() failed.", ex);
                    }
                }
            }

            return (count);
        }

        /// <summary>
        /// Detaches the range without disposing anything and returns the removed children in list
        /// order. Their Parent and Owner still point at this list.
        /// </summary>
        void IContentList.Remove(int index, int count, out IContent[] contents)
        {
            ThrowExceptionIfDisposed();

            lock (_lockObj)
            {
                if (index < 0 || index >= _contentsList.Count || count < 0)
                {
                    throw new ContentInformationException("Argument is invalid.", new ArgumentException());
                }

                if (index + count > _contentsList.Count)
                {
                    count = _contentsList.Count - index;
                }

                if (count > 0)
                {
                    try
                    {
                        // GetRange copies the entries before RemoveRange so they can still be
                        // returned.
                        List<IContent> removeContents = _contentsList.GetRange(index, count);
                        _contentsList.RemoveRange(index, count);
                        contents = removeContents.ToArray();
                    }
                    catch (Exception ex)
                    {
                        throw new ContentInformationException("List<T>.RemoveRange() failed.", ex);
                    }
                }
                else
                {
                    // A count of 0 yields an empty array, not null, so the out value is always
                    // assigned.
                    contents = new IContent[0];
                }
            }
        }

        void IContentList.RemoveAll()
        {
            ThrowExceptionIfDisposed();

            lock (_lockObj)
            {
                // Owned children are disposed first, then every entry, owned or not, is cleared.
                foreach (IContent content in _contentsList)
                {
                    if (content.Owner == this)
                    {
                        content.Dispose();
                    }
                }
                _contentsList.Clear();
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // The enumerator is taken without the lock or the disposed check and reads the live
            // list, not a snapshot; ToArray gives a snapshot instead.
            return (new ContentEnumerator(_contentsList.GetEnumerator() as IEnumerator<IContent>));
        }

        IEnumerator<IContent> IEnumerable<IContent>.GetEnumerator()
        {
            return (new ContentEnumerator(_contentsList.GetEnumerator() as IEnumerator<IContent>));
        }

        #endregion
    }
}
