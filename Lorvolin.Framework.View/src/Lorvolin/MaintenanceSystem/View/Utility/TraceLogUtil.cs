/*
 * Appends timestamped CSV trace lines to a log file chosen by day of month under the user's
 * documents folder, but only when an INI setting turns logging on. WriteTraceLog writes a
 * product/version header line the first time it is called in the process and then hands every
 * entry to InnerWriteTraceLog. That method builds the line, asks IsLogFile for the cached setting,
 * deletes the file for the next day of month and appends the entry. The static flags are shared by
 * every caller, so BasePath, SettingPath and FolderName should be set before the first write.
 * Errors raised while writing are caught and discarded.
 */
using System;
using System.IO;
using System.Text;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    using System.Diagnostics;

    using Lorvolin.Framework.View.Interface.Utility;

    /// <summary>
    /// TraceLogUtilクラス
    /// デバッグログ出力機能を提供するUtilクラス
    /// </summary>
    public class TraceLogUtil
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TraceLogUtil()
        {
        }

        /// <summary>
        /// メンバー
        /// </summary>
        private static bool _initFlag = true;
        /// <summary>
        /// -1 means no enabling value has been found yet, 1 means enabled and 0 means disabled. It
        /// stays -1 when neither settings file yields "true", so both files are read again on every
        /// later call; only a found "true" or an exception fixes the value.
        /// </summary>
        private static int _isLogFileCheck = -1;

        /// <summary>
        /// 列挙体
        /// </summary>
        public enum TraceType
        {
            /// <summary>
            /// アプリ0: アプリ起動直後
            /// </summary>
            Init,

            /// <summary>
            /// アプリ1: プログラムメソッド開始・終了
            /// </summary>
            Program,

            /// <summary>
            /// アプリ2: 認証条件成立
            /// </summary>
            Certificate,

            /// <summary>
            /// アプリ3: 本部Dba上書き
            /// </summary>
            Write,

            /// <summary>
            /// アプリ4: 本部PLCMDリトライ
            /// </summary>
            Receive
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        public static string FolderName { get; set; }
        public static string BasePath { get; set; }
        public static string SettingPath { get; set; }

        /// <summary>
        /// ログファイル出力可否
        /// </summary>
        /// <returns></returns>
        public static bool IsLogFile()
        {
            if (_isLogFileCheck < 0)
            {
                try
                {
                    // SettingPath is consulted only when BasePath does not enable logging.
                    _isLogFileCheck = GetSettingLogFileValue(BasePath);
                    if (_isLogFileCheck < 0)
                    {
                        _isLogFileCheck = GetSettingLogFileValue(SettingPath);
                    }
                }
                catch
                {
                    // An exception during the read caches 0, which turns logging off for the rest
                    // of the process.
                    _isLogFileCheck = 0;
                }
            }
            // Both -1 and 0 report false.
            if(_isLogFileCheck > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// ログファイル出力設定値取得
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static int GetSettingLogFileValue(string path)
        {
            // Returns 1 only when the file loads and the key holds "true"; any other case returns
            // -1, never 0.
            int logFileCheck = -1;
            // 共通部品にて設定ファイル読込処理
            IniStreamFileUtil streamData = new IniStreamFileUtil();
            if (streamData.Load(path, IniFileDefine.IsCrypt))
            {
                string fileChk = "false";
                fileChk = streamData.GetStringData(IniFileDefine.LOG_SECTION_NAME, IniFileDefine.LOG_KEY_NAME_WRITE, fileChk);
                // The comparison ignores case, so "TRUE" or "True" also enable logging.
                if (string.Compare("true", fileChk, true) == 0)
                {
                    logFileCheck = 1;
                }
            }
            return logFileCheck;
        }

        /// <summary>
        /// 文字列変換処理
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string ToHexString(byte[] bytes)
        {
            // The capacity allows three characters per byte: two hex digits and a space.
            StringBuilder sb = new StringBuilder(bytes.Length * 2 + bytes.Length);
            foreach (byte b in bytes)
            {
                // Convert.ToString(b, 16) gives lowercase digits with no padding, so a zero is
                // prefixed below 16; for example, {0x0A, 0xFF} becomes "0a ff " with a trailing
                // space.
                if (b < 16)
                {
                    sb.Append('0');
                }
                sb.Append(Convert.ToString(b, 16) + " ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// トレースログ出力メソッド
        /// </summary>
        /// <param name="traceType"></param>
        /// <param name="msg"></param>
        public static void WriteTraceLog(TraceType traceType, string msg)
        {
            // A null exception means no exception text is appended to the line.
            WriteTraceLog(traceType, msg, null);
        }

        /// <summary>
        /// トレースログ出力処理
        /// </summary>
        /// <param name="traceType"></param>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        public static void WriteTraceLog(TraceType traceType,
                                        string msg,
                                        Exception ex)
        {
            // 最初の１行目にバージョンなどの情報を出力する
            if (_initFlag)
            {
                // The flag is cleared before the attempt, so the header is tried only once, even
                // if it fails.
                _initFlag = false;
                try
                {
                    FileVersionInfo ver = FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath);
                    InnerWriteTraceLog(TraceType.Init, string.Format("ProductName={0} CopyRight={1} Version={2}", ver.ProductName, ver.LegalCopyright, ver.FileVersion), ex);
                }
                catch
                {
                }
            }
            InnerWriteTraceLog(traceType, msg, ex);
        }

        /// <summary>
        /// トレースログ出力処理（下請け）
        /// </summary>
        /// <param name="traceType"></param>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        private static void InnerWriteTraceLog(TraceType traceType,
                                        string msg,
                                        Exception ex)
        {
            try
            {
                string path = string.Empty;
                DateTime dt = DateTime.Now;
                // The result has the form "yyyy/MM/dd HH:mm:ss.fff,Program,message", because the
                // type label carries its own trailing comma.
                string outMsg = dt.ToString("yyyy/MM/dd HH:mm:ss.fff")
                                + "," + GetTraceType(traceType) + msg;
                if (ex != null)
                {
                    // Exception text follows a newline, so a single entry can span several lines
                    // of the CSV.
                    outMsg += "\n" + ex.ToString();
                }
                if (IsLogFile())
                {
                    string folder = GetLogFolder();
                    // Only the day of month names the file, so TraceLog07.csv is reused every
                    // month. Deleting the next day's file ahead of time clears last month's
                    // entries before that name is appended to again; on the 31st, AddDays(1) gives
                    // 01. File.Delete does nothing when the file does not exist.
                    path = folder + "\\TraceLog" + dt.ToString("dd") + ".csv";
                    string oldPath = folder + "\\TraceLog" + dt.AddDays(1).ToString("dd") + ".csv";
                    File.Delete(oldPath);
                    StreamWriter sw = null;
                    try
                    {
                        // The file is opened in append mode, so each call adds one entry to the
                        // day's file.
                        sw = new StreamWriter(path, true, Encoding.UTF8);
                        sw.WriteLine(outMsg);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        if (sw != null)
                        {
                            sw.Close();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ログファイル格納フォルダを取得する
        /// </summary>
        /// <returns></returns>
        private static string GetLogFolder()
        {
            if (string.IsNullOrEmpty(FolderName))
            {
                // The default is written back to the property, so later calls keep using it.
                FolderName = "PeriMainte";
            }
            string Folder = string.Format("{0}\\Log", FolderName);
            // SpecialFolder.Personal is the user's documents folder, and CreateDirectory does
            // nothing when the folder already exists.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Folder);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// トレースタイプを文字列で取得する
        /// </summary>
        /// <param name="traceType"></param>
        /// <returns></returns>
        public static string GetTraceType(TraceType traceType)
        {
            // Each label ends with a comma so that the message becomes the next CSV field; an enum
            // value with no case here gives an empty label.
            switch (traceType)
            {
                case TraceType.Init:
                    return "Initialize,";

                case TraceType.Program:
                    return "Program,";

                case TraceType.Certificate:
                    return "Certificate,";

                case TraceType.Receive:
                    return "Receive,";

                case TraceType.Write:
                    return "Write,";
            }
            return string.Empty;
        }
    }
}
