namespace Lorvolin.Core.Spec.ContentInformation.SDVideo
{
    /// <summary>
    /// Play-list of SD-Video.
    /// </summary>
    public class SDVideoPlayList : PlayList, ISDVideoPlayList
    {
        /// <summary>
        /// Construction.
        /// </summary>
        public SDVideoPlayList()
            : base(ContentTypeList.SDVideo.PlayList, null, null)
        {
        }
        /// <summary>
        /// Construction.
        /// </summary>
        /// <param name="parent">Parent content.</param>
        /// <param name="owner">Owner content.</param>
        public SDVideoPlayList(IContent parent, IContent owner)
            : base(ContentTypeList.SDVideo.PlayList, parent, owner)
        {
        }
        /// <summary>
        /// Create content.
        /// </summary>
        /// <returns>Content.</returns>
        protected override IContent CreateChildContent()
        {
            // Children of this playlist are created as SD-Video scenes owned by the playlist.
            return new SDVideoScene(this, this);
        }
        /// <summary>
        /// Can insert content.
        /// </summary>
        /// <param name="content">Content.</param>
        /// <returns>True if the content can be inserted, or false if the content can't be inserted.</returns>
        protected override bool IsCanInsert(IContent content)
        {
            // Only content that passes the base check and has the SD-Video subtype is accepted.
            if (base.IsCanInsert(content))
            {
                return (content.Type.SubType == SubType.SDVideo);
            }
            return false;
        }
    }
}
