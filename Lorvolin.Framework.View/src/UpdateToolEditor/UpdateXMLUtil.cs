/*
 * Reads and writes an update-information XML file that describes application install packages,
 * firmware images and application updates, optionally passing the file through an AES wrapper.
 * ParseUpdateXML loads the document from the given path or from decrypted bytes, walks the root's
 * direct children and hands each appInst, fw or app element to a private parser. Each parser fills
 * one new entry, which is then appended to the matching list on the UpdateInfo. CreateUpdateXML
 * goes the other way: matching private builders concatenate escaped element text into one string,
 * which is then encrypted to the target path or written as UTF-8. Reader and writer use the same
 * tag names, but the writer emits only one of the three entry kinds per file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using System.Security;

namespace UpdateToolEditor
{
    /// <summary>
    /// アップデート情報XMLユーティリティクラス
    /// </summary>
    public class UpdateXMLUtil
    {
        // フォーマットバージョン
        public const string FormatVer = "1.2.0.0";

        /// <summary>
        /// アップデート情報XML読み込み
        /// </summary>
        /// <param name="xmlFilePath">XMLパス</param>
        /// <param name="isCrypt">暗号化フラグ</param>
        /// <param name="info">[out]アップデート情報</param>
        /// <returns>成功/失敗</returns>
        public static bool ParseUpdateXML(string xmlFilePath, ref UpdateInfo info, bool isCrypt = false)
        {
            // ret stays true unless walking the parsed tree throws; every load failure returns
            // false directly instead.
            bool ret = true;
            XmlDocument doc = new XmlDocument();
            // With no resolver, Load does not fetch external resources such as a referenced DTD,
            // so parsing depends only on the file's own bytes.
            doc.XmlResolver = null;
            // ファイル読み込み
            try
            {
                // Both branches end with the whole file parsed into doc; only the source of the
                // bytes differs.
                if (isCrypt)
                {
                    // 暗号化
                    byte[] data = null;
                    try
                    {
                        using (Lorvolin.ApplicationFramework.AesCryptWrapper crypWrapper = new Lorvolin.ApplicationFramework.AesCryptWrapper())
                        {
                            if (crypWrapper == null)
                            {
                                return false;
                            }

                            // Decrypt takes the file path and returns the plain bytes; a null
                            // result ends the read with false before any parsing.
                            data = crypWrapper.Decrypt(xmlFilePath);
                            if (data == null)
                            {
                                return false;
                            }
                        }

                        // Loading from a stream lets XmlDocument detect the text encoding from the
                        // decrypted bytes themselves.
                        MemoryStream stream = new MemoryStream(data);
                        doc.Load(stream);
                    }
                    catch
                    {
                        // ファイル読み込み失敗
                        return false;
                    }
                }
                else
                {
                    // Load treats the string as a path or URI; any I/O or XML syntax error reaches
                    // the outer catch and returns false.
                    doc.Load(xmlFilePath);
                }
            }
            catch
            {
                // ファイル読み込み失敗
                return false;
            }

            // An exception while walking the tree returns false, but any fields and entries
            // already set on info before it stay in place.
            try
            {
                XmlNode root = doc.DocumentElement;
                // Only direct children of the root are examined. Names are compared with
                // case-sensitive string.Compare, so an element named FormatVer or APP is skipped
                // like any unknown tag.
                foreach (XmlNode node in root.ChildNodes)
                {
                    if (string.Compare(node.LocalName, "formatVer") == 0)
                    {
                        // If formatVer appears more than once, the last one wins; the value is
                        // stored as read and is not compared with the FormatVer constant.
                        info.FormatVer = node.InnerText;
                    }
                    else if(string.Compare(node.LocalName, "appInst") == 0)
                    {
                        // アプリケーションインストール情報解析
                        UpdateXML.AppInstInfo appInst = new UpdateXML.AppInstInfo();
                        // Each appInst element gets a fresh AppInstInfo, so two appInst elements
                        // yield two list entries in document order.
                        ParseAppInstTag(node.ChildNodes, ref appInst);

                        // The list is created only on first need, so an existing list on info is
                        // appended to rather than replaced, and a file with no appInst element
                        // leaves the field as it was.
                        if (info.AppInstInfo == null)
                        {
                            info.AppInstInfo = new List<UpdateXML.AppInstInfo>();
                        }

                        info.AppInstInfo.Add(appInst);
                    }
                    else if (string.Compare(node.LocalName, "fw") == 0)
                    {
                        // ファームウェア解析
                        UpdateXML.FirmwareInfo fw = new UpdateXML.FirmwareInfo();
                        // Each fw element becomes its own FirmwareInfo entry, created and appended
                        // the same way as appInst.
                        ParseFirmwareTag(node.ChildNodes, ref fw);

                        if (info.FirmwareInfo == null)
                        {
                            info.FirmwareInfo = new List<UpdateXML.FirmwareInfo>();
                        }

                        info.FirmwareInfo.Add(fw);
                    }
                    else if (string.Compare(node.LocalName, "app") == 0)
                    {
                        // アプリケーション情報解析(アップデート)
                        UpdateXML.AppInfo app = new UpdateXML.AppInfo();
                        // Each app element becomes its own AppInfo entry, created and appended the
                        // same way as appInst.
                        ParseApplicationTag(node.ChildNodes, ref app);

                        if (info.ApplicationInfo == null)
                        {
                            info.ApplicationInfo = new List<UpdateXML.AppInfo>();
                        }

                        info.ApplicationInfo.Add(app);
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// アプリケーションインストール情報解析
        /// </summary>
        /// <param name="root">ノード</param>
        /// <param name="info">[out]情報</param>
        private static void ParseAppInstTag(XmlNodeList root, ref UpdateXML.AppInstInfo info)
        {
            // Fills one AppInstInfo from the children of an appInst element. Scalar tags overwrite
            // each other, so the last upgradeCode or createVer wins, while support and jobList
            // contents accumulate across repeats.
            foreach (XmlNode node in root)
            {
                if (string.Compare(node.LocalName, "upgradeCode") == 0)
                {
                    info.UpgradeCode = node.InnerText;
                }
                else if (string.Compare(node.LocalName, "createVer") == 0)
                {
                    info.CreateVer = node.InnerText;
                }
                else if (string.Compare(node.LocalName, "support") == 0)
                {
                    // support may mix single appVer entries and appVerRange blocks in any order;
                    // each kind goes to its own list, so their order relative to each other is not
                    // kept.
                    foreach (XmlNode support in node.ChildNodes)
                    {
                        if (string.Compare(support.LocalName, "appVer") == 0)
                        {
                            if (info.SupportVer == null)
                            {
                                info.SupportVer = new List<string>();
                            }

                            info.SupportVer.Add(support.InnerText);
                        }
                        else if (string.Compare(support.LocalName, "appVerRange") == 0)
                        {
                            if (info.SupportVerRange == null)
                            {
                                info.SupportVerRange = new List<UpdateXML.SupportVerInfo>();
                            }

                            // A range lacking appVerMin or appVerMax is still added, with that
                            // bound left at the SupportVerInfo default.
                            UpdateXML.SupportVerInfo range = new UpdateXML.SupportVerInfo();

                            foreach (XmlNode ver in support.ChildNodes)
                            {
                                if (string.Compare(ver.LocalName, "appVerMin") == 0)
                                {
                                    range.MinVer = ver.InnerText;
                                }
                                else if (string.Compare(ver.LocalName, "appVerMax") == 0)
                                {
                                    range.MaxVer = ver.InnerText;
                                }
                            }

                            info.SupportVerRange.Add(range);
                        }
                    }
                }
                else if (string.Compare(node.LocalName, "jobList") == 0)
                {
                    // Each child of jobList becomes a job whatever its element name, and within it
                    // only type, srcFile and copyFolder are read. JobList is therefore created
                    // only when jobList has at least one child.
                    foreach (XmlNode job in node.ChildNodes)
                    {
                        if (info.JobList == null)
                        {
                            info.JobList = new List<UpdateXML.AppinstJobInfo>();
                        }
                        UpdateXML.AppinstJobInfo item = new UpdateXML.AppinstJobInfo();

                        foreach (XmlNode jobdata in job.ChildNodes)
                        {
                            if (string.Compare(jobdata.LocalName, "type") == 0)
                            {
                                item.Type = jobdata.InnerText;
                            }
                            else if (string.Compare(jobdata.LocalName, "srcFile") == 0)
                            {
                                item.SrcFile = jobdata.InnerText;
                            }
                            else if (string.Compare(jobdata.LocalName, "copyFolder") == 0)
                            {
                                item.CopyFolder = jobdata.InnerText;
                            }
                        }

                        info.JobList.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// ファームウェア情報解析
        /// </summary>
        /// <param name="root">ノード</param>
        /// <param name="info">[out]情報</param>
        private static void ParseFirmwareTag(XmlNodeList root, ref UpdateXML.FirmwareInfo info)
        {
            // Fills one FirmwareInfo from an fw element. Version entries come in two forms that
            // both append to the same Version list in document order: a plain version element
            // carrying only the firmware version, and a versions block with firm and param
            // children.
            foreach (XmlNode node in root)
            {
                if (string.Compare(node.LocalName, "deviceType") == 0)
                {
                    info.DeviceType = node.InnerText;
                }
                else if (string.Compare(node.LocalName, "updateFile") == 0)
                {
                    info.UpdateFileURL = node.InnerText;
                }
                else if (string.Compare(node.LocalName, "version") == 0)
                {
                    if (info.Version == null)
                    {
                        info.Version = new List<UpdateXML.FirmwareVerInfo>();
                    }
                    // ParamVer is left at its FirmwareVerInfo default here; CreateFirmwareTag uses
                    // ParamVer's length to choose which form to write.
                    UpdateXML.FirmwareVerInfo ver = new UpdateXML.FirmwareVerInfo();
                    ver.FirmVer = node.InnerText;

                    info.Version.Add(ver);
                }
                else if (string.Compare(node.LocalName, "versions") == 0)
                {
                    if (info.Version == null)
                    {
                        info.Version = new List<UpdateXML.FirmwareVerInfo>();
                    }
                    // One FirmwareVerInfo per versions block; if firm or param repeats inside the
                    // block, the last value wins.
                    UpdateXML.FirmwareVerInfo ver = new UpdateXML.FirmwareVerInfo();
                    foreach (XmlNode versions in node.ChildNodes)
                    {
                        if (string.Compare(versions.LocalName, "firm") == 0)
                        {
                            ver.FirmVer = versions.InnerText;
                        }
                        else if (string.Compare(versions.LocalName, "param") == 0)
                        {
                            ver.ParamVer = versions.InnerText;
                        }
                    }

                    info.Version.Add(ver);
                }
            }
        }

        /// <summary>
        /// アプリケーション情報解析
        /// </summary>
        /// <param name="root">ノード</param>
        /// <param name="info">[out]情報</param>
        private static void ParseApplicationTag(XmlNodeList root, ref UpdateXML.AppInfo info)
        {
            // Fills one AppInfo from an app element. path and pathReleaseNote are read whenever
            // present, even though CreateApplicationTag writes them only for project saves.
            foreach (XmlNode node in root)
            {
                if (string.Compare(node.LocalName, "version") == 0)
                {
                    info.Version = node.InnerText;
                }
                else if (string.Compare(node.LocalName, "updateFile") == 0)
                {
                    info.UpdateFileURL = node.InnerText;
                }
                else if (string.Compare(node.LocalName, "path") == 0)
                {
                    info.UpdateFilePath = node.InnerText;
                }
                else if (string.Compare(node.LocalName, "updateInfo") == 0)
                {
                    info.ReleaseNoteURL = node.InnerText;
                }
                else if (string.Compare(node.LocalName, "pathReleaseNote") == 0)
                {
                    info.RleaseNoteFilePath = node.InnerText;
                }
                else if (string.Compare(node.LocalName, "support") == 0)
                {
                    // Same support layout as in ParseAppInstTag: appVer values and appVerRange
                    // blocks are collected into separate lists.
                    foreach (XmlNode support in node.ChildNodes)
                    {
                        if (string.Compare(support.LocalName, "appVer") == 0)
                        {
                            if (info.SupportVer == null)
                            {
                                info.SupportVer = new List<string>();
                            }

                            info.SupportVer.Add(support.InnerText);
                        }
                        else if (string.Compare(support.LocalName, "appVerRange") == 0)
                        {
                            if (info.SupportVerRange == null)
                            {
                                info.SupportVerRange = new List<UpdateXML.SupportVerInfo>();
                            }

                            UpdateXML.SupportVerInfo range = new UpdateXML.SupportVerInfo();
                            
                            foreach(XmlNode ver in support.ChildNodes)
                            {
                                if (string.Compare(ver.LocalName, "appVerMin") == 0)
                                {
                                    range.MinVer = ver.InnerText;
                                }
                                else if (string.Compare(ver.LocalName, "appVerMax") == 0)
                                {
                                    range.MaxVer = ver.InnerText;
                                }
                            }

                            info.SupportVerRange.Add(range);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// アップデート情報XML生成
        /// </summary>
        /// <param name="isProject">プロジェクト保存</param>
        /// <param name="xmlFilePath">XMLパス</param>
        /// <param name="info">情報</param>
        /// <param name="isCrypt">暗号化フラグ</param>
        /// <returns>成功/失敗</returns>
        public static bool CreateUpdateXML(bool isProject, string xmlFilePath, UpdateInfo info, bool isCrypt = false)
        {
            // ret starts true and is cleared by any failure while encrypting or writing; building
            // the string itself is not inside a try.
            bool ret = true;
            // XML文
            string xml = "";

            // The document is built as text. Field values are escaped for XML text as they are
            // inserted.
            xml = xml + "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n";
            xml = xml + "<root>\n";
            xml = xml + "<formatVer>";
            xml = xml + SecurityElement.Escape(info.FormatVer);
            xml = xml + "</formatVer>\n";
            // Only one entry kind is written, checked in this order: AppInstInfo, then
            // FirmwareInfo, then ApplicationInfo. For example, with both AppInstInfo and
            // ApplicationInfo set, the file gets appInst elements and no app elements; with all
            // three null it holds just root and formatVer.
            if (info.AppInstInfo != null)
            {
                // アプリケーションインストール情報生成
                string appInstTag = "";
                CreateAppInstTag(ref appInstTag, info.AppInstInfo);
                xml = xml + appInstTag;
            }
            else if (info.FirmwareInfo != null)
            {
                string fwTag = "";
                CreateFirmwareTag(ref fwTag, info.FirmwareInfo);
                xml = xml + fwTag;
            }
            else if (info.ApplicationInfo != null)
            {
                // アプリケーション情報生成(アップデート)
                string appTag = "";
                // isProject is passed through so the local file path elements are written only for
                // project saves.
                CreateApplicationTag(isProject, ref appTag, info.ApplicationInfo);
                xml = xml + appTag;
            }
            xml = xml + "</root>";
            xml = xml + "\n";

            // The encrypted branch hands the wrapper UTF-8 bytes without a byte-order mark,
            // because Encoding.UTF8.GetBytes does not add one.
            if (isCrypt)
            {
                // 暗号化
                try
                {
                    using (Lorvolin.ApplicationFramework.AesCryptWrapper crypWrapper = new Lorvolin.ApplicationFramework.AesCryptWrapper())
                    {
                        byte[] buf = Encoding.UTF8.GetBytes(xml);
                        string credFileName = xmlFilePath;
                        // Encrypt receives the target path, the buffer and its length; a false
                        // return and an exception both end with ret false.
                        if (false == crypWrapper.Encrypt(credFileName, buf, buf.Length))
                        {
                            ret = false;
                        }
                    }
                }
                catch
                {
                    ret = false;
                }
            }
            else
            {
                StreamWriter writeFile = null;
                try
                {
                    // Append is false, so any existing file is overwritten;
                    // Encoding.GetEncoding("utf-8") emits a byte-order mark, so plain files start
                    // with one, unlike the encrypted bytes.
                    writeFile = new StreamWriter(xmlFilePath, false, Encoding.GetEncoding("utf-8"));
                    writeFile.Write(xml);
                }
                catch
                {
                    ret = false;
                }
                finally
                {
                    if (writeFile != null)
                    {
                        // Closing in finally flushes the buffered text and releases the file even
                        // when Write throws; without it the written file could stay empty.
                        writeFile.Close();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// アプリケーションインストール情報作成
        /// </summary>
        /// <param name="xml">[IN/OUT]XML文字列</param>
        /// <param name="appInst">[IN]アプリケーションインストール情報</param>
        private static void CreateAppInstTag(ref string xml, List<UpdateXML.AppInstInfo> appInst)
        {
            // Appends one appInst element per list entry, in list order. upgradeCode is always
            // written, createVer only when non-empty, support only when at least one of its lists
            // is non-null, and jobList only when JobList is non-null, so an empty but non-null
            // SupportVer still yields an empty support element.
            foreach (UpdateXML.AppInstInfo info in appInst)
            {
                xml = xml + "<appInst>\n";
                xml = xml + "<upgradeCode>";
                // SecurityElement.Escape returns null for null input and concatenating null adds
                // nothing, so a null value produces an empty element instead of an exception.
                xml = xml + SecurityElement.Escape(info.UpgradeCode);
                xml = xml + "</upgradeCode>\n";
                // When CreateVer is null or empty the element is left out, and reading the file
                // back leaves CreateVer at its AppInstInfo default.
                if(!string.IsNullOrEmpty(info.CreateVer))
                {
                xml = xml + "<createVer>";
                xml = xml + SecurityElement.Escape(info.CreateVer);
                xml = xml + "</createVer>\n";
                }
                if (info.SupportVer != null || info.SupportVerRange != null)
                {
                    xml = xml + "<support>\n";
                    if (info.SupportVer != null)
                    {
                        foreach (string ver in info.SupportVer)
                        {
                            xml = xml + "<appVer>";
                            xml = xml + SecurityElement.Escape(ver);
                            xml = xml + "</appVer>\n";
                        }
                    }

                    if (info.SupportVerRange != null)
                    {
                        foreach (UpdateXML.SupportVerInfo range in info.SupportVerRange)
                        {
                            xml = xml + "<appVerRange>\n";
                            xml = xml + "<appVerMin>";
                            xml = xml + SecurityElement.Escape(range.MinVer);
                            xml = xml + "</appVerMin>\n";
                            xml = xml + "<appVerMax>";
                            xml = xml + SecurityElement.Escape(range.MaxVer);
                            xml = xml + "</appVerMax>\n";
                            xml = xml + "</appVerRange>\n";
                        }
                    }

                    xml = xml + "</support>\n";
                }

                if (info.JobList != null)
                {
                    xml = xml + "<jobList>";
                    // Every job gets all three child elements, empty ones included, matching what
                    // ParseAppInstTag reads inside a job.
                    foreach (UpdateXML.AppinstJobInfo item in info.JobList)
                    {
                        xml = xml + "<job>\n";
                        xml = xml + "<type>";
                        xml = xml + SecurityElement.Escape(item.Type);
                        xml = xml + "</type>\n";
                        xml = xml + "<srcFile>";
                        xml = xml + SecurityElement.Escape(item.SrcFile);
                        xml = xml + "</srcFile>\n";
                        xml = xml + "<copyFolder>";
                        xml = xml + SecurityElement.Escape(item.CopyFolder);
                        xml = xml + "</copyFolder>\n";
                        xml = xml + "</job>\n";
                    }
                    xml = xml + "</jobList>\n";
                }

                xml = xml + "</appInst>\n";
            }
            return;
        }

        /// <summary>
        /// Appends one fw element per FirmwareInfo. deviceType and updateFile are always written,
        /// and each Version entry becomes either a version or a versions element depending on
        /// ParamVer.
        /// </summary>
        private static void CreateFirmwareTag(ref string xml, List<UpdateXML.FirmwareInfo> fw)
        {
            foreach (UpdateXML.FirmwareInfo info in fw)
            {
                xml = xml + "<fw>\n";
                xml = xml + "<deviceType>";
                xml = xml + SecurityElement.Escape(info.DeviceType);
                xml = xml + "</deviceType>\n";
                xml = xml + "<updateFile>";
                xml = xml + SecurityElement.Escape(info.UpdateFileURL);
                xml = xml + "</updateFile>\n";

                if (info.Version != null)
                {
                    foreach (UpdateXML.FirmwareVerInfo ver in info.Version)
                    {
                        // Example: FirmVer "1.0" with ParamVer "" gives <version>1.0</version>,
                        // while FirmVer "1.0" with ParamVer "2" gives a versions block holding
                        // firm 1.0 and param 2; reading either back appends one FirmwareVerInfo.
                        if (ver.ParamVer.Length == 0)
                        {
                            xml = xml + "<version>";
                            xml = xml + SecurityElement.Escape(ver.FirmVer);
                            xml = xml + "</version>\n";
                        }
                        else
                        {
                            xml = xml + "<versions>\n";
                            xml = xml + "<firm>";
                            xml = xml + SecurityElement.Escape(ver.FirmVer);
                            xml = xml + "</firm>\n";
                            xml = xml + "<param>";
                            xml = xml + SecurityElement.Escape(ver.ParamVer);
                            xml = xml + "</param>\n";
                            xml = xml + "</versions>\n";
                        }
                    }
                }

                xml = xml + "</fw>\n";
            }
        }

        /// <summary>
        /// アプリケーション情報作成(アップデート)
        /// </summary>
        /// <param name="isProject">プロジェクト保存</param>
        /// <param name="xml">[IN/OUT]XML文字列</param>
        /// <param name="appInst">[IN]アプリケーション情報</param>
        private static void CreateApplicationTag(bool isProject, ref string xml, List<UpdateXML.AppInfo> appInst)
        {
            // Appends one app element per AppInfo. version and updateFile always appear, and
            // updateInfo only when ReleaseNoteURL is non-empty.
            foreach (UpdateXML.AppInfo info in appInst)
            {
                xml = xml + "<app>\n";
                xml = xml + "<version>";
                xml = xml + SecurityElement.Escape(info.Version);
                xml = xml + "</version>\n";
                xml = xml + "<updateFile>";
                xml = xml + SecurityElement.Escape(info.UpdateFileURL);
                xml = xml + "</updateFile>\n";
                if (!string.IsNullOrEmpty(info.ReleaseNoteURL))
                {
                    xml = xml + "<updateInfo>";
                    xml = xml + SecurityElement.Escape(info.ReleaseNoteURL);
                    xml = xml + "</updateInfo>\n";
                }
                // With isProject false, path and pathReleaseNote are left out, so reading that
                // output back leaves UpdateFilePath and RleaseNoteFilePath at their defaults.
                if (isProject)
                {
                    xml = xml + "<path>";
                    xml = xml + SecurityElement.Escape(info.UpdateFilePath);
                    xml = xml + "</path>\n";

                    xml = xml + "<pathReleaseNote>";
                    xml = xml + SecurityElement.Escape(info.RleaseNoteFilePath);
                    xml = xml + "</pathReleaseNote>\n";
                }

                // Same support layout as in CreateAppInstTag, which ParseApplicationTag reads back
                // into the same two lists.
                if (info.SupportVer != null || info.SupportVerRange != null)
                {
                    xml = xml + "<support>\n";
                    if (info.SupportVer != null)
                    {
                        foreach (string ver in info.SupportVer)
                        {
                            xml = xml + "<appVer>";
                            xml = xml + SecurityElement.Escape(ver);
                            xml = xml + "</appVer>\n";
                        }
                    }

                    if (info.SupportVerRange != null)
                    {
                        foreach (UpdateXML.SupportVerInfo range in info.SupportVerRange)
                        {
                            xml = xml + "<appVerRange>\n";
                            xml = xml + "<appVerMin>";
                            xml = xml + SecurityElement.Escape(range.MinVer);
                            xml = xml + "</appVerMin>\n";
                            xml = xml + "<appVerMax>";
                            xml = xml + SecurityElement.Escape(range.MaxVer);
                            xml = xml + "</appVerMax>\n";
                            xml = xml + "</appVerRange>\n";
                        }
                    }
                    xml = xml + "</support>\n";
                }

                xml = xml + "</app>\n";
            }
        }
    }
}
