namespace Lorvolin.Core.DriveControl
{
    /// <summary>
    /// The drive controller: makes and deletes virtual drives.
    /// </summary>
    public interface IDriveControl
    {
        IDrive CreateVirtualDrive(int number, DriveType type);
        void DeleteVirtualDrive(int number);
    }
}
