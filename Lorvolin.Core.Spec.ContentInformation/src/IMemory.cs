/*
 * Content whose data is held in a settable MemoryStream.
 */
using System.IO;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IMemory: IContent
    {
        MemoryStream MemoryStream
        {
            get;
            set;
        }
    }
}
