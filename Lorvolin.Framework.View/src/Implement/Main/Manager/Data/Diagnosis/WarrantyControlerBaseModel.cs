/*
 * Provides the controller-board variant of the warranty-judgement model by overriding three hooks
 * of its base class. Month totals come from the function manager's connection control. Term
 * settings are described by an ini key, a default list and limits. The check list is built as five
 * reason items followed by three conclusion items and stored in _chkList.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// 万一診断／制御基板ユーザー販売品保証判定機能（基板継続の場合）
    /// </summary>
    public abstract class WarrantyControlerBaseModel : WarrantyBaseModel
    {
        #region Constructor
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="manager">機能マネージャー</param>
        /// <param name="resourceTitle">リソースのタイトル名</param>
        public WarrantyControlerBaseModel(FunctionManager manager, string resourceTitle)
            : base(manager, resourceTitle)
        {
        }
        #endregion
        #region protected ファンクション
        /// <summary>月数を求める</summary>
        /// <param name="dt">計算する年月</param>
        /// <returns>月数値</returns>
        protected override double GetTotalMonth(DateTime dt)
        {
            // Any exception from the lookup is swallowed and -1 is returned, so callers must treat
            // -1 as a failed month count.
            try
            {
                return FuncManager.ConnectionControl.GetTotalMonthsValue(dt);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 抽象メソッドの実装
        /// </summary>
        /// <returns>index.iniのコンパ期間書き込み情報</returns>
        protected override TermIniInfo GetTermIniInfo()
        {
            // Every entry in the comma-separated default term list is 30.
            return new TermIniInfo()
            {
                KeyWord = IniFileDefine.WARRANTY_KEY_NAME_SWITCH_TERM,
                DefaultDataList = "30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30",
                DefaultValue = IniFileDefine.WARRANTY_KEY_NAME_SWITCH_TERM_DEFAULT,
                MaxValue = IniFileDefine.WARRANTY_KEY_NAME_SWITCH_TERM_MAX,
                MinValue = IniFileDefine.WARRANTY_KEY_NAME_SWITCH_TERM_MIN
            };
        }

        /// <summary>
        /// 抽象メソッドの実装
        /// </summary>
        protected override void InitCheckList()
        {
            // The main-area strings are created on the resource manager before any check titles
            // are read below.
            var res = Resource.Factory.ResourceFactory.GetMainFormStringManager();
            res.CreateMainArea();

            int reasonlength = 5;//理由のラジオボタンの数
            int conclusionlength = 3;//結果のラジオボタンの数
            int nextIndex = 0;
            var checkItemList = new List<CheckItem>();
            nextIndex = 0;
            // Reason items take indices 0 to 4 and start as NG. Only item 0 formats
            // TermMonth[0].End into its title, so TermMonth must already hold at least one entry.
            for (int i = nextIndex; i < nextIndex + reasonlength; i++)
            {
                checkItemList.Add(new CheckItem());
                if (i == 0)
                {
                    checkItemList[i].Text = string.Format(GetCheckTitle(i), TermMonth[0].End);
                }
                else
                {
                    checkItemList[i].Text = GetCheckTitle(i);
                }
                checkItemList[i].Judge = Interface.DiagnosisCompensationResult.NG;
            }
            // Starting at 5 keeps i equal to the list's next index, so checkItemList[i] addresses
            // the item just added. Conclusion items take indices 5 to 7 and start as OK.
            nextIndex = reasonlength;
            for (int i = nextIndex; i < nextIndex + conclusionlength; i++)
            {
                checkItemList.Add(new CheckItem());
                checkItemList[i].Text = GetCheckTitle(i);
                checkItemList[i].Judge = Interface.DiagnosisCompensationResult.OK;
            }
            // Array position is the item's identity, so reordering the loops shifts every title
            // and default judgement.
            _chkList = checkItemList.ToArray();

        }
        #endregion
    }
}
