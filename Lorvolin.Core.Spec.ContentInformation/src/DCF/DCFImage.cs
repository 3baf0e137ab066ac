/*
 * Image for DCF content: Create makes a DCFPlayList parented and owned by this image, and Insert
 * accepts only contents that pass Image's play-list check and have the DCF sub type.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation.DCF
{
    public class DCFImage : Image
    {
        #region Constructor

        public DCFImage()
            : base(ContentTypeList.DCF.Image, null, null)
        {
        }

        public DCFImage(IContent parent, IContent owner)
            : base(ContentTypeList.DCF.Image, parent, owner)
        {
        }

        #endregion


        #region Protected Method

        protected override IContent CreateChildContent()
        {
            return (new DCFPlayList(this, this));
        }

        protected override bool IsCanInsert(IContent content)
        {
            return (base.IsCanInsert(content) && content.Type.SubType == SubType.DCF);
        }

        #endregion
    }
}
