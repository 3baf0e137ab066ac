/*
 * Contract for a BDAV clip with maker and model codes, a get-only list of maker private data, and
 * an untyped core object.
 */
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.BDAV
{
    public interface IBDAVClip: IClip
    {
        MakerID MakerID
        {
            get;
            set;
        }

        ModelCode ModelCode
        {
            get; 
            set;
        }

        List<MakersPrivateData> MakersPrivateDataList
        {
            get;
        }

        object CoreInterface
        {
            get;
            set;
        }
    }
}
