/*
 * Filters candidate firmware files for the connected motor. A file name passes only when it has
 * the expected length, starts with the motor's unit number and ends in digits, and an analysed
 * file passes only when TargetMotorInfo is set.
 */
using System.IO;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    internal class SearchFirm : SearchFirmBase
    {
        public SearchFirm(FunctionManager mng)
            : base(mng)
        {
        }

        /// <summary>
        /// A name passes when it is non-empty, its name without extension is 11 characters long,
        /// its start matches UnitNoForUpdate ignoring case, and its last 3 characters parse as an
        /// int. For example, "NUA125RA000" passes against unit number "NUA125".
        /// </summary>
        protected override bool IsChkFirmFileName(FunctionManager mng, string file)
        {
            if (string.IsNullOrEmpty(file))
            {
                return false;
            }
            string fileName = Path.GetFileNameWithoutExtension(file);

            // 型式が(基本)11桁ではない場合は不一致
            if (fileName.Length != "NUA125RA000".Length)
            {
                return false;
            }

            // タイプコードのタイプ番号が不一致の場合はエラー
            string motorUnitNo = mng.MotorControl.UnitNoForUpdate;
            if (string.IsNullOrEmpty(motorUnitNo))
            {
                return false;
            }
            // Only the first UnitNoForUpdate.Length characters are compared; the rest of the name
            // is not checked here.
            if (string.Compare(motorUnitNo, fileName.Substring(0, motorUnitNo.Length), true) != 0)
            {
                return false;
            }

            // 最後の3桁が数値ではない場合はエラー
            int wk;
            if (!int.TryParse(fileName.Substring(fileName.Length - 3), out wk))
            {
                return false;
            }

            // フォーマット上はファーム更新適合
            return true;
        }

        /// <summary>
        /// Ignores the file name and info, and passes only when TargetMotorInfo is set.
        /// </summary>
        protected override bool IsChkFirmFileAfterAnalyze(string filename, FrmFileInfo info)
        {
            if (TargetMotorInfo == null)
            {
                return false;
            }

            return true;
        }
    }
}
