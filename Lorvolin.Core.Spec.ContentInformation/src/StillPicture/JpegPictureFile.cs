using System.Drawing.Imaging;

namespace Lorvolin.Core.Spec.ContentInformation.StillPicture
{
	#region class

    /// <summary>
    /// Provides the JPEG still picture file of ContentList class.
    /// </summary>
	public class JpegPictureFile : StillPictureFile
	{
        #region Construction & Disposal

        /// <summary>
		/// Construct an instance.
		/// </summary>
		public JpegPictureFile()
            : base(ContentTypeList.StillPicture.JPEGFile, null, null)
        { }

        /// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="fileName">the full path name of the specified file.</param>
        public JpegPictureFile(string fileName)
            : base(fileName, ContentTypeList.StillPicture.JPEGFile, null, null)
        { }

        /// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="parent">the parent of this content.</param>
        /// <param name="owner">the owner of this content.</param>
        public JpegPictureFile(IContent parent, IContent owner)
            : base(ContentTypeList.StillPicture.JPEGFile, parent, owner)
        { }

        /// <summary>
        /// Construct an instance.
        /// </summary>
        /// <param name="fileName">the full path name of the specified file.</param>
        /// <param name="parent">the parent of this content.</param>
        /// <param name="owner">the owner of this content.</param>
        public JpegPictureFile(string fileName, IContent parent, IContent owner)
            : base(fileName, ContentTypeList.StillPicture.JPEGFile, parent, owner)
        { }

        #endregion
    }

    #endregion
}
