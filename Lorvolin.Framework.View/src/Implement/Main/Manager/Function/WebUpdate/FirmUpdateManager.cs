/*
 * Finds firmware update candidates for the machine connected through FunctionManager, working
 * either from a firmware file or folder on disk or from a downloaded update description. The
 * constructor reads two unit-number prefixes from the profile once. UpdateCheck combines those
 * prefixes with the switch number to build unit IDs, then looks them up in the parsed update XML.
 * The two check methods choose a search strategy from the ControlVersionError flag of
 * ConnectMachine and remove the search's temporary folder. On success they fill UpdateFrmPath,
 * IsMotorUpdate and IsControlUpdate. The file-name getters read the web-update INI section and
 * fall back to built-in names.
 */
using System;
using System.Collections.Generic;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Function.WebUpdate
{
    /// <summary>
    /// ファーム情報管理クラス
    /// </summary>
    internal class FirmUpdateManager
    {
        #region フィールド

        /// <summary>INIファイルユーティリティ</summary>
        private IniStreamFileUtil _iniUtil;

        /// <summary>ファンクションマネージャ</summary>
        private FunctionManager _funcManager;

        /// <summary>復帰時モーターユニット番号判定用先頭文字</summary>
        private readonly string _repairPrefix;

        /// <summary>救出時モーターユニット番号判定用先頭文字</summary>
        private readonly string _rescuePrefix;

        #endregion

        #region プロパティ

        /// <summary>ファームアップデート対象があるか</summary>
        public bool IsControlUpdate { get; set; }

        /// <summary>モーター用ファームアップデート対象があるか</summary>
        public bool IsMotorUpdate { get; set; }

        /// <summary>アップデートファーム保存パス</summary>
        public string UpdateFrmPath { get; set; }

        #endregion

        #region コンストラクタ

        /// <summary>コンストラクタ</summary>
        /// <param name="iniUtil">INIファイルユーティリティ</param>
        /// <param name="funcManager">ファンクションマネージャ</param>
        public FirmUpdateManager(IniStreamFileUtil iniUtil, FunctionManager funcManager)
        {
            _iniUtil = iniUtil;
            _funcManager = funcManager;

            // The prefixes are read only here into readonly fields, so a profile change needs a
            // new instance; the third argument is passed as the default value.
            _repairPrefix = _funcManager.GetPrivateProfileString(
                IniFileDefine.MOTORUNIT_SECTION_NAME,
                IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_DISCONNECT,
                IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_DISCONNECT_DEFAULT);
            _rescuePrefix = _funcManager.GetPrivateProfileString(
                IniFileDefine.MOTORUNIT_SECTION_NAME,
                IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_RESCUE,
                IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_RESCUE_DEFAULT);
        }

        #endregion

        #region ファーム情報取得

        /// <summary>
        /// アップデートファンクション情報ファイル名取得
        /// </summary>
        /// <returns>アップデートファンクション情報ファイル名</returns>
        public string GetUpdateInfo()
        {
            // Unlike the getters below, this name is fixed and is not read from the INI file.
            return "UpdateInfo";
        }

        /// <summary>
        /// ファームウェア情報ファイル名取得
        /// </summary>
        /// <returns>ファームウェア情報ファイル名</returns>
        public string GetFirmInfo()
        {
            string stRet = "MaintenanceFirmInfo";

            // The built-in name is passed as the default and is also kept if the read throws, so a
            // read failure yields that name instead of an exception.
            try
            {
                stRet = _iniUtil.GetStringData(
                    IniFileDefine.WEBUPDATE_SECTION_NAME,
                    IniFileDefine.WEBUPDATE_KEY_NAME_FIRMINFO,
                    stRet);
            }
            catch { }

            return stRet;
        }

        /// <summary>
        /// ファーム更新情報ファイル名
        /// </summary>
        /// <returns>ファーム更新情報ファイル名</returns>
        public string GetFirmUpdateInfoFile()
        {
            string stRet = "FrmUpdateInfo.xml";

            // This uses the same fallback as GetFirmInfo: the built-in name is passed as the
            // default and is kept when the read throws.
            try
            {
                stRet = _iniUtil.GetStringData(
                    IniFileDefine.WEBUPDATE_SECTION_NAME,
                    IniFileDefine.WEBUPDATE_KEY_NAME_FIRM_INFOFILE,
                    stRet);
            }
            catch { }

            return stRet;
        }

        /// <summary>
        /// 旧ファーム更新情報ファイル名取得
        /// </summary>
        /// <returns>旧ファーム更新情報ファイル名</returns>
        public string GetOldFirmUpdateInfoFile()
        {
            string stRet = "OldFrmUpdateInfo.xml";

            try
            {
                stRet = _iniUtil.GetStringData(
                    IniFileDefine.WEBUPDATE_SECTION_NAME,
                    IniFileDefine.WEBUPDATE_KEY_NAME_OLD_FIRM_INFOFILE,
                    stRet);
            }
            catch { }

            return stRet;
        }

        /// <summary>
        /// 救出用ファーム情報取得
        /// </summary>
        /// <returns>救出用ファーム情報</returns>
        public string GetResFirmUpdateInfoFile()
        {
            string stRet = "FrmResUpdateInfo.xml";

            try
            {
                stRet = _iniUtil.GetStringData(
                    IniFileDefine.WEBUPDATE_SECTION_NAME,
                    IniFileDefine.WEBUPDATE_KEY_NAME_RES_FIRM_INFOFILE,
                    stRet);
            }
            catch { }

            return stRet;
        }

        /// <summary>
        /// 旧救出用ファーム情報取得
        /// </summary>
        /// <returns>旧救出用ファーム情報</returns>
        public string GetOldResFirmUpdateInfoFile()
        {
            string stRet = "OldFrmResUpdateInfo.xml";

            try
            {
                stRet = _iniUtil.GetStringData(
                    IniFileDefine.WEBUPDATE_SECTION_NAME,
                    IniFileDefine.WEBUPDATE_KEY_NAME_OLD_RES_FIRM_INFOFILE,
                    stRet);
            }
            catch { }

            return stRet;
        }

        #endregion

        #region 更新処理

        /// <summary>
        /// ファーム更新対象ファームファイルチェック
        /// </summary>
        /// <param name="frmPath">更新ファーム保存パス</param>
        /// <param name="isParseErr">解析エラーあり</param>
        /// <param name="isTargetFirmFile">更新対象ファイル</param>
        /// <returns>更新ファームあり</returns>
        public bool IsUpdateFrmFileCheck(string frmPath, out bool isParseErr, out bool isTargetFirmFile)
        {
            SearchFirmBase search = null;
            // A controller in version error uses a different search strategy; the flag is tested
            // through a mask, so other bits set in ConnectMachine do not affect the choice.
            if ((_funcManager.ConnectMachine & MachineType.ControlVersionError) == MachineType.ControlVersionError)
            {
                search = new SearchFirmInCotrolTrouble(_funcManager);
            }
            else
            {
                search = new SearchFirmWithRescue(_funcManager);
            }

            // The parse-error and target-file flags reach the caller through the out parameters
            // whether or not the analysis succeeds.
            bool isSucess = search.AnalyzeFirmFile(frmPath, out isParseErr, out isTargetFirmFile);
            // The temporary folder is removed before the result is examined, so cleanup happens on
            // failure as well.
            search.DeleteTempFolder();
            // On failure the three properties keep whatever values an earlier call left.
            if (isSucess)
            {
                UpdateFrmPath = frmPath;
                // Here a motor update is assumed whenever the analysis found a target motor,
                // whereas the folder check below compares motor versions instead.
                IsMotorUpdate = search.TargetMotorInfo != null;
                IsControlUpdate = !search.IsLatestControlVersion();
            }

            return isSucess;
        }

        /// <summary>
        /// ファーム更新対象ファームファイルチェック
        /// </summary>
        /// <param name="lstBrokenFile">破損ファイルリスト</param>
        /// <returns>更新ファームあり</returns>
        public bool IsUpdateFrmLocalFolderCheck(out System.Collections.Generic.List<string> lstBrokenFile)
        {
            // This is set to null first, so the out parameter is assigned on the early return when
            // no update folder is configured.
            lstBrokenFile = null;
            string frmFolderPath = _funcManager.UpdateFirmPath;
            if (string.IsNullOrEmpty(frmFolderPath))
            {
                return false;
            }

            SearchFirmBase search = null;
            if ((_funcManager.ConnectMachine & MachineType.ControlVersionError) == MachineType.ControlVersionError)
            {
                search = new SearchFirmInCotrolTrouble(_funcManager);
            }
            else
            {
                search = new SearchFirmWithRescue(_funcManager);
            }

            string stFrmPath = search.SearchFirmFile(frmFolderPath, out lstBrokenFile);
            search.DeleteTempFolder();
            // A null or empty path means no usable firmware was found; lstBrokenFile still carries
            // whatever SearchFirmFile reported.
            if (string.IsNullOrEmpty(stFrmPath))
            {
                return false;
            }

            UpdateFrmPath = stFrmPath;
            IsMotorUpdate = !search.IsLatestMotorVersion();
            IsControlUpdate = !search.IsLatestControlVersion();

            return true;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// アップデートファイル解析・ファーム更新対象存在チェック
        /// </summary>
        /// <param name="downloadPath">アップデートファイル一時保存先</param>
        /// <param name="updateInfos">ダウンロード対象ファーム更新情報リスト</param>
        /// <returns>成功：true　失敗：false</returns>
        public bool UpdateCheck(string downloadPath, List<FrmUpdateInfo> updateInfos)
        {
            // GetUnitTypes builds IDs as prefix, two-digit switch number, then S; for example,
            // prefix X with SwitchNo 5 gives X05S. The repair case returns one ID. The rescue case
            // adds MotorControl.UnitNoForUpdate as a second ID. When neither flag is set, it
            // returns null.
            string[] unitTypes = this.GetUnitTypes();
            if (null == unitTypes)
            {
                // 接続されていない場合、処理中断
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[FirmUpdateManager] UnitNo=NoConnect"));
                // Without unit IDs there is nothing to look up, so the call is logged and reported
                // as failure.
                return false;
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[FirmUpdateManager] UnitNo={0}", string.Join("|", unitTypes)));
            Dictionary<string, List<FrmUpdateInfo>> allInfos = new Dictionary<string, List<FrmUpdateInfo>>();
            // アップデートファイルの解析
            bool isSuccess = FrmUpdateXMLUtil.ParseUpdateXML(downloadPath, ref allInfos);
            // If the XML cannot be parsed, the method fails before any lookup, and updateInfos is
            // left untouched.
            if (false == isSuccess)
            {
                // 解析失敗時、処理中断
                return false;
            }

            // プログラムアップデート対象の検索
            List<FrmUpdateInfo> seachInfo = this.SearchUpdateInfo(unitTypes, allInfos);
            // When nothing matches the connected units, the call still counts as success and
            // updateInfos stays as it was.
            if (null == seachInfo)
            {
                // 対象データがない場合はインタネットから情報を更新する必要がないため、
                // 処理を中断し、現状成功で中断する
                return true;
            }

            // 更新対象追加
            updateInfos.AddRange(seachInfo);
            // Matches are appended rather than replacing the list, so entries the caller already
            // had in updateInfos are kept.
            return true;
        }

        /// <summary>
        /// モータユニット情報を取得する
        /// </summary>
        /// <returns>string[] 接続されているモータのIDリスト。接続されていない場合はnull</returns>
        private string[] GetUnitTypes()
        {
            // 異常が発生された場合
            if (_funcManager.IsVersionErrorControlConnect)
            {
                // 復帰時
                return new string[] { string.Format(
                    "{0}{1:D2}S", _repairPrefix, _funcManager.ConnectionControl.SwitchNo) };
            }
            else if (_funcManager.IsConnectMotorWithVersionError)
            {
                // 救出時
                return new string[] {
                    string.Format("{0}{1:D2}S", _rescuePrefix, _funcManager.ConnectionControl.SwitchNo),
                    _funcManager.MotorControl.UnitNoForUpdate};
            }

            // 接続されていない
            return null;
        }

        /// <summary>
        /// 指定のモータユニットアップデート情報リストを取得する
        /// </summary>
        /// <param name="unitTypes">モーターユニットリスト</param>
        /// <param name="updateInfos">ファーム更新情報リスト</param>
        /// <returns>対象のモータユニットファーム更新リスト</returns>
        private List<FrmUpdateInfo> SearchUpdateInfo(string[] unitTypes, Dictionary<string, List<FrmUpdateInfo>> updateInfos)
        {
            List<FrmUpdateInfo> searchInfo = new List<FrmUpdateInfo>();
            // Results follow the dictionary's enumeration order, and each matching key adds its
            // whole list at once.
            foreach (KeyValuePair<string, List<FrmUpdateInfo>> info in updateInfos)
            {
                // 対象のモータユニット更新情報一覧
                for (int i = 0; i < unitTypes.Length; i++)
                {
                    // The comparison ignores case, so a key of x05s matches the unit ID X05S.
                    if (string.Compare(info.Key, unitTypes[i], true) == 0)
                    {
                        // 対象のモータユニットであれば、
                        // 更新情報リストに追加する
                        searchInfo.AddRange(info.Value);
                        // Breaking after the first match keeps a key from being added twice when
                        // unitTypes holds the same ID twice.
                        break;
                    }
                }
            }

            // An empty result is turned into null, which UpdateCheck treats as nothing to add.
            if ( 0 >= searchInfo.Count )
            {
                // 対象データがない場合はインタネットから情報を更新する必要がないため、
                // nullを返却
                return null;
            }

            return searchInfo;
        }

        #endregion
    }
}
