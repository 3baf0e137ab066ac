using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    /// <summary>
    /// Provides the functions for AVCHD scene source.
    /// Holds maker information as one byte array and also as a list.
    /// </summary>
    public interface IAVCHDSceneSource: ISceneSource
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
        /// Set/Get the maker's private data.
        /// </summary>
        byte[] MakersInformation
        {
            get;
            set;
        }

        /// <summary>
        /// Get the maker's private data list.
        /// </summary>
        List<byte[]> MakersInformationList
        {
            get;
        }
    }
}
