using System;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
    /// <summary>
    /// Clip of DVD-Video disc
    /// </summary>
    public class DVDVideoClip : Clip, IDVDVideoClip
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DVDVideoClip()
            : base((ContentType)ContentTypeList.DVDVideo.Clip, null, null)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent content</param>
        /// <param name="owner">Owner content</param>
        public DVDVideoClip(IContent parent, IContent owner)
            : base((ContentType)ContentTypeList.DVDVideo.Clip, parent, owner)
        {
        }

        /// <summary>
        /// Only DVD-Video files may be attached. A null value reaches file.Type and fails there,
        /// before the base class would check it.
        /// </summary>
        protected override bool IsCanAttachFile(IFile file)
        {
            if (file.Type == ContentTypeList.DVDVideo.File)
            {
                return true;
            }
            return false;
        }
    }
}
