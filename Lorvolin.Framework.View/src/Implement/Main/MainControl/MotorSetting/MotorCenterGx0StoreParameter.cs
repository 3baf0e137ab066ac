/*
 * Shows stored motor parameters as caption, value and unit labels arranged by the designer layout.
 * The Load handler hands Manager to the two helper objects, then clears the panel and initializes
 * it for the current application mode. InitializePanel either fills values through UpdatePanel or
 * resets them through ClearPanel; both first rerun InitializeResource to refresh fonts, captions
 * and unit texts. UpdateFunction refreshes the panel after firmware-update-end and
 * parameter-write-end events and passes every event on to _function. Manager must be set before
 * Load, since ClearPanel and InitializePanel return at once while it is null.
 */
using System;
using System.Drawing;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    public partial class MotorCenterGx0StoreParameter : System.Windows.Forms.UserControl, Lorvolin.Framework.View.Interface.IMotorControl
    {
        /// <summary>
        /// Gets Manager on Load and receives every request event that UpdateFunction handles.
        /// </summary>
        MotorParameterFunction _function;
        /// <summary>
        /// Bound to this control with MotorDataType.Normal; ClearPanel calls its InitCtrl and
        /// UpdatePanel calls its UpdateCtrl.
        /// </summary>
        MoterSettingCtrlManager _ctrlMng;
        Lorvolin.Framework.View.Implement.Utility.FontUtil _fontUtil;
        public FunctionManager Manager { get; set; }

        public MotorCenterGx0StoreParameter()
            : base()
        {
            InitializeComponent();
            _function = new MotorParameterFunction();
            _ctrlMng = new MoterSettingCtrlManager(this, Lorvolin.Framework.View.Interface.MotorDataType.Normal);
        }

        /// <summary>
        /// Manager is copied to the helpers before ClearPanel runs, so InitCtrl sees it; any
        /// exception is swallowed and leaves the control as it stands.
        /// </summary>
        private void MotorParameter_Load(object sender, EventArgs e)
        {
            try
            {
                _function.Manager = this.Manager;
                _ctrlMng.Manager = this.Manager;
                ClearPanel();
                InitializePanel();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs again on every clear and update, so fonts and texts are rebuilt each time; an
        /// exception ends it early and leaves later labels with their earlier text.
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                _fontUtil = new Lorvolin.Framework.View.Implement.Utility.FontUtil(this);
                _fontUtil.InitializeAllControlFont(this);

                //常に小さいフォント
                _fontUtil.SetUnitSmallFont(this._labelUnitPowerOnTimes);

                // Under a Japanese LCID each caption gets two leading spaces, otherwise none.
                string space = "";
                if (Resource.Factory.ResourceFactory.IsJapaneseLCID(Resource.Factory.ResourceFactory.GetApplicationLcid()))
                {
                    space = "  ";
                }
                Resource.Interface.MainForm.IMainAreaString ms = Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateMainArea();
                Resource.Interface.MainForm.IUnitString us = Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateUnit();

                this._labelProductionDate.Text = space + ms.MotorProductionDate;
                this._labelUnitNo.Text = space + ms.MotorUnitNo;
                this._labelSerialNo.Text = space + ms.MotorSerialNo;
                this._labelSoftVersion.Text = space + ms.MotorSoftVersion;
                this._labelWheelSize.Text = space + ms.MotorWheelSize;
                this._labelGearRatio.Text = space + ms.MotorGearRatio;
                this._labelPowerOnTimes.Text = space + ms.MotorPowerOnTimes;
                this._labelTotalDistance.Text = space + ms.MotorTotalDistance;
                this._labelDi2.Text = space + ms.MotorDi2;
                this._labelMotorOnTime.Text = space + ms.MotorMotorOnTime;

                _labelUnitProductionDate.Text = us.Nothing;
                this._labelUnitUnitNo.Text = us.Nothing;
                this._labelUnitSerialNo.Text = us.Nothing;
                this._labelUnitWheelSize.Text = us.Mm;
                this._labelUnitGearRatio.Text = us.Nothing;
                this._labelUnitDi2.Text = us.Nothing;
                this._labelUnitPowerOnTimes.Text = us.Times;
                // The distance unit follows Manager.AppDistanceUnitType; both branches set a font,
                // so switching from mile to km also restores the normal size.
                bool isMile = Manager.AppDistanceUnitType == Lorvolin.Framework.View.Interface.ControlUnitType.Mile;
                string totalDistUnitText = isMile ? us.Mile : us.Km;
                this._labelUnitTotalDistance.Text = totalDistUnitText;
                if (isMile)
                {
                    _fontUtil.SetUnitSmallFont(_labelUnitTotalDistance);
                }
                else
                {
                    _fontUtil.SetNormalFont(_labelUnitTotalDistance);
                }
                this._labelUnitMotorOnTime.Text = us.Minute;
            }
            catch
            {
                return;
            }
        }

        public void ClearPanel()
        {
            if (this.Manager == null) return;
            
            InitializeResource();
            _ctrlMng.InitCtrl();
            // Undoes the wider span and right alignment that UpdatePanel may have set for the
            // version value.
            _tableLayoutPanel1.SetColumnSpan(_labelValueSoftVersion, 1);
            _labelValueSoftVersion.TextAlign = ContentAlignment.MiddleLeft;
        }

        public void InitializePanel()
        {
            if (this.Manager == null)
            {
                return;
            }

            // ApplicationMode
            switch (this.Manager.ApplicationMode)
            {
                // Diagnosis complete, diagnosis failed and history modes show values; the prepare
                // and mismatch modes clear them; any other mode leaves the panel unchanged.
                case Lorvolin.Framework.View.Interface.ApplicationMode.DignosisComplete:
                case Lorvolin.Framework.View.Interface.ApplicationMode.DignosisFailed:
                case Lorvolin.Framework.View.Interface.ApplicationMode.History:
                    this.UpdatePanel();
                    break;
                case Lorvolin.Framework.View.Interface.ApplicationMode.DignosisPrepare:
                case Lorvolin.Framework.View.Interface.ApplicationMode.MismatchApparatus:
                case Lorvolin.Framework.View.Interface.ApplicationMode.MismatchApplication:
                case Lorvolin.Framework.View.Interface.ApplicationMode.MismatchPeripheralLength:
                    this.ClearPanel();
                    break;
            }
        }

        public void ClosePanel()
        {
        }

        public void UpdatePanel()
        {
            InitializeResource();
            this._ctrlMng.UpdateCtrl();
            // If the version equals the common None string, the value keeps one column and left
            // alignment. Otherwise it spans two columns (23.5% and 6% of the width) and is
            // right-aligned.
            if (this.Manager.MotorControl.GetSoftVersion() == Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None)
            {
                _tableLayoutPanel1.SetColumnSpan(_labelValueSoftVersion, 1);
                _labelValueSoftVersion.TextAlign = ContentAlignment.MiddleLeft;
            }
            else
            {
                _tableLayoutPanel1.SetColumnSpan(_labelValueSoftVersion, 2);
                _labelValueSoftVersion.TextAlign = ContentAlignment.MiddleRight;
            }
        }

       

        /// <summary>
        /// After firmware update end the panel is rebuilt for the current mode. After a parameter
        /// write it refreshes only in the two diagnosis modes. Every event is then passed by ref to
        /// _function, which may change e.
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            if (e.EventType == Lorvolin.Framework.View.Interface.RequestEventType.MotorFirmUpdateEnd)
            {
                this.InitializePanel();
            }

            if (e.EventType == Lorvolin.Framework.View.Interface.RequestEventType.MotorParameterWriteEnd
                && this.Manager != null)
            {
                switch (this.Manager.ApplicationMode)
                {
                    case Lorvolin.Framework.View.Interface.ApplicationMode.DignosisComplete:
                    case Lorvolin.Framework.View.Interface.ApplicationMode.DignosisFailed:
                        this.UpdatePanel();
                        break;
                }
            }

            if (this._function != null)
            {
                this._function.UpdateFunction(sender, ref e);
            }
            return;
        }

    }
}
