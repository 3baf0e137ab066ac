/*
 * A file made of several files, with indexed add, insert and remove, enumeration, a count, and
 * array views of the files and their extent entries.
 */
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IMultiFile: IFile, IEnumerable<IFile>
    {
        int Add(IFile file);

        int Insert(int index, IFile file);

        IFile Remove(int index);

        void RemoveAll();

        IFile this[int index]
        {
            get;
        }
        int Count
        {
            get;
        }

        IFile[] FileList
        {
            get;
        }
        ExtentInfo[] ExtentList
        {
            get;
        }
    }
}
