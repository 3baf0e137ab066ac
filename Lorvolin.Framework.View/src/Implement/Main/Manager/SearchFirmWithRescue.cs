/*
 * Widens the firmware file search so that rescue firmware files are accepted as well as normal
 * ones. A rescue file name is the ini-configured prefix, a two-digit switch number equal to the
 * connected SwitchNo, an "S", and a three-digit version. IsChkFirmFileAfterAnalyze accepts a
 * rescue file only when a control target exists and the control version is not the latest.
 * SortByPriority puts higher versions first and rescue files before normal ones of equal version.
 * IsLatestMotorVersion reports true whenever the chosen target is a rescue file.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using Lorvolin.Framework.View.Interface.Utility;
    /// <summary>
    /// ファームファイル検索。
    /// </summary>
    internal class SearchFirmWithRescue : SearchFirm
    {
        /// <summary>
        /// ファーム接頭辞（救出用）。
        /// </summary>
        private readonly string _rescuePrefix;
        /// <summary>
        /// 初期化。
        /// </summary>
        /// <param name="mng"></param>
        public SearchFirmWithRescue(FunctionManager mng)
            : base(mng)
        {
            // The prefix comes from the motor unit ini section, with the ini define's default when
            // the key is absent. It is read once here and used by every name check below.
            _rescuePrefix = this.FunctionManager.GetPrivateProfileString(
                IniFileDefine.MOTORUNIT_SECTION_NAME,
                IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_RESCUE,
                IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_RESCUE_DEFAULT);
        }
        /// <summary>
        /// モータバージョン最新判定。
        /// </summary>
        /// <returns>最新かどうか</returns>
        public override bool IsLatestMotorVersion()
        {
            // 契約台数制限を無視したファームファイルが選ばれていたら
            try
            {
                // An exception in this check is swallowed and the decision falls through to the
                // normal version comparison in the base class.
                if (this.TargetFirmInfo != null && this.FunctionManager.IsRescueFirmFile(this.TargetFirmInfo.FileName))
                {
                    return true;
                }
            }
            catch
            {
            }
            return base.IsLatestMotorVersion();
        }
        /// <summary>
        /// ファームファイル名チェック。
        /// </summary>
        /// <param name="mng"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        protected override bool IsChkFirmFileName(FunctionManager mng, string file)
        {
            // Null or empty names are rejected before the base check is asked.
            if (string.IsNullOrEmpty(file))
            {
                return false;
            }
            /// 通常判定。
            /// 通常ファームファイルだったらオシマイ
            if (base.IsChkFirmFileName(mng, file))
            {
                return true;
            }
            /// 救出ファームファイル名を切り落として
            string name_only = Path.GetFileNameWithoutExtension(file);
            // "xxSyyy" only fixes the length: the name must be exactly the prefix plus six
            // characters. With the example prefix "PFX", the name "PFX07S123" has 3 + 6 = 9
            // characters and passes.
            if (name_only.Length != (_rescuePrefix + "xxSyyy").Length)
            {
                return false;
            }
            // Case is ignored, so "pfx07s123" matches the prefix "PFX" too.
            if (String.Compare(name_only.Substring(0, _rescuePrefix.Length), _rescuePrefix, true) != 0)
            {
                return false;
            }
            else
            {
                int switch_no;
                // The two characters after the prefix are parsed as the switch number, for example
                // "07" gives 7. The name is accepted only when this equals
                // ConnectionControl.SwitchNo.
                if (!int.TryParse(name_only.Substring(_rescuePrefix.Length, 2), out switch_no))
                {
                    return false;
                }
                else
                {
                    if (this.FunctionManager.ConnectionControl.SwitchNo != switch_no)
                    {
                        return false;
                    }
                }
            }
            /// 本当に救出ファームファイルかどうか
            if (String.Compare(name_only.Substring(_rescuePrefix.Length + 2, 1), "S", true) != 0)
            {
                return false;
            }
            /// バージョン情報。
            int version;
            // The last three characters must parse as an integer version. For "PFX07S123" the
            // version is 123, so with SwitchNo 7 the whole name is accepted.
            if (!int.TryParse(name_only.Substring(name_only.Length - 3), out version))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// ファームファイル名チェック（ファームファイル読み込み後）。
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        protected override bool IsChkFirmFileAfterAnalyze(string filename, Lorvolin.MaintenanceSystem.View.Utility.FrmFileInfo info)
        {
            // The prefix is compared without case. A rescue file must pass the base check, and
            // there must be a control target whose version is not the latest. Files without the
            // prefix get only the base check.
            if (String.Compare(filename.Substring(0, _rescuePrefix.Length), _rescuePrefix, true) == 0)
            {
                //RESCUEファームを使うのは制御コン側もダウングレードの時だけ
                return base.IsChkFirmFileAfterAnalyze(filename, info) && (TargetControlInfo != null) && (!IsLatestControlVersion());
            }
            else
            {
                return base.IsChkFirmFileAfterAnalyze(filename, info);
            }
        }
        /// <summary>
        /// 優先度の高いファームに並び替え。
        /// </summary>
        /// <param name="files"></param>
        protected override void SortByPriority(List<string> files)
        {
            // Sorting in place means callers see the list ordered by the comparer below.
            files.Sort(new FirmPriorityComparer(this.FunctionManager));
        }
        /// <summary>
        /// ファーム優先度比較（RESCUEファーム特例付き）。
        /// </summary>
        private sealed class FirmPriorityComparer : IComparer<string>
        {
            /// <summary>
            /// 
            /// </summary>
            private readonly FunctionManager _manager;
            /// <summary>
            /// 初期化。
            /// </summary>
            /// <param name="manager"></param>
            public FirmPriorityComparer(FunctionManager manager)
            {
                _manager = manager;
            }
            /// <summary>
            /// 比較。
            /// </summary>
            /// <param name="file1"></param>
            /// <param name="file2"></param>
            /// <returns></returns>
            public int Compare(string file1, string file2)
            {
                // Each name's last three characters are parsed as its version. The difference
                // file2 − file1 sorts higher versions first. For example, file1 "…123" against
                // file2 "…120" gives 120 − 123 = −3, so file1 comes first.
                string fs_name = Path.GetFileNameWithoutExtension(file1);
                string ss_name = Path.GetFileNameWithoutExtension(file2);
                int value = int.Parse(ss_name.Substring(ss_name.Length - 3))
                    - int.Parse(fs_name.Substring(fs_name.Length - 3));
                if (value != 0)
                {
                    return value;
                }
                // On equal versions a rescue file sorts before a normal one, and the mirror case
                // below returns 1.
                if (_manager.IsRescueFirmFile(fs_name) && !_manager.IsRescueFirmFile(ss_name))
                {
                    return -1;
                }
                if (_manager.IsRescueFirmFile(ss_name) && !_manager.IsRescueFirmFile(fs_name))
                {
                    return 1;
                }
                // When both versions and both rescue flags match, the culture-sensitive string
                // comparison of the names decides the order.
                return String.Compare(fs_name, ss_name);
            }
        }
    }
}
