/*
 * Screens firmware files for the control-trouble search. IsChkFirmFileName accepts a name that has
 * nine characters without its extension and begins with a prefix read through
 * FunctionManager.GetPrivateProfileString, compared ignoring case. The name must also carry two
 * digits equal to ConnectionControl.SwitchNo, have S sixth, and end in three characters that
 * Int32.TryParse accepts. IsChkFirmFileAfterAnalyze then passes only when the base class's
 * TargetControlInfo is set.
 */
using System;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// コントロールトラブル用ファームファイル検索
    /// </summary>
    internal class SearchFirmInCotrolTrouble : SearchFirmBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mng">ファンクションマネージャ</param>
        public SearchFirmInCotrolTrouble(FunctionManager mng)
            : base(mng)
        {
        }

        /// <summary>
        /// ファーム格納用のファイル名チェックを行う
        /// </summary>
        /// <param name="mng">ファンクションマネージャ</param>
        /// <param name="file">ファームファイル名</param>
        /// <returns>ファイル名に過不足なし</returns>
        protected override bool IsChkFirmFileName(FunctionManager mng, string file)
        {
            // Null or empty names are rejected before Path is used.
            if (string.IsNullOrEmpty(file))
            {
                return false;
            }

            ///拡張子を除いたファイル名を取得
            string fname = System.IO.Path.GetFileNameWithoutExtension(file);

            ///名称が違っていてもダメ
            if (fname.Length != "REP00S000".Length)
            {
                return false;
            }

            ///先頭"REP"で一致せんのやったら対象外
            if (string.Compare(fname.Substring(0, 3),
                               FunctionManager.GetPrivateProfileString(
                                            IniFileDefine.MOTORUNIT_SECTION_NAME,
                                            IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_DISCONNECT,
                                            IniFileDefine.MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_DISCONNECT_DEFAULT),
                               true) != 0)
            {
                return false;
            }

            /// 機種切替部との通信回線番号を取得
            Int32 baseNo = FunctionManager.ConnectionControl.SwitchNo;
            /// 機種番号が一致しないファームウェアはダメだよ～ん
            if (baseNo != Convert.ToInt32(fname.Substring(3, 2)))
            {
                // Convert.ToInt32 throws FormatException on non-digit text, so such a name ends in
                // an exception rather than in false.
                return false;
            }

            /// 検査工程管理ファームじゃダメだよ～ん
            if (string.Compare(fname.Substring(5, 1), "S", true) != 0)
            {
                return false;
            }

            /// バージョン3桁が数値化できない奴はダメだよ～ん
            Int32 igrd;
            if (!Int32.TryParse(fname.Substring(fname.Length - 3), out igrd))
            {
                return false;
            }

            // For example, with prefix REP and SwitchNo 3, rep03s012.bin passes: the length is 9,
            // 03 equals 3, s matches S ignoring case, and 012 parses as 12.
            return true;
        }

        /// <summary>
        /// 解析後のファーム情報をチェックする
        /// </summary>
        /// <param name="filename">チェック対象の情報</param>
        /// <param name="info">解析後のファーム情報</param>
        /// <returns>対象が判明していれば true</returns>
        protected override bool IsChkFirmFileAfterAnalyze(
                                   string filename,
                                   Lorvolin.MaintenanceSystem.View.Utility.FrmFileInfo info)
        {
            /// 対象のモータが判明していることが検査条件
            if (TargetControlInfo == null)
            {
                return false;
            }

            return true;
        }

    }
}
