/*
 * Base user control for a check panel whose rows are found by name through
 * ControlUtil.FindControl: each row is a _tableLayoutPanelN holding an ok box _checkBoxFN and an
 * ng box _checkBoxSN, beside a _ResultValue label and a _btnClear button. Check states move both
 * ways between the boxes and DiagnosisData: SaveResultParameter copies boxes into the data, and
 * UpdateResultParameter copies data back into the boxes while _updating blocks the save.
 * SetTargetCheck greys every row, opens one row, then saves and refreshes the label and enabling.
 * Subclasses override IsConnect and IsEnableCheckList, which decide whether a result is shown and
 * whether rows stay usable. Manager and DiagnosisData must be set before most methods run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Window.MachineCheck
{
    public class MachineCheckBase : UserControl
    {
        public FunctionManager Manager { get; set; }
        public Framework.View.Implement.Main.Manager.Data.Diagnosis.DiagnosisDataBase DiagnosisData { get; set; }

        /// <summary>
        /// Created in the constructor and disposed when the window handle is destroyed.
        /// </summary>
        protected ToolTip _toolTip;
        protected Lorvolin.Framework.View.Implement.Utility.FontUtil _fontUtil;
        /// <summary>
        /// True only while UpdateResultParameter is writing boxes from DiagnosisData, so the
        /// SaveResultParameter reached through its SetTargetCheck call returns at once instead of
        /// writing a half-restored state back.
        /// </summary>
        protected bool _updating;

        public MachineCheckBase()
        {
            _toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
        }

        /// <summary>
        /// Setting the field to null after disposing means a later handle destruction skips the
        /// dispose call.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (null != _toolTip)
            {
                _toolTip.Dispose();
                _toolTip = null;
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Without auto check, every row is cleared and the first row opens. With auto check, the
        /// first WrTermMonth.Length rows keep their states and the next row opens. For example, a
        /// length of 3 keeps rows 1 to 3 and opens _tableLayoutPanel4. SetTargetCheck opens nothing
        /// if that index is not below GetWrCheckNum(false).
        /// </summary>
        protected void Clear()
        {
            if (!DiagnosisData.IsWrAutoCheck)
            {
                ClearResult();
                SetTargetCheck(0);
            }
            else
            {
                ClearResult(true);
                SetTargetCheck(DiagnosisData.WrTermMonth.Length);
            }
        }

        /// <summary>
        /// Resets the label to the NotYet colours and "title: None" text, then unchecks both boxes
        /// of each row. With ignoreChk1 true, rows whose index is below WrTermMonth.Length are left
        /// as they are. For example, a length of 2 leaves rows 1 and 2 untouched and clears rows 3
        /// and up.
        /// </summary>
        protected void ClearResult(bool ignoreChk1 = false)
        {
            Label result = ControlUtil.FindControl(this, "_ResultValue") as Label;
            result.ForeColor = DiagnosisColorDef.GetForeColor(DiagnosisCompensationResult.NotYet);
            result.BackColor = DiagnosisColorDef.GetBackColor(DiagnosisCompensationResult.NotYet);
            result.Text = string.Format("{0}: {1}", ResourceFactory.GetMainFormStringManager().CreateMainArea().DiagnosisCheckTitle
                , ResourceFactory.GetMainFormStringManager().CreateCommon().None);

            for (int i = 0; i < DiagnosisData.GetWrCheckNum(false); i++)
            {
                if (i >= DiagnosisData.WrTermMonth.Length || !ignoreChk1)
                {
                    CheckBox ok = ControlUtil.FindControl(this, "_checkBoxF" + (i + 1).ToString()) as CheckBox;
                    CheckBox ng = ControlUtil.FindControl(this, "_checkBoxS" + (i + 1).ToString()) as CheckBox;
                    ok.Checked = false;
                    ng.Checked = false;
                }
            }
        }

        /// <summary>
        /// Stores each row in DiagnosisData as true when ok is checked, false when ng is checked,
        /// and null when neither is checked. The ok box wins if both are checked. Nothing is stored
        /// while _updating is set, without a Manager, or in History mode, so shown history data is
        /// not overwritten.
        /// </summary>
        public void SaveResultParameter()
        {
            if (_updating)
                return;

            if (null == Manager)
                return;

            if (Manager.ApplicationMode == ApplicationMode.History)
                return;

            for (int index = 0; index < DiagnosisData.GetWrCheckNum(false); index++)
            {
                CheckBox ok = ControlUtil.FindControl(this, "_checkBoxF" + (index + 1).ToString()) as CheckBox;
                CheckBox ng = ControlUtil.FindControl(this, "_checkBoxS" + (index + 1).ToString()) as CheckBox;
                if (ok.Checked)
                    DiagnosisData.SetWrCheck(index, true);
                else if (ng.Checked)
                    DiagnosisData.SetWrCheck(index, false);
                else
                    DiagnosisData.SetWrCheck(index, null);
            }

        }


        /// <summary>
        /// Clears all boxes first, so rows whose stored value is null end up unchecked, then checks
        /// ok or ng from the stored value. If the first row has no stored value, SetTargetCheck(0)
        /// opens it. The finally block resets _updating even on the early return when Manager is
        /// null.
        /// </summary>
        protected void UpdateResultParameter()
        {
            try
            {
                _updating = true;

                if (null == Manager)
                    return;

                ClearResult();

                for (int index = 0; index < DiagnosisData.GetWrCheckNum(false); index++)
                {
                    bool? get = DiagnosisData.GetWrCheck(index);
                    if (get.HasValue)
                    {
                        CheckBox ok = ControlUtil.FindControl(this, "_checkBoxF" + (index + 1).ToString()) as CheckBox;
                        CheckBox ng = ControlUtil.FindControl(this, "_checkBoxS" + (index + 1).ToString()) as CheckBox;
                        if (DiagnosisData.GetWrCheck(index).Value)
                            ok.Checked = true;
                        else
                            ng.Checked = true;
                    }
                }
                UpdateControl();

                bool? chkResult = DiagnosisData.GetWrCheck(0);
                if (!chkResult.HasValue)
                {
                    SetTargetCheck(0);
                }
            }
            finally
            {
                _updating = false;
            }
        }

        /// <summary>
        /// With this default of false, UpdateResult always shows None and AutoCheck does nothing.
        /// </summary>
        protected virtual bool IsConnect()
        {
            return false;
        }

        /// <summary>
        /// Maps DiagnosisData.WrResult to colours and text: OK shows Compensation, NG shows
        /// CompensationOut, Cannot shows CannotCompensation, and any other value shows None. An
        /// unconnected state shows None without reading WrResult.
        /// </summary>
        protected void UpdateResult()
        {
            Label result = ControlUtil.FindControl(this, "_ResultValue") as Label;

            if (!IsConnect())
            {
                result.ForeColor = DiagnosisColorDef.GetForeColor(DiagnosisCompensationResult.NotYet);
                result.BackColor = DiagnosisColorDef.GetBackColor(DiagnosisCompensationResult.NotYet);
                result.Text = string.Format("{0}: {1}", ResourceFactory.GetMainFormStringManager().CreateMainArea().DiagnosisCheckTitle
                    , ResourceFactory.GetMainFormStringManager().CreateCommon().None);
                return;
            }

            DiagnosisCompensationResult checkresult = DiagnosisData.WrResult;
            if (DiagnosisCompensationResult.OK == checkresult)
            {
                result.ForeColor = DiagnosisColorDef.GetForeColor(DiagnosisCompensationResult.OK);
                result.BackColor = DiagnosisColorDef.GetBackColor(DiagnosisCompensationResult.OK);
                result.Text = string.Format("{0}: {1}", ResourceFactory.GetMainFormStringManager().CreateMainArea().DiagnosisCheckTitle
                    , ResourceFactory.GetMainFormStringManager().CreateCommon().Compensation);
            }
            else if (DiagnosisCompensationResult.NG == checkresult)
            {
                result.ForeColor = DiagnosisColorDef.GetForeColor(DiagnosisCompensationResult.NG);
                result.BackColor = DiagnosisColorDef.GetBackColor(DiagnosisCompensationResult.NG);
                result.Text = string.Format("{0}: {1}", ResourceFactory.GetMainFormStringManager().CreateMainArea().DiagnosisCheckTitle
                    , ResourceFactory.GetMainFormStringManager().CreateCommon().CompensationOut);
            }
            else if (DiagnosisCompensationResult.Cannot == checkresult)
            {
                result.ForeColor = DiagnosisColorDef.GetForeColor(DiagnosisCompensationResult.Cannot);
                result.BackColor = DiagnosisColorDef.GetBackColor(DiagnosisCompensationResult.Cannot);
                result.Text = string.Format("{0}: {1}", ResourceFactory.GetMainFormStringManager().CreateMainArea().DiagnosisCheckTitle
                    , ResourceFactory.GetMainFormStringManager().CreateCommon().CannotCompensation);
            }
            else
            {
                result.ForeColor = DiagnosisColorDef.GetForeColor(DiagnosisCompensationResult.NotYet);
                result.BackColor = DiagnosisColorDef.GetBackColor(DiagnosisCompensationResult.NotYet);
                result.Text = string.Format("{0}: {1}", ResourceFactory.GetMainFormStringManager().CreateMainArea().DiagnosisCheckTitle
                    , ResourceFactory.GetMainFormStringManager().CreateCommon().None);
            }
        }

        /// <summary>
        /// Any exception from updating the label or the enabling is swallowed, so callers continue
        /// even when a named control is missing.
        /// </summary>
        protected void UpdateControl()
        {
            try
            {
                UpdateResult();
                UpdateControlEnabled();
            }
            catch { }
        }

        /// <summary>
        /// With this default of false, UpdateControlEnabled greys every row and disables the clear
        /// button.
        /// </summary>
        public virtual bool IsEnableCheckList()
        {
            return false;
        }

        /// <summary>
        /// This method only greys rows and never enables them. Rows are opened only in
        /// SetTargetCheck.
        /// </summary>
        protected void UpdateControlEnabled()
        {
            if (null == DiagnosisData)
                return;

            if (!IsEnableCheckList())
            {
                int idx1 = 0;
                Control panel1 = null;
                // Rows are counted from 1 upward until a panel name is not found, so every
                // existing panel is covered whatever GetWrCheckNum returns.
                while (null != (panel1 = ControlUtil.FindControl(this, "_tableLayoutPanel" + (idx1 + 1).ToString())))
                {
                    panel1.Enabled = false;
                    panel1.BackColor = Color.LightGray;
                    idx1++;
                }

                Button btnclear = ControlUtil.FindControl(this, "_btnClear") as Button;
                btnclear.Enabled = false;
                return;
            }

            bool setFalseAll = false;
            // The scan starts at the last row of the WrTermMonth range. For example, a length of 2
            // with 5 check rows looks at _checkBoxS2 to _checkBoxS5, and any checked ng box there
            // greys all check rows.
            int idx = DiagnosisData.WrTermMonth.Length - 1;
            for (; idx < DiagnosisData.GetWrCheckNum(false); idx++)
            {
                CheckBox ng = ControlUtil.FindControl(this, "_checkBoxS" + (idx + 1).ToString()) as CheckBox;
                if (ng.Checked)
                {
                    setFalseAll = true;
                    break;
                }
            }

            if (setFalseAll)
            {
                for (int idx2 = 0; idx2 < DiagnosisData.GetWrCheckNum(false); idx2++)
                {
                    Control panel2 = ControlUtil.FindControl(this, "_tableLayoutPanel" + (idx2 + 1).ToString());
                    panel2.Enabled = false;
                    panel2.BackColor = Color.LightGray;
                }
            }
        }

        /// <summary>
        /// Sets each row label from GetWrText, then greys every panel and sets its visibility. Rows
        /// below GetWrCheckNum(false) show both boxes. Rows below GetWrCheckNum(true) keep their
        /// panel but hide the boxes. Any further panels are hidden. For example, with 3 and 5 and
        /// six panels, rows 1 to 3 have boxes, rows 4 and 5 show only a label, and row 6 is hidden.
        /// </summary>
        protected void InitControl()
        {
            if (null == DiagnosisData)
                return;

            for (int idx2 = 0; idx2 < DiagnosisData.GetWrCheckNum(false); idx2++)
            {
                Control label = ControlUtil.FindControl(this, "_label" + (idx2 + 1).ToString());
                if (null != label)
                    label.Text = DiagnosisData.GetWrText(idx2);
            }

            int idx = 0;
            Control panel = null;
            while (null != (panel = ControlUtil.FindControl(this, "_tableLayoutPanel" + (idx + 1).ToString())))
            {
                panel.Enabled = false;
                panel.BackColor = Color.LightGray;
                // The boxes are searched inside their own panel, so each panel is expected to
                // contain both boxes of its own number.
                CheckBox ok = ControlUtil.FindControl(panel, "_checkBoxF" + (idx + 1).ToString()) as CheckBox;
                CheckBox ng = ControlUtil.FindControl(panel, "_checkBoxS" + (idx + 1).ToString()) as CheckBox;
                if (idx < DiagnosisData.GetWrCheckNum(false))
                {
                    ok.Visible = true;
                    ng.Visible = true;
                }
                else if (idx < DiagnosisData.GetWrCheckNum(true))
                {
                    ok.Visible = false;
                    ng.Visible = false;
                }
                else
                {
                    panel.Visible = false;
                }
                idx++;
            }
        }

        /// <summary>
        /// The idx parameter is zero-based, so row idx maps to _tableLayoutPanel(idx+1). The save
        /// runs before UpdateControl. UpdateControlEnabled may grey the newly opened row again when
        /// an ng box from the WrTermMonth range onward is checked.
        /// </summary>
        protected void SetTargetCheck(int idx)
        {
            if (null == DiagnosisData)
                return;

            int idx2 = 0;
            Control panel = null;
            while (null != (panel = ControlUtil.FindControl(this, "_tableLayoutPanel" + (idx2 + 1).ToString())))
            {
                panel.Enabled = false;
                panel.BackColor = Color.LightGray;
                idx2++;
            }

            // Because of the && short-circuit, Manager is read only when idx is in range, and no
            // row opens in History mode.
            if (idx < DiagnosisData.GetWrCheckNum(false) && Manager.ApplicationMode != ApplicationMode.History)
            {
                Control target = ControlUtil.FindControl(this, "_tableLayoutPanel" + (idx + 1).ToString());
                if (null != target)
                {
                    target.Enabled = true;
                    target.BackColor = Color.White;
                }
            }

            SaveResultParameter();
            UpdateControl();
        }

        /// <summary>
        /// Runs the data's AutoCheck with the manager's check time only when data is present, auto
        /// check is not already set, the mode is not History, and IsConnect is true. Manager must
        /// be non-null once the first test passes.
        /// </summary>
        protected virtual void AutoCheck()
        {
            if(null == DiagnosisData)
                return;

            if (DiagnosisData.IsWrAutoCheck)
                return;
            if (Manager.ApplicationMode == ApplicationMode.History)
                return;
            if (!IsConnect())
                return;

            DiagnosisData.AutoCheck(Manager.DiagnosisManager.DignosisCheckTime);
        }
    }
}
