using System;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
	#region Class: AVCHDClip [public]

	/// <summary>
	/// Provides the AVCHD clip of ContentList class.
	/// </summary>
	public class AVCHDClip : Clip, IAVCHDClip
	{
		#region Construction & Disposal

		/// <summary>
		/// Construct an instance.
		/// </summary>
		public AVCHDClip()
            : base(ContentTypeList.AVCHD.Clip, null, null)
        { }

        /// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="parent">the parent of this content.</param>
        /// <param name="owner">the owner of this content.</param>
        public AVCHDClip(IContent parent, IContent owner)
            : base(ContentTypeList.AVCHD.Clip, parent, owner)
        { }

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
		/// Interface of core 'PES_Headers'.
		/// </summary>
		object _coreClip;

		/// <summary>
		/// Maker private data.
		/// </summary>
		protected List<MakersPrivateData> _mpdList = new List<MakersPrivateData>();

		#endregion

		#region IAVCHDClip member

		/// <summary>
		/// Set/Get the device maker ID.
		/// </summary>
		MakerID IAVCHDClip.MakerID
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
		ModelCode IAVCHDClip.ModelCode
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
		/// Get the maker's private data list.
		/// </summary>
		List<MakersPrivateData> IAVCHDClip.MakersPrivateDataList
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    // The live list is returned, not a copy.
				    return _mpdList;
                }
			}
		}

		/// <summary>
		/// Set/Get the core 'PES_Headers' data.
		/// </summary>
		object IAVCHDClip.CoreInterface
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    // The stored object is returned as it is; this class never inspects it.
				    return _coreClip;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    _coreClip = value;
                }
			}
		}

		#endregion

		#region Override member on Content

        /// <summary>
        /// Confirm whether the specified parameter is available or not.
        /// </summary>
        /// <param name="file">the instance for confirming.</param>
        /// <returns>
        /// true : available.<br />
        /// false : not available.
        /// </returns>
        protected override bool IsCanAttachFile(IFile file)
        {
            // A clip accepts only MPEG-2 TS streams and JPEG stills; no base rule is consulted.
            if (file.Type == ContentTypeList.Stream.MPEG2TSFile
             || file.Type == ContentTypeList.StillPicture.JPEGFile)
            {
                return true;
            }

            //  The content instance is unavailable.
            return false;
        }

		#endregion
	}

    #endregion
}
