/*
 * File content typed with ContentTypeList.MetaData.ContFile. Each constructor forwards to File's
 * type-taking constructors, so File's major-type check applies, and so does the one-time read of
 * file details when a name is given.
 */
namespace Lorvolin.Core.Spec.ContentInformation.MetaData
{
    public class ContInformationFile : File
    {
        public ContInformationFile()
            : base(ContentTypeList.MetaData.ContFile, null, null)
        {
        }

        public ContInformationFile(string fileName)
            : base(fileName, ContentTypeList.MetaData.ContFile, null, null)
        {
        }

        public ContInformationFile(IContent parent, IContent owner)
            : base(ContentTypeList.MetaData.ContFile, parent, owner)
        {
        }

        public ContInformationFile(string fileName, IContent parent, IContent owner)
            : base(fileName, ContentTypeList.MetaData.ContFile, parent, owner)
        {
        }
    }
}
