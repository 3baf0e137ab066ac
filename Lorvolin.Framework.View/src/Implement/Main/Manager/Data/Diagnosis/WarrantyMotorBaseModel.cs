/*
 * Specializes the warranty base model for the motor by supplying the overrides its base class
 * declares. Elapsed months are measured from the motor control's stored creation date to a given
 * date. Term settings come from motor-specific ini keys, with a built-in default list. The check
 * list is rebuilt as five alarm items followed by ten error items.
 */
using System;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    public abstract class WarrantyMotorBaseModel : WarrantyBaseModel
    {
        public WarrantyMotorBaseModel(FunctionManager manager, string resourceTitle)
            : base(manager, resourceTitle)
        {}

        protected override double GetTotalMonth(DateTime dt)
        {
            try
            {
                // Months are counted from the motor control's creation date up to dt.
                return FuncManager.MotorControl.GetTotalMonthsValue(FuncManager.MotorControl.GetCreaetDateValue(), dt);
            }
            catch
            {
                // Any exception from either call yields -1 instead of propagating, so a negative
                // result marks a failed lookup.
                return -1;
            }
        }

        protected override TermIniInfo GetTermIniInfo()
        {
            return new TermIniInfo
            {
                KeyWord = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_TERM,
                DefaultDataList = "30,36,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30",
                DefaultValue = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_TERM_DEFAULT,
                MaxValue = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_TERM_MAX,
                MinValue = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_TERM_MIN,
            };
        }

        protected override void InitCheckList()
        {
            ResourceFactory.GetMainFormStringManager().CreateMainArea();

            // Items 0–4 are alarm checks that start as NG and items 5–14 are error checks that
            // start as OK, so the array holds 15 entries.
            int alarmListCount = 5;
            int errorListCount = 10;
            int count = 0;
            CheckItem[] list;
            {
                var tmp = new System.Collections.Generic.List<CheckItem>();
                count = 0;

                for (int i = count; i < count + alarmListCount; ++i)
                {
                    tmp.Add(new CheckItem());
                    if (i == 0)
                    {
                        // Only the first title is formatted, with the End of the first term, so
                        // TermMonth must be non-empty here.
                        tmp[i].Text = string.Format(GetCheckTitle(i), TermMonth[0].End);
                    }
                    else
                    {
                        tmp[i].Text = GetCheckTitle(i);
                    }
                    tmp[i].Judge = DiagnosisCompensationResult.NG;
                }

                // Continuing from alarmListCount keeps each list index equal to i, so tmp[i]
                // addresses the item just added.
                count = alarmListCount;
                for (int i = count; i < count + errorListCount; ++i)
                {
                    tmp.Add(new CheckItem());
                    tmp[i].Text = GetCheckTitle(i);
                    tmp[i].Judge = DiagnosisCompensationResult.OK;
                }

                list = tmp.ToArray();
            }

            // The whole check list is replaced at once by the finished array.
            _chkList = list;
        }
    }
}
