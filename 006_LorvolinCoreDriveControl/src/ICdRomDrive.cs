namespace Lorvolin.Core.DriveControl
{
    /// <summary>
    /// An optical drive (CdRomDrive). The files name no member of its own.
    /// </summary>
    public interface ICdRomDrive : IDrive
    {
    }
}
