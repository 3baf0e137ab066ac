using System;
using System.Collections.Generic;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
	#region Class: AVCHDPlayListSource [public]

	/// <summary>
	/// Provides the AVCHD play list source of ContentList class.
	/// </summary>
	public class AVCHDPlayListSource : PlayListSource, IAVCHDPlayListSource
	{
		#region Construction & Disposal

		/// <summary>
		/// Construct an instance.
		/// </summary>
		public AVCHDPlayListSource()
            : base(ContentTypeList.AVCHD.PlayListSource, null, null)
        { }

        /// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="parent">the parent of this content.</param>
        /// <param name="owner">the owner of this content.</param>
        public AVCHDPlayListSource(IContent parent, IContent owner)
            : base(ContentTypeList.AVCHD.PlayListSource, parent, owner)
        {
            //  Confirm the type of the parent.
            if ((parent != null) && (parent.Type != ContentTypeList.AVCHD.ImageSource)) {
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
		/// Maker private data list.
		/// </summary>
		protected List<MakersPrivateData> _mpdList = new List<MakersPrivateData>();

		#endregion

		#region IAVCHDPlayListSource member

		/// <summary>
		/// Set/Get the device maker ID.
		/// </summary>
		MakerID IAVCHDPlayListSource.MakerID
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
		ModelCode IAVCHDPlayListSource.ModelCode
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
		List<MakersPrivateData> IAVCHDPlayListSource.MakersPrivateDataList
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    // The live list is returned, not a copy; changes made through it happen
				    // outside this lock.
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
            // Each child created here is a scene source, with this play list as both its parent
            // and its owner, which satisfies the scene source's parent check.
            return new AVCHDSceneSource(this, this);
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
            // The base rules are checked first; the type test below only narrows them.
            if (!base.IsCanInsert(content)) {
                return false;
            }

            // Only AVCHD scene sources may be inserted under an AVCHD play list source.
            if (content.Type != ContentTypeList.AVCHD.SceneSource) {
                return false;
            }

            return true;
        }

		#endregion
	}

    #endregion
}
