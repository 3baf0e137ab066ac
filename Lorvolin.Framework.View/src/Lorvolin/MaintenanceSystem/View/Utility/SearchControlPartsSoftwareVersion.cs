/*
 * Finds, in DirPath, the newest control-part firmware file that suits the connected unit. Each
 * "*.dat" name is checked for its six-character form, then for a type digit equal to the
 * connection's SwitchNo and a version above the running software version. Among the files that
 * pass, the highest version wins, and CompareUpdateDate settles ties. SearchDirProc runs the
 * search and stores the result in _fileFirm, which GetFirmwareFile returns and which stays null
 * when nothing fits.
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

    public class SearchControlPartsSoftwareVersion : SearchSoftwareVersion
    {
        /// <summary>
        /// 引数指定でのinit
        /// </summary>
        public SearchControlPartsSoftwareVersion(FunctionManager mng) : base(mng)
        {
        }

        /// <summary>
        /// Path of the chosen firmware file; reset to null at the start of each search.
        /// </summary>
        public string _fileFirm = null;

        protected override void SearchDirProc()
        {
            _fileFirm = null;

            if (!SearchFirmwareFile())
            {
                TraceLog("[SoftVerUtil] No firmware file. / " + this.DirPath);
            }
        }

        /// <summary>
        /// Takes character 0 as the type and characters 3 to 5 as the version, so it expects a name
        /// that has already passed IsChkFirmwareFilename. A shorter name makes both outputs null.
        /// </summary>
        private void AnalysisFirmFileName(string file, out string swType, out string softVer)
        {
            swType = null;
            softVer = null;
            try
            {
                file = Path.GetFileNameWithoutExtension(file);
                swType = file.Substring(0, 1);
                softVer = file.Substring(3, 3);
            }
            catch { swType = null; softVer = null; }
        }

        /// <summary>
        /// Part Firmware file 検索
        /// </summary>
        /// <returns></returns>
        private bool SearchFirmwareFile()
        {
            _fileFirm = null;

            List<string> list = new List<string>();
            FileUtil.GetFiles(this.DirPath, "*.dat", list);
            if (null == list) return false;
            TraceLog("[SoftVerUtil] Sw firmware picklist / " + this.DirPath);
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
            TraceLog("[SoftVerUtil] Sw firmware list / " + this.DirPath);
            foreach (string file in chklist)
            {
                TraceLog("[SoftVerUtil] -> " + file);
            }

            // Keeps a running best and replaces it whenever CompareFirmwareFile prefers the
            // candidate. The result is the highest version, and among equal versions the choice
            // follows CompareUpdateDate.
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
        /// Returns true when file2 should replace file1: its three-digit hex version is higher, or
        /// the versions are equal and CompareUpdateDate(file1, file2) is true.
        /// </summary>
        private bool CompareFirmwareFile(string file1, string file2)
        {
            string swType1, swType2, ver11, ver12;
            AnalysisFirmFileName(file1, out swType1, out ver12);
            string swType, ver21, ver22;
            AnalysisFirmFileName(file2, out swType2, out ver22);

            // Versions compare as hex numbers, so "1A0" becomes 416 and ranks above "199" (409).
            int c1 = Convert.ToInt32(ver12, 16);
            int c2 = Convert.ToInt32(ver22, 16);
            if (c1 < c2) return true;
            else if (c1 == c2)
            {
                if (CompareUpdateDate(file1, file2)) return true;
            }
            return false;
        }

        public static bool IsChkFirmwareFilename(string file)
        {
            string err;
            return IsChkFirmwareFilename(file, out err);
        }

        /// <summary>
        /// Accepts a name, extension removed, of exactly six characters. The first character must
        /// be a hex digit, the second must be '-', and the last three must be hex digits; the third
        /// character is not checked. A failure returns false with the reason in err instead of
        /// throwing.
        /// </summary>
        private static bool IsChkFirmwareFilename(string file, out string err)
        {
            err = string.Empty;
            try
            {
                string name = Path.GetFileNameWithoutExtension(file);
                if (name.Length != "0-323F".Length)
                {
                    throw new Exception("FirmFile:bad length.");
                }
                int refswTypeNo = 0;
                string swtype = name.Substring(0, 1);
                if (!int.TryParse(swtype, System.Globalization.NumberStyles.HexNumber, null, out refswTypeNo))
                {
                    throw new Exception("FirmFile:bad hard version.");
                }
                string chk = name.Substring(1, 1);
                if ("-" != chk)
                {
                    throw new Exception("FirmFile:bad soft version.");
                }
                int refVer = 0;
                string vstr = name.Substring(3, 3);
                if (!int.TryParse(vstr, System.Globalization.NumberStyles.HexNumber, null, out refVer))
                {
                    throw new Exception("FirmFile:bad soft version.");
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
        /// Format failures are logged and rejected before any connection data is read. An exception
        /// in the second step also returns false.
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
                int swTypeNo = FunctionManager.ConnectionControl.SwitchNo;
                // Only the low 12 bits of SoftwareNo count, matching the three hex digits in the
                // name. With SoftwareNo 0x1320 the running version is 0x320, so a file version
                // "321" passes and "320" or lower is rejected as not newer.
                int version = FunctionManager.ConnectionControl.SoftwareNo & 0x0FFF;
                string ftype, fver;
                AnalysisFirmFileName(file, out ftype, out fver);

                int n = Convert.ToInt32(ftype, 16);
                if (swTypeNo != n)
                {
                    TraceLog(string.Format("SwFirm: Not Match Sw Type / {0:X} {1:X} : {2}", swTypeNo, Convert.ToInt32(ftype, 16), file));
                    return false;
                }
                int n2 = Convert.ToInt32(fver, 16);
                if (version >= n2)
                {
                    TraceLog(string.Format("SwFirm: Not Match Ver / {0:X} {1:X} : {2}", version, Convert.ToInt32(fver, 16), file));
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override string GetFirmwareFile()
        {
            return _fileFirm;
        }
    }
}
