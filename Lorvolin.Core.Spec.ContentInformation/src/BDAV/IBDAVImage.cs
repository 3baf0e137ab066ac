/*
 * Contract for a BDAV image with a get-only maker private data list and an untyped core object.
 */
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.BDAV
{
    public interface IBDAVImage : IImage
    {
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
