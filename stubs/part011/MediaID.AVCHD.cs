// Stand-in for the absent piece of MediaInfo that read the media ID of an AVCHD card
// (PRIVATE\AVCHD\BDMV\INDEX.BDM). That piece went through the native AVCHD database parser
// whose DLL the .config file names (GetSdUtilityDllPath); the parser is not to be had, so the
// reading always fails and the constructor goes on to the other index files.
using System.Reflection;
using Lorvolin.Core.DriveControl;

public partial class MediaInfo
{
    private string GetAVCHDMediaId(string filename)
    {
        throw new DriveAccessException(string.Format("AVCHD database parser not available ({0}).", GetSdUtilityDllPath()),
            -2147467263, MethodBase.GetCurrentMethod(), null);
    }
}
