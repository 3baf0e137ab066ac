/*
 * Serves as the static entry point for the resource layer. It creates and caches one instance of
 * each of the four string managers on first use, checks that all of them can load their resources,
 * builds error-set objects, and works out the application language as an LCID. The LCID is looked
 * up in order: the per-user registry value, then the LanguageID user setting, then a language
 * index read from an INI-style settings file, then the OS culture. Any LCID outside the supported
 * set becomes 2057. The language index and the decimal-separator type are both derived from that
 * LCID, and SetApplicationLcid writes a new LCID to both the registry and the user setting.
 */
using System;
using System.Linq;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Common;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Properties;
using ICommonString = Lorvolin.Framework.View.Resource.Interface.Common.ICommonString;

using Lorvolin.Framework.View.Resource.Implement;
using Lorvolin.Framework.View.Resource.Implement.MainForm;
using Lorvolin.Framework.View.Resource.Implement.Manager;

using  Microsoft.Win32;
using System.Globalization;



namespace Lorvolin.Framework.View.Resource.Factory
{
    /// <summary>
    /// リソースファクトリー.
    /// </summary>
    public static class ResourceFactory
    {

        #region フィールド

        /// <summary>
        /// Common文字列マネージャー.
        /// </summary>
        private static ICommonStringManager _commonString = null;

        /// <summary>
        /// MainForm文字列マネージャー.
        /// </summary>
        private static IMainFormStringManager _mainFormStringManager = null;

        /// <summary>
        /// ErrorSetマネージャー.
        /// </summary>
        private static IErrorSetManager _errorSetManager = null;

        /// <summary>
        /// 注意喚起文字列マネージャー.
        /// </summary>
        private static INoticeStringManager _noticeStringManager = null;

        #endregion

        #region 列挙型

        /// <summary>
        /// 小数点の種類.
        /// </summary>
        public enum DecimalPointType : int
        {
            /// <summary>ピリオド</summary>
            Period = 0,
            /// <summary>カンマ</summary>
            Kanma = 1,
            /// <summary>スペース</summary>
            Space = 2,
        }

        #endregion

        #region パブリック関数

        /// <summary>
        /// ErrorSet作成.
        /// </summary>
        /// <param name="overview">要約</param>
        /// <param name="result">結果</param>
        /// <param name="errNo">ＮＯ</param>
        /// <param name="cause">原因</param>
        /// <param name="action">対策</param>
        /// <param name="access">関連メニュー</param>
        /// <returns>ErrorSetインターフェース</returns>
        public static IErrorSet CreateErrorSet(string overview, string result, string errNo, string cause, string[] action, string access)
        {
            // Each argument goes onto the matching property with no checking or cloning in this
            // method, so nulls and an empty action array reach BaseErrorSet as given.
            var errorSet = new BaseErrorSet();

            errorSet.Overview = overview;
            errorSet.Result = result;
            errorSet.ErrNo = errNo;
            errorSet.Cause = cause;
            errorSet.Action = action;
            errorSet.Access = access;

            return errorSet;

        }


        /// <summary>
        /// リソースチェック.
        /// </summary>
        /// <returns>true(OK)／false(NG)</returns> 
        public static bool ChkResource()
        {
            // The checks run in a fixed order: common strings, MainForm strings, error sets,
            // notices. They stop at the first manager that reports failure, so later managers are
            // neither created nor checked in that case. Any exception, including one thrown while
            // a manager is being constructed, becomes false.
            try
            {
                // This call is made for its side effect of filling _commonString. The returned
                // ICommonString is discarded and the field is used directly, so the call must come
                // before the next CheckResource, or the field could still be null.
                GetCommonString();
                if (!_commonString.CheckResource())
                {
                    return false;
                }

                // Unlike the common-string check, this one uses the getter's return value, which
                // is the same cached instance the field holds.
                IMainFormStringManager strmgr = GetMainFormStringManager();
                if (!strmgr.CheckResource())
                {
                    return false;
                }

                IErrorSetManager errormgr = GetErrorSetManager();
                if (!errormgr.CheckResource())
                {
                    return false;
                }

                INoticeStringManager noticemgr = GetNoticeStringManager();
                if (!noticemgr.CheckResource())
                {
                    return false;
                }

                // This line is reached only when all four managers pass.
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion


        #region プロパティ


        /// <summary>
        /// ベースパス
        /// </summary>
        public static string BasePath { get; set; }


        /// <summary>
        /// 設定ファイルパス(OEM)
        /// </summary>
        public static string SettingPath { get; set; }

        #endregion

        #region リソースインターフェースファクトリー


        /// <summary>
        /// 共通文字列インターフェースの取得.
        /// </summary>
        /// <returns>共通文字列インターフェース</returns>
        public static ICommonString GetCommonString()
        {
            // The manager is created on the first call and reused afterwards. Unlike the other
            // three getters, this one does not return the manager itself.
            if (_commonString == null)
            {
                _commonString = new CommonStringManager();
            }
            // CreateCommon runs on every call, so this method stores no ICommonString of its own;
            // each call returns whatever the cached manager produces.
            return _commonString.CreateCommon();
        }

        /// <summary>
        /// MainForm文字列マネージャーの取得.
        /// </summary>
        /// <returns>MainForm文字列マネージャー</returns>
        public static IMainFormStringManager GetMainFormStringManager()
        {
            // The manager is built on the first request and returned unchanged afterwards.
            // ChkResource and ordinary callers therefore share one instance, and a check result
            // describes the same object that callers go on to use.
            if (_mainFormStringManager == null)
            {
                _mainFormStringManager = new MainFormStringManager();
            }
            return _mainFormStringManager;
        }

        /// <summary>
        /// ErrorSetマネージャーの取得.
        /// </summary>
        /// <returns>ErrorSetマネージャー</returns>
        public static IErrorSetManager GetErrorSetManager()
        {
            // Nothing in this class sets these fields back to null, so the first instance created
            // is kept for the life of the process.
            if (_errorSetManager == null)
            {
                _errorSetManager = new ErrorSetManager();
            }
            return _errorSetManager;
        }

        /// <summary>
        /// 注意喚起マネージャーの取得.
        /// </summary>
        /// <returns>注意喚起マネージャー</returns>
        public static INoticeStringManager GetNoticeStringManager()
        {
            if (_noticeStringManager == null)
            {
                _noticeStringManager = new NoticeStringManager();
            }
            return _noticeStringManager;
        }

        /// <summary>
        /// 文字列の小数点を指定の種類に変換.
        /// </summary>
        /// <param name="stBuffer">文字列</param>
        /// <param name="breakCharType">小数点の種類</param>
        /// <returns>変換後の文字列</returns>
        public static string GetBreakCharString(string stBuffer, DecimalPointType breakCharType)
        {
            // Only Kanma produces commas. Period and Space both take the else branch, which turns
            // commas into periods, so Space never yields a space. Every occurrence is replaced:
            // "1.5" with Kanma gives "1,5", "1,5" with Space gives "1.5", and "1,234.5" with Kanma
            // gives "1,234,5". A null buffer throws at the Contains call.
            if (breakCharType == DecimalPointType.Kanma)
            {
                // 切換文字のピリオドをカンマに変換
                if (stBuffer.Contains("."))
                {
                    stBuffer = stBuffer.Replace('.', ',');
                }
            }
            else
            {
                // 切換文字のカンマをピリオドに変換
                if (stBuffer.Contains(","))
                {
                    stBuffer = stBuffer.Replace(',', '.');
                }
            }
            return stBuffer;
        }

        /// <summary>
        /// 小数点の種類を区別する.
        /// </summary>
        /// <returns>DecimalPointType</returns>
        public static DecimalPointType GetDecimalPointType()
        {
            // Comma is the default, and only the four LCIDs listed below select a period. For
            // example, 1031 or 1036 gives Kanma. A negative LCID from a failed lookup also gives
            // Kanma.
            DecimalPointType DPT = DecimalPointType.Kanma;

            int lcId = GetApplicationLcid();
            // 1033 is listed here, but GetApplicationLcid's final switch replaces 1033 with 2057
            // before returning. A period therefore normally comes from 1041, 1042 or 2057.
            switch (lcId)
            {
                case 1033: // 英語(米国)
                case 1041: // 日本語
                case 1042: // 韓国語
                case 2057: // 英語(英国)
                    DPT = DecimalPointType.Period;
                    break;
                default:
                    break;
            }
            return DPT;
        }

        /// <summary>
        /// アプリケーションLCIDの取得.
        /// </summary>
        /// <returns>LCID</returns>
        /// <remarks>
        /// 注意：対応言語以外は英語を返す
        /// </remarks>
        public static int GetApplicationLcid()
        {
            // 初期値は、英語：LCID=2057
            int iRetLcId = 2057;

            // Each fallback below runs only when the earlier source gives no usable value. The
            // result then passes through the supported-language filter.
            try
            {
                // レジストリより読込
                iRetLcId = ReadRegLcid();
                // A registry value of zero or below, including the -1 that ReadRegLcid returns for
                // an absent or unreadable value, falls back to the LanguageID user setting, whose
                // declared default is -1.
                if (iRetLcId <= 0)
                {
                    // 言語ID(言語設定メニュー用)
                    iRetLcId = (int)Settings.Default["LanguageID"];
                }

                // Only a negative value moves on to the settings file. A stored 0 skips this
                // block, and the final switch then turns it into 2057.
                if (iRetLcId < 0)
                {
                    // 設定ファイルで定義されているデフォルト言語コード
                    int def_id = GetDefaultSettingLcid();

                    // The file holds a language index, not an LCID. This table is the inverse of
                    // GetApplicationLangIndex's numbering, so 10 maps to 1041 and back to 10.
                    // Indices with no case, such as 5, 6, 9 or 11, leave the value negative, and
                    // the final switch turns it into 2057.
                    if (def_id >= 0)
                    {
                        switch (def_id)
                        {
                            case 0:
                                iRetLcId = 2057; // 英語(英国)
                                break;
                            case 1:
                                iRetLcId = 1031; // ドイツ語
                                break;
                            case 2:
                                iRetLcId = 1043; // オランダ語
                                break;
                            case 3:
                                iRetLcId = 1036; // フランス語
                                break;
                            case 4:
                                iRetLcId = 1040; // イタリア語
                                break;
                            case 7:
                                iRetLcId = 1053; // スウェーデン語
                                break;
                            case 8:
                                iRetLcId = 1044; // ノルウェー語
                                break;
                            case 10:
                                iRetLcId = 1041; // 日本語
                                break;
                            case 12:
                                iRetLcId = 1042; // 韓国語
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Reached only when the registry, the user setting and the settings file
                        // all give nothing. For example, an OS culture of 1034 is taken here but
                        // then becomes 2057, because 1034 is not in the supported list.
                        CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;

                        // OSのカルチャを使用
                        iRetLcId = ci.LCID;
                    }
                }

                // サポートしている言語外は英語を設定
                switch (iRetLcId)
                {
                    // Eight LCIDs pass through unchanged. Everything else becomes 2057, including
                    // 1033, 1030, 1034, 1035 and any value of zero or below.
                    case 1031:
                    case 1036:
                    case 1040:
                    case 1041:
                    case 1042:
                    case 1043:
                    case 1044:
                    case 1053:
                        break;

                    default:
                        iRetLcId = 2057;
                        break;
                }


            }
            catch
            {

            }
            // If an exception is thrown part-way, for example by the settings cast or the file
            // read, the empty catch returns whatever value was assigned before it. That value can
            // be zero or negative rather than 2057.
            return iRetLcId;
        }

        /// <summary>
        /// アプリケーションの言語インデックスを取得.
        /// </summary>
        /// <returns>言語インデックス</returns>
        public static int GetApplicationLangIndex()
        {
            // Returns 0 for 2057, so on normal paths the cases for 1030, 1033, 1034 and 1035 are
            // not reached from here.
            int lcid = GetApplicationLcid();

            // Unlisted values, including a negative LCID from a failed lookup, fall back to 1, the
            // same index as 1031.
            int nRet = 1;
            switch (lcid)
            {
                case 1031: // ドイツ語
                    nRet = 1;
                    break;
                case 1043: // オランダ語

                    nRet = 2;
                    break;
                case 1036: // フランス語

                    nRet = 3;
                    break;
                case 1040: // イタリア語

                    nRet = 4;
                    break;
                case 1034: // スペイン語

                    nRet = 5;
                    break;
                case 1035: // フィンランド語

                    nRet = 6;
                    break;
                case 1053: // スウェーデン語

                    nRet = 7;
                    break;
                case 1044: // ノルウェー語

                    nRet = 8;
                    break;
                case 1030: // デンマーク語

                    nRet = 9;
                    break;
                case 1041: // 日本語

                    nRet = 10;
                    break;
                case 1033: // 英語(米国)

                    nRet = 11;
                    break;
                case 1042: // 韓国語

                    nRet = 12;
                    break;
                case 2057: // 英語(英国)

                    nRet = 0;
                    break;
                default:
                    break;

            }

            return nRet;
        }

        /// <summary>
        /// アプリケーションLCIDの設定.
        /// </summary>
        /// <param name="lcid">LCID</param>
        /// <returns>成功／失敗</returns>
        public static bool SetApplicationLcid(int lcid)
        {
            // LCIDを保存 
            SaveRegLcid(lcid);

            // The registry write swallows its own errors, but an exception from Save propagates,
            // so true means at least the user setting was saved. GetApplicationLcid reads the
            // registry copy first and uses this setting only when the registry value is zero or
            // below.
            Settings.Default["LanguageID"] = lcid;
            Settings.Default.Save();

            return true;
        }
        /// <summary>
        /// LCIDの保存.
        /// </summary>
        /// <param name="lcid">lcid</param>
        static void SaveRegLcid(int lcid)
        {
            try
            {
                // CreateSubKey opens the key under the current user, or creates it if missing. An
                // int argument is stored as a DWORD, which ReadRegLcid's unboxing cast depends on.
                // Any error is swallowed, and the previously stored value stays.
                RegistryKey regKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Lorvolin Cycle Technology\MAINTENANCE SYSTEM FOR ELECTRIC BICYCLES\Setting");
                if (regKey != null)
                {
                    regKey.SetValue("lcid", lcid);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// LCIDの読込.
        /// </summary>
        /// <returns>LCID</returns>
        static int ReadRegLcid()
        {
            try
            {
                // A read also goes through CreateSubKey, so merely reading the LCID creates the
                // empty key when it does not exist yet.
                RegistryKey regKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Lorvolin Cycle Technology\MAINTENANCE SYSTEM FOR ELECTRIC BICYCLES\Setting");
                if (regKey != null)
                {
                    string name = "lcid";

                    object lcidObj = null;
                    lcidObj = regKey.GetValue(name);
                    if (lcidObj == null)
                    {
                        // なし
                        return -1;
                    }
                    // The unboxing succeeds only for a DWORD value. A string or other type throws
                    // InvalidCastException, which the catch turns into -1, and GetApplicationLcid
                    // then moves on to the user setting.
                    return (int)lcidObj;

                }
            }
            catch
            {

            }
            return -1;
        }

        /// <summary>
        /// 韓国語のLCIDかを判断.
        /// </summary>
        /// <param name="lcid">LCID</param>
        /// <returns>韓国語ならTRUE、それ以外ならFALSE</returns>
        public static bool IsKoreanLCID(int lcid)
        {
            if (lcid == 1042)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 日本語のLCIDかを判断.
        /// </summary>
        /// <param name="lcid">LCID</param>
        /// <returns>日本語ならTRUE、それ以外ならFALSE</returns>
        public static bool IsJapaneseLCID(int lcid)
        {
            return lcid == 1041;
        }

        /// <summary>
        /// フランス語のLCIDかを判断.
        /// </summary>
        /// <param name="lcid">LCID</param>
        /// <returns>フランス語ならTRUE、それ以外ならFALSE</returns>
        public static bool IsFrenchLCID(int lcid)
        {
            return lcid == 1036;
        }

        /// <summary>
        /// 英語ののLCIDかを判断.
        /// </summary>
        /// <param name="lcid">LCID</param>
        /// <returns>英語ならTRUE、それ以外ならFALSE</returns>
        public static bool IsEnglishLCID(int lcid)
        {
            // Only 2057 counts, so 1033 returns false here.
            return lcid == 2057;
        }

        /// <summary>
        /// デフォルトLCIDの取得.
        /// </summary>
        /// <returns>LCID</returns>
        /// <remarks>
        /// デフォルトの設定ファイルは、通常・OEMの2つのパスを持つ。<br>
        /// </remarks>
        public static int GetDefaultSettingLcid()
        {
            // -1 means no language is configured. GetApplicationLcid treats any negative result as
            // the signal to use the OS culture.
            int def_id = -1;

            // 言語設定のデフォルトファイルより言語を取得
            string path = null;

            path = BasePath;
            if (!string.IsNullOrEmpty(path))
            {
                // ベースファイルの読込
                IniStreamFileUtil ini = new IniStreamFileUtil();
                // The base file is loaded with 2 as the second argument, where the later load uses
                // 1. A value found here is returned without the upper-bound check that the second
                // file gets.
                if (ini.Load(path, 2, ResourceFileDefine.IsCrypt))
                {
                    def_id = ini.GetIntData(ResourceFileDefine.LANGUAGE_SECTION_NAME,
                            ResourceFileDefine.LANGUAGE_KEY_NAME_LCID,
                            -1);
                }
            }
            // Runs when BasePath is unset, the file fails to load, or its value is missing or
            // negative. The path is SettingPath if set; otherwise ResourceFileDefine.Path, or
            // ModifyParameterPath when that file does not exist. When SettingPath is set, its
            // existence is not checked, and a failed load leaves -1.
            if (def_id < 0)
            {
                // 設定ファイルパス
                path = SettingPath;

                // OEM用のパスが設定されていない場合
                if (string.IsNullOrEmpty(path))
                {
                    //--　設定ファイルパス=通常パスとする
                    path = ResourceFileDefine.Path;
                    // 通常のパスに存在しない場合
                    if (!System.IO.File.Exists(path))
                    {
                        // 変更パラメータのパスにて確認
                        path = ResourceFileDefine.ModifyParameterPath;
                    }
                }

                // パラメータファイルの読込
                IniStreamFileUtil ini = new IniStreamFileUtil();
                if (ini.Load(path, 1, ResourceFileDefine.IsCrypt))
                {
                    def_id = ini.GetIntData(ResourceFileDefine.LANGUAGE_SECTION_NAME,
                               ResourceFileDefine.LANGUAGE_KEY_NAME_LCID,
                               -1);

                    // 範囲を外れていたらデフォルトにする
                    if (ResourceFileDefine.LANGUAGE_KEY_NAME_LCID_MAX < def_id)
                    {
                        def_id = ResourceFileDefine.LANGUAGE_KEY_NAME_LCID_DEFAULT;

                    }
                }
            }
            return def_id;
        }



        #endregion
    }
}
