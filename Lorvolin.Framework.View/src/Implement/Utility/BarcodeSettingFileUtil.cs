/*
 * Reads and writes barcode setting files. Each file is an XML document holding a FormatVer element
 * plus Center2014 and Front2014 groups of BarcodeInfo entries, and each entry has MakerInfo1,
 * BarcodeLinkStart, BarcodeLinkEnd and Path. ParseUpdateXML decrypts the file with AesCryptWrapper
 * or loads it as plain text, walks the root's children, and fills a BarcodeSettingFileInfo through
 * two nested helpers. CreateUpdateXML builds the same layout as a string through two matching
 * helpers and writes it encrypted or plain. Errors while loading, decrypting, parsing or writing
 * are caught and reported as a false return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Xml;
using Lorvolin.ApplicationFramework;

namespace Lorvolin.Framework.View.Implement.Utility
{
    /// <summary>
    /// Holds no state; each call works only on its arguments.
    /// </summary>
    public class BarcodeSettingFileUtil
    {
        #region コンストラクタ
        
		/// <summary>
		/// バーコード設定情報フォルダ 更新有無判定
		/// </summary>
        public BarcodeSettingFileUtil()
        {
        }
        #endregion

        #region 読み込み
        /// <summary>
        /// xml読み込み
        /// </summary>
        /// <param name="xmlFilePath"></param>
        /// <param name="info"></param>
        /// <param name="isCrypt">暗号化ファイルか</param>
        /// <returns></returns>
        public bool ParseUpdateXML(string xmlFilePath, ref BarcodeSettingFileInfo info, bool isCrypt = true)
        {
            // A missing file returns false before info is touched, so the caller's object keeps
            // its old contents.
            if (File.Exists(xmlFilePath) == false)
            {
                return false;
            }

            string fileDir = Path.GetDirectoryName(xmlFilePath);

            bool retResult = true;
            XmlDocument xmlDoc = new XmlDocument();
            // With XmlResolver set to null, loading does not fetch external resources such as DTDs
            // or external entities.
            xmlDoc.XmlResolver = null;

            if (isCrypt)
            {
                byte[] encryptFile = null;
                try
                {
                    using (AesCryptWrapper aes = new AesCryptWrapper())
                    {
                        if (aes == null) return false;

                        // Decrypt reads and decrypts the file itself, and a null result ends the
                        // read with false.
                        encryptFile = aes.Decrypt(xmlFilePath);

                        if (encryptFile == null) return false;
                    }
                    // The decrypted bytes are parsed from a MemoryStream, and any load error falls
                    // into the catch and returns false.
                    MemoryStream ms = new MemoryStream(encryptFile);

                    xmlDoc.Load(ms);


                }
                catch
                {
                    return false;
                }
            }
            else
            {
                // As on the encrypted path, a malformed plain file returns false instead of
                // throwing to the caller.
                try
                {
                    xmlDoc.Load(xmlFilePath);
                }
                catch
                {
                    return false;
                }
            }

            try
            {

                // BarcodeInfo is replaced by a new dictionary before parsing, so earlier entries
                // are dropped. If parsing then throws, the false return leaves info partly filled.
                info.BarcodeInfo = new Dictionary<BarcodeSettingFileInfo.BarcodeType, List<BarocdeSettingInfo>>();

                string CENTER_KEY = "Center2014";
                string FRONT2014_KEY = "Front2014";

                // ルートエレメント取得
                XmlNode xmlTop = xmlDoc.DocumentElement;

                foreach (XmlNode entryItem in xmlTop.ChildNodes)
                {
                    // Element names are matched exactly and case-sensitively, and unknown elements
                    // are ignored. A FormatVer that is not an integer throws into the catch below.
                    if (string.Compare(entryItem.LocalName, "FormatVer") == 0)
                    {
                        info.FormatVer = int.Parse(entryItem.InnerText);
                    }
                    else if (string.Compare(entryItem.LocalName, CENTER_KEY) == 0)
                    {
                        BarcodeSettingFileInfo.BarcodeType type = BarcodeSettingFileInfo.BarcodeType.Center2014;
                        List<BarocdeSettingInfo> barInfo = new List<BarocdeSettingInfo>();
                        // A group is stored only when its helper succeeded. A second Center2014
                        // element replaces the list from the first instead of merging with it.
                        if (ParseBarocdeSettingInfo(entryItem, ref barInfo))
                        {
                            if (!info.BarcodeInfo.ContainsKey(type))
                            {
                                info.BarcodeInfo.Add(type, barInfo);
                            }
                            else
                            {
                                info.BarcodeInfo[type] = barInfo;
                            }
                        }
                    }
                    else if (string.Compare(entryItem.LocalName, FRONT2014_KEY) == 0)
                    {
                        // Front2014 is handled the same way as Center2014, under its own key.
                        BarcodeSettingFileInfo.BarcodeType type = BarcodeSettingFileInfo.BarcodeType.Front2014;
                        List<BarocdeSettingInfo> barInfo = new List<BarocdeSettingInfo>();
                        if (ParseBarocdeSettingInfo(entryItem, ref barInfo))
                        {
                            if (!info.BarcodeInfo.ContainsKey(type))
                            {
                                info.BarcodeInfo.Add(type, barInfo);
                            }
                            else
                            {
                                info.BarcodeInfo[type] = barInfo;
                            }
                        }
                    }

                }
            }
            catch
            {
                retResult = false;
            }


            return retResult;
        }

        // 基板識別ファイル
        private bool ParseBarocdeSettingInfo(XmlNode entryItem, ref List<BarocdeSettingInfo> info)
        {
            // Returns true even when no entry survived, so an empty group is stored as an empty
            // list. Any exception, such as a bad number in one entry, drops the whole group by
            // returning false.
            try
            {
                foreach (XmlNode childItem in entryItem.ChildNodes)
                {
                    // The test uses Contains rather than an exact match, so any child name that
                    // includes BarcodeInfo counts as an entry.
                    if (childItem.LocalName.Contains("BarcodeInfo"))
                    {
                        BarocdeSettingInfo barInfo = new BarocdeSettingInfo();

                        // Entries rejected by the detail check are skipped without failing the
                        // group.
                        if (ParseBarocdeSettingDetailInfo(childItem, ref barInfo))
                        {
                            info.Add(barInfo);
                        }
                    }
                }

                return true;
            }
            catch
            {
            }

            return false;
        }

        // 基板識別項目
        private bool ParseBarocdeSettingDetailInfo(XmlNode entryItem, ref BarocdeSettingInfo info)
        {
            foreach (XmlNode itemValue in entryItem.ChildNodes)
            {
                if (string.Compare(itemValue.LocalName, "MakerInfo1") == 0)
                {
                    info.MakerInfo1 = itemValue.InnerText;
                    // Length is taken from MakerInfo1, so "ABC12" gives 5.
                    info.Length = info.MakerInfo1.Length;
                }
                else if (string.Compare(itemValue.LocalName, "BarcodeLinkStart") == 0)
                {
                    // int.Parse throws on text that is not a number. This method has no catch, so
                    // the exception reaches ParseBarocdeSettingInfo.
                    info.LinkStart = int.Parse(itemValue.InnerText);
                }
                else if (string.Compare(itemValue.LocalName, "BarcodeLinkEnd") == 0)
                {
                    info.LinkEnd = int.Parse(itemValue.InnerText);
                }
                else if (string.Compare(itemValue.LocalName, "Path") == 0)
                {
                    info.PrmFilePath = itemValue.InnerText;
                }
            }

            // An entry needs both MakerInfo1 and Path. The link numbers are optional, and when
            // absent they keep the values the new object started with.
            if (string.IsNullOrEmpty(info.MakerInfo1) ||
                string.IsNullOrEmpty(info.PrmFilePath))
            {
                return false;
            }


            return true;
        }



        #endregion
        #region 作成
        /// <summary>
        /// xml 作成
        /// </summary>
        /// <param name="xmlFilePath"></param>
        /// <param name="info"></param>
        /// <param name="isCrypt">暗号化ファイルか</param>
        /// <returns></returns>
        public bool CreateUpdateXML(string xmlFilePath, BarcodeSettingFileInfo info, bool isCrypt = true)
        {
            try
            {
                // Errors while creating the directory are ignored here, and a missing directory
                // then shows up as a failed write below.
                string fileDir = Path.GetDirectoryName(xmlFilePath);

                if (!Directory.Exists(fileDir))
                {
                    Directory.CreateDirectory(fileDir);
                }
            }
            catch { }

            bool retResult = true;

            string outputXml = "";
            // Built by hand; text values are escaped so that ParseUpdateXML can read them back.
            outputXml += "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            outputXml += "\n";
            outputXml += "<root>";
            outputXml += "\n";
            outputXml += "<FormatVer>";
            // FormatVer is written as integer text, which ParseUpdateXML reads back with
            // int.Parse.
            outputXml += info.FormatVer;
            outputXml += "</FormatVer>";
            outputXml += "\n";

            CreateBarocdeSettingTag(ref outputXml, info.BarcodeInfo);

            outputXml += "</root>";
            outputXml += "\n";
            if (isCrypt)
            {
                // 暗号化
                try
                {
                    using (AesCryptWrapper aes = new AesCryptWrapper())
                    {

                        byte[] bytes_str = Encoding.UTF8.GetBytes(outputXml);

                        // Encrypt writes the file from the UTF-8 bytes. A false return or an
                        // exception marks the whole call as failed.
                        if (!aes.Encrypt(xmlFilePath, bytes_str, bytes_str.Length))
                        {
                            retResult = false;
                        }
                    }
                }
                catch
                {

                    retResult = false;
                }
            }
            else
            {
                // プレーン
                StreamWriter sw = null;
                try
                {
                    // 省略時はUTF-8
                    sw = new StreamWriter(xmlFilePath, false, Encoding.GetEncoding("utf-8"));
                    sw.Write(outputXml);
                }
                catch
                {
                    retResult = false;

                }
                finally
                {
                    // Closing in finally releases the file even when Write throws.
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }
            }

            return retResult;
        }

        private void CreateBarocdeSettingTag(ref string xml,
            Dictionary<BarcodeSettingFileInfo.BarcodeType, List<BarocdeSettingInfo>> barcodeInfo)
        {
            if (barcodeInfo == null)
            {
                return;
            }

            // 各バーコード情報を書き込み
            foreach (var item in barcodeInfo)
            {
                // Every key other than Center2014 is written under the Front2014 tag.
                string tagName = (item.Key == BarcodeSettingFileInfo.BarcodeType.Center2014) ?
                    "Center2014" : "Front2014";

                xml += string.Format("<{0}>", tagName);
                xml += "\n";

                CreateBarocdeSettingDetailTag(ref xml, item.Value);

                xml += string.Format("</{0}>", tagName);
                xml += "\n";

            }


        }

        /// <summary>
        /// Writes one BarcodeInfo block per list entry, in list order. A null list writes nothing,
        /// leaving an empty group element that the parser reads back as an empty list.
        /// </summary>
        private void CreateBarocdeSettingDetailTag(ref string xml, List<BarocdeSettingInfo> barcodeInfo)
        {
            if (barcodeInfo == null)
            {
                return;
            }

            foreach (BarocdeSettingInfo item in barcodeInfo)
            {
                xml += "<BarcodeInfo>";
                xml += "\n";

                xml += "<MakerInfo1>";
                xml += System.Security.SecurityElement.Escape(item.MakerInfo1);
                xml += "</MakerInfo1>";
                xml += "\n";

                xml += "<BarcodeLinkStart>";
                // The link numbers are written as plain integers, which int.Parse reads back on
                // load.
                xml += item.LinkStart;
                xml += "</BarcodeLinkStart>";
                xml += "\n";
                xml += "<BarcodeLinkEnd>";
                xml += item.LinkEnd;
                xml += "</BarcodeLinkEnd>";
                xml += "\n";
                xml += "<Path>";
                xml += System.Security.SecurityElement.Escape(item.PrmFilePath);
                xml += "</Path>";
                xml += "\n";
                xml += "</BarcodeInfo>";
                xml += "\n";
            }
        }

        #endregion
    }
}
