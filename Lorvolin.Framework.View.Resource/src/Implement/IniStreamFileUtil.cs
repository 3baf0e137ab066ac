/*
 * Reads an INI-style file and turns it into a two-level ordered table of section → key → value
 * strings. The bytes come either straight from disk or from AesCryptWrapper.Decrypt. Load fetches
 * the bytes and hands them to InitiParseStream, which walks the UTF-8 text line by line and passes
 * each section/key/value triple to AddData. GetIntData and GetStringData then read from the same
 * _dicData table and fall back to a caller-supplied default. Load must run before the getters can
 * return anything but defaults. The table is never cleared, so repeated loads merge into it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using Lorvolin.ApplicationFramework;
using System.IO;

namespace Lorvolin.Framework.View.Resource.Implement
{
    /// <summary>
    /// iniファイルの読み書きを管理するクラス
    /// </summary>
    public class IniStreamFileUtil
    {
        /// <summary>
        /// Outer keys are section names, and each value is a nested OrderedDictionary of key →
        /// value strings. Both levels keep insertion order and compare keys with default string
        /// equality, so "Main" and "main" are separate sections.
        /// </summary>
        protected OrderedDictionary _dicData = new OrderedDictionary();

        public IniStreamFileUtil()
        {
            
        }

        /// <summary>
        /// load ini file
        /// このメソッドは、ini をロードする時にコールする
        /// </summary>
        /// <param name="iniFile"></param>
        /// <returns></returns>
        public bool Load(string iniFile,int version,bool isCrypt)
        {
            // Returns false if reading, decrypting or parsing throws, and true otherwise. version
            // is used only by the AesCryptWrapper constructor and plays no part when isCrypt is
            // false.
            byte[] data = null;
            if (isCrypt)
            {
                try
                {
                    // The wrapper is disposed when the using block ends, after Decrypt has
                    // produced the byte array. An exception from construction or from Decrypt is
                    // turned into a false result by the surrounding catch.
                    using (AesCryptWrapper wrap = new AesCryptWrapper(version))
                    {

                        if (wrap == null)
                        {
                            return false;
                        }
                        // Decrypt is given the file path itself rather than file contents, and a
                        // null result counts as failure.
                        data = wrap.Decrypt(iniFile);
                        if (data == null)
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
                    // The whole file is read into one array sized from the stream length. A
                    // missing or locked file throws, which yields false.
                    FileStream fs = new FileStream(iniFile,FileMode.Open,FileAccess.Read);
                    data =new byte[fs.Length];
                    fs.Read(data, 0, data.Length);
                    fs.Close();
                }
                catch
                {
                    return false;
                }
            }
            try
            {
                // Parsing adds into the existing table without clearing it, so keys from an
                // earlier Load survive unless this file overwrites them.
                InitiParseStream(data);

            }
            catch
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// iniのデータをパースする
        /// </summary>
        /// <param name="data"></param>
        private void InitiParseStream(byte[] data)
        {

            // A null array leaves the table untouched.
            if (data == null)
            {
                return;
            }
            string initFormat = System.Text.Encoding.UTF8.GetString(data);
            // Encoding.UTF8.GetString keeps a leading byte-order mark as the character U+FEFF. If
            // it were not removed, the first line would not start with '[' and the first section
            // header would be missed.
            if (initFormat.Length > 0 && initFormat[0] == '\uFEFF')
            {
                initFormat = initFormat.Substring(1);
            }

            // 文字列をデータに再変換し、ストリーム作成
            StringReader stream = new StringReader(initFormat);

            // Lines are tested as read, without trimming. A line starting with a space is
            // therefore neither a comment nor a section header, and is handled as a key line.
            string wkStr;

            //初期化
            string wkKey = null;


            // ストリームが切れるまで読み込み
            while ((wkStr = stream.ReadLine()) != null)
            {
                // 空行，コメント行は無視
                if (!string.IsNullOrEmpty(wkStr) && ";" != wkStr.Substring(0, 1))
                {
                    // セクションか
                    if ("[" == wkStr.Substring(0, 1))
                    {
                        // 閉じカッコ検索。検索にヒットしなければ、そのまま進む。
                        int wkInt = wkStr.IndexOf("]");
                        // A header without ']' keeps the previous section. For example "[ Main ]"
                        // gives "Main", while "[]" gives an empty name, so key lines after it are
                        // skipped until the next valid header.
                        if (0 <= wkInt)
                        {
                            // セクション抽出
                            wkKey = wkStr.Substring(1, wkInt - 1).Trim();
                        }
                    }
                    // セクション＋データか
                    else if (!string.IsNullOrEmpty(wkKey))
                    {
                        // キーと値の初期化
                        string wkKey2 = string.Empty;
                        string wkValue = string.Empty;

                        // イコール検索。検索にヒットすれば、キーと値に分割
                        int wkInt = wkStr.IndexOf("=");
                        // Only the first '=' splits the line, so "Port = 30000=x" yields key
                        // "Port" and value "30000=x". Lines with no '=' are dropped, as are key
                        // lines before any section.
                        if (0 <= wkInt)
                        {
                            // キー取得
                            wkKey2 = wkStr.Substring(0, wkInt).Trim();
                            // 値取得
                            wkValue = wkStr.Substring(wkInt + 1).Trim();

                            // Any exception from AddData is swallowed so that one line cannot stop
                            // the remaining lines from loading.
                            try
                            {
                                AddData(wkKey, wkKey2, wkValue);
                            }
                            catch
                            {
                                // キー重複
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ディクショナリにデータを登録する。
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool AddData(string section, string key, string data)
        {
            // An empty value is dropped entirely: the section is not created and any earlier value
            // for the key is kept, so "Port=" leaves Port as it was. Both paths of this method
            // return true.
            if (string.IsNullOrEmpty(data))
            {
                return true;
            }


            if (!_dicData.Contains(section))
            {
                _dicData.Add(section, new OrderedDictionary());
            }

            OrderedDictionary subDic = (OrderedDictionary)_dicData[section];
            // A repeated key overwrites its value in place, so the last occurrence in the file
            // wins while the key keeps its first position.
            if (!subDic.Contains(key))
            {
                subDic.Add(key, data);
            }
            else
            {
                subDic[key] = data;
            }

            return true;
        }

        /// <summary>
        /// Returns defaultVal when the section or key is missing, or when int.Parse throws. For
        /// example "12" gives 12, but "abc" or "99999999999" (beyond Int32) gives defaultVal.
        /// int.Parse uses the current culture.
        /// </summary>
        public int GetIntData(string section, string key, int defaultVal)
        {
            try
            {
                if (!_dicData.Contains(section))
                {
                    return defaultVal;
                }
                OrderedDictionary subDic = (OrderedDictionary)_dicData[section];
                if (!subDic.Contains(key))
                {
                    return defaultVal;
                }

                return int.Parse((string)subDic[key]);
            }
            catch
            {
            }
            return defaultVal;
        }
        /// <summary>
        /// Returns the stored string or defaultVal. Because AddData skips empty values, a key
        /// written as "key=" in the file also yields defaultVal.
        /// </summary>
        public string GetStringData(string section, string key, string defaultVal)
        {
            try
            {
                if (!_dicData.Contains(section))
                {
                    return defaultVal;
                }
                OrderedDictionary subDic = (OrderedDictionary)_dicData[section];
                if (!subDic.Contains(key))
                {
                    return defaultVal;
                }

                return (string)subDic[key];
            }
            catch
            {
            }
            return defaultVal;
        }
    }


}
