using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    /// <summary>
    /// Provides the functions for AVCHD image source.
    /// Adds maker and model codes and a list of private data.
    /// </summary>
    public interface IAVCHDImageSource: IImageSource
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
        /// </summary>
        List<MakersPrivateData> MakersPrivateDataList
        {
            get;
        }
    }
}
