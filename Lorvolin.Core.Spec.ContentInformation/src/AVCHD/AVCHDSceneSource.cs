using System;
using System.Collections.Generic;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
	#region Class: AVCHDSceneSource [public]

	/// <summary>
	/// Provides the AVCHD scene source of ContentList class.
	/// </summary>
	public class AVCHDSceneSource : SceneSource, IAVCHDSceneSource
	{
		#region Construction & Disposal

		/// <summary>
		/// Construct an instance.
		/// </summary>
		public AVCHDSceneSource()
            : base(ContentTypeList.AVCHD.SceneSource, null, null)
        { }

        /// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="parent">the parent of this content.</param>
        /// <param name="owner">the owner of this content.</param>
        public AVCHDSceneSource(IContent parent, IContent owner)
            : base(ContentTypeList.AVCHD.SceneSource, parent, owner)
        {
            //  Confirm the type of the parent.
            if ((parent != null) && (parent.Type != ContentTypeList.AVCHD.PlayListSource)) {
                //  The type of the parent is invalid.
                throw new ContentInformationException(
                    string.Format("Parent major type is invalid. ({0})", parent.Type.MajorType.ToString()),
                    MethodInfo.GetCurrentMethod());
            }
        }

        #endregion

        #region Member

		/// <summary>
		/// Device maker ID.
		/// </summary>
        protected MakerID _makerID = 0;

		/// <summary>
		/// Device model ID.
		/// </summary>
		protected ModelCode _modelCode = 0;

        /// <summary>
        /// Maker information.
        /// </summary>
		protected byte[] _makersInformation = null;

        /// <summary>
        /// Maker information list.
        /// </summary>
		protected List<byte[]> _makersInformationList = new List<byte[]>();

		#endregion

		#region IAVCHDSceneSource member

		/// <summary>
		/// Set/Get the device maker ID.
		/// </summary>
		MakerID IAVCHDSceneSource.MakerID
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    // The lock keeps this read ordered with writes made on other threads under the
				    // same lock object.
				    return _makerID;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    _makerID = value;
                }
			}
		}

		/// <summary>
		/// Set/Get the device model ID.
		/// </summary>
		ModelCode IAVCHDSceneSource.ModelCode
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    return _modelCode;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    _modelCode = value;
                }
			}
		}

		/// <summary>
		/// Set/Get the maker's private data.
		/// </summary>
		byte[] IAVCHDSceneSource.MakersInformation
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
                    if (_makersInformation != null) {
					    // A clone is returned so that callers cannot change the stored bytes
					    // through the returned array.
					    return (byte[])_makersInformation.Clone();
                    }

                    return null;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value.
                lock (_lockObj) {
                    if (value != null) {
                        if (_makersInformation == null) {
                            // The stored buffer has a fixed size of 16 bytes and is allocated on
                            // the first non-null assignment.
                            _makersInformation = new byte[16];
                        }
                        // An empty array leaves the stored buffer as it was, including a freshly
                        // allocated one, which stays all zero.
                        if (value.Length > 0) {
                            // Input is copied up to the buffer size: a 10-byte value fills bytes 0
                            // to 9, and a 20-byte value keeps only its first 16 bytes.
                            if (value.Length <= _makersInformation.Length) {
                                Array.Copy(value, _makersInformation, value.Length);
                            } else {
                                Array.Copy(value, _makersInformation, _makersInformation.Length);
                            }
                        }
                    } else {
                        // Assigning null discards the buffer, so the getter then returns null.
                        _makersInformation = null;
                    }
                }
            }
		}

		/// <summary>
		/// Get the maker's private data list.
		/// </summary>
		List<byte[]> IAVCHDSceneSource.MakersInformationList
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    // The live list is returned, not a copy.
				    return _makersInformationList;
                }
			}
		}

		#endregion

		#region Function: Override member on Content

        /// <summary>
        /// Confirm whether the specified parameter is available or not.
        /// </summary>
        /// <param name="file">the instance for confirming.</param>
        /// <returns>
        /// true : available.<br />
        /// false : not available.
        /// </returns>
        protected override bool IsValidFile(IFile file)
        {
            // The base rules are checked first; the type test below only narrows them.
            if (!base.IsValidFile(file)) {
                return false;
            }

            // A scene accepts only MPEG-2 TS streams, contents metadata files and AVCHD files.
            if (file.Type != ContentTypeList.Stream.MPEG2TSFile
             && file.Type != ContentTypeList.MetaData.ContFile
             && file.Type != ContentTypeList.AVCHD.File)
            {
                return false;
            }

            return true;
        }

		#endregion
	}

	#endregion
}
