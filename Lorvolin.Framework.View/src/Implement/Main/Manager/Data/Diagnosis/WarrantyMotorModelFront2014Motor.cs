/*
 * Warranty model for motor parts. It measures elapsed months from the motor sensor's creation
 * date, supplies the ini settings for the parts term, and builds a fixed check list of four NG
 * items followed by four OK items.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    public class WarrantyMotorModelFront2014Motor : WarrantyMotorBaseModel
    {
        public WarrantyMotorModelFront2014Motor(FunctionManager manager) :
            base(manager, "DiagnosisMotoPartsQuestion")
        {
          
        }

        protected override double GetTotalMonth(DateTime dt)
        {
            try
            {
                // Months are counted from the sensor creation date up to dt.
                return FuncManager.MotorControl.GetTotalMonthsValue(FuncManager.MotorControl.GetMotorSensorCreaetDateValue(), dt);
            }
            catch (Exception)
            {
                // Any exception, such as a null MotorControl, gives -1 instead of a month count.
                return -1;
            }
        }

        protected override TermIniInfo GetTermIniInfo()
        {
            // The default list is a comma-separated run of 30s. The default, max and min values
            // come from IniFileDefine.
            return new TermIniInfo
            {
                KeyWord = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_PARTS_TERM,
                DefaultDataList = "30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30",
                DefaultValue = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_PARTS_TERM_DEFAULT,
                MaxValue = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_PARTS_TERM_MAX,
                MinValue = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_PARTS_TERM_MIN,
            };
        }

        protected override void InitCheckList()
        {
            // The main-area strings are created before any check title is looked up below.
            Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateMainArea();

            int NGCount = 4;
            int OKCount = 4;
            int idx = 0;

            List<CheckItem> list = new List<CheckItem>();
            // Indices 0 to 3 are NG items. Each item is added before it is indexed, so list[idx]
            // is always the new item.
            for (idx = 0; idx < 0 + NGCount; idx++)
            {
                list.Add(new CheckItem());
                if (idx == 0)
                {
                    // Only the first title is used as a format string. If TermMonth[0].End is 36,
                    // its placeholder becomes 36.
                    list[idx].Text = string.Format(GetCheckTitle(idx), TermMonth[0].End);
                }
                else
                {
                   list[idx].Text = GetCheckTitle(idx); 
                }

                list[idx].Judge = DiagnosisCompensationResult.NG;
            }

            // Numbering continues from NGCount, so indices 4 to 7 are OK items and also pick up
            // titles 4 to 7.
            for (idx = NGCount; idx < NGCount + OKCount; idx++)
            {
                list.Add(new CheckItem());
                list[idx].Text = GetCheckTitle(idx);
                list[idx].Judge = DiagnosisCompensationResult.OK;
            }
            // The finished list is stored as the array the base model reads.
            _chkList = list.ToArray();
        }
    }
}
