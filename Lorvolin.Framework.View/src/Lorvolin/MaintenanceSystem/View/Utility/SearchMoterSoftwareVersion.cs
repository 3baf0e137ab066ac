/*
 * Finds, in DirPath, a motor parameter file whose version ranges cover the motor's current data
 * version, then the newest firmware file whose version lies within that parameter file's range.
 * Parameter names carry a date, "Ver", and a 28-character start range and end range of seven hex
 * fields each; firmware names carry a date, "Ver", and three two-digit hex fields. The parameter
 * file must be known before the firmware search, because each firmware name is checked against
 * _fileParam. SearchFromParamfile supplies that file directly, and GetParameterFile and
 * GetFirmwareFile return results that stay null when nothing fits.
 */
namespace Lorvolin.MaintenanceSystem.View.Utility
{
    using Lorvolin.Framework.View;
    using Lorvolin.Framework.View.Implement.Main;
    using Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength;
    using Lorvolin.Framework.View.Implement.Utility;
    using Lorvolin.Framework.View.Interface;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;

    public class SearchMoterSoftwareVersion:SearchSoftwareVersion
    {
        /// <summary>
        /// Chosen or supplied parameter file path. When it is set before SearchDirProc, the
        /// parameter search is skipped and this value is used as is.
        /// </summary>
        public string _fileParam = null;
        public string _fileFirm = null;

        /// <summary>
        /// 引数指定でのinit
        /// </summary>
        public SearchMoterSoftwareVersion(FunctionManager mng) : base(mng)
        {
            _fileParam =null;
            _fileFirm =null;
        }

        /// <summary>
        /// Setting _fileParam first makes SearchDirProc skip the parameter search and match
        /// firmware against this file. The folder handed to SearchDir is the one that holds it.
        /// </summary>
        public void SearchFromParamfile(string paramFile)
        {
            _fileParam = paramFile;
            this.SearchDir(Path.GetDirectoryName(paramFile));
        }

        /// <summary>
        /// When no parameter file is known, the motor's data version from GetCmdDataVersion2
        /// selects one. If none fits, the firmware search is not run, since firmware is matched
        /// against the parameter file's range.
        /// </summary>
        protected override void SearchDirProc()
        {
            if (string.IsNullOrEmpty(_fileParam))
            {
                byte[] paramVer = this.FunctionManager.MotorControl.GetCmdDataVersion2();
                if (!SearchParameterFile(paramVer))
                {
                    TraceLog("[SoftVerUtil] No parameter file. / " + this.DirPath);
                    return;
                }
            }
            if (!SearchFirmwareFile())
            {
                TraceLog("[SoftVerUtil] No firmware file. / " + this.DirPath);
            }
        }
        /// <summary>
        /// Lists every "*.dat" file, keeps those whose range covers data, and picks the one whose
        /// end range is highest, with CompareUpdateDate settling equal ends. Returns false when
        /// none qualify, leaving _fileParam null.
        /// </summary>
        private bool SearchParameterFile(byte[] data)
        {
            _fileParam = null;

            List<string> list = new List<string>();
            FileUtil.GetFiles(this.DirPath, "*.dat", list);
            if (null == list) return false;
            TraceLog("[SoftVerUtil] Mt parameter picklist / " + this.DirPath);
            foreach (string file in list)
            {
                TraceLog("[SoftVerUtil] -> " + file);
            }

            List<string> chklist = new List<string>();
            foreach (string file in list)
            {
                if (IsChkParameterFile(file, data))
                    chklist.Add(file);
            }
            if (0 >= chklist.Count) return false;
            TraceLog("[SoftVerUtil] Mt parameter list / " + this.DirPath);
            foreach (string file in chklist)
            {
                TraceLog("[SoftVerUtil] -> " + file);
            }

            string fileParam = null;
            foreach (string file in chklist)
            {
                if (null == fileParam)
                {
                    fileParam = file;
                }
                else
                {
                    if (CompareParameterFile(fileParam, file)) fileParam = file;
                }
            }
            _fileParam = fileParam;
            TraceLog("[SoftVerUtil] Mt optimum parameter / " + _fileParam);
            return true;
        }

        /// <summary>
        /// Returns true when file2 should replace file1: its end range is higher by
        /// CompareParameterVersionEnd, or the ends are equal and CompareUpdateDate(file1, file2) is
        /// true. Start ranges are not compared.
        /// </summary>
        private bool CompareParameterFile(string file1, string file2)
        {
            string date1, sv1, ev1;
            AnalysisParamFileName(file1, out date1, out sv1, out ev1);
            string date2, sv2, ev2;
            AnalysisParamFileName(file2, out date2, out sv2, out ev2);

            int rst = CompareParameterVersionEnd(ev1, ev2);
            if (0 < rst) return true;
            else if (0 == rst)
            {
                if (CompareUpdateDate(file1, file2)) return true;
            }

            return false;
        }

        /// <summary>
        /// Compares two end ranges field by field after turning 'x' into 'F'. It returns 1 when the
        /// first differing field is larger in ver2, -1 when it is larger in ver1, and 0 when all
        /// fields match or any field fails to parse. For example "01-00-03-…" against "01-00-05-…"
        /// returns 1 at the third field.
        /// </summary>
        private int CompareParameterVersionEnd(string ver1, string ver2)
        {
            ver1 = ver1.Replace("x", "F");
            ver2 = ver2.Replace("x", "F");
            string[] svs1 = ver1.Split('-');
            string[] svs2 = ver2.Split('-');
            try
            {
                for (int i = 0; i < svs1.Length; i++)
                {
                    int iver1 = Convert.ToInt32(svs1[i], 16);
                    int iver2 = Convert.ToInt32(svs2[i], 16);
                    if ((0 <= iver1) && (0 <= iver2))
                    {
                        if (iver1 < iver2) return 1;
                        else if (iver1 > iver2) return -1;
                    }
                }
                return 0;
            }
            catch
            {
            }
            return 0;
        }

        /// <summary>
        /// Reads the first six characters as the date, skips three more, and splits the rest at '~'
        /// into the start and end ranges. Any failure, including a null file or a missing '~', sets
        /// all three outputs to null.
        /// </summary>
        private static void AnalysisParamFileName(string file, out string date, out string start, out string end)
        {
            date = null;
            start = null;
            end = null;
            try
            {
                file = Path.GetFileNameWithoutExtension(file);
                date = file.Substring(0, 6);
                file = file.Substring(9);
                string[] svs = file.Split('~');
                start = svs[0];
                end = svs[1];
            }
            catch 
            {
                date = null;
                start = null;
                end = null;
            }
        }

        /// <summary>
        /// Takes the six-character date and then, after skipping three characters, three
        /// consecutive two-character version fields. A name shorter than 15 characters sets all
        /// outputs to null.
        /// </summary>
        private void AnalysisFirmFileName(string file, out string date, out string ver1, out string ver2, out string ver3)
        {
            date = null;
            ver1 = null;
            ver2 = null;
            ver3 = null;
            try
            {
                file = Path.GetFileNameWithoutExtension(file);
                date = file.Substring(0, 6);
                file = file.Substring(9);
                ver1 = file.Substring(0, 2);
                ver2 = file.Substring(2, 2);
                ver3 = file.Substring(4, 2);
            }
            catch 
            {
                date = null;
                ver1 = null;
                ver2 = null;
                ver3 = null;
            }
        }

        /// <summary>
        /// Firmware file 検索
        /// </summary>
        /// <returns></returns>
        private bool SearchFirmwareFile()
        {
            _fileFirm = null;

            List<string> list = new List<string>();
            FileUtil.GetFiles(this.DirPath, "*.dat", list);
            if (null == list) return false;
            TraceLog("[SoftVerUtil] Mt firmware picklist / " + this.DirPath);
            foreach (string file in list)
            {
                TraceLog("[SoftVerUtil] -> " + file);
            }

            List<string> chklist = new List<string>();
            foreach (string file in list)
            {
                if (IsChkFirmwareFile(file)) chklist.Add(file);
            }
            if (0 >= chklist.Count) return false;
            TraceLog("[SoftVerUtil] Mt firmware list / " + this.DirPath);
            foreach (string file in chklist)
            {
                TraceLog("[SoftVerUtil] -> " + file);
            }

            // Uses the same running-best selection as the parameter search, here keeping the
            // highest three-part firmware version.
            string fileFirm = null;
            foreach (string file in chklist)
            {
                if (null == fileFirm)
                {
                    fileFirm = file;
                }
                else
                {
                    if (CompareFirmwareFile(fileFirm, file)) fileFirm = file;
                }
            }
            _fileFirm = fileFirm;
            TraceLog("[SoftVerUtil] Sw optimum firmware / " + _fileFirm);
            return true;
        }

        /// <summary>
        /// Compares the three fields in order as hex numbers and returns true as soon as file2 is
        /// higher; for example 01-00-03 against 01-01-00 returns true at the second field. Only
        /// fully equal versions fall through to CompareUpdateDate.
        /// </summary>
        private bool CompareFirmwareFile(string file1, string file2)
        {
            string date1, ver11, ver12, ver13;
            AnalysisFirmFileName(file1, out date1, out ver11, out ver12, out ver13);
            string date2, ver21, ver22, ver23;
            AnalysisFirmFileName(file2, out date2, out ver21, out ver22, out ver23);

            int c1 = Convert.ToInt32(ver11, 16);
            int c2 = Convert.ToInt32(ver21, 16);
            if (c1 < c2) return true;
            else if (c1 > c2) return false;

            c1 = Convert.ToInt32(ver12, 16);
            c2 = Convert.ToInt32(ver22, 16);
            if (c1 < c2) return true;
            else if (c1 > c2) return false;

            c1 = Convert.ToInt32(ver13, 16);
            c2 = Convert.ToInt32(ver23, 16);
            if (c1 < c2) return true;
            else if (c1 > c2) return false;

            if (CompareUpdateDate(file1, file2)) return true;
            return false;
        }

        /// <summary>
        /// Logs why a file was rejected, then reports the result.
        /// </summary>
        private bool IsChkParameterFile(string file, byte[] dtVer)
        {
            string err;
            if (!IsChkParameterFile(file, dtVer, out err))
            {
                TraceLog(err);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks a single name against a data version without logging.
        /// </summary>
        public static bool IsChkParameterVer(string file, byte[] dtVer)
        {
            string err;
            return IsChkParameterFile(file, dtVer, out err);
        }

        /// <summary>
        /// Works in two stages. First the name must be 66 characters long with a valid date, "Ver",
        /// '~' at offset 28 of the range part, and every start and end field parsing as hex. Then
        /// each of the seven fields built from dtVer must lie between the start and end values. A
        /// format failure puts the reason in err; a '~' in the wrong place returns false with err
        /// left empty.
        /// </summary>
        private static bool IsChkParameterFile(string file, byte[] dtVer, out string err)
        {
            err = string.Empty;
            string name;
            try
            {
                name = Path.GetFileNameWithoutExtension(file);
                if (name.Length != "130617Ver01-00-00-0123-0000-xxxx-xxxx~01-00-03-0123-xxxx-xxxx-xxxx".Length)
                {
                    throw new Exception("ParamFile:bad length.");
                }
                if (!ChkDate(name.Substring(0, 6)))
                {
                    throw new Exception("ParamFile:bad date.");
                }

                string ver = name.Substring(6, 3);
                if (string.Compare(ver, "Ver", true) != 0)
                {
                    throw new Exception("ParamFile:bad ver.");
                }
                string svs = name.Substring(9);
                if (28 != svs.IndexOf('~')) return false;

                // In start fields 'x' becomes 0 and in end fields it becomes F, so an 'x' field
                // never limits the range: "xxxx" reads as 0 at the start and as 0xFFFF at the end.
                string[] strs = svs.Substring(0, 28).Replace("x","0").Split('-');
                string[] stre = svs.Substring(29).Replace("x","F").Split('-');
                for (int i = 0; i < strs.Length; i++)
                {
                    int iver;
                    if (!int.TryParse(strs[i], System.Globalization.NumberStyles.HexNumber, null, out iver))
                    {
                        throw new Exception("ParamFile:bad start.");
                    }
                    if (!int.TryParse(stre[i], System.Globalization.NumberStyles.HexNumber, null, out iver))
                    {
                        throw new Exception("ParamFile:bad end.");
                    }
                }
            }
            catch (Exception ex)
            {
                err = "ParamFile Bad format : " + ex.Message + " / " + file;
                return false;
            }

            try
            {
                string datePara, strsPara, strePara;
                AnalysisParamFileName(file, out datePara, out strsPara, out strePara);
                strsPara = strsPara.Replace("x", "0");
                strePara = strePara.Replace("x", "F");
                string[] strs = strsPara.Split('-');
                string[] stre = strePara.Split('-');
                // dtVer needs at least 11 bytes, because a shorter array throws and the file is
                // rejected. Bytes 0 to 2 are single fields, and bytes 3 to 10 form four big-endian
                // 16-bit fields. For example 0x01 and 0x23 at positions 3 and 4 give 0x0123,
                // lining up with the four-digit fields of the name.
                int[] dtVerP = new int[7];
                dtVerP[0] = dtVer[0];
                dtVerP[1] = dtVer[1];
                dtVerP[2] = dtVer[2];
                dtVerP[3] = ((dtVer[3] << 8) & 0xFF00) + dtVer[4];
                dtVerP[4] = ((dtVer[5] << 8) & 0xFF00) + dtVer[6];
                dtVerP[5] = ((dtVer[7] << 8) & 0xFF00) + dtVer[8];
                dtVerP[6] = ((dtVer[9] << 8) & 0xFF00) + dtVer[10];
                // Rejects the file when a start value exceeds the current value or an end value is
                // below it, and writes the failing field to err.
                for (int i = 0; i < strs.Length; i++)
                {
                    if (Convert.ToInt32(strs[i], 16) > dtVerP[i])
                    {
                        err = "Param:Not Range(s) / " + i.ToString() + " " + dtVerP[i].ToString() + " " + strs[i] + " : " + file;
                        return false;
                    }
                    if (Convert.ToInt32(stre[i], 16) < dtVerP[i])
                    {
                        err = "Param:Not Range(e) / " + i.ToString() + " " + dtVerP[i].ToString() + " " + stre[i] + " : " + file;
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsChkFirmwareFilename(string file)
        {
            string err;
            return IsChkFirmwareFilename(file, out err);
        }

        /// <summary>
        /// Accepts a name of exactly 15 characters: a valid six-character date, "Ver" in any case,
        /// and six characters that parse as one hex number.
        /// </summary>
        private static bool IsChkFirmwareFilename(string file, out string err)
        {
            err = string.Empty;
            try
            {
                string name = Path.GetFileNameWithoutExtension(file);
                if (name.Length != "130618Ver010003".Length) 
                {
                    throw new Exception("FirmFile:bad length.");
                }
                if (!ChkDate(name.Substring(0, 6)))
                {
                    throw new Exception("FirmFile:bad date.");
                }

                string ver = name.Substring(6, 3);
                if (string.Compare(ver, "Ver", true) != 0)
                {
                    throw new Exception("FirmFile:bad ver.");
                }
                string svs = name.Substring(9);
                int iver;
                if (!int.TryParse(svs, System.Globalization.NumberStyles.HexNumber, null, out iver))
                {
                    throw new Exception("FirmFile:bad version.");
                }
                return true;
            }
            catch (Exception ex)
            {
                err = "FirmFile Bad format : " + ex.Message + " / " + file;
                return false;
            }
        }

        /// <summary>
        /// Checks the firmware's three fields against the first three fields of the parameter
        /// file's start and end ranges, with both bounds inclusive. With start 01-00-03 and end
        /// 01-00-xx, the end becomes 01-00-FF, so Ver010005 passes and Ver010002 fails at the third
        /// field. If _fileParam is null or malformed, the parse throws and the file is rejected.
        /// </summary>
        public bool IsChkFirmwareFile(string file)
        {
            string err;
            if (!IsChkFirmwareFilename(file, out err))
            {
                TraceLog(err);
                return false;
            }

            try
            {
                string date, strs, stre;
                string[] ver = new string[3];
                AnalysisParamFileName(_fileParam, out date, out strs, out stre);
                strs = strs.Replace("x", "0");
                stre = stre.Replace("x", "F");
                string[] dtmins = strs.Split('-');
                string[] dtmaxs = stre.Split('-');
                AnalysisFirmFileName(file, out date, out ver[0], out ver[1], out ver[2]);
                for (int i = 0; i < ver.Length; i++)
                {
                    if (Convert.ToInt32(dtmins[i], 16) > Convert.ToInt32(ver[i], 16))
                    {
                        TraceLog("MtFirm:Not Range(s) / " + i.ToString() + " " + ver[i] + " " + dtmins[i] + " : " + file);
                        return false;
                    }
                    if (Convert.ToInt32(dtmaxs[i], 16) < Convert.ToInt32(ver[i], 16))
                    {
                        TraceLog("MtFirm:Not Range(e) / " + i.ToString() + " " + ver[i] + " " + dtmaxs[i] + " : " + file);
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 現在使用しているファームウェアが対象のファームウェアに対して、アップデート可能かをチェックする
        /// </summary>
        /// <param name="ver">対象のファームウェアのバージョン</param>
        /// <param name="i">比較するバージョンの番号</param>
        /// <returns>true:アップデート可能</returns>
        private bool IsOverCurrentFirmVersionCheck(string[] ver, int i)
        {
            try
            {
                // Builds the same seven-field current version as IsChkParameterFile from
                // GetCmdDataVersion2. It returns true only when field i of ver, read as hex, is
                // higher; a short array, a bad index or a bad parse gives false.
                int[] dtVerU = new int[7];
                byte[] dtVerL = this.FunctionManager.MotorControl.GetCmdDataVersion2();
                dtVerU[0] = dtVerL[0];
                dtVerU[1] = dtVerL[1];
                dtVerU[2] = dtVerL[2];
                dtVerU[3] = ((dtVerL[3] << 8) & 0xFF00) + dtVerL[4];
                dtVerU[4] = ((dtVerL[5] << 8) & 0xFF00) + dtVerL[6];
                dtVerU[5] = ((dtVerL[7] << 8) & 0xFF00) + dtVerL[8];
                dtVerU[6] = ((dtVerL[9] << 8) & 0xFF00) + dtVerL[10];
                if (dtVerU[i] < Convert.ToInt32(ver[i], 16)) return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// 対象ファイル名取得
        /// </summary>
        /// <returns></returns>
        public override string GetFirmwareFile()
        {
            return _fileFirm;
        }

        /// <summary>
        /// 対象ファイル名取得
        /// </summary>
        /// <returns></returns>
        public string GetParameterFile()
        {
            return _fileParam;
        }
    }
}
