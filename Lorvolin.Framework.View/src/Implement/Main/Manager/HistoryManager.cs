/*
 * Converts the history held for the current motor apparatus to and from UTF-8 file bytes.
 * GetHistoryData chooses a HistoryData file type from the FunctionManager's apparatus and sensor
 * flags, then returns the text that the instance produces, prefixed with a UTF-8 byte order mark.
 * SetHistoryData reads an INI-style text of sections and key=value lines. It uses the first pair
 * to create the instance and check the version, adds the later pairs, and finishes with
 * UpdateData. Both methods write to the same _dtHistory field, so each call replaces whatever the
 * previous call left there.
 */
using Lorvolin.Framework.View.Implement;
using Lorvolin.Framework.View.Interface;
using System;
using System.IO;
using System.Text;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 履歴マネージャです。
    /// </summary>
    public class HistoryManager
    {
        /// <summary>
        /// Holds the HistoryData built by the most recent GetHistoryData or SetHistoryData call;
        /// null until one of them runs, and SetHistoryData clears it again before parsing.
        /// </summary>
        private HistoryData _dtHistory = null;

        /// <summary>
        /// ファンクションマネージャ
        /// </summary>
        public FunctionManager FunctionManager { get; protected set; }

        /// <summary>
        /// 履歴マネージャクラスのインスタンスを生成します。
        /// </summary>
        public HistoryManager(FunctionManager manager)
        {
            this.FunctionManager = manager;
        }

        /// <summary>
        /// 履歴情報を取得します。
        /// </summary>
        /// <returns>ファイルデータ</returns>
        public byte[] GetHistoryData()
        {
            try
            {
                // Each apparatus type maps to exactly one HistoryFileType, and the branches are
                // compared one by one against FunctionManager.MotorApparatus; the false flag marks
                // every instance built here as an export.
                if (MotorApparatusType.Center2017_GX0 == this.FunctionManager.MotorApparatus)
                {
                    _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Center2017GX0, false);
                }
                else if (MotorApparatusType.Center2017_ENX0 == this.FunctionManager.MotorApparatus)
                {
                    _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Center2017ENX0, false);
                }
                else if (MotorApparatusType.Center2017_X1 == this.FunctionManager.MotorApparatus)
                {
                    _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Center2017X1, false);
                }
                else if (MotorApparatusType.Center2017_X0 == this.FunctionManager.MotorApparatus)
                {
                    _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Center2017X0, false);
                }
                else if (MotorApparatusType.Center2016_X1 == this.FunctionManager.MotorApparatus)
                {
                    _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Center2016X1, false);
                }
                else if (MotorApparatusType.Center2016_X0 == this.FunctionManager.MotorApparatus)
                {
                    _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Center2016X0, false);
                }
                else if (MotorApparatusType.Front2014 == this.FunctionManager.MotorApparatus)
                {
                    // For Front2014 the torque sensor flag is tested first, so a controller
                    // reporting both sensors gets the torque-sensor layout; with neither flag set
                    // it falls through to Front2014Other.
                    if (this.FunctionManager.MotorControl.TorqueSensor)
                    {
                        _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Front2014TorqueSensor, false);
                    }
                    else if (this.FunctionManager.MotorControl.RotateSensor)
                    {
                        _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Front2014RotateSensor, false);
                    }
                    else
                    {
                        _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Front2014Other, false);
                    }
                }
                else if (MotorApparatusType.Center2014 == this.FunctionManager.MotorApparatus)
                {
                    _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Center2014, false);
                }
                else if (MotorApparatusType.Center2013 == this.FunctionManager.MotorApparatus)
                {
                    _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Center2013, false);
                }
                else
                {
                    // Any apparatus not matched above still gets an instance of type Unknown, so
                    // the export continues instead of failing.
                    _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.Unknown, false);
                }
                // GetData's text is encoded as UTF-8; if GetData throws, the outer catch makes the
                // whole call return null.
                byte[] user = Encoding.UTF8.GetBytes(_dtHistory.GetData());
                try
                {
                    // Copying to offset 3 reserves room for the three UTF-8 byte order mark bytes,
                    // so a 10-byte payload becomes a 13-byte file that starts EF BB BF;
                    // SetHistoryData strips this prefix again on import.
                    byte[] temp = new byte[user.Length + 3];
                    Array.Copy(user, 0, temp, 3, user.Length);
                    temp[0] = 0xEF;
                    temp[1] = 0xBB;
                    temp[2] = 0xBF;
                    return temp;
                }
                catch
                {
                    // If building the prefixed copy fails, the plain UTF-8 bytes are returned
                    // without the byte order mark.
                    return user;
                }
            }
            catch
            {
                // Any failure in choosing the type or producing the text is reported as null
                // rather than as an exception, so callers must check for null.
                return null;
            }
        }

        /// <summary>
        /// 履歴情報を設定します。
        /// </summary>
        /// <param name="data">ファイルデータ</param>
        /// <returns>ログタイプ</returns>
        public ResultLogType SetHistoryData(byte[] data)
        {
            try
            {
                // Clearing the field makes the first key=value pair of this input create a new
                // instance instead of reusing the result of an earlier call.
                _dtHistory = null;
                // Tri-state flag: null until the first pair is checked, then the ChkVersion
                // result, which is later passed to UpdateData.
                bool? chkNew = null;
                int findex = 0;
                // A leading UTF-8 byte order mark, as written by GetHistoryData, is skipped; data
                // shorter than three bytes is decoded from offset 0.
                if ((3 <= data.Length) && (0xEF == data[0]) && (0xBB == data[1]) && (0xBF == data[2]))
                {
                    findex = 3;
                }
                string word = Encoding.UTF8.GetString(data, findex, data.Length - findex);
                StringReader read = new StringReader(word);
                string line = null;
                string section = null;
                while ((line = read.ReadLine()) != null)
                {
                    // Leading blanks are removed, so indented section headers and comment lines
                    // are recognised; the non-empty check comes before Substring(0, 1), so that
                    // call never sees an empty string.
                    line = line.TrimStart();
                    if ((string.IsNullOrEmpty(line) == true) || (";" == line.Substring(0, 1)))
                    {
                        continue;
                    }
                    else if ("[" == line.Substring(0, 1))
                    {
                        // A header without a closing bracket leaves the previous section active;
                        // "[ Main ]" has ']' at index 7, so Substring(1, 6) gives " Main ", which
                        // is trimmed to "Main".
                        int index = line.IndexOf("]");
                        if (0 <= index)
                        {
                            section = line.Substring(1, index - 1).Trim();
                        }
                        continue;
                    }
                    else if (string.IsNullOrEmpty(section) == false)
                    {
                        // Pairs before the first section, or after an empty "[]" header, are
                        // ignored. The line is split at the first '=', so "A = x=y" yields key "A"
                        // and value "x=y", and a line with no '=' is skipped.
                        int index = line.IndexOf("=");
                        if (0 <= index)
                        {
                            string key = line.Substring(0, index).Trim();
                            string value = line.Substring(index + 1).Trim();
                            if (_dtHistory == null)
                            {
                                // The first pair decides which HistoryData type the input
                                // describes; the true flag marks the instance as an import.
                                _dtHistory = HistoryData.CreateInstance(this.FunctionManager, section, key, value, true);
                            }
                            if (chkNew == null)
                            {
                                // The first pair is used only to build the instance and check the
                                // version and is not passed to AddData; if ChkVersion returns
                                // null, the whole input is rejected as Other.
                                chkNew = HistoryData.ChkVersion(section, key, value);
                                if (chkNew == null)
                                {
                                    return ResultLogType.Other;
                                }
                            }
                            else
                            {
                                if (_dtHistory == null)
                                {
                                    // If CreateInstance returned null for the first pair, the data
                                    // is treated as the old file format from the second pair
                                    // onward.
                                    _dtHistory = HistoryData.CreateInstance(this.FunctionManager, HistoryData.HistoryFileType.OldVersion, true);
                                }
                                // Every pair after the first is handed over in file order together
                                // with its section. For example, "[Ver] V=2" followed by "[Log]
                                // A=1" creates the instance from (Ver, V, 2) and adds (Log, A, 1).
                                _dtHistory.AddData(section, key, value);
                            }
                        }
                        continue;
                    }
                }

                // If the input has no key=value line inside a section, _dtHistory is still null
                // here, so this call throws and the catch returns Other.
                return _dtHistory.UpdateData(chkNew);
            }
            catch
            {
                // Null data, decoding errors and failures inside HistoryData all end as
                // ResultLogType.Other.
                return ResultLogType.Other;
            }
        }
    }
}
