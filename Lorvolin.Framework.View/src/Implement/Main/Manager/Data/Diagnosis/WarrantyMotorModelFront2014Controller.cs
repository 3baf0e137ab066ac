/*
 * Builds the controller variant of the motor warranty model. It passes the question key
 * "DiagnosisMotorControllerQuestion" to WarrantyMotorBaseModel and replaces InitCheckList with a
 * fixed list of 14 check items, the first five judged NG and the next nine OK.
 */
using System.Collections.Generic;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// モータ保障モデル（コントローラ）
    /// </summary>
    public class WarrantyMotorModelFront2014Controller : WarrantyMotorBaseModel
    {
        public WarrantyMotorModelFront2014Controller(FunctionManager manager) : base(manager, "DiagnosisMotorControllerQuestion")
        {
        }

        protected override void InitCheckList()
        {
            var stringManager = ResourceFactory.GetMainFormStringManager().CreateMainArea();

            // These counts set the list layout: titles 0 to 4 get NG, titles 5 to 13 get OK, and
            // GetCheckTitle is asked for each index once.
            int amount_ng = 5;
            int amount_ok = 9;
            int index = 0;

            List<CheckItem> checkList = new List<CheckItem>();

            // 判定対象項目
            index = 0;
            for (int i = index; i < index + amount_ng; i++)
            {
                // Indexing checkList[i] right after Add works because the list starts empty and
                // grows by one per pass, so index i is always the item just added.
                checkList.Add(new CheckItem());
                if (i == 0)
                {
                    // Only the first title is used as a format string, filled with the End of
                    // TermMonth[0].
                    checkList[i].Text = string.Format(GetCheckTitle(i), TermMonth[0].End);
                }
                else
                {
                    checkList[i].Text = GetCheckTitle(i);
                }
                checkList[i].Judge = DiagnosisCompensationResult.NG;
            }

            // 発生頻度が高いため、判定対象から省く
            index = amount_ng;
            for (int i = index; i < index + amount_ok; i++)
            {
                checkList.Add(new CheckItem());
                checkList[i].Text = GetCheckTitle(i);
                checkList[i].Judge = DiagnosisCompensationResult.OK;
            }

            // Replaces the inherited _chkList with the finished array.
            _chkList = checkList.ToArray();
        }
    }
}
