using System;
using System.IO;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
	#region Class: Folder [public]

	/// <summary>
	/// Folder management class.
	/// </summary>
	/// <remarks>
	/// This class contain IFile interface.
	/// </remarks>
	public class Folder : Content, IFile
	{
		#region Construction & Disposal

        /// <summary>
		/// Construct an instance.
        /// </summary>
        public Folder()
            : base(ContentTypeList.Generic.Folder, null, null)
        { }

		/// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="pathName">the full path name of the folder.</param>
        public Folder(string pathName)
            : base(ContentTypeList.Generic.Folder, null, null)
        {
            //  Confirm the argument.
            if ((pathName == null) || (pathName.Length == 0)) {
                throw new ContentInformationException(
                    "'pathName' argument is invalid.",
                    MethodInfo.GetCurrentMethod(),
                    new ArgumentException());
            }

            // The path is stored even when the folder cannot be read.
            SetFolderInfo(pathName);
        }

        /// <summary>
        /// Construct an instance.
        /// </summary>
		/// <param name="parent">the parent of this content.</param>
		/// <param name="owner">the owner of this content.</param>
        public Folder(IContent parent, IContent owner)
            : base(ContentTypeList.Generic.Folder, parent, owner)
        { }

        /// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="pathName">the full path name of the folder.</param>
        /// <param name="parent">the parent of this content.</param>
        /// <param name="owner">the owner of this content.</param>
        public Folder(string pathName, IContent parent, IContent owner)
            : base(ContentTypeList.Generic.Folder, parent, owner)
        {
            //  Confirm the argument.
            if ((pathName == null) || (pathName.Length == 0)) {
                throw new ContentInformationException(
                    "'pathName' argument is invalid.",
                    MethodInfo.GetCurrentMethod(),
                    new ArgumentException());
            }

            SetFolderInfo(pathName);
        }

        /// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="type">the content type.</param>
        /// <param name="parent">the parent of this content.</param>
        /// <param name="owner">the owner of this content.</param>
		protected internal Folder(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
            //  Confirm MajorType.
            if ((type.MajorType != MajorType.File) && (type.SubType != SubType.Folder)) {
                // The type is rejected only when it is neither a File major type nor a Folder sub
                // type.
                throw new ContentInformationException(
                    string.Format("Major type is invalid. ({0})", type.MajorType.ToString()),
                    MethodInfo.GetCurrentMethod());
            }
        }

        /// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="pathName">the full path name of the folder.</param>
        /// <param name="type">the content type.</param>
        /// <param name="parent">the parent of this content.</param>
        /// <param name="owner">the owner of this content.</param>
        protected internal Folder(string pathName, ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
            //  Confirm MajorType.
            if ((type.MajorType != MajorType.File) && (type.SubType != SubType.Folder)) {
                throw new ContentInformationException(
                    string.Format("Major type is invalid. ({0})", type.MajorType.ToString()),
                    MethodInfo.GetCurrentMethod());
            }

            //  Confirm the argument.
            if ((pathName == null) || (pathName.Length == 0)) {
                // The type is checked before the path, so a bad type is reported even when the
                // path is also empty.
                throw new ContentInformationException(
                    "'pathName' argument is invalid.",
                    MethodInfo.GetCurrentMethod(),
                    new ArgumentException());
            }

            SetFolderInfo(pathName);
        }

        /// <summary>
        /// Set the specified folder information.
        /// </summary>
        /// <param name="pathName">the full path name of the folder.</param>
        protected void SetFolderInfo(string pathName)
        {
            // The path is kept before the file system is touched, so it survives a failure below.
            _pathName = pathName;

            try {
                // Any failure to read the folder is swallowed; attributes stay 0 and the three
                // times stay at their default value.
                DirectoryInfo dirInfo = new DirectoryInfo(pathName);
                _fileAttributes = dirInfo.Attributes;
                _creationTime = new DateAndTime(dirInfo.CreationTime);
                _lastAccessTime = new DateAndTime(dirInfo.LastAccessTime);
                _lastWriteTime = new DateAndTime(dirInfo.LastWriteTime);
            } catch (Exception) {}
        }

		#endregion

		#region Member

		/// <summary>
		/// Full path name.
		/// </summary>
		protected string _pathName = null;

		/// <summary>
		/// File attribute.
		/// </summary>
		protected FileAttributes _fileAttributes = 0;

		/// <summary>
		/// Creation time.
		/// </summary>
		protected DateAndTime _creationTime;

		/// <summary>
		/// Last access time.
		/// </summary>
		protected DateAndTime _lastAccessTime;

		/// <summary>
		/// Last modified time.
		/// </summary>
		protected DateAndTime _lastWriteTime;

		#endregion

		#region IFile member

		/// <summary>
		/// Set/Get the full path name.
		/// </summary>
		string IFile.PathName
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    return _pathName;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    _pathName = value;
                }
			}
		}

		/// <summary>
		/// Set/Get the file size.
		/// </summary>
		/// <remarks>
		/// This class is always return 0, If you get. If you set, return immediately.
		/// </remarks>
		long IFile.Size
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Always return 0.
                lock (_lockObj) {
					// A folder reports a size of 0 whatever was assigned.
					return 0;
                }
			}
			// Assigned sizes are discarded after the disposal check.
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Return immediately.
			}
		}

		/// <summary>
		/// Set/Get the attribute.
		/// </summary>
		FileAttributes IFile.Attributes
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    return _fileAttributes;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    _fileAttributes = value;
                }
			}
		}

		/// <summary>
		/// Set/Get the creation time.
		/// </summary>
		DateAndTime IFile.CreationTime
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    // The stored instance is returned, not a copy, and may be null if the folder
				    // could not be read.
				    return _creationTime;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    _creationTime = value;
                }
			}
		}

		/// <summary>
		/// Set/Get the last access time.
		/// </summary>
		DateAndTime IFile.LastAccessTime
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    return _lastAccessTime;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    _lastAccessTime = value;
                }
			}
		}

		/// <summary>
		/// Set/Get the last modified time.
		/// </summary>
		DateAndTime IFile.LastWriteTime
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    return _lastWriteTime;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    _lastWriteTime = value;
                }
			}
		}

		#endregion
	}

	#endregion
}
