/*
 * File list whose Add and Insert return an IFile for a content type and file name, with optional
 * index and owner flag.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IFileList : IContentList
    {
        IFile Add(ContentType contentType, string fileName);

        IFile Add(ContentType contentType, string fileName, bool owner);

        IFile Insert(ContentType contentType, string fileName, int index);

        IFile Insert(ContentType contentType, string fileName, int index, bool owner);
    }
}
