/*
 * Loads one localized string table from an XML file and answers lookups against it. The
 * constructor resolves the file under a language folder chosen from the application LCID, throws
 * FileLoadException if the file is absent, and then walks each smart.string element once. Each
 * string attribute is tried as Base64 AES ciphertext, keeps its raw text if that fails, and has
 * its backslash escapes expanded. The result is stored under the id attribute and again under
 * group joined with element. The GetString overloads only read these two dictionaries and return
 * an empty string for any key that is not found.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Xml;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.ApplicationFramework;

namespace Lorvolin.Framework.View.Resource.Implement {
    /// <summary>
    /// 資源檔案的XML檔讀取類別
    /// </summary>
    internal class XMLResourceReader {
        private string _xmlPath;
        private Dictionary<string, string> _dictIdList;
        private Dictionary<string, string> _dictGroupIdList;

        /// <summary>
        /// For example, 1036 gives the assembly folder plus Resource\fr. Any LCID without a case
        /// falls to Resource\en, a different folder from the Resource\en-us used for 1033.
        /// </summary>
        private string GetResourcePath() {
            string returnPath = string.Empty;
            int lcid = ResourceFactory.GetApplicationLcid();
            //自己的路徑
            string resourcePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            switch (lcid) {
                case 1030: //丹麥語
                    returnPath = Path.Combine(resourcePath, "Resource\\da");
                    break;
                case 1031: //德語
                    returnPath = Path.Combine(resourcePath, "Resource\\ge");
                    break;
                case 1034: //西班牙語
                    returnPath = Path.Combine(resourcePath, "Resource\\sp");
                    break;
                case 1035: //芬蘭語
                    returnPath = Path.Combine(resourcePath, "Resource\\fi");
                    break;
                case 1036: //法語
                    returnPath = Path.Combine(resourcePath, "Resource\\fr");
                    break;
                case 1040: //義大利語
                    returnPath = Path.Combine(resourcePath, "Resource\\it");
                    break;
                case 1041: //日語
                    returnPath = Path.Combine(resourcePath, "Resource\\ja");
                    break;
                case 1043: //荷蘭語
                    returnPath = Path.Combine(resourcePath, "Resource\\du");
                    break;
                case 1044: //挪威語
                    returnPath = Path.Combine(resourcePath, "Resource\\no");
                    break;
                case 1053: //瑞典語
                    returnPath = Path.Combine(resourcePath, "Resource\\sw");
                    break;
                case 1033: //美語
                    returnPath = Path.Combine(resourcePath, "Resource\\en-us");
                    break;
                case 1042: //韓國語
                    returnPath = Path.Combine(resourcePath, "Resource\\ko");
                    break;
                default: //英語
                    returnPath = Path.Combine(resourcePath, "Resource\\en");
                    break;
            }

            return returnPath;
        }

        /// <summary>
        /// 構造子
        /// </summary>
        public XMLResourceReader(string xmlFile) {
            XmlTextReader reader = null;
            try {
                _xmlPath = Path.Combine(this.GetResourcePath(), xmlFile);
                if (!File.Exists(_xmlPath)) {
                    // This instance is never thrown; it only lends the runtime's default
                    // FileLoadException text, which gets the full path after a blank line.
                    System.IO.FileLoadException ex = new System.IO.FileLoadException();
                    string message = ex.Message + "\n\n{0}";
                    message = string.Format(message, _xmlPath);
                    throw new System.IO.FileLoadException(message);
                }


                _dictIdList = new Dictionary<string, string>();
                _dictGroupIdList = new Dictionary<string, string>();
                reader = new XmlTextReader(_xmlPath);
                // With no resolver set, external DTDs or entities that the file refers to are not
                // fetched.
                reader.XmlResolver = null;

                while (reader.Read()) {
                    // LocalName ignores any namespace prefix, so prefixed smart.string elements
                    // are read too.
                    if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "smart.string") {
                        string id = reader.GetAttribute("id");
                        string cStr = reader.GetAttribute("string");
                        // A string attribute that is not Base64 or that fails to decrypt raises an
                        // exception, which is swallowed here, and cStr keeps the attribute text as
                        // written, so plain and encrypted entries can share one file.
                        try {
                            // 嘗試進行字串解密.
                            this.DecryptString(ref cStr);
                        } catch { }

                        // Elements without an id go only into the group table, and a repeated id
                        // replaces the earlier text.
                        if (id != null) {
                            _dictIdList[id] = ReplaceEscapeSequence(cStr);
                        }

                        // A missing group or element joins as empty text, and there is no
                        // separator, so group "ab" with element "c" and group "a" with element
                        // "bc" share key "abc".
                        id = reader.GetAttribute("group") + reader.GetAttribute("element");
                        // cStr already holds the decrypted text, so it is read again from the
                        // attribute before the same steps run for the group table.
                        cStr = reader.GetAttribute("string");
                        try {
                            // 嘗試進行字串解密.
                            this.DecryptString(ref cStr);
                        } catch { }
                        _dictGroupIdList[id] = ReplaceEscapeSequence(cStr);
                    }
                }
            }
            catch {
                // Errors from path lookup, the file check or XML parsing reach the caller
                // unchanged, and the finally block still closes the reader.
                throw;
            }
            finally {
                if (reader != null) {
                    reader.Close();
                }
            }
        }

        // Escape 文字對應
        private class ReplaceChars {
            public ReplaceChars(char _target, string _replace) {
                target = _target;
                replace = _replace;
            }
            public char target { get; set; }
            public string replace { get; set;}
        }
        /// <summary>
        /// 替ESCAPE控制碼
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string ReplaceEscapeSequence(string str) {

            // 文字處理陣列
            ReplaceChars[] replaceChars = { 
                                              new ReplaceChars('\\', "\\"),
                                              new ReplaceChars('n',  "\n")
                                          };
            // Example: a, backslash, n, b gives index 1, and those two characters become one
            // newline. A doubled backslash becomes one, and ++index then steps past it so that it
            // cannot start a new escape. A backslash before any other character stays as written.
            int index = 0;
            // str must not be null. An element without a string attribute gets here as null, and
            // the exception from IndexOf ends construction.
            while ((index = str.IndexOf('\\', index)) >= 0) {
                // A trailing backslash has nothing to escape and is kept.
                if (index >= str.Length - 1) {
                    break;
                }
                for (int i = 0; i < replaceChars.Length; i++) {
                    if (str[index + 1] == replaceChars[i].target) {
                        string former = str.Substring(0, index);
                        string latter = str.Substring(index + 2, str.Length - index - 2);
                        str = former + replaceChars[i].replace + latter;
                        break;           // 跳出 For 迴圈
                    }
                }
                ++index;
            }

            return str;
        }

        /// <summary>
        /// 根據Id查詢顯示的字串
        /// </summary>
        /// <param name="mainPackage">主要功能部份</param>
        /// <param name="id">Id</param>
        /// <returns>顯示的字串</returns>
        public string GetString(string mainPackage, string id) {
            // The ignored package and type arguments are filled with Generic, so the result
            // depends only on id.
            return GetString(mainPackage, "Generic", "Generic", id);
        }

        /// <summary>
        /// 根據Id查詢顯示的字串
        /// </summary>
        /// <param name="mainPackage">主要功能部份</param>
        /// <param name="subPackage">次要功能部份</param>
        /// <param name="id">Id</param>
        /// <returns>顯示的字串</returns>
        public string GetString(string mainPackage, string subPackage, string type, string id) {
            // Only id is read; callers that pass different package or type values with the same id
            // get the same text.
            if ((_dictIdList != null) && (_dictIdList.ContainsKey(id))) {
                return _dictIdList[id];
            }
            return string.Empty;
        }

        /// <summary>
        /// 根據Id查詢顯示的字串
        /// </summary>
        /// <param name="mainPackage">主要功能部份</param>
        /// <param name="group">分群組名稱</param>
        /// <param name="element">Element名稱</param>
        /// <returns>顯示的字串</returns>
        public string GetString(string mainPackage, string subPackage, string type, string group, string element) {
            // The key is built just as the constructor built it, group then element with no
            // separator, so entries without an id attribute can still be found here.
            string id = group + element;
            if ((_dictGroupIdList != null) && (_dictGroupIdList.ContainsKey(id))) {
                return _dictGroupIdList[id];
            }
            return string.Empty;
        }
        /// <summary>
        /// 解密字串.
        /// </summary>
        /// <param name="str">欲解密之字串</param>
        private void DecryptString(ref string str) {
            // Text that is not valid Base64 throws FormatException here before str changes, and
            // the constructor then keeps the original text.
            byte[] bStr = Convert.FromBase64String(str);
            AesCryptWrapper crypt = new AesCryptWrapper();
            if (crypt != null) {
                str = crypt.DecryptString(bStr, bStr.Length);
                crypt.Dispose();
            }
            // A null result from the decryptor becomes an empty string, so the escape step that
            // follows never gets null from here.
            if (str == null) {
                str = string.Empty;
            }
        }
    }
}
