/*
 * Writes and applies a history file as text: a comment header, a [File] section holding Version
 * and Type, then each data block's own text in list order. Subclasses fill _listData in their
 * constructors, and CreateInstance picks the subclass from a file type, either given directly or
 * parsed from the Type entry. Entries reach the blocks through AddData. ChkVersion compares a file
 * version with the running application, and its answer drives UpdateData, which either applies
 * every block or clears them all.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    abstract class HistoryData
    {
        public static string NewLineCode = "\r\n";

        private static string FileSection = "File";
        private static string FileVersionKey = "Version";
        private static string FileTypeKey = "Type";

        /// <summary>
        /// Members without explicit values are numbered from 0 in order, and GetData writes that
        /// number as Type, so inserting a member changes how existing files are read. For example,
        /// Front2014TorqueSensor is 2.
        /// </summary>
        public enum HistoryFileType
        {
            Center2013,
            Center2014,
            Front2014TorqueSensor,
            Front2014RotateSensor,
            Front2014Other,
            Center2016X0,
            Center2016X1,
            Center2017X0,
            Center2017X1,
            Center2017ENX0,
            Center2017GX0,
            Unknown = 0xFFFE,
            OldVersion = 0xFFFF,
        }

        /// <summary>
        /// Fixed at construction; it only changes the block order in UpdateData.
        /// </summary>
        protected bool IsReadInstance { get; private set; }

        public string Version { get; protected set; }

        public HistoryFileType FileType { get; protected set; }

        private string TitleComment { get; set; }

        protected List<HistoryFuncData> _listData = new List<HistoryFuncData>();

        protected FunctionManager FunctionManager { get; set; }

        /// <summary>
        /// Version is always the running application's version, not one read from a file.
        /// </summary>
        public HistoryData(FunctionManager manager, HistoryFileType filetype, bool read)
        {
            IsReadInstance = read;
            TitleComment = "";
            TitleComment += ";----------------------------" + NewLineCode;
            TitleComment += "; Header Information" + NewLineCode;
            TitleComment += ";----------------------------" + NewLineCode;
            this.FunctionManager = manager;
            Version = GetAppVersion();
            FileType = filetype;
        }


        #region 生成メソッド

        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <param name="manager">関数マネージャ</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="read">読み込み用インスタンスか</param>
        /// <returns></returns>
        public static HistoryData CreateInstance(FunctionManager manager, HistoryFileType fileType, bool read)
        {
            HistoryData instance = null;

            try
            {
                switch (fileType)
                {
                    case HistoryFileType.Center2013:
                        instance = new HistoryDataCenter2013(manager, read);
                        break;
                    case HistoryFileType.Center2014:
                        instance = new HistoryDataCenter2014(manager, read);
                        break;
                    case HistoryFileType.Front2014TorqueSensor:
                        instance = new HistoryDataFront2014TorqueSensor(manager, read);
                        break;
                    case HistoryFileType.Front2014RotateSensor:
                        instance = new HistoryDataFront2014RotateSensor(manager, read);
                        break;
                    case HistoryFileType.Front2014Other:
                        instance = new HistoryDataFront2014Other(manager, read);
                        break;
                    case HistoryFileType.Center2016X0:
                        instance = new HistoryDataCenter2016X0(manager, read);
                        break;
                    case HistoryFileType.Center2016X1:
                        instance = new HistoryDataCenter2016X1(manager, read);
                        break;
                    case HistoryFileType.Center2017X0:
                        instance = new HistoryDataCenter2017X0(manager, read);
                        break;
                    case HistoryFileType.Center2017X1:
                        instance = new HistoryDataCenter2017X1(manager, read);
                        break;
                    case HistoryFileType.Center2017ENX0:
                        instance = new HistoryDataCenter2017ENX0(manager, read);
                        break;
                    case HistoryFileType.Center2017GX0:
                        instance = new HistoryDataCenter2017GX0(manager, read);
                        break;
                    case HistoryFileType.Unknown:
                        instance = new HistoryDataUnknown(manager, read);
                        break;
                    // Any value not listed, including OldVersion and numbers with no named member,
                    // gives the old-version handler.
                    default:
                        instance = new HistoryDataOldVersion(manager, read);
                        break;
                }
            }
            catch
            {
                // A throwing constructor yields null instead of an exception.
                instance = null;
            }

            return instance;
        }

        /// <summary>
        /// Only the Type entry of the [File] section creates an instance, and section and key
        /// compare case-insensitively. For example, data "2" gives the Front2014TorqueSensor
        /// handler, while non-numeric data makes Parse throw and returns null.
        /// </summary>
        public static HistoryData CreateInstance(FunctionManager manager,string section, string key, string data,bool read)
        {
            try
            {
                if (String.Compare(section, FileSection, true) != 0)
                {
                    return null;
                }

                if (String.Compare(key, FileTypeKey, true) != 0)
                {
                    return null;
                }
                return CreateInstance(manager,(HistoryFileType)Int32.Parse(data),read);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region バージョン情報取得

        public static string GetAppVersion()
        {
            try
            {
                System.Diagnostics.FileVersionInfo ver =
                    System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath);
                return ver.FileVersion;
            }
            catch
            {
                return "1.0.0.0";
            }

        }

        /// <summary>
        /// バージョンチェック
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Boolean? ChkVersion(String section, String key, String data)
        {
            try
            {
                if (String.Compare(section, FileSection, true) != 0)
                {
                    return null;
                }

                if (String.Compare(key, FileVersionKey, true) != 0)
                {
                    return null;
                }

                String ver = data;
                String[] arrayVer = ver.Split('.');
                String[] appVer = GetAppVersion().Split('.');

                if (arrayVer.Length == appVer.Length)
                {
                    int ver_length = appVer.Length;
                    int i;
                    for (i = 0; i < ver_length; i++)
                    {
                        if (Int32.Parse(arrayVer[i]) > Int32.Parse(appVer[i]))
                        {
                            return false;
                        }
                        if (Int32.Parse(arrayVer[i]) < Int32.Parse(appVer[i]))
                        {
                            return true;
                        }
                    }
                    if (i == ver_length)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// For a torque-sensor file, the comment header is followed by "[File]", "Version=" plus
        /// the application version, "Type=2" and a blank line, then each block's text in list
        /// order.
        /// </summary>
        public String GetData()
        {
            String data = "";
            data += TitleComment;
            data += "[" + FileSection + "]";
            data += NewLineCode;
            data += FileVersionKey + "="+Version;
            data += NewLineCode;
            data += FileTypeKey + "=" + ((Int32)FileType).ToString();
            data += NewLineCode;

            data += NewLineCode;

            for (int i = 0; i < _listData.Count; i++)
            {
                data += _listData[i].GetData();
            }
            return data;
        }

        /// <summary>
        /// Offers the entry to the blocks in list order and stops at the first that accepts it; an
        /// entry no block accepts is dropped.
        /// </summary>
        public void AddData(string section, string key, string data)
        {
            for (int i = 0; i < _listData.Count; i++)
            {
                if (_listData[i].AddData(section, key, data))
                    break;
            }
        }

        protected abstract void ActionBeforeUpdateData();

        protected abstract void ActionAfterUpdateData();

        /// <summary>
        /// Only a true version check applies the data; false or null clears every block and reports
        /// a version result.
        /// </summary>
        public ResultLogType UpdateData(Boolean? chkVer)
        {
            if (chkVer.HasValue)
            {
                if (chkVer.Value == true)
                {
                    ActionBeforeUpdateData();
                    // For read instances the first diagnosis block is moved to the end so it
                    // updates after every other block. The break ends enumeration right after the
                    // list is changed.
                    if (IsReadInstance)
                    {
                        foreach (HistoryFuncData data in this._listData)
                        {
                            if (data is HistoryDiagnosisData)
                            {
                                _listData.Remove(data);
                                _listData.Add(data);
                                break;
                            }
                        }
                    }
                    for (int i = 0; i < _listData.Count; i++)
                    {
                        _listData[i].UpdateData();
                    }
                    ActionAfterUpdateData();
                    return ResultLogType.Success;
                }
            }

            for (int i = 0; i < _listData.Count; i++)
            {
                _listData[i].ClearData();
            }
            return ResultLogType.Version;
        }
    }
}
