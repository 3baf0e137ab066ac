/*
 * An image content that defaults its type to the DCF MP4 image type, creates DCF MP4 playlists as
 * its children, and narrows which contents may be inserted.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DCFMP4
{
    public class DCFMP4Image : Image, IDCFMP4Image
    {
        public DCFMP4Image()
            : base(ContentTypeList.DCFMP4.Image, null, null)
        {
        }

        public DCFMP4Image(IContent parent, IContent owner)
            : base(ContentTypeList.DCFMP4.Image, parent, owner)
        {
        }

        public DCFMP4Image(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
        }

        protected override IContent CreateChildContent()
        {
            // The image passes itself as both parent and owner of the new playlist.
            return new DCFMP4PlayList(this, this);
        }

        protected override bool IsCanInsert(IContent content)
        {
            if (base.IsCanInsert(content))
            {
                // A content that passes the base check is still refused unless its subtype is one
                // of these three DCF MP4 variants.
                return content.Type.SubType == SubType.DCFMP4 || content.Type.SubType == SubType.DCFMP4Melbetec ||
                       content.Type.SubType == SubType.DCFMP4Sanyo;
            }

            return false;
        }
    }
}
