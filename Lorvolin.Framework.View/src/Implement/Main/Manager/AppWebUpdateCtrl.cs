/*
 * Reads the web update settings from an INI file through the supplied utility and keeps them for
 * later lookup: the current account number, the server URL, and comma-separated login ID and
 * password lists, plus the certificate-check and timeout settings set on the base class. When the
 * URL, login or password key is empty, that value comes from a PasswordWrapper instead. Login IDs
 * and passwords are stored by position in two lists, so one account number indexes both. The
 * getters pick an entry by account number and fall back to the first entry when the number is past
 * the end of the list. All state is set in the constructor, and the getters only read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.ApplicationFramework;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// WEB検索クラス
    /// </summary>
    public class AppWebUpdateCtrl : WebAccessCtrl
    {
        /// <summary> WEBアプリバージョンアップ関連のINIファイル情報に記載されているURL </summary>
        private string _url;
        /// <summary> WEBアプリバージョンアップ関連のINIファイル情報に記載されているアカウント情報<LoginID> </summary>
        private List<string> _loginIdList;
        /// <summary> WEBアプリバージョンアップ関連のINIファイル情報に記載されているアカウント情報<Password> </summary>
        private List<string> _passWordList;
        /// <summary> INIファイル情報：現在使用しているアカウント情報ID </summary>
        private int _currentAccountId;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppWebUpdateCtrl(IniStreamFileUtil iniUtil)
        {
            // Any exception ends setup silently, so fields assigned after the failing step keep
            // their defaults; for example, _loginIdList stays null, and GetLoginID then returns an
            // empty string through its own catch.
            try
            {

                _currentAccountId = 0; // INIファイル情報：現在使用しているアカウント情報ID
                //--------------------
                // INIファイル情報：ユーザーID（アカウント情報：SERVICE用）
                _currentAccountId = iniUtil.GetIntData(IniFileDefine.BASE_SECTION_NAME,
                    IniFileDefine.BASE_KEY_NAME_USERID,
                    _currentAccountId);
                // Out-of-range account numbers from the INI are replaced by the default rather
                // than rejected. This range is independent of how many entries the lists below
                // hold.
                if (_currentAccountId < IniFileDefine.BASE_KEY_NAME_USERID_MIN ||
                    _currentAccountId > IniFileDefine.BASE_KEY_NAME_USERID_MAX)
                {
                    _currentAccountId = IniFileDefine.BASE_KEY_NAME_USERID_DEFAULT;
                }
                // INIファイル情報：URL(ver.情報の取得先)
                string url = iniUtil.GetStringData(IniFileDefine.WEBUPDATE_SECTION_NAME, 
                    IniFileDefine.WEBUPDATE_KEY_NAME_URL, string.Empty);
                // An INI key that is missing or empty makes the PasswordWrapper the source of the
                // URL; the same fallback is used for login IDs and passwords below.
                if (string.IsNullOrEmpty(url))
                {
                    //PCT UAW
                    using (PasswordWrapper password = new PasswordWrapper())
                    {
                        if (password != null)
                        {
                            url = password.GetPctWebPath();
                        }
                    }
                }
                _url = url;
                    
                // INIファイル情報：アカウント情報(LoginID)
                string loginIdList = iniUtil.GetStringData(IniFileDefine.WEBUPDATE_SECTION_NAME,
                    IniFileDefine.WEBUPDATE_KEY_NAME_LOGINID, string.Empty);
                if (string.IsNullOrEmpty(loginIdList))
                {
                    //PCT UAW
                    using (PasswordWrapper password = new PasswordWrapper())
                    {
                        if (password != null)
                        {
                            loginIdList = password.GetPctWebLoginIdList();
                        }
                    }
                }
                // All spaces are stripped before splitting, so " a, b" becomes "a,b" and yields
                // entries "a" and "b".
                loginIdList = loginIdList.Replace(" ", ""); //" "の文字列があったら""に変換し無効化する。
                // Split always returns at least one element, so an empty string gives one empty
                // entry and "a,,b" gives three entries with an empty middle one. The list position
                // is the account number.
                string[] sepLoginId = loginIdList.Split(','); // ","で区切り配列にする
                // loginIdListに足していく
                _loginIdList = new List<string>();
                foreach (string loginId in sepLoginId)
                {
                    _loginIdList.Add(loginId);
                }


                // INIファイル情報：アカウント情報(Password)
                string passWordList = iniUtil.GetStringData(IniFileDefine.WEBUPDATE_SECTION_NAME,
                    IniFileDefine.WEBUPDATE_KEY_NAME_PASSWORD, string.Empty);
                if (string.IsNullOrEmpty(passWordList))
                {
                    using (PasswordWrapper password = new PasswordWrapper())
                    {
                        if (password != null)
                        {
                            passWordList = password.GetPctWebPasswordList();
                        }
                    }
                }
                // Passwords are cleaned and split the same way as login IDs, so entry N here
                // belongs with login entry N only if both INI values list accounts in the same
                // order.
                passWordList = passWordList.Replace(" ", ""); //" "の文字列があったら""に変換し無効化する。
                string[] sepPassword = passWordList.Split(','); // ","で区切り配列にする
                // passWordListに足していく
                _passWordList = new List<string>();
                foreach (string password in sepPassword)
                {
                    _passWordList.Add(password);
                }


                // INIファイル情報：サーバー証明書検証 (0:無効/1:有効)
                int isCertificateCheck = iniUtil.GetIntData(IniFileDefine.WEBUPDATE_SECTION_NAME,
                            IniFileDefine.WEBUPDATE_KEY_NAME_CERTIFICATE_CHECK, 1);
                // Any value above zero turns the check on, zero or below turns it off, and a
                // missing key defaults to on.
                _isCertificateCheck = (isCertificateCheck > 0) ? true : false;
                                                                                              // INIファイル情報：タイムアウト選択
                int timeOut = iniUtil.GetIntData(IniFileDefine.WEBUPDATE_SECTION_NAME,
                            IniFileDefine.WEBUPDATE_KEY_NAME_TIMEOUT, 60);
                // A missing key gives 60; the value is passed on without range checking.
                this.TimeOutSec = timeOut;
            }
            catch
            {
            }
        } // コンストラクタ

        /// <summary>
        /// INIファイル情報：現在使用しているアカウント情報IDの取得
        /// </summary>
        /// <returns> INIファイル情報：現在使用しているアカウント情報ID </returns>
        public string GetCurrentLoginID()
        {
            // The stored account number can exceed the list length, because its range check is
            // separate; GetLoginID handles that case.
            return GetLoginID(_currentAccountId);
        }

        /// <summary>
        /// INIファイル情報：現在使用しているアカウント情報Passwordの取得
        /// </summary>
        /// <returns> INIファイル情報：現在使用しているアカウント情報Password </returns>
        public string GetCurrentPassword()
        {
            return GetPassword(_currentAccountId);
        }

        /// <summary>
        /// INIファイル情報：指定のユーザーIDのLoginIDの取得
        /// </summary>
        /// <returns> INIファイル情報：指定のユーザーIDのLoginID </returns>
        public string GetLoginID(int userId)
        {
            //INIファイルの値を返す
            string loginId = string.Empty;
            try
            {
                // Only indexes past the end are redirected. For example, with two entries and
                // userId 3 the first entry is returned, while a negative userId makes the indexer
                // throw and the catch returns an empty string.
                if (_loginIdList.Count <= userId)  //ユーザーIDがINIファイルで設定した数以上だったか? それらならiniの最初のIDでの値を返す
                {
                    userId = 0;
                }
                loginId = _loginIdList[userId];
            }
            catch
            {
            }
            return loginId;
        } //GetLoginID

        /// <summary>
        /// INIファイル情報：指定のユーザーIDのPasswordの取得
        /// </summary>
        /// <returns> INIファイル情報：指定のユーザーIDのPassword </returns>
        public string GetPassword(int userId)
        {
            string password = string.Empty;
            try
            {
                // Same fallback as GetLoginID, so an out-of-range userId returns the first
                // password, which lines up with the first login ID.
                if (_passWordList.Count <= userId)  //ユーザーIDがINIファイルで設定した数以上だったか? それらならiniの最初のIDでの値を返す
                {
                    userId = 0;
                }
                password = _passWordList[userId];
            }
            catch
            {
            }
            return password;
        } //GetPassword

        /// <summary>
        /// INIファイル情報：WEBアプリバージョンアップ関連のINIファイル情報に記載されているURLの取得
        /// </summary>
        /// <returns> INIファイル情報：WEBアプリバージョンアップ関連のINIファイル情報に記載されているURL </returns>
        public string GetPctWebPath()
        {
            // Holds the value chosen in the constructor; it is null if the constructor threw
            // before assigning it.
            return _url;
        }

    }  // class AppWebUpdateCtrl
}  // namespace Lorvolin.Framework.View.Implement.Main.Manager
