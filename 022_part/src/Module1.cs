/*
 * Provides startup checks and per-user registry settings for a Windows Forms application. Module1
 * has static guards for screen size and colour depth, for required files beside the executable and
 * for a single-instance named mutex. Each guard reports failure by throwing an Exception that
 * carries a localized message and a localized caption under Data["Caption"], so a caller can show
 * both. SettingsStore splits the application's root registry path, configures its CRegistryAccess
 * base under HKEY_CURRENT_USER and checks each subkey level down to Settings. It then reads and
 * writes an Init flag there as 1 or 0.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using Util.RegistryAccess;
using Util.Resource;

internal class Module1 {
    /// <summary>
    /// Throws when the primary screen is below 1024x768 or under 16 bits per pixel and otherwise
    /// returns quietly. For example, a 1280x720 screen fails on height alone.
    /// </summary>
    internal static void CheckScreenResolution(CResourceReader resourceReader) {
        Exception messageAndCaption;
        Screen primaryScreen = null;
        int screenWidth;
        int screenHeight;
        int colorBitCount;
        string errorMsg = null;
        string errorCaption = null;
        messageAndCaption = null;
        primaryScreen = Screen.PrimaryScreen;
        screenWidth = primaryScreen.Bounds.Width;
        screenHeight = primaryScreen.Bounds.Height;
        colorBitCount = primaryScreen.BitsPerPixel;
        if (screenWidth < 1024 || screenHeight < 768 || colorBitCount < 16) {
            errorCaption = resourceReader.GetResourceString("STRING_MESSAGE_EXECUTE_ERROR_CAPTION_ID");
            errorMsg = resourceReader.GetResourceString("STRING_MESSAGE_EXECUTE_ERROR_DISPLAY_RESOLUTION_ID");
            messageAndCaption = new Exception(errorMsg);
            messageAndCaption.Data.Add((object)"Caption", (object)errorCaption);
            throw messageAndCaption;
        }
    }
    internal static void CheckInstallFiles(CResourceReader resourceReader) {
        Exception messageAndCaption;
        string errorMessage, errorCaption;
        string exeName = null;
        string stringLocaleDll = null;
        string resourceLocaleDll = null;
        string yTUploaderDll = null;
        string VCSPlayListDll = null;
        string YouTubeCtrl = null;
        string NwCtrl = null;
        string sceneCutEditorExe = null;
        string cameraConnectDll = null;
        errorMessage = null;
        errorCaption = null;
        messageAndCaption = null;
        exeName = Path.Combine(Application.StartupPath, "CRegistryAccess.dll");
        stringLocaleDll = Path.Combine(Application.StartupPath, "CLicenseAgreementDlg.dll");
        resourceLocaleDll = Path.Combine(Application.StartupPath, "CResourceReader.dll");
        yTUploaderDll = Path.Combine(Application.StartupPath, "YTUploader.dll");
        VCSPlayListDll = Path.Combine(Application.StartupPath, "VCSPlayList.dll");
        YouTubeCtrl = Path.Combine(Application.StartupPath, "YouTubeCtrl.dll");
        NwCtrl = Path.Combine(Application.StartupPath, "NWCtrl.dll");
        cameraConnectDll = Path.Combine(Application.StartupPath, "CameraConnect.dll");
        sceneCutEditorExe = Path.Combine(Application.StartupPath, "SceneCutEditor.exe");
        // The checks short-circuit, so the first missing file ends them, and any single missing
        // file raises the same install error.
        if (!File.Exists(exeName) || !File.Exists(stringLocaleDll) || !File.Exists(resourceLocaleDll) || !File.Exists(yTUploaderDll) || !File.Exists(VCSPlayListDll) || !File.Exists(YouTubeCtrl) || !File.Exists(cameraConnectDll) || !File.Exists(NwCtrl)) {
            errorCaption = resourceReader.GetResourceString("STRING_MESSAGE_EXECUTE_ERROR_CAPTION_ID");
            errorMessage = resourceReader.GetResourceString("STRING_MESSAGE_EXECUTE_ERROR_INSTALL_ID");
            messageAndCaption = new Exception(errorMessage);
            messageAndCaption.Data.Add((object)"Caption", (object)errorCaption);
            throw messageAndCaption;
        }
    }
    /// <summary>
    /// The caller gets an owned mutex only when this call created the name. If the name already
    /// existed, it gets null. Any exception from the Mutex constructor is reported as the
    /// already-running error. The caller must keep the returned mutex alive for ownership to last.
    /// </summary>
    internal static Mutex CreateSingleInstanceMutex(string singletonName, CResourceReader resourceReader) {
        Exception ex;
        Mutex mutex;
        bool allowOwnership;
        string errorCaption, errorMessage;
        Mutex mutexReturn = null;
        errorCaption = null;
        errorMessage = null;
        ex = null;
        allowOwnership = true;
        bool createdNew;
        try {
            mutexReturn = new Mutex(allowOwnership, singletonName, out createdNew);
        } catch (Exception) {
            errorCaption = resourceReader.GetResourceString("STRING_MESSAGE_EXECUTE_ERROR_CAPTION_ID");
            errorMessage = resourceReader.GetResourceString("STRING_MESSAGE_EXECUTE_ERROR_ALREADY_RUNNING_ID");
            ex = new Exception(errorMessage);
            ex.Data.Add((object)"Caption", (object)errorCaption);
            throw ex;
        }
        // allowOwnership is always true here, so the choice rests on createdNew alone.
        if (allowOwnership && createdNew) {
            mutex = mutexReturn;
        } else {
            mutex = null;
        }
        return mutex;
    }
}
public partial class SettingsStore : CRegistryAccess {
    /// <summary>
    /// Holds the full root path returned by GetAppRootRegistryPath.
    /// </summary>
    private string subKey;
    /// <summary>
    /// Holds the last backslash-separated segment of subKey.
    /// </summary>
    private string appSubKey;
    public SettingsStore() {
        subKey = null;
        string[] subKeys = null;
        int index;
        string defaultsubKey, defaultAppCompanySubKey;
        string[] subKeys2;
        string defaultAppSubSubKey;
        int indexSub;
        string[] subKeys3;
        string[] subKeys4;
        string stringWork;
        char[] stringSeparators;
        string[] stringParts;
        Exception ex;
        string resultYouTubeUploaderRootKey = null;
        ex = null;
        defaultsubKey = null;
        defaultAppCompanySubKey = null;
        defaultAppSubSubKey = null;
        stringSeparators = null;
        stringParts = null;
        stringWork = null;
        subKeys2 = null;
        subKeys3 = null;
        subKeys4 = null;
        bool constructed = false;
        try {
            resultYouTubeUploaderRootKey = GetAppRootRegistryPath();
            // An exception with an empty message lets the finally block below dispose the base
            // before the error propagates.
            if (resultYouTubeUploaderRootKey == (string)null) {
                ex = new Exception("");
                throw ex;
            }
            subKey = resultYouTubeUploaderRootKey;
            // "A\B\C" gives "A", "B" and "C", as in CRegistryData.
            index = subKey.IndexOf("\\");
            defaultsubKey = subKey.Substring(0, index);
            // The path needs at least two backslashes, because with fewer IndexOf returns -1 and
            // Substring throws.
            indexSub = subKey.IndexOf("\\", index + 1);
            defaultAppCompanySubKey = subKey.Substring(index + 1, indexSub - index - 1);
            // Takes everything after the second backslash, so "A\B\C\D" gives "C\D" here while
            // stringWork below gives "D".
            defaultAppSubSubKey = subKey.Substring(indexSub + 1);
            stringSeparators = new char[1];
            stringSeparators[0] = '\\';
            stringParts = subKey.Split(stringSeparators);
            stringWork = stringParts[stringParts.Length - 1];
            appSubKey = stringWork;
            base.SetRoot("HKEY_CURRENT_USER");
            base.SetCategorySubKey(defaultsubKey);
            base.SetCompanySubKey(defaultAppCompanySubKey);
            base.SetSoftwareNameSubKey(defaultAppSubSubKey);
            base.SetSoftwareNameSubKeyUsedYouTube(stringWork);
            subKeys2 = new string[1] {
                defaultsubKey
            };
            subKeys = subKeys2;
            // Each level is checked against its parent path in order: B under A, then C under A\B,
            // then Settings under A\B\C. Parents are handled before children.
            base.CheckCurrentUserSubKey(subKeys, defaultAppCompanySubKey);
            subKeys3 = new string[2] {
                defaultsubKey,
                defaultAppCompanySubKey
            };
            subKeys = subKeys3;
            base.CheckCurrentUserSubKey(subKeys, defaultAppSubSubKey);
            subKeys4 = new string[3] {
                defaultsubKey,
                defaultAppCompanySubKey,
                defaultAppSubSubKey
            };
            subKeys = subKeys4;
            base.CheckCurrentUserSubKey(subKeys, "Settings");
            constructed = true;
        } finally {
            // When any step above throws, the base is disposed and the object is not left
            // half-built.
            if (!constructed) {
                base.Dispose(true);
            }
        }
    }
    private void ReleaseManaged() {
    }
    /// <summary>
    /// Any nonzero stored Init value writes true through the pointer, and zero writes false. The
    /// caller must pass a valid pointer.
    /// </summary>
    public unsafe void ReadInitFlag(bool* startupFlag) {
        string[] subKeys = null;
        string[] subKeys2 = null;
        subKeys = new string[1] {
            "Settings"
        };
        subKeys2 = subKeys;
        // The subkeys are set on every call, so the read does not depend on what an earlier call
        // selected.
        base.SetSubKeys(subKeys2);
        int flag = base.GetValue("Init", 0);
        if (flag == 0) {
            *startupFlag = false;
        } else {
            *startupFlag = true;
        }
    }
    /// <summary>
    /// Stores true as 1 and false as 0 under Settings, which ReadInitFlag turns back into the same
    /// bool.
    /// </summary>
    public void WriteInitFlag([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool startupFlag) {
        bool startupFlagInitial = true;
        string[] subKeys = null;
        int value;
        string[] subKeys2 = null;
        subKeys = new string[1] {
            "Settings"
        };
        subKeys2 = subKeys;
        base.SetSubKeys(subKeys2);
        if (startupFlag == startupFlagInitial) {
            value = 1;
        } else {
            value = 0;
        }
        base.SetValue("Init", value);
    }
    /// <summary>
    /// With disposing set, the base is still disposed even if ReleaseManaged throws, because of the
    /// finally block.
    /// </summary>
    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            try {
                ReleaseManaged();
            } finally {
                base.Dispose(true);
            }
        } else {
            base.Dispose(false);
        }
    }
}
/// <summary>
/// Forced is 99 and not 3, so integer values cast to LoadMode must use these exact numbers.
/// </summary>
internal enum LoadMode : int {
    Forced = 99,
    Double = 2,
    Single = 1,
    None = 0,
}
