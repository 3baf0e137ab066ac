
/*
 * Declares the contract through which the main form gets its display text. It has one lookup
 * method that takes a definition id at run time, and several hundred read-only string properties,
 * each naming one fixed piece of text at compile time. Members mostly cluster by name prefix:
 * Diagnosis, ControlStatus, ControlParam, ControlSwitch, Motor, PeripheralLength, Battery, Print,
 * Barcode and MotorTransmission. Every property is get-only, so callers can read text but never
 * replace it. Any class implementing the interface must supply every member declared here as well
 * as whatever IXMLResource requires. No state is shared between members and no call order is
 * required.
 */
namespace Lorvolin.Framework.View.Resource.Interface.MainForm
{
    /// <summary>
    /// MainFormの文言を取得するインタフェース
    /// </summary>
    public interface IMainAreaString : IXMLResource
    {
        /// <summary>
        /// 文言を取得する
        /// </summary>
        /// <param name="id">文言定義ID</param>
        /// <returns>文言属性で指定した文言。ただし、見つからなかった場合は空文字列</returns>
        string GetString(string id);

        /// <summary>
        /// NONE and the five messages below it are declared as ordinary get-only strings like every
        /// other member. The interface gives NONE no special role, so any meaning a caller attaches
        /// to it comes from how it is used, not from this declaration. The four FirmUpdae
        /// properties keep that spelling as they stand; renaming one changes the member name that
        /// every implementer and caller must match.
        /// </summary>
        string NONE { get; }
        string ProgressWaitMessage { get; }
        string FirmUpdaeFileCheckMessage { get; }
        string FirmUpdaeBeforeHotPlugWaitMessage { get; }
        string FirmUpdaeFileWriteMessage { get; }
        string FirmUpdaeAfterHotPlugWaitMessage { get; }

        /// <summary>
        /// The three diagnosis titles are separate members from the labels below. A screen that
        /// shows both a title and a label for the same check reads two different properties, so
        /// changing one string leaves the other untouched.
        /// </summary>
        string DiagnosisCheckListTitle { get; }
        string DiagnosisSystemCheckTitle { get; }
        string DiagnosisMachineClear { get; }

        /// <summary>
        /// These eight labels belong to the diagnosis tab itself (date, report number, customer,
        /// consumer and so on). DiagnosisSystemCheckLabel and DiagnosisCheckListLabel differ from
        /// the titles at DiagnosisSystemCheckTitle and DiagnosisCheckListTitle only by suffix, so
        /// pick the Label or Title member with care when editing a screen.
        /// </summary>
        string DiagnosisDateLabel { get; }
        string DiagnosisSystemCheckLabel { get; }
        string DiagnosisCheckListLabel { get; }
        string DiagnosisStart { get; }
        string DiagnosisCustomerLabel { get; }
        string DiagnosisTabName { get; }
        string DiagnosisReportNoLabel { get; }
        string DiagnosisConsumerLabel { get; }

        /// <summary>
        /// The four DiagnosisCustomer labels name the control, motor and battery sections plus a
        /// memo field. They match the three part areas used throughout the rest of the interface
        /// (Control, Motor, Battery), with the memo as a fourth, free-text entry.
        /// </summary>
        string DiagnosisCustomerControlLabel { get; }
        string DiagnosisCustomerMotorLabel { get; }
        string DiagnosisCustomerBatteryLabel { get; }
        string DiagnosisCustomerMemoLabel { get; }

        /// <summary>
        /// The four SystemCheckLabel variants (Prepare, Complete, Error, Cancel) are one string per
        /// check state. Code that shows the state of a system check picks exactly one of them.
        /// Adding a fifth state means adding a member here and in every implementer, because an
        /// interface member cannot be optional.
        /// </summary>
        string DiagnosisSystemCheckLabelPrepare { get; }
        string DiagnosisSystemCheckLabelComplete { get; }
        string DiagnosisSystemCheckLabelError { get; }
        string DiagnosisSystemCheckLabelCancel { get; }

        /// <summary>
        /// The two tooltips are separate from the DiagnosisTooltipStart member declared much
        /// further down. Tooltip strings for this tab are therefore spread across the interface
        /// rather than held in one block.
        /// </summary>
        string DiagnosisTooltipReference { get; }
        string DiagnosisTooltipCheckList { get; }

        /// <summary>
        /// The NoProblem and Problem labels form a two-way result pair. A caller showing a yes or
        /// no outcome reads one member or the other, and no third outcome string is declared
        /// alongside them.
        /// </summary>
        string DiagnosisNoProblemLabel { get; }
        string DiagnosisProblemLabel { get; }

        /// <summary>
        /// Judgment, Condition and Measure are three column or field headings for a diagnosis
        /// check. Each is its own member, so reordering them on screen needs no change here.
        /// </summary>
        string DiagnosisCheckJudgment { get; }
        string DiagnosisCheckCondition { get; }
        string DiagnosisCheckMeasure { get; }

        /// <summary>
        /// DiagnosisMotorQuestion runs from 1 to 15 with no gaps. Because each number is a separate
        /// property, a caller cannot index into the series. Walking the questions in a loop means
        /// listing each property or going through GetString with the matching definition id.
        /// </summary>
        string DiagnosisMotorQuestion1Label { get; }
        string DiagnosisMotorQuestion2Label { get; }
        string DiagnosisMotorQuestion3Label { get; }
        string DiagnosisMotorQuestion4Label { get; }
        string DiagnosisMotorQuestion5Label { get; }
        string DiagnosisMotorQuestion6Label { get; }
        string DiagnosisMotorQuestion7Label { get; }
        string DiagnosisMotorQuestion8Label { get; }
        string DiagnosisMotorQuestion9Label { get; }
        string DiagnosisMotorQuestion10Label { get; }
        string DiagnosisMotorQuestion11Label { get; }
        string DiagnosisMotorQuestion12Label { get; }
        string DiagnosisMotorQuestion13Label { get; }
        string DiagnosisMotorQuestion14Label { get; }
        string DiagnosisMotorQuestion15Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question1Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question2Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question3Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question4Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question5Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question6Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question7Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question8Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question9Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question10Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question11Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question12Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question13Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question14Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question15Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question16Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question17Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question18Label { get; }

        /// <summary>
        /// 2016X1用
        /// </summary>
        string DiagnosisMotor2016CX1Question19Label { get; }

        /// <summary>
        /// 2017X1用 質問1
        /// </summary>
        string DiagnosisMotor2017CX1Question1Label { get; }

        /// <summary>
        /// 2017X1用 質問2
        /// </summary>
        string DiagnosisMotor2017CX1Question2Label { get; }

        /// <summary>
        /// 2017X1用 質問3
        /// </summary>
        string DiagnosisMotor2017CX1Question3Label { get; }

        /// <summary>
        /// 2017X1用 質問4
        /// </summary>
        string DiagnosisMotor2017CX1Question4Label { get; }

        /// <summary>
        /// 2017X1用 質問5
        /// </summary>
        string DiagnosisMotor2017CX1Question5Label { get; }

        /// <summary>
        /// 2017X1用 質問6
        /// </summary>
        string DiagnosisMotor2017CX1Question6Label { get; }

        /// <summary>
        /// 2017X1用 質問7
        /// </summary>
        string DiagnosisMotor2017CX1Question7Label { get; }

        /// <summary>
        /// 2017X1用 質問8
        /// </summary>
        string DiagnosisMotor2017CX1Question8Label { get; }

        /// <summary>
        /// 2017X1用 質問9
        /// </summary>
        string DiagnosisMotor2017CX1Question9Label { get; }

        /// <summary>
        /// 2017X1用 質問10
        /// </summary>
        string DiagnosisMotor2017CX1Question10Label { get; }

        /// <summary>
        /// 2017X1用 質問11
        /// </summary>
        string DiagnosisMotor2017CX1Question11Label { get; }

        /// <summary>
        /// 2017X1用 質問12
        /// </summary>
        string DiagnosisMotor2017CX1Question12Label { get; }

        /// <summary>
        /// 2017X1用 質問13
        /// </summary>
        string DiagnosisMotor2017CX1Question13Label { get; }

        /// <summary>
        /// 2017X1用 質問14
        /// </summary>
        string DiagnosisMotor2017CX1Question14Label { get; }

        /// <summary>
        /// 2017X1用 質問15
        /// </summary>
        string DiagnosisMotor2017CX1Question15Label { get; }

        /// <summary>
        /// 2017X1用 質問16
        /// </summary>
        string DiagnosisMotor2017CX1Question16Label { get; }

        /// <summary>
        /// 2017X1用 質問17
        /// </summary>
        string DiagnosisMotor2017CX1Question17Label { get; }

        /// <summary>
        /// 2017X1用 質問18
        /// </summary>
        string DiagnosisMotor2017CX1Question18Label { get; }

        /// <summary>
        /// 2017X1用 質問19
        /// </summary>
        string DiagnosisMotor2017CX1Question19Label { get; }


        /// <summary>
        /// DiagnosisControlPartsQuestion has 8 members, numbered 1 to 8 with no gaps. It is shorter
        /// than the 15 motor questions and the 19 in each of the 2016CX1 and 2017CX1 series above.
        /// Code that assumes every question list has the same length will not hold across these
        /// groups.
        /// </summary>
        string DiagnosisControlPartsQuestion1Label { get; }
        string DiagnosisControlPartsQuestion2Label { get; }
        string DiagnosisControlPartsQuestion3Label { get; }
        string DiagnosisControlPartsQuestion4Label { get; }
        string DiagnosisControlPartsQuestion5Label { get; }
        string DiagnosisControlPartsQuestion6Label { get; }
        string DiagnosisControlPartsQuestion7Label { get; }
        string DiagnosisControlPartsQuestion8Label { get; }

        /// <summary>
        /// DiagnosisBatteryQuestion has 9 members, numbered 1 to 9. As with the other question
        /// series, going past 9 means declaring DiagnosisBatteryQuestion10Label here and
        /// implementing it wherever this interface is implemented.
        /// </summary>
        string DiagnosisBatteryQuestion1Label { get; }
        string DiagnosisBatteryQuestion2Label { get; }
        string DiagnosisBatteryQuestion3Label { get; }
        string DiagnosisBatteryQuestion4Label { get; }
        string DiagnosisBatteryQuestion5Label { get; }
        string DiagnosisBatteryQuestion6Label { get; }
        string DiagnosisBatteryQuestion7Label { get; }
        string DiagnosisBatteryQuestion8Label { get; }
        string DiagnosisBatteryQuestion9Label { get; }

        /// <summary>
        /// DiagnosisMotorControllerQuestion has 14 members, numbered 1 to 14. This is one fewer
        /// than the generic DiagnosisMotorQuestion series at 15.
        /// </summary>
        string DiagnosisMotorControllerQuestion1Label { get; }
        string DiagnosisMotorControllerQuestion2Label { get; }
        string DiagnosisMotorControllerQuestion3Label { get; }
        string DiagnosisMotorControllerQuestion4Label { get; }
        string DiagnosisMotorControllerQuestion5Label { get; }
        string DiagnosisMotorControllerQuestion6Label { get; }
        string DiagnosisMotorControllerQuestion7Label { get; }
        string DiagnosisMotorControllerQuestion8Label { get; }
        string DiagnosisMotorControllerQuestion9Label { get; }
        string DiagnosisMotorControllerQuestion10Label { get; }
        string DiagnosisMotorControllerQuestion11Label { get; }
        string DiagnosisMotorControllerQuestion12Label { get; }
        string DiagnosisMotorControllerQuestion13Label { get; }
        string DiagnosisMotorControllerQuestion14Label { get; }

        /// <summary>
        /// The DiagnosisMotoTorqueSensor questions (8 members) and the DiagnosisMotoParts questions
        /// below (8 members) use the prefix Moto, not Motor. Code must use that spelling to reach
        /// them, and a search for Motor alone will miss these two series.
        /// </summary>
        string DiagnosisMotoTorqueSensorQuestion1Label { get; }
        string DiagnosisMotoTorqueSensorQuestion2Label { get; }
        string DiagnosisMotoTorqueSensorQuestion3Label { get; }
        string DiagnosisMotoTorqueSensorQuestion4Label { get; }
        string DiagnosisMotoTorqueSensorQuestion5Label { get; }
        string DiagnosisMotoTorqueSensorQuestion6Label { get; }
        string DiagnosisMotoTorqueSensorQuestion7Label { get; }
        string DiagnosisMotoTorqueSensorQuestion8Label { get; }

        string DiagnosisMotoPartsQuestion1Label { get; }
        string DiagnosisMotoPartsQuestion2Label { get; }
        string DiagnosisMotoPartsQuestion3Label { get; }
        string DiagnosisMotoPartsQuestion4Label { get; }
        string DiagnosisMotoPartsQuestion5Label { get; }
        string DiagnosisMotoPartsQuestion6Label { get; }
        string DiagnosisMotoPartsQuestion7Label { get; }
        string DiagnosisMotoPartsQuestion8Label { get; }

        /// <summary>
        /// The ControlStatus members and the ControlParam members that follow share many suffixes,
        /// for example BackLightLightingTime, AdditionDistance, AverageSpeed, MaximumSpped,
        /// WheelPerimeter, MotorCrcError and CumulativeErrorInfo. They are distinct properties, so
        /// the status view and the parameter view can show different text for the same item.
        /// Editing one does not change the other.
        /// </summary>
        string ControlStatus { get; }
        string ControlStatusProductionDate { get; }
        string ControlStatusSerialNo { get; }
        string ControlStatusHardwareVersion { get; }
        string ControlStatusSoftwareVersion { get; }
        string ControlStatusParameterVersion { get; }
        string ControlStatusPerimeter { get; }
        string ControlStatusGearRatio { get; }
        string ControlStatusShipmentParam { get; }
        string ControlStatusBackLightLightingTime { get; }
        string ControlStatusBackLightLightingDelayTime { get; }
        string ControlStatusAdditionDistance { get; }
        string ControlStatusTripDistance { get; }
        string ControlStatusAverageSpeed { get; }
        string ControlStatusMaximumSpped { get; }
        string ControlStatusWheelPerimeter { get; }
        string ControlStatusSettings { get; }
        string ControlStatusTime { get; }
        string ControlStatusCumulativeErrorInfo { get; }
        string ControlStatusErrorTimes { get; }
        string ControlStatusMotorCrcError { get; }
        string ControlStatusMotorTimeOutError { get; }
        string ControlStatusLcdConnectError { get; }
        /// <summary>
        /// ControlParam and its four Show or Available members come first, then the parameter items
        /// that mirror ControlStatus. ControlParamShowCalorie, ControlParamShowRemainderDistance,
        /// ControlParamLightAvailable and ControlParamAttestationAvailable have no ControlStatus
        /// counterpart.
        /// </summary>
        string ControlParam { get; }
        string ControlParamShowCalorie { get; }
        string ControlParamShowRemainderDistance { get; }
        string ControlParamLightAvailable { get; }
        string ControlParamAttestationAvailable { get; }

        /// <summary>
        /// ControlParamBackLightLightingTime and ControlParamBackLightLightingDelayTime pair with
        /// the ControlStatus members of the same suffix. A further backlight on/off string is
        /// declared separately as ControlParamBackLightOnOff, with ControlParamBackLightOn and
        /// ControlParamBackLightOff further down.
        /// </summary>
        string ControlParamBackLightLightingTime { get; }
        string ControlParamBackLightLightingDelayTime { get; }

        string ControlParamAdditionDistance { get; }
        string ControlParamTripDistance { get; }
        string ControlParamAverageSpeed { get; }
        string ControlParamMaximumSpped { get; }
        string ControlParamWheelPerimeter { get; }
        string ControlParamBackLight { get; }
        string ControlParamContrast { get; }
        string ControlParamLanguage { get; }
        string ControlParamUnit { get; }
        string ControlParamDisplayType { get; }
        string ControlParamTime { get; }
        string ControlParamMotorCrcError { get; }

        string ControlParamMotorTimeOutError { get; }
        string ControlParamLcdConnectError { get; }
        string ControlParamCumulativeErrorInfo { get; }
        /// <summary>
        /// ControlParamWriteSelectLabel heads a choice among five radio-button strings: Reset,
        /// Clear, Initialize, UserWrite and CreateWrite. A screen that offers these as mutually
        /// exclusive options reads one label per button. Adding an option here has to be matched by
        /// a new member and an implementation.
        /// </summary>
        string ControlParamWriteSelectLabel { get; }
        string ControlParamResetRadio { get; }
        string ControlParamClearRadio { get; }
        string ControlParamInitializeRadio { get; }
        string ControlParamUserWriteRadio { get; }
        string ControlParamCreateWriteRadio { get; }


        /// <summary>
        /// The ControlSwitch members cover the switch unit's information fields, its test and its
        /// result. ControlSwitchSerialNo, ControlSwitchHardwareVersion,
        /// ControlSwitchSoftwareVersion and ControlSwitchProductionDate repeat suffixes used under
        /// ControlStatus and Motor, but each is a separate string.
        /// </summary>
        string ControlSwitch { get; }
        string ControlSwitchInformation { get; }
        string ControlSwitchModelNo { get; }
        string ControlSwitchSerialNo { get; }
        string ControlSwitchHardwareVersion { get; }
        string ControlSwitchSoftwareVersion { get; }
        string ControlSwitchProductionDate { get; }
        string ControlSwitchTesting { get; }
        string ControlSwitchSwitchTest { get; }
        string ControlSwitchResult { get; }

        /// <summary>
        /// The nine button and action names are read one at a time during the switch test.
        /// ControlSwitchPowerButton is declared much later rather than in this block, so the
        /// complete set of button strings is not all here.
        /// </summary>
        string ControlSwitchUpperButton { get; }
        string ControlSwitchLowerButton { get; }
        string ControlSwitchMotorShiftUpButton { get; }
        string ControlSwitchMotorShiftDownButton { get; }
        string ControlSwitchLightButton { get; }
        string ControlSwitchDDButton { get; }
        string ControlSwitchChangeDisplay { get; }
        string ControlSwitchReset { get; }
        string ControlSwitchRegeneration { get; }

        /// <summary>
        /// Seven display items are listed here. The eight Confirm members below follow the same
        /// order, except that MarkTime is split into MarkTimeCenterLCD and MarkTimeSideLCD. That
        /// makes eight confirm strings against seven item strings, so pairing them by position goes
        /// off by one after PowerBar.
        /// </summary>
        string ControlSwitchResidualQuantity { get; }
        string ControlSwitchSpeed { get; }
        string ControlSwitchPowerBar { get; }
        string ControlSwitchMarkTime { get; }
        string ControlSwitchDotDisplay { get; }
        string ControlSwitchContrast { get; }
        string ControlSwitchBackLight { get; }

        /// <summary>
        /// ControlSwitchDetectFailed and ControlSwitchPushButton are prompts used during the switch
        /// test rather than item names. They sit between the item list and the Confirm list.
        /// </summary>
        string ControlSwitchDetectFailed { get; }
        string ControlSwitchPushButton { get; }

        string ControlSwitchConfirmResidualQuantity { get; }
        string ControlSwitchConfirmSpeed { get; }
        string ControlSwitchConfirmPowerBar { get; }
        string ControlSwitchConfirmMarkTimeCenterLCD { get; }
        string ControlSwitchConfirmMarkTimeSideLCD { get; }
        string ControlSwitchConfirmDotDisplay { get; }
        string ControlSwitchConfirmContrast { get; }
        string ControlSwitchConfirmBackLight { get; }

        /// <summary>
        /// ControlSwitchConfirmAllLED has a matching item string, ControlSwitchAllLED, declared
        /// further down next to ControlSwitchMark. The confirm text and the item text for all-LED
        /// are therefore far apart in this file.
        /// </summary>
        string ControlSwitchConfirmAllLED { get; }

        /// <summary>
        /// The Motor status block lists identity fields, counters and distance modes. MotorDi2
        /// keeps its name as it stands. The five MotorDistanceMode members (High, Standard, Eco,
        /// Auto, NoAssist) use the same mode words as the PeripheralLengthAssistOrder and
        /// ModeAssistRate members further down.
        /// </summary>
        string MotorStatus { get; }
        string MotorPeripheralLength { get; }
        string MotorProductionDate { get; }
        string MotorUnitNo { get; }
        string MotorSerialNo { get; }
        string MotorHWVersion { get; }
        string MotorSoftVersion { get; }
        string MotorParamVersion { get; }
        string MotorWheelSize { get; }
        string MotorGearRatio { get; }
        string MotorPowerOnTimes { get; }
        string MotorRunTime { get; }
        string MotorDi2 { get; }
        string MotorTotalDistance { get; }
        string MotorFlashWriteCycle { get; }
        string MotorDistanceModeHigh { get; }
        string MotorDistanceModeStandard { get; }
        string MotorDistanceModeEco { get; }
        string MotorDistanceModeAuto { get; }
        string MotorDistanceModeNoAssist { get; }
        string MotorMotorOnTime { get; }
        string MotorSlopeOnTime { get; }
        /// <summary>
        /// MaxTmp and LimitStartTmp each cover the same five sources in the same order: Fet3, Fet6,
        /// Motor, MotorU, MotorW. Code that lays the two rows side by side can rely on that
        /// matching order only as long as both lists are edited together.
        /// </summary>
        string MotorFet3MaxTmp { get; }
        string MotorFet6MaxTmp { get; }
        string MotorMotorMaxTmp { get; }
        string MotorMotorUMaxTmp { get; }
        string MotorMotorWMaxTmp { get; }
        string MotorFet3LimitStartTmp { get; }
        string MotorFet6LimitStartTmp { get; }
        string MotorMotorLimitStartTmp { get; }
        string MotorMotorULimitStartTmp { get; }
        string MotorMotorWLimitStartTmp { get; }
        /// <summary>
        /// The four MotorX1 members form their own block. The X1 in these names is kept as written
        /// and is not linked here to the 2016CX1 or 2017CX1 question series.
        /// </summary>
        string MotorX1Shift2MotorOnTime { get; }
        string MotorX1ShiftCount { get; }
        string MotorX1Shift1ErrCount { get; }
        string MotorX1Shift2ErrCount { get; }


        /// <summary>
        /// MotorTimes heads 18 counter labels ending in Times. These are separate strings from the
        /// Battery ...Times members and from ControlStatusErrorTimes, even where the underlying
        /// words overlap.
        /// </summary>
        string MotorTimes { get; }
        string MotorOriginGapTimes { get; }
        string MotorPowerOnWithStepOnTimes { get; }
        string MotorTorqueSensorErrTimes { get; }
        string MotorOverCurrentHardTimes { get; }
        string MotorOverCurrentSoftTimes { get; }
        string MotorParamErrTimes { get; }
        string MotorCsErrTimes { get; }
        string MotorBatteryAttestationErrTimes { get; }
        string MotorTorqueInputErrTimes { get; }
        string MotorTorqueLowLimitErrTimes { get; }
        string MotorAccelTimes { get; }
        string MotorBatteryCommunicationErrTimes { get; }
        string MotorMotorTmp2WrnTimes { get; }
        string MotorMotorTmp1WrnTimes { get; }
        string MotorBatteryTmp2WrnTimes { get; }
        string MotorBatteryTmp1WrnTimes { get; }
        string MotorLiquidCrystalSwitchCommunicationErrTimes { get; }
        string MotorSpeedSensorErrTimes { get; }

        /// <summary>
        /// MotorDistance heads a block of distance-related labels. The ShortErrDis and ErrDis
        /// members pair with the Times counters above for torque sensor, battery, parameter, Cs
        /// sensor, battery attestation and over-current. MotorHeavyDutyTime is grouped here
        /// although it is not named as a distance.
        /// </summary>
        string MotorDistance { get; }
        string MotorTorqueSensorShortErrDis { get; }
        string MotorBatterySensorShortErrDis { get; }
        string MotorParamShortErrDis { get; }
        string MotorDistanceFirst { get; }
        string MotorDistanceLast { get; }
        string MotorCsSensorShortErrDis { get; }
        string MotorBatteryAttestationErrDis { get; }
        string MotorOverCurrentErrDis { get; }
        string MotorHeavyDutyTime { get; }

        /// <summary>
        /// MotorHandSwitchComErr stands alone between the distance block and the PeripheralLength
        /// block. It differs from MotorDetailHandSwitchCommError by prefix and spelling, and
        /// callers must use whichever exact name they need.
        /// </summary>
        string MotorHandSwitchComErr { get; }

        /// <summary>
        /// The PeripheralLength members are grouped by three labels:
        /// PeripheralLengthCycleParameter, PeripheralLengthMotorGroup and
        /// PeripheralLengthControlGroup. Further PeripheralLength groups appear later for torque,
        /// motor controller and barcode, so this prefix is spread across several blocks.
        /// </summary>
        string PeripheralLengthParameter { get; }
        string PeripheralLengthMaxAssistSpeed { get; }
        string PeripheralLengthDDSpeed { get; }
        string PeripheralLengthWheelPerimeter { get; }
        string PeripheralLengthRearGear { get; }
        string PeripheralLengthInnerGearRatio { get; }
        string PeripheralLengthMotorGear { get; }
        string PeripheralLengthCycleParameter { get; }
        string PeripheralLengthMotorGroup { get; }
        string PeripheralLengthControlGroup { get; }

        /// <summary>
        /// BatteryStatus opens the battery screen strings. The identity and capacity members here
        /// (PackNo, HWVersion, SoftVersion, BatteryRSOC, Degradation, EducationCapacity,
        /// DesignCapacity) each have a BatteryCmd twin further down, and the two sets are separate
        /// properties.
        /// </summary>
        string BatteryStatus { get; }
        string BatteryDegraGraph { get; }
        string BatteryStatusAbnormal { get; }
        string BatteryStatusAbnormalDetail { get; }
        string BatteryBatteryPackProductionDate { get; }
        string BatteryPackNo { get; }
        string BatteryHWVersion { get; }
        string BatterySoftVersion { get; }
        string BatteryBatteryRSOC { get; }
        string BatteryDegradation { get; }
        string BatteryEducationCapacity { get; }
        string BatteryDesignCapacity { get; }
        string BatteryLimitCapacity { get; }
        string BatteryPackVolt { get; }
        string BatteryPackVoltMax { get; }
        string BatteryPackVoltMin { get; }
        string BatteryCellVoltMax { get; }
        string BatteryCellVoltMin { get; }


        /// <summary>
        /// Temperatures come as current, Max and Min for cells, MainFET and SubFET. Pack and cell
        /// voltages above follow the same current, Max and Min shape, which a table layout can
        /// mirror row by row.
        /// </summary>
        string BatteryCellTemperature1 { get; }
        string BatteryCellTemperature2 { get; }
        string BatteryCellTemperatureMax { get; }
        string BatteryCellTemperatureMin { get; }
        string BatteryMainFETTemperature { get; }
        string BatterySubFETTemperature { get; }
        string BatteryMainFETTemperatureMax { get; }
        string BatteryMainFETTemperatureMin { get; }
        string BatterySubFETTemperatureMax { get; }
        string BatterySubFETTemperatureMin { get; }
        string BatteryTotalTime { get; }
        string BatteryOperatingTime { get; }
        string BatteryDischargeCycleNum { get; }
        string BatteryFullChargingNum { get; }
        string BatteryEducationNum { get; }
        string BatterySetChargerNum { get; }
        string BatteryInVehicleNum { get; }
        string BatteryLightLEDNum { get; }

        /// <summary>
        /// These 24 error names are matched one to one, and in the same order, by the 24 members
        /// with a Times suffix that follow. Adding an error here without its Times twin breaks that
        /// pairing for any code that builds rows from both lists together.
        /// </summary>
        string BatteryDataRomErr { get; }
        string BatteryEEPRomErr { get; }
        string BatteryOverCharge2 { get; }
        string BatteryCurMeasurementCircuit { get; }
        string BatteryOverCharge1 { get; }
        string BatteryChargeExcessVoltage { get; }
        string BatteryChargeOverCurrent2 { get; }
        string BatteryChargeOverCurrent1 { get; }
        string BatteryElectricDischargeShortCircuit { get; }
        string BatteryElectricDischarge { get; }
        string BatteryPreliminaryChargeTimeout { get; }
        string BatteryBatteryHighTemperature { get; }
        string BatteryMainFetHighTemperature { get; }
        string BatteryBatteryThermoOpen { get; }
        string BatteryMainFetThermoOpen { get; }
        string BatteryBatteryBalanceErr { get; }
        string BatteryAttestationErr { get; }
        string BatteryChargeCurrentErr { get; }
        string BatteryOverDischarge { get; }
        string BatteryBatteryWait { get; }
        string BatterySubFetThermoOpen { get; }
        string BatterySubFetHighTemperature { get; }
        string BatteryRegenerationOverCurrent { get; }
        string BatteryCommunicateErr { get; }

        /// <summary>
        /// These are the 24 Times counterparts of the error names above, in the same order, running
        /// from BatteryDataRomErrTimes through BatteryCommunicateErrTimes.
        /// </summary>
        string BatteryDataRomErrTimes { get; }
        string BatteryEEPRomErrTimes { get; }
        string BatteryOverCharge2Times { get; }
        string BatteryCurMeasurementCircuitTimes { get; }
        string BatteryOverCharge1Times { get; }
        string BatteryChargeExcessVoltageTimes { get; }
        string BatteryChargeOverCurrent2Times { get; }
        string BatteryChargeOverCurrent1Times { get; }
        string BatteryElectricDischargeShortCircuitTimes { get; }
        string BatteryElectricDischargeTimes { get; }
        string BatteryPreliminaryChargeTimeoutTimes { get; }
        string BatteryBatteryHighTemperatureTimes { get; }
        string BatteryMainFetHighTemperatureTimes { get; }
        string BatteryBatteryThermoOpenTimes { get; }
        string BatteryMainFetThermoOpenTimes { get; }
        string BatteryBatteryBalanceErrTimes { get; }
        string BatteryAttestationErrTimes { get; }
        string BatteryChargeCurrentErrTimes { get; }
        string BatteryOverDischargeTimes { get; }
        string BatteryBatteryWaitTimes { get; }
        string BatterySubFetThermoOpenTimes { get; }
        string BatterySubFetHighTemperatureTimes { get; }
        string BatteryRegenerationOverCurrentTimes { get; }
        string BatteryCommunicateErrTimes { get; }

        /// <summary>
        /// BatteryStateOK, NG and Wait are result words. BatteryStateNow, Old1, Old2 and OldAll
        /// name which record is shown. The motor history has four Old entries (MotorDetailOld1 to
        /// MotorDetailOld4) while the battery has two, so history selectors for the two parts are
        /// not the same length.
        /// </summary>
        string BatteryStateOK { get; }
        string BatteryStateNG { get; }
        string BatteryStateWait { get; }
        string BatteryStateNow { get; }
        string BatteryStateOld1 { get; }
        string BatteryStateOld2 { get; }
        string BatteryStateOldAll { get; }

        /// <summary>
        /// The BatteryDetail members label the error detail view: address, value and four
        /// temperature readings. BatteryDetailErrFlag and BatteryDetailErrTimes, which belong with
        /// them, are declared much later.
        /// </summary>
        string BatteryDetailErrAddress { get; }
        string BatteryDetailErrValue { get; }
        string BatteryDetailCell1Temp { get; }
        string BatteryDetailCell2Temp { get; }
        string BatteryDetailMainFETTemp { get; }
        string BatteryDetailSubFETTemp { get; }

        /// <summary>
        /// The BatteryCmd block repeats most BatteryStatus labels under a Cmd prefix. These are
        /// independent members, so the status screen and the Cmd screen can word the same reading
        /// differently.
        /// </summary>
        string BatteryCmdCellTemperature1 { get; }
        string BatteryCmdCellTemperature2 { get; }
        string BatteryCmdCellTemperatureMax { get; }
        string BatteryCmdCellTemperatureMin { get; }
        string BatteryCmdMainFETTemperature { get; }
        string BatteryCmdSubFETTemperature { get; }
        string BatteryCmdMainFETTemperatureMax { get; }
        string BatteryCmdMainFETTemperatureMin { get; }
        string BatteryCmdSubFETTemperatureMax { get; }
        string BatteryCmdSubFETTemperatureMin { get; }
        string BatteryCmdPackVolt { get; }
        string BatteryCmdPackVoltMax { get; }
        string BatteryCmdPackVoltMin { get; }
        /// <summary>
        /// BatteryCmdCellVolt runs from 1 to 13 with no gaps, followed by Max, Min and the MaxMinNo
        /// and MaxMinMode members. As with the question series, a caller cannot reach cell n by
        /// index through these properties.
        /// </summary>
        string BatteryCmdCellVolt1 { get; }
        string BatteryCmdCellVolt2 { get; }
        string BatteryCmdCellVolt3 { get; }
        string BatteryCmdCellVolt4 { get; }
        string BatteryCmdCellVolt5 { get; }
        string BatteryCmdCellVolt6 { get; }
        string BatteryCmdCellVolt7 { get; }
        string BatteryCmdCellVolt8 { get; }
        string BatteryCmdCellVolt9 { get; }
        string BatteryCmdCellVolt10 { get; }
        string BatteryCmdCellVolt11 { get; }
        string BatteryCmdCellVolt12 { get; }
        string BatteryCmdCellVolt13 { get; }
        string BatteryCmdCellVoltMax { get; }
        string BatteryCmdCellVoltMin { get; }
        string BatteryCmdCellVoltMaxMinNo { get; }
        string BatteryCmdCellVoltMaxMinMode { get; }

        /// <summary>
        /// The remaining BatteryCmd members mix current, capacity, identity and counter labels. The
        /// counter names here end in Times, while the BatteryStatus equivalents end in Num, so the
        /// two sets cannot be matched by a shared suffix.
        /// </summary>
        string BatteryCmdChargeDischargeCurrent { get; }
        string BatteryCmdBatteryRSOC { get; }
        string BatteryCmdDegradation { get; }
        string BatteryCmdEducationCapacity { get; }
        string BatteryCmdDesignCapacity { get; }
        string BatteryCmdEducationCapacityMax { get; }
        string BatteryCmdEducationCapacityMin { get; }
        string BatteryCmdSoftVersion { get; }
        string BatteryCmdHWVersion { get; }
        string BatteryCmdPackNo { get; }
        string BatteryCmdBatteryPackProductionDate { get; }
        string BatteryCmdStatusFlag { get; }
        string BatteryCmdDischargeCycleTimes { get; }
        string BatteryCmdFullChargeTimes { get; }
        string BatteryCmdEducationTimes { get; }
        string BatteryCmdSetChargerTimes { get; }
        string BatteryCmdInVehicleTimes { get; }
        string BatteryCmdActionChargerMode { get; }
        string BatteryCmdLightLED { get; }
        string BatteryCmdTotalTime { get; }
        string BatteryCmdOperatingTime { get; }

        /// <summary>
        /// The two graph labels name the month-progress axis and the capacity axis of the battery
        /// graph. They are separate from BatteryDegraGraph, which is declared in the BatteryStatus
        /// block.
        /// </summary>
        string BatteryGraphProgressMonth { get; }
        string BatteryGraphCapacity { get; }

        /// <summary>
        /// The print header strings come before the per-part sections described below.
        /// PrintHeaderReport, declared further down next to FileName, is another header string
        /// outside this block.
        /// </summary>
        string PrintTitle { get; }
        string PrintHeaderCustomerName { get; }
        string PrintHeaderReportNumber { get; }
        string PrintHeaderDateofReport { get; }
        string PrintHeaderMakerName { get; }
        string PrintHeaderMakerAddress { get; }
        string PrintHeaderMakerPhoneNumber { get; }
        string PrintHeaderMeasuredDate { get; }

        /// <summary>
        /// The Control, Motor and Battery print sections each begin with About, Result,
        /// PartsNumber, BRIRORENPartsNumber and ProductDate. Control and Motor add SerialNumber,
        /// and Motor also adds TotalDistance and PowerOnTimes. Battery adds FullChargeCount,
        /// DesignCapacity and TheoreticalCapacity instead.
        /// </summary>
        string PrintControlAbout { get; }
        string PrintControlResult { get; }
        string PrintControlPartsNumber { get; }
        string PrintControlBRIRORENPartsNumber { get; }
        string PrintControlProductDate { get; }
        string PrintControlSerialNumber { get; }


        string PrintMotorAbout { get; }
        string PrintMotorResult { get; }
        string PrintMotorPartsNumber { get; }
        string PrintMotorBRIRORENPartsNumber { get; }
        string PrintMotorProductDate { get; }
        string PrintMotorSerialNumber { get; }
        string PrintMotorTotalDistance { get; }
        string PrintMotorPowerOnTimes { get; }


        string PrintBatteryAbout { get; }
        string PrintBatteryResult { get; }
        string PrintBatteryPartsNumber { get; }
        string PrintBatteryBRIRORENPartsNumber { get; }
        string PrintBatteryProductDate { get; }
        string PrintBatteryFullChargeCount { get; }
        string PrintBatteryDesignCapacity { get; }
        string PrintBatteryTheoreticalCapacity { get; }

        /// <summary>
        /// PrintMakersComment and PrintFooterInspectedBy close the printed report. The three
        /// members after them name the motor's sub-sections in print. PrintMotorToruque keeps that
        /// spelling as it stands, and callers must use it exactly.
        /// </summary>
        string PrintMakersComment { get; }
        string PrintFooterInspectedBy { get; }

        string PrintMotorController { get; }
        string PrintMotorToruque { get; }
        string PrintMotorParts { get; }

        /// <summary>
        /// ControlSwitchMark and ControlSwitchAllLED sit here, far from the rest of the
        /// ControlSwitch members. ControlSwitchAllLED pairs with ControlSwitchConfirmAllLED
        /// declared earlier.
        /// </summary>
        string ControlSwitchMark { get; }
        string ControlSwitchAllLED { get; }

        //BusEventErrorに表示する文章
        string PrintCommunicationError { get; }
        /// <summary>
        /// DiagnosisCheckTitle is a third title member alongside DiagnosisCheckListTitle and
        /// DiagnosisSystemCheckTitle. Each is a separate string.
        /// </summary>
        string DiagnosisCheckTitle { get; }

        /// <summary>
        /// The five ControlStatusSettings members (Contrast, BackLight, DisplayType, Unit,
        /// Language) match ControlParamContrast, ControlParamBackLight, ControlParamDisplayType,
        /// ControlParamUnit and ControlParamLanguage. As before, the status and param wordings are
        /// kept apart.
        /// </summary>
        string ControlStatusSettingsContrast { get; }
        string ControlStatusSettingsBackLight { get; }
        string ControlStatusSettingsDisplayType { get; }
        string ControlStatusSettingsUnit { get; }
        string ControlStatusSettingsLanguage { get; }

        /// <summary>
        /// There are eight ControlStatusDisplayType choices. A caller that turns a display-type
        /// value into text must map each value to one of these properties itself, because the
        /// interface has no method taking a display-type value.
        /// </summary>
        string ControlStatusDisplayTypeDistance { get; }
        string ControlStatusDisplayTypeAverageSpeed { get; }
        string ControlStatusDisplayTypeMaximumSpped { get; }
        string ControlStatusDisplayTypeAdditionDistance { get; }
        string ControlStatusDisplayTypeRemainderDistance { get; }
        string ControlStatusDisplayTypeResidualQuantity { get; }
        string ControlStatusDisplayTypeCalorie { get; }
        string ControlStatusDisplayTypeGearPosition { get; }

        /// <summary>
        /// The nine ControlStatusError members are fixed condition names. The three members that
        /// follow carry their own trailing notes.
        /// </summary>
        string ControlStatusErrorUsbPower { get; }
        string ControlStatusErrorUpdate { get; }
        string ControlStatusErrorControlDeadBattery { get; }
        string ControlStatusErrorAverageSpeed { get; }
        string ControlStatusErrorAttestation { get; }
        string ControlStatusErrorDD { get; }
        string ControlStatusErrorEPROM { get; }
        string ControlStatusErrorCradle { get; }
        string ControlStatusErrorConnect { get; }
        string ControlStatusConnectionDetection { get; }  //コントロール詳細状態_コネクト認証
        string ControlStatusCradleRecognition { get; }  //コントロール詳細状態_クレードル認識
        string ControlStatusHandSwitchRecognition { get; }  //コントロール詳細状態_ハンドS認識

        /// <summary>
        /// ControlParamBackLightOnOff and ControlStatusSettingsBackLightOnOff are the status and
        /// param pair for the on/off setting. The separate On and Off value words are
        /// ControlParamBackLightOn, ControlParamBackLightOff, PeripheralLengthBackLightOn and
        /// PeripheralLengthBackLightOff.
        /// </summary>
        string ControlParamBackLightOnOff { get; }

        string ControlStatusSettingsBackLightOnOff { get; }

        /// <summary>
        /// The four DiagnosisBRIROREN labels follow the same three-part split (control, motor,
        /// battery) as PrintControlBRIRORENPartsNumber, PrintMotorBRIRORENPartsNumber and
        /// PrintBatteryBRIRORENPartsNumber. BRIROREN stays exactly as written in every one of these
        /// names.
        /// </summary>
        string DiagnosisBRIRORENLabel { get; }
        string DiagnosisBRIRORENControlNoLabel { get; }
        string DiagnosisBRIRORENMotorNoLabel { get; }
        string DiagnosisBRIRORENBatteryNoLabel { get; }
        /// <summary>
        /// MotorDetail heads the motor error detail strings. MotorDetailNow and Old1 to Old4 select
        /// a record, and MotorDetailOld and MotorDetailAll are two further selector words.
        /// </summary>
        string MotorDetail { get; }
        string MotorDetailNow { get; }
        string MotorDetailOld1 { get; }
        string MotorDetailOld2 { get; }
        string MotorDetailOld3 { get; }
        string MotorDetailOld4 { get; }

        /// <summary>
        /// This is the earlier set of motor detail error names. Several reappear with a 2018 prefix
        /// below, for example MotorOverHeat1 and 2, BatteryOverHeat1 and 2, LowBatteryWarning and
        /// LowBatteryError. Nothing in the interface ties either set to a motor, so the caller
        /// chooses which property to read.
        /// </summary>
        string MotorDetailOld { get; }
        string MotorDetailAll { get; }
        string MotorDetailTorqueSensorInitError { get; }
        string MotorDetailTorqueSensorShortError { get; }
        string MotorDetailTorqueLowLimitError { get; }
        string MotorDetailMotorOverCurrentHardError { get; }
        string MotorDetailParameterError { get; }
        string MotorDetailCSError { get; }
        string MotorDetailBatteryAttestationError { get; }
        string MotorDetailTorqueInputError { get; }
        string MotorDetailMotorOverCurrentSoftError { get; }
        string MotorDetailBatteryCommError { get; }
        string MotorDetailHandSwitchCommError { get; }
        string MotorDetailMotorOverHeat2 { get; }
        string MotorDetailMotorOverHeat1 { get; }
        string MotorDetailBatteryOverHeat2 { get; }
        string MotorDetailBatteryOverHeat1 { get; }
        string MotorDetailHandSwitchBreakError { get; }
        string MotorDetailDi2CommunicateError { get; }
        string MotorDetailDi2ShortError { get; }
        string MotorDetailDi2ConnectWarning { get; }
        string MotorDetailDi2Warning { get; }
        string MotorDetailHandSwitchShortError { get; }
        string MotorDetailCrankSensorError { get; }
        string MotorDetailSpeedSensorError { get; }
        string MotorDetailFlashRomError { get; }
        string MotorDetailHandSwitchCompatibleWarning { get; }
        string MotorDetailAttestationICRomIDError { get; }
        string MotorDetailEEPROMInitError { get; }
        string MotorDetailLowBatteryWarning { get; }
        string MotorDetailLowBatteryError { get; }

        //2018モータ用
        string MotorDetail2018TorqueSensorOriginError { get; }
        /// <summary>
        /// The 2018 detail set repeats names from the earlier set and adds its own, such as
        /// TorqueSensorOriginError, CurrentSensorBreakdownError, HoleIcError and
        /// SpeedSensorTamperingError. Both sets are always present on any implementer, so removing
        /// one is a breaking change to the interface.
        /// </summary>
        string MotorDetail2018TorqueSensorShortCircuitError { get; }

        string MotorDetail2018CurrentSensorBreakdownError { get; }

        string MotorDetail2018EEPROMError { get; }
        string MotorDetail2018HoleIcError { get; }
        string MotorDetail2018BatteryAttestationError { get; }
        string MotorDetail2018TorqueInputError { get; }
        string MotorDetail2018MotorCurrentOverloadError { get; }
        string MotorDetail2018TorqueLowLimitError { get; }
        string MotorDetail2018HandSwitchCommunicateError { get; }
        string MotorDetail2018HandSwitchShortError { get; }
        string MotorDetail2018WriteDataError { get; }

        string MotorDetail2018Di2AdapterShortError { get; }
        string MotorDetail2018Di2CommunicateError { get; }

        string MotorDetail2018CrankSensorError { get; }
        string MotorDetail2018InternalSpeedConverterError { get; }
        string MotorDetail2018SpeedSensorError { get; }
        string MotorDetail2018BatteryCommError { get; }
        string MotorDetail2018SpeedSensorTamperingError { get; }

        string MotorDetail2018MotorOverHeat2 { get; }
        string MotorDetail2018MotorOverHeat1 { get; }

        string MotorDetail2018BatteryOverHeat2 { get; }
        string MotorDetail2018BatteryOverHeat1 { get; }
        string MotorDetail2018PowerMonitoringCircuitError { get; }

        /// <summary>
        /// These nine members are the 2018 set's own error names that have no earlier MotorDetail
        /// twin. Wab and Wdt are kept exactly as written.
        /// </summary>
        string MotorDetail2018WabError { get; }
        string MotorDetail2018WdtError { get; }
        string MotorDetail2018SequenceError { get; }
        string MotorDetail2018SafetyMicroComputerBootError { get; }
        string MotorDetail2018SafetyMicroComputerSequenceError { get; }
        string MotorDetail2018SafetyCircuitError { get; }
        string MotorDetail2018SafetyMicroComputerCommunicateError { get; }
        string MotorDetail2018BlockStartByMonitoringMicroComputer { get; }
        string MotorDetail2018MonitoringMicroComputerCommunicateError { get; }

        /// <summary>
        /// These seven 2018 members end the set with warnings and errors that mirror the earlier
        /// MotorDetail members of the same suffix, in the same order as they appear there.
        /// </summary>
        string MotorDetail2018Di2ConnectWarning { get; }
        string MotorDetail2018Di2Warning { get; }
        string MotorDetail2018HandSwitchCompatibleWarning { get; }
        string MotorDetail2018AttestationICRomIDError { get; }
        string MotorDetail2018EEPROMInitError { get; }
        string MotorDetail2018LowBatteryWarning { get; }
        string MotorDetail2018LowBatteryError { get; }

        string ControlParamBackLightOn { get; }

        string ControlParamBackLightOff { get; }

        /// <summary>
        /// ControlSwitchSwitchTestCancel and ControlSwitchTestCanceled are two different members,
        /// one before and one after cancelling. Their names differ only slightly, so check which
        /// one a screen reads before changing text.
        /// </summary>
        string ControlSwitchSwitchTestCancel { get; }

        string ControlSwitchPowerButton { get; }

        string ControlSwitchTestCanceled { get; }

        /// <summary>
        /// BatteryDetailErrFlag and BatteryDetailErrTimes complete the BatteryDetail group declared
        /// earlier.
        /// </summary>
        string BatteryDetailErrFlag { get; }
        string BatteryDetailErrTimes { get; }

        /// <summary>
        /// This block gathers tooltips for the diagnosis tab, the three clear actions
        /// (ControlParts, Motor, Battery) and the hand-switch test start and finish.
        /// </summary>
        string DiagnosisDetailResult { get; }
        string DiagnosisTooltipStart { get; }
        string DiagnosisCheckTooltipControlPartsClear { get; }
        string DiagnosisCheckTooltipMotorClear { get; }
        string DiagnosisCheckTooltipBatteryClear { get; }
        string HandSwitchTooltipSwTestStart { get; }
        string HandSwitchTooltipSwTestFinish { get; }

        /// <summary>
        /// FileName and PrintHeaderReport are declared together here. FrmFileName, declared later,
        /// is a separate member with a similar name.
        /// </summary>
        string FileName { get; }
        string PrintHeaderReport { get; }


        /// <summary>
        /// The seven members from PeripheralLengthBackLightOn through PeripheralLengthParamTime
        /// mirror ControlParam items (backlight, contrast, language, unit, display type, time)
        /// under the PeripheralLength prefix.
        /// </summary>
        string PeripheralLengthBackLightOn { get; }

        string PeripheralLengthBackLightOff { get; }
        string PeripheralLengthContrast { get; }
        string PeripheralLengthParamLanguage { get; }
        string PeripheralLengthParamUnit { get; }
        string PeripheralLengthParamDisplayType { get; }
        string PeripheralLengthParamTime { get; }


        /// <summary>
        /// Motor real-time status and detail, crank sensor, torque and actuator labels each get
        /// their own small group here. Their test and setting strings follow further down.
        /// </summary>
        string MotorRealStatus { get; }
        string MotorRealDetail { get; }
        string MotorCrankSensor { get; }

        string MotorTorqueStatus { get; }
        string MotorTorqueSetting { get; }
        string MotorTorqueTest { get; }

        string MotorActuatorStatus { get; }
        string MotorActuatorSetting { get; }

        /// <summary>
        /// Light output and DD for PeripheralLength. DD is kept as written, as it is in
        /// ControlSwitchDDButton and PeripheralLengthDDSpeed.
        /// </summary>
        string PeripheralLengthLightOutput { get; }
        string PeripheralLengthDD { get; }

        /// <summary>
        /// PeripheralLengthMakerInfo1 to 3 match BarcodeDialogLabelMaker1 to 3 by number. They are
        /// still separate members, so renumbering one side does not renumber the other.
        /// </summary>
        string PeripheralLengthMakerInfo1 { get; }
        string PeripheralLengthMakerInfo2 { get; }
        string PeripheralLengthMakerInfo3 { get; }

        /// <summary>
        /// This block holds the torque group labels, the motor production diagnosis label and the
        /// motor barcode label. The three tab tooltips (Write, Read, Setting) are completed by
        /// PeripheralLengthTabRepeatTooltip declared later.
        /// </summary>
        string PeripheralLengthTorqueGroup { get; }
        string PeripheralLengthTorqueBarcode { get; }
        string PeripheralLengthTorqueRotateSensor { get; }

        string MotorProductionDiagnosis { get; }
        string PeripheralLengthMotorBarcode { get; }

        string PeripheralLengthTabWriteTooltip { get; }
        string PeripheralLengthTabReadTooltip { get; }
        string PeripheralLengthTabSettingTooltip { get; }

        /// <summary>
        /// This block holds the motor controller and barcode group labels, then the light output
        /// options and PeripheralLengthDi2.
        /// </summary>
        string PeripheralLengthMotorControllerGroup { get; }
        string PeripheralLengthBarcodeGroup { get; }
        string PeripheralLengthLightOutputStartUp { get; }
        string PeripheralLengthLight36V { get; }
        string PeripheralLengthLight6V { get; }
        string PeripheralLengthLight1 { get; }
        string PeripheralLengthLight2 { get; }
        string PeripheralLengthDi2 { get; }

        /// <summary>
        /// PeripheralLengthAssistOrder1 to 5 name five slots. The seven words after them (NoAssist,
        /// High, Standard, Eco, Auto, None, Loop) are the values a slot can show. Of these, None
        /// and Loop have no counterpart among the MotorDistanceMode members.
        /// </summary>
        string PeripheralLengthAssistSetting { get; }
        string PeripheralLengthAssistOrder1 { get; }
        string PeripheralLengthAssistOrder2 { get; }
        string PeripheralLengthAssistOrder3 { get; }
        string PeripheralLengthAssistOrder4 { get; }
        string PeripheralLengthAssistOrder5 { get; }
        string PeripheralLengthAssistOrderNoAssist { get; }
        string PeripheralLengthAssistOrderHigh { get; }
        string PeripheralLengthAssistOrderStandard { get; }
        string PeripheralLengthAssistOrderEco { get; }
        string PeripheralLengthAssistOrderAuto { get; }
        string PeripheralLengthAssistOrderNone { get; }
        string PeripheralLengthAssistOrderLoop { get; }
        /// <summary>
        /// Assist rate and max torque each come in the same four modes, in the same order: High,
        /// Standard, Eco, Auto. This matches four of the five MotorDistanceMode words, with
        /// NoAssist left out.
        /// </summary>
        string PeripheralLengthStartUpAssistMode { get; }
        string PeripheralLengthAssistStopCapacity { get; }
        string PeripheralLengthHighModeAssistRate { get; }
        string PeripheralLengthStandardModeAssistRate { get; }
        string PeripheralLengthEcoModeAssistRate { get; }
        string PeripheralLengthAutoModeAssistRate { get; }
        string PeripheralLengthHighModeMaxTorque { get; }
        string PeripheralLengthStandardModeMaxTorque { get; }
        string PeripheralLengthEcoModeMaxTorque { get; }
        string PeripheralLengthAutoModeMaxTorque { get; }

        /// <summary>
        /// The crank test strings follow the same shape as the other tests: start, cancel, group
        /// box, result, a value label, and tooltips declared Finish before Start.
        /// </summary>
        string MotorCrankTestStart { get; }
        string MotorCrankTestCancel { get; }
        string MotorCrankTestGroupBox { get; }
        string MotorCrankTestResult { get; }
        string MotorCrankTestLabelCadence { get; }
        string MotorCrankTestTooltipFinish { get; }
        string MotorCrankTestTooltipStart { get; }

        /// <summary>
        /// The torque sensor test has 0kg, 15kg, 35kg and 50kg readings here. The 10kg, 20kg and
        /// 30kg readings are declared later, so the seven weight labels are not in weight order in
        /// this interface.
        /// </summary>
        string MotorTorqueSensorTestStart { get; }
        string MotorTorqueSensorTestCancel { get; }
        string MotorTorqueTestGroupBox { get; }
        string MotorTorqueTestResult { get; }
        string MotorTorqueAdCurrent { get; }
        string MotorTorqueAd0kg { get; }
        string MotorTorqueAd15kg { get; }
        string MotorTorqueAd35kg { get; }
        string MotorTorqueAd50kg { get; }
        string MotorTorqueTestTooltipFinish { get; }
        string MotorTorqueTestTooltipStart { get; }

        /// <summary>
        /// Torque and actuator settings each have a Write and a Read group box, plus production
        /// date, HW version and serial number. Only torque adds MotorTorqueSettingDate.
        /// </summary>
        string MotorTorqueSettingWriteGroupBox { get; }
        string MotorTorqueSettingReadGroupBox { get; }
        string MotorTorqueProductionDate { get; }
        string MotorTorqueSettingDate { get; }
        string MotorTorqueHWVersion { get; }
        string MotorTorqueSerialNo { get; }

        string MotorActuatorSettingWriteGroupBox { get; }
        string MotorActuatorSettingReadGroupBox { get; }
        string MotorActuatorProductionDate { get; }
        string MotorActuatorHWVersion { get; }
        string MotorActuatorSerialNo { get; }

        /// <summary>
        /// DiagnosisErrorErase and MotorDetailTorqueNoWriteError stand between the actuator block
        /// and the motor board fields.
        /// </summary>
        string DiagnosisErrorErase { get; }
        string MotorDetailTorqueNoWriteError { get; }

        /// <summary>
        /// MotorMaxRotate1 and MotorMaxRotate2 are numbered twins, and FrmFileName is a separate
        /// member from FileName.
        /// </summary>
        string MotorBoardNo { get; }
        string MotorCellMaxTmp { get; }
        string MotorFetMaxTmp { get; }
        string MotorMaxRotate1 { get; }
        string MotorMaxRotate2 { get; }
        string FrmFileName { get; }

        /// <summary>
        /// The barcode dialog labels start with three maker labels, then torque and motor. The two
        /// barcode error members and MotorDetailWriteDataError use the MotorDetail prefix even
        /// though they sit in this block.
        /// </summary>
        string BarcodeDialogLabelMaker1 { get; }
        string BarcodeDialogLabelMaker2 { get; }
        string BarcodeDialogLabelMaker3 { get; }
        string BarcodeDialogLabelTorque { get; }
        string BarcodeDialogLabelMotor { get; }
        string MotorDetailTorqueBarcodeError { get; }
        string MotorDetailMotorBarcodeError { get; }
        string MotorDetailWriteDataError { get; }
        string DiagnosisMakerInfoLabel { get; }
        string BarcodeDialogLabelTorqueSensor { get; }
        string BarcodeDialogLabelMotorSensor { get; }
        string BarcodeDialogLabelTrigger { get; }                     //ホットプラグトリガ

        string PeripheralLengthTabRepeatTooltip { get; }

        //Barcodeクリアボタンテキスト
        string BarcodeDialogClear { get; }

        //Barcode画面タイトル
        string BarcodeDialogTitleLabel { get; }

        /// <summary>
        /// The product diagnosis test covers four items: torque sensor, rotate sensor, wheel sensor
        /// and light. Its tooltips come Finish before Start, as in the other tests.
        /// </summary>
        string MotorProductDiagnosisTestStart { get; }          //検査開始
        string MotorProductDiagnosisTestCancel { get; }          //検査中止
        string MotorProductDiagnosisTestResult { get; }          //検査結果
        string MotorProductDiagnosisTorqueSensor { get; }          //トルクセンサ
        string MotorProductDiagnosisRotateSensor { get; }          //回転センサ
        string MotorProductDiagnosisWheelSensor { get; }          //車速センサ
        string MotorProductDiagnosisLight { get; }               //ライト
        string MotorProductDiagnosisTooltipFinish { get; }      //中止
        string MotorProductDiagnosisTooltipStart { get; }       //開始
        /// <summary>
        /// These are the 10kg, 20kg and 30kg torque readings that complete the set of seven weight
        /// labels started at MotorTorqueAd0kg.
        /// </summary>
        string MotorTorqueAd10kg { get; }
        string MotorTorqueAd20kg { get; }
        string MotorTorqueAd30kg { get; }

        string ControlSwitchSwitchComplete { get; }

        /// <summary>
        /// The transmission diagnosis has its own button, start, stop and result strings and two
        /// slider speed labels, separate from the crank, torque and product tests.
        /// </summary>
        string MotorTransmissionDiagnosis { get; }
        string MotorTransmissionDiagnosisTestButton { get; }
        string MotorTransmissionDiagnosisTestStart { get; }
        string MotorTransmissionDiagnosisTestStop { get; }
        string MotorTransmissionDiagnosisTestResult { get; }
        string MotorTransmissionDiagnosisTestSliderSpeed1 { get; }
        string MotorTransmissionDiagnosisTestSliderSpeed2 { get; }

        /// <summary>
        /// Each slider has Upper, Value, Range and Bottom labels. Slider2 is declared before
        /// Slider1, so order in this file does not follow slider number. FirstValue and
        /// CurrentValue apply to the test as a whole.
        /// </summary>
        string MotorTransmissionDiagnosisTestSlider2Upper { get; }
        string MotorTransmissionDiagnosisTestSlider2Value { get; }
        string MotorTransmissionDiagnosisTestSlider2Range { get; }
        string MotorTransmissionDiagnosisTestSlider2Bottom { get; }
        string MotorTransmissionDiagnosisTestSlider1Upper { get; }
        string MotorTransmissionDiagnosisTestSlider1Value { get; }
        string MotorTransmissionDiagnosisTestSlider1Range { get; }
        string MotorTransmissionDiagnosisTestSlider1Bottom { get; }
        string MotorTransmissionDiagnosisTestFirstValue { get; }
        string MotorTransmissionDiagnosisTestCurrentValue { get; }

        /// <summary>
        /// These are the transmission test tooltips, Finish before Start, matching the order used
        /// by the crank, torque and product tests.
        /// </summary>
        string MotorTransmissionDiagnosisTestTooltipFinish { get; }
        string MotorTransmissionDiagnosisTestTooltipStart { get; }

        /// <summary>
        /// MotorDetailSwitchHubTransmissionError is the last member. Any member appended after it
        /// must also be added to every implementer, because an interface member cannot be left out.
        /// </summary>
        string MotorDetailSwitchHubTransmissionError { get; }
    }
}
