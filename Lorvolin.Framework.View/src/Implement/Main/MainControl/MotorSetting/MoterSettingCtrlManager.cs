/*
 * Fills a motor detail screen by name: the constructor fixes a data type and binds the base class
 * to a target UI control, InitCtrl passes every _labelValue name to InitCtrlText and then every
 * _lamp name to InitCtrlOn, and UpdateCtrl reads a MotorControl from the shared Manager, passes
 * getter results to SetCtrlText and then, through UpdateDetailPanel, passes inverted error and
 * warning checks to SetCtrlOn. Both public methods stop early on a null TargetUIControl, and
 * UpdateCtrl also needs a non-null Manager and MotorControl. The stored _dtType goes unchanged
 * into most getters and into every error and warning check.
 */
using System.Windows.Forms.DataVisualization.Charting;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モータ設定生産管理 制御
    /// </summary>
    public class MoterSettingCtrlManager : BaseSettingCtrlManager
    {
        /// <summary>コントロールデータタイプ</summary>
        private MotorDataType _dtType = MotorDataType.Normal;

        /// <summary>
        /// モータ設定生産管理 制御
        /// </summary>
        /// <param name="targetUI">対象UIコントロール</param>
        /// <param name="dtType">コントロールデータタイプ</param>
        public MoterSettingCtrlManager(System.Windows.Forms.Control targetUI, MotorDataType dtType = MotorDataType.Normal)
            : base(targetUI)
        {
            // The field initializer also holds Normal, but this assignment always overwrites it
            // with the argument. This is the only assignment to _dtType in the class, so every
            // UpdateCtrl and UpdateDetailPanel call on this instance uses the value chosen here.
            // Two instances built with different data types can therefore read the same
            // MotorControl getters with different _dtType arguments. The base constructor receives
            // targetUI before this line runs.
            _dtType = dtType;
        }

        /// <summary>
        /// コントロールを初期化します
        /// </summary>
        public override void InitCtrl()
        {
            // With no target control, InitCtrl makes no InitCtrlText calls and no InitCtrlOn
            // calls. InitDetailPanel has no guard of its own and is only reached from the end of
            // this method, so this check also covers every _lamp name.
            if (TargetUIControl == null)
            {
                // Returning here leaves every named label and lamp untouched for this call.
                return;
            }

            // Only three calls pass a second name: this one, the SoftVersion call and the
            // GearRatio call. In each of them the second name is a _labelUnit name. The remaining
            // calls pass one _labelValue name only. Keep these pairs together if a label is
            // renamed, because UpdateCtrl addresses only the _labelValue half.
            this.InitCtrlText("_labelValueProductionDate", "_labelUnitProductionDate");
            // In UpdateCtrl this name is filled from the UnitNo property rather than from a Get
            // method.
            this.InitCtrlText("_labelValueUnitNo");
            this.InitCtrlText("_labelValueSerialNo");
            this.InitCtrlText("_labelValueSoftVersion", "_labelUnitSoftVersion");
            // UpdateCtrl fills this name from GetWheelPerimeter with a fixed false argument, not
            // from a method named after the wheel size.
            this.InitCtrlText("_labelValueWheelSize");
            this.InitCtrlText("_labelValueGearRatio", "_labelUnitGearRatio");
            this.InitCtrlText("_labelValueDi2");
            // PowerOnTimes, FlashWriteCycle and RunTime are filled in UpdateCtrl by getters that
            // take _dtType. Their order here differs from UpdateCtrl, where RunTime comes before
            // FlashWriteCycle, and that order has no effect on the result.
            this.InitCtrlText("_labelValuePowerOnTimes");
            this.InitCtrlText("_labelValueFlashWriteCycle");
            this.InitCtrlText("_labelValueRunTime");
            // The total distance name and the five DistanceMode names below it are the names whose
            // UpdateCtrl getters take both the unit type and _dtType.
            this.InitCtrlText("_labelValueTotalDistance");
            this.InitCtrlText("_labelValueDistanceModeAuto");
            this.InitCtrlText("_labelValueDistanceModeHigh");
            this.InitCtrlText("_labelValueDistanceModeStandard");
            this.InitCtrlText("_labelValueDistanceModeEco");
            this.InitCtrlText("_labelValueDistanceModeNoAssist");
            // MotorOnTime and HeavyDutyTime are filled in UpdateCtrl by getters that take only
            // _dtType.
            this.InitCtrlText("_labelValueMotorOnTime");
            this.InitCtrlText("_labelValueHeavyDutyTime");
            // The five MaxTmp names are filled in UpdateCtrl by getters that take _dtType. The
            // five LimitStartTmp names that follow are filled by getters that take no argument.
            this.InitCtrlText("_labelValueFet3MaxTmp");
            this.InitCtrlText("_labelValueFet6MaxTmp");
            this.InitCtrlText("_labelValueMotorMaxTmp");
            this.InitCtrlText("_labelValueMotorUMaxTmp");
            this.InitCtrlText("_labelValueMotorWMaxTmp");
            // In UpdateCtrl these five limit-start values come from parameterless getters, so
            // neither _dtType nor the unit type changes them.
            this.InitCtrlText("_labelValueFet3LimitStartTmp");
            this.InitCtrlText("_labelValueFet6LimitStartTmp");
            this.InitCtrlText("_labelValueMotorLimitStartTmp");
            this.InitCtrlText("_labelValueMotorULimitStartTmp");
            this.InitCtrlText("_labelValueMotorWLimitStartTmp");
            // These two communication error names are filled in UpdateCtrl by getters that take
            // _dtType only.
            this.InitCtrlText("_labelValueHandSwitchComErr");
            this.InitCtrlText("_labelValueBatteryCommunicationErrTimes");
            // Six First/Last pairs follow, for the TorqueSensor, BatterySensor, Param, CsSensor,
            // BatteryAttestation and OverCurrent names. In UpdateCtrl each of their getters takes
            // the unit type and _dtType, like the distance names.
            this.InitCtrlText("_labelValueTorqueSensorShortErrDisFirst");
            this.InitCtrlText("_labelValueTorqueSensorShortErrDisLast");
            this.InitCtrlText("_labelValueBatterySensorShortErrDisFirst");
            this.InitCtrlText("_labelValueBatterySensorShortErrDisLast");
            this.InitCtrlText("_labelValueParamShortErrDisFirst");
            this.InitCtrlText("_labelValueParamShortErrDisLast");
            this.InitCtrlText("_labelValueCsSensorShortErrDisFirst");
            this.InitCtrlText("_labelValueCsSensorShortErrDisLast");
            this.InitCtrlText("_labelValueBatteryAttestationErrDisFirst");
            this.InitCtrlText("_labelValueBatteryAttestationErrDisLast");
            this.InitCtrlText("_labelValueOverCurrentErrDisFirst");
            this.InitCtrlText("_labelValueOverCurrentErrDisLast");
            // In UpdateCtrl the BoardNo name is filled by a parameterless getter, like the
            // identity names at the top.
            this.InitCtrlText("_labelValueBoardNo");
            // In UpdateCtrl these two names, despite the Motor prefix, are filled from
            // GetCellMaxTmp and GetFetMaxTmp. Search by getter name rather than by label name when
            // tracing them.
            this.InitCtrlText("_labelValueMotorCellMaxTmp");
            this.InitCtrlText("_labelValueMotorFetMaxTmp");
            this.InitCtrlText("_labelValueMotorMaxRotate1");
            this.InitCtrlText("_labelValueMotorMaxRotateLength1");
            this.InitCtrlText("_labelValueMotorMaxRotate2");
            this.InitCtrlText("_labelValueMotorMaxRotateLength2");
            // In UpdateCtrl these four X1 names are set without condition. The X1-related lamps in
            // UpdateDetailPanel, by contrast, depend on the apparatus type.
            this.InitCtrlText("_labelValueX1Shift2MotorOnTime");
            this.InitCtrlText("_labelValueX1ShiftCount");
            this.InitCtrlText("_labelValueX1Shift1ErrCount");
            this.InitCtrlText("_labelValueX1Shift2ErrCount");
            // Runs last and only after the TargetUIControl guard above, so the lamp names are
            // prepared only when a target control exists.
            this.InitDetailPanel();

        }
        
        /// <summary>
        /// コントロールを更新します
        /// </summary>
        public override void UpdateCtrl()
        {
            // The three guards run in this order because Manager must be non-null before
            // Manager.MotorControl can be read without a NullReferenceException.
            if (Manager == null)
            {
                // A null Manager leaves every label and lamp with whatever text or state it had
                // before this call.
                return;
            }
            // This is the same target check InitCtrl makes, so both methods stop at the same point
            // when the target control is absent.
            if (TargetUIControl == null)
            {
                return;
            }

            // The MotorControl is read once into a local, so all SetCtrlText calls in this pass
            // use one object reference. UpdateDetailPanel reads the property again on its own.
            MotorControl _control = Manager.MotorControl;
            // A null MotorControl ends the update before any SetCtrlText or SetCtrlOn call, so
            // neither the labels nor the lamps change.
            if (_control == null)
            {
                return;
            }
         
            // The unit type is read once per update and passed to every distance getter and every
            // ErrDis First/Last getter below, so all of those labels in one pass use the same unit
            // type.
            ControlUnitType _divUnit = Manager.ConnectionControl.UserUnitType;
            MotorApparatusType _apparatus = Manager.MotorApparatus;

            // The identity values down to Di2 come from getters that take neither _dtType nor the
            // unit type. The method name GetCreaetDate is spelled as it stands in MotorControl.
            this.SetCtrlText("_labelValueProductionDate", _control.GetCreaetDate());
            this.SetCtrlText("_labelValueUnitNo", _control.UnitNo);
            this.SetCtrlText("_labelValueSerialNo", _control.GetSerialNo());
            this.SetCtrlText("_labelValueSoftVersion", _control.GetSoftVersion());
            // The false argument is fixed here. Changing it changes every instance of this class,
            // since it does not come from _dtType.
            this.SetCtrlText("_labelValueWheelSize", _control.GetWheelPerimeter(false));
            this.SetCtrlText("_labelValueGearRatio", _control.GetGearRatio());
            this.SetCtrlText("_labelValueDi2", _control.GetDi2String());
            // From here on, most getters take _dtType. Because the constructor fixes it, one
            // instance always asks MotorControl for the same kind of data on each update.
            this.SetCtrlText("_labelValuePowerOnTimes", _control.GetPowerOnTimes(_dtType));
            this.SetCtrlText("_labelValueRunTime", _control.GetRunTime(_dtType));
            this.SetCtrlText("_labelValueFlashWriteCycle", _control.GetFlashWriteCycle(_dtType));
            // Each distance getter takes the unit type first and _dtType second. The five
            // DistanceMode calls that follow use the same argument order.
            this.SetCtrlText("_labelValueTotalDistance", _control.GetTotalDistance(_divUnit, _dtType));
            this.SetCtrlText("_labelValueDistanceModeAuto", _control.GetDistanceModeAuto(_divUnit, _dtType));
            this.SetCtrlText("_labelValueDistanceModeHigh", _control.GetDistanceModeHigh(_divUnit, _dtType));
            this.SetCtrlText("_labelValueDistanceModeStandard", _control.GetDistanceModeStandard(_divUnit, _dtType));
            this.SetCtrlText("_labelValueDistanceModeEco", _control.GetDistanceModeEco(_divUnit, _dtType));
            this.SetCtrlText("_labelValueDistanceModeNoAssist", _control.GetDistanceModeNoAssist(_divUnit, _dtType));
            // These two time values depend on _dtType only, not on the unit type.
            this.SetCtrlText("_labelValueMotorOnTime", _control.GetMotorOnTime(_dtType));
            this.SetCtrlText("_labelValueHeavyDutyTime", _control.GetHeavyDutyTime(_dtType));
            // The max-temperature getters take _dtType. The limit-start getters a few calls below
            // take nothing, so a change of data type alters only this first set of temperatures.
            this.SetCtrlText("_labelValueFet3MaxTmp", _control.GetFet3MaxTmp(_dtType));
            this.SetCtrlText("_labelValueFet6MaxTmp", _control.GetFet6MaxTmp(_dtType));
            this.SetCtrlText("_labelValueMotorMaxTmp", _control.GetMotorMaxTmp(_dtType));
            this.SetCtrlText("_labelValueMotorUMaxTmp", _control.GetMotorUMaxTmp(_dtType));
            this.SetCtrlText("_labelValueMotorWMaxTmp", _control.GetMotorWMaxTmp(_dtType));
            // These five getters take no arguments, so the values they produce do not depend on
            // this instance's _dtType.
            this.SetCtrlText("_labelValueFet3LimitStartTmp", _control.GetFet3LimitStartTmp());
            this.SetCtrlText("_labelValueFet6LimitStartTmp", _control.GetFet6LimitStartTmp());
            this.SetCtrlText("_labelValueMotorLimitStartTmp", _control.GetMotorLimitStartTmp());
            this.SetCtrlText("_labelValueMotorULimitStartTmp", _control.GetMotorULimitStartTmp());
            this.SetCtrlText("_labelValueMotorWLimitStartTmp", _control.GetMotorWLimitStartTmp());
            // Communication error counts depend on _dtType only.
            this.SetCtrlText("_labelValueHandSwitchComErr", _control.GetHandSwitchComErr(_dtType));
            this.SetCtrlText("_labelValueBatteryCommunicationErrTimes", _control.GetBatteryCommunicationErrTimes(_dtType));
            // Each of the six First/Last pairs passes the unit type and then _dtType, the same
            // arguments as the distance getters, so both calls of a pair change together when
            // either value changes.
            this.SetCtrlText("_labelValueTorqueSensorShortErrDisFirst", _control.GetTorqueSensorShortErrDisFirst(_divUnit, _dtType));
            this.SetCtrlText("_labelValueTorqueSensorShortErrDisLast", _control.GetTorqueSensorShortErrDisLast(_divUnit, _dtType));
            this.SetCtrlText("_labelValueBatterySensorShortErrDisFirst", _control.GetBatterySensorShortErrDisFirst(_divUnit, _dtType));
            this.SetCtrlText("_labelValueBatterySensorShortErrDisLast", _control.GetBatterySensorShortErrDisLast(_divUnit, _dtType));
            this.SetCtrlText("_labelValueParamShortErrDisFirst", _control.GetParamShortErrDisFirst(_divUnit, _dtType));
            this.SetCtrlText("_labelValueParamShortErrDisLast", _control.GetParamShortErrDisLast(_divUnit, _dtType));
            this.SetCtrlText("_labelValueCsSensorShortErrDisFirst", _control.GetCsSensorShortErrDisFirst(_divUnit, _dtType));
            this.SetCtrlText("_labelValueCsSensorShortErrDisLast", _control.GetCsSensorShortErrDisLast(_divUnit, _dtType));
            this.SetCtrlText("_labelValueBatteryAttestationErrDisFirst", _control.GetBatteryAttestationErrDisFirst(_divUnit, _dtType));
            this.SetCtrlText("_labelValueBatteryAttestationErrDisLast", _control.GetBatteryAttestationErrDisLast(_divUnit, _dtType));
            this.SetCtrlText("_labelValueOverCurrentErrDisFirst", _control.GetOverCurrentErrDisFirst(_divUnit, _dtType));
            this.SetCtrlText("_labelValueOverCurrentErrDisLast", _control.GetOverCurrentErrDisLast(_divUnit, _dtType));
            // BoardNo takes no arguments, like the identity getters.
            this.SetCtrlText("_labelValueBoardNo", _control.GetBoardNo());
            // These label names carry a Motor prefix but read GetCellMaxTmp and GetFetMaxTmp, both
            // with _dtType.
            this.SetCtrlText("_labelValueMotorCellMaxTmp", _control.GetCellMaxTmp(_dtType));
            this.SetCtrlText("_labelValueMotorFetMaxTmp", _control.GetFetMaxTmp(_dtType));
            // The X1 values are set for every apparatus type. Only the E4 lamps in
            // UpdateDetailPanel are filtered by ApparatusType.
            this.SetCtrlText("_labelValueX1Shift2MotorOnTime", _control.GetX1Shift2MotorOnTime(_dtType));
            this.SetCtrlText("_labelValueX1ShiftCount", _control.GetX1ShiftCount(_dtType));
            this.SetCtrlText("_labelValueX1Shift1ErrCount", _control.GetX1Shift1ErrCount(_dtType));
            this.SetCtrlText("_labelValueX1Shift2ErrCount", _control.GetX1Shift2ErrCount(_dtType));

            // The lamp update runs last and only after all three guards have passed. It receives
            // the same Manager and repeats the MotorControl lookup itself.
            this.UpdateDetailPanel(Manager);
        }
        
        /// <summary>
        /// 詳細表示エリアを初期化する
        /// </summary>
        private void InitDetailPanel()
        {
            // Every error type gets six names in the order Now, Old1 to Old4 and OldAll.
            // UpdateDetailPanel passes the MotorStatusData values of the same names when it sets
            // them. The method has no guard of its own and relies on InitCtrl's check of
            // TargetUIControl.
            this.InitCtrlOn("_lampTorqueSensorInitErrorNow");
            this.InitCtrlOn("_lampTorqueSensorInitErrorOld1");
            this.InitCtrlOn("_lampTorqueSensorInitErrorOld2");
            this.InitCtrlOn("_lampTorqueSensorInitErrorOld3");
            this.InitCtrlOn("_lampTorqueSensorInitErrorOld4");
            this.InitCtrlOn("_lampTorqueSensorInitErrorOldAll");
            // In UpdateDetailPanel the TorqueSensorShort names are driven by
            // E1_TorqueDisconnectionError, not by an enum member named Short.
            this.InitCtrlOn("_lampTorqueSensorShortErrorNow");
            this.InitCtrlOn("_lampTorqueSensorShortErrorOld1");
            this.InitCtrlOn("_lampTorqueSensorShortErrorOld2");
            this.InitCtrlOn("_lampTorqueSensorShortErrorOld3");
            this.InitCtrlOn("_lampTorqueSensorShortErrorOld4");
            this.InitCtrlOn("_lampTorqueSensorShortErrorOldAll");
            // The hardware over-current names map to E1_DriveOverCurrentHardWare. The software
            // variant further down maps to E1_DriveOverCurrentSoftWare.
            this.InitCtrlOn("_lampMotorOverCurrentHardErrorNow");
            this.InitCtrlOn("_lampMotorOverCurrentHardErrorOld1");
            this.InitCtrlOn("_lampMotorOverCurrentHardErrorOld2");
            this.InitCtrlOn("_lampMotorOverCurrentHardErrorOld3");
            this.InitCtrlOn("_lampMotorOverCurrentHardErrorOld4");
            this.InitCtrlOn("_lampMotorOverCurrentHardErrorOldAll");
            // The Parameter names map to E1_ParameterError.
            this.InitCtrlOn("_lampParameterErrorNow");
            this.InitCtrlOn("_lampParameterErrorOld1");
            this.InitCtrlOn("_lampParameterErrorOld2");
            this.InitCtrlOn("_lampParameterErrorOld3");
            this.InitCtrlOn("_lampParameterErrorOld4");
            this.InitCtrlOn("_lampParameterErrorOldAll");
            // The CS names map to E1_CsError.
            this.InitCtrlOn("_lampCSErrorNow");
            this.InitCtrlOn("_lampCSErrorOld1");
            this.InitCtrlOn("_lampCSErrorOld2");
            this.InitCtrlOn("_lampCSErrorOld3");
            this.InitCtrlOn("_lampCSErrorOld4");
            this.InitCtrlOn("_lampCSErrorOldAll");
            // The BatteryAttestation names map to E1_BatteryAttestationError, the last E1 type
            // before the TorqueInput and soft over-current groups.
            this.InitCtrlOn("_lampBatteryAttestationErrorNow");
            this.InitCtrlOn("_lampBatteryAttestationErrorOld1");
            this.InitCtrlOn("_lampBatteryAttestationErrorOld2");
            this.InitCtrlOn("_lampBatteryAttestationErrorOld3");
            this.InitCtrlOn("_lampBatteryAttestationErrorOld4");
            this.InitCtrlOn("_lampBatteryAttestationErrorOldAll");
            // The TorqueInput names map to E1_TorqueError.
            this.InitCtrlOn("_lampTorqueInputErrorNow");
            this.InitCtrlOn("_lampTorqueInputErrorOld1");
            this.InitCtrlOn("_lampTorqueInputErrorOld2");
            this.InitCtrlOn("_lampTorqueInputErrorOld3");
            this.InitCtrlOn("_lampTorqueInputErrorOld4");
            this.InitCtrlOn("_lampTorqueInputErrorOldAll");
            // The soft over-current names map to E1_DriveOverCurrentSoftWare, the last E1 group.
            this.InitCtrlOn("_lampMotorOverCurrentSoftErrorNow");
            this.InitCtrlOn("_lampMotorOverCurrentSoftErrorOld1");
            this.InitCtrlOn("_lampMotorOverCurrentSoftErrorOld2");
            this.InitCtrlOn("_lampMotorOverCurrentSoftErrorOld3");
            this.InitCtrlOn("_lampMotorOverCurrentSoftErrorOld4");
            this.InitCtrlOn("_lampMotorOverCurrentSoftErrorOldAll");
            // The TorqueLowLimit names map to E2_TorqueUnderError, the first E2 type.
            this.InitCtrlOn("_lampTorqueLowLimitErrorNow");
            this.InitCtrlOn("_lampTorqueLowLimitErrorOld1");
            this.InitCtrlOn("_lampTorqueLowLimitErrorOld2");
            this.InitCtrlOn("_lampTorqueLowLimitErrorOld3");
            this.InitCtrlOn("_lampTorqueLowLimitErrorOld4");
            this.InitCtrlOn("_lampTorqueLowLimitErrorOldAll");

            // The Err2Bit6 names map to E2_Bit6 and keep the bit name rather than a descriptive
            // one.
            this.InitCtrlOn("_lampErr2Bit6Now");
            this.InitCtrlOn("_lampErr2Bit6Old1");
            this.InitCtrlOn("_lampErr2Bit6Old2");
            this.InitCtrlOn("_lampErr2Bit6Old3");
            this.InitCtrlOn("_lampErr2Bit6Old4");
            this.InitCtrlOn("_lampErr2Bit6OldAll");
            // The BatteryComm names map to E2_BatteryCommunicationError.
            this.InitCtrlOn("_lampBatteryCommErrorNow");
            this.InitCtrlOn("_lampBatteryCommErrorOld1");
            this.InitCtrlOn("_lampBatteryCommErrorOld2");
            this.InitCtrlOn("_lampBatteryCommErrorOld3");
            this.InitCtrlOn("_lampBatteryCommErrorOld4");
            this.InitCtrlOn("_lampBatteryCommErrorOldAll");
            // The HandSwitchComm names map to E2_SwitchCommunicationError.
            this.InitCtrlOn("_lampHandSwitchCommErrorNow");
            this.InitCtrlOn("_lampHandSwitchCommErrorOld1");
            this.InitCtrlOn("_lampHandSwitchCommErrorOld2");
            this.InitCtrlOn("_lampHandSwitchCommErrorOld3");
            this.InitCtrlOn("_lampHandSwitchCommErrorOld4");
            this.InitCtrlOn("_lampHandSwitchCommErrorOldAll");
            // Both overheat pairs list level 2 before level 1, in this method and in
            // UpdateDetailPanel. Keep that order matched when adding a level.
            this.InitCtrlOn("_lampMotorOverHeat2Now");
            this.InitCtrlOn("_lampMotorOverHeat2Old1");
            this.InitCtrlOn("_lampMotorOverHeat2Old2");
            this.InitCtrlOn("_lampMotorOverHeat2Old3");
            this.InitCtrlOn("_lampMotorOverHeat2Old4");
            this.InitCtrlOn("_lampMotorOverHeat2OldAll");
            this.InitCtrlOn("_lampMotorOverHeat1Now");
            this.InitCtrlOn("_lampMotorOverHeat1Old1");
            this.InitCtrlOn("_lampMotorOverHeat1Old2");
            this.InitCtrlOn("_lampMotorOverHeat1Old3");
            this.InitCtrlOn("_lampMotorOverHeat1Old4");
            this.InitCtrlOn("_lampMotorOverHeat1OldAll");
            // The battery overheat groups map to E2_BatteryOverHeat2 and E2_BatteryOverHeat1, the
            // last E2 types.
            this.InitCtrlOn("_lampBatteryOverHeat2Now");
            this.InitCtrlOn("_lampBatteryOverHeat2Old1");
            this.InitCtrlOn("_lampBatteryOverHeat2Old2");
            this.InitCtrlOn("_lampBatteryOverHeat2Old3");
            this.InitCtrlOn("_lampBatteryOverHeat2Old4");
            this.InitCtrlOn("_lampBatteryOverHeat2OldAll");
            this.InitCtrlOn("_lampBatteryOverHeat1Now");
            this.InitCtrlOn("_lampBatteryOverHeat1Old1");
            this.InitCtrlOn("_lampBatteryOverHeat1Old2");
            this.InitCtrlOn("_lampBatteryOverHeat1Old3");
            this.InitCtrlOn("_lampBatteryOverHeat1Old4");
            this.InitCtrlOn("_lampBatteryOverHeat1OldAll");
            // The Err3Bit7 names map to E3_Bit7, the first E3 type.
            this.InitCtrlOn("_lampErr3Bit7Now");
            this.InitCtrlOn("_lampErr3Bit7Old1");
            this.InitCtrlOn("_lampErr3Bit7Old2");
            this.InitCtrlOn("_lampErr3Bit7Old3");
            this.InitCtrlOn("_lampErr3Bit7Old4");
            this.InitCtrlOn("_lampErr3Bit7OldAll");
            // The HandSwitchShort names map to E3_SwitchShortCircuitError.
            this.InitCtrlOn("_lampHandSwitchShortErrorNow");
            this.InitCtrlOn("_lampHandSwitchShortErrorOld1");
            this.InitCtrlOn("_lampHandSwitchShortErrorOld2");
            this.InitCtrlOn("_lampHandSwitchShortErrorOld3");
            this.InitCtrlOn("_lampHandSwitchShortErrorOld4");
            this.InitCtrlOn("_lampHandSwitchShortErrorOldAll");
            // The CrankSensor names map to E3_CrankRotationSensorError.
            this.InitCtrlOn("_lampCrankSensorErrorNow");
            this.InitCtrlOn("_lampCrankSensorErrorOld1");
            this.InitCtrlOn("_lampCrankSensorErrorOld2");
            this.InitCtrlOn("_lampCrankSensorErrorOld3");
            this.InitCtrlOn("_lampCrankSensorErrorOld4");
            this.InitCtrlOn("_lampCrankSensorErrorOldAll");
            // The SpeedSensor names map to E3_SpeedSensorError. The remaining E3 groups come after
            // the warning names.
            this.InitCtrlOn("_lampSpeedSensorErrorNow");
            this.InitCtrlOn("_lampSpeedSensorErrorOld1");
            this.InitCtrlOn("_lampSpeedSensorErrorOld2");
            this.InitCtrlOn("_lampSpeedSensorErrorOld3");
            this.InitCtrlOn("_lampSpeedSensorErrorOld4");
            this.InitCtrlOn("_lampSpeedSensorErrorOldAll");
            // The eight warning names exist only as Now, because IsChkMotorWarning takes no
            // MotorStatusData argument, so there is no history to show.
            this.InitCtrlOn("_lampWrnBit7Now");
            this.InitCtrlOn("_lampWrnBit6Now");
            // This name is driven by the warning member TroqueSensorWriteError, spelled as it
            // stands in the enum.
            this.InitCtrlOn("_lampTorqueNoWriteErrorNow");
            this.InitCtrlOn("_lampWrnBit4Now");
            // These two map to the warnings AttestationRomError and EpromInitError.
            this.InitCtrlOn("_lampAttestationICRomIDErrorNow");
            this.InitCtrlOn("_lampEEPROMInitErrorNow");
            // The LowBattery warning and error names map to BatterySagWarning and BatterySagError
            // respectively.
            this.InitCtrlOn("_lampLowBatteryWarningNow");
            this.InitCtrlOn("_lampLowBatteryErrorNow");
            // The E3 error groups resume here with TorqueBarcodeError, followed by
            // MotorBarcodeError and WriteDataError.
            this.InitCtrlOn("_lampTorqueBarcodeErrorNow");
            this.InitCtrlOn("_lampTorqueBarcodeErrorOld1");
            this.InitCtrlOn("_lampTorqueBarcodeErrorOld2");
            this.InitCtrlOn("_lampTorqueBarcodeErrorOld3");
            this.InitCtrlOn("_lampTorqueBarcodeErrorOld4");
            this.InitCtrlOn("_lampTorqueBarcodeErrorOldAll");
            this.InitCtrlOn("_lampMotorBarcodeErrorNow");
            this.InitCtrlOn("_lampMotorBarcodeErrorOld1");
            this.InitCtrlOn("_lampMotorBarcodeErrorOld2");
            this.InitCtrlOn("_lampMotorBarcodeErrorOld3");
            this.InitCtrlOn("_lampMotorBarcodeErrorOld4");
            this.InitCtrlOn("_lampMotorBarcodeErrorOldAll");
            // The WriteData names map to E3_WriteDataError, the last group set for every apparatus
            // type.
            this.InitCtrlOn("_lampWriteDataErrorNow");
            this.InitCtrlOn("_lampWriteDataErrorOld1");
            this.InitCtrlOn("_lampWriteDataErrorOld2");
            this.InitCtrlOn("_lampWriteDataErrorOld3");
            this.InitCtrlOn("_lampWriteDataErrorOld4");
            this.InitCtrlOn("_lampWriteDataErrorOldAll");
            // These six names are prepared here for every apparatus type. UpdateDetailPanel sets
            // them only for Center2016_X1 and Center2017_X1, from E4_InteriorTransmissionError.
            this.InitCtrlOn("_lampMotorSwitchHubTransmissionErrorNow");
            this.InitCtrlOn("_lampMotorSwitchHubTransmissionErrorOld1");
            this.InitCtrlOn("_lampMotorSwitchHubTransmissionErrorOld2");
            this.InitCtrlOn("_lampMotorSwitchHubTransmissionErrorOld3");
            this.InitCtrlOn("_lampMotorSwitchHubTransmissionErrorOld4");
            this.InitCtrlOn("_lampMotorSwitchHubTransmissionErrorOldAll");
        }

        /// <summary>
        /// 詳細表示エリアを更新する
        /// </summary>
        /// <param name="Manager">FunctionManager</param>
        private void UpdateDetailPanel(FunctionManager Manager)
        {
            // The parameter named Manager hides the base member of the same name inside this
            // method, so this reads MotorControl from the argument passed by UpdateCtrl.
            MotorControl _control = Manager.MotorControl;
            // This repeats the null check UpdateCtrl made, on a fresh read of the property, so a
            // null here returns before any SetCtrlOn call.
            if (_control == null)
            {
                return;
            }

            // Each call passes an error type, a history slot and _dtType, then inverts the result
            // with the conditional. For example, if IsChkMotorError returns true, SetCtrlOn
            // receives false, and if it returns false, SetCtrlOn receives true.
            this.SetCtrlOn("_lampTorqueSensorInitErrorNow", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueSensorInitErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueSensorInitErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueSensorInitErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueSensorInitErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorStatusData.Old4, _dtType) ? false : true);
            // OldAll is queried the same way as the four numbered slots, as a MotorStatusData
            // value of its own rather than by combining the Old1 to Old4 results here.
            this.SetCtrlOn("_lampTorqueSensorInitErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorStatusData.OldAll, _dtType) ? false : true);
            // The lamp names say Short, but the enum member passed is E1_TorqueDisconnectionError.
            this.SetCtrlOn("_lampTorqueSensorShortErrorNow", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueSensorShortErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueSensorShortErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueSensorShortErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueSensorShortErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueSensorShortErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorStatusData.OldAll, _dtType) ? false : true);
            // Hardware over-current uses E1_DriveOverCurrentHardWare with the same six slots and
            // the same inversion.
            this.SetCtrlOn("_lampMotorOverCurrentHardErrorNow", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverCurrentHardErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverCurrentHardErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverCurrentHardErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverCurrentHardErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverCurrentHardErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorStatusData.OldAll, _dtType) ? false : true);
            // The Parameter lamps follow the same six-slot pattern with E1_ParameterError.
            this.SetCtrlOn("_lampParameterErrorNow", _control.IsChkMotorError(MotorEcErrorType.E1_ParameterError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampParameterErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E1_ParameterError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampParameterErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E1_ParameterError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampParameterErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E1_ParameterError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampParameterErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E1_ParameterError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampParameterErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E1_ParameterError, MotorStatusData.OldAll, _dtType) ? false : true);
            // The CS lamps use E1_CsError.
            this.SetCtrlOn("_lampCSErrorNow", _control.IsChkMotorError(MotorEcErrorType.E1_CsError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampCSErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E1_CsError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampCSErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E1_CsError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampCSErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E1_CsError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampCSErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E1_CsError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampCSErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E1_CsError, MotorStatusData.OldAll, _dtType) ? false : true);
            // The BatteryAttestation lamps use E1_BatteryAttestationError.
            this.SetCtrlOn("_lampBatteryAttestationErrorNow", _control.IsChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryAttestationErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryAttestationErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryAttestationErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryAttestationErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryAttestationErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorStatusData.OldAll, _dtType) ? false : true);
            // The TorqueInput lamp names are driven by E1_TorqueError.
            this.SetCtrlOn("_lampTorqueInputErrorNow", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueInputErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueInputErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueInputErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueInputErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueInputErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E1_TorqueError, MotorStatusData.OldAll, _dtType) ? false : true);
            // Soft over-current uses E1_DriveOverCurrentSoftWare, the last E1 type queried.
            this.SetCtrlOn("_lampMotorOverCurrentSoftErrorNow", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverCurrentSoftErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverCurrentSoftErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverCurrentSoftErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverCurrentSoftErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverCurrentSoftErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorStatusData.OldAll, _dtType) ? false : true);
            // The E2 types start here. TorqueLowLimit lamps read E2_TorqueUnderError.
            this.SetCtrlOn("_lampTorqueLowLimitErrorNow", _control.IsChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueLowLimitErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueLowLimitErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueLowLimitErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueLowLimitErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueLowLimitErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorStatusData.OldAll, _dtType) ? false : true);
            // E2_Bit6 is queried like every named error type, with all six history slots.
            this.SetCtrlOn("_lampErr2Bit6Now", _control.IsChkMotorError(MotorEcErrorType.E2_Bit6, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampErr2Bit6Old1", _control.IsChkMotorError(MotorEcErrorType.E2_Bit6, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampErr2Bit6Old2", _control.IsChkMotorError(MotorEcErrorType.E2_Bit6, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampErr2Bit6Old3", _control.IsChkMotorError(MotorEcErrorType.E2_Bit6, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampErr2Bit6Old4", _control.IsChkMotorError(MotorEcErrorType.E2_Bit6, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampErr2Bit6OldAll", _control.IsChkMotorError(MotorEcErrorType.E2_Bit6, MotorStatusData.OldAll, _dtType) ? false : true);
            // The BatteryComm lamps read E2_BatteryCommunicationError.
            this.SetCtrlOn("_lampBatteryCommErrorNow", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryCommErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryCommErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryCommErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryCommErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryCommErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorStatusData.OldAll, _dtType) ? false : true);
            // The HandSwitchComm lamps read E2_SwitchCommunicationError.
            this.SetCtrlOn("_lampHandSwitchCommErrorNow", _control.IsChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampHandSwitchCommErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampHandSwitchCommErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampHandSwitchCommErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampHandSwitchCommErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampHandSwitchCommErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorStatusData.OldAll, _dtType) ? false : true);
            // Motor overheat level 2 is set before level 1, matching InitDetailPanel.
            this.SetCtrlOn("_lampMotorOverHeat2Now", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverHeat2Old1", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverHeat2Old2", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverHeat2Old3", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverHeat2Old4", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverHeat2OldAll", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorStatusData.OldAll, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverHeat1Now", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverHeat1Old1", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverHeat1Old2", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverHeat1Old3", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverHeat1Old4", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorOverHeat1OldAll", _control.IsChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorStatusData.OldAll, _dtType) ? false : true);
            // Battery overheat follows the same 2-then-1 order with E2_BatteryOverHeat2 and
            // E2_BatteryOverHeat1.
            this.SetCtrlOn("_lampBatteryOverHeat2Now", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryOverHeat2Old1", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryOverHeat2Old2", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryOverHeat2Old3", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryOverHeat2Old4", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryOverHeat2OldAll", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorStatusData.OldAll, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryOverHeat1Now", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryOverHeat1Old1", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryOverHeat1Old2", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryOverHeat1Old3", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryOverHeat1Old4", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampBatteryOverHeat1OldAll", _control.IsChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorStatusData.OldAll, _dtType) ? false : true);
            // The E3 types start here with E3_Bit7.
            this.SetCtrlOn("_lampErr3Bit7Now", _control.IsChkMotorError(MotorEcErrorType.E3_Bit7, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampErr3Bit7Old1", _control.IsChkMotorError(MotorEcErrorType.E3_Bit7, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampErr3Bit7Old2", _control.IsChkMotorError(MotorEcErrorType.E3_Bit7, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampErr3Bit7Old3", _control.IsChkMotorError(MotorEcErrorType.E3_Bit7, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampErr3Bit7Old4", _control.IsChkMotorError(MotorEcErrorType.E3_Bit7, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampErr3Bit7OldAll", _control.IsChkMotorError(MotorEcErrorType.E3_Bit7, MotorStatusData.OldAll, _dtType) ? false : true);
            // The HandSwitchShort lamps read E3_SwitchShortCircuitError.
            this.SetCtrlOn("_lampHandSwitchShortErrorNow", _control.IsChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampHandSwitchShortErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampHandSwitchShortErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampHandSwitchShortErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampHandSwitchShortErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampHandSwitchShortErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorStatusData.OldAll, _dtType) ? false : true);
            // The CrankSensor lamps read E3_CrankRotationSensorError.
            this.SetCtrlOn("_lampCrankSensorErrorNow", _control.IsChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampCrankSensorErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampCrankSensorErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampCrankSensorErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampCrankSensorErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampCrankSensorErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorStatusData.OldAll, _dtType) ? false : true);
            // The SpeedSensor lamps read E3_SpeedSensorError.
            this.SetCtrlOn("_lampSpeedSensorErrorNow", _control.IsChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampSpeedSensorErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampSpeedSensorErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampSpeedSensorErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampSpeedSensorErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampSpeedSensorErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorStatusData.OldAll, _dtType) ? false : true);
            // Warnings use IsChkMotorWarning, which takes only the warning type and _dtType and is
            // inverted the same way, so a true check passes false. The eight calls cover Bit7,
            // Bit6, TroqueSensorWriteError, Bit4, AttestationRomError, EpromInitError,
            // BatterySagWarning and BatterySagError.
            this.SetCtrlOn("_lampWrnBit7Now", _control.IsChkMotorWarning(MotorEcWarningType.Bit7, _dtType) ? false : true);
            this.SetCtrlOn("_lampWrnBit6Now", _control.IsChkMotorWarning(MotorEcWarningType.Bit6, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueNoWriteErrorNow", _control.IsChkMotorWarning(MotorEcWarningType.TroqueSensorWriteError, _dtType) ? false : true);
            this.SetCtrlOn("_lampWrnBit4Now", _control.IsChkMotorWarning(MotorEcWarningType.Bit4, _dtType) ? false : true);
            this.SetCtrlOn("_lampAttestationICRomIDErrorNow", _control.IsChkMotorWarning(MotorEcWarningType.AttestationRomError, _dtType) ? false : true);
            this.SetCtrlOn("_lampEEPROMInitErrorNow", _control.IsChkMotorWarning(MotorEcWarningType.EpromInitError, _dtType) ? false : true);
            this.SetCtrlOn("_lampLowBatteryWarningNow", _control.IsChkMotorWarning(MotorEcWarningType.BatterySagWarning, _dtType) ? false : true);
            this.SetCtrlOn("_lampLowBatteryErrorNow", _control.IsChkMotorWarning(MotorEcWarningType.BatterySagError, _dtType) ? false : true);
            // The remaining E3 error groups resume after the warnings, in the same order as
            // InitDetailPanel.
            this.SetCtrlOn("_lampTorqueBarcodeErrorNow", _control.IsChkMotorError(MotorEcErrorType.E3_TorqueBarcodeError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueBarcodeErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E3_TorqueBarcodeError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueBarcodeErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E3_TorqueBarcodeError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueBarcodeErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E3_TorqueBarcodeError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueBarcodeErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E3_TorqueBarcodeError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampTorqueBarcodeErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E3_TorqueBarcodeError, MotorStatusData.OldAll, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorBarcodeErrorNow", _control.IsChkMotorError(MotorEcErrorType.E3_MotorBarcodeError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorBarcodeErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E3_MotorBarcodeError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorBarcodeErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E3_MotorBarcodeError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorBarcodeErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E3_MotorBarcodeError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorBarcodeErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E3_MotorBarcodeError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampMotorBarcodeErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E3_MotorBarcodeError, MotorStatusData.OldAll, _dtType) ? false : true);
            // WriteData is the last group set for every apparatus type.
            this.SetCtrlOn("_lampWriteDataErrorNow", _control.IsChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorStatusData.Now, _dtType) ? false : true);
            this.SetCtrlOn("_lampWriteDataErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorStatusData.Old1, _dtType) ? false : true);
            this.SetCtrlOn("_lampWriteDataErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorStatusData.Old2, _dtType) ? false : true);
            this.SetCtrlOn("_lampWriteDataErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorStatusData.Old3, _dtType) ? false : true);
            this.SetCtrlOn("_lampWriteDataErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorStatusData.Old4, _dtType) ? false : true);
            this.SetCtrlOn("_lampWriteDataErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorStatusData.OldAll, _dtType) ? false : true);

            // The test reads ApparatusType from the MotorControl itself. For any other apparatus
            // type these six lamp names receive no SetCtrlOn call, so they keep the state
            // InitCtrlOn gave them or the state left by an earlier update made while an X1 type
            // was reported.
            if (_control.ApparatusType == MotorApparatusType.Center2016_X1
                || _control.ApparatusType == MotorApparatusType.Center2017_X1)
            {
                // Inside the branch the E4 type follows the same six-slot, inverted pattern as the
                // E1 to E3 groups.
                this.SetCtrlOn("_lampMotorSwitchHubTransmissionErrorNow", _control.IsChkMotorError(MotorEcErrorType.E4_InteriorTransmissionError, MotorStatusData.Now, _dtType) ? false : true);
                this.SetCtrlOn("_lampMotorSwitchHubTransmissionErrorOld1", _control.IsChkMotorError(MotorEcErrorType.E4_InteriorTransmissionError, MotorStatusData.Old1, _dtType) ? false : true);
                this.SetCtrlOn("_lampMotorSwitchHubTransmissionErrorOld2", _control.IsChkMotorError(MotorEcErrorType.E4_InteriorTransmissionError, MotorStatusData.Old2, _dtType) ? false : true);
                this.SetCtrlOn("_lampMotorSwitchHubTransmissionErrorOld3", _control.IsChkMotorError(MotorEcErrorType.E4_InteriorTransmissionError, MotorStatusData.Old3, _dtType) ? false : true);
                this.SetCtrlOn("_lampMotorSwitchHubTransmissionErrorOld4", _control.IsChkMotorError(MotorEcErrorType.E4_InteriorTransmissionError, MotorStatusData.Old4, _dtType) ? false : true);
                this.SetCtrlOn("_lampMotorSwitchHubTransmissionErrorOldAll", _control.IsChkMotorError(MotorEcErrorType.E4_InteriorTransmissionError, MotorStatusData.OldAll, _dtType) ? false : true);
            }
        }
    }
}
