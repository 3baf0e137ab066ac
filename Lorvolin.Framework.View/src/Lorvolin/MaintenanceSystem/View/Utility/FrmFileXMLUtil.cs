/*
 * Reads and writes the XML index of a firmware update package, optionally AES-encrypted through
 * AesCryptWrapper. ParseUpdateXML loads the file and walks the root's children. It fills a
 * FrmFileInfo with the format, package name, auto-search flag and lists of motor and switch
 * images, and checks each referenced data file against the MD5 value stored beside it.
 * CreateUpdateXML goes the other way: it builds the same element layout as a string, computes
 * fresh MD5 values from the files named in the info, and writes the result either plain or
 * encrypted. File names inside the XML are relative to the XML file's own directory.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Lorvolin.ApplicationFramework;
using System.Xml;

using Lorvolin.Framework.View.Implement.Main.Manager;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    /// <summary>
    /// FRM更新用XMLユーティリティ(以下、FRMファイルXML)
    /// </summary>
    public class FrmFileXMLUtil
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmFileXMLUtil()
        {
        }
        #endregion

        #region パブリック関数
        /// <summary>
        /// FRM更新用XMLファイルを解析する
        /// </summary>
        /// <param name="xmlFilePath">XMLファイルパス</param>
        /// <param name="info">ファイル情報</param>
        /// <param name="isCrypt">暗号化フラグ</param>
        /// <returns>処理結果</returns>
        public bool ParseUpdateXML(string xmlFilePath, ref FrmFileInfo info, bool isCrypt = true)
        {
            // Relative file names inside the XML are resolved against this directory, so the
            // package files must sit next to the XML file.
            string directoryPath = Path.GetDirectoryName(xmlFilePath);
            bool ret = true;
            XmlDocument doc = new XmlDocument();
            //外部エンティティを解決しない
            doc.XmlResolver = null;

            //ファイル取得
            if (isCrypt)
            {
                byte[] fileBinary = null;

                try
                {
                    // The wrapper is disposed once decryption finishes; the decrypted bytes stay
                    // in fileBinary for loading below.
                    using (AesCryptWrapper cryptor = new AesCryptWrapper())
                    {
                        if (cryptor == null)
                        {
                            return false;
                        }

                        fileBinary = cryptor.Decrypt(xmlFilePath);

                        // A null result from Decrypt counts as a read error, returning false
                        // before any field of info is touched.
                        if (fileBinary == null)
                        {
                            return false;
                        }
                    }

                    // The decrypted bytes are parsed from memory, so no plaintext copy of the file
                    // is written to disk.
                    MemoryStream ms = new MemoryStream(fileBinary);

                    //読取り復号化したXMLファイルをドキュメントとして読込
                    doc.Load(ms);
                }
                catch
                {
                    //FRMファイルXML読込エラー
                    return false;
                }
            }
            else
            {
                // As on the encrypted path, a missing or malformed plain file returns false
                // instead of throwing to the caller.
                try
                {
                    doc.Load(xmlFilePath);
                }
                catch
                {
                    //FRMファイルXML読込エラー
                    return false;
                }
            }

            try
            {
                // This flag is set before the loop and cleared only by a FileName starting with
                // RES. FileName must therefore come before MOTOR to switch the check off; a MOTOR
                // section read earlier is still checked.
                bool isMotorFileLinkCheck = true;

                XmlNode rootElement = doc.DocumentElement;
                // Children are matched by exact, case-sensitive local name, and unknown names are
                // ignored. A repeated name overwrites the earlier text or appends more list
                // entries.
                foreach (XmlNode node in rootElement.ChildNodes)
                {
                    // FormatVer and FileName are stored as raw inner text; AutoSearch below
                    // becomes true only for the exact uppercase text TRUE.
                    if (string.Compare(node.LocalName, "FormatVer") == 0)
                    {
                        //FRM更新ファイルフォーマット
                        info.FormatVer = node.InnerText;
                    }
                    else if (string.Compare(node.LocalName, "FileName") == 0)
                    {
                        //パッケージファイル名を退避
                        info.FileName = node.InnerText;

                        // A name shorter than three characters makes Substring throw, and the
                        // catch below turns that into a false result. The RES test ignores case,
                        // so res or Res also match.
                        string header = info.FileName.Substring(0, 3);
                        if (string.Compare(header, "RES", true) == 0)
                        {
                            //リソースの更新パッケージの場合、モータファイルのリンクチェックは行わない
                            isMotorFileLinkCheck = false;
                        }
                    }
                    else if (string.Compare(node.LocalName, "AutoSearch") == 0)
                    {
                        //モータファイルの自動検索フラグ
                        info.IsAutoCheck = (string.Compare(node.InnerText, "TRUE") == 0) ? true : false;
                    }
                    else if (string.Compare(node.LocalName, "MOTOR") == 0)
                    {
                        //モータ情報
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            // Every child of MOTOR produces an entry, including one whose name
                            // lacks Image, because the tag parser accepts such children unchanged.
                            MotorInfo motorInfo = new MotorInfo();

                            if (!ParseMotorInfoTag(isMotorFileLinkCheck, directoryPath, item, ref motorInfo))
                            {
                                // break leaves only this MOTOR loop. Later top-level elements are
                                // still parsed into info, but the method returns false, and
                                // entries added before the failure stay in the list.
                                ret = false;
                                break;
                            }

                            //モータ情報を退避
                            if (info.MotorInfo == null)
                            {
                                // The list is created on first use, so without a MOTOR element
                                // info.MotorInfo keeps whatever value the caller passed in.
                                info.MotorInfo = new List<MotorInfo>();
                            }
                            info.MotorInfo.Add(motorInfo);
                        }
                    }
                    else if (string.Compare(node.LocalName, "Switch") == 0)
                    {
                        //コントロール（スイッチ）
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            ControlInfo controlInfo = new ControlInfo();

                            if (!ParseSwitchInfoTag(directoryPath, item, ref controlInfo))
                            {
                                // Handled like MOTOR: a failing Switch image stops this section
                                // and makes the overall result false.
                                ret = false;
                                break;
                            }

                            //コントロール情報を退避
                            if (info.ControlInfo == null)
                            {
                                info.ControlInfo = new List<ControlInfo>();
                            }
                            info.ControlInfo.Add(controlInfo);
                        }
                    }
                }
            }
            catch
            {
                //FRMファイルXML読込エラー
                ret = false;
            }
            // info may be partly filled when false is returned, because fields are written as
            // elements are read.
            return ret;
        }

        /// <summary>
        /// FRM更新用XMLファイルを作成する
        /// </summary>
        /// <param name="xmlFilePath">XMLファイルパス</param>
        /// <param name="info">ファイル情報</param>
        /// <param name="isCrypt">暗号化フラグ</param>
        /// <returns>処理結果</returns>
        public bool CreateUpdateXML(string xmlFilePath, FrmFileInfo info, bool isCrypt = true)
        {
            string directoryPath;

            try
            {
                // Errors while checking or creating the directory are swallowed, so the result
                // depends only on the later write.
                directoryPath = Path.GetDirectoryName(xmlFilePath);
                if (!Directory.Exists(directoryPath))
                {
                    //ディレクトリ作成
                    Directory.CreateDirectory(directoryPath);
                }
            }
            catch
            {
                // XMLパスエラー
            }

            // The text below is built by plain concatenation; text values are escaped so that
            // ParseUpdateXML can read them back.
            bool ret = true;

            // 文字列作成
            string createXML = "";

            //XML情報(ヘッダー部)
            createXML += "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            createXML += "\n";
            //ROOT
            createXML += "<root>";
            createXML += "\n";

            //FRM更新ファイルフォーマット
            createXML += "<FormatVer>";
            // Escape returns null for null input, and concatenating null adds nothing, so a
            // missing FormatVer gives an empty element.
            createXML += System.Security.SecurityElement.Escape(info.FormatVer);
            createXML += "</FormatVer>";
            createXML += "\n";

            //パッケージファイル名
            createXML += "<FileName>";
            createXML += System.Security.SecurityElement.Escape(info.FileName);
            createXML += "</FileName>";
            createXML += "\n";

            //モータファイルの自動検索フラグ
            createXML += "<AutoSearch>";
            // Writes uppercase TRUE or FALSE, the exact text the parser compares against.
            createXML += (info.IsAutoCheck == true) ? "TRUE" : "FALSE";
            createXML += "</AutoSearch>";
            createXML += "\n";

            //モータタグ
            if (!CreateMotorTag(ref createXML, info.MotorInfo))
            {
                // An empty motor list aborts creation before anything is written, so every created
                // package has at least one MOTOR image; the Switch list below has the same rule.
                return false;
            }

            //コントロール（スイッチ）タグ
            if (!CreateControlTag(ref createXML, info.ControlInfo))
            {
                return false;
            }

            // ROOT閉じタグ
            createXML += "</root>";
            createXML += "\n";

            if (isCrypt)
            {
                // 暗号化
                try
                {
                    using (AesCryptWrapper cryptor = new AesCryptWrapper())
                    {
                        // The whole document is encoded as UTF-8, matching the encoding named in
                        // the declaration.
                        byte[] fileBinary = Encoding.UTF8.GetBytes(createXML);
                        // Encrypt receives the target path, the bytes and their length; a false
                        // return or an exception both give a false result.
                        if (!cryptor.Encrypt(xmlFilePath, fileBinary, fileBinary.Length))
                        {
                            // XMLファイル作成失敗
                            ret = false;
                        }
                    }
                }
                catch
                {
                    // XMLファイル作成失敗
                    ret = false;
                }
            }
            else
            {
                //XML作成
                StreamWriter sw = null;
                try
                {
                    // The false argument overwrites any existing file instead of appending to it.
                    sw = new StreamWriter(xmlFilePath, false, Encoding.GetEncoding("utf-8"));
                    sw.Write(createXML);

                }
                catch
                {
                    // XMLファイル作成失敗
                    ret = false;
                }
                finally
                {
                    if (sw != null)
                    {
                        // Close also runs after a failed Write, so the file handle is released on
                        // every path.
                        sw.Close();
                    }
                }
            }
            return ret;
        }
        #endregion

        #region プライベート関数
        /// <summary>
        /// モータ情報Tagを解析する
        /// </summary>
        /// <param name="isMotorFileLinkCheck">モータファイルリンク検証フラグ</param>
        /// <param name="directoryPath">ファイルが存在するディレクトリパス</param>
        /// <param name="item">モータ情報Tagノード</param>
        /// <param name="info">モータ情報</param>
        /// <returns>処理結果</returns>
        private bool ParseMotorInfoTag(bool isMotorFileLinkCheck, string directoryPath, XmlNode item, ref MotorInfo info)
        {
            // Only children whose name contains Image are read; any other child returns true with
            // an empty MotorInfo, which the caller still adds to the list.
            if (item.LocalName.Contains("Image"))
            {
                //モータ情報
                foreach (XmlNode innerItem in item.ChildNodes)
                {
                    if (string.Compare(innerItem.LocalName, "MODEL") == 0)
                    {
                        //機種
                        info.ModelName = innerItem.InnerText;
                    }
                    else if (string.Compare(innerItem.LocalName, "FirmRangeMin") == 0)
                    {
                        //適用可能FIRM最小値
                        info.FirmRangeMin = innerItem.InnerText;
                    }
                    else if (string.Compare(innerItem.LocalName, "FirmRangeMax") == 0)
                    {
                        //適用可能FIRM最大値
                        info.FirmRangeMax = innerItem.InnerText;
                    }
                    else if (string.Compare(innerItem.LocalName, "FirmVer") == 0)
                    {
                        //モータドライバのメインFIRMバージョン
                        info.FirmVer = innerItem.InnerText;
                    }
                    else if (string.Compare(innerItem.LocalName, "DATE") == 0)
                    {
                        //ファイル作成日
                        info.DATE = innerItem.InnerText;
                    }
                    else if (string.Compare(innerItem.LocalName, "Parameter") == 0)
                    {
                        //パッケージ内 Parameterリソースファイル名（相対パス)
                        info.Parameter = Path.Combine(directoryPath, innerItem.InnerText);
                        // Parameter holds the resolved full path used for the MD5 check, and
                        // RelationParameter holds the text as written, which CreateMotorTag writes
                        // back unchanged.
                        info.RelationParameter = innerItem.InnerText;
                    }
                    else if (string.Compare(innerItem.LocalName, "DATA") == 0)
                    {
                        //パッケージ内 DATA領域ファイル名（相対パス)
                        info.DATA = Path.Combine(directoryPath, innerItem.InnerText);
                        // Same split as Parameter: the full path is used for hashing, and the
                        // relative name is used when writing the XML again.
                        info.RelationDATA = innerItem.InnerText;
                    }
                    else if (string.Compare(innerItem.LocalName, "Parameter_CRC") == 0)
                    {
                        //パッケージ内 Parameterリソースファイルのチェック値（MD5）
                        info.Parameter_CRC = innerItem.InnerText;
                    }
                    else if (string.Compare(innerItem.LocalName, "DATA_CRC") == 0)
                    {
                        //パッケージ内 DATA領域ファイルのチェック値（MD5）
                        info.DATA_CRC = innerItem.InnerText;
                    }
                }

                //--------------------------------
                // モータファイルのリンクチェック
                //--------------------------------
                if (!isMotorFileLinkCheck)
                {
                    //リソースの更新パッケージの場合、モータファイルは含まれない。
                    if (!string.IsNullOrEmpty(info.DATA)
                        || !string.IsNullOrEmpty(info.Parameter))
                    {
                        //リソースの更新パッケージにモータファイルが指定されているので、
                        //解析処理を終了する。
                        return false;
                    }
                }
                else if (!IsCrcCheck(info.DATA, info.DATA_CRC)
                    || !IsCrcCheck(info.Parameter, info.Parameter_CRC))
                {
                    // In a normal package, DATA and Parameter must both be named and both match
                    // their MD5; a missing name or hash fails IsCrcCheck. Example: an image with
                    // DATA and DATA_CRC but no Parameter is rejected.
                    return false;
                }
            }

            // Reached by a RES package image that names neither file, by a normal image whose two
            // files both match, or by a child without Image in its name.
            return true;
        }

        /// <summary>
        /// コントロール（スイッチ）情報Tagを解析する
        /// </summary>
        /// <param name="directoryPath">ファイルが存在するディレクトリパス</param>
        /// <param name="item">コントロール情報Tagノード</param>
        /// <param name="info">コントロール情報</param>
        /// <returns>処理結果</returns>
        private bool ParseSwitchInfoTag(string directoryPath, XmlNode item, ref ControlInfo info)
        {
            // As with motors, a child without Image in its name is accepted as an empty
            // ControlInfo. Switch images have no RES exemption, so DATA and its hash are always
            // required.
            if (item.LocalName.Contains("Image"))
            {
                //コントロール情報
                foreach (XmlNode innerItem in item.ChildNodes)
                {
                    if (string.Compare(innerItem.LocalName, "HardVer") == 0)
                    {
                        //コントロールハードバージョン
                        info.HardVer = innerItem.InnerText;
                    }
                    else if (string.Compare(innerItem.LocalName, "FirmVer") == 0)
                    {
                        //コントロールファームバージョン
                        info.FirmVer = innerItem.InnerText;
                    }
                    else if (string.Compare(innerItem.LocalName, "DATA") == 0)
                    {
                        //パッケージ内 DATA領域ファイル名（相対パス)
                        info.DATA = Path.Combine(directoryPath, innerItem.InnerText);
                        // The unresolved name is kept so CreateControlTag can write the same
                        // relative name back.
                        info.RelationDATA = innerItem.InnerText;
                    }
                    else if (string.Compare(innerItem.LocalName, "DATA_CRC") == 0)
                    {
                        //パッケージ内 DATA領域ファイルのチェック値（MD5）
                        info.DATA_CRC = innerItem.InnerText;
                    }
                }

                //--------------------------------
                // コントロールファイルのリンクチェック
                //--------------------------------
                if (!IsCrcCheck(info.DATA, info.DATA_CRC))
                {
                    //コントロールファイルリンクチェックエラー
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// ファイルのCRCをチェックする
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="crc">ファイルのCRC</param>
        /// <returns>処理結果</returns>
        private bool IsCrcCheck(string path, string crc)
        {
            // A missing path or expected hash counts as a mismatch, so these elements are
            // mandatory wherever this check runs.
            if (string.IsNullOrEmpty(path)
                || string.IsNullOrEmpty(crc))
            {
                return false;
            }

            // The file is hashed again on every call, and an empty hash result fails the check.
            string fileCrc = CrcFileCreator.CreateMD5Sum(path);
            if (string.IsNullOrEmpty(fileCrc))
            {
                return false;
            }

            // string.Compare is case-sensitive, so the stored value must have the same letter case
            // that CreateMD5Sum produces. Both tag writers store that output directly, which keeps
            // created packages parseable.
            if (string.Compare(fileCrc, crc) != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// モータ情報Tagを作成する
        /// </summary>
        /// <param name="xml">XML文字列</param>
        /// <param name="motorInfo">モータ情報</param>
        /// <returns>処理結果</returns>
        private bool CreateMotorTag(ref string xml, List<MotorInfo> motorInfo)
        {
            string strCrc;
            int motorCount = motorInfo.Count;

            // Zero images fail the whole creation rather than writing an empty MOTOR element.
            if (motorCount < 1)
            {
                return false;
            }

            //モータ情報タグ
            xml += "<MOTOR>";
            xml += "\n";
            foreach (MotorInfo info in motorInfo)
            {
                //モータ情報
                xml += "<Image>";
                xml += "\n";

                //機種
                xml += "<MODEL>";
                xml += System.Security.SecurityElement.Escape(info.ModelName);
                xml += "</MODEL>";
                xml += "\n";

                //適用可能FIRM最小値
                xml += "<FirmRangeMin>";
                xml += System.Security.SecurityElement.Escape(info.FirmRangeMin);
                xml += "</FirmRangeMin>";
                xml += "\n";

                //適用可能FIRM最大値
                xml += "<FirmRangeMax>";
                xml += System.Security.SecurityElement.Escape(info.FirmRangeMax);
                xml += "</FirmRangeMax>";
                xml += "\n";

                // FirmVer is optional for motors and is left out when empty; the parser then
                // leaves info.FirmVer unset.
                if (!string.IsNullOrEmpty(info.FirmVer))
                {
                    //モータドライバのメインFIRMバージョン
                    xml += "<FirmVer>";
                    xml += System.Security.SecurityElement.Escape(info.FirmVer);
                    xml += "</FirmVer>";
                    xml += "\n";
                }

                //ファイル作成日
                xml += "<DATE>";
                xml += System.Security.SecurityElement.Escape(info.DATE);
                xml += "</DATE>";
                xml += "\n";

                // DATA and Parameter are each written only when a path is set, and their hashes
                // are always recomputed from the full path rather than copied from DATA_CRC or
                // Parameter_CRC. Example: an image with DATA set and Parameter empty writes only
                // DATA and DATA_CRC. ParseUpdateXML accepts an image only when both files are
                // present, or, in a RES package, when both are absent.
                if (!string.IsNullOrEmpty(info.DATA))
                {
                    //DATA領域ファイルのチェック値を作成
                    strCrc = CrcFileCreator.CreateMD5Sum(info.DATA);
                    if (string.IsNullOrEmpty(strCrc))
                    {
                        //CRC取得エラー
                        return false;
                    }

                    //パッケージ内DATA領域ファイル名（ファイル名)
                    xml += "<DATA>";
                    // The relative name goes into the file while the hash comes from the full
                    // path, so both must refer to the same file for a later parse to pass.
                    xml += System.Security.SecurityElement.Escape(info.RelationDATA);
                    xml += "</DATA>";
                    xml += "\n";

                    //パッケージ内DATA領域ファイルのチェック値（MD5）
                    xml += "<DATA_CRC>";
                    xml += strCrc;
                    xml += "</DATA_CRC>";
                    xml += "\n";
                }

                if (!string.IsNullOrEmpty(info.Parameter))
                {
                    //Parameterリソースファイルのチェック値を取得
                    strCrc = CrcFileCreator.CreateMD5Sum(info.Parameter);
                    if (string.IsNullOrEmpty(strCrc))
                    {
                        //CRC取得エラー
                        return false;
                    }

                    //パッケージ内Parameterリソースファイル名（ファイル名)
                    xml += "<Parameter>";
                    // Same pairing as DATA: the relative name is written, and the hash comes from
                    // the resolved Parameter path.
                    xml += System.Security.SecurityElement.Escape(info.RelationParameter);
                    xml += "</Parameter>";
                    xml += "\n";

                    //パッケージ内Parameterリソースファイルのチェック値（MD5）
                    xml += "<Parameter_CRC>";
                    xml += strCrc;
                    xml += "</Parameter_CRC>";
                    xml += "\n";
                }

                xml += "</Image>";
                xml += "\n";
            }
            xml += "</MOTOR>";
            xml += "\n";

            return true;
        }

        /// <summary>
        /// コントロール（スイッチ）情報Tagを作成する
        /// </summary>
        /// <param name="xml">XML文字列</param>
        /// <param name="controlInfo">コントロール情報</param>
        /// <returns>処理結果</returns>
        private bool CreateControlTag(ref string xml, List<ControlInfo> controlInfo)
        {
            // Zero controls abort creation. Unlike motors, each control must name a DATA file,
            // because its hash is computed without condition below.
            int equipmentCount = controlInfo.Count;
            if (equipmentCount < 1)
            {
                return false;
            }

            string strCrc;
            xml += "<Switch>";
            xml += "\n";
            foreach (ControlInfo info in controlInfo)
            {
                //DATA領域ファイルのチェック値を作成
                strCrc = CrcFileCreator.CreateMD5Sum(info.DATA);
                if (string.IsNullOrEmpty(strCrc))
                {
                    //CRC取得エラー
                    return false;
                }

                //コントロールイメージ情報（複数）
                xml += "<Image>";
                xml += "\n";

                //コントロールハードバージョン
                xml += "<HardVer>";
                xml += System.Security.SecurityElement.Escape(info.HardVer);
                xml += "</HardVer>";
                xml += "\n";

                //コントロールファームバージョン
                xml += "<FirmVer>";
                xml += System.Security.SecurityElement.Escape(info.FirmVer);
                xml += "</FirmVer>";
                xml += "\n";

                //パッケージ内DATA領域ファイル名（ファイル名)
                xml += "<DATA>";
                xml += System.Security.SecurityElement.Escape(info.RelationDATA);
                xml += "</DATA>";
                xml += "\n";

                //パッケージ内DATA領域ファイルのチェック値（MD5）
                xml += "<DATA_CRC>";
                xml += strCrc;
                xml += "</DATA_CRC>";
                xml += "\n";

                xml += "</Image>";
                xml += "\n";
            }
            xml += "</Switch>";
            xml += "\n";

            // The caller appends the closing root tag after this section, so Switch is always the
            // last child of root in created files.
            return true;
        }
        #endregion
    }
}
