using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    /// <summary>
    /// An AVCHD clip that adds maker and model codes, private data, and an opaque handle.
    /// </summary>
    public interface IAVCHDClip: IClip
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

        /// <summary>
        /// A mutable list that callers edit in place.
        /// </summary>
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
