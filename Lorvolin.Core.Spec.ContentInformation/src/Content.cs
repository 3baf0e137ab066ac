/*
 * Stores a content item's type, parent, owner, name, status, recording time and property set, and
 * exposes them only through the explicitly implemented IContent members. Each IContent accessor
 * first checks for disposal and then reads or writes its field inside a lock on one per-instance
 * object. The constructors fix the type (NoSpecific unless the protected internal overload
 * supplies one) and create a new property set and lock object, while name, status and recording
 * time keep their default values until set through IContent. Disposal runs once through a guarded
 * Dispose(bool) that calls overridable hooks, and after that every IContent accessor throws.
 */
using System;


namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// Content の実装
    /// </summary>
    public class Content : IContent, IDisposable
    {
        /// <summary>
        /// type
        /// </summary>
        protected readonly ContentType _type;

        /// <summary>
        /// 親 IContent
        /// </summary>
        protected IContent _parent;

        /// <summary>
        /// КAҗLҗS IContent
        /// </summary>
        protected IContent _owner;

        /// <summary>
        /// 薼
        /// </summary>
        protected string _name;

        /// <summary>
        /// ԻԻԈȫό
        /// </summary>
        protected Status _status;

        /// <summary>
        /// ԈE_ŻE
        /// </summary>
        protected DateAndTime _recTime;

        /// <summary>
        /// IPropertySet
        /// </summary>
        protected PropertySet _propSet;

        /// <summary>
        /// Guards the fields read and written through IContent; each constructor creates a new one,
        /// so separate instances do not contend for the same lock.
        /// </summary>
        protected object _lockObj;

        /// <summary>
        /// Set to true by the first Dispose(bool) call and checked by ThrowExceptionIfDisposed; no
        /// member of this class resets it to false afterwards.
        /// </summary>
        private bool _Disposed;


        // MxK
        #region MxK

        /// <summary>
        /// RXgN^
        /// </summary>
        public Content()
        {
            _Disposed = false;

            // With no arguments the content has type NoSpecific, no parent and no owner, and gets
            // its own new PropertySet.
            _type = ContentTypeList.NoSpecific;
            _parent = null;
            _owner = null;
            _propSet = new PropertySet();
            _lockObj = new object();
        }

        /// <summary>
        /// RXgN^
        /// </summary>
        /// <param name="parent">IContent</param>
        /// <param name="owner">IContent</param>
        public Content(IContent parent, IContent owner)
        {
            _Disposed = false;

            // Same as the parameterless constructor but stores the given parent and owner as they
            // are, including null.
            _type = ContentTypeList.NoSpecific;
            _parent = parent;
            _owner = owner;
            _propSet = new PropertySet();
            _lockObj = new object();
        }

        /// <summary> 
        /// RXgN^
        /// </summary>
        /// <param name="type">ContentType</param> 
        /// <param name="parent">IContent</param>
        /// <param name="owner">IContent</param>
        protected internal Content(ContentType type, IContent parent, IContent owner)
        {
            _Disposed = false;

            // Only this overload, callable from derived or same-assembly code, can choose the
            // readonly type, which then stays fixed for the object's lifetime.
            _type = type;
            _parent = parent;
            _owner = owner;
            _propSet = new PropertySet();
            _lockObj = new object();
        }

        #endregion

        /// <summary>
        /// settor
        /// </summary>
        internal IContent Parent
        {
            // Lets same-assembly code relink the parent after construction; the value is read back
            // only through IContent.Parent.
            set{ _parent = value; }
        }

        /// <summary>
        /// settor
        /// </summary>
        internal IContent Owner
        {
            // Write-only counterpart for the owner; it is read back only through IContent.Owner.
            set{ _owner = value; }
        }


        // CipȶD鏈
        #region CipȶD鏈


        /// <summary>
        /// ɐDXgN^
        /// Dispose()̎gΕsv
        /// </summary>
        ~Content()
        {
            // The finalizer passes false, so only the unmanaged-resource hook runs on this path.
            Dispose(false);
        }


        #region IDisposable

        /// <summary>
        /// IDisposable::Dispose̎
        /// </summary>
        void IDisposable.Dispose()
        {
                // Because IDisposable is implemented explicitly, this is reached only through an
                // IDisposable reference or a using statement; suppressing finalization afterwards
                // keeps the finalizer from running the cleanup a second time.
                Dispose(true);
                GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// IDisposable::Dispose̎
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (_Disposed == false)
            {
                // The flag is set before the hooks run, so a later Dispose or finalizer call does
                // nothing, and the object counts as disposed even if a hook throws.
                _Disposed = true;

                // Managed cleanup happens only on explicit disposal, while the unmanaged hook
                // below runs on both the explicit and the finalizer path.
                if (disposing == true)
                {
                    //}̏
                    OnDisposeManagedResource();
                }

                //RĈԶDȏ
                OnDisposeUnmanagedResource();
            }
        }


        /// <summary>
        /// }ʂ̉
        /// </summary>
        protected virtual void OnDisposeManagedResource()
        {
        }

        /// <summary>
        /// RX̉
        /// </summary>
        protected virtual void OnDisposeUnmanagedResource()
        {
        }


        /// <summary>
        /// DĈĂȂꍇ̗Oex
        /// </summary>
        protected void ThrowExceptionIfDisposed()
        {
            if (_Disposed == true)
            {
                // The ObjectDisposedException, named after the runtime type, is the inner
                // exception, so callers catching ContentInformationException also catch use after
                // disposal.
                throw new ContentInformationException(
                    "This object was disposed.",
                    new ObjectDisposedException(GetType().FullName)
                    );
            }
        }


        #endregion


        #region IContent 

        /// <summary>
        /// ContentType(IContent)
        /// </summary>
        ContentType IContent.Type
        {
            get{
                // Like every IContent accessor here, this checks disposal first, copies the field
                // inside the lock and returns the copy after the lock is released.
                ThrowExceptionIfDisposed();

                ContentType x;

                lock (_lockObj)
                {
                    x = _type;
                }

                return x;
            }
        }


        /// <summary>
        /// IContent(IContent)
        /// </summary>
        IContent IContent.Parent
        {
            get{
                ThrowExceptionIfDisposed();

                IContent x;

                lock (_lockObj)
                {
                    x = _parent;
                }

                return x;
            }
        }


        /// <summary>
        /// IContent(IContent)
        /// </summary>
        IContent IContent.Owner
        {
            get{
                ThrowExceptionIfDisposed();

                IContent x;

                lock (_lockObj)
                {
                    x = _owner;
                }

                return x;
            }
        }


        /// <summary>
        /// 薼(IContent)
        /// </summary>
        string IContent.Name
        {
            get{
                ThrowExceptionIfDisposed();

                string x;

                lock (_lockObj)
                {
                    x = _name;
                }

                return x;
            }
            set{
                // The setter checks disposal before locking and stores the value as given, null
                // included.
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _name = value;
                }
            }
        }


        /// <summary>
        /// ԻԻԈȫό(IContent)
        /// </summary>
        Status IContent.Status
        {
            get{
                ThrowExceptionIfDisposed();

                Status x;

                lock (_lockObj)
                {
                    x = _status;
                }

                return x;
            }
            set{
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // Assignment under the same lock as the getter, so a reader never sees the
                    // field change mid-read.
                    _status = value;
                }
            }
        }


        /// <summary>
        /// ԈE_ŻE(IContent)
        /// </summary>
        DateAndTime IContent.RecordingTime
        {
            get{
                ThrowExceptionIfDisposed();

                DateAndTime x;

                lock (_lockObj)
                {
                    x = _recTime;
                }

                return x;
            }
            set{
                // Stores the recording time as given, with no check of its value.
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _recTime = value;
                }
            }
        }


        /// <summary>
        /// IPropertySet(IContent)
        /// </summary>
        IPropertySet IContent.PropertySet
        {
            get{
                ThrowExceptionIfDisposed();

                IPropertySet x;

                lock (_lockObj)
                {
                    // The lock covers only reading this reference; calls made later on the
                    // returned set are not guarded by this object's lock.
                    x = _propSet;
                }

                return x;
            }
        }


        #endregion


    }
}
