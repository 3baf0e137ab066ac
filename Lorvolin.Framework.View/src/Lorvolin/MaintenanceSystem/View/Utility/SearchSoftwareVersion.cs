/*
 * Base for classes that scan a directory for software files. SearchDir records the directory in
 * DirPath, stops if CheckDir finds it missing, and otherwise hands control to the subclass's
 * SearchDirProc. Subclasses also get TraceLog, which writes to the trace log and to Trace unless
 * _outputLog is false, plus helpers that compare file write times and validate six-digit dates.
 */
using System;
using System.Diagnostics;
using System.IO;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    /// <summary>
    /// ファイル名からバージョン情報を取得するためのクラス
    /// </summary>
    public abstract class SearchSoftwareVersion
    {
        public abstract string GetFirmwareFile();
        #region プロパティ
        /// <summary>
        /// 解析対象となるファイル名管理クラス
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.FunctionManager FunctionManager { get; private set; }
        
        /// <summary>ファイル確認ディレクトリ</summary>
        protected string DirPath { get; set; }

        /// <summary>ログを出力するか</summary>
        protected bool _outputLog = true;

        #endregion
 
        #region コンストラクタ、デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SearchSoftwareVersion(Lorvolin.Framework.View.Implement.Main.FunctionManager mng)
        {
            this.FunctionManager = mng;
        }
        #endregion

        #region パブリックメソッド
        /// <summary>ファイル検索を開始する。</summary>
        /// <param name="dir">ファイル検索ディレクトリ</param>
        public void SearchDir(string dir)
        {
            this.DirPath = dir;
            // A missing directory is logged and the search simply ends, so callers cannot tell it
            // apart from a search that found nothing.
            if (!this.CheckDir())
            {
                return;
            }
            this.SearchDirProc();
        }
        #endregion

        #region プロテクトメソッド
        /// <summary>ディレクトリチェック</summary>
        protected bool CheckDir()
        {
            try
            {
                if (!Directory.Exists(DirPath))
                {
                    this.TraceLog("[SoftVerUtil] Not exist dir. / " + DirPath);
                    return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>ディレクトリ検索処理</summary>
        protected abstract void SearchDirProc();

        /// <summary>ログ出力処理</summary>
        /// <param name="log">出力するログ</param>
        protected void TraceLog(string log)
        {
            if (!_outputLog)
            {
                return;
            }
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, log);
            Trace.WriteLine(log);
        }

        /// <summary>日付比較処理</summary>
        /// <param name="file1">比較対象元ファイルパス</param>
        /// <param name="file2">比較対象ファイルパス</param>
        /// <return>比較対象元ファイルの更新日付が前の場合に、trueを返す。</return>
        protected bool CompareUpdateDate(string file1, string file2)
        {

            DateTime target1;
            try
            {
                target1 = System.IO.File.GetLastWriteTime(file1);
            }
            catch
            {
                // An invalid first path is reported as older, while an invalid second path gives
                // false. GetLastWriteTime returns a fixed early date for a missing file instead of
                // throwing, so only null or malformed paths reach these catch blocks.
                return true;
            }
            DateTime target2;
            try
            {
                target2 = System.IO.File.GetLastWriteTime(file2);

            }
            catch
            {
                return false;
            }
            // The comparison is strict, so equal timestamps give false.
            if (target1 < target2)
            {
                return true;
            }
            return false;
        }

        /// <summary>Date文字列からDateTime型にして、Dateが正当かを調べる。</summary>
        /// <param name="data"> チェック対象文字列 </param>
        /// <return>OK正当 NG不正</return>
        protected static bool ChkDate(string data)
        {
            if (string.IsNullOrEmpty(data) || 6 != data.Length)
            {
                return false;
            }

            try
            {
                // "240229" gives 2024-02-29, which is valid. "230229" fails in the DateTime
                // constructor because 2023 has no 29 February. Two-digit years map only into 2000
                // to 2099.
                int Y = 2000 + int.Parse(data.Substring(0, 2));
                int M = int.Parse(data.Substring(2, 2));
                int D = int.Parse(data.Substring(4, 2));
                new DateTime(Y, M, D);

                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
