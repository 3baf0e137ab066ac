using System;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
	#region Class: AVCHDImageSource [public]

    /// <summary>
    /// Provides the AVCHD image source of ContentList class.
    /// </summary>
    public class AVCHDImageSource : ImageSource, IAVCHDImageSource
    {
        #region Construction & Disposal

        /// <summary>
        /// Construct an instance.
        /// </summary>
        public AVCHDImageSource()
            : base(ContentTypeList.AVCHD.ImageSource, null, null)
        {}

        /// <summary>
        /// Construct an instance.
        /// </summary>
		/// <param name="parent">the parent of this content.</param>
		/// <param name="owner">the owner of this content.</param>
        public AVCHDImageSource(IContent parent, IContent owner)
            : base(ContentTypeList.AVCHD.ImageSource, parent, owner)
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
		/// Maker private data list.
		/// </summary>
		protected List<MakersPrivateData> _mpdList = new List<MakersPrivateData>();

		#endregion

		#region IAVCHDImageSource member

		/// <summary>
		/// Set/Get the device maker ID.
		/// </summary>
		MakerID IAVCHDImageSource.MakerID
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
		ModelCode IAVCHDImageSource.ModelCode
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
		List<MakersPrivateData> IAVCHDImageSource.MakersPrivateDataList
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    // The live list is returned, not a copy; callers that change it after this
				    // lock is released are not guarded by it.
				    return _mpdList;
                }
			}
		}

		#endregion

		#region Function: Override member on Content

        /// <summary>
        /// Create the new instance of the child content.
        /// </summary>
        /// <returns>
        /// the new instance.
        /// </returns>
        protected override IContent CreateChildContent()
        {
            // Each child created here is a play list source, with this image source as both its
            // parent and its owner.
            return new AVCHDPlayListSource(this, this);
        }

        /// <summary>
        /// Confirm whether the specified parameter is available or not.
        /// </summary>
        /// <param name="content">the instance for confirming.</param>
        /// <returns>
        /// true : available.<br />
        /// false : not available.
        /// </returns>
        protected override bool IsCanInsert(IContent content)
        {
            // The base rules are checked first, so the type test below can only narrow what is
            // accepted.
            if (!base.IsCanInsert(content)) {
                return false;
            }

            // Only AVCHD play list sources may be inserted under an AVCHD image source.
            if (content.Type != ContentTypeList.AVCHD.PlayListSource) {
                return false;
            }

            return true;
        }

		#endregion
	}

    #endregion
}
