/*
 * A WinForms user control that lays out motor readings in rows of caption, value and unit labels,
 * grouped into tables and group boxes. The host must set Manager before Load, because Load copies
 * it into _function and _ctrlMng and InitializeResource reads Manager's distance and temperature
 * settings. On load it localizes captions and units, clears the display through _ctrlMng, then
 * refreshes or clears again according to Manager.ApplicationMode. Code in this class sets only
 * caption and unit texts; it never writes the value labels, which keep the designer placeholder
 * unless something reached through _ctrlMng, which holds a reference to this control, changes
 * them. UpdateFunction refreshes for two request event types, then forwards every event to
 * _function.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モータ中枢部情報表示
    /// </summary>
    public class MotorCenterParameter : UserControl, IMotorControl, IMainPanel, IBaseFunction
    {
        /// <summary>
        /// Receives every request event from UpdateFunction after this control's own handling. Its
        /// Manager is copied only once, in Load.
        /// </summary>
        private MotorParameterFunction _function;       // イベント処置
        /// <summary>
        /// Built with this control and MotorDataType.Normal. ClearPanel uses its InitCtrl and
        /// UpdatePanel uses its UpdateCtrl, so those two calls are the only display work this
        /// control hands off.
        /// </summary>
        private MoterSettingCtrlManager _ctrlMng;       // 表示制御
        /// <summary>
        /// Stays null until the first InitializeResource call, which replaces it with a new
        /// instance on every call.
        /// </summary>
        private FontUtil _fontUtil = null;

        /// <summary>
        /// function manager setter and getter
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorCenterParameter()
        {
            // 必須の呼び出しです。
            InitializeComponent();
            // Both helpers are created before any Manager exists. Load copies the Manager into
            // them later, so a Manager assigned after Load never reaches them.
            _function = new MotorParameterFunction();
            // Passing this lets the helper work on the labels of this control.
            _ctrlMng = new MoterSettingCtrlManager(this, MotorDataType.Normal);
        }

        /// <summary>
        /// Runs once when the control first loads. It wires the Manager into the helpers and then
        /// fills the display.
        /// </summary>
        private void MotorCenterParameter_Load(object sender, EventArgs e)
        {
            // Any exception from the steps below is caught and ignored, so a failure leaves the
            // control partly set up instead of stopping the load.
            try
            {
                // These copy the current reference. Replacing Manager afterwards does not update
                // _function or _ctrlMng.
                _function.Manager = this.Manager;
                _ctrlMng.Manager = this.Manager;

                // InitializeResource runs here and again inside ClearPanel. It runs a third time
                // if InitializePanel takes the update path, so units and fonts are reapplied up to
                // three times during one load.
                InitializeResource();
                // The display is cleared before InitializePanel decides the mode. Modes that match
                // neither case still start from the cleared state.
                ClearPanel();
                // With a null Manager this returns at once and the cleared display stays.
                InitializePanel();
            }
            catch { }
        }

        /// <summary>
        /// 初期化リソース
        /// </summary>
        public void InitializeResource()
        {
            // Everything sits in one try block. If Manager is null, the distance-unit lookup
            // throws and the catch skips all unit assignments from that point on, while captions
            // already set keep their new text.
            try
            {
                // A new FontUtil first applies the base font to every control. The calls after it
                // then override the two group-box captions with the large font and the three count
                // units with the small font.
                _fontUtil = new FontUtil(this);
                _fontUtil.InitializeAllControlFont(this);
                _fontUtil.SetLargeFont(_grpTimes);
                _fontUtil.SetLargeFont(_grpDistance);
                // These three unit labels always get the small font, whatever unit texts are
                // chosen later.
                _fontUtil.SetUnitSmallFont(_labelUnitPowerOnTimes);
                _fontUtil.SetUnitSmallFont(_labelUnitHandSwitchComErr);
                _fontUtil.SetUnitSmallFont(_labelUnitBatteryCommunicationErrTimes);

                // The prefix is two spaces when the application LCID is Japanese and empty
                // otherwise. For example, a Japanese caption "X" is shown as "  X" and an English
                // caption "X" as "X".
                string space = "";
                if (ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
                    space = "  ";

                // Both string sets come from the resource factory's main-form manager, which is
                // fetched separately for each set.
                IMainAreaString main = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                IUnitString unit = ResourceFactory.GetMainFormStringManager().CreateUnit();

                #region テキスト表示変更
                // 項目
                _labelProductionDate.Text = space + main.MotorProductionDate;
                // Every caption below gets the same prefix, so the indent stays consistent in each
                // language.
                _labelUnitNo.Text = space + main.MotorUnitNo;
                _labelSerialNo.Text = space + main.MotorSerialNo;
                _labelSoftVersion.Text = space + main.MotorSoftVersion;

                _labelWheelSize.Text = space + main.MotorWheelSize;
                _labelGearRatio.Text = space + main.MotorGearRatio;
                _labelPowerOnTimes.Text = space + main.MotorPowerOnTimes;
                _labelTotalDistance.Text = space + main.MotorTotalDistance;
                _labelDistanceModeHigh.Text = space + main.MotorDistanceModeHigh;
                _labelDistanceModeStandard.Text = space + main.MotorDistanceModeStandard;
                _labelDistanceModeEco.Text = space + main.MotorDistanceModeEco;
                _labelDistanceModeNoAssist.Text = space + main.MotorDistanceModeNoAssist;
                _labelDi2.Text = space + main.MotorDi2;
                _labelMotorOnTime.Text = space + main.MotorMotorOnTime;
                _labelHeavyDutyTime.Text = space + main.MotorHeavyDutyTime;
                _labelFet3MaxTmp.Text = space + main.MotorFet3MaxTmp;
                _labelFet3LimitStartTmp.Text = space + main.MotorFet3LimitStartTmp;
                _labelFet6MaxTmp.Text = space + main.MotorFet6MaxTmp;
                _labelFet6LimitStartTmp.Text = space + main.MotorFet6LimitStartTmp;
                _labelMotorMaxTmp.Text = space + main.MotorMotorMaxTmp;
                _labelMotorLimitStartTmp.Text = space + main.MotorMotorLimitStartTmp;
                // The group box caption takes the prefix too, so it lines up with the label
                // captions.
                _grpTimes.Text = space + main.MotorTimes;
                _labelHandSwitchComErr.Text = space + main.MotorHandSwitchComErr;
                _labelBatteryCommunicationErrTimes.Text = space + main.MotorBatteryCommunicationErrTimes;
                // The caption is combined from three strings. With an empty prefix and strings
                // "D", "F" and "L", the result is "D ( F / L )".
                _grpDistance.Text = space + main.MotorDistance + " ( " + main.MotorDistanceFirst + " / " + main.MotorDistanceLast + " )";
                _labelTorqueSensorShortErrDis.Text = space + main.MotorTorqueSensorShortErrDis;
                _labelBatterySensorShortErrDis.Text = space + main.MotorBatterySensorShortErrDis;
                _labelParamShortErrDis.Text = space + main.MotorParamShortErrDis;
                _labelCsSensorShortErrDis.Text = space + main.MotorCsSensorShortErrDis;
                _labelBatteryAttestationErrDis.Text = space + main.MotorBatteryAttestationErrDis;
                _labelOverCurrentErrDis.Text = space + main.MotorOverCurrentErrDis;
                _labelMotorCellMaxTmp.Text = space + main.MotorCellMaxTmp;
                _labelMotorFetMaxTmp.Text = space + main.MotorFetMaxTmp;

                // 単位
                _labelUnitProductionDate.Text = unit.Nothing;
                // Identifier rows show unit.Nothing in their unit column.
                _labelUnitUnitNo.Text = unit.Nothing;
                _labelUnitSerialNo.Text = unit.Nothing;
                _labelUnitSoftVersion.Text = unit.Nothing;

                // Wheel size is always shown in mm; the mile setting below does not change it.
                _labelUnitWheelSize.Text = unit.Mm;
                // Gear ratio and Di2 have no unit, like the identifiers.
                _labelUnitGearRatio.Text = unit.Nothing;
                _labelUnitDi2.Text = unit.Nothing;
                // Power-on count uses the counting unit.
                _labelUnitPowerOnTimes.Text = unit.Times;
                // 距離単位取得
                bool isMile = this.Manager.AppDistanceUnitType == ControlUnitType.Mile;
                // One text serves every distance unit label in this method, so the total, per-mode
                // and error-distance rows always show the same unit.
                string distanceTxt = isMile ? unit.Mile : unit.Km;
                // The five distance rows in the upper table share the unit chosen above.
                _labelUnitTotalDistance.Text = distanceTxt;
                _labelUnitDistanceModeHigh.Text = distanceTxt;
                _labelUnitDistanceModeStandard.Text = distanceTxt;
                _labelUnitDistanceModeEco.Text = distanceTxt;
                _labelUnitDistanceModeNoAssist.Text = distanceTxt;
                // Mile text gets the small unit font and km text gets the normal font. Each branch
                // sets the font explicitly, so switching back to km restores the normal size on
                // the next call.
                if (isMile)
                {
                    _fontUtil.SetUnitSmallFont(_labelUnitTotalDistance);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeHigh);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeStandard);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeEco);
                    _fontUtil.SetUnitSmallFont(_labelUnitDistanceModeNoAssist);
                }
                else
                {
                    _fontUtil.SetNormalFont(_labelUnitTotalDistance);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeHigh);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeStandard);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeEco);
                    _fontUtil.SetNormalFont(_labelUnitDistanceModeNoAssist);
                }

                // Motor-on time and heavy-duty time are both shown in minutes.
                _labelUnitMotorOnTime.Text = unit.Minute;
                _labelUnitHeavyDutyTime.Text = unit.Minute;
                // 温度単位取得
                string temperatureTxt = this.Manager.AppTemperatureType == TemperatureType.Fahrenheit ? unit.TemperatureF : unit.Temperature;
                // All eight temperature rows share the chosen unit, including the two battery rows
                // at the bottom of the table.
                _labelUnitFet3MaxTmp.Text = temperatureTxt;
                _labelUnitFet3LimitStartTmp.Text = temperatureTxt;
                _labelUnitFet6MaxTmp.Text = temperatureTxt;
                _labelUnitFet6LimitStartTmp.Text = temperatureTxt;
                _labelUnitMotorMaxTmp.Text = temperatureTxt;
                _labelUnitMotorLimitStartTmp.Text = temperatureTxt;
                _labelUnitMotorCellMaxTmp.Text = temperatureTxt;
                _labelUnitMotorFetMaxTmp.Text = temperatureTxt;

                // The two communication-error rows in the times group are counts.
                _labelUnitHandSwitchComErr.Text = unit.Times;
                _labelUnitBatteryCommunicationErrTimes.Text = unit.Times;
                // Each error row has a First and a Last value, and both of their unit labels show
                // the distance unit.
                _labelUnitTorqueSensorShortErrDisFirst.Text = distanceTxt;
                _labelUnitTorqueSensorShortErrDisLast.Text = distanceTxt;
                _labelUnitBatterySensorShortErrDisFirst.Text = distanceTxt;
                _labelUnitBatterySensorShortErrDisLast.Text = distanceTxt;
                _labelUnitParamShortErrDisFirst.Text = distanceTxt;
                _labelUnitParamShortErrDisLast.Text = distanceTxt;
                _labelUnitCsSensorShortErrDisFirst.Text = distanceTxt;
                _labelUnitCsSensorShortErrDisLast.Text = distanceTxt;
                _labelUnitBatteryAttestationErrDisFirst.Text = distanceTxt;
                _labelUnitBatteryAttestationErrDisLast.Text = distanceTxt;
                _labelUnitOverCurrentErrDisFirst.Text = distanceTxt;
                _labelUnitOverCurrentErrDisLast.Text = distanceTxt;
                // The same mile/km font rule is applied to the twelve error-distance unit labels.
                if (isMile)
                {
                    _fontUtil.SetUnitSmallFont(_labelUnitTorqueSensorShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitTorqueSensorShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(_labelUnitBatterySensorShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitBatterySensorShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(_labelUnitParamShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitParamShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(_labelUnitCsSensorShortErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitCsSensorShortErrDisLast);
                    _fontUtil.SetUnitSmallFont(_labelUnitBatteryAttestationErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitBatteryAttestationErrDisLast);
                    _fontUtil.SetUnitSmallFont(_labelUnitOverCurrentErrDisFirst);
                    _fontUtil.SetUnitSmallFont(_labelUnitOverCurrentErrDisLast);
                }
                else
                {
                    _fontUtil.SetNormalFont(_labelUnitTorqueSensorShortErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitTorqueSensorShortErrDisLast);
                    _fontUtil.SetNormalFont(_labelUnitBatterySensorShortErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitBatterySensorShortErrDisLast);
                    _fontUtil.SetNormalFont(_labelUnitParamShortErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitParamShortErrDisLast);
                    _fontUtil.SetNormalFont(_labelUnitCsSensorShortErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitCsSensorShortErrDisLast);
                    _fontUtil.SetNormalFont(_labelUnitBatteryAttestationErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitBatteryAttestationErrDisLast);
                    _fontUtil.SetNormalFont(_labelUnitOverCurrentErrDisFirst);
                    _fontUtil.SetNormalFont(_labelUnitOverCurrentErrDisLast);
                }
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// 表示の更新
        /// </summary>
        public void UpdatePanel()
        {
            // Resources are reapplied before UpdateCtrl, so the unit labels and fonts follow the
            // current distance and temperature settings when values are refreshed.
            InitializeResource();
            _ctrlMng.UpdateCtrl();
        }

        /// <summary>
        /// 表示の削除
        /// </summary>
        private void ClearPanel()
        {
            // The reset path also reapplies resources first, so captions stay localized while
            // InitCtrl resets the display.
            InitializeResource();
            _ctrlMng.InitCtrl();
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        public void InitializePanel()
        {
            // Without a Manager the mode is unknown, so the display is left unchanged.
            if (this.Manager == null)
                return;
            switch (this.Manager.ApplicationMode)
            { // Update
                // Modes with data to show, namely diagnosis finished (passed or failed) and
                // history, refresh the values.
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History:
                    {
                        UpdatePanel();
                        break;
                    }
                // DisPanel
                case ApplicationMode.DignosisPrepare:
                // Preparation and the three mismatch modes clear the display.
                case ApplicationMode.MismatchApparatus:
                case ApplicationMode.MismatchApplication:
                case ApplicationMode.MismatchPeripheralLength:
                    {
                        ClearPanel();
                        break;
                    }
                // Do Nothing
                default:
                    // Any other mode leaves the display exactly as it is.
                    break;
            }
        }
        /// <summary>
        /// Panel Close
        /// </summary>
        public void ClosePanel()
        { }

        /// <summary>
        /// Function update event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // When a firmware update ends, the mode check runs again, so the panel refreshes or
            // clears according to the current mode.
            if (e.EventType == RequestEventType.MotorFirmUpdateEnd)
                InitializePanel();  // 再描画
            // When a parameter write ends, the panel refreshes only after a finished diagnosis,
            // passed or failed. History and all other modes do not refresh here.
            if (e.EventType == RequestEventType.MotorParameterWriteEnd)
            {
                if (this.Manager != null)
                {
                    switch (this.Manager.ApplicationMode)
                    {
                        case ApplicationMode.DignosisComplete:
                        case ApplicationMode.DignosisFailed:
                            UpdatePanel(); //書き換え後の値を取得しに行く
                            break;
                    }
                }
            }

            // Forwarding happens after this control's own refresh, for every event type. Because e
            // is passed by ref, changes made by _function are visible to the caller.
            if (_function != null)
                _function.UpdateFunction(sender, ref e);

        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, before the base class cleans up
            // the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// Builds the layout. A top-down flow panel stacks the identifier table, the specifications
        /// table, a one-pixel separator, the distance and temperature table, the times group and
        /// the distance-error group. Within each row, value labels dock right and unit labels dock
        /// left, so a value sits against its unit at the column boundary.
        /// </summary>
        private void InitializeComponent()
        {
            this._grpTimes = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._labelUnitHandSwitchComErr = new System.Windows.Forms.Label();
            this._labelValueHandSwitchComErr = new System.Windows.Forms.Label();
            this._labelHandSwitchComErr = new System.Windows.Forms.Label();
            this._labelBatteryCommunicationErrTimes = new System.Windows.Forms.Label();
            this._labelValueBatteryCommunicationErrTimes = new System.Windows.Forms.Label();
            this._labelUnitBatteryCommunicationErrTimes = new System.Windows.Forms.Label();
            this._labelUnitMotorMaxTmp = new System.Windows.Forms.Label();
            this._labelValueMotorMaxTmp = new System.Windows.Forms.Label();
            this._labelFet6MaxTmp = new System.Windows.Forms.Label();
            this._labelFet3MaxTmp = new System.Windows.Forms.Label();
            this._labelUnitDistanceModeEco = new System.Windows.Forms.Label();
            this._labelValueDistanceModeEco = new System.Windows.Forms.Label();
            this._labelUnitTotalDistance = new System.Windows.Forms.Label();
            this._labelValueTotalDistance = new System.Windows.Forms.Label();
            this._labelMotorOnTime = new System.Windows.Forms.Label();
            this._labelUnitWheelSize = new System.Windows.Forms.Label();
            this._labelValueWheelSize = new System.Windows.Forms.Label();
            this._labelDistanceModeNoAssist = new System.Windows.Forms.Label();
            this._labelDistanceModeEco = new System.Windows.Forms.Label();
            this._labelUnitFet6MaxTmp = new System.Windows.Forms.Label();
            this._labelValueFet6MaxTmp = new System.Windows.Forms.Label();
            this._labelDistanceModeStandard = new System.Windows.Forms.Label();
            this._labelUnitMotorOnTime = new System.Windows.Forms.Label();
            this._labelValueMotorOnTime = new System.Windows.Forms.Label();
            this._labelDistanceModeHigh = new System.Windows.Forms.Label();
            this._labelUnitDistanceModeStandard = new System.Windows.Forms.Label();
            this._labelValueDistanceModeStandard = new System.Windows.Forms.Label();
            this._labelTotalDistance = new System.Windows.Forms.Label();
            this._labelUnitPowerOnTimes = new System.Windows.Forms.Label();
            this._labelValuePowerOnTimes = new System.Windows.Forms.Label();
            this._labelPowerOnTimes = new System.Windows.Forms.Label();
            this._labelGearRatio = new System.Windows.Forms.Label();
            this._labelUnitSerialNo = new System.Windows.Forms.Label();
            this._labelValueSerialNo = new System.Windows.Forms.Label();
            this._labelWheelSize = new System.Windows.Forms.Label();
            this._labelUnitFet3MaxTmp = new System.Windows.Forms.Label();
            this._labelValueFet3MaxTmp = new System.Windows.Forms.Label();
            this._labelSoftVersion = new System.Windows.Forms.Label();
            this._labelUnitDistanceModeNoAssist = new System.Windows.Forms.Label();
            this._labelValueDistanceModeNoAssist = new System.Windows.Forms.Label();
            this._labelUnitDistanceModeHigh = new System.Windows.Forms.Label();
            this._labelValueDistanceModeHigh = new System.Windows.Forms.Label();
            this._labelSerialNo = new System.Windows.Forms.Label();
            this._labelUnitGearRatio = new System.Windows.Forms.Label();
            this._labelValueGearRatio = new System.Windows.Forms.Label();
            this._labelMotorMaxTmp = new System.Windows.Forms.Label();
            this._labelUnitSoftVersion = new System.Windows.Forms.Label();
            this._labelValueSoftVersion = new System.Windows.Forms.Label();
            this._labelProductionDate = new System.Windows.Forms.Label();
            this._labelUnitProductionDate = new System.Windows.Forms.Label();
            this._labelValueProductionDate = new System.Windows.Forms.Label();
            this._grpDistance = new System.Windows.Forms.GroupBox();
            this._tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this._labelUnitOverCurrentErrDisLast = new System.Windows.Forms.Label();
            this._labelUnitBatteryAttestationErrDisLast = new System.Windows.Forms.Label();
            this._labelUnitCsSensorShortErrDisLast = new System.Windows.Forms.Label();
            this._labelOverCurrentErrDis = new System.Windows.Forms.Label();
            this._labelValueOverCurrentErrDisLast = new System.Windows.Forms.Label();
            this._labelUnitOverCurrentErrDisFirst = new System.Windows.Forms.Label();
            this._labelValueBatteryAttestationErrDisLast = new System.Windows.Forms.Label();
            this._labelBatteryAttestationErrDis = new System.Windows.Forms.Label();
            this._labelValueCsSensorShortErrDisLast = new System.Windows.Forms.Label();
            this._labelCsSensorShortErrDis = new System.Windows.Forms.Label();
            this._labelValueCsSensorShortErrDisFirst = new System.Windows.Forms.Label();
            this._labelValueBatteryAttestationErrDisFirst = new System.Windows.Forms.Label();
            this._labelUnitBatteryAttestationErrDisFirst = new System.Windows.Forms.Label();
            this._labelValueOverCurrentErrDisFirst = new System.Windows.Forms.Label();
            this._labelUnitCsSensorShortErrDisFirst = new System.Windows.Forms.Label();
            this._tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this._labelParamShortErrDis = new System.Windows.Forms.Label();
            this._labelBatterySensorShortErrDis = new System.Windows.Forms.Label();
            this._labelTorqueSensorShortErrDis = new System.Windows.Forms.Label();
            this._labelValueTorqueSensorShortErrDisFirst = new System.Windows.Forms.Label();
            this._labelValueBatterySensorShortErrDisFirst = new System.Windows.Forms.Label();
            this._labelValueParamShortErrDisFirst = new System.Windows.Forms.Label();
            this._labelUnitTorqueSensorShortErrDisFirst = new System.Windows.Forms.Label();
            this._labelUnitParamShortErrDisLast = new System.Windows.Forms.Label();
            this._labelUnitBatterySensorShortErrDisFirst = new System.Windows.Forms.Label();
            this._labelUnitParamShortErrDisFirst = new System.Windows.Forms.Label();
            this._labelValueTorqueSensorShortErrDisLast = new System.Windows.Forms.Label();
            this._labelValueBatterySensorShortErrDisLast = new System.Windows.Forms.Label();
            this._labelValueParamShortErrDisLast = new System.Windows.Forms.Label();
            this._labelUnitBatterySensorShortErrDisLast = new System.Windows.Forms.Label();
            this._labelUnitTorqueSensorShortErrDisLast = new System.Windows.Forms.Label();
            this._tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._labelUnitNo = new System.Windows.Forms.Label();
            this._labelValueUnitNo = new System.Windows.Forms.Label();
            this._labelUnitUnitNo = new System.Windows.Forms.Label();
            this._labelHeavyDutyTime = new System.Windows.Forms.Label();
            this._labelValueHeavyDutyTime = new System.Windows.Forms.Label();
            this._labelUnitHeavyDutyTime = new System.Windows.Forms.Label();
            this._labelUnitDi2 = new System.Windows.Forms.Label();
            this._labelValueDi2 = new System.Windows.Forms.Label();
            this._labelDi2 = new System.Windows.Forms.Label();
            this._tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._labelUnitMotorLimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueMotorLimitStartTmp = new System.Windows.Forms.Label();
            this._labelUnitFet6LimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueFet6LimitStartTmp = new System.Windows.Forms.Label();
            this._labelMotorLimitStartTmp = new System.Windows.Forms.Label();
            this._labelFet6LimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueFet3LimitStartTmp = new System.Windows.Forms.Label();
            this._labelFet3LimitStartTmp = new System.Windows.Forms.Label();
            this._labelUnitFet3LimitStartTmp = new System.Windows.Forms.Label();
            this._labelMotorCellMaxTmp = new System.Windows.Forms.Label();
            this._labelValueMotorCellMaxTmp = new System.Windows.Forms.Label();
            this._labelUnitMotorCellMaxTmp = new System.Windows.Forms.Label();
            this._labelMotorFetMaxTmp = new System.Windows.Forms.Label();
            this._labelValueMotorFetMaxTmp = new System.Windows.Forms.Label();
            this._labelUnitMotorFetMaxTmp = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this._tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this._grpTimes.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this._grpDistance.SuspendLayout();
            this._tableLayoutPanel6.SuspendLayout();
            this._tableLayoutPanel5.SuspendLayout();
            this._tableLayoutPanel2.SuspendLayout();
            this._tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _grpTimes
            // 
            this._grpTimes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._grpTimes.BackColor = System.Drawing.Color.White;
            this._grpTimes.Controls.Add(this.tableLayoutPanel1);
            this._grpTimes.Location = new System.Drawing.Point(1, 268);
            this._grpTimes.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this._grpTimes.Name = "_grpTimes";
            this._grpTimes.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._grpTimes.Size = new System.Drawing.Size(932, 42);
            this._grpTimes.TabIndex = 4;
            this._grpTimes.TabStop = false;
            this._grpTimes.Text = "回数";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Honeydew;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this._labelUnitHandSwitchComErr, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelValueHandSwitchComErr, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelHandSwitchComErr, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelBatteryCommunicationErrTimes, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelValueBatteryCommunicationErrTimes, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this._labelUnitBatteryCommunicationErrTimes, 5, 0);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 17);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(925, 22);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // _labelUnitHandSwitchComErr
            // 
            this._labelUnitHandSwitchComErr.AutoSize = true;
            this._labelUnitHandSwitchComErr.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitHandSwitchComErr.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitHandSwitchComErr.Location = new System.Drawing.Point(407, 2);
            this._labelUnitHandSwitchComErr.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitHandSwitchComErr.Name = "_labelUnitHandSwitchComErr";
            this._labelUnitHandSwitchComErr.Size = new System.Drawing.Size(11, 20);
            this._labelUnitHandSwitchComErr.TabIndex = 264;
            this._labelUnitHandSwitchComErr.Text = "-";
            this._labelUnitHandSwitchComErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueHandSwitchComErr
            // 
            this._labelValueHandSwitchComErr.AutoSize = true;
            this._labelValueHandSwitchComErr.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueHandSwitchComErr.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueHandSwitchComErr.Location = new System.Drawing.Point(381, 2);
            this._labelValueHandSwitchComErr.Name = "_labelValueHandSwitchComErr";
            this._labelValueHandSwitchComErr.Size = new System.Drawing.Size(23, 20);
            this._labelValueHandSwitchComErr.TabIndex = 263;
            this._labelValueHandSwitchComErr.Text = "・・・";
            this._labelValueHandSwitchComErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelHandSwitchComErr
            // 
            this._labelHandSwitchComErr.AutoSize = true;
            this._labelHandSwitchComErr.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelHandSwitchComErr.ForeColor = System.Drawing.Color.Green;
            this._labelHandSwitchComErr.Location = new System.Drawing.Point(13, 2);
            this._labelHandSwitchComErr.Name = "_labelHandSwitchComErr";
            this._labelHandSwitchComErr.Size = new System.Drawing.Size(87, 20);
            this._labelHandSwitchComErr.TabIndex = 262;
            this._labelHandSwitchComErr.Text = "手元スイッチ通信";
            this._labelHandSwitchComErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBatteryCommunicationErrTimes
            // 
            this._labelBatteryCommunicationErrTimes.AutoSize = true;
            this._labelBatteryCommunicationErrTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelBatteryCommunicationErrTimes.ForeColor = System.Drawing.Color.Green;
            this._labelBatteryCommunicationErrTimes.Location = new System.Drawing.Point(464, 2);
            this._labelBatteryCommunicationErrTimes.Name = "_labelBatteryCommunicationErrTimes";
            this._labelBatteryCommunicationErrTimes.Size = new System.Drawing.Size(89, 20);
            this._labelBatteryCommunicationErrTimes.TabIndex = 233;
            this._labelBatteryCommunicationErrTimes.Text = "バッテリ通信エラー";
            this._labelBatteryCommunicationErrTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueBatteryCommunicationErrTimes
            // 
            this._labelValueBatteryCommunicationErrTimes.AutoSize = true;
            this._labelValueBatteryCommunicationErrTimes.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueBatteryCommunicationErrTimes.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueBatteryCommunicationErrTimes.Location = new System.Drawing.Point(832, 2);
            this._labelValueBatteryCommunicationErrTimes.Name = "_labelValueBatteryCommunicationErrTimes";
            this._labelValueBatteryCommunicationErrTimes.Size = new System.Drawing.Size(23, 20);
            this._labelValueBatteryCommunicationErrTimes.TabIndex = 74;
            this._labelValueBatteryCommunicationErrTimes.Text = "・・・";
            this._labelValueBatteryCommunicationErrTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitBatteryCommunicationErrTimes
            // 
            this._labelUnitBatteryCommunicationErrTimes.AutoSize = true;
            this._labelUnitBatteryCommunicationErrTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitBatteryCommunicationErrTimes.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitBatteryCommunicationErrTimes.Location = new System.Drawing.Point(858, 2);
            this._labelUnitBatteryCommunicationErrTimes.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitBatteryCommunicationErrTimes.Name = "_labelUnitBatteryCommunicationErrTimes";
            this._labelUnitBatteryCommunicationErrTimes.Size = new System.Drawing.Size(11, 20);
            this._labelUnitBatteryCommunicationErrTimes.TabIndex = 255;
            this._labelUnitBatteryCommunicationErrTimes.Text = "-";
            this._labelUnitBatteryCommunicationErrTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorMaxTmp
            // 
            this._labelUnitMotorMaxTmp.AutoSize = true;
            this._labelUnitMotorMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorMaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitMotorMaxTmp.Location = new System.Drawing.Point(407, 107);
            this._labelUnitMotorMaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorMaxTmp.Name = "_labelUnitMotorMaxTmp";
            this._labelUnitMotorMaxTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorMaxTmp.TabIndex = 262;
            this._labelUnitMotorMaxTmp.Text = "-";
            this._labelUnitMotorMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorMaxTmp
            // 
            this._labelValueMotorMaxTmp.AutoSize = true;
            this._labelValueMotorMaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorMaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueMotorMaxTmp.Location = new System.Drawing.Point(381, 107);
            this._labelValueMotorMaxTmp.Name = "_labelValueMotorMaxTmp";
            this._labelValueMotorMaxTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorMaxTmp.TabIndex = 15;
            this._labelValueMotorMaxTmp.Text = "・・・";
            this._labelValueMotorMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet6MaxTmp
            // 
            this._labelFet6MaxTmp.AutoSize = true;
            this._labelFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet6MaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet6MaxTmp.Location = new System.Drawing.Point(13, 86);
            this._labelFet6MaxTmp.Name = "_labelFet6MaxTmp";
            this._labelFet6MaxTmp.Size = new System.Drawing.Size(92, 21);
            this._labelFet6MaxTmp.TabIndex = 241;
            this._labelFet6MaxTmp.Text = "★FET6最大温度";
            this._labelFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet3MaxTmp
            // 
            this._labelFet3MaxTmp.AutoSize = true;
            this._labelFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet3MaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet3MaxTmp.Location = new System.Drawing.Point(13, 65);
            this._labelFet3MaxTmp.Name = "_labelFet3MaxTmp";
            this._labelFet3MaxTmp.Size = new System.Drawing.Size(80, 21);
            this._labelFet3MaxTmp.TabIndex = 239;
            this._labelFet3MaxTmp.Text = "FET3最大温度";
            this._labelFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeEco
            // 
            this._labelUnitDistanceModeEco.AutoSize = true;
            this._labelUnitDistanceModeEco.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDistanceModeEco.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitDistanceModeEco.Location = new System.Drawing.Point(858, 23);
            this._labelUnitDistanceModeEco.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDistanceModeEco.Name = "_labelUnitDistanceModeEco";
            this._labelUnitDistanceModeEco.Size = new System.Drawing.Size(11, 21);
            this._labelUnitDistanceModeEco.TabIndex = 256;
            this._labelUnitDistanceModeEco.Text = "-";
            this._labelUnitDistanceModeEco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeEco
            // 
            this._labelValueDistanceModeEco.AutoSize = true;
            this._labelValueDistanceModeEco.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDistanceModeEco.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueDistanceModeEco.Location = new System.Drawing.Point(832, 23);
            this._labelValueDistanceModeEco.Name = "_labelValueDistanceModeEco";
            this._labelValueDistanceModeEco.Size = new System.Drawing.Size(23, 21);
            this._labelValueDistanceModeEco.TabIndex = 74;
            this._labelValueDistanceModeEco.Text = "・・・";
            this._labelValueDistanceModeEco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitTotalDistance
            // 
            this._labelUnitTotalDistance.AutoSize = true;
            this._labelUnitTotalDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitTotalDistance.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitTotalDistance.Location = new System.Drawing.Point(407, 2);
            this._labelUnitTotalDistance.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitTotalDistance.Name = "_labelUnitTotalDistance";
            this._labelUnitTotalDistance.Size = new System.Drawing.Size(11, 21);
            this._labelUnitTotalDistance.TabIndex = 253;
            this._labelUnitTotalDistance.Text = "-";
            this._labelUnitTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueTotalDistance
            // 
            this._labelValueTotalDistance.AutoSize = true;
            this._labelValueTotalDistance.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueTotalDistance.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueTotalDistance.Location = new System.Drawing.Point(381, 2);
            this._labelValueTotalDistance.Name = "_labelValueTotalDistance";
            this._labelValueTotalDistance.Size = new System.Drawing.Size(23, 21);
            this._labelValueTotalDistance.TabIndex = 73;
            this._labelValueTotalDistance.Text = "・・・";
            this._labelValueTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorOnTime
            // 
            this._labelMotorOnTime.AutoSize = true;
            this._labelMotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorOnTime.Location = new System.Drawing.Point(13, 65);
            this._labelMotorOnTime.Name = "_labelMotorOnTime";
            this._labelMotorOnTime.Size = new System.Drawing.Size(53, 21);
            this._labelMotorOnTime.TabIndex = 236;
            this._labelMotorOnTime.Text = "稼働時間";
            this._labelMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitWheelSize
            // 
            this._labelUnitWheelSize.AutoSize = true;
            this._labelUnitWheelSize.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitWheelSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitWheelSize.Location = new System.Drawing.Point(407, 23);
            this._labelUnitWheelSize.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitWheelSize.Name = "_labelUnitWheelSize";
            this._labelUnitWheelSize.Size = new System.Drawing.Size(11, 21);
            this._labelUnitWheelSize.TabIndex = 250;
            this._labelUnitWheelSize.Text = "-";
            this._labelUnitWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueWheelSize
            // 
            this._labelValueWheelSize.AutoSize = true;
            this._labelValueWheelSize.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueWheelSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueWheelSize.Location = new System.Drawing.Point(381, 23);
            this._labelValueWheelSize.Name = "_labelValueWheelSize";
            this._labelValueWheelSize.Size = new System.Drawing.Size(23, 21);
            this._labelValueWheelSize.TabIndex = 72;
            this._labelValueWheelSize.Text = "・・・";
            this._labelValueWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeNoAssist
            // 
            this._labelDistanceModeNoAssist.AutoSize = true;
            this._labelDistanceModeNoAssist.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDistanceModeNoAssist.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelDistanceModeNoAssist.Location = new System.Drawing.Point(13, 44);
            this._labelDistanceModeNoAssist.Name = "_labelDistanceModeNoAssist";
            this._labelDistanceModeNoAssist.Size = new System.Drawing.Size(112, 21);
            this._labelDistanceModeNoAssist.TabIndex = 234;
            this._labelDistanceModeNoAssist.Text = "走行距離（NoAssist）";
            this._labelDistanceModeNoAssist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeEco
            // 
            this._labelDistanceModeEco.AutoSize = true;
            this._labelDistanceModeEco.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDistanceModeEco.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelDistanceModeEco.Location = new System.Drawing.Point(464, 23);
            this._labelDistanceModeEco.Name = "_labelDistanceModeEco";
            this._labelDistanceModeEco.Size = new System.Drawing.Size(84, 21);
            this._labelDistanceModeEco.TabIndex = 233;
            this._labelDistanceModeEco.Text = "走行距離（Eco）";
            this._labelDistanceModeEco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet6MaxTmp
            // 
            this._labelUnitFet6MaxTmp.AutoSize = true;
            this._labelUnitFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet6MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitFet6MaxTmp.Location = new System.Drawing.Point(407, 86);
            this._labelUnitFet6MaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet6MaxTmp.Name = "_labelUnitFet6MaxTmp";
            this._labelUnitFet6MaxTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitFet6MaxTmp.TabIndex = 261;
            this._labelUnitFet6MaxTmp.Text = "-";
            this._labelUnitFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet6MaxTmp
            // 
            this._labelValueFet6MaxTmp.AutoSize = true;
            this._labelValueFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet6MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueFet6MaxTmp.Location = new System.Drawing.Point(381, 86);
            this._labelValueFet6MaxTmp.Name = "_labelValueFet6MaxTmp";
            this._labelValueFet6MaxTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueFet6MaxTmp.TabIndex = 49;
            this._labelValueFet6MaxTmp.Text = "・・・";
            this._labelValueFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeStandard
            // 
            this._labelDistanceModeStandard.AutoSize = true;
            this._labelDistanceModeStandard.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDistanceModeStandard.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelDistanceModeStandard.Location = new System.Drawing.Point(13, 23);
            this._labelDistanceModeStandard.Name = "_labelDistanceModeStandard";
            this._labelDistanceModeStandard.Size = new System.Drawing.Size(110, 21);
            this._labelDistanceModeStandard.TabIndex = 231;
            this._labelDistanceModeStandard.Text = "走行距離（Standard）";
            this._labelDistanceModeStandard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorOnTime
            // 
            this._labelUnitMotorOnTime.AutoSize = true;
            this._labelUnitMotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorOnTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitMotorOnTime.Location = new System.Drawing.Point(407, 65);
            this._labelUnitMotorOnTime.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorOnTime.Name = "_labelUnitMotorOnTime";
            this._labelUnitMotorOnTime.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorOnTime.TabIndex = 258;
            this._labelUnitMotorOnTime.Text = "-";
            this._labelUnitMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorOnTime
            // 
            this._labelValueMotorOnTime.AutoSize = true;
            this._labelValueMotorOnTime.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorOnTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueMotorOnTime.Location = new System.Drawing.Point(381, 65);
            this._labelValueMotorOnTime.Name = "_labelValueMotorOnTime";
            this._labelValueMotorOnTime.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorOnTime.TabIndex = 48;
            this._labelValueMotorOnTime.Text = "・・・";
            this._labelValueMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDistanceModeHigh
            // 
            this._labelDistanceModeHigh.AutoSize = true;
            this._labelDistanceModeHigh.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDistanceModeHigh.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelDistanceModeHigh.Location = new System.Drawing.Point(464, 2);
            this._labelDistanceModeHigh.Name = "_labelDistanceModeHigh";
            this._labelDistanceModeHigh.Size = new System.Drawing.Size(88, 21);
            this._labelDistanceModeHigh.TabIndex = 229;
            this._labelDistanceModeHigh.Text = "走行距離（High）";
            this._labelDistanceModeHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeStandard
            // 
            this._labelUnitDistanceModeStandard.AutoSize = true;
            this._labelUnitDistanceModeStandard.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDistanceModeStandard.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitDistanceModeStandard.Location = new System.Drawing.Point(407, 23);
            this._labelUnitDistanceModeStandard.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDistanceModeStandard.Name = "_labelUnitDistanceModeStandard";
            this._labelUnitDistanceModeStandard.Size = new System.Drawing.Size(11, 21);
            this._labelUnitDistanceModeStandard.TabIndex = 255;
            this._labelUnitDistanceModeStandard.Text = "-";
            this._labelUnitDistanceModeStandard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeStandard
            // 
            this._labelValueDistanceModeStandard.AutoSize = true;
            this._labelValueDistanceModeStandard.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDistanceModeStandard.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueDistanceModeStandard.Location = new System.Drawing.Point(381, 23);
            this._labelValueDistanceModeStandard.Name = "_labelValueDistanceModeStandard";
            this._labelValueDistanceModeStandard.Size = new System.Drawing.Size(23, 21);
            this._labelValueDistanceModeStandard.TabIndex = 47;
            this._labelValueDistanceModeStandard.Text = "・・・";
            this._labelValueDistanceModeStandard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelTotalDistance
            // 
            this._labelTotalDistance.AutoSize = true;
            this._labelTotalDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelTotalDistance.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelTotalDistance.Location = new System.Drawing.Point(13, 2);
            this._labelTotalDistance.Name = "_labelTotalDistance";
            this._labelTotalDistance.Size = new System.Drawing.Size(65, 21);
            this._labelTotalDistance.TabIndex = 228;
            this._labelTotalDistance.Text = "総走行距離";
            this._labelTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitPowerOnTimes
            // 
            this._labelUnitPowerOnTimes.AutoSize = true;
            this._labelUnitPowerOnTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitPowerOnTimes.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitPowerOnTimes.Location = new System.Drawing.Point(858, 44);
            this._labelUnitPowerOnTimes.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitPowerOnTimes.Name = "_labelUnitPowerOnTimes";
            this._labelUnitPowerOnTimes.Size = new System.Drawing.Size(11, 21);
            this._labelUnitPowerOnTimes.TabIndex = 252;
            this._labelUnitPowerOnTimes.Text = "-";
            this._labelUnitPowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValuePowerOnTimes
            // 
            this._labelValuePowerOnTimes.AutoSize = true;
            this._labelValuePowerOnTimes.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValuePowerOnTimes.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValuePowerOnTimes.Location = new System.Drawing.Point(832, 44);
            this._labelValuePowerOnTimes.Name = "_labelValuePowerOnTimes";
            this._labelValuePowerOnTimes.Size = new System.Drawing.Size(23, 21);
            this._labelValuePowerOnTimes.TabIndex = 46;
            this._labelValuePowerOnTimes.Text = "・・・";
            this._labelValuePowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPowerOnTimes
            // 
            this._labelPowerOnTimes.AutoSize = true;
            this._labelPowerOnTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelPowerOnTimes.Location = new System.Drawing.Point(464, 44);
            this._labelPowerOnTimes.Name = "_labelPowerOnTimes";
            this._labelPowerOnTimes.Size = new System.Drawing.Size(69, 21);
            this._labelPowerOnTimes.TabIndex = 226;
            this._labelPowerOnTimes.Text = "電源ON回数";
            this._labelPowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelGearRatio
            // 
            this._labelGearRatio.AutoSize = true;
            this._labelGearRatio.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelGearRatio.Location = new System.Drawing.Point(464, 23);
            this._labelGearRatio.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelGearRatio.Name = "_labelGearRatio";
            this._labelGearRatio.Size = new System.Drawing.Size(78, 21);
            this._labelGearRatio.TabIndex = 224;
            this._labelGearRatio.Text = "ギア比（前・後）";
            this._labelGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitSerialNo
            // 
            this._labelUnitSerialNo.AutoSize = true;
            this._labelUnitSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitSerialNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitSerialNo.Location = new System.Drawing.Point(858, 2);
            this._labelUnitSerialNo.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitSerialNo.Name = "_labelUnitSerialNo";
            this._labelUnitSerialNo.Size = new System.Drawing.Size(11, 21);
            this._labelUnitSerialNo.TabIndex = 246;
            this._labelUnitSerialNo.Text = "-";
            this._labelUnitSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueSerialNo
            // 
            this._labelValueSerialNo.AutoSize = true;
            this._labelValueSerialNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSerialNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueSerialNo.Location = new System.Drawing.Point(832, 2);
            this._labelValueSerialNo.Name = "_labelValueSerialNo";
            this._labelValueSerialNo.Size = new System.Drawing.Size(23, 21);
            this._labelValueSerialNo.TabIndex = 44;
            this._labelValueSerialNo.Text = "・・・";
            this._labelValueSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelWheelSize
            // 
            this._labelWheelSize.AutoSize = true;
            this._labelWheelSize.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelWheelSize.Location = new System.Drawing.Point(13, 23);
            this._labelWheelSize.Name = "_labelWheelSize";
            this._labelWheelSize.Size = new System.Drawing.Size(29, 21);
            this._labelWheelSize.TabIndex = 223;
            this._labelWheelSize.Text = "周長";
            this._labelWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet3MaxTmp
            // 
            this._labelUnitFet3MaxTmp.AutoSize = true;
            this._labelUnitFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet3MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitFet3MaxTmp.Location = new System.Drawing.Point(407, 65);
            this._labelUnitFet3MaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet3MaxTmp.Name = "_labelUnitFet3MaxTmp";
            this._labelUnitFet3MaxTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitFet3MaxTmp.TabIndex = 260;
            this._labelUnitFet3MaxTmp.Text = "-";
            this._labelUnitFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet3MaxTmp
            // 
            this._labelValueFet3MaxTmp.AutoSize = true;
            this._labelValueFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet3MaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueFet3MaxTmp.Location = new System.Drawing.Point(381, 65);
            this._labelValueFet3MaxTmp.Name = "_labelValueFet3MaxTmp";
            this._labelValueFet3MaxTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueFet3MaxTmp.TabIndex = 14;
            this._labelValueFet3MaxTmp.Text = "・・・";
            this._labelValueFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSoftVersion
            // 
            this._labelSoftVersion.AutoSize = true;
            this._labelSoftVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelSoftVersion.Location = new System.Drawing.Point(464, 2);
            this._labelSoftVersion.Name = "_labelSoftVersion";
            this._labelSoftVersion.Size = new System.Drawing.Size(100, 21);
            this._labelSoftVersion.TabIndex = 219;
            this._labelSoftVersion.Text = "ソフトウェアバージョン";
            this._labelSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeNoAssist
            // 
            this._labelUnitDistanceModeNoAssist.AutoSize = true;
            this._labelUnitDistanceModeNoAssist.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDistanceModeNoAssist.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitDistanceModeNoAssist.Location = new System.Drawing.Point(407, 44);
            this._labelUnitDistanceModeNoAssist.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDistanceModeNoAssist.Name = "_labelUnitDistanceModeNoAssist";
            this._labelUnitDistanceModeNoAssist.Size = new System.Drawing.Size(11, 21);
            this._labelUnitDistanceModeNoAssist.TabIndex = 257;
            this._labelUnitDistanceModeNoAssist.Text = "-";
            this._labelUnitDistanceModeNoAssist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeNoAssist
            // 
            this._labelValueDistanceModeNoAssist.AutoSize = true;
            this._labelValueDistanceModeNoAssist.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDistanceModeNoAssist.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueDistanceModeNoAssist.Location = new System.Drawing.Point(381, 44);
            this._labelValueDistanceModeNoAssist.Name = "_labelValueDistanceModeNoAssist";
            this._labelValueDistanceModeNoAssist.Size = new System.Drawing.Size(23, 21);
            this._labelValueDistanceModeNoAssist.TabIndex = 9;
            this._labelValueDistanceModeNoAssist.Text = "・・・";
            this._labelValueDistanceModeNoAssist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDistanceModeHigh
            // 
            this._labelUnitDistanceModeHigh.AutoSize = true;
            this._labelUnitDistanceModeHigh.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDistanceModeHigh.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitDistanceModeHigh.Location = new System.Drawing.Point(858, 2);
            this._labelUnitDistanceModeHigh.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDistanceModeHigh.Name = "_labelUnitDistanceModeHigh";
            this._labelUnitDistanceModeHigh.Size = new System.Drawing.Size(11, 21);
            this._labelUnitDistanceModeHigh.TabIndex = 254;
            this._labelUnitDistanceModeHigh.Text = "-";
            this._labelUnitDistanceModeHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDistanceModeHigh
            // 
            this._labelValueDistanceModeHigh.AutoSize = true;
            this._labelValueDistanceModeHigh.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDistanceModeHigh.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueDistanceModeHigh.Location = new System.Drawing.Point(832, 2);
            this._labelValueDistanceModeHigh.Name = "_labelValueDistanceModeHigh";
            this._labelValueDistanceModeHigh.Size = new System.Drawing.Size(23, 21);
            this._labelValueDistanceModeHigh.TabIndex = 7;
            this._labelValueDistanceModeHigh.Text = "・・・";
            this._labelValueDistanceModeHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSerialNo
            // 
            this._labelSerialNo.AutoSize = true;
            this._labelSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelSerialNo.Location = new System.Drawing.Point(464, 2);
            this._labelSerialNo.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelSerialNo.Name = "_labelSerialNo";
            this._labelSerialNo.Size = new System.Drawing.Size(57, 21);
            this._labelSerialNo.TabIndex = 216;
            this._labelSerialNo.Text = "シリアルNO";
            this._labelSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitGearRatio
            // 
            this._labelUnitGearRatio.AutoSize = true;
            this._labelUnitGearRatio.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitGearRatio.Location = new System.Drawing.Point(858, 23);
            this._labelUnitGearRatio.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitGearRatio.Name = "_labelUnitGearRatio";
            this._labelUnitGearRatio.Size = new System.Drawing.Size(11, 21);
            this._labelUnitGearRatio.TabIndex = 251;
            this._labelUnitGearRatio.Text = "-";
            this._labelUnitGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueGearRatio
            // 
            this._labelValueGearRatio.AutoSize = true;
            this._labelValueGearRatio.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueGearRatio.Location = new System.Drawing.Point(832, 23);
            this._labelValueGearRatio.Name = "_labelValueGearRatio";
            this._labelValueGearRatio.Size = new System.Drawing.Size(23, 21);
            this._labelValueGearRatio.TabIndex = 5;
            this._labelValueGearRatio.Text = "・・・";
            this._labelValueGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorMaxTmp
            // 
            this._labelMotorMaxTmp.AutoSize = true;
            this._labelMotorMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorMaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorMaxTmp.Location = new System.Drawing.Point(13, 107);
            this._labelMotorMaxTmp.Name = "_labelMotorMaxTmp";
            this._labelMotorMaxTmp.Size = new System.Drawing.Size(92, 21);
            this._labelMotorMaxTmp.TabIndex = 244;
            this._labelMotorMaxTmp.Text = "★モータ最大温度";
            this._labelMotorMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitSoftVersion
            // 
            this._labelUnitSoftVersion.AutoSize = true;
            this._labelUnitSoftVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitSoftVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitSoftVersion.Location = new System.Drawing.Point(858, 2);
            this._labelUnitSoftVersion.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitSoftVersion.Name = "_labelUnitSoftVersion";
            this._labelUnitSoftVersion.Size = new System.Drawing.Size(11, 21);
            this._labelUnitSoftVersion.TabIndex = 248;
            this._labelUnitSoftVersion.Text = "-";
            this._labelUnitSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueSoftVersion
            // 
            this._labelValueSoftVersion.AutoSize = true;
            this._labelValueSoftVersion.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSoftVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueSoftVersion.Location = new System.Drawing.Point(832, 2);
            this._labelValueSoftVersion.Name = "_labelValueSoftVersion";
            this._labelValueSoftVersion.Size = new System.Drawing.Size(23, 21);
            this._labelValueSoftVersion.TabIndex = 3;
            this._labelValueSoftVersion.Text = "・・・";
            this._labelValueSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProductionDate
            // 
            this._labelProductionDate.AutoSize = true;
            this._labelProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelProductionDate.Location = new System.Drawing.Point(13, 2);
            this._labelProductionDate.Name = "_labelProductionDate";
            this._labelProductionDate.Size = new System.Drawing.Size(65, 21);
            this._labelProductionDate.TabIndex = 0;
            this._labelProductionDate.Text = "生産年月日";
            this._labelProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitProductionDate
            // 
            this._labelUnitProductionDate.AutoSize = true;
            this._labelUnitProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitProductionDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitProductionDate.Location = new System.Drawing.Point(407, 2);
            this._labelUnitProductionDate.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitProductionDate.Name = "_labelUnitProductionDate";
            this._labelUnitProductionDate.Size = new System.Drawing.Size(11, 21);
            this._labelUnitProductionDate.TabIndex = 245;
            this._labelUnitProductionDate.Text = "-";
            this._labelUnitProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueProductionDate
            // 
            this._labelValueProductionDate.AutoSize = true;
            this._labelValueProductionDate.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueProductionDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueProductionDate.Location = new System.Drawing.Point(381, 2);
            this._labelValueProductionDate.Name = "_labelValueProductionDate";
            this._labelValueProductionDate.Size = new System.Drawing.Size(23, 21);
            this._labelValueProductionDate.TabIndex = 1;
            this._labelValueProductionDate.Text = "・・・";
            this._labelValueProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _grpDistance
            // 
            this._grpDistance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._grpDistance.BackColor = System.Drawing.Color.White;
            this._grpDistance.Controls.Add(this._tableLayoutPanel6);
            this._grpDistance.Controls.Add(this._tableLayoutPanel5);
            this._grpDistance.Location = new System.Drawing.Point(0, 314);
            this._grpDistance.Margin = new System.Windows.Forms.Padding(0, 4, 3, 0);
            this._grpDistance.Name = "_grpDistance";
            this._grpDistance.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._grpDistance.Size = new System.Drawing.Size(932, 89);
            this._grpDistance.TabIndex = 5;
            this._grpDistance.TabStop = false;
            this._grpDistance.Text = "距離";
            // 
            // _tableLayoutPanel6
            // 
            this._tableLayoutPanel6.BackColor = System.Drawing.Color.SeaShell;
            this._tableLayoutPanel6.ColumnCount = 5;
            this._tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.5F));
            this._tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.4F));
            this._tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this._tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.4F));
            this._tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.2F));
            this._tableLayoutPanel6.Controls.Add(this._labelUnitOverCurrentErrDisLast, 4, 2);
            this._tableLayoutPanel6.Controls.Add(this._labelUnitBatteryAttestationErrDisLast, 4, 1);
            this._tableLayoutPanel6.Controls.Add(this._labelUnitCsSensorShortErrDisLast, 4, 0);
            this._tableLayoutPanel6.Controls.Add(this._labelOverCurrentErrDis, 0, 2);
            this._tableLayoutPanel6.Controls.Add(this._labelValueOverCurrentErrDisLast, 3, 2);
            this._tableLayoutPanel6.Controls.Add(this._labelUnitOverCurrentErrDisFirst, 2, 2);
            this._tableLayoutPanel6.Controls.Add(this._labelValueBatteryAttestationErrDisLast, 3, 1);
            this._tableLayoutPanel6.Controls.Add(this._labelBatteryAttestationErrDis, 0, 1);
            this._tableLayoutPanel6.Controls.Add(this._labelValueCsSensorShortErrDisLast, 3, 0);
            this._tableLayoutPanel6.Controls.Add(this._labelCsSensorShortErrDis, 0, 0);
            this._tableLayoutPanel6.Controls.Add(this._labelValueCsSensorShortErrDisFirst, 1, 0);
            this._tableLayoutPanel6.Controls.Add(this._labelValueBatteryAttestationErrDisFirst, 1, 1);
            this._tableLayoutPanel6.Controls.Add(this._labelUnitBatteryAttestationErrDisFirst, 2, 1);
            this._tableLayoutPanel6.Controls.Add(this._labelValueOverCurrentErrDisFirst, 1, 2);
            this._tableLayoutPanel6.Controls.Add(this._labelUnitCsSensorShortErrDisFirst, 2, 0);
            this._tableLayoutPanel6.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel6.Location = new System.Drawing.Point(469, 17);
            this._tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(2, 2, 3, 2);
            this._tableLayoutPanel6.Name = "_tableLayoutPanel6";
            this._tableLayoutPanel6.Padding = new System.Windows.Forms.Padding(10, 2, 4, 2);
            this._tableLayoutPanel6.RowCount = 3;
            this._tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel6.Size = new System.Drawing.Size(461, 68);
            this._tableLayoutPanel6.TabIndex = 3;
            // 
            // _labelUnitOverCurrentErrDisLast
            // 
            this._labelUnitOverCurrentErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitOverCurrentErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitOverCurrentErrDisLast.Location = new System.Drawing.Point(423, 42);
            this._labelUnitOverCurrentErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitOverCurrentErrDisLast.Name = "_labelUnitOverCurrentErrDisLast";
            this._labelUnitOverCurrentErrDisLast.Size = new System.Drawing.Size(34, 24);
            this._labelUnitOverCurrentErrDisLast.TabIndex = 342;
            this._labelUnitOverCurrentErrDisLast.Text = "-";
            this._labelUnitOverCurrentErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitBatteryAttestationErrDisLast
            // 
            this._labelUnitBatteryAttestationErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitBatteryAttestationErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitBatteryAttestationErrDisLast.Location = new System.Drawing.Point(423, 22);
            this._labelUnitBatteryAttestationErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitBatteryAttestationErrDisLast.Name = "_labelUnitBatteryAttestationErrDisLast";
            this._labelUnitBatteryAttestationErrDisLast.Size = new System.Drawing.Size(34, 20);
            this._labelUnitBatteryAttestationErrDisLast.TabIndex = 341;
            this._labelUnitBatteryAttestationErrDisLast.Text = "-";
            this._labelUnitBatteryAttestationErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitCsSensorShortErrDisLast
            // 
            this._labelUnitCsSensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitCsSensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitCsSensorShortErrDisLast.Location = new System.Drawing.Point(423, 2);
            this._labelUnitCsSensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitCsSensorShortErrDisLast.Name = "_labelUnitCsSensorShortErrDisLast";
            this._labelUnitCsSensorShortErrDisLast.Size = new System.Drawing.Size(34, 20);
            this._labelUnitCsSensorShortErrDisLast.TabIndex = 340;
            this._labelUnitCsSensorShortErrDisLast.Text = "-";
            this._labelUnitCsSensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelOverCurrentErrDis
            // 
            this._labelOverCurrentErrDis.AutoSize = true;
            this._labelOverCurrentErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelOverCurrentErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            this._labelOverCurrentErrDis.Location = new System.Drawing.Point(13, 42);
            this._labelOverCurrentErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelOverCurrentErrDis.Name = "_labelOverCurrentErrDis";
            this._labelOverCurrentErrDis.Size = new System.Drawing.Size(68, 24);
            this._labelOverCurrentErrDis.TabIndex = 304;
            this._labelOverCurrentErrDis.Text = "過電流エラー";
            this._labelOverCurrentErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueOverCurrentErrDisLast
            // 
            this._labelValueOverCurrentErrDisLast.AutoSize = true;
            this._labelValueOverCurrentErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueOverCurrentErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueOverCurrentErrDisLast.Location = new System.Drawing.Point(397, 42);
            this._labelValueOverCurrentErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueOverCurrentErrDisLast.Name = "_labelValueOverCurrentErrDisLast";
            this._labelValueOverCurrentErrDisLast.Size = new System.Drawing.Size(23, 24);
            this._labelValueOverCurrentErrDisLast.TabIndex = 314;
            this._labelValueOverCurrentErrDisLast.Text = "・・・";
            this._labelValueOverCurrentErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitOverCurrentErrDisFirst
            // 
            this._labelUnitOverCurrentErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitOverCurrentErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitOverCurrentErrDisFirst.Location = new System.Drawing.Point(344, 42);
            this._labelUnitOverCurrentErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitOverCurrentErrDisFirst.Name = "_labelUnitOverCurrentErrDisFirst";
            this._labelUnitOverCurrentErrDisFirst.Size = new System.Drawing.Size(33, 24);
            this._labelUnitOverCurrentErrDisFirst.TabIndex = 339;
            this._labelUnitOverCurrentErrDisFirst.Text = "-";
            this._labelUnitOverCurrentErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueBatteryAttestationErrDisLast
            // 
            this._labelValueBatteryAttestationErrDisLast.AutoSize = true;
            this._labelValueBatteryAttestationErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueBatteryAttestationErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueBatteryAttestationErrDisLast.Location = new System.Drawing.Point(397, 22);
            this._labelValueBatteryAttestationErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueBatteryAttestationErrDisLast.Name = "_labelValueBatteryAttestationErrDisLast";
            this._labelValueBatteryAttestationErrDisLast.Size = new System.Drawing.Size(23, 20);
            this._labelValueBatteryAttestationErrDisLast.TabIndex = 313;
            this._labelValueBatteryAttestationErrDisLast.Text = "・・・";
            this._labelValueBatteryAttestationErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBatteryAttestationErrDis
            // 
            this._labelBatteryAttestationErrDis.AutoSize = true;
            this._labelBatteryAttestationErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelBatteryAttestationErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            this._labelBatteryAttestationErrDis.Location = new System.Drawing.Point(13, 22);
            this._labelBatteryAttestationErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelBatteryAttestationErrDis.Name = "_labelBatteryAttestationErrDis";
            this._labelBatteryAttestationErrDis.Size = new System.Drawing.Size(80, 20);
            this._labelBatteryAttestationErrDis.TabIndex = 299;
            this._labelBatteryAttestationErrDis.Text = "電池認証エラー";
            this._labelBatteryAttestationErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueCsSensorShortErrDisLast
            // 
            this._labelValueCsSensorShortErrDisLast.AutoSize = true;
            this._labelValueCsSensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueCsSensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueCsSensorShortErrDisLast.Location = new System.Drawing.Point(397, 2);
            this._labelValueCsSensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueCsSensorShortErrDisLast.Name = "_labelValueCsSensorShortErrDisLast";
            this._labelValueCsSensorShortErrDisLast.Size = new System.Drawing.Size(23, 20);
            this._labelValueCsSensorShortErrDisLast.TabIndex = 312;
            this._labelValueCsSensorShortErrDisLast.Text = "・・・";
            this._labelValueCsSensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelCsSensorShortErrDis
            // 
            this._labelCsSensorShortErrDis.AutoSize = true;
            this._labelCsSensorShortErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelCsSensorShortErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            this._labelCsSensorShortErrDis.Location = new System.Drawing.Point(13, 2);
            this._labelCsSensorShortErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelCsSensorShortErrDis.Name = "_labelCsSensorShortErrDis";
            this._labelCsSensorShortErrDis.Size = new System.Drawing.Size(110, 20);
            this._labelCsSensorShortErrDis.TabIndex = 294;
            this._labelCsSensorShortErrDis.Text = "CSセンサショートエラー";
            this._labelCsSensorShortErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueCsSensorShortErrDisFirst
            // 
            this._labelValueCsSensorShortErrDisFirst.AutoSize = true;
            this._labelValueCsSensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueCsSensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueCsSensorShortErrDisFirst.Location = new System.Drawing.Point(318, 2);
            this._labelValueCsSensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueCsSensorShortErrDisFirst.Name = "_labelValueCsSensorShortErrDisFirst";
            this._labelValueCsSensorShortErrDisFirst.Size = new System.Drawing.Size(23, 20);
            this._labelValueCsSensorShortErrDisFirst.TabIndex = 334;
            this._labelValueCsSensorShortErrDisFirst.Text = "・・・";
            this._labelValueCsSensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueBatteryAttestationErrDisFirst
            // 
            this._labelValueBatteryAttestationErrDisFirst.AutoSize = true;
            this._labelValueBatteryAttestationErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueBatteryAttestationErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueBatteryAttestationErrDisFirst.Location = new System.Drawing.Point(318, 22);
            this._labelValueBatteryAttestationErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueBatteryAttestationErrDisFirst.Name = "_labelValueBatteryAttestationErrDisFirst";
            this._labelValueBatteryAttestationErrDisFirst.Size = new System.Drawing.Size(23, 20);
            this._labelValueBatteryAttestationErrDisFirst.TabIndex = 335;
            this._labelValueBatteryAttestationErrDisFirst.Text = "・・・";
            this._labelValueBatteryAttestationErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitBatteryAttestationErrDisFirst
            // 
            this._labelUnitBatteryAttestationErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitBatteryAttestationErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitBatteryAttestationErrDisFirst.Location = new System.Drawing.Point(344, 22);
            this._labelUnitBatteryAttestationErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitBatteryAttestationErrDisFirst.Name = "_labelUnitBatteryAttestationErrDisFirst";
            this._labelUnitBatteryAttestationErrDisFirst.Size = new System.Drawing.Size(33, 20);
            this._labelUnitBatteryAttestationErrDisFirst.TabIndex = 338;
            this._labelUnitBatteryAttestationErrDisFirst.Text = "-";
            this._labelUnitBatteryAttestationErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueOverCurrentErrDisFirst
            // 
            this._labelValueOverCurrentErrDisFirst.AutoSize = true;
            this._labelValueOverCurrentErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueOverCurrentErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueOverCurrentErrDisFirst.Location = new System.Drawing.Point(318, 42);
            this._labelValueOverCurrentErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueOverCurrentErrDisFirst.Name = "_labelValueOverCurrentErrDisFirst";
            this._labelValueOverCurrentErrDisFirst.Size = new System.Drawing.Size(23, 24);
            this._labelValueOverCurrentErrDisFirst.TabIndex = 336;
            this._labelValueOverCurrentErrDisFirst.Text = "・・・";
            this._labelValueOverCurrentErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitCsSensorShortErrDisFirst
            // 
            this._labelUnitCsSensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitCsSensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitCsSensorShortErrDisFirst.Location = new System.Drawing.Point(344, 2);
            this._labelUnitCsSensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitCsSensorShortErrDisFirst.Name = "_labelUnitCsSensorShortErrDisFirst";
            this._labelUnitCsSensorShortErrDisFirst.Size = new System.Drawing.Size(33, 20);
            this._labelUnitCsSensorShortErrDisFirst.TabIndex = 337;
            this._labelUnitCsSensorShortErrDisFirst.Text = "-";
            this._labelUnitCsSensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tableLayoutPanel5
            // 
            this._tableLayoutPanel5.BackColor = System.Drawing.Color.SeaShell;
            this._tableLayoutPanel5.ColumnCount = 5;
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.5F));
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.4F));
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.4F));
            this._tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.2F));
            this._tableLayoutPanel5.Controls.Add(this._labelParamShortErrDis, 0, 2);
            this._tableLayoutPanel5.Controls.Add(this._labelBatterySensorShortErrDis, 0, 1);
            this._tableLayoutPanel5.Controls.Add(this._labelTorqueSensorShortErrDis, 0, 0);
            this._tableLayoutPanel5.Controls.Add(this._labelValueTorqueSensorShortErrDisFirst, 1, 0);
            this._tableLayoutPanel5.Controls.Add(this._labelValueBatterySensorShortErrDisFirst, 1, 1);
            this._tableLayoutPanel5.Controls.Add(this._labelValueParamShortErrDisFirst, 1, 2);
            this._tableLayoutPanel5.Controls.Add(this._labelUnitTorqueSensorShortErrDisFirst, 2, 0);
            this._tableLayoutPanel5.Controls.Add(this._labelUnitParamShortErrDisLast, 4, 2);
            this._tableLayoutPanel5.Controls.Add(this._labelUnitBatterySensorShortErrDisFirst, 2, 1);
            this._tableLayoutPanel5.Controls.Add(this._labelUnitParamShortErrDisFirst, 2, 2);
            this._tableLayoutPanel5.Controls.Add(this._labelValueTorqueSensorShortErrDisLast, 3, 0);
            this._tableLayoutPanel5.Controls.Add(this._labelValueBatterySensorShortErrDisLast, 3, 1);
            this._tableLayoutPanel5.Controls.Add(this._labelValueParamShortErrDisLast, 3, 2);
            this._tableLayoutPanel5.Controls.Add(this._labelUnitBatterySensorShortErrDisLast, 4, 1);
            this._tableLayoutPanel5.Controls.Add(this._labelUnitTorqueSensorShortErrDisLast, 4, 0);
            this._tableLayoutPanel5.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this._tableLayoutPanel5.Location = new System.Drawing.Point(6, 17);
            this._tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2, 2, 3, 2);
            this._tableLayoutPanel5.Name = "_tableLayoutPanel5";
            this._tableLayoutPanel5.Padding = new System.Windows.Forms.Padding(10, 2, 4, 2);
            this._tableLayoutPanel5.RowCount = 3;
            this._tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel5.Size = new System.Drawing.Size(457, 68);
            this._tableLayoutPanel5.TabIndex = 2;
            // 
            // _labelParamShortErrDis
            // 
            this._labelParamShortErrDis.AutoSize = true;
            this._labelParamShortErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelParamShortErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            this._labelParamShortErrDis.Location = new System.Drawing.Point(13, 42);
            this._labelParamShortErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelParamShortErrDis.Name = "_labelParamShortErrDis";
            this._labelParamShortErrDis.Size = new System.Drawing.Size(76, 24);
            this._labelParamShortErrDis.TabIndex = 292;
            this._labelParamShortErrDis.Text = "パラメータエラー";
            this._labelParamShortErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBatterySensorShortErrDis
            // 
            this._labelBatterySensorShortErrDis.AutoSize = true;
            this._labelBatterySensorShortErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelBatterySensorShortErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            this._labelBatterySensorShortErrDis.Location = new System.Drawing.Point(13, 22);
            this._labelBatterySensorShortErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelBatterySensorShortErrDis.Name = "_labelBatterySensorShortErrDis";
            this._labelBatterySensorShortErrDis.Size = new System.Drawing.Size(119, 20);
            this._labelBatterySensorShortErrDis.TabIndex = 290;
            this._labelBatterySensorShortErrDis.Text = "電流センサショートエラー";
            this._labelBatterySensorShortErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelTorqueSensorShortErrDis
            // 
            this._labelTorqueSensorShortErrDis.AutoSize = true;
            this._labelTorqueSensorShortErrDis.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelTorqueSensorShortErrDis.ForeColor = System.Drawing.Color.DarkOrange;
            this._labelTorqueSensorShortErrDis.Location = new System.Drawing.Point(13, 2);
            this._labelTorqueSensorShortErrDis.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelTorqueSensorShortErrDis.Name = "_labelTorqueSensorShortErrDis";
            this._labelTorqueSensorShortErrDis.Size = new System.Drawing.Size(121, 20);
            this._labelTorqueSensorShortErrDis.TabIndex = 0;
            this._labelTorqueSensorShortErrDis.Text = "トルクセンサショートエラー";
            this._labelTorqueSensorShortErrDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueTorqueSensorShortErrDisFirst
            // 
            this._labelValueTorqueSensorShortErrDisFirst.AutoSize = true;
            this._labelValueTorqueSensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueTorqueSensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueTorqueSensorShortErrDisFirst.Location = new System.Drawing.Point(315, 2);
            this._labelValueTorqueSensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueTorqueSensorShortErrDisFirst.Name = "_labelValueTorqueSensorShortErrDisFirst";
            this._labelValueTorqueSensorShortErrDisFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._labelValueTorqueSensorShortErrDisFirst.Size = new System.Drawing.Size(23, 20);
            this._labelValueTorqueSensorShortErrDisFirst.TabIndex = 331;
            this._labelValueTorqueSensorShortErrDisFirst.Text = "・・・";
            this._labelValueTorqueSensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueBatterySensorShortErrDisFirst
            // 
            this._labelValueBatterySensorShortErrDisFirst.AutoSize = true;
            this._labelValueBatterySensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueBatterySensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueBatterySensorShortErrDisFirst.Location = new System.Drawing.Point(315, 22);
            this._labelValueBatterySensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueBatterySensorShortErrDisFirst.Name = "_labelValueBatterySensorShortErrDisFirst";
            this._labelValueBatterySensorShortErrDisFirst.Size = new System.Drawing.Size(23, 20);
            this._labelValueBatterySensorShortErrDisFirst.TabIndex = 332;
            this._labelValueBatterySensorShortErrDisFirst.Text = "・・・";
            this._labelValueBatterySensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueParamShortErrDisFirst
            // 
            this._labelValueParamShortErrDisFirst.AutoSize = true;
            this._labelValueParamShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueParamShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueParamShortErrDisFirst.Location = new System.Drawing.Point(315, 42);
            this._labelValueParamShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueParamShortErrDisFirst.Name = "_labelValueParamShortErrDisFirst";
            this._labelValueParamShortErrDisFirst.Size = new System.Drawing.Size(23, 24);
            this._labelValueParamShortErrDisFirst.TabIndex = 333;
            this._labelValueParamShortErrDisFirst.Text = "・・・";
            this._labelValueParamShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitTorqueSensorShortErrDisFirst
            // 
            this._labelUnitTorqueSensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitTorqueSensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitTorqueSensorShortErrDisFirst.Location = new System.Drawing.Point(341, 2);
            this._labelUnitTorqueSensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitTorqueSensorShortErrDisFirst.Name = "_labelUnitTorqueSensorShortErrDisFirst";
            this._labelUnitTorqueSensorShortErrDisFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._labelUnitTorqueSensorShortErrDisFirst.Size = new System.Drawing.Size(33, 20);
            this._labelUnitTorqueSensorShortErrDisFirst.TabIndex = 334;
            this._labelUnitTorqueSensorShortErrDisFirst.Text = "-";
            this._labelUnitTorqueSensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitParamShortErrDisLast
            // 
            this._labelUnitParamShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitParamShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitParamShortErrDisLast.Location = new System.Drawing.Point(420, 42);
            this._labelUnitParamShortErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitParamShortErrDisLast.Name = "_labelUnitParamShortErrDisLast";
            this._labelUnitParamShortErrDisLast.Size = new System.Drawing.Size(33, 24);
            this._labelUnitParamShortErrDisLast.TabIndex = 339;
            this._labelUnitParamShortErrDisLast.Text = "-";
            this._labelUnitParamShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitBatterySensorShortErrDisFirst
            // 
            this._labelUnitBatterySensorShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitBatterySensorShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitBatterySensorShortErrDisFirst.Location = new System.Drawing.Point(341, 22);
            this._labelUnitBatterySensorShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitBatterySensorShortErrDisFirst.Name = "_labelUnitBatterySensorShortErrDisFirst";
            this._labelUnitBatterySensorShortErrDisFirst.Size = new System.Drawing.Size(33, 20);
            this._labelUnitBatterySensorShortErrDisFirst.TabIndex = 335;
            this._labelUnitBatterySensorShortErrDisFirst.Text = "-";
            this._labelUnitBatterySensorShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitParamShortErrDisFirst
            // 
            this._labelUnitParamShortErrDisFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitParamShortErrDisFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitParamShortErrDisFirst.Location = new System.Drawing.Point(341, 42);
            this._labelUnitParamShortErrDisFirst.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitParamShortErrDisFirst.Name = "_labelUnitParamShortErrDisFirst";
            this._labelUnitParamShortErrDisFirst.Size = new System.Drawing.Size(33, 24);
            this._labelUnitParamShortErrDisFirst.TabIndex = 336;
            this._labelUnitParamShortErrDisFirst.Text = "-";
            this._labelUnitParamShortErrDisFirst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueTorqueSensorShortErrDisLast
            // 
            this._labelValueTorqueSensorShortErrDisLast.AutoSize = true;
            this._labelValueTorqueSensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueTorqueSensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueTorqueSensorShortErrDisLast.Location = new System.Drawing.Point(394, 2);
            this._labelValueTorqueSensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueTorqueSensorShortErrDisLast.Name = "_labelValueTorqueSensorShortErrDisLast";
            this._labelValueTorqueSensorShortErrDisLast.Size = new System.Drawing.Size(23, 20);
            this._labelValueTorqueSensorShortErrDisLast.TabIndex = 309;
            this._labelValueTorqueSensorShortErrDisLast.Text = "・・・";
            this._labelValueTorqueSensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueBatterySensorShortErrDisLast
            // 
            this._labelValueBatterySensorShortErrDisLast.AutoSize = true;
            this._labelValueBatterySensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueBatterySensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueBatterySensorShortErrDisLast.Location = new System.Drawing.Point(394, 22);
            this._labelValueBatterySensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueBatterySensorShortErrDisLast.Name = "_labelValueBatterySensorShortErrDisLast";
            this._labelValueBatterySensorShortErrDisLast.Size = new System.Drawing.Size(23, 20);
            this._labelValueBatterySensorShortErrDisLast.TabIndex = 310;
            this._labelValueBatterySensorShortErrDisLast.Text = "・・・";
            this._labelValueBatterySensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueParamShortErrDisLast
            // 
            this._labelValueParamShortErrDisLast.AutoSize = true;
            this._labelValueParamShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueParamShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueParamShortErrDisLast.Location = new System.Drawing.Point(394, 42);
            this._labelValueParamShortErrDisLast.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this._labelValueParamShortErrDisLast.Name = "_labelValueParamShortErrDisLast";
            this._labelValueParamShortErrDisLast.Size = new System.Drawing.Size(23, 24);
            this._labelValueParamShortErrDisLast.TabIndex = 311;
            this._labelValueParamShortErrDisLast.Text = "・・・";
            this._labelValueParamShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitBatterySensorShortErrDisLast
            // 
            this._labelUnitBatterySensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitBatterySensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitBatterySensorShortErrDisLast.Location = new System.Drawing.Point(420, 22);
            this._labelUnitBatterySensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitBatterySensorShortErrDisLast.Name = "_labelUnitBatterySensorShortErrDisLast";
            this._labelUnitBatterySensorShortErrDisLast.Size = new System.Drawing.Size(33, 20);
            this._labelUnitBatterySensorShortErrDisLast.TabIndex = 338;
            this._labelUnitBatterySensorShortErrDisLast.Text = "-";
            this._labelUnitBatterySensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitTorqueSensorShortErrDisLast
            // 
            this._labelUnitTorqueSensorShortErrDisLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelUnitTorqueSensorShortErrDisLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitTorqueSensorShortErrDisLast.Location = new System.Drawing.Point(420, 2);
            this._labelUnitTorqueSensorShortErrDisLast.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitTorqueSensorShortErrDisLast.Name = "_labelUnitTorqueSensorShortErrDisLast";
            this._labelUnitTorqueSensorShortErrDisLast.Size = new System.Drawing.Size(33, 20);
            this._labelUnitTorqueSensorShortErrDisLast.TabIndex = 337;
            this._labelUnitTorqueSensorShortErrDisLast.Text = "-";
            this._labelUnitTorqueSensorShortErrDisLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tableLayoutPanel2
            // 
            this._tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._tableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this._tableLayoutPanel2.ColumnCount = 6;
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this._tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel2.Controls.Add(this._labelGearRatio, 3, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelValueGearRatio, 4, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitGearRatio, 5, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelWheelSize, 0, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelValueWheelSize, 1, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitWheelSize, 2, 1);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitSerialNo, 5, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelValueSerialNo, 4, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelSerialNo, 3, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitNo, 0, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelValueUnitNo, 1, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitUnitNo, 2, 0);
            this._tableLayoutPanel2.Controls.Add(this._labelMotorOnTime, 0, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelValueMotorOnTime, 1, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitMotorOnTime, 2, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelHeavyDutyTime, 3, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelValueHeavyDutyTime, 4, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitHeavyDutyTime, 5, 3);
            this._tableLayoutPanel2.Controls.Add(this._labelPowerOnTimes, 3, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelValuePowerOnTimes, 4, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitPowerOnTimes, 5, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelUnitDi2, 2, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelValueDi2, 1, 2);
            this._tableLayoutPanel2.Controls.Add(this._labelDi2, 0, 2);
            this._tableLayoutPanel2.Location = new System.Drawing.Point(5, 25);
            this._tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this._tableLayoutPanel2.Name = "_tableLayoutPanel2";
            this._tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this._tableLayoutPanel2.RowCount = 4;
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel2.Size = new System.Drawing.Size(925, 84);
            this._tableLayoutPanel2.TabIndex = 6;
            // 
            // _labelUnitNo
            // 
            this._labelUnitNo.AutoSize = true;
            this._labelUnitNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitNo.Location = new System.Drawing.Point(13, 2);
            this._labelUnitNo.Name = "_labelUnitNo";
            this._labelUnitNo.Size = new System.Drawing.Size(55, 21);
            this._labelUnitNo.TabIndex = 263;
            this._labelUnitNo.Text = "ユニットNO";
            this._labelUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueUnitNo
            // 
            this._labelValueUnitNo.AutoSize = true;
            this._labelValueUnitNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueUnitNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueUnitNo.Location = new System.Drawing.Point(381, 2);
            this._labelValueUnitNo.Name = "_labelValueUnitNo";
            this._labelValueUnitNo.Size = new System.Drawing.Size(23, 21);
            this._labelValueUnitNo.TabIndex = 262;
            this._labelValueUnitNo.Text = "・・・";
            this._labelValueUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUnitNo
            // 
            this._labelUnitUnitNo.AutoSize = true;
            this._labelUnitUnitNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitUnitNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitUnitNo.Location = new System.Drawing.Point(407, 2);
            this._labelUnitUnitNo.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitUnitNo.Name = "_labelUnitUnitNo";
            this._labelUnitUnitNo.Size = new System.Drawing.Size(11, 21);
            this._labelUnitUnitNo.TabIndex = 264;
            this._labelUnitUnitNo.Text = "-";
            this._labelUnitUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelHeavyDutyTime
            // 
            this._labelHeavyDutyTime.AutoSize = true;
            this._labelHeavyDutyTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelHeavyDutyTime.Location = new System.Drawing.Point(464, 65);
            this._labelHeavyDutyTime.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelHeavyDutyTime.Name = "_labelHeavyDutyTime";
            this._labelHeavyDutyTime.Size = new System.Drawing.Size(89, 21);
            this._labelHeavyDutyTime.TabIndex = 259;
            this._labelHeavyDutyTime.Text = "高負荷使用時間";
            this._labelHeavyDutyTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueHeavyDutyTime
            // 
            this._labelValueHeavyDutyTime.AutoSize = true;
            this._labelValueHeavyDutyTime.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueHeavyDutyTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueHeavyDutyTime.Location = new System.Drawing.Point(832, 65);
            this._labelValueHeavyDutyTime.Name = "_labelValueHeavyDutyTime";
            this._labelValueHeavyDutyTime.Size = new System.Drawing.Size(23, 21);
            this._labelValueHeavyDutyTime.TabIndex = 260;
            this._labelValueHeavyDutyTime.Text = "・・・";
            this._labelValueHeavyDutyTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitHeavyDutyTime
            // 
            this._labelUnitHeavyDutyTime.AutoSize = true;
            this._labelUnitHeavyDutyTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitHeavyDutyTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitHeavyDutyTime.Location = new System.Drawing.Point(858, 65);
            this._labelUnitHeavyDutyTime.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitHeavyDutyTime.Name = "_labelUnitHeavyDutyTime";
            this._labelUnitHeavyDutyTime.Size = new System.Drawing.Size(11, 21);
            this._labelUnitHeavyDutyTime.TabIndex = 261;
            this._labelUnitHeavyDutyTime.Text = "-";
            this._labelUnitHeavyDutyTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDi2
            // 
            this._labelUnitDi2.AutoSize = true;
            this._labelUnitDi2.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDi2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitDi2.Location = new System.Drawing.Point(407, 44);
            this._labelUnitDi2.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDi2.Name = "_labelUnitDi2";
            this._labelUnitDi2.Size = new System.Drawing.Size(11, 21);
            this._labelUnitDi2.TabIndex = 258;
            this._labelUnitDi2.Text = "-";
            this._labelUnitDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDi2
            // 
            this._labelValueDi2.AutoSize = true;
            this._labelValueDi2.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDi2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueDi2.Location = new System.Drawing.Point(381, 44);
            this._labelValueDi2.Name = "_labelValueDi2";
            this._labelValueDi2.Size = new System.Drawing.Size(23, 21);
            this._labelValueDi2.TabIndex = 256;
            this._labelValueDi2.Text = "・・・";
            this._labelValueDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDi2
            // 
            this._labelDi2.AutoSize = true;
            this._labelDi2.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDi2.Location = new System.Drawing.Point(13, 44);
            this._labelDi2.Name = "_labelDi2";
            this._labelDi2.Size = new System.Drawing.Size(22, 21);
            this._labelDi2.TabIndex = 257;
            this._labelDi2.Text = "Di2";
            this._labelDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tableLayoutPanel3
            // 
            this._tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._tableLayoutPanel3.BackColor = System.Drawing.Color.GhostWhite;
            this._tableLayoutPanel3.ColumnCount = 6;
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this._tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel3.Controls.Add(this._labelUnitMotorLimitStartTmp, 5, 5);
            this._tableLayoutPanel3.Controls.Add(this._labelValueMotorLimitStartTmp, 4, 5);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitFet6LimitStartTmp, 5, 4);
            this._tableLayoutPanel3.Controls.Add(this._labelValueFet6LimitStartTmp, 4, 4);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorLimitStartTmp, 3, 5);
            this._tableLayoutPanel3.Controls.Add(this._labelTotalDistance, 0, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelFet6LimitStartTmp, 3, 4);
            this._tableLayoutPanel3.Controls.Add(this._labelValueTotalDistance, 1, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelValueFet3LimitStartTmp, 4, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelFet3LimitStartTmp, 3, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitFet3MaxTmp, 2, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitTotalDistance, 2, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitFet3LimitStartTmp, 5, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelValueFet3MaxTmp, 1, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelDistanceModeHigh, 3, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelFet3MaxTmp, 0, 3);
            this._tableLayoutPanel3.Controls.Add(this._labelValueDistanceModeHigh, 4, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitDistanceModeHigh, 5, 0);
            this._tableLayoutPanel3.Controls.Add(this._labelDistanceModeStandard, 0, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelValueDistanceModeStandard, 1, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitDistanceModeStandard, 2, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelDistanceModeEco, 3, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelValueDistanceModeEco, 4, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitDistanceModeEco, 5, 1);
            this._tableLayoutPanel3.Controls.Add(this._labelDistanceModeNoAssist, 0, 2);
            this._tableLayoutPanel3.Controls.Add(this._labelValueDistanceModeNoAssist, 1, 2);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitDistanceModeNoAssist, 2, 2);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorCellMaxTmp, 0, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelValueMotorCellMaxTmp, 1, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitMotorCellMaxTmp, 2, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorFetMaxTmp, 3, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelValueMotorFetMaxTmp, 4, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitMotorFetMaxTmp, 5, 6);
            this._tableLayoutPanel3.Controls.Add(this._labelFet6MaxTmp, 0, 4);
            this._tableLayoutPanel3.Controls.Add(this._labelValueFet6MaxTmp, 1, 4);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitFet6MaxTmp, 2, 4);
            this._tableLayoutPanel3.Controls.Add(this._labelMotorMaxTmp, 0, 5);
            this._tableLayoutPanel3.Controls.Add(this._labelValueMotorMaxTmp, 1, 5);
            this._tableLayoutPanel3.Controls.Add(this._labelUnitMotorMaxTmp, 2, 5);
            this._tableLayoutPanel3.Location = new System.Drawing.Point(5, 116);
            this._tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this._tableLayoutPanel3.Name = "_tableLayoutPanel3";
            this._tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this._tableLayoutPanel3.RowCount = 7;
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel3.Size = new System.Drawing.Size(925, 147);
            this._tableLayoutPanel3.TabIndex = 7;
            // 
            // _labelUnitMotorLimitStartTmp
            // 
            this._labelUnitMotorLimitStartTmp.AutoSize = true;
            this._labelUnitMotorLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorLimitStartTmp.Location = new System.Drawing.Point(858, 107);
            this._labelUnitMotorLimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorLimitStartTmp.Name = "_labelUnitMotorLimitStartTmp";
            this._labelUnitMotorLimitStartTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorLimitStartTmp.TabIndex = 284;
            this._labelUnitMotorLimitStartTmp.Text = "-";
            this._labelUnitMotorLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorLimitStartTmp
            // 
            this._labelValueMotorLimitStartTmp.AutoSize = true;
            this._labelValueMotorLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorLimitStartTmp.Location = new System.Drawing.Point(832, 107);
            this._labelValueMotorLimitStartTmp.Name = "_labelValueMotorLimitStartTmp";
            this._labelValueMotorLimitStartTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorLimitStartTmp.TabIndex = 283;
            this._labelValueMotorLimitStartTmp.Text = "・・・";
            this._labelValueMotorLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet6LimitStartTmp
            // 
            this._labelUnitFet6LimitStartTmp.AutoSize = true;
            this._labelUnitFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet6LimitStartTmp.Location = new System.Drawing.Point(858, 86);
            this._labelUnitFet6LimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet6LimitStartTmp.Name = "_labelUnitFet6LimitStartTmp";
            this._labelUnitFet6LimitStartTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitFet6LimitStartTmp.TabIndex = 285;
            this._labelUnitFet6LimitStartTmp.Text = "-";
            this._labelUnitFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet6LimitStartTmp
            // 
            this._labelValueFet6LimitStartTmp.AutoSize = true;
            this._labelValueFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet6LimitStartTmp.Location = new System.Drawing.Point(832, 86);
            this._labelValueFet6LimitStartTmp.Name = "_labelValueFet6LimitStartTmp";
            this._labelValueFet6LimitStartTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueFet6LimitStartTmp.TabIndex = 282;
            this._labelValueFet6LimitStartTmp.Text = "・・・";
            this._labelValueFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorLimitStartTmp
            // 
            this._labelMotorLimitStartTmp.AutoSize = true;
            this._labelMotorLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorLimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorLimitStartTmp.Location = new System.Drawing.Point(464, 107);
            this._labelMotorLimitStartTmp.Name = "_labelMotorLimitStartTmp";
            this._labelMotorLimitStartTmp.Size = new System.Drawing.Size(116, 21);
            this._labelMotorLimitStartTmp.TabIndex = 278;
            this._labelMotorLimitStartTmp.Text = "★モータ制限開始温度";
            this._labelMotorLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet6LimitStartTmp
            // 
            this._labelFet6LimitStartTmp.AutoSize = true;
            this._labelFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet6LimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet6LimitStartTmp.Location = new System.Drawing.Point(464, 86);
            this._labelFet6LimitStartTmp.Name = "_labelFet6LimitStartTmp";
            this._labelFet6LimitStartTmp.Size = new System.Drawing.Size(116, 21);
            this._labelFet6LimitStartTmp.TabIndex = 280;
            this._labelFet6LimitStartTmp.Text = "★FET6制限開始温度";
            this._labelFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet3LimitStartTmp
            // 
            this._labelValueFet3LimitStartTmp.AutoSize = true;
            this._labelValueFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet3LimitStartTmp.Location = new System.Drawing.Point(832, 65);
            this._labelValueFet3LimitStartTmp.Name = "_labelValueFet3LimitStartTmp";
            this._labelValueFet3LimitStartTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueFet3LimitStartTmp.TabIndex = 281;
            this._labelValueFet3LimitStartTmp.Text = "・・・";
            this._labelValueFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet3LimitStartTmp
            // 
            this._labelFet3LimitStartTmp.AutoSize = true;
            this._labelFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet3LimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet3LimitStartTmp.Location = new System.Drawing.Point(464, 65);
            this._labelFet3LimitStartTmp.Name = "_labelFet3LimitStartTmp";
            this._labelFet3LimitStartTmp.Size = new System.Drawing.Size(116, 21);
            this._labelFet3LimitStartTmp.TabIndex = 279;
            this._labelFet3LimitStartTmp.Text = "★FET3制限開始温度";
            this._labelFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet3LimitStartTmp
            // 
            this._labelUnitFet3LimitStartTmp.AutoSize = true;
            this._labelUnitFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet3LimitStartTmp.Location = new System.Drawing.Point(858, 65);
            this._labelUnitFet3LimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet3LimitStartTmp.Name = "_labelUnitFet3LimitStartTmp";
            this._labelUnitFet3LimitStartTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitFet3LimitStartTmp.TabIndex = 286;
            this._labelUnitFet3LimitStartTmp.Text = "-";
            this._labelUnitFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorCellMaxTmp
            // 
            this._labelMotorCellMaxTmp.AutoSize = true;
            this._labelMotorCellMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorCellMaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorCellMaxTmp.Location = new System.Drawing.Point(13, 128);
            this._labelMotorCellMaxTmp.Name = "_labelMotorCellMaxTmp";
            this._labelMotorCellMaxTmp.Size = new System.Drawing.Size(109, 21);
            this._labelMotorCellMaxTmp.TabIndex = 241;
            this._labelMotorCellMaxTmp.Text = "★電池セル最大温度";
            this._labelMotorCellMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorCellMaxTmp
            // 
            this._labelValueMotorCellMaxTmp.AutoSize = true;
            this._labelValueMotorCellMaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorCellMaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueMotorCellMaxTmp.Location = new System.Drawing.Point(381, 128);
            this._labelValueMotorCellMaxTmp.Name = "_labelValueMotorCellMaxTmp";
            this._labelValueMotorCellMaxTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorCellMaxTmp.TabIndex = 49;
            this._labelValueMotorCellMaxTmp.Text = "・・・";
            this._labelValueMotorCellMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorCellMaxTmp
            // 
            this._labelUnitMotorCellMaxTmp.AutoSize = true;
            this._labelUnitMotorCellMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorCellMaxTmp.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitMotorCellMaxTmp.Location = new System.Drawing.Point(407, 128);
            this._labelUnitMotorCellMaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorCellMaxTmp.Name = "_labelUnitMotorCellMaxTmp";
            this._labelUnitMotorCellMaxTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorCellMaxTmp.TabIndex = 261;
            this._labelUnitMotorCellMaxTmp.Text = "-";
            this._labelUnitMotorCellMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorFetMaxTmp
            // 
            this._labelMotorFetMaxTmp.AutoSize = true;
            this._labelMotorFetMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorFetMaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorFetMaxTmp.Location = new System.Drawing.Point(464, 128);
            this._labelMotorFetMaxTmp.Name = "_labelMotorFetMaxTmp";
            this._labelMotorFetMaxTmp.Size = new System.Drawing.Size(110, 21);
            this._labelMotorFetMaxTmp.TabIndex = 264;
            this._labelMotorFetMaxTmp.Text = "★電池FET最大温度";
            this._labelMotorFetMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorFetMaxTmp
            // 
            this._labelValueMotorFetMaxTmp.AutoSize = true;
            this._labelValueMotorFetMaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorFetMaxTmp.Location = new System.Drawing.Point(832, 128);
            this._labelValueMotorFetMaxTmp.Name = "_labelValueMotorFetMaxTmp";
            this._labelValueMotorFetMaxTmp.Size = new System.Drawing.Size(23, 21);
            this._labelValueMotorFetMaxTmp.TabIndex = 266;
            this._labelValueMotorFetMaxTmp.Text = "・・・";
            this._labelValueMotorFetMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorFetMaxTmp
            // 
            this._labelUnitMotorFetMaxTmp.AutoSize = true;
            this._labelUnitMotorFetMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorFetMaxTmp.Location = new System.Drawing.Point(858, 128);
            this._labelUnitMotorFetMaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorFetMaxTmp.Name = "_labelUnitMotorFetMaxTmp";
            this._labelUnitMotorFetMaxTmp.Size = new System.Drawing.Size(11, 21);
            this._labelUnitMotorFetMaxTmp.TabIndex = 268;
            this._labelUnitMotorFetMaxTmp.Text = "-";
            this._labelUnitMotorFetMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanel3.Controls.Add(this._tableLayoutPanel1);
            this.flowLayoutPanel3.Controls.Add(this._tableLayoutPanel2);
            this.flowLayoutPanel3.Controls.Add(this.label2);
            this.flowLayoutPanel3.Controls.Add(this._tableLayoutPanel3);
            this.flowLayoutPanel3.Controls.Add(this._grpTimes);
            this.flowLayoutPanel3.Controls.Add(this._grpDistance);
            this.flowLayoutPanel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(-9, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(934, 405);
            this.flowLayoutPanel3.TabIndex = 8;
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._tableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._tableLayoutPanel1.ColumnCount = 6;
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.00054F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.00018F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.000098F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.4987F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.50038F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.000098F));
            this._tableLayoutPanel1.Controls.Add(this._labelSoftVersion, 3, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitProductionDate, 2, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelValueProductionDate, 1, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelProductionDate, 0, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelValueSoftVersion, 4, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitSoftVersion, 5, 0);
            this._tableLayoutPanel1.Location = new System.Drawing.Point(5, 4);
            this._tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this._tableLayoutPanel1.RowCount = 1;
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tableLayoutPanel1.Size = new System.Drawing.Size(925, 21);
            this._tableLayoutPanel1.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.BackColor = System.Drawing.Color.LightGray;
            this.label2.Location = new System.Drawing.Point(5, 112);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(925, 1);
            this.label2.TabIndex = 11;
            // 
            // MotorCenterParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel3);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorCenterParameter";
            this.Size = new System.Drawing.Size(917, 405);
            this.Load += new System.EventHandler(this.MotorCenterParameter_Load);
            this._grpTimes.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this._grpDistance.ResumeLayout(false);
            this._tableLayoutPanel6.ResumeLayout(false);
            this._tableLayoutPanel6.PerformLayout();
            this._tableLayoutPanel5.ResumeLayout(false);
            this._tableLayoutPanel5.PerformLayout();
            this._tableLayoutPanel2.ResumeLayout(false);
            this._tableLayoutPanel2.PerformLayout();
            this._tableLayoutPanel3.ResumeLayout(false);
            this._tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this._tableLayoutPanel1.ResumeLayout(false);
            this._tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Its caption is rewritten in InitializeResource and given the large font.
        /// </summary>
        private System.Windows.Forms.GroupBox _grpTimes;
        /// <summary>
        /// Value labels start with the designer placeholder; code in this class never changes their
        /// text.
        /// </summary>
        private System.Windows.Forms.Label _labelValueDistanceModeEco;
        private System.Windows.Forms.Label _labelValueTotalDistance;
        private System.Windows.Forms.Label _labelValueWheelSize;
        private System.Windows.Forms.Label _labelValueFet6MaxTmp;
        private System.Windows.Forms.Label _labelValueMotorOnTime;
        private System.Windows.Forms.Label _labelValueDistanceModeStandard;
        private System.Windows.Forms.Label _labelValuePowerOnTimes;
        private System.Windows.Forms.Label _labelValueSerialNo;
        private System.Windows.Forms.Label _labelValueMotorMaxTmp;
        private System.Windows.Forms.Label _labelValueFet3MaxTmp;
        private System.Windows.Forms.Label _labelValueDistanceModeNoAssist;
        private System.Windows.Forms.Label _labelValueDistanceModeHigh;
        private System.Windows.Forms.Label _labelProductionDate;
        private System.Windows.Forms.Label _labelValueProductionDate;
        private System.Windows.Forms.Label _labelValueSoftVersion;
        private System.Windows.Forms.Label _labelValueGearRatio;
        private System.Windows.Forms.Label _labelMotorMaxTmp;
        private System.Windows.Forms.Label _labelFet6MaxTmp;
        private System.Windows.Forms.Label _labelFet3MaxTmp;
        private System.Windows.Forms.Label _labelMotorOnTime;
        private System.Windows.Forms.Label _labelDistanceModeNoAssist;
        private System.Windows.Forms.Label _labelDistanceModeEco;
        private System.Windows.Forms.Label _labelDistanceModeStandard;
        private System.Windows.Forms.Label _labelDistanceModeHigh;
        private System.Windows.Forms.Label _labelTotalDistance;
        private System.Windows.Forms.Label _labelPowerOnTimes;
        private System.Windows.Forms.Label _labelGearRatio;
        private System.Windows.Forms.Label _labelWheelSize;
        private System.Windows.Forms.Label _labelSoftVersion;
        private System.Windows.Forms.Label _labelSerialNo;
        /// <summary>
        /// Holds the two five-column error tables side by side, each row giving a First and a Last
        /// value with its own unit.
        /// </summary>
        private System.Windows.Forms.GroupBox _grpDistance;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel5;
        private System.Windows.Forms.Label _labelTorqueSensorShortErrDis;
        private System.Windows.Forms.Label _labelParamShortErrDis;
        private System.Windows.Forms.Label _labelBatterySensorShortErrDis;
        private System.Windows.Forms.Label _labelValueTorqueSensorShortErrDisLast;
        private System.Windows.Forms.Label _labelValueParamShortErrDisLast;
        private System.Windows.Forms.Label _labelValueBatterySensorShortErrDisLast;
        /// <summary>
        /// This is a different control from _tableLayoutPanel1. It is the single-row table inside
        /// _grpTimes for the two communication-error counts.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label _labelBatteryCommunicationErrTimes;
        private System.Windows.Forms.Label _labelValueBatteryCommunicationErrTimes;
        private System.Windows.Forms.Label _labelValueParamShortErrDisFirst;
        private System.Windows.Forms.Label _labelValueBatterySensorShortErrDisFirst;
        private System.Windows.Forms.Label _labelValueTorqueSensorShortErrDisFirst;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel6;
        private System.Windows.Forms.Label _labelValueOverCurrentErrDisFirst;
        private System.Windows.Forms.Label _labelValueBatteryAttestationErrDisFirst;
        private System.Windows.Forms.Label _labelValueCsSensorShortErrDisFirst;
        private System.Windows.Forms.Label _labelValueOverCurrentErrDisLast;
        private System.Windows.Forms.Label _labelValueBatteryAttestationErrDisLast;
        private System.Windows.Forms.Label _labelValueCsSensorShortErrDisLast;
        private System.Windows.Forms.Label _labelOverCurrentErrDis;
        private System.Windows.Forms.Label _labelBatteryAttestationErrDis;
        private System.Windows.Forms.Label _labelCsSensorShortErrDis;
        private System.Windows.Forms.Label _labelUnitBatteryCommunicationErrTimes;
        private System.Windows.Forms.Label _labelUnitMotorMaxTmp;
        private System.Windows.Forms.Label _labelUnitFet6MaxTmp;
        private System.Windows.Forms.Label _labelUnitFet3MaxTmp;
        private System.Windows.Forms.Label _labelUnitMotorOnTime;
        private System.Windows.Forms.Label _labelUnitDistanceModeNoAssist;
        private System.Windows.Forms.Label _labelUnitDistanceModeEco;
        private System.Windows.Forms.Label _labelUnitDistanceModeStandard;
        private System.Windows.Forms.Label _labelUnitDistanceModeHigh;
        private System.Windows.Forms.Label _labelUnitTotalDistance;
        private System.Windows.Forms.Label _labelUnitPowerOnTimes;
        private System.Windows.Forms.Label _labelUnitGearRatio;
        private System.Windows.Forms.Label _labelUnitWheelSize;
        private System.Windows.Forms.Label _labelUnitSerialNo;
        /// <summary>
        /// Unlike the other unit labels, the error-distance units fill their cell instead of
        /// auto-sizing.
        /// </summary>
        private System.Windows.Forms.Label _labelUnitCsSensorShortErrDisFirst;
        private System.Windows.Forms.Label _labelUnitBatteryAttestationErrDisFirst;
        private System.Windows.Forms.Label _labelUnitOverCurrentErrDisFirst;
        private System.Windows.Forms.Label _labelUnitCsSensorShortErrDisLast;
        private System.Windows.Forms.Label _labelUnitBatteryAttestationErrDisLast;
        private System.Windows.Forms.Label _labelUnitOverCurrentErrDisLast;
        private System.Windows.Forms.Label _labelUnitTorqueSensorShortErrDisFirst;
        private System.Windows.Forms.Label _labelUnitBatterySensorShortErrDisFirst;
        private System.Windows.Forms.Label _labelUnitParamShortErrDisFirst;
        private System.Windows.Forms.Label _labelUnitTorqueSensorShortErrDisLast;
        private System.Windows.Forms.Label _labelUnitBatterySensorShortErrDisLast;
        private System.Windows.Forms.Label _labelUnitParamShortErrDisLast;
        private System.Windows.Forms.Label _labelUnitProductionDate;
        private System.Windows.Forms.Label _labelUnitSoftVersion;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel3;
        /// <summary>
        /// Hosts every section in top-down order. Moving a section within its Controls list changes
        /// where it appears on screen.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        /// <summary>
        /// A one-pixel light gray line between the specifications table and the distance and
        /// temperature table.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label _labelHandSwitchComErr;
        private System.Windows.Forms.Label _labelValueHandSwitchComErr;
        private System.Windows.Forms.Label _labelUnitHandSwitchComErr;
        private System.Windows.Forms.Label _labelHeavyDutyTime;
        private System.Windows.Forms.Label _labelUnitHeavyDutyTime;
        private System.Windows.Forms.Label _labelValueHeavyDutyTime;
        private System.Windows.Forms.Label _labelUnitNo;
        private System.Windows.Forms.Label _labelValueUnitNo;
        private System.Windows.Forms.Label _labelUnitUnitNo;
        /// <summary>
        /// The top row of the flow panel, holding production date and software version.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
        private System.Windows.Forms.Label _labelMotorFetMaxTmp;
        private System.Windows.Forms.Label _labelMotorCellMaxTmp;
        private System.Windows.Forms.Label _labelValueMotorCellMaxTmp;
        private System.Windows.Forms.Label _labelUnitMotorCellMaxTmp;
        private System.Windows.Forms.Label _labelValueMotorFetMaxTmp;
        private System.Windows.Forms.Label _labelUnitMotorFetMaxTmp;
        private System.Windows.Forms.Label _labelUnitMotorLimitStartTmp;
        private System.Windows.Forms.Label _labelValueMotorLimitStartTmp;
        private System.Windows.Forms.Label _labelUnitFet6LimitStartTmp;
        private System.Windows.Forms.Label _labelValueFet6LimitStartTmp;
        private System.Windows.Forms.Label _labelMotorLimitStartTmp;
        private System.Windows.Forms.Label _labelFet6LimitStartTmp;
        private System.Windows.Forms.Label _labelValueFet3LimitStartTmp;
        private System.Windows.Forms.Label _labelFet3LimitStartTmp;
        private System.Windows.Forms.Label _labelUnitFet3LimitStartTmp;
        /// <summary>
        /// The Di2 row has no unit and reads unit.Nothing.
        /// </summary>
        private System.Windows.Forms.Label _labelUnitDi2;
        private System.Windows.Forms.Label _labelValueDi2;
        private System.Windows.Forms.Label _labelDi2;
    }
}
