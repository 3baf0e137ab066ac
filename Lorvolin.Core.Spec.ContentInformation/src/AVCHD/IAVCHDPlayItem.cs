namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
    /// <summary>
    /// Provides the functions for AVCHD play item.
    /// The Real values are the IDs and times of the underlying play item.
    /// </summary>
    public interface IAVCHDPlayItem: IPlayItem
    {
        /// <summary>
        /// Set/Get the real ID.
        /// </summary>
        int RealID
        {
            get;
            set;
        }

        /// <summary>
        /// Set/Get the real in time.
        /// </summary>
        long RealInTime
        {
            get;
            set;
        }

        /// <summary>
        /// Set/Get the real out time.
        /// </summary>
        long RealOutTime
        {
            get;
            set;
        }

        /// <summary>
        /// Set/Get the core PlayItem.
        /// </summary>
        object CoreInterface
        {
            get;
            set;
        }
    }
}
