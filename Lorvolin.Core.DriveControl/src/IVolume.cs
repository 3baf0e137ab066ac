namespace Lorvolin.Core.DriveControl
{
    /// <summary>
    /// A volume of a drive. Volume's CreateFile/OpenFile are not declared here, as IFile and
    /// FileOpenMode are defined nowhere.
    /// </summary>
    public interface IVolume
    {
    }
}
