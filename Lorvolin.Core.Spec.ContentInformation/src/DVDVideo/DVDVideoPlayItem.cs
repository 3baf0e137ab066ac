/*
 * Play item for DVD-Video that allows attaching only clips whose content sub type is DVDVideo; the
 * parameterless constructor leaves parent and owner null.
 */
using System;


namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
    public class DVDVideoPlayItem : PlayItem
    {
        public DVDVideoPlayItem()
            :
            base(ContentTypeList.DVDVideo.PlayItem, null, null)
        {
        }


        public DVDVideoPlayItem(IContent parent, IContent owner)
            :
            base(ContentTypeList.DVDVideo.PlayItem, parent, owner)
        {
        }


        #region Protected Methods


        protected override bool IsCanAttachClip(IClip clip)
        {
            return clip.Type.SubType == SubType.DVDVideo;
        }


        #endregion Protected Methods
    }
}
