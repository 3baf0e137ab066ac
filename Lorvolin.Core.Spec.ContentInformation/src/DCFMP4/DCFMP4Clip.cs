/*
 * A clip content that defaults its type to the DCF MP4 clip type and accepts only MP4 stream files
 * as attachments.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DCFMP4
{
    public class DCFMP4Clip : Clip, IDCFMP4Clip
    {
        public DCFMP4Clip()
            : base(ContentTypeList.DCFMP4.Clip, null, null)
        {
        }

        public DCFMP4Clip(IContent parent, IContent owner)
            : base(ContentTypeList.DCFMP4.Clip, parent, owner)
        {
        }

        public DCFMP4Clip(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
        }

        protected override bool IsCanAttachFile(IFile file)
        {
            // The check uses the file's type alone, so any other file type, including other stream
            // types, is refused.
            return file.Type == ContentTypeList.Stream.MP4File;
        }
    }
}
