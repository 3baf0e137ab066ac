/*
 * File contract: a path, a settable 64-bit size, System.IO file attributes, and creation,
 * last-access and last-write times as DateAndTime.
 */
using System.IO;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IFile : IContent
    {
        string PathName
        {
            get;
            set;
        }

        long Size
        {
            get;
            set;
        }

        FileAttributes Attributes
        {
            get;
            set;
        }

        DateAndTime CreationTime
        {
            get;
            set;
        }

        DateAndTime LastAccessTime
        {
            get;
            set;
        }

        DateAndTime LastWriteTime
        {
            get;
            set;
        }
    }
}
