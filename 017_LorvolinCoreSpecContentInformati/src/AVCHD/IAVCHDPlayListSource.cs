using System.Collections.Generic;


namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    /// <summary>
    /// Adds maker and model codes and a list of private data.
    /// </summary>
    public interface IAVCHDPlayListSource: IPlayListSource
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
    }
}
