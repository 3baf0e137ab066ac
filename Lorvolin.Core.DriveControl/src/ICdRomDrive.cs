namespace Lorvolin.Core.DriveControl
{
    /// <summary>
    /// An optical drive (CdRomDrive). The files name no member of it.
    /// </summary>
    public interface ICdRomDrive
    {
    }
}
