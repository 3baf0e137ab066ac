/*
 * Holds the diagnosis and warranty state for the connected motor apparatus and works out the
 * warranty compensation result from them. DiagnosisDataMotorController picks one diagnosis model
 * and one warranty model from the manager's apparatus type. DiagnosisDataBase wraps the two behind
 * accessors that tolerate a missing model, and its Clear resets both. A warranty model keeps a
 * list of month terms and a list of check items: Clear rebuilds the terms first and then the
 * items, AutoCheck ticks items from an elapsed month count, and GetResult scans the items. When
 * the checks reach no verdict, the diagnosis error set decides the result.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using Lorvolin.Framework.View.Resource;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Implement.Utility;


namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// Subclasses only choose the two models; every public member here reads through them and
    /// returns a fixed fallback when a model is missing.
    /// </summary>
    public abstract class DiagnosisDataBase
    {
        protected FunctionManager FuncManager { get; private set; }

     
        protected DiagnosisBaseModel Diagnosis { get; private set; }

        protected WarrantyBaseModel Warranty { get; private set; }

        /// <summary>
        /// Each step has its own try block, so a failing factory leaves that model null and later
        /// members take their null paths instead of the constructor throwing. The two abstract
        /// factories run from this base constructor, before any derived constructor body has run.
        /// </summary>
        public DiagnosisDataBase(FunctionManager manager)
        {
            FuncManager = manager;

            try
            {
                this.Diagnosis = GetDiagnosis(manager);
            }
            catch { }

            try
            {
                Warranty = GetWarranty(manager);
            }
            catch { }

            try
            {
                // Clear runs after both models exist, so each starts with freshly built terms and
                // check items.
                Clear();
            }
            catch { }
        }

        protected abstract DiagnosisBaseModel GetDiagnosis(FunctionManager manager);

        protected abstract WarrantyBaseModel GetWarranty(FunctionManager manager);

        public string DxResult
        {
            get
            {
                try
                {
                    // DxErrInfo is null when there is no diagnosis model; reading Overview then
                    // throws, and the catch returns the common "None" string.
                    return DxErrInfo.Overview;
                }
                catch
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
        }

        public string DxErrNo
        {
            get
            {
                try
                {
                    return DxErrInfo.Overview;
                }
                catch
                {
                    return ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }
            }
        }

        public int DxStatus
        {
            get
            {
                try
                {
                    // With no diagnosis model the getter yields 0 and the setter does nothing.
                    return this.Diagnosis.Status;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    this.Diagnosis.Status = value;
                }
                catch { }

            }

        }

        public IErrorSet DxErrInfo
        {
            get
            {
                if (this.Diagnosis == null)
                {
                    return null;
                }

                return this.Diagnosis.GetErrInfo();
            }
        }
        public DiagnosisCompensationResult WrResult
        {
            get
            {
                return GetWrResult();
            }
        }


        public DiagnosisWarrantyTermMonth[] WrTermMonth
        {
            get
            {
                return Warranty.TermMonth;
            }
            set
            {
                Warranty.TermMonth = value;
            }
        }

        public String GetWrText(int idx)
        {
            if (Warranty == null)
            {
                return null;
            }
            return Warranty.GetText(idx);
        }

        /// <summary>
        /// With all false, only the leading items that have a title are counted; see
        /// WarrantyBaseModel.GetCheckNum.
        /// </summary>
        public int GetWrCheckNum(bool all = false)
        {
            if (Warranty == null)
            {
                return 0;
            }
            return Warranty.GetCheckNum(all);
        }

        public Boolean? GetWrCheck(int idx)
        {
            if (Warranty == null)
            {
                return null;
            }
            return Warranty.GetCheck(idx);
        }


        public void SetWrCheck(int idx, Boolean? chk)
        {
            if (Warranty == null)
            {
                return;
            }
            Warranty.SetCheck(idx, chk);
        }


        public void AutoCheck(System.DateTime dt)
        {
            if (Warranty == null)
            {
                return;
            }
            Warranty.AutoCheck(dt);
        }

        public Boolean IsWrAutoCheck
        {
            get
            {
                if (Warranty == null)
                {
                    return false;
                }
                return Warranty.IsAutoCheck;
            }

            set
            {
                if (Warranty == null)
                {
                    return;
                }
                Warranty.IsAutoCheck = value;
            }
        }

        /// <summary>
        /// Returns Cannot when either model is missing, and otherwise the warranty checks' own
        /// verdict. Only when those checks return null does the diagnosis error set's result type
        /// choose between OK and NG.
        /// </summary>
        protected virtual DiagnosisCompensationResult GetWrResult()
        {
            if (Warranty == null || this.Diagnosis == null)
            {
                return DiagnosisCompensationResult.Cannot;
            }

            DiagnosisCompensationResult? result = Warranty.GetResult();
            if(result!=null)
            {
                return result.Value;
            }

            IErrorSet dxErr = this.DxErrInfo;
            FormatUtil.DignoisResultType dxResult = FormatUtil.GetDignoisResultType(dxErr);
            if (dxResult == FormatUtil.DignoisResultType.ERROR)
            {
                return DiagnosisCompensationResult.OK;
            }
            else
            {
                return DiagnosisCompensationResult.NG;
            }
        }

        public void Clear()
        {
            if (Diagnosis != null)
            {
                Diagnosis.Clear();
            }

            if (Warranty != null)
            {
                Warranty.Clear();
            }
        }

        /// <summary>
        /// Same reset as Clear, exposed under a second name.
        /// </summary>
        public void ClearForDiagnosis()
        {
            Clear();
        }
    }


    /// <summary>
    /// Maps the manager's MotorApparatus to matching diagnosis and warranty model classes.
    /// </summary>
    public class DiagnosisDataMotorController : DiagnosisDataBase
    {
        public DiagnosisDataMotorController(FunctionManager manager)
            : base(manager) { }

        protected override DiagnosisBaseModel GetDiagnosis(FunctionManager manager)
        {
            // When the connection reports no diagnosis support, the not-supported model is used
            // whatever the apparatus type.
            if (!manager.ConnectionControl.IsDiagnosisSupported)
            {
                return new DiagnosisMotorModelNotSupported(manager);
            }
            else
            {
                switch (manager.MotorApparatus)
                {
                    case MotorApparatusType.Center2013:
                        return new DiagnosisMotorModelCenter2013(manager);
                    case MotorApparatusType.Center2014:
                        return new DiagnosisMotorModelCenter2014(manager);
                    case MotorApparatusType.Front2014:
                        return new DiagnosisMotorModelFront2014Controller(manager);
                    case MotorApparatusType.Center2016_X0:
                        return new DiagnosisMotorModelCenter2016X0(manager);
                    case MotorApparatusType.Center2016_X1:
                        return new DiagnosisMotorModelCenter2016X1(manager);
                    case MotorApparatusType.Center2017_X0:
                        return new DiagnosisMotorModelCenter2017X0(manager);
                    case MotorApparatusType.Center2017_X1:
                        return new DiagnosisMotorModelCenter2017X1(manager);
                    case MotorApparatusType.Center2017_ENX0:
                        return new DiagnosisMotorModelCenter2017ENX0(manager);
                    case MotorApparatusType.Center2017_GX0:
                        return new DiagnosisMotorModelCenter2017GX0(manager);
                    // Any apparatus type not listed falls back to the Center2013 model.
                    default:
                        return new DiagnosisMotorModelCenter2013(manager);
                }
            }
        }

        /// <summary>
        /// Uses the same mapping but without the diagnosis-support check, so a warranty model
        /// exists even when diagnosis is not supported.
        /// </summary>
        protected override WarrantyBaseModel GetWarranty(FunctionManager manager)
        {
            switch (manager.MotorApparatus)
            {
                case MotorApparatusType.Center2013:
                    return new WarrantyMotorModelCenter2013(manager);
                case MotorApparatusType.Center2014:
                    return new WarrantyMotorModelCenter2014(manager);
                case MotorApparatusType.Front2014:
                    return new WarrantyMotorModelFront2014Controller(manager);
                case MotorApparatusType.Center2016_X0:
                    return new WarrantyMotorModelCenter2016X0(manager);
                case MotorApparatusType.Center2016_X1:
                    return new WarrantyMotorModelCenter2016X1(manager);
                case MotorApparatusType.Center2017_X0:
                    return new WarrantyMotorModelCenter2017X0(manager);
                case MotorApparatusType.Center2017_X1:
                    return new WarrantyMotorModelCenter2017X1(manager);
                case MotorApparatusType.Center2017_ENX0:
                    return new WarrantyMotorModelCenter2017ENX0(manager);
                case MotorApparatusType.Center2017_GX0:
                    return new WarrantyMotorModelCenter2017GX0(manager);
                // Unlisted apparatus types fall back to the Center2013 warranty model.
                default:
                    return new WarrantyMotorModelCenter2013(manager);
            }
        }
    }

    /// <summary>
    /// Subclasses supply the elapsed month count, the profile settings for the first term and the
    /// check items. This base handles checking, counting, titles and the result scan.
    /// </summary>
    public abstract class WarrantyBaseModel
    {
        /// <summary>
        /// Settings read by GetTermMonth: the key and default list for the profile lookup, a
        /// default term end, and the inclusive range a profile value must fall in to be used.
        /// </summary>
        protected class TermIniInfo
        {
            public String KeyWord { get; set; }
            public String DefaultDataList { get; set; }
            public int DefaultValue { get; set; }
            public int MaxValue { get; set; }
            public int MinValue { get; set; }
        }

        protected class CheckItem
        {
            public String Text { get; set; }
            public Boolean? Check { get; set; }
            /// <summary>
            /// An item without a title, for example one whose resource label was not found, counts
            /// as disabled. GetCheck, GetCheckNum and GetResult all stop at such items or return
            /// null for them.
            /// </summary>
            public Boolean IsEnabled
            {
                get
                {
                    return !String.IsNullOrEmpty(Text);
                }
            }
            /// <summary>
            /// The verdict GetResult returns when this item is the deciding one answered false.
            /// </summary>
            public DiagnosisCompensationResult Judge { get; set; }
        }

        /// <summary>
        /// Built only by InitCheckList; Clear sets it to null just before rebuilding it.
        /// </summary>
        protected CheckItem[] _chkList;

        protected FunctionManager FuncManager { get; private set; }

        protected String ResourceTitle { get; private set; }

        /// <summary>
        /// Starts true and is set false by AutoCheck when the month count is negative. Nothing
        /// shown sets it back, and while it is false SetCheck no longer turns IsAutoCheck on.
        /// </summary>
        protected Boolean IsCorrectTotalMonths { get; private set; }

        public DiagnosisWarrantyTermMonth[] TermMonth {get;set;}

        public bool IsAutoCheck { get; set; }

        public WarrantyBaseModel(FunctionManager manager, string resourceTitle)
        {
            FuncManager = manager;
            ResourceTitle = resourceTitle;
            IsCorrectTotalMonths = true;
        }


        protected abstract double GetTotalMonth(DateTime dt);

        protected abstract TermIniInfo GetTermIniInfo();

        protected abstract void InitCheckList();


        public void AutoCheck(System.DateTime dt)
        {

            // A negative count, which GetTotalMonth uses to signal failure, leaves every check
            // untouched.
            double totalMonths = GetTotalMonth(dt);
            if (0.0 > totalMonths)
            {
                IsCorrectTotalMonths = false;
                return;
            }

            // Each term's item is checked when totalMonths lies within that term's inclusive
            // Start..End. For example, a single term 0..30 with 12.5 months gives SetCheck(0,
            // true), while 31 months gives SetCheck(0, false).
            for (int i = 0; i < TermMonth.Length; i++)
            {
                Boolean chk = false;
                if((TermMonth[i].Start<=totalMonths)&&(totalMonths <= TermMonth[i].End))
                {
                    chk = true;
                }
                SetCheck(i, chk);
            }
        }

        /// <summary>
        /// Stores the check and then, when terms exist and the month count was valid, turns
        /// IsAutoCheck on once idx reaches the last term. Errors are swallowed.
        /// </summary>
        public virtual void SetCheck(int idx, Boolean? chk)
        {
            try
            {
                if (0 > idx || idx > this._chkList.Length)
                {
                    return;
                }

                this._chkList[idx].Check = chk;

                if (TermMonth == null)
                {
                    return;
                }

                if (!IsCorrectTotalMonths)
                {
                    return;
                }

                // With one term, idx 0 gives 1 <= 1 and turns IsAutoCheck on, and so does any
                // higher index.
                if (TermMonth.Length <= (idx + 1))
                {
                    this.IsAutoCheck = true;
                }
            }
            catch { }
        }

        public String GetText(int idx)
        {
            try
            {
                if (_chkList == null)
                {
                    return null;
                }

                if (0 > idx || idx > this._chkList.Length)
                {
                    return null;
                }
                return this._chkList[idx].Text;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns null for an untitled item even if a check was stored, so disabled items read as
        /// unanswered.
        /// </summary>
        public Boolean? GetCheck(int idx)
        {
            try
            {
                if (_chkList == null)
                {
                    return null;
                }
                if (0 > idx || idx > this._chkList.Length)
                {
                    return null;
                }

                if (!this._chkList[idx].IsEnabled)
                {
                    return null;
                }

                return this._chkList[idx].Check;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// With all true, every item is counted. Otherwise counting stops at the first untitled
        /// item, so titles after a gap are not counted; for example, titles A, B, empty, D give 2.
        /// </summary>
        public int GetCheckNum(Boolean all)
        {
            if (_chkList == null)
            {
                return 0;
            }

            if (all)
            {
                return _chkList.Length;
            }
            else
            {
                int idx = 0;
                foreach (CheckItem i in _chkList)
                {
                    if (!i.IsEnabled)
                    {
                        break;
                    }
                    idx++;
                }
                return idx;
            }
        }

        /// <summary>
        /// Scans titled items in order. An unanswered item gives NotYet, and an item answered false
        /// whose index is at or past the last term gives its Judge. Running past the titled items
        /// returns null so the caller can fall back, and any exception, such as a null list, gives
        /// NG.
        /// </summary>
        public virtual DiagnosisCompensationResult? GetResult()
        {
            try
            {
                for (int i = 0; i < _chkList.Length; i++)
                {
                    if (!this._chkList[i].IsEnabled)
                    {
                        break;
                    }
                    if (_chkList[i].Check == null)
                    {
                        return DiagnosisCompensationResult.NotYet;
                    }
                    // With one term the index test always holds, so the first item answered false
                    // decides. For example, answers true then false make item 1 decide, giving NG
                    // in the Front2014 torque model.
                    if ((!this._chkList[i].Check.Value) && (i + 1 >= TermMonth.Length))
                    {
                        return this._chkList[i].Judge;
                    }
                }
                return null;
            }
            catch
            {
                return DiagnosisCompensationResult.NG;
            }
        }

        /// <summary>
        /// Reads a label by reflection from IMainAreaString, using the property named ResourceTitle
        /// + (idx + 1) + "Label". For example, "DiagnosisMotoTorqueSensorQuestion" with idx 0 gives
        /// "DiagnosisMotoTorqueSensorQuestion1Label". A missing property leaves info null, the read
        /// throws, and the empty result leaves that item disabled.
        /// </summary>
        protected String GetCheckTitle(int idx)
        {
            String str = String.Empty;
            try
            {
                System.Type type = typeof(Lorvolin.Framework.View.Resource.Interface.MainForm.IMainAreaString);
                System.Reflection.PropertyInfo info = type.GetProperty(ResourceTitle + (idx + 1).ToString() + "Label");
                str = (String)info.GetValue(ResourceFactory.GetMainFormStringManager().CreateMainArea(), null);
            }
            catch
            {
                str = String.Empty;
            }
            return str;
        }

        /// <summary>
        /// Order matters: the terms are rebuilt before InitCheckList because a check list may read
        /// TermMonth, and the torque model fills its first title with TermMonth[0].End.
        /// </summary>
        public void Clear()
        {
            this.IsAutoCheck = false;
            this.TermMonth = this.GetTermMonth();
            this._chkList = null;
            this.InitCheckList();
        }

        /// <summary>
        /// Returns exactly one term, created from 0 and DefaultValue. If a manager is present and
        /// the profile value lies within MinValue..MaxValue inclusive, that value replaces the
        /// term's End. For example, with a range of 1..60, a profile value of 36 gives End 36,
        /// while 0 or 99 keeps the default.
        /// </summary>
        protected virtual DiagnosisWarrantyTermMonth[] GetTermMonth()
        {
            TermIniInfo info = GetTermIniInfo();
            List<DiagnosisWarrantyTermMonth> list = new List<DiagnosisWarrantyTermMonth>();
            list.Add(new DiagnosisWarrantyTermMonth(0, info.DefaultValue));

            //１ヶ月目用の最大期間数を取得する
            if (FuncManager == null)
            {
                return list.ToArray();
            }
            int setDefaultTermMonth = FuncManager.GetMotorPrivateProfileInt(info.KeyWord, info.DefaultDataList);

            if (info.MinValue <= setDefaultTermMonth && setDefaultTermMonth <= info.MaxValue)
            {
                list[0].End = setDefaultTermMonth;
            }

            return list.ToArray();
        }


    }


    public class WarrantyMotorModelFront2014Torque:WarrantyMotorBaseModel
    {
        public WarrantyMotorModelFront2014Torque(FunctionManager manager)
            :base(manager, "DiagnosisMotoTorqueSensorQuestion")
        {
        }

        /// <summary>
        /// Months between the date from GetTorqueCreaetDateValue and dt, as the motor control
        /// computes them. Any failure returns -1.0, which AutoCheck rejects as negative.
        /// </summary>
        protected override double GetTotalMonth(DateTime dt)
        {
            try
            {
                return FuncManager.MotorControl.GetTotalMonthsValue(
                                        FuncManager.MotorControl.GetTorqueCreaetDateValue(), dt);
            }
            catch
            {
                return -1.0;
            }
        }

        /// <summary>
        /// Supplies the torque term key, a default list of repeated 30s, and the default value and
        /// inclusive range from IniFileDefine.
        /// </summary>
        protected override TermIniInfo GetTermIniInfo()
        {
            return new TermIniInfo()
            {
                KeyWord = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_TQ_TERM,
                DefaultDataList = "30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30,30",
                DefaultValue = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_TQ_TERM_DEFAULT,
                MaxValue = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_TQ_TERM_MAX,
                MinValue = IniFileDefine.WARRANTY_KEY_NAME_MOTOR_TQ_TERM_MIN,
            };
        }

        /// <summary>
        /// Builds eight items: indices 0 to 3 judge NG and indices 4 to 7 judge OK, each titled by
        /// GetCheckTitle. Item 0's title is a format string filled with TermMonth[0].End, so the
        /// terms must already be built.
        /// </summary>
        protected  override void InitCheckList()
        {
            var mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            //チェック項目数
            int numCheckItemNG = 4;
            int numCheckItemOK = 4;

            int idx = 0;

            List<CheckItem> list = new List<CheckItem>();


            idx = 0;
            // Indexing list[i] right after Add works because each loop starts where the list
            // currently ends, which keeps Count equal to i + 1.
            for (int i = idx; i < (idx + numCheckItemNG); i++)
            {
                list.Add(new CheckItem());
                if (i == 0)
                {
                    list[i].Text = String.Format(GetCheckTitle(i),TermMonth[0].End);
                }
                else
                {
                    list[i].Text = GetCheckTitle(i);
                }
                
                list[i].Judge = DiagnosisCompensationResult.NG;
            }


            idx = numCheckItemNG;
            for (int i = idx; i < (idx + numCheckItemOK); i++)
            {
                list.Add(new CheckItem());
                list[i].Text = GetCheckTitle(i);
                list[i].Judge = DiagnosisCompensationResult.OK;
            }

            this._chkList = list.ToArray();

        }
    }
}
