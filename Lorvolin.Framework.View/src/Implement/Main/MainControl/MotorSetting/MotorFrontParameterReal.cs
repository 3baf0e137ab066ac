/*
 * Shows motor values of the Real data type as rows of caption, value and unit labels. The
 * constructor builds the layout and creates the control manager for this control. On Load the
 * host's Manager is handed to it, and captions and units are localized. The panel is then cleared
 * and refilled according to the application mode. Each later ClearPanel or UpdatePanel call
 * re-runs InitializeResource before calling InitCtrl or UpdateCtrl on the control manager, so unit
 * captions always come from the Manager's current settings.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    public partial class MotorFrontParameterReal : UserControl, IMotorControl, IMainPanel, IBaseFunction
    {
        /// <summary>
        /// Built once in the constructor. Its Manager is copied from this control's Manager only in
        /// the Load handler, so a Manager assigned after Load is not passed on to it.
        /// </summary>
        MoterSettingCtrlManager _ctrlMng;      

        /// <summary>
        /// Read by InitializeResource for the distance and temperature units and by InitializePanel
        /// for the application mode. InitializeResource reads it without a null check. With no
        /// Manager it stops inside its try at the distance-unit step, after all caption labels are
        /// already set.
        /// </summary>
        public FunctionManager Manager { get; set; }
        public MotorFrontParameterReal()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every designer label field is already assigned
            // when this control is handed to the manager.
            _ctrlMng = new MoterSettingCtrlManager(this, MotorDataType.Real);
        }
        /// <summary>
        /// Order matters: the Manager is handed over, then resources are loaded, then the panel is
        /// cleared, then it is initialized for the current mode. The catch swallows any exception,
        /// so a failure in one step silently skips all later steps.
        /// </summary>
        private void MotorParameter_Load(object sender, EventArgs e)
        {
            try
            {
                _ctrlMng.Manager = this.Manager;
                InitializeResource();
                // ClearPanel calls InitializeResource a second time before InitCtrl.
                // InitializePanel may then clear again or update, depending on the mode.
                ClearPanel();
                InitializePanel();
            }
            catch
            {

            }
        }

        #region 言語対応
        /// <summary>
        /// Created anew on each InitializeResource call for this control and used for every font
        /// change that follows.
        /// </summary>
        Lorvolin.Framework.View.Implement.Utility.FontUtil _fontUtil;
        public void InitializeResource()
        {
            try
            {
                _fontUtil = new Lorvolin.Framework.View.Implement.Utility.FontUtil(this);
                _fontUtil.InitializeAllControlFont(this);
                // Both group titles get the large font. The three count-unit labels get the small
                // unit font; their font is not switched by unit setting like the distance units
                // are.
                _fontUtil.SetLargeFont(_grpTimes);
                _fontUtil.SetLargeFont(_grpDistance);
                _fontUtil.SetUnitSmallFont(this._labelUnitPowerOnTimes);
                _fontUtil.SetUnitSmallFont(this._labelUnitHandSwitchComErr);
                _fontUtil.SetUnitSmallFont(this._labelUnitBatteryCommunicationErrTimes);

                // Two leading spaces are added to every caption, and to no unit label, only when
                // the application LCID is Japanese; otherwise the prefix stays empty.
                String prefix = "";
                if (ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid())) { prefix = "  "; }
                Lorvolin.Framework.View.Resource.Interface.MainForm.IMainAreaString mainAreaFormString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                Lorvolin.Framework.View.Resource.Interface.MainForm.IUnitString unitFormString = ResourceFactory.GetMainFormStringManager().CreateUnit();

                _labelProductionDate.Text = prefix + mainAreaFormString.MotorProductionDate;
                _labelUnitNo.Text = prefix + mainAreaFormString.MotorUnitNo;
                _labelSerialNo.Text = prefix + mainAreaFormString.MotorSerialNo;
                _labelSoftVersion.Text = prefix + mainAreaFormString.MotorSoftVersion;
                _labelWheelSize.Text = prefix + mainAreaFormString.MotorWheelSize;
                _labelGearRatio.Text = prefix + mainAreaFormString.MotorGearRatio;

                _labelPowerOnTimes.Text = prefix + mainAreaFormString.MotorPowerOnTimes;
                _labelTotalDistance.Text = prefix + mainAreaFormString.MotorTotalDistance;
                _labelDistanceModeHigh.Text = prefix + mainAreaFormString.MotorDistanceModeHigh;
                _labelDistanceModeStandard.Text = prefix + mainAreaFormString.MotorDistanceModeStandard;
                _labelDistanceModeEco.Text = prefix + mainAreaFormString.MotorDistanceModeEco;
                _labelDistanceModeNoAssist.Text = prefix + mainAreaFormString.MotorDistanceModeNoAssist;
                _labelMotorOnTime.Text = prefix + mainAreaFormString.MotorMotorOnTime;
                _labelHeavyDutyTime.Text = prefix + mainAreaFormString.MotorHeavyDutyTime;
                _labelBoardNo.Text = prefix + mainAreaFormString.MotorBoardNo;
                _labelFet3MaxTmp.Text = prefix + mainAreaFormString.MotorFet3MaxTmp;
                _labelFet3LimitStartTmp.Text = prefix + mainAreaFormString.MotorFet3LimitStartTmp;
                _labelFet6MaxTmp.Text = prefix + mainAreaFormString.MotorFet6MaxTmp;
                _labelFet6LimitStartTmp.Text = prefix + mainAreaFormString.MotorFet6LimitStartTmp;
                _labelMotorMaxTmp.Text = prefix + mainAreaFormString.MotorMotorMaxTmp;
                _labelMotorLimitStartTmp.Text = prefix + mainAreaFormString.MotorMotorLimitStartTmp;

                _grpTimes.Text = prefix + mainAreaFormString.MotorTimes;
                _labelHandSwitchComErr.Text = prefix + mainAreaFormString.MotorHandSwitchComErr;
                _labelBatteryCommunicationErrTimes.Text = prefix + mainAreaFormString.MotorBatteryCommunicationErrTimes;


                // Builds the group title from three strings. For example, with distance "D", first
                // "F", last "L" under a Japanese LCID, the title becomes "  D ( F / L )", which
                // labels the first and last value columns of both error tables.
                _grpDistance.Text = prefix + mainAreaFormString.MotorDistance
                                + " ( " + mainAreaFormString.MotorDistanceFirst + " / " + mainAreaFormString.MotorDistanceLast + " )";
                _labelTorqueSensorShortErrDis.Text = prefix + mainAreaFormString.MotorTorqueSensorShortErrDis;
                _labelBatterySensorShortErrDis.Text = prefix + mainAreaFormString.MotorBatterySensorShortErrDis;
                _labelParamShortErrDis.Text = prefix + mainAreaFormString.MotorParamShortErrDis;
                _labelCsSensorShortErrDis.Text = prefix + mainAreaFormString.MotorCsSensorShortErrDis;
                _labelBatteryAttestationErrDis.Text = prefix + mainAreaFormString.MotorBatteryAttestationErrDis;
                _labelOverCurrentErrDis.Text = prefix + mainAreaFormString.MotorOverCurrentErrDis;
                _labelMotorCellMaxTmp.Text = prefix + mainAreaFormString.MotorCellMaxTmp;
                _labelMotorFetMaxTmp.Text = prefix + mainAreaFormString.MotorFetMaxTmp;

                // Rows with no physical unit show the Nothing string. Wheel size uses millimetres,
                // and the power-on count uses Times.
                _labelUnitProductionDate.Text = unitFormString.Nothing;
                _labelUnitUnitNo.Text = unitFormString.Nothing;
                _labelUnitSerialNo.Text = unitFormString.Nothing;
                _labelUnitSoftVersion.Text = unitFormString.Nothing;
                _labelUnitWheelSize.Text = unitFormString.Mm;
                _labelUnitGearRatio.Text = unitFormString.Nothing;
                _labelUnitPowerOnTimes.Text = unitFormString.Times;

                // Only ControlUnitType.Mile selects miles; any other value shows kilometres. The
                // same string serves the total and per-mode distances and all twelve
                // error-distance unit labels.
                bool is_mile = (this.Manager.AppDistanceUnitType == Lorvolin.Framework.View.Interface.ControlUnitType.Mile);
                String unitKm = (is_mile ? unitFormString.Mile : unitFormString.Km);
                _labelUnitTotalDistance.Text = unitKm;
                _labelUnitDistanceModeHigh.Text = unitKm;
                _labelUnitDistanceModeStandard.Text = unitKm;
                _labelUnitDistanceModeEco.Text = unitKm;
                _labelUnitDistanceModeNoAssist.Text = unitKm;
                // Both branches set the font explicitly, so when the setting changes from miles
                // back to kilometres, the next InitializeResource call restores the normal font
                // instead of keeping the small one.
                if (is_mile)
                {
                    _fontUtil.SetUnitSmallFont(this._labelUnitTotalDistance);
                    _fontUtil.SetUnitSmallFont(this._labelUnitDistanceModeHigh);
                    _fontUtil.SetUnitSmallFont(this._labelUnitDistanceModeStandard);
                    _fontUtil.SetUnitSmallFont(this._labelUnitDistanceModeEco);
                    _fontUtil.SetUnitSmallFont(this._labelUnitDistanceModeNoAssist);
                }
                else
                {
                    _fontUtil.SetNormalFont(this._labelUnitTotalDistance);
                    _fontUtil.SetNormalFont(this._labelUnitDistanceModeHigh);
                    _fontUtil.SetNormalFont(this._labelUnitDistanceModeStandard);
                    _fontUtil.SetNormalFont(this._labelUnitDistanceModeEco);
                    _fontUtil.SetNormalFont(this._labelUnitDistanceModeNoAssist);
                }
                // Motor-on time and heavy-duty time are both labelled in minutes.
                _labelUnitMotorOnTime.Text = unitFormString.Minute;
                _labelUnitHeavyDutyTime.Text = unitFormString.Minute;

                // Fahrenheit selects TemperatureF; any other TemperatureType shows Temperature.
                // The one string is applied to all eight temperature unit labels.
                String unitTemp = (this.Manager.AppTemperatureType == Lorvolin.Framework.View.Interface.TemperatureType.Fahrenheit ? unitFormString.TemperatureF : unitFormString.Temperature);
                _labelUnitFet3MaxTmp.Text = unitTemp;
                _labelUnitFet3LimitStartTmp.Text = unitTemp;
                _labelUnitFet6MaxTmp.Text = unitTemp;
                _labelUnitFet6LimitStartTmp.Text = unitTemp;
                _labelUnitMotorMaxTmp.Text = unitTemp;
                _labelUnitMotorLimitStartTmp.Text = unitTemp;
                _labelUnitMotorCellMaxTmp.Text = unitTemp;
                _labelUnitMotorFetMaxTmp.Text = unitTemp;
                _labelUnitHandSwitchComErr.Text = unitFormString.Times;
                _labelUnitBatteryCommunicationErrTimes.Text = unitFormString.Times;

                // Each of the six error rows has a first and a last unit label. Both take the
                // distance unit chosen above.
                _labelUnitTorqueSensorShortErrDisFirst.Text = unitKm;
                _labelUnitTorqueSensorShortErrDisLast.Text = unitKm;
                _labelUnitBatterySensorShortErrDisFirst.Text = unitKm;
                _labelUnitBatterySensorShortErrDisLast.Text = unitKm;
                _labelUnitParamShortErrDisFirst.Text = unitKm;
                _labelUnitParamShortErrDisLast.Text = unitKm;
                _labelUnitCsSensorShortErrDisFirst.Text = unitKm;
                _labelUnitCsSensorShortErrDisLast.Text = unitKm;
                _labelUnitBatteryAttestationErrDisFirst.Text = unitKm;
                _labelUnitBatteryAttestationErrDisLast.Text = unitKm;
                _labelUnitOverCurrentErrDisFirst.Text = unitKm;
                _labelUnitOverCurrentErrDisLast.Text = unitKm;

                // The same font rule as the mode distances applies here, with the small font for
                // miles and the normal font otherwise.
                if (is_mile)
                {
                    _fontUtil.SetUnitSmallFont(this._labelUnitTorqueSensorShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(this._labelUnitTorqueSensorShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(this._labelUnitBatterySensorShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(this._labelUnitBatterySensorShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(this._labelUnitParamShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(this._labelUnitParamShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(this._labelUnitCsSensorShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(this._labelUnitCsSensorShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(this._labelUnitBatteryAttestationErrDisFirst);
                    _fontUtil.SetUnitSmallFont(this._labelUnitBatteryAttestationErrDisLast);
                    _fontUtil.SetUnitSmallFont(this._labelUnitOverCurrentErrDisFirst);
                    _fontUtil.SetUnitSmallFont(this._labelUnitOverCurrentErrDisLast);
                }
                else
                {
                    _fontUtil.SetNormalFont(this._labelUnitTorqueSensorShortErrDisFirst);
                    _fontUtil.SetNormalFont(this._labelUnitTorqueSensorShortErrDisLast);
                    _fontUtil.SetNormalFont(this._labelUnitBatterySensorShortErrDisFirst);
                    _fontUtil.SetNormalFont(this._labelUnitBatterySensorShortErrDisLast);
                    _fontUtil.SetNormalFont(this._labelUnitParamShortErrDisFirst);
                    _fontUtil.SetNormalFont(this._labelUnitParamShortErrDisLast);
                    _fontUtil.SetNormalFont(this._labelUnitCsSensorShortErrDisFirst);
                    _fontUtil.SetNormalFont(this._labelUnitCsSensorShortErrDisLast);
                    _fontUtil.SetNormalFont(this._labelUnitBatteryAttestationErrDisFirst);
                    _fontUtil.SetNormalFont(this._labelUnitBatteryAttestationErrDisLast);
                    _fontUtil.SetNormalFont(this._labelUnitOverCurrentErrDisFirst);
                    _fontUtil.SetNormalFont(this._labelUnitOverCurrentErrDisLast);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Private function


        /// <summary>
        /// パネルクリア
        /// </summary>
        private void ClearPanel()
        {
            // Refreshes captions and units before InitCtrl, so a cleared panel still shows the
            // current unit settings.
            this.InitializeResource();
            _ctrlMng.InitCtrl();

        }
        #endregion

        #region IMainPanel メンバー

        /// <summary>
        /// パネル初期化
        /// </summary>
        public void InitializePanel()
        {
            // Without a Manager the mode cannot be read, so the labels are left unchanged.
            if (this.Manager == null)
            {
                return;
            }
            switch (this.Manager.ApplicationMode)
            {

                // In diagnosis-complete, diagnosis-failed and history modes, the values are filled
                // through UpdatePanel.
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History:
                    {
                        // 単体診断完了、単体診断エラー、履歴表示モード
                        this.UpdatePanel();
                        break;
                    }
                // In the preparing and mismatch modes, the panel is reset through ClearPanel
                // instead.
                case ApplicationMode.DignosisPrepare:
                case ApplicationMode.MismatchApparatus:
                case ApplicationMode.MismatchApplication:
                case ApplicationMode.MismatchPeripheralLength:
                    {
                        // 単体診断準備、接続装置ミスマッチ、アプリケーションミスマッチ、付属品長さミスマッチ
                        this.ClearPanel();
                        break;
                    }
                // Any other mode leaves the labels as they currently are.
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// パネルクローズ
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// パネル更新
        /// </summary>
        public void UpdatePanel()
        {
            // Re-reads the unit settings before UpdateCtrl, so a distance or temperature setting
            // changed since Load is reflected in the unit captions.
            this.InitializeResource();
            _ctrlMng.UpdateCtrl();

        }

        #endregion

        #region 機能公開
        /// <summary>
        /// 機能設定要求を受信したときの処理を行う
        /// </summary>
        /// <param name="sender">send</param>
        /// <param name="e">要求データ</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }
        #endregion
    }
}
