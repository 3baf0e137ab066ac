/*
 * Collects helpers for the ini definition file, per-maker motor definitions, folder checks,
 * connection-change detection and CRC checks. Maker-specific values are stored as comma lists
 * indexed by the motor's account check number. The IsChangeConnect methods compare the models
 * captured in the Previous* properties with the ones connected now.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Lorvolin.MaintenanceSystem.View.Utility;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Utility.Extensions;

using Lorvolin.Framework.View.Implement.Main.Manager;

using Lorvolin.Framework.View.Properties;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Implement.Connection;
using ICommonString = Lorvolin.Framework.View.Resource.Interface.MainForm.ICommonString;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// FunctionManagerユーティリティ
    /// </summary>
    public partial class FunctionManager
    {
        #region 定義ファイル

        /// <summary>
        /// 定義ファイルから整数値を取得します。
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultVal">既定値</param>
        /// <returns>取得値</returns>
        public int GetPrivateProfileInt(string section, string key, int defaultVal)
        {
            return _iniUtil.GetIntData(section, key, defaultVal);
        }

        /// <summary>
        /// モータ定義からメーカ別の整数値を取得します。
        /// </summary>
        /// <param name="key">キー名</param>
        /// <param name="defaultVal">既定値(カンマ区切り)</param>
        /// <returns>取得値、取得できない場合は-1</returns>
        public int GetMotorPrivateProfileInt(string key, string defaultVal)
        {
            int value = -1;
            bool useDefault = false;

            try
            {
                // The motor definition value is a comma list with one entry per maker. The account
                // check number, converted by ConvertMakerIdToInnerId, selects the entry. Example:
                // "10,20,30" with maker number 1 gives 20.
                string data = this.MotorControl.GetMotorStringData(key, string.Empty);
                if (string.IsNullOrEmpty(data))
                {
                    useDefault = true;
                }
                else
                {
                    string[] values = data.Split(',');
                    byte makerId = this.MotorControl.GetAccountCheckNumber();
                    value = int.Parse(values[ConvertMakerIdToInnerId(makerId)]);
                }
            }
            catch
            {
                // An empty value, a short list or an unparsable entry falls back to the same
                // lookup in defaultVal; if that also fails, -1 is returned.
                useDefault = true;
            }

            if (useDefault)
            {
                // 既定値から取得
                try
                {
                    string[] values = defaultVal.Split(',');
                    byte makerId = this.MotorControl.GetAccountCheckNumber();
                    value = int.Parse(values[ConvertMakerIdToInnerId(makerId)]);
                }
                catch
                {
                }
            }

            return value;
        }

        /// <summary>
        /// メーカIDを定義内のインデックスに変換します。
        /// </summary>
        /// <param name="makerId">メーカID</param>
        /// <returns>インデックス</returns>
        private int ConvertMakerIdToInnerId(int makerId)
        {
            // Numbers 0 to 15 index directly, 80 maps to entry 15, and other numbers above 15 move
            // up one entry. Example: 3 gives 3 and 16 gives 17.
            if (makerId == 80)
            {
                return 15;
            }

            if (makerId > 15)
            {
                makerId++;
            }
            return makerId;
        }

        /// <summary>
        /// 定義ファイルからカンマ区切りの文字列リストを取得します。
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultVal">既定値</param>
        /// <returns>文字列リスト</returns>
        public List<string> GetMotorPrivateProfileStringList(string section, string key, string defaultVal)
        {
            List<string> list = new List<string>();
            // A value equal to defaultVal, including the value returned for an absent key, comes
            // back as one unsplit item. Any other value is split on commas and trimmed. Example:
            // "a, b" gives "a" and "b", while a default of "a,b" stays one item.
            string data = _iniUtil.GetStringData(section, key, defaultVal);
            if (string.Compare(data, defaultVal) == 0)
            {
                list.Add(defaultVal);
                return list;
            }

            try
            {
                foreach (string item in data.Split(','))
                {
                    list.Add(item.Trim());
                }
            }
            catch
            {
            }
            return list;
        }

        /// <summary>
        /// 定義ファイルから文字列を取得します。
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultVal">既定値</param>
        /// <returns>取得値</returns>
        public string GetPrivateProfileString(string section, string key, string defaultVal)
        {
            return _iniUtil.GetStringData(section, key, defaultVal);
        }

        /// <summary>
        /// モータ定義からメーカ別の文字列を取得します。
        /// </summary>
        /// <param name="key">キー名</param>
        /// <param name="defaultVal">既定値</param>
        /// <returns>取得値</returns>
        public string GetMotorPrivateProfileString(string key, string defaultVal)
        {
            try
            {
                // Unlike GetMotorPrivateProfileInt, this indexes the list with the raw account
                // check number. An index outside the list or any other error returns defaultVal.
                string data = this.MotorControl.GetMotorStringData(key, defaultVal);
                string[] values = data.Split(',');
                byte makerId = this.MotorControl.GetAccountCheckNumber();
                return values[makerId];
            }
            catch
            {
            }
            return defaultVal;
        }

        /// <summary>
        /// 定義ファイルから実数値を取得します。
        /// </summary>
        /// <param name="section">セクション名</param>
        /// <param name="key">キー名</param>
        /// <param name="defaultVal">既定値</param>
        /// <returns>取得値</returns>
        public float GetPrivateProfileFloat(string section, string key, float defaultVal)
        {
            return _iniUtil.GetFloatData(section, key, defaultVal);
        }

        #endregion

        #region ユーティリティ

        /// <summary>
        /// フォルダパスへアクセス可能かどうかを確認します。
        /// </summary>
        /// <param name="dir">ファイルフォルダパス</param>
        /// <param name="caution">警告をだすかどうかのフラグ</param>
        /// <returns>true:アクセス可能、false:アクセス不可</returns>
        public bool ChkEntryDirPath(string dir, bool caution = true)
        {
            // Without ini access, every path counts as accessible. An ini flag of 0 turns the
            // check off; any other value, with 1 as the default, calls FileUtil.IsEntryPath with
            // caution passed through.
            if (_iniUtil == null)
            {
                return true;
            }

            int chkflag = _iniUtil.GetIntData(IniFileDefine.FUNCTION_SECTION_NAME, IniFileDefine.FUNCTION_KEY_NAME_CHK_ENTRY_DIRPATH, 1);
            if (chkflag == 0)
            {
                return true;
            }

            FileUtil.EntryPathState state = FileUtil.EntryPathState.Success;
            if (!FileUtil.IsEntryPath(dir, caution, out state))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 接続機器が異なることを判定します。
        /// </summary>
        /// <param name="isDetail">詳細部品が接続部品として含まれるかどうかのフラグ</param>
        /// <returns>変更出来る場合はtrue、条件が揃わない場合はfalse</returns>
        public bool IsChangeConnectApparatus(bool isDetail = true)
        {
            // A difference in the display, the motor or the battery counts as a change; isDetail
            // only affects the motor check.
            if (this.IsChangeConnectConsoleChange() ||
                this.IsChangeConnectMotorChange(isDetail) ||
                (this.PreviousBatteryApparatus != this.BatteryApparatus))
            {
                // いずれかの機器が変換されている場合
                return true;
            }

            return false;
        }

        /// <summary>
        /// ディスプレイ機器が異なることを判定します。
        /// </summary>
        /// <returns>変更出来る場合はtrue、条件が揃わない場合はfalse</returns>
        public bool IsChangeConnectConsoleChange()
        {
            // ControlApparatus may query the device when the ini has no override, so this compares
            // the snapshot with live data.
            if (this.PreviousControlApparatus != this.ControlApparatus)
            {
                // いずれかの機器が変換されている場合
                return true;
            }

            return false;
        }

        /// <summary>
        /// モータ機器が異なることを判定します。
        /// </summary>
        /// <param name="isDetail">詳細部品が接続部品として含まれるかどうかのフラグ</param>
        /// <returns>変更出来る場合はtrue、条件が揃わない場合はfalse</returns>
        public bool IsChangeConnectMotorChange(bool isDetail = true)
        {
            MotorApparatusType app = this.MotorApparatus;
            MotorApparatusType preApp = this.PreviousMotorApparatus;

            // A different model always counts as a change. With the same model, a different
            // connect version also counts, and for Front2014 with isDetail,
            // MotorControl.IsPreviousChageFlag1 decides. Example: Center2014 both times, with
            // version 3 both times, is no change.
            if (app == preApp)
            {
                if (this.PreviousMotorConnectVersion != this.MotorControl.GetConnectVersion())
                {
                    return true;
                }

                if (isDetail)
                {
                    if (app == MotorApparatusType.Front2014)
                    {
                        if (this.MotorControl.IsPreviousChageFlag1() == true)
                        {
                            // 異なる条件
                            return true;
                        }
                    }
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// CRCチェックを行います。
        /// </summary>
        /// <param name="byData">ターゲットデータの配列を取得・設定します。</param>
        /// <param name="byCrc">ベースになるCRCの配列を取得・設定します。</param>
        /// <returns>成功時: true、失敗時: false</returns>
        public bool IsCrcCheck(byte[] byData, byte[] byCrc)
        {
            try
            {
                // Exceptions, including one from a missing connection manager, count as a failed
                // check.
                return _connectManager.IsCrcCheck(byData, byCrc);
            }
            catch
            { 
            }
            return false;
        }

        /// <summary>
        /// モータファーム更新データのチェックサムCRCを計算します。
        /// </summary>
        /// <param name="data">更新データ</param>
        public void MotorFirmUpdateCalcCheckSumCRC(byte[] data)
        {
            _connectManager.MotorFirmUpdateCalcCheckSumCRC(data);
        }

        /// <summary>
        /// ドキュメントフォルダの下のAssistフォルダパスを取得します。
        /// </summary>
        /// <returns>正常時:フォルダパス、異常時:empty</returns>
        private string GetDefaultWorkFolderPath()
        {
            // The folder name comes from the resources, using the peripheral folder name for the
            // motor application types. Without resources, the Documents folder itself is used. The
            // folder is created when missing, and errors reach the caller.
            string dir = string.Empty;

            ICommonString resource
            = ResourceFactory.GetMainFormStringManager().CreateCommon();
            if (resource != null)
            {
                dir = resource.MaintenanceSaveFolderName;
                ApplicationType apptype = this.ApplicationType;
                if ((apptype == ApplicationType.MotorParameter) ||
                    (apptype == ApplicationType.MotorPeripheralLength))
                {
                    // accessory edit対応(20170302)
                    // モータアプリのモードの場合
                    dir = resource.PeripheralSaveFolderName;
                }
            }
            string path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), dir);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// スペア救済ファイルかどうかを判定します。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns>判定結果 true:スペア救済ファイル / false テクニカル側ファイル</returns>
        public bool IsRescueFirmFile(string fileName)
        {
            // The file name must start with the configured rescue prefix, compared without regard
            // to case; a name shorter than the prefix never matches. Example: with prefix "R1",
            // "r1_motor.bin" matches and "R" does not.
            string word = this.GetPrivateProfileString(IniFileDefine.MOTORUNIT_SECTION_NAME,
                                                   IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_RESCUE,
                                                   IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_RESCUE_DEFAULT);

            if (fileName.Length < word.Length)
            {
                return false;
            }

            return (string.Compare(fileName.Substring(0, word.Length), word, true) == 0);
        }
        #endregion
    }
}
