/*
 * Specializes the warranty model for batteries. It converts accumulated usage time to months
 * through the manager's battery control, supplies the battery warranty term settings from the ini
 * constants, and builds a nine-entry confirmation checklist stored in _chkList. A failed month
 * conversion yields -1.0 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Main.Manager;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    public abstract class WarrantyBatteryBaseModel : WarrantyBaseModel
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">機能管理</param>
        /// <param name="resourceTitle">リソースタイトル</param>
        public WarrantyBatteryBaseModel(FunctionManager manager, string resourceTitle)
            : base(manager, resourceTitle)
        {
        }

        #region メソッド

        /// <summary>
        /// 月に変換した累積使用期間
        /// </summary>
        /// <param name="dt">DataTimeUsedInformation</param>
        /// <returns>累積使用期間(月)</returns>
        /// <remarks>
        /// ただし変換できない場合は-1
        /// </remarks>
        protected override double GetTotalMonth(DateTime dt)
        {
            // Any exception from the conversion is caught, so a negative result means the value
            // could not be converted rather than a real month count.
            try
            {
                return FuncManager.BatteryControl.GetTotalMonthsValue(dt);
            }
            catch
            {
                return -1.0;
            }
        }

        /// <summary>
        /// 保証期間初期情報取得
        /// </summary>
        /// <returns>保証期間初期情報</returns>
        protected override TermIniInfo GetTermIniInfo()
        {
            // Bundles the ini key with its default, max and min constants; DefaultDataList is a
            // comma-separated list of one repeated value.
            TermIniInfo info = new TermIniInfo()
            {
                KeyWord = IniFileDefine.WARRANTY_KEY_NAME_BATTERY_TERM,
                DefaultDataList = "30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30",
                DefaultValue = IniFileDefine.WARRANTY_KEY_NAME_BATTERY_TERM_DEFAULT,
                MaxValue = IniFileDefine.WARRANTY_KEY_NAME_BATTERY_TERM_MAX,
                MinValue = IniFileDefine.WARRANTY_KEY_NAME_BATTERY_TERM_MIN
            };
            return info;
        }

        /// <summary>
        /// 確認項目一覧初期化
        /// </summary>
        protected override void InitCheckList()
        {
            // 表示文字列情報取得
            ResourceFactory.GetMainFormStringManager().CreateMainArea();

            // Four fixed items plus five variable ones give nine entries, indices 0 to 8, each
            // index serving as both list position and title index.
            int fixedSpaceCount = 4;
            int pickSpaceCount = 5;
            int checkLoop = 0;
            List<CheckItem> checkItemList = new List<CheckItem>();
            // 固定項目
            checkLoop = 0;
            for (int i = checkLoop; i < checkLoop + fixedSpaceCount; i++)
            {
                checkItemList.Add(new CheckItem());
                if (i == 0)
                {
                    // Only the first title is a format string, filled with the end of the first
                    // term, so TermMonth must already hold an entry.
                    checkItemList[i].Text = string.Format(GetCheckTitle(i), TermMonth[0].End);
                }
                else
                {
                    checkItemList[i].Text = GetCheckTitle(i);
                }

                // Fixed items start judged NG, whereas the variable items below start OK.
                checkItemList[i].Judge = DiagnosisCompensationResult.NG;
            }
            
            // 可変項目
            checkLoop = fixedSpaceCount;
            for (int i = checkLoop; i < checkLoop + pickSpaceCount; i++)
            {
                checkItemList.Add(new CheckItem());
                // Indexing by i works because each Add appends one item, so i = 4 is the fifth
                // entry.
                checkItemList[i].Text = GetCheckTitle(i);
                checkItemList[i].Judge = DiagnosisCompensationResult.OK;
            }
            _chkList = checkItemList.ToArray();
        }

        #endregion
    }
}
