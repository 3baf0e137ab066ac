/*
 * Contract for an AVCHD scene with maker and model codes. Maker information is held both as one
 * byte array and as a get-only list of arrays, plus an untyped core object.
 */
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    public interface IAVCHDScene : IScene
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

        byte[] MakersInformation
        {
            get;
            set;
        }
        
        List<byte[]> MakersInformationList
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
