namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    /// <summary>
    /// The Real values are the IDs and times of the underlying play item.
    /// </summary>
    public interface IAVCHDPlayItem: IPlayItem
    {
        int RealID
        {
            get;
            set;
        }

        long RealInTime
        {
            get;
            set;
        }

        long RealOutTime
        {
            get;
            set;
        }

        object CoreInterface
        {
            get;
            set;
        }
    }
}
