/*
 * Reads the web-update settings from an INI section, falling back to defaults, and works out
 * whether a newer application version applies to the one running. UpdateCheck parses the update
 * XML and compares each app entry with the current version. It keeps the highest entry that is
 * strictly newer and whose supported versions include the current one, and fills the update
 * properties from it. ParseAppReleaseNote loads the downloaded note, and CreateAppUpdateArgs
 * builds the updater's restart argument. Failures in the INI read, the XML parse or the note read
 * become defaults, an early return, or null rather than exceptions.
 */
using System;
using System.IO;
using UpdateToolEditor;
using UpdateToolEditor.UpdateXML;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Function.WebUpdate
{
    /// <summary>
    /// アプリケーション更新情報管理クラス
    /// </summary>
    internal class AppUpdateManager
    {
        #region フィールド

        /// <summary>INIファイルユーティリティ</summary>
        private IniStreamFileUtil _iniUtil;

        /// <summary>ファンクションマネージャ</summary>
        private FunctionManager _funcManager;

        #endregion

        #region プロパティ

        /// <summary>アプリケーションの更新があるか</summary>
        public bool IsAppUpdate { get; private set; }

        /// <summary>現在のアプリケーションバージョン</summary>
        public string AppUpdateCurVersion { get; private set; }

        /// <summary>更新先のアプリケーションバージョン</summary>
        public string AppUpdateUpdateVersion { get; private set; }

        /// <summary>更新ファイルのURL</summary>
        public string DownloadFileUrl { get; private set; }

        /// <summary>リリースノートのURL</summary>
        public string DownloadReleaseNoteUrl { get; private set; }

        /// <summary>リリースノートの本文</summary>
        public string DownloadReleaseNote { get; private set; }

        #endregion

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        /// <param name="iniUtil">INIファイルユーティリティ</param>
        /// <param name="funcManager">ファンクションマネージャ</param>
        public AppUpdateManager(IniStreamFileUtil iniUtil, FunctionManager funcManager)
        {
            _iniUtil = iniUtil;
            _funcManager = funcManager;
        }

        #endregion

        #region 更新情報取得

        /// <summary>
        /// アップデートファンクション情報フォルダ名取得
        /// </summary>
        public string GetUpdateInfo()
        {
            // A fixed name, not read from the INI file.
            return "UpdateInfo";
        }

        /// <summary>
        /// アプリケーション情報フォルダ名取得
        /// </summary>
        public string GetAppInfo()
        {
            return GetIniString(IniFileDefine.WEBUPDATE_KEY_NAME_APPINFO, "MaintenanceAppInfo");
        }

        /// <summary>
        /// アプリケーション更新情報ファイル名取得
        /// </summary>
        public string GetUpdateInfoFile()
        {
            return GetIniString(IniFileDefine.WEBUPDATE_KEY_NAME_INFOFILE, "AppUpdateInfo.xml");
        }

        /// <summary>
        /// 旧アプリケーション更新情報ファイル名取得
        /// </summary>
        public string GetOldUpdateInfoFile()
        {
            return GetIniString(IniFileDefine.WEBUPDATE_KEY_NAME_OLD_INFOFILE, "OldAppUpdateInfo.xml");
        }

        private string GetIniString(string key, string defaultValue)
        {
            string stRet = defaultValue;
            try
            {
                // Any exception from the INI read is swallowed and the default is returned, for
                // example "AppUpdateInfo.xml" for the info file name.
                stRet = _iniUtil.GetStringData(IniFileDefine.WEBUPDATE_SECTION_NAME, key, stRet);
            }
            catch { }
            return stRet;
        }

        #endregion

        #region 更新処理

        /// <summary>
        /// 更新情報ファイル(更新情報エディタの app 項目)から、今のバージョンを対象にした新しい版を探す。
        /// 複数あれば一番新しい版を使う。
        /// </summary>
        /// <param name="updateInfoPath">更新情報ファイル</param>
        public void UpdateCheck(string updateInfoPath)
        {
            // Only these two are reset. The version and URL properties keep their values from an
            // earlier call when no update is found, so read them only when IsAppUpdate is true.
            IsAppUpdate = false;
            AppUpdateCurVersion = HistoryData.GetAppVersion();

            UpdateInfo info = new UpdateInfo();
            Version current;
            // An unreadable XML, a missing app list or an unparsable current version all end the
            // check with IsAppUpdate false.
            if (!UpdateXMLUtil.ParseUpdateXML(updateInfoPath, ref info) || info.ApplicationInfo == null
                || !Version.TryParse(AppUpdateCurVersion, out current))
            {
                return;
            }

            // Starting from the current version means only strictly newer entries qualify. Example
            // with current 1.2.0: 1.3.0 (supports 1.2.0) is taken; 1.4.0 (range 1.0 to 1.1) is
            // skipped; 1.5.0 (range 1.0.0 to 1.9.0) then replaces it.
            Version best = current;
            foreach (AppInfo app in info.ApplicationInfo)
            {
                Version version;
                // Because the test is "<= best", when two entries share the highest version the
                // first one listed is kept; an entry with an unparsable version is skipped.
                if (!Version.TryParse(app.Version, out version) || version <= best || !IsSupported(app, current))
                {
                    continue;
                }
                best = version;
                IsAppUpdate = true;
                AppUpdateUpdateVersion = app.Version;
                DownloadFileUrl = app.UpdateFileURL;
                DownloadReleaseNoteUrl = app.ReleaseNoteURL;
            }
        }

        /// <summary>
        /// 今のバージョンが更新元(appVer または appVerRange)に入っているか
        /// </summary>
        private static bool IsSupported(AppInfo app, Version current)
        {
            // Matching uses Version equality, so "1.2" does not match a current version of
            // "1.2.0".
            if (app.SupportVer != null)
            {
                foreach (string ver in app.SupportVer)
                {
                    Version support;
                    if (Version.TryParse(ver, out support) && support == current)
                    {
                        return true;
                    }
                }
            }
            if (app.SupportVerRange != null)
            {
                foreach (SupportVerInfo range in app.SupportVerRange)
                {
                    Version min, max;
                    // Both bounds are inclusive and both must parse; a range with either bound
                    // unparsable is ignored.
                    if (Version.TryParse(range.MinVer, out min) && Version.TryParse(range.MaxVer, out max)
                        && min <= current && current <= max)
                    {
                        return true;
                    }
                }
            }
            // Reached when neither list contains the current version, or when both lists are null.
            return false;
        }

        /// <summary>
        /// ダウンロードしたリリースノートを読み込む
        /// </summary>
        /// <param name="releaseNotePath">リリースノートファイル</param>
        public void ParseAppReleaseNote(string releaseNotePath)
        {
            try
            {
                DownloadReleaseNote = File.ReadAllText(releaseNotePath);
            }
            catch
            {
                // Any read failure, such as a missing file, leaves the note null.
                DownloadReleaseNote = null;
            }
        }

        /// <summary>
        /// 更新プログラム(UpdatePatch.exe)の引数。更新後にアプリを起動し直すときはこのアプリのパスを渡す。
        /// </summary>
        /// <param name="isRestart">更新後にアプリを起動し直すか</param>
        public static string CreateAppUpdateArgs(bool isRestart)
        {
            // Quoting keeps a path that contains spaces together as one argument; with no restart,
            // the argument is empty.
            return isRestart ? "\"" + System.Windows.Forms.Application.ExecutablePath + "\"" : string.Empty;
        }

        #endregion
    }
}
