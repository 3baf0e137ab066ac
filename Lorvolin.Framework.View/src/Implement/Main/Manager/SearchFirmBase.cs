/*
 * Finds and analyses firmware package files (*.frm) for the connected motor unit and remembers
 * which package entries match it. SearchFirmFile filters a directory's .frm files through the
 * subclass name check and sorts them by descending file name. For each file it renames it to .zip,
 * extracts it into FunctionManager.TemporayFilePath, parses update.dat into an FrmFileInfo, and
 * verifies the auto-check flag and the recorded file name. AnalyzeFirmFile then picks the
 * MotorInfo and ControlInfo entries that fit the versions read from MotorControl and
 * ConnectionControl, and stores them in the Target properties. IsLatestMotorVersion and
 * IsLatestControlVersion read those properties, so an analysis must run first; the temporary
 * folder is shared and wiped on every extraction.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.ApplicationFramework;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Subclasses supply the two abstract checks and may override SortByPriority and
    /// IsLatestMotorVersion; the search, extraction and selection logic is shared.
    /// </summary>
    internal abstract class SearchFirmBase
    {
        /// <summary>
        /// Name of the XML manifest that ParseFirmFile looks up inside the extracted package
        /// folder.
        /// </summary>
        protected const string UpdateXmlFileName = "update.dat";

        /// <summary>Gets FunctionManager.</summary>
        public FunctionManager FunctionManager { get; private set; }

        /// <summary>Gets the TargetFirmInfo.</summary>
        public FrmFileInfo TargetFirmInfo { get; private set; }

        /// <summary>Gets the TargetMotorInfo.</summary>
        public MotorInfo TargetMotorInfo { get; private set; }

        /// <summary>Gets the TargetControlInfo.</summary>
        public ControlInfo TargetControlInfo { get; private set; }

        /// <summary>Initializes a new instance of the <see cref="SearchFirmBase"/> class.</summary>
        /// <param name="mng">管理クラス</param>
        public SearchFirmBase(FunctionManager mng)
        {
            this.FunctionManager = mng;
        }

        /// <summary>
        /// Compares the third dash-separated field of TargetMotorInfo.FirmVer, read as hex, with
        /// the third connected version value. Example: FirmVer "01-02-0A" gives 10; a connected
        /// value of 12 returns true, and 9 returns false. Returns false when no motor target was
        /// chosen, on a motor version error, or on any parse exception.
        /// </summary>
        public virtual bool IsLatestMotorVersion()
        {
            try
            {
                if (this.TargetMotorInfo == null) return false;
                if (this.FunctionManager != null && this.FunctionManager.IsVersionErrorMotorConnect) return false;

                int[] acmd = this.getVersion();
                if (acmd == null) return false;
                // A negative value means getVersion used the EBR2 fallback, which sets the first
                // three entries to -1, so no comparison is possible.
                if (0 > acmd[2]) return false;

                // 定時版数チェック
                string[] stmt = this.TargetMotorInfo.FirmVer.Split('-');
                if (3 > stmt.Length) return false;
                if (Convert.ToInt32(stmt[2], 16) > acmd[2]) return false;

                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Keeps only the low 12 bits of SoftwareNo and compares them with FirmVer read as hex.
        /// Example: SoftwareNo 0x1234 gives 0x234 (564), and FirmVer "230" is 0x230 (560). Since
        /// 564 is not below 560, the result is true. Any exception, including a null
        /// FunctionManager reaching the masking line, returns false.
        /// </summary>
        public bool IsLatestControlVersion()
        {
            try
            {
                if (this.TargetControlInfo == null) return false;
                if (this.FunctionManager != null && this.FunctionManager.IsVersionErrorControlConnect) return false;

                int softNo = (this.FunctionManager.ConnectionControl.SoftwareNo & 0x0FFF);

                // 定時版数チェック
                if (softNo < Convert.ToInt32(this.TargetControlInfo.FirmVer, 16)) return false;

                return true;
            }
            catch { return false; }
        }

        #region 比較用クラス

        /// <summary>ファイル名の大小比較クラス</summary>
        protected class FileNameComparer : IComparer<string>
        {
            #region IComparer<string> メンバ

            /// <summary>
            /// Orders full paths by file name alone, using the default culture-sensitive,
            /// case-sensitive comparison, so the folder part never affects the order.
            /// </summary>
            public int Compare(string obj1, string obj2)
            {
                string fileNameA = Path.GetFileName(obj1);
                string fileNameB = Path.GetFileName(obj2);
                return string.Compare(fileNameA, fileNameB);
            }

            #endregion IComparer<string> メンバ
        }

        #endregion 比較用クラス

        #region 個別処理（仮想メソッド）

        /// <summary>
        /// Subclass filter on a file path. SearchFirmFileInternal applies it to every *.frm before
        /// extraction, and AnalyzeFirmFile applies it again when chkFrmFile is true.
        /// </summary>
        protected abstract bool IsChkFirmFileName(FunctionManager mng, string file);

        /// <summary>
        /// Final subclass check after the target entries are chosen. In a directory search, its
        /// result decides whether the found file or null is returned.
        /// </summary>
        protected abstract bool IsChkFirmFileAfterAnalyze(string filename, FrmFileInfo info);

        #endregion 個別処理（仮想メソッド）

        /// <summary>
        /// Sends the message both to the program trace log and to System.Diagnostics.Trace
        /// listeners.
        /// </summary>
        protected void TraceLog(string log)
        {
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, log);
            System.Diagnostics.Trace.WriteLine(log);
        }

        #region 各外部呼出機能

        /// <summary>
        /// Returns the accepted package path, or null when the directory is missing or nothing
        /// qualifies. lstBrokenFile stays null unless some file failed to parse or had a mismatched
        /// recorded name. On success, the Target properties describe the returned file.
        /// </summary>
        public string SearchFirmFile(string dir, out List<string> lstBrokenFile)
        {
            lstBrokenFile = null;
            if (!CheckDir(dir))
                return null;

            string file = SearchFirmFileInternal(dir, out lstBrokenFile);
            if (string.IsNullOrEmpty(file))
                return null;

            return file;
        }

        /// <summary>
        /// Leaves an empty temporary folder by deleting it recursively and creating it again.
        /// Errors are ignored, so afterwards the folder may still hold old files or be absent.
        /// </summary>
        public void DeleteTempFolder()
        {
            try
            {
                if (Directory.Exists(FunctionManager.TemporayFilePath))
                {
                    Directory.Delete(FunctionManager.TemporayFilePath, true);
                    Directory.CreateDirectory(FunctionManager.TemporayFilePath);
                }
                else
                    Directory.CreateDirectory(FunctionManager.TemporayFilePath);
            }
            catch { }
        }

        /// <summary>
        /// Extracts a .frm package into path after clearing the temporary folder, so only one
        /// package's contents exist there at a time. The file is renamed to
        /// name_&lt;timestamp&gt;.zip in its own folder for the extraction and renamed back in the
        /// finally block. Exceptions from the rename or the extraction are not caught here and
        /// reach the caller. A negative extraction result returns false.
        /// </summary>
        protected bool DecompressFirmFile(string file, string path)
        {
            DeleteTempFolder();

            string targetpath = path;
            try
            {
                Directory.CreateDirectory(targetpath);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
            // The second-resolution timestamp makes the temporary name differ from the package's
            // own name.
            string tempDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");
            string tempFile = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + "_" + tempDateTime + ".zip");

            try
            {
                // ファイル名を一時的に変更(解凍中途で失敗した際に一部のファイルが.frmにならないため)
                File.Move(file, tempFile);

                int result = 0;
                using (ZipUtilWrapper util = new ZipUtilWrapper())
                {
                    // frmファイルを解凍
                    result = util.Extract(tempFile, targetpath);
                }
                if (0 > result)
                    return false;

                return true;

            }
            finally
            {
                // Runs even when extraction throws, so the package gets its .frm name back; a
                // failure of this rename is ignored.
                try
                {
                    // ファイル名を元に戻す
                    if (File.Exists(tempFile))
                        File.Move(tempFile, file);
                }
                catch { }
            }
        }

        #endregion 各外部呼出機能

        #region サーチ処理

        /// <summary>
        /// Walks the candidates in priority order and stops at the first file whose analysis
        /// succeeds. That file is returned only if IsChkFirmFileAfterAnalyze agrees, and later
        /// files are not tried in either case. Files that fail to parse, or whose recorded name
        /// differs, go into lstBrokenFile; files without the auto-check flag are skipped silently.
        /// An exception outside the per-file try returns null with the list as collected so far.
        /// </summary>
        private string SearchFirmFileInternal(string dir, out List<string> lstBrokenFile)
        {
            lstBrokenFile = null;
            try
            {
                List<string> lstFile = new List<string>();
                lstFile.AddRange(Directory.GetFiles(dir, "*.frm"));
                // Iterates backwards so that RemoveAt does not shift entries not yet visited.
                for (int i = lstFile.Count - 1; 0 <= i; i--)
                {
                    if (!IsChkFirmFileName(FunctionManager, lstFile[i]))
                        lstFile.RemoveAt(i);
                }

                // ファイルをソートする
                SortByPriority(lstFile);

                FrmFileInfo info;
                for (int i = 0; i < lstFile.Count; i++)
                {
                    bool ret = false, isErr = false;
                    try
                    {
                        // Exceptions during extraction or parsing are caught here and count as a
                        // broken file instead of ending the search.
                        ret = ParseFirmFile(lstFile[i], out info);
                    }
                    catch
                    {
                        info = null;
                        ret = false;
                    }
                    if (!ret) isErr = true;
                    if (ret) ret = IsAutoCheck(info);
                    if (ret)
                    {
                        ret = IsChkFirmFile(Path.GetFileName(lstFile[i]), info);	// 自動ならファイル名チェック
                        if (!ret) isErr = true;
                    }
                    // Passes the parsed info so the file is not extracted again, and chkFrmFile
                    // false so the name checks are not repeated. This call overwrites isErr and
                    // sets the Target properties for this file.
                    if (ret) ret = AnalyzeFirmFile(lstFile[i], info, false, out isErr);
                    if (ret) return IsChkFirmFileAfterAnalyze(Path.GetFileName(lstFile[i]), info) ? lstFile[i] : null;
                    if (isErr)
                    {
                        if (lstBrokenFile == null)
                            lstBrokenFile = new List<string>();
                        lstBrokenFile.Add(lstFile[i]);
                    }
                }
            }
            catch { }

            return null;
        }

        /// <summary>ソート（ファイル名の大小順）</summary>
        /// <param name="files"></param>
        protected virtual void SortByPriority(List<string> files)
        {
            // Sorts ascending and then reverses, giving descending file names: "B.frm" is tried
            // before "A.frm".
            FileNameComparer cmp = new FileNameComparer();
            files.Sort(cmp);
            files.Reverse();
        }

        #endregion サーチ処理

        #region 

        protected bool IsAutoCheck(FrmFileInfo info)
        {
            return info.IsAutoCheck;
        }

        /// <summary>
        /// Case-insensitive comparison of the actual file name with the name recorded inside the
        /// package, so a renamed package fails.
        /// </summary>
        protected bool IsChkFirmFile(string filename, FrmFileInfo info)
        {
            // ファイル名をチェックする
            if (0 != string.Compare(filename, info.FileName, true)) return false;
            return true;
        }

        #endregion 

        /// <summary>
        /// Analyzes a package from scratch without the name, auto-check or subclass checks; it
        /// returns false when the file is missing or cannot be extracted and parsed.
        /// </summary>
        public bool AnalyzeFirmFile(string file)
        {
            bool isErr;
            return AnalyzeFirmFile(file, null, false, out isErr);
        }

        /// <summary>
        /// Same analysis with every file check enabled. isParseErr reports broken or mismatched
        /// packages, and isTargetFirmfile reports whether target selection was reached.
        /// </summary>
        public bool AnalyzeFirmFile(string file, out bool isParseErr, out bool isTargetFirmfile)
        {
            return AnalyzeFirmFile(file, null, true, out isParseErr, out isTargetFirmfile);
        }

        /// <summary>
        /// Extracts the package into the temporary folder and fills a new FrmFileInfo from
        /// update.dat; info is null whenever false is returned.
        /// </summary>
        private bool ParseFirmFile(string file, out FrmFileInfo info)
        {
            info = null;

            // ファイルを解凍する
            if (!DecompressFirmFile(file, FunctionManager.TemporayFilePath))
                return false;

            info = new FrmFileInfo();
            info.MotorInfo = new List<MotorInfo>();
            info.ControlInfo = new List<ControlInfo>();
            // Xmlファイルを解析する
            FrmFileXMLUtil util = new FrmFileXMLUtil();
            if (!util.ParseUpdateXML(Path.Combine(FunctionManager.TemporayFilePath, UpdateXmlFileName), ref info, true))
            {
                info = null;
                return false;
            }
            return true;
        }

        /// <summary>指定された制御基板情報がプログラムでアップデート可能かチェックする。</summary>
        /// <param name="info">制御基板情報</param>
        protected bool IsChkControlInfo(ControlInfo info)
        {
            try
            {
                int bno = this.FunctionManager.ConnectionControl.SwitchNo;
                int vno = this.FunctionManager.ConnectionControl.SoftwareNo;

                // カラー情報チェック
                if (bno != Convert.ToInt32(info.HardVer, 16)) return false;

                return true;
            }
            catch { return false; }
        }

        /// <summary>接続しているバージョンを取得</summary>
        protected int[] getVersion()
        {
            int[] igver = new int[7];
            byte[] abtcmd = this.FunctionManager.MotorControl.GetCmdDataVersion2();
            if (abtcmd != null)
            {
                if (FunctionManager.MotorControl.IsNewVersionCommand())
                {
                    // The new layout reads 16 bytes big-endian: a 2-byte value, two 3-byte values,
                    // then four 2-byte values. Example: bytes 5 to 7 of 0x01, 0x02, 0x03 give
                    // igver[2] = 0x010203.
                    igver[0] = ((abtcmd[0] << 8) & 0xFF00) + (abtcmd[1]);
                    igver[1] = ((abtcmd[2] << 16) & 0xFF0000) + ((abtcmd[3] << 8) & 0xFF00) + (abtcmd[4]);
                    igver[2] = ((abtcmd[5] << 16) & 0xFF0000) + ((abtcmd[6] << 8) & 0xFF00) + (abtcmd[7]);
                    igver[3] = ((abtcmd[8] << 8) & 0xFF00) + (abtcmd[9]);
                    igver[4] = ((abtcmd[10] << 8) & 0xFF00) + (abtcmd[11]);
                    igver[5] = ((abtcmd[12] << 8) & 0xFF00) + (abtcmd[13]);
                    igver[6] = ((abtcmd[14] << 8) & 0xFF00) + (abtcmd[15]);
                }
                else
                {
                    // The old layout reads 11 bytes: three single-byte values followed by four
                    // 2-byte big-endian values.
                    igver[0] = abtcmd[0];
                    igver[1] = abtcmd[1];
                    igver[2] = abtcmd[2];
                    igver[3] = ((abtcmd[3] << 8) & 0xFF00) + (abtcmd[4]);
                    igver[4] = ((abtcmd[5] << 8) & 0xFF00) + (abtcmd[6]);
                    igver[5] = ((abtcmd[7] << 8) & 0xFF00) + (abtcmd[8]);
                    igver[6] = ((abtcmd[9] << 8) & 0xFF00) + (abtcmd[10]);
                }
                return igver;
            }

            byte[] abtgetCmd = this.FunctionManager.MotorControl.GetCmdDataVersion2FromEbr2();
            if (abtgetCmd != null)
            {
                igver[0] = -1;
                igver[1] = -1;
                igver[2] = -1;
                // The fallback reads 8 bytes as four 2-byte big-endian values into positions 3 to
                // 6.
                igver[3] = ((abtgetCmd[0] << 8) & 0xFF00) + (abtgetCmd[1]);
                igver[4] = ((abtgetCmd[2] << 8) & 0xFF00) + (abtgetCmd[3]);
                igver[5] = ((abtgetCmd[4] << 8) & 0xFF00) + (abtgetCmd[5]);
                igver[6] = ((abtgetCmd[6] << 8) & 0xFF00) + (abtgetCmd[7]);
                return igver;
            }

            return null;
        }

        /// <summary>指定されたモーター情報がプログラムでアップデート可能かチェックする。</summary>
        /// <param name="info">モーター情報</param>
        protected bool IsChkMotorInfo(MotorInfo info)
        {
            try
            {
                if (info.ModelName == null) return false;

                if (0 != string.Compare(info.ModelName, FunctionManager.MotorControl.ModelName)) return false;

                string[] saMin = info.FirmRangeMin.Replace('x', '0').Split('-');
                string[] saMax = info.FirmRangeMax.Replace('x', 'F').Split('-');
                int[] acmd = this.getVersion();

                if (acmd == null) return false;

                // Loops over the number of fields in the minimum range. Values of -1 from the EBR2
                // fallback are skipped, so only known fields are compared.
                for (int i = 0; i < saMin.Length; i++)
                {

                    if (0 <= acmd[i])
                    {
                        // 開始バージョンのチェック
                        if (Convert.ToInt32(saMin[i], 16) > acmd[i]) return false;

                        // 終了バージョンのチェック
                        if (Convert.ToInt32(saMax[i], 16) < acmd[i]) return false;
                    }
                }

                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Ranks two motor entries by their maximum firmware range. A positive result makes info2
        /// replace the current choice in AnalyzeFirmFile, while a negative result or 0 (also
        /// returned on any exception) keeps info1. After reading x as F, the higher first differing
        /// field wins. On a tie, the entry whose 'x' appears first wins. After that, the larger
        /// DATE wins, and a missing DATE loses.
        /// </summary>
        protected int CompareFirmVersionEnd(MotorInfo info1, MotorInfo info2)
        {
            try
            {
                string[] arrV1 = info1.FirmRangeMax.Replace("x", "F").Split('-');
                string[] arrV2 = info2.FirmRangeMax.Replace("x", "F").Split('-');
                for (int i = 0; i < arrV1.Length; i++)
                {
                    int iV1 = Convert.ToInt32(arrV1[i], 16);
                    int iV2 = Convert.ToInt32(arrV2[i], 16);
                    if (0 <= iV1 && 0 <= iV2)
                    {
                        if (iV1 < iV2) return 1;
                        if (iV1 > iV2) return -1;
                    }
                }

                info1.FirmRangeMax.Replace("-", "");
                info2.FirmRangeMax.Replace("-", "");

                int pos = 0;
                // Example: "01-02-xx" and "01-02-FF" tie on the fields above. Here the first x is
                // at index 6 in info1 and absent in info2, so -1 is returned and info1 is kept.
                while (0 <= pos)
                {
                    int xPos1 = info1.FirmRangeMax.IndexOf("x", pos);
                    int xPos2 = info2.FirmRangeMax.IndexOf("x", pos);
                    if (0 > xPos1 && 0 > xPos2)
                        break;
                    else if (xPos1 == xPos2)
                        pos = xPos1 + 1;
                    else	// 「x」の出現箇所が異なったので同一バージョンではないという判断で終了する
                    {
                        if (0 > xPos1) return 1;
                        if (0 > xPos2) return -1;
                        if (xPos1 < xPos2) return -1;
                        return 1;
                    }
                }

                if (string.IsNullOrEmpty(info1.DATE))
                    return 1;
                if (string.IsNullOrEmpty(info2.DATE))
                    return -1;
                int date1 = int.Parse(info1.DATE);
                int date2 = int.Parse(info2.DATE);
                if (date1 > date2)
                    return -1;
                if (date2 > date1)
                    return 1;
                return 0;
            }
            catch { return 0; }
        }

        #region 解析処理


        /// <summary>解析する</summary>
        protected bool AnalyzeFirmFile(string file, FrmFileInfo info, bool chkFrmFile, out bool isParseErr)
        {
            bool isTargetFirmFile;
            return AnalyzeFirmFile(file, info, chkFrmFile, out isParseErr, out isTargetFirmFile);
        }

        /// <summary>
        /// With info null, the file is extracted and parsed. With chkFrmFile true, the subclass
        /// name, auto-check and recorded-name checks apply, and only parse failures and name
        /// mismatches set isParseErr. After that the file counts as a target, TargetFirmInfo is
        /// set, and the motor and control entries are chosen. These properties stay set even if the
        /// later subclass check returns false.
        /// </summary>
        protected bool AnalyzeFirmFile(string file, FrmFileInfo info, bool chkFrmFile, out bool isParseErr, out bool isTargetFirmFile)
        {
            isParseErr = false;
            isTargetFirmFile = false;
            if (!CheckFile(file))
                return false;

            if (info == null)
            {
                // ファイルを解凍する
                if (!ParseFirmFile(file, out info))
                {
                    isParseErr = true;
                    return false;
                }

                if (chkFrmFile)
                {
                    if (!IsChkFirmFileName(FunctionManager, file))
                        return false;
                    // 自動チェックのチェック属性
                    if (!IsAutoCheck(info))
                        return false;
                    if (!IsChkFirmFile(Path.GetFileName(file), info))
                    {
                        isParseErr = true;
                        return false;
                    }
                }
            }

            // モーター制御ユニットの判定OKになった
            isTargetFirmFile = true;

            TargetFirmInfo = info;

            // デバイス情報を決定する
            MotorInfo mInfo = null;
            // Among the entries matching the connected unit, keeps the one CompareFirmVersionEnd
            // prefers; TargetMotorInfo is null when none matches.
            for (int j = 0; j < info.MotorInfo.Count; j++)
            {
                if (IsChkMotorInfo(info.MotorInfo[j]))
                {
                    if (mInfo == null)
                    {
                        mInfo = info.MotorInfo[j];
                    }
                    else if (0 < CompareFirmVersionEnd(mInfo, info.MotorInfo[j]))
                    {
                        mInfo = info.MotorInfo[j];
                    }
                }
            }
            TargetMotorInfo = mInfo;

            ControlInfo cInfo = null;
            // Control entries are taken in list order, and the first match wins.
            for (int j = 0; j < info.ControlInfo.Count; j++)
            {
                if (IsChkControlInfo(info.ControlInfo[j]))
                {
                    cInfo = info.ControlInfo[j];
                    break;
                }
            }
            TargetControlInfo = cInfo;

            if (chkFrmFile)
            {
                // サブクラスの情報チェック
                if (!IsChkFirmFileAfterAnalyze(Path.GetFileName(file), info))
                    return false;
            }

            return true;
        }

        #endregion 解析処理

        #region 存在チェック

        /// <summary>フォルダの存在をチェックする。</summary>
        /// <param name="dir">フォルダ</param>
        protected bool CheckDir(string dir)
        {
            try
            {
                if (!Directory.Exists(dir))
                {
                    TraceLog("[SearchFirm] Not exist dir. / " + dir);
                    return false;
                }
                return true;
            }
            catch { return false; }
        }

        /// <summary>ファイルの存在をチェックする。</summary>
        /// <param name="file">ファイル</param>
        protected bool CheckFile(string file)
        {
            try
            {
                if (!File.Exists(file))
                {
                    TraceLog("[SearchFirm] Not exist file. / " + file);
                    return false;
                }
                return true;
            }
            catch { return false; }
        }

        #endregion 存在チェック
    }
}
