/*
 * Creates MultiFile content tagged with the AVCHD file content type; the parameterless constructor
 * leaves parent and owner null.
 */
namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    public class AVCHDMultiFile : MultiFile
    {
        public AVCHDMultiFile()
            :
            base(ContentTypeList.AVCHD.File, null, null)
        {
        }


        public AVCHDMultiFile(IContent parent, IContent owner)
            :
            base(ContentTypeList.AVCHD.File, parent, owner)
        {
        }
    }
}
