/*
 * Image for DVDVR content that also carries an opaque core object. Create makes a DVDVRPlayList
 * parented and owned by this image, and Insert accepts only play lists whose sub type is DVDVR.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    public class DVDVRImage : Image, IDVDVRImage
    {
        #region Member

        /// <summary>
        /// Read and written only through IDVDVRImage.CoreInterface under _lockObj. It is null until
        /// set, and this class never disposes or inspects it.
        /// </summary>
        private object _coreImage;

        #endregion


        #region Constructor

        public DVDVRImage()
            : base(ContentTypeList.DVDVR.Image, null, null)
        {
        }

        public DVDVRImage(IContent parent, IContent owner)
            : base(ContentTypeList.DVDVR.Image, parent, owner)
        {
        }

        #endregion


        #region Protected Method

        protected override IContent  CreateChildContent()
        {
 	         return (new DVDVRPlayList(this, this));
        }

        protected override bool IsCanInsert(IContent  content)
        {
            return (base.IsCanInsert(content) && content.Type.SubType == SubType.DVDVR);
        }

        #endregion


        #region IDVDVRImage

        object IDVDVRImage.CoreInterface
        {
            get
            {
                ThrowExceptionIfDisposed();
                object coreInterface;
                lock (_lockObj)
                {
                    coreInterface = _coreImage;
                }
                return (coreInterface);
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _coreImage = value;
                }
            }
        }

        #endregion
    }
}
