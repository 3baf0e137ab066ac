/*
 * Models a DVD-VR file whose file facts are derived from a list of extents rather than stored
 * directly, and which also acts as a multiplex stream with its own elementary stream list and
 * attribute. The IFile members are read-only. Path name, attributes and the three timestamps come
 * from the file of the first extent, size is the sum of all extent lengths, and every IFile setter
 * throws. Callers fill the extent and elementary stream lists through the returned list
 * references, and each getter checks disposal and then reads under _lockObj.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Core.Spec.ContentInformation.Stream;


namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    public class DVDVRFile : Content, IDVDVRFile, IMultiplexStream
    {
        /// <summary>
        /// Ordered extents; the first entry supplies path, attributes and timestamps, so reordering
        /// the list changes what IFile reports.
        /// </summary>
        protected List<VROExtentInfo> _exntentList;
        protected List<IElementaryStream> _elemList;
        protected MultiplexStreamAttribute _attribute;


        #region Constructor


        public DVDVRFile()
            :
            base(ContentTypeList.DVDVR.File, null, null)
        {
            _exntentList = new List<VROExtentInfo>();
            _elemList = new List<IElementaryStream>();
            _attribute = new MultiplexStreamAttribute();
        }


        public DVDVRFile(IContent parent, IContent owner)
            :
            base(ContentTypeList.DVDVR.File, parent, owner)
        {
            _exntentList = new List<VROExtentInfo>();
            _elemList = new List<IElementaryStream>();
            _attribute = new MultiplexStreamAttribute();
        }


        #endregion Constructor


        #region IFile Implements


        string IFile.PathName
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // With no extents there is no file to ask, so a null path is returned instead
                    // of indexing an empty list.
                    if (_exntentList.Count == 0)
                    {
                        return null;
                    }

                    return _exntentList[0].file.PathName;
                }
            }
            // IFile values are derived from the extents, so assigning one always throws; change
            // the extent list instead.
            set
            {
                throw new ContentInformationException("Access denied.");
            }
        }


        long IFile.Size
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    if (_exntentList.Count == 0)
                    {
                        return 0;
                    }

                    // Sums every extent length; for example, extents of 2048 and 6144 bytes report
                    // a size of 8192.
                    long ret = 0;

                    foreach (VROExtentInfo ext in _exntentList)
                    {
                        ret += ext.extent.Length;
                    }

                    return ret;
                }
            }
            set
            {
                throw new ContentInformationException("Access denied.");
            }
        }


        System.IO.FileAttributes IFile.Attributes
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    if (_exntentList.Count == 0)
                    {
                        // No extents yields zero, meaning no FileAttributes flags are set.
                        return 0;
                    }

                    return _exntentList[0].file.Attributes;
                }
            }
            set
            {
                throw new ContentInformationException("Access denied.");
            }
        }


        DateAndTime IFile.CreationTime
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    if (_exntentList.Count == 0)
                    {
                        // An empty extent list gives a default DateAndTime rather than throwing;
                        // the other two timestamp getters do the same.
                        return new DateAndTime();
                    }

                    return _exntentList[0].file.CreationTime;
                }
            }
            set
            {
                throw new ContentInformationException("Access denied.");
            }
        }


        DateAndTime IFile.LastAccessTime
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    if (_exntentList.Count == 0)
                    {
                        return new DateAndTime();
                    }

                    return _exntentList[0].file.LastAccessTime;
                }
            }
            set
            {
                throw new ContentInformationException("Access denied.");
            }
        }


        DateAndTime IFile.LastWriteTime
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    if (_exntentList.Count == 0)
                    {
                        return new DateAndTime();
                    }

                    return _exntentList[0].file.LastWriteTime;
                }
            }
            set
            {
                throw new ContentInformationException("Access denied.");
            }
        }


        #endregion IFile Implements


        #region IMultiplexStream Members


        /// <summary>
        /// Returns the stored list, not a copy; the lock covers only fetching the reference.
        /// </summary>
        List<IElementaryStream> IMultiplexStream.ElementaryStreamList
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _elemList;
                }
            }
        }


        MultiplexStreamAttribute IMultiplexStream.Attribute
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _attribute;
                }
            }
        }


        int IMultiplexStream.Count
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    // Count is the number of entries in _elemList, the same list that
                    // ElementaryStreamList returns.
                    return _elemList.Count;
                }
            }
        }


        #endregion IMultiplexStream Members


        #region IDVDVRFile Members


        /// <summary>
        /// Returns the live extent list, which is how extents get into this object; the IFile
        /// getters read it afresh on each call.
        /// </summary>
        List<VROExtentInfo> IDVDVRFile.ExtentList
        {
            get
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    return _exntentList;
                }
            }
        }


        #endregion IDVDVRFile Members
    }
}
