/*
 * File contract adding a get-only list of VRO extent entries.
 */
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    public interface IDVDVRFile: IFile
    {
        List<VROExtentInfo> ExtentList
        {
            get;
        }
    }
}
