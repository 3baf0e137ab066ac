/*
 * Describes a file as content: its path, size, attributes and three timestamps. Constructors given
 * a file name read size, attributes and times from the file system once, through SetFileInfo.
 * After that, the values change only when callers set the explicit IFile properties, and nothing
 * reads the disk again. Every property checks for disposal and copies its field under the
 * inherited _lockObj. The PathName setter rebuilds the path with normalized separators, while
 * SetFileInfo stores the name exactly as given.
 */
using System;
using System.IO;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public class File : Content, IFile
    {
        #region Member

        /// <summary>
        /// Holds either the raw name from SetFileInfo or the normalized form from the PathName
        /// setter.
        /// </summary>
        protected string _pathName;
        protected long _size;
        protected FileAttributes _fileAttributes;
        protected DateAndTime _creationTime;
        protected DateAndTime _lastAccessTime;
        protected DateAndTime _lastWriteTime;

        #endregion


        #region Constructor

        /// <summary>
        /// Leaves every field at its default; nothing is read from disk until SetFileInfo runs or
        /// the properties are set.
        /// </summary>
        public File()
            : base(ContentTypeList.Generic.File, null, null)
        {
        }

        public File(string fileName)
            : base(ContentTypeList.Generic.File, null, null)
        {
            // Null and empty names are rejected before SetFileInfo; a name for a file that does
            // not exist still passes.
            if (fileName == null || fileName.Length == 0)
            {
                throw new ContentInformationException("'fileName' argument is invalid.", MethodBase.GetCurrentMethod(), new ArgumentException());
            }

            SetFileInfo(fileName);
        }

        public File(IContent parent, IContent owner)
            : base(ContentTypeList.Generic.File, parent, owner)
        {
        }

        public File(string fileName, IContent parent, IContent owner)
            : base(ContentTypeList.Generic.File, parent, owner)
        {
            if (fileName == null || fileName.Length == 0)
            {
                throw new ContentInformationException("'fileName' argument is invalid.", MethodBase.GetCurrentMethod(), new ArgumentException());
            }

            SetFileInfo(fileName);
        }

        /// <summary>
        /// Derived file types pass their own content type, which must have the File major type;
        /// ContInformationFile depends on this.
        /// </summary>
        protected internal File(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
            if (type.MajorType != MajorType.File)
            {
                throw new ContentInformationException(
                    string.Format("Major type is invalid. ({0})", type.MajorType.ToString()), System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        protected internal File(string fileName, ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
            if (type.MajorType != MajorType.File)
            {
                throw new ContentInformationException(
                    string.Format("Major type is invalid. ({0})", type.MajorType.ToString()), System.Reflection.MethodBase.GetCurrentMethod());
            }

            // The type is checked before the name, so a wrong type raises its error even when the
            // name is also empty.
            if (fileName == null || fileName.Length == 0)
            {
                throw new ContentInformationException("'fileName' argument is invalid.", MethodBase.GetCurrentMethod(), new ArgumentException());
            }

            SetFileInfo(fileName);
        }

        #endregion


        #region Protected Method

        /// <summary>
        /// The name is stored first, so it is kept even when reading the file fails.
        /// </summary>
        protected void SetFileInfo(string fileName)
        {
            _pathName = fileName;
            // FileInfoを使用し以下の情報を取得する.
            // Size
            // CreationTime
            // LastAccessTime
            // LastWriteTime
            try
            {
                // Any exception is swallowed, for example FileInfo.Length throwing for a missing
                // file. Fields assigned before the failure keep their new values, and the rest
                // keep what they held, which is the default on construction.
                FileInfo fileInfo = new FileInfo(fileName);

                _size = fileInfo.Length;
                _fileAttributes = fileInfo.Attributes;
                // The times are wrapped as FileInfo reports them, in local time.
                _creationTime = new DateAndTime(fileInfo.CreationTime);
                _lastAccessTime = new DateAndTime(fileInfo.LastAccessTime);
                _lastWriteTime = new DateAndTime(fileInfo.LastWriteTime);
            }
            catch (Exception)
            {

            }
        }

        #endregion


        #region IFile

        string IFile.PathName
        {
            get
            {
                ThrowExceptionIfDisposed();

                string pathName;
                lock (_lockObj)
                {
                    pathName = _pathName;
                }

                return (pathName);
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    string pathName = value;
                    // Null and empty are stored unchanged. Otherwise the path is split on both
                    // kinds of separator and rebuilt with Path.Combine. On Windows, C:/dir\a.txt
                    // becomes C:\dir\a.txt.
                    if (pathName != null && pathName.Length > 0)
                    {
                        // A leading double separator (network share) is kept as is.
                        bool isNetworkPath = pathName.Length >= 2
                            && (pathName[0] == '\\' || pathName[0] == '/')
                            && (pathName[1] == '\\' || pathName[1] == '/');
                        string[] elements = pathName.Split('\\', '/');
                        // With two or more elements, the first gets a trailing backslash so that a
                        // drive such as C: becomes a root. A name with no separator is kept as it
                        // is.
                        if (elements.Length >= 2)
                        {
                            pathName = string.Format("{0}\\", elements[0]);
                        }
                        else
                        {
                            pathName = elements[0];
                        }

                        // Empty elements from doubled or trailing separators disappear, because
                        // Path.Combine returns the first path unchanged when the second is empty,
                        // so C:\dir\ becomes C:\dir.
                        for (int count = 1; count < elements.Length; count++)
                        {
                            pathName = Path.Combine(pathName, elements[count]);
                        }

                        // For \\server\share, the split gives two empty leading elements and the
                        // loop builds \server\share; one more backslash restores \\server\share.
                        if (isNetworkPath)
                        {
                            pathName = "\\" + pathName;
                        }
                    }

                    _pathName = pathName;
                }
            }
        }

        long IFile.Size
        {
            get
            {
                ThrowExceptionIfDisposed();
                long len;
                lock (_lockObj)
                {
                    len = _size;
                }
                return (len);
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _size = value;
                }
            }
        }

        FileAttributes IFile.Attributes
        {
            get
            {
                ThrowExceptionIfDisposed();

                FileAttributes attributes;
                lock (_lockObj)
                {
                    attributes = _fileAttributes;
                }

                return (attributes);
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _fileAttributes = value;
                }
            }
        }

        DateAndTime IFile.CreationTime
        {
            get
            {
                ThrowExceptionIfDisposed();

                DateAndTime creationTime;
                lock (_lockObj)
                {
                    creationTime = _creationTime;
                }

                return (creationTime);
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _creationTime = value;
                }
            }
        }

        DateAndTime IFile.LastAccessTime
        {
            get
            {
                ThrowExceptionIfDisposed();

                DateAndTime lastAccessTime;
                lock (_lockObj)
                {
                    lastAccessTime = _lastAccessTime;
                }

                return (lastAccessTime);
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _lastAccessTime = value;
                }
            }
        }

        DateAndTime IFile.LastWriteTime
        {
            get
            {
                ThrowExceptionIfDisposed();

                DateAndTime lastWriteTime;
                lock (_lockObj)
                {
                    lastWriteTime = _lastWriteTime;
                }

                return (lastWriteTime);
            }
            set
            {
                ThrowExceptionIfDisposed();

                lock (_lockObj)
                {
                    _lastWriteTime = value;
                }
            }
        }

        #endregion
    }
}
