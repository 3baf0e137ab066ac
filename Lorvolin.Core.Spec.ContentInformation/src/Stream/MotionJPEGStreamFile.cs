/*
 * Multiplex stream file typed as Motion JPEG; the four constructors differ only in whether a file
 * name and a parent and owner are given, with parent and owner null when omitted.
 */
namespace Lorvolin.Core.Spec.ContentInformation.Stream
{
    public class MotionJPEGStreamFile : MultiplexStreamFile
    {
        public MotionJPEGStreamFile()
            :
            base(ContentTypeList.Stream.MotionJPEGFile, null, null)
        {
        }


        public MotionJPEGStreamFile(string fileName)
            :
            base(fileName, ContentTypeList.Stream.MotionJPEGFile, null, null)
        {
        }


        public MotionJPEGStreamFile(IContent parent, IContent owner)
            :
            base(ContentTypeList.Stream.MotionJPEGFile, parent, owner)
        {
        }


        public MotionJPEGStreamFile(string fileName, IContent parent, IContent owner)
            :
            base(fileName, ContentTypeList.Stream.MotionJPEGFile, parent, owner)
        {
        }
    }
}
