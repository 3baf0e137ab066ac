/*
 * Static file and folder helpers for the maintenance screens. IsEntryPath accepts or rejects a
 * folder chosen by the user and can show a warning for the reason it was rejected. GetFiles walks
 * a folder tree to collect files, and DeleteDirectory clears read-only flags before a recursive
 * delete. The selection dialogs for setting, firmware, firmware package and parameter files, and
 * for the firmware folder, all start from GetFirmFolderPath. All of them except the setting file
 * dialog write the chosen path back through SetFirmFolderPath, so they share one remembered
 * location in the FirmFolderPath setting.
 */
namespace Lorvolin.MaintenanceSystem.View.Utility 
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using Lorvolin.Framework.View.Implement.Utility;
    using Lorvolin.Framework.View.Interface;
    using Lorvolin.Framework.View.Properties;
    using Lorvolin.Framework.View.Resource.Factory;
    using Lorvolin.Framework.View.Resource.Interface.MainForm;
    using Lorvolin.Framework.View.Resource.Interface.Notice;
    using ISettingString = Lorvolin.Framework.View.Resource.Interface.MainForm.ISettingString;
    
    /// <summary>
    /// ファイルユーティリティクラスです。
    /// </summary>
    public static class FileUtil
    {
        /// <summary>
        /// 格納フォルダ名
        /// </summary>
        public static string FolderName { get; set; }

        /// <summary>
        /// パス状態を表します。
        /// </summary>
        public enum EntryPathState
        {
            /// <summary>パスチェックOK</summary>
            Success,
            /// <summary>パスチェックエラー</summary>
            Error,
            /// <summary>ローカルドライブ以外</summary>
            NotFixed,
            /// <summary>子フォルダのパス</summary>
            Child,
            /// <summary>親フォルダのパス</summary>
            Parent,
            /// <summary>レジストリ容量以上のパス</summary>
            RegistryFull,
            /// <summary>実行ファイルフォルダのパス</summary>
            Self,
            /// <summary>WRITEノーアクセス</summary>
            AccessDenied,
            /// <summary>ドライブのパスのみ</summary>
            Root,
            /// <summary>システムフォルダのパス</summary>
            Windows
        }

        /// <summary>
        /// パスが指定可能かどうかを確認する。
        /// </summary>
        /// <param name="entry">指定する場所</param>
        /// <param name="caution">指定できないパス場合にアラートを表示するかどうか</param>
        /// <param name="state">状態</param>
        /// <returns>指定可能かどうか</returns>
        public static bool IsEntryPath(string entry, bool caution, out EntryPathState state)
        {
            // The checks run in a fixed order, and the first one that fails sets state and returns
            // false. The order is drive validity, fixed drive, drive root, Windows folder, then
            // the user folder derived from AppData. This method only ever sets Success, Error,
            // NotFixed, Root or Windows.
            state = EntryPathState.Success;

            if (entry == null)
            {
                state = EntryPathState.Error;
                return false;
            }

            DriveInfo driveInfo = null;
            try
            {
                // DriveInfo takes the drive from the start of the path; if the constructor throws
                // on the entry, driveInfo stays null and the check below rejects the path as
                // Error.
                driveInfo = new DriveInfo(entry);
            }
            catch
            {
                driveInfo = null;
            }

            if (driveInfo == null)
            {
                if (caution)
                {
                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    MessageUtil.Show(mainString.ReferenceNoFixedDriveNotice, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                state = EntryPathState.Error;
                return false;
            }

            // Only local fixed drives are accepted, so a removable or network drive is rejected
            // with NotFixed.
            if (driveInfo.DriveType != DriveType.Fixed)
            {
                if (caution)
                {
                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    MessageUtil.Show(mainString.ReferenceNoFixedDriveNotice, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                state = EntryPathState.NotFixed;
                return false;
            }

            bool isRoot = false;
            DirectoryInfo directoryInfo;
            try
            {
                directoryInfo = new DirectoryInfo(entry);
                // A DirectoryInfo whose Parent is null is a drive root, such as "C:\", which
                // cannot be chosen.
                if ((directoryInfo != null) && (directoryInfo.Parent == null))
                {
                    isRoot = true;
                }
            }
            catch
            {
                // If the path cannot be parsed as a directory, anything of three characters or
                // fewer, such as "C:\" or "D:", is still treated as a root.
                if (entry.Length <= 3)
                {
                    isRoot = true;
                }
            }

            if (isRoot)
            {
                if (caution)
                {
                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    MessageUtil.Show(mainString.ReferenceNotSelectFolderNotice, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                state = EntryPathState.Root;
                return false;
            }

            bool isWindows = false;
            try
            {
                // Failures while reading windir or building its DirectoryInfo are swallowed, and
                // the Windows folder check is then skipped.
                string winFolderPath = Environment.GetEnvironmentVariable("windir");
                if ((winFolderPath != null) && (winFolderPath != string.Empty))
                {
                    DirectoryInfo winInfo = new DirectoryInfo(winFolderPath);
                    if (winInfo != null)
                    {
                        winFolderPath = winInfo.FullName;
                    }
                    // The trailing separator keeps a sibling such as "C:\WindowsApps" from
                    // matching; a windir that is only a drive root, three characters long, is used
                    // unchanged because it already ends in a separator.
                    string tmp = winFolderPath + "\\";
                    if (winFolderPath.Length == 3)
                    {
                        tmp = winFolderPath;
                    }
                    // With windir "C:\Windows", tmp is "C:\Windows\", so "C:\Windows\System32"
                    // matches through Contains and "C:\Windows" itself matches through the exact
                    // comparison; both comparisons are case-sensitive.
                    if (entry.Contains(tmp)
                        || (string.Compare(entry, winFolderPath) == 0))
                    {
                        isWindows = true;
                    }
                }
            }
            catch
            {
            }

            if (isWindows)
            {
                if (caution)
                {
                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    MessageUtil.Show(mainString.ReferenceWindowsFolderNotice, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                state = EntryPathState.Windows;
                return false;
            }

            bool isEntry = false;
            try
            {
                //EntryPath取得
                string entryPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string name = Environment.UserName;
                entryPath = entryPath.Substring(0, entryPath.IndexOf(name) + name.Length);
                // Only an exact, case-sensitive match is rejected; subfolders of the user folder
                // pass this check.
                if (entry == entryPath)
                {
                    isEntry = true;
                }
            }
            catch
            {
            }

            if (isEntry)
            {
                if (caution)
                {
                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    MessageUtil.Show(mainString.ReferenceNotSelectFolderNotice, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The user folder is reported with the same Windows state as the system folder,
                // but the warning shown is the "select a folder" notice.
                state = EntryPathState.Windows;
                return false;
            }

            // Reaching here means every check passed and state is still Success.
            return true;
        }

        /// <summary>
        /// エラーコードを作成する。
        /// </summary>
        /// <param name="no">番号</param>
        /// <param name="returnCode">戻りコード</param>
        /// <returns>エラーコード</returns>
        public static string CreateErrorNo(int no, bool returnCode = true)
        {
            // For example, CreateErrorNo(12) gives "\n\nE12", which puts the code two lines below
            // the message text, and CreateErrorNo(12, false) gives "E12".
            string code = returnCode ? "\n\n" : string.Empty;
            return code + string.Format("E{0}", no);
        }
        /// <summary>
        /// 指定フォルダ配下の指定ファイルを検索する
        /// </summary>
        /// <param name="path">ルートフォルダパス</param>
        /// <param name="searchPattern">検索パターン</param>
        /// <param name="files">指定フォルダ配下の指定ファイルフルパスリスト</param>
        public static void GetFiles(string path, string searchPattern, List<string> files)
        {
            try
            {
                // Files of the current folder are appended to the caller's list before its
                // subfolders are visited, so the results come out depth-first. The list is not
                // cleared, so repeated calls accumulate entries.
                string[] ret = Directory.GetFiles(path, searchPattern);
                if (ret != null)
                {
                    files.AddRange(ret);
                }
            }
            catch
            {
            }
            try
            {
                // Each try block stands alone, so a folder whose files cannot be listed is still
                // searched for subfolders, and an unreadable subfolder is simply skipped.
                string[] getPath = Directory.GetDirectories(path);
                foreach (string getPathSub in getPath)
                {
                    GetFiles(getPathSub, searchPattern, files);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 指定ディレクトリを強制削除する
        /// </summary>
        /// <param name="dir">フォルダパス</param>
        public static void DeleteDirectory(string dir)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(dir);
            // Read-only flags are cleared on the whole tree first so that they do not stop the
            // recursive delete; exceptions from either step reach the caller.
            RemoveReadonlyAttribute(dirInfo);
            dirInfo.Delete(true);
        }

        /// <summary>
        /// 器の読み取り専用属性を削除する
        /// </summary>
        /// <param name="dirInfo">対象器</param>
        public static void RemoveReadonlyAttribute(System.IO.DirectoryInfo dirInfo)
        {
            //基のフォルダの属性を削除
            if ((dirInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                // Assigning Normal replaces every attribute flag, so hidden or system flags on the
                // item are removed as well.
                dirInfo.Attributes = FileAttributes.Normal;
            }
            //フォルダ内のすべてのファイル、フォルダの属性を削除
            foreach (FileInfo fi in dirInfo.GetFiles())
            {
                if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    fi.Attributes = FileAttributes.Normal;
                }
            }
            // Recursion covers every nested folder, so files at any depth have their read-only
            // flag cleared.
            foreach (DirectoryInfo di in dirInfo.GetDirectories())
            {
                RemoveReadonlyAttribute(di);
            }
        }

        /// <summary>
        /// 設定ファイルの選択ダイアログを取得する。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>設定ファイルがあるかどうか</returns>
        public static bool GetSelectSettingFile(ref string filePath)
        {
            string dir = string.Empty;
            // With a null or empty filePath the initial directory stays empty, and the dialog
            // chooses its own starting folder.
            if (!String.IsNullOrEmpty(filePath))
            {
                dir = Path.GetDirectoryName(filePath);
            }

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // Dialog setup is wrapped so that a failure in the resource strings still shows
                // the dialog with whatever properties were set before the failure.
                try
                {
                    ICommonString common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                    IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    ofd.InitialDirectory = dir;
                    ofd.FileName = Path.GetFileName(filePath);
                    ofd.Filter = string.Format("{0}(*.dat)|*.dat|{1}(*.*)|*.*", common.DatFileName, common.AllFileName);
                    ofd.Title = mainString.SettingFileDialogTitle;
                    ofd.RestoreDirectory = true;
                    ofd.CheckFileExists = true;
                    ofd.CheckPathExists = true;
                }
                catch
                {
                }

                // On cancel, filePath keeps the value it was given; on OK it is replaced by the
                // chosen file, which the dialog has already checked exists.
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                filePath = ofd.FileName;
            }
            return true;
        }

        /// <summary>
        /// Firmパッケージファイルの選択ダイアログを取得する。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="type">種類</param>
        /// <param name="folderName">フォルダ名</param>
        /// <returns>設定ファイルがあるかどうか</returns>
        public static bool GetSelectFrmPackageFile(out string filePath, MachineType type = MachineType.Control, string folderName = "")
        {
            // The optional folderName is appended to the remembered folder, so a package dialog
            // can open in a subfolder of it.
            string path = GetFirmFolderPath();
            if (!String.IsNullOrEmpty(folderName))
            {
                path = Path.Combine(path, folderName);
            }

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // GetNewFirmFile always returns an empty string, so the file name box starts empty
                // and filePath stays empty when the user cancels.
                filePath = GetNewFirmFile(path);
                if (!string.IsNullOrEmpty(filePath))
                {
                    ofd.FileName = Path.GetFileName(filePath);
                }

                try
                {
                    ICommonString common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                    ISettingString setting = ResourceFactory.GetMainFormStringManager().CreateSetting();
                    ofd.InitialDirectory = path;
                    ofd.Filter = string.Format("{0}(*.frm)|*.frm|{1}(*.*)|*.*", common.FrmFileName, common.AllFileName);
                    // The dialog title is the control-firmware title for MachineType.Control and
                    // the motor-firmware title for every other type.
                    ofd.Title = (type == MachineType.Control) ? setting.SelectControlFirmFileTitle : setting.SelectMotorFirmFileTitle;
                    ofd.RestoreDirectory = true;
                    ofd.CheckFileExists = true;
                    ofd.CheckPathExists = true;
                }
                catch
                {
                }

                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                filePath = ofd.FileName;
                // The full file path chosen by the user is stored as the remembered location,
                // which becomes the starting point of the next dialog that reads
                // GetFirmFolderPath.
                SetFirmFolderPath(filePath);
            }
            return true;
        }

        /// <summary>
        /// Firmファイルの選択ダイアログを取得する。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="type">種類</param>
        /// <returns>設定ファイルがあるかどうか</returns>
        public static bool GetSelectFirmFile(out string filePath, MachineType type = MachineType.Control)
        {
            string path = GetFirmFolderPath();
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                filePath = GetNewFirmFile(path);
                if (!string.IsNullOrEmpty(filePath))
                {
                    ofd.FileName = Path.GetFileName(filePath);
                }

                try
                {
                    ICommonString common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                    ISettingString setting = ResourceFactory.GetMainFormStringManager().CreateSetting();
                    ofd.InitialDirectory = path;
                    // This method filters on *.dat and does not add a subfolder, unlike the
                    // package dialog, which filters on *.frm.
                    ofd.Filter = string.Format("{0}(*.dat)|*.dat|{1}(*.*)|*.*", common.DatFileName, common.AllFileName);
                    ofd.Title = (type == MachineType.Control) ? setting.SelectControlFirmFileTitle : setting.SelectMotorFirmFileTitle;
                    ofd.RestoreDirectory = true;
                    ofd.CheckFileExists = true;
                    ofd.CheckPathExists = true;
                }
                catch
                {
                }

                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                filePath = ofd.FileName;
                SetFirmFolderPath(filePath);
            }
            return true;
        }

        /// <summary>
        /// Firmファイルの選択ダイアログ(ディレクトリ)を取得する。
        /// </summary>
        /// <param name="dirPath">ディレクトリパス</param>
        /// <param name="type">種類</param>
        /// <returns>設定ファイルがあるかどうか</returns>
        public static bool GetSelectFirmDir(out string dirPath, MachineType type)
        {
            // dirPath is set before anything else so that it is empty if the user cancels.
            dirPath = string.Empty;
            string path = GetFirmFolderPath();
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                try
                {
                    ICommonString common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                    ISettingString setting = ResourceFactory.GetMainFormStringManager().CreateSetting();

                    fbd.Description = (type == MachineType.Control) ? setting.SelectControlUpdateDirTitle : setting.SelectMotorUpdateDirTitle;
                    // The browser is rooted at the Desktop with the remembered path preselected,
                    // and creating new folders is disabled.
                    fbd.RootFolder = Environment.SpecialFolder.Desktop;
                    fbd.SelectedPath = path;
                    fbd.ShowNewFolderButton = false;
                }
                catch
                {
                }

                if (fbd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                dirPath = fbd.SelectedPath;
                SetFirmFolderPath(dirPath);
            }
            return true;
        }

        /// <summary>
        /// Firmファイルのデフォルトパスを取得する。
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>ファイルパス</returns>
        public static string GetNewFirmFile(string path)
        {
            // The path argument is not used; the result is always empty.
            return string.Empty;
        }

        /// <summary>
        /// Firmファイルのデフォルトフォルダパスを取得する。
        /// </summary>
        /// <returns>フォルダパス</returns>
        public static string GetFirmFolderPath()
        {
            string path = string.Empty;
            try
            {
                // The setting is read through its string key; any exception, including a value
                // that is not a string, falls through to the catch below.
                path = (string)Settings.Default["FirmFolderPath"];
                if (String.IsNullOrEmpty(path))
                {
                    // When nothing has been remembered yet, the folder is Documents plus
                    // FolderName, and an unset FolderName is filled with the default name here,
                    // permanently for the process.
                    if (String.IsNullOrEmpty(FolderName))
                    {
                        FolderName = "PeriMainte";
                    }
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), FolderName);
                    // The default folder is created so that the dialogs can open in it; if it
                    // already exists, nothing changes.
                    Directory.CreateDirectory(path);
                }
            }
            catch
            {
                // If reading the setting or creating the folder fails, the dialogs fall back to
                // the root of drive C.
                path = @"C:\";
            }
            return path;
        }

        /// <summary>
        /// Firmファイルのデフォルトフォルダパスを設定する。
        /// </summary>
        /// <param name="path">ファイルパス</param>
        public static void SetFirmFolderPath(string path)
        {
            try
            {
                // The value is assigned to the in-memory setting only, and a failure is ignored,
                // so the chosen location is just not remembered.
                Settings.Default["FirmFolderPath"] = path;
            }
            catch
            {
            }
        }

        /// <summary>
        /// パラメータファイルの選択ダイアログを取得する。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="folderName">フォルダ名</param>
        /// <returns>設定ファイルがあるかどうか</returns>
        public static bool GetSelectParameterFile(out string filePath, string folderName = "")
        {
            // Parameter files share the FirmFolderPath setting with the firmware dialogs, so each
            // of these dialogs opens where the last one of them left off.
            string path = GetFirmFolderPath();
            if (!String.IsNullOrEmpty(folderName))
            {
                path = Path.Combine(path, folderName);
            }

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // GetNewParameterFile always returns an empty string, so the default file name
                // stays empty and filePath is empty on cancel.
                filePath = GetNewParameterFile(path);
                if (!string.IsNullOrEmpty(filePath))
                {
                    ofd.FileName = Path.GetFileName(filePath);
                }

                try
                {
                    ICommonString common = ResourceFactory.GetMainFormStringManager().CreateCommon();
                    ISettingString setting = ResourceFactory.GetMainFormStringManager().CreateSetting();
                    ofd.InitialDirectory = path;
                    ofd.Filter = string.Format("{0}(*.dat)|*.dat|{1}(*.*)|*.*", common.DatFileName, common.AllFileName);
                    ofd.Title = setting.SelectParameterFileTitle;
                    ofd.RestoreDirectory = true;
                    ofd.CheckFileExists = true;
                    ofd.CheckPathExists = true;
                }
                catch
                {
                }

                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                filePath = ofd.FileName;
                // The selected parameter file path overwrites the shared remembered location.
                SetFirmFolderPath(filePath);
            }
            return true;
        }

        /// <summary>
        /// パラメータファイルのデフォルトパスを取得する。
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>ファイルパス</returns>
        public static string GetNewParameterFile(string path)
        {
            // The path argument is not used; the result is always empty.
            return string.Empty;
        }
    }
}
