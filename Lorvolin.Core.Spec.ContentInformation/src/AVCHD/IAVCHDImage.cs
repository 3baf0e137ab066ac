/*
 * Contract for an AVCHD image: maker and model codes, an SD card ID byte array, a get-only list of
 * maker private data, and an untyped core object.
 */
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    public interface IAVCHDImage : IImage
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

        byte[] SDCardID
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
