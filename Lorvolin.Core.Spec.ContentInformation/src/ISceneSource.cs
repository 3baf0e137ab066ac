/*
 * Scene source contract: content tied to one file, with a read-only size and a settable start
 * position and duration.
 */
using System.IO;

namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface ISceneSource: IContent
    {
        IFile File
        {
            get;
            set;
        }

        long Size
        {
            get;
        }

        TimeCode StartPosition
        {
            get;
            set;
        }

        TimeCode Duration
        {
            get;
            set;
        }
    }
}
