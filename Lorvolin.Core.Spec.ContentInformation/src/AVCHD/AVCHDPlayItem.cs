using System;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
	#region Class: AVCHDPlayItem [public]

	/// <summary>
	/// Provides the play item for AVCHD.
	/// </summary>
	public class AVCHDPlayItem : PlayItem, IAVCHDPlayItem
	{
		#region Construction & Disposal

		/// <summary>
		/// Construct an instance.
		/// </summary>
		public AVCHDPlayItem()
            : base(ContentTypeList.AVCHD.PlayItem, null, null)
        { }

        /// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="parent">the parent of this content.</param>
        /// <param name="owner">the owner of this content.</param>
        public AVCHDPlayItem(IContent parent, IContent owner)
            : base(ContentTypeList.AVCHD.PlayItem, parent, owner)
        { }

		#endregion

		#region Member

		/// <summary>
		/// Real ID.
		/// </summary>
		int _realID;

		/// <summary>
		/// Real In Time.
		/// </summary>
		long _realInTime;

		/// <summary>
		/// Real Out Time.
		/// </summary>
		long _realOutTime;

		/// <summary>
		/// Interface of core PlayItem.
		/// </summary>
        object _corePlayItem;

		#endregion

		#region IAVCHDPlayItem member

		/// <summary>
		/// Set/Get the real ID.
		/// </summary>
		int IAVCHDPlayItem.RealID
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    // The lock keeps this read ordered with writes made on other threads under the
				    // same lock object.
				    return _realID;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    _realID = value;
                }
			}
		}

		/// <summary>
		/// Set/Get the real in time.
		/// </summary>
		long IAVCHDPlayItem.RealInTime
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    return _realInTime;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    _realInTime = value;
                }
			}
		}

		/// <summary>
		/// Set/Get the real out time.
		/// </summary>
		long IAVCHDPlayItem.RealOutTime
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    return _realOutTime;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    _realOutTime = value;
                }
			}
		}

		/// <summary>
		/// Set/Get the core PlayItem.
		/// </summary>
		object IAVCHDPlayItem.CoreInterface
		{
			get
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Get the value.
                lock (_lockObj) {
				    // The stored object is returned as it is; this class never inspects it.
				    return _corePlayItem;
                }
			}
			set
			{
				//	Throws an exception if this object is disposed.
				ThrowExceptionIfDisposed();

				//	Set the value;
                lock (_lockObj) {
				    // Any object, including null, is stored without checks.
				    _corePlayItem = value;
                }
			}
		}

		#endregion

        #region Override member on Content

        /// <summary>
        /// Confirm whether the specified parameter is available or not.
        /// </summary>
        /// <param name="clip">the instance for confirming.</param>
        /// <returns>
        /// true : available.<br />
        /// false : not available.
        /// </returns>
        protected override bool IsCanAttachClip(IClip clip)
        {
            //  Confirm the type of the clip.
            if (clip.Type.SubType != SubType.AVCHD) {
                // Clips of any sub type other than AVCHD are refused; no base rule is consulted
                // here.
                return false;
            }

            return true;
        }

        #endregion
	}

    #endregion
}
