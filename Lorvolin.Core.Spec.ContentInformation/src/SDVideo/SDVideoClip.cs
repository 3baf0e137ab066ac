using System;

namespace Lorvolin.Core.Spec.ContentInformation.SDVideo
{
	#region Interface: ISDVideoClip

    /// <summary>
    /// Provides the functions for SD-Video clip.
    /// </summary>
    public interface ISDVideoClip
	{
	}

	#endregion

	#region Class: SDVideoClip [public]

    /// <summary>
    /// Provides the SD-Video clip of ContentList class.
    /// </summary>
    public class SDVideoClip : Clip, ISDVideoClip
	{
		#region Construction & Disposal

		/// <summary>
		/// Construct an instance.
		/// </summary>
		public SDVideoClip()
            : base(ContentTypeList.SDVideo.Clip, null, null)
        { }

		/// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="parent">the parent of this content.</param>
        /// <param name="owner">the owner of this content.</param>
		public SDVideoClip(IContent parent, IContent owner)
            : base(ContentTypeList.SDVideo.Clip, parent, owner)
        { }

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
            // An SD-Video clip accepts only MPEG-2 PS stream files; no base rule is consulted.
            return (file.Type == ContentTypeList.Stream.MPEG2PSFile);
        }

		#endregion
	}

	#endregion
}
