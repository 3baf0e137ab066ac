using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    /// <summary>
    /// Provides the functions for AVCHD clip.
    /// An AVCHD clip that adds maker and model codes, private data, and an opaque handle.
    /// </summary>
    public interface IAVCHDClip: IClip
    {
        /// <summary>
        /// Set/Get the device maker ID.
        /// </summary>
        MakerID MakerID
        {
            get;
            set;
        }

        /// <summary>
        /// Set/Get the device model ID.
        /// </summary>
        ModelCode ModelCode
        {
            get;
            set;
        }

        /// <summary>
        /// Get the maker's private data list.
        /// A mutable list that callers edit in place.
        /// </summary>
        List<MakersPrivateData> MakersPrivateDataList
        {
            get;
        }

        /// <summary>
        /// Set/Get the core 'PES_Headers' data.
        /// </summary>
        object CoreInterface
        {
            get;
            set;
        }
    }
}
