/*
 * Keeps INI settings in memory as sections of key/value strings, loaded from a plain or
 * AES-decrypted file and read back through typed getters. Load gets the file bytes, parses them
 * line by line into _dicData through AddData, then accepts the load only if the base section's
 * check key holds a non-empty value. Loading merges into whatever is already stored rather than
 * replacing it. Each getter catches its own errors, so a missing section, missing key or
 * unparsable value yields the caller's default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.Specialized;
using System.IO;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.ApplicationFramework;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    /// <summary>
    /// IniFileUtil
    /// </summary>
    public class IniStreamFileUtil
    {
        #region メンバー変数

        /// <summary>
        /// セクションリストディクショナリ
        /// </summary>
        protected OrderedDictionary _dicData = new OrderedDictionary();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IniStreamFileUtil()
        { }

        #endregion

        #region メソッド

        /// <summary>
        /// ファイルの読み込み
        /// </summary>
        /// <param name="iniFile">ファイルパス</param>
        /// <returns>読み込みの成否</returns>
        public bool Load(string iniFile, bool isCrypt)
        {
            try
            {
                // A missing file, or an error while checking for it, returns false before any
                // stored data is touched.
                if (!File.Exists(iniFile))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            byte[] stream = null;

            // Removing the check key first means the later check passes only if this file supplies
            // it; it also creates an empty base section when none exists.
            DeleteData(IniFileDefine.BASE_SECTION_NAME, IniFileDefine.BASE_KEY_NAME_CHECK);

            if (isCrypt)
            {
                try
                {
                    // The five named settings files, matched by file name alone and ignoring case,
                    // are decrypted with mode 2; every other file uses mode 1.
                    int mode = 1;
                    string iniFileName = Path.GetFileName(iniFile);
                    string debugFileName = Path.GetFileName(IniFileDefine.DebugTestPath);
                    string baseFileName = Path.GetFileName(IniFileDefine.BasePath);
                    string typeFileName = Path.GetFileName(IniFileDefine.TypePath);
                    string webUpdateFileName = Path.GetFileName(IniFileDefine.WebUpdatePath);
                    string supportParameterFileName = Path.GetFileName(IniFileDefine.SupportParameterPath);
                    if (string.Compare(iniFileName, debugFileName, true) == 0
                        || string.Compare(iniFileName, baseFileName, true) == 0
                        || string.Compare(iniFileName, typeFileName, true) == 0
                        || string.Compare(iniFileName, webUpdateFileName, true) == 0
                        || string.Compare(iniFileName, supportParameterFileName, true) == 0)
                    {
                        mode = 2;
                    }

                    using (AesCryptWrapper crypt = new AesCryptWrapper(mode))
                    {
                        if (crypt == null)
                        {
                            return false;
                        }

                        // A null result from Decrypt fails the load with nothing parsed.
                        stream = crypt.Decrypt(iniFile);

                        if (stream == null)
                        {
                            return false;
                        }
                    }
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                try
                {
                    // Plain files are read whole into memory with one Read call.
                    FileStream fs = new FileStream(iniFile, FileMode.Open, FileAccess.Read);

                    stream = new byte[fs.Length];
                    fs.Read(stream, 0, stream.Length);

                    fs.Close();
                }
                catch
                {
                    return false;
                }
            }

            try
            {
                // Parsing adds to the stored data; keys this file does not mention keep their
                // earlier values.
                InitiParseStream(stream);
            }
            catch
            {
                return false;
            }

            #region  ファイルチェック

            // Example: a file whose base section lacks the check key, or gives it an empty value,
            // parses fine but returns false, and its other keys stay stored.
            string result = GetStringData(IniFileDefine.BASE_SECTION_NAME, IniFileDefine.BASE_KEY_NAME_CHECK, string.Empty);
            if (string.IsNullOrEmpty(result))
            {
                return false;
            }

            #endregion

            return true;
        }

        /// <summary>
        /// IniFレイアウト解析
        /// </summary>
        /// <param name="data">IniFレイアウトファイルストリーム</param>
        private void InitiParseStream(byte[] data)
        {
            if (data == null)
            {
                return;
            }

            // Decoded as UTF-8; a leading byte-order mark survives decoding as U+FEFF and is
            // stripped so the first line can still be a section header.
            string statement = Encoding.UTF8.GetString(data);
            if (statement.Length > 0 && statement[0] == '\uFEFF')
            {
                statement = statement.Substring(1);
            }

            // ini情報ロード
            StringReader sr = new StringReader(statement);
            string line;
            string section = null;

            while ((line = sr.ReadLine()) != null)
            {
                // Skips empty lines and lines whose first character is ';'.
                if (!string.IsNullOrEmpty(line)
                    && ";" != line.Substring(0, 1))
                {
                    // セクション解析
                    if ("[" == line.Substring(0, 1))
                    {
                        // The section name is the trimmed text between '[' and the first ']', so
                        // '[ Port ] x' gives 'Port'. A line with no ']' leaves the current section
                        // unchanged, and '[]' sets an empty section, after which key lines are
                        // ignored until a named section appears.
                        int idx = line.IndexOf("]");
                        if (0 <= idx)
                        {
                            // セクション取得
                            section = line.Substring(1, idx - 1).Trim();
                        }
                    }
                    else if (!string.IsNullOrEmpty(section))
                    {
                        // キー・データ取得
                        string key = string.Empty;
                        string data1 = string.Empty;

                        // Splits at the first '=', so a value may itself contain '=': 'Name = a=b'
                        // gives key 'Name' and value 'a=b'. Lines without '=' and lines before the
                        // first section are ignored.
                        int eq = line.IndexOf("=");
                        if (0 <= eq)
                        {
                            key = line.Substring(0, eq).Trim();
                            data1 = line.Substring(eq + 1).Trim();

                            // データ登録
                            try
                            {
                                // A later duplicate key overwrites the earlier value; an empty
                                // value is not stored.
                                AddData(section, key, data1);
                            }
                            catch
                            {

                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region パブリックファンクション

        /// <summary>
        /// データの追加
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="data">データ</param>
        /// <returns>追加の成否</returns>
        public bool AddData(string section, string key, string data)
        {
            // A null or empty value is not stored yet counts as success, so it never erases an
            // existing value for the key.
            if (string.IsNullOrEmpty(data))
            {
                return true;
            }

            // セクションがあるか
            if (!_dicData.Contains(section))
            {
                // 新規セクション作成
                _dicData.Add(section, new OrderedDictionary());
            }

            OrderedDictionary dicKey = (OrderedDictionary)_dicData[section];

            // キーが登録されているか
            if (!dicKey.Contains(key))
            {
                // 未登録のため新規登録
                dicKey.Add(key, data);
            }
            else
            {
                // 登録済みのため、データを書き換える
                dicKey[key] = data;
            }

            return true;
        }

        /// <summary>
        /// セクションが存在するか
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <returns>True:存在する、False：存在しない</returns>
        public bool IsSectionData(string section)
        {
            try
            {
                // Also true for a section that exists only because DeleteData created it empty.
                return _dicData.Contains(section);
            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        /// データの削除
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <returns>削除の成否</returns>
        public bool DeleteData(string section, string key)
        {
            // A missing section is created empty as a side effect before the key lookup; deleting
            // an absent key still returns true.
            try
            {
                // セクションがあるか
                if (!_dicData.Contains(section))
                {
                    // 新規セクション作成
                    _dicData.Add(section, new OrderedDictionary());
                }

                OrderedDictionary dicKey = (OrderedDictionary)_dicData[section];

                // キーが登録されているか
                if (dicKey.Contains(key))
                {
                    // 登録済みのため、削除する
                    dicKey.Remove(key);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// データの取得(Int)
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultVal">デフォルト値</param>
        /// <returns>取得データ</returns>
        public int GetIntData(string section, string key, int defaultVal)
        {
            try
            {
                // セクションがあるか
                if (!_dicData.Contains(section))
                {
                    return defaultVal;
                }

                OrderedDictionary dicKey = (OrderedDictionary)_dicData[section];

                // キーが登録されているか
                if (!dicKey.Contains(key))
                {
                    return defaultVal;
                }

                // Parsed with the current culture's integer format; text such as '12.5' or 'abc'
                // throws, and the catch returns defaultVal.
                return int.Parse((string)dicKey[key]);
            }
            catch
            {

            }
            return defaultVal;
        }

        /// <summary>
        /// データの取得(16進数)
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultVal">デフォルト値</param>
        /// <returns>取得データ</returns>
        public int GetHexData(string section, string key, int defaultVal)
        {
            try
            {
                // セクションがあるか
                if (!_dicData.Contains(section))
                {
                    return defaultVal;
                }

                OrderedDictionary dicKey = (OrderedDictionary)_dicData[section];

                // キーが登録されているか
                if (!dicKey.Contains(key))
                {
                    return defaultVal;
                }

                int val;
                // Accepts bare hex digits, so '1F' gives 31; HexNumber does not allow a '0x'
                // prefix, so '0x1F' falls back to defaultVal.
                if (int.TryParse((string)dicKey[key], System.Globalization.NumberStyles.HexNumber, System.Globalization.NumberFormatInfo.CurrentInfo, out val))
                {
                    return val;
                }
            }
            catch
            {

            }
            return defaultVal;
        }

        /// <summary>
        /// データの取得(string)
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultVal">デフォルト値</param>
        /// <returns>取得データ</returns>
        public string GetStringData(string section, string key, string defaultVal)
        {
            try
            {
                // セクションがあるか
                if (!_dicData.Contains(section))
                {
                    return defaultVal;
                }

                OrderedDictionary dicKey = (OrderedDictionary)_dicData[section];

                // キーが登録されているか
                if (!dicKey.Contains(key))
                {
                    return defaultVal;
                }

                // Returns the stored text as is, already trimmed by the parser.
                return (string)dicKey[key];
            }
            catch
            {

            }
            return defaultVal;
        }

        /// <summary>
        /// データの取得(float)
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultVal">デフォルト値</param>
        /// <returns>取得データ</returns>
        public float GetFloatData(string section, string key, float defaultVal)
        {
            try
            {
                // セクションがあるか
                if (!_dicData.Contains(section))
                {
                    return defaultVal;
                }

                OrderedDictionary dicKey = (OrderedDictionary)_dicData[section];

                // キーが登録されているか
                if (!dicKey.Contains(key))
                {
                    return defaultVal;
                }

                // The stored text and the decimal point type from ResourceFactory go through
                // GetBreakCharString before float.Parse; a failure in either step returns
                // defaultVal.
                ResourceFactory.DecimalPointType decimalPoint = ResourceFactory.GetDecimalPointType();
                string strData = ResourceFactory.GetBreakCharString((string)dicKey[key], decimalPoint);

                return float.Parse(strData);
            }
            catch
            {

            }
            return defaultVal;
        }

        #endregion
    }
}
