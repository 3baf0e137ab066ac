/*
 * Declares read-only notice text for folder registration, drive selection, reset and network input
 * checks, returned by named getters or by id through GetString. NetworkAddressError and
 * NetworkPortError share their names with members of Notice.IMainString.
 */
namespace Lorvolin.Framework.View.Resource.Interface.Notice
{
    public interface ISettingString : IXMLResource
    {
        string GetString(string id);

        string RegistFolderOver { get; }
        string RegistFolderChild { get; }
        string RegistFolderParent { get; }
        string RegistFolderAccess { get; }
        string LauncherOver { get; }
        string CannotRegistFolder { get; }
        string SlectedNotHDD { get; }
        string SelectHDD { get; }
        string RegistHDD { get; }
        string RegistFolderRoot { get; }
        string RegistFolderWindows { get; }
        string ResetMessage { get; }
        string NetworkAddressError { get; }
        string NetworkPortError { get; }
    }
}
