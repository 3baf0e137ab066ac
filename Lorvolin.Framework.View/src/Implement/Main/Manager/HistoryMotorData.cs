/*
 * Copies motor and display-unit settings, counters, error flags, inspection results and raw
 * command blocks between the live MotorControl and ConnectionControl objects and named sections of
 * a history file. InitSectionData links each section name to two handlers. The To handler reads
 * values from FunctionManager and writes key/value text through AddData. The From handler reads
 * keys back through GetData and assigns them to the controls. From handlers skip any key that
 * GetData returns as null. Parse failures inside their try blocks are swallowed, leaving the old
 * value, except for the user time, which falls back to 99. Raw command data travels as one Data
 * key through ConvertFromCmdData and ConvertToCmdData.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Factory;
using Lorvolin.Framework.View.Resource.Factory;
using System.IO;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 履歴データ　モーター制御共通クラス
    /// </summary>
    internal abstract class HistoryMotorData : HistoryFuncData
    {
        /// <summary>
        /// Motor variant flag. The product inspection output reads it to choose between rotate
        /// sensor and torque sensor results.
        /// </summary>
        internal enum MotorType
        {
            /// <summary>
            /// Torque and Other take the same branch when product inspection results are written.
            /// </summary>
            Torque,
            /// <summary>
            /// Rotate is the only value that makes the product inspection section carry the rotate
            /// sensor result and cadence.
            /// </summary>
            Rotate,
            Other
        }
        /// <summary>
        /// Starts as Other, which behaves like Torque in
        /// FuncUpToMotorControllerProductInspectionData. The field is protected, so a derived class
        /// can assign it before that handler runs.
        /// </summary>
        protected MotorType _dtType = MotorType.Other;

        #region キー名

        // The key name written to the history file is the constant name without "Tag".
        internal const string TagAssistStopCapacity = "AssistStopCapacity";
        internal const string TagCellMaxTmp = "CellMaxTmp";
        internal const string TagErr1BtAuthentication = "Err1BtAuthentication";
        internal const string TagErr1EEPROM = "Err1EEPROM";
        internal const string TagErr1HallIC = "Err1HallIC";
        internal const string TagErr1MtCurrentOverload = "Err1MtCurrentOverload";
        internal const string TagErr1TCurrentSensor = "Err1TCurrentSensor";
        internal const string TagErr1TFixedInput = "Err1TFixedInput";
        internal const string TagErr1TOrigin = "Err1TOrigin";
        internal const string TagErr1TShortCircuit = "Err1TShortCircuit";
        internal const string TagErr2SwCom = "Err2SwCom";
        internal const string TagErr2SwShortCircuit = "Err2SwShortCircuit";
        internal const string TagErr2TLowLimit = "Err2TLowLimit";
        internal const string TagErr2WritingProcess = "Err2WritingProcess";
        internal const string TagErr3BtCom = "Err3BtCom";
        internal const string TagErr3CrankRotateSensor = "Err3CrankRotateSensor";
        internal const string TagErr3Di2Com = "Err3Di2Com";
        internal const string TagErr3Di2ShortCircuit = "Err3Di2ShortCircuit";
        internal const string TagErr3SpeedSensor = "Err3SpeedSensor";
        internal const string TagErr3SpeedSensorTempering = "Err3SpeedSensorTempering";
        internal const string TagErr3X1InternalShift = "Err3X1InternalShift";
        internal const string TagErr4BtOverHeatLv1 = "Err4BtOverHeatLv1";
        internal const string TagErr4BtOverHeatLv2 = "Err4BtOverHeatLv2";
        internal const string TagErr4MtOverHeatLv1 = "Err4MtOverHeatLv1";
        internal const string TagErr4MtOverHeatLv2 = "Err4MtOverHeatLv2";
        internal const string TagErr5PowerMonitorCircuit = "Err5PowerMonitorCircuit";
        internal const string TagErr5WAB = "Err5WAB";
        internal const string TagErr6MonitorMcCom = "Err6MonitorMcCom";
        internal const string TagErr6MonitorMcDriving = "Err6MonitorMcDriving";
        internal const string TagErr6SafetyFuncCircuit = "Err6SafetyFuncCircuit";
        internal const string TagErr6SafetyMcCom = "Err6SafetyMcCom";
        internal const string TagErr6SafetyMcSeq = "Err6SafetyMcSeq";
        internal const string TagErr6SafetyMcStart = "Err6SafetyMcStart";
        internal const string TagFet3LimitStartTmp = "Fet3LimitStartTmp";
        internal const string TagFet3MaxTmp = "Fet3MaxTmp";
        internal const string TagFet6LimitStartTmp = "Fet6LimitStartTmp";
        internal const string TagFet6MaxTmp = "Fet6MaxTmp";
        internal const string TagFetMaxTmp = "FetMaxTmp";
        /// <summary>
        /// File and FrmFile match the keys FuncUpToMotorRewriteData writes for the file names. An
        /// empty name is written as the localized None text, and that same text is read back
        /// unchanged.
        /// </summary>
        internal const string TagFile = "File";
        internal const string TagFrmFile = "FrmFile";
        internal const string TagFrontGear = "FrontGear";
        internal const string TagGear = "Gear";
        internal const string TagInnerGearRatio = "InnerGearRatio";
        internal const string TagModeOrder01 = "ModeOrder01";
        internal const string TagModeOrder02 = "ModeOrder02";
        internal const string TagModeOrder03 = "ModeOrder03";
        internal const string TagModeOrder04 = "ModeOrder04";
        internal const string TagModeOrder05 = "ModeOrder05";
        internal const string TagModeTransitionLoop = "ModeTransitionLoop";
        internal const string TagMotorDistanceModeAuto = "MotorDistanceModeAuto";
        internal const string TagMotorDistanceModeEco = "MotorDistanceModeEco";
        internal const string TagMotorDistanceModeHigh = "MotorDistanceModeHigh";
        internal const string TagMotorDistanceModeNoAssist = "MotorDistanceModeNoAssist";
        internal const string TagMotorDistanceModeStandard = "MotorDistanceModeStandard";
        internal const string TagMotorULimitStartTmp = "MotorULimitStartTmp";
        internal const string TagMotorUMaxTmp = "MotorUMaxTmp";
        internal const string TagMotorWLimitStartTmp = "MotorWLimitStartTmp";
        internal const string TagMotorWMaxTmp = "MotorWMaxTmp";
        internal const string TagMtDD = "MtDD";
        internal const string TagMtDi2 = "MtDi2";
        internal const string TagMtLight36V = "MtLight36V";
        internal const string TagMtLight6V = "MtLight6V";
        internal const string TagMtMakerInfo1 = "MtMakerInfo1";
        internal const string TagMtMakerInfo2 = "MtMakerInfo2";
        internal const string TagMtMakerInfo3 = "MtMakerInfo3";
        internal const string TagMtPowerOnLight = "MtPowerOnLight";
        internal const string TagMtWheelPerimeter = "MtWheelPerimeter";
        internal const string TagOperatingTime = "OperatingTime";
        internal const string TagPowerOnTime = "PowerOnTime";
        internal const string TagPowerOnTimes = "PowerOnTimes";
        internal const string TagProductionDate = "ProductionDate";
        internal const string TagRearGear = "RearGear";
        internal const string TagSerialNo = "SerialNo";
        internal const string TagSoftUpTimes = "SoftUpTimes";
        internal const string TagSoftVer = "SoftVer";
        internal const string TagStartupAssistMode = "StartupAssistMode";
        internal const string TagSwBackLightOff = "SwBackLightOff";
        internal const string TagSwBackLightOn = "SwBackLightOn";
        internal const string TagSwContrast = "SwContrast";
        internal const string TagSwDisplayType = "SwDisplayType";
        internal const string TagSwLanguage = "SwLanguage";
        /// <summary>
        /// SwTime holds four digits in HHMM layout, for example 0905 for hour 9 and minute 5.
        /// </summary>
        internal const string TagSwTime = "SwTime";
        internal const string TagSwUnit = "SwUnit";
        internal const string TagSwWheelPerimeter = "SwWheelPerimeter";
        internal const string TagTotalDistance = "TotalDistance";
        internal const string TagUnitNo = "UnitNo";
        internal const string TagUsrAssistStopCapacity = "UsrAssistStopCapacity";
        internal const string TagUsrModeOrder01 = "UsrModeOrder01";
        internal const string TagUsrModeOrder02 = "UsrModeOrder02";
        internal const string TagUsrModeOrder03 = "UsrModeOrder03";
        internal const string TagUsrModeOrder04 = "UsrModeOrder04";
        internal const string TagUsrModeOrder05 = "UsrModeOrder05";
        internal const string TagUsrModeTransitionLoop = "UsrModeTransitionLoop";
        internal const string TagUsrMtDD = "UsrMtDD";
        internal const string TagUsrMtDi2 = "UsrMtDi2";
        internal const string TagUsrMtLight36V = "UsrMtLight36V";
        internal const string TagUsrMtLight6V = "UsrMtLight6V";
        internal const string TagUsrMtMakerInfo1 = "UsrMtMakerInfo1";
        internal const string TagUsrMtMakerInfo1Checked = "UsrMtMakerInfo1Checked";
        internal const string TagUsrMtMakerInfo2 = "UsrMtMakerInfo2";
        internal const string TagUsrMtMakerInfo2Checked = "UsrMtMakerInfo2Checked";
        internal const string TagUsrMtMakerInfo3 = "UsrMtMakerInfo3";
        internal const string TagUsrMtMakerInfo3Checked = "UsrMtMakerInfo3Checked";
        internal const string TagUsrMtPowerOnLight = "UsrMtPowerOnLight";
        internal const string TagUsrMtWheelPerimeter = "UsrMtWheelPerimeter";
        internal const string TagUsrStartupAssistMode = "UsrStartupAssistMode";
        internal const string TagUsrSwBackLightOff = "UsrSwBackLightOff";
        internal const string TagUsrSwBackLightOn = "UsrSwBackLightOn";
        internal const string TagUsrSwContrast = "UsrSwContrast";
        internal const string TagUsrSwDisplayType = "UsrSwDisplayType";
        internal const string TagUsrSwLanguage = "UsrSwLanguage";
        /// <summary>
        /// UsrSwTime uses the same HHMM layout as SwTime, or holds ---- when the stored hour or
        /// minute is 99.
        /// </summary>
        internal const string TagUsrSwTime = "UsrSwTime";
        internal const string TagUsrSwUnit = "UsrSwUnit";
        internal const string TagUsrSwWheelPerimeter = "UsrSwWheelPerimeter";
        internal const string TagWheelPerimeter = "WheelPerimeter";
        internal const string TagWrn1Di2Connect = "Wrn1Di2Connect";
        internal const string TagWrn1Di2Failure = "Wrn1Di2Failure";
        internal const string TagWrn1EEPROMInit = "Wrn1EEPROMInit";
        internal const string TagWrn1LowBt = "Wrn1LowBt";
        internal const string TagWrn1LowBtErr = "Wrn1LowBtErr";
        internal const string TagWrn1RomID = "Wrn1RomID";
        internal const string TagWrn1SwCompatibility = "Wrn1SwCompatibility";
        internal const string TagX1Shift1stChangeErrCount = "X1Shift1stChangeErrCount";
        internal const string TagX1Shift2ndChangeErrCount = "X1Shift2ndChangeErrCount";
        internal const string TagX1Shift2ndRunTime = "X1Shift2ndRunTime";
        internal const string TagX1ShiftChangeCount = "X1ShiftChangeCount";

        #endregion

        /// <summary>
        /// 履歴データ　モーター制御共通クラス　コンストラクタ
        /// </summary>
        public HistoryMotorData(FunctionManager manager)
            : base(manager)
        {
            // TitleComment is cleared first so the banner is rebuilt from nothing. It then gets
            // three lines, each ending with HistoryData.NewLineCode: a dashed rule, the Motor
            // Information title and another dashed rule, all starting with a semicolon.
            TitleComment = "";
            TitleComment += ";----------------------------" + HistoryData.NewLineCode;
            TitleComment += "; Motor Information" + HistoryData.NewLineCode;
            TitleComment += ";----------------------------" + HistoryData.NewLineCode;
        }

        /// <summary>
        /// 履歴データ　モーター制御共通　セクションデータを作成します。
        /// </summary>
        protected override void InitSectionData()
        {
            //ダウンロード処理
            _dicUpdateTo.Add("MtCmdMaintenance", FuncUpToMtCmdMaintenance);
            // Section names are the dictionary keys. Every name added here also appears in
            // _dicUpdateFrom below, so a section written by its To handler has a From handler of
            // the same name. A new section needs an entry in both tables, or it can be written but
            // not loaded, or loaded but never written.
            _dicUpdateTo.Add("MtCmdModel", FuncUpToMtCmdModel);
            // Each MtCmdBlockN entry maps to handlers that pass the index N to both GetBlockData
            // and SetBlockData. For example, MtCmdBlock14 reads block 14 and restores block 14.
            _dicUpdateTo.Add("MtCmdBlock0", FuncUpToMtCmdBlock0);
            _dicUpdateTo.Add("MtCmdBlock2", FuncUpToMtCmdBlock2);
            _dicUpdateTo.Add("MtCmdBlock14", FuncUpToMtCmdBlock14);
            _dicUpdateTo.Add("MtCmdBlock15", FuncUpToMtCmdBlock15);
            _dicUpdateTo.Add("MtCmdVersion2", FuncUpToMtCmdVersion2);
            _dicUpdateTo.Add("MtCmdGData", FuncUpToMtCmdGData);
            _dicUpdateTo.Add("MtCmdIData", FuncUpToMtCmdIData);
            _dicUpdateTo.Add("MtCmdEcData", FuncUpToMtCmdEcData);
            // MotorState and MotorState2 write values fetched with MotorDataType.Normal. The two
            // Real entries after them write the same keys fetched with MotorDataType.Real, so the
            // two kinds end up in separate sections.
            _dicUpdateTo.Add("MotorState", FuncUpToMotorStateData);
            _dicUpdateTo.Add("MotorState2", FuncUpToMotorState2Data);
            _dicUpdateTo.Add("MotorStateReal", FuncUpToMotorStateRealData);
            _dicUpdateTo.Add("MotorState2Real", FuncUpToMotorState2RealData);
            // MotorRewrite is the one display-style section whose From handler actually restores
            // values, namely the user settings and file names.
            _dicUpdateTo.Add("MotorRewrite", FuncUpToMotorRewriteData);
            // The section key is the short form MotorTrSensorInspection, while the handler name
            // spells out TorqueSensor. The history file carries the key, not the handler name.
            _dicUpdateTo.Add("MotorTrSensorInspection", FuncUpToMotorTorqueSensorInspectionData);

            //アップロード処理
            _dicUpdateFrom.Add("MtCmdMaintenance", FuncUpFromMtCmdMaintenance);
            // Upload table, keyed by the same section names. For the four state sections the
            // registered handlers have empty bodies, so those sections are read but change
            // nothing.
            _dicUpdateFrom.Add("MtCmdModel", FuncUpFromMtCmdModel);
            _dicUpdateFrom.Add("MtCmdBlock0", FuncUpFromMtCmdBlock0);
            _dicUpdateFrom.Add("MtCmdBlock2", FuncUpFromMtCmdBlock2);
            _dicUpdateFrom.Add("MtCmdBlock14", FuncUpFromMtCmdBlock14);
            _dicUpdateFrom.Add("MtCmdBlock15", FuncUpFromMtCmdBlock15);
            _dicUpdateFrom.Add("MtCmdVersion2", FuncUpFromMtCmdVersion2);
            _dicUpdateFrom.Add("MtCmdGData", FuncUpFromMtCmdGData);
            _dicUpdateFrom.Add("MtCmdIData", FuncUpFromMtCmdIData);
            _dicUpdateFrom.Add("MtCmdEcData", FuncUpFromMtCmdEcData);
            _dicUpdateFrom.Add("MotorState", FuncUpFromMotorStateData);
            _dicUpdateFrom.Add("MotorState2", FuncUpFromMotorState2Data);
            _dicUpdateFrom.Add("MotorStateReal", FuncUpFromMotorStateRealData);
            _dicUpdateFrom.Add("MotorState2Real", FuncUpFromMotorState2RealData);
            _dicUpdateFrom.Add("MotorRewrite", FuncUpFromMotorRewriteData);
            _dicUpdateFrom.Add("MotorTrSensorInspection", FuncUpFromMotorTorqueSensorInspectionData);
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータ情報_表示値
        /// </summary>
        protected void FuncUpToMotorStateData(string section)
        {
            // Every distance getter below takes this unit, so all distances in the section are
            // expressed in the connection's user unit. Km is the starting value and is replaced by
            // UserUnitType when a FunctionManager is present.
            ControlUnitType uType = ControlUnitType.Km;
            if (FunctionManager != null)
            {
                // The user unit held by the connection at save time decides the unit. Changing it
                // before saving changes the distance numbers that are written.
                uType = FunctionManager.ConnectionControl.UserUnitType;
            }

            // The fixed culture name ja-JP is passed to GetCreaetDate rather than a culture taken
            // from the machine.
            AddData(section, "ProductionDate", FunctionManager.MotorControl.GetCreaetDate("ja-JP"));
            AddData(section, "SoftVer", FunctionManager.MotorControl.GetSoftVersion());
            AddData(section, "UnitNo", FunctionManager.MotorControl.UnitNo);
            AddData(section, "SerialNo", FunctionManager.MotorControl.GetSerialNo());
            // Passes false to GetWheelPerimeter. The rewrite section writes MtWheelPerimeter with
            // GetWheelPerimeter(true), so the two sections can hold different wheel perimeter
            // text.
            AddData(section, "WheelPerimeter", FunctionManager.MotorControl.GetWheelPerimeter(false));
            AddData(section, "Gear", FunctionManager.MotorControl.GetGearRatio());
            // Di2 is the only value in this method converted with ToString at the call site. The
            // other values are handed to AddData as their getters return them.
            AddData(section, "Di2", FunctionManager.MotorControl.GetDi2Value().ToString());
            // Counters and times from here on take MotorDataType.Normal.
            // FuncUpToMotorStateRealData repeats the same keys with MotorDataType.Real.
            AddData(section, "PowerOnTimes", FunctionManager.MotorControl.GetPowerOnTimes(MotorDataType.Normal));
            AddData(section, "OperatingTime", FunctionManager.MotorControl.GetMotorOnTime(MotorDataType.Normal));
            AddData(section, "HeavyDutyTime", FunctionManager.MotorControl.GetHeavyDutyTime(MotorDataType.Normal));
            AddData(section, "TotalDistance", FunctionManager.MotorControl.GetTotalDistance(uType, MotorDataType.Normal));
            AddData(section, "MotorDistanceModeHigh", FunctionManager.MotorControl.GetDistanceModeHigh(uType, MotorDataType.Normal));
            AddData(section, "MotorDistanceModeStandard", FunctionManager.MotorControl.GetDistanceModeStandard(uType, MotorDataType.Normal));
            AddData(section, "MotorDistanceModeEco", FunctionManager.MotorControl.GetDistanceModeEco(uType, MotorDataType.Normal));
            AddData(section, "MotorDistanceModeNoAssist", FunctionManager.MotorControl.GetDistanceModeNoAssist(uType, MotorDataType.Normal));
            // Each temperature pair has a maximum fetched with the data type and a limit-start
            // value fetched without one. Between the Normal and Real sections only the maxima can
            // differ.
            AddData(section, "Fet3MaxTmp", FunctionManager.MotorControl.GetFet3MaxTmp(MotorDataType.Normal));
            AddData(section, "Fet3LimitStartTmp", FunctionManager.MotorControl.GetFet3LimitStartTmp());
            AddData(section, "Fet6MaxTmp", FunctionManager.MotorControl.GetFet6MaxTmp(MotorDataType.Normal));
            AddData(section, "Fet6LimitStartTmp", FunctionManager.MotorControl.GetFet6LimitStartTmp());
            AddData(section, "MotorMaxTmp", FunctionManager.MotorControl.GetMotorMaxTmp(MotorDataType.Normal));
            AddData(section, "MotorLimitStartTmp", FunctionManager.MotorControl.GetMotorLimitStartTmp());
            // The two communication error counts take only the data type. The distance values
            // after them also take uType.
            AddData(section, "TimesHandSwitchCom", FunctionManager.MotorControl.GetHandSwitchComErr(MotorDataType.Normal));
            AddData(section, "TimesBatteryCom", FunctionManager.MotorControl.GetBatteryCommunicationErrTimes(MotorDataType.Normal));
            // Error distances come in First and End pairs for each error kind, all converted with
            // uType like the distance totals above.
            AddData(section, "DisTShortFirst", FunctionManager.MotorControl.GetTorqueSensorShortErrDisFirst(uType, MotorDataType.Normal));
            AddData(section, "DisTShortEnd", FunctionManager.MotorControl.GetTorqueSensorShortErrDisLast(uType, MotorDataType.Normal));
            AddData(section, "DisBtSensorShortFirst", FunctionManager.MotorControl.GetBatterySensorShortErrDisFirst(uType, MotorDataType.Normal));
            AddData(section, "DisBtSensorShortEnd", FunctionManager.MotorControl.GetBatterySensorShortErrDisLast(uType, MotorDataType.Normal));
            AddData(section, "DisParameterFirst", FunctionManager.MotorControl.GetParamShortErrDisFirst(uType, MotorDataType.Normal));
            AddData(section, "DisParameterEnd", FunctionManager.MotorControl.GetParamShortErrDisLast(uType, MotorDataType.Normal));
            AddData(section, "DisCsSensorFirst", FunctionManager.MotorControl.GetCsSensorShortErrDisFirst(uType, MotorDataType.Normal));
            AddData(section, "DisCsSensorEnd", FunctionManager.MotorControl.GetCsSensorShortErrDisLast(uType, MotorDataType.Normal));
            AddData(section, "DisBtAttestationFirst", FunctionManager.MotorControl.GetBatteryAttestationErrDisFirst(uType, MotorDataType.Normal));
            AddData(section, "DisBtAttestationEnd", FunctionManager.MotorControl.GetBatteryAttestationErrDisLast(uType, MotorDataType.Normal));
            AddData(section, "DisOverCurrentFirst", FunctionManager.MotorControl.GetOverCurrentErrDisFirst(uType, MotorDataType.Normal));
            AddData(section, "DisOverCurrentEnd", FunctionManager.MotorControl.GetOverCurrentErrDisLast(uType, MotorDataType.Normal));
        }
        /// <summary>
        /// Display values are output only. This empty handler exists so the MotorState name has an
        /// entry in the upload table as well.
        /// </summary>
        protected void FuncUpFromMotorStateData(string section)
        {
            //処理なし
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータ情報２_表示値
        /// </summary>
        protected void FuncUpToMotorState2Data(string section)
        {
            // Each flag array from GetChkMotorError or GetChkMotorWarning passes through
            // ConvertDErr. It writes true as 0 and false as 1, joined by a comma and a space, so
            // {true, false} becomes 0, 1.
            AddData(section, "DErrTInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorDataType.Normal)));
            AddData(section, "DErrTLowerLimit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorDataType.Normal)));
            AddData(section, "DErrTDisconnect", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorDataType.Normal)));
            AddData(section, "DErrMtOverCurrentHard", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorDataType.Normal)));
            AddData(section, "DErrBtCom", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorDataType.Normal)));
            AddData(section, "DErrParam", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_ParameterError, MotorDataType.Normal)));
            AddData(section, "DErrSwCom", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorDataType.Normal)));
            AddData(section, "DErrCS", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_CsError, MotorDataType.Normal)));
            AddData(section, "DErrMtOverHeat2", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorDataType.Normal)));
            AddData(section, "DErrBtAttestation", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorDataType.Normal)));
            AddData(section, "DErrMtOverHeat1", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorDataType.Normal)));
            AddData(section, "DErrTInput", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueError, MotorDataType.Normal)));
            AddData(section, "DErrBtOverHeat2", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorDataType.Normal)));
            AddData(section, "DErrMtOverCurrentSoft", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorDataType.Normal)));
            AddData(section, "DErrBtOverHeat", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorDataType.Normal)));
            // Errors come from GetChkMotorError and warnings from GetChkMotorWarning. The keys
            // interleave both sources, so a key's prefix DErr does not tell which check produced
            // it.
            AddData(section, "DErrSwExtinctionCom", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_Bit7, MotorDataType.Normal)));
            AddData(section, "DErrSwCircuit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorDataType.Normal)));
            AddData(section, "DErrCrRevSensor", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorDataType.Normal)));
            // DErrFlashRom is taken from the warning check with MotorEcWarningType.Bit4, not from
            // the error check like its neighbours.
            AddData(section, "DErrFlashRom", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit4, MotorDataType.Normal)));
            AddData(section, "DErrRomID", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.AttestationRomError, MotorDataType.Normal)));
            AddData(section, "DErrEepromInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Normal)));
            AddData(section, "DErrBtVoltageDropWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagWarning, MotorDataType.Normal)));
            AddData(section, "DErrSpSenser", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorDataType.Normal)));
            // DErrBtVoltageDropErr also comes from the warning check, using BatterySagError, and
            // is paired with DErrBtVoltageDropWarn three keys above.
            AddData(section, "DErrBtVoltageDropErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagError, MotorDataType.Normal)));
        }
        /// <summary>
        /// The error flag section is written only. Loading a file never changes the motor's error
        /// state through this handler.
        /// </summary>
        protected void FuncUpFromMotorState2Data(string section)
        {
            //処理なし
        }


        /// <summary>
        /// ダウンロード履歴データ取得　モータ情報（パラメータ出力形式）_表示値
        /// </summary>
        protected void FuncUpToMotorStateRealData(string section)
        {
            // Uses the same unit selection as the Normal section, so Real and Normal distances
            // share a unit and the two sections can be compared key by key.
            ControlUnitType uType = ControlUnitType.Km;
            if (FunctionManager != null)
            {
                uType = FunctionManager.ConnectionControl.UserUnitType;
            }

            // Identity values such as date, software version, unit number, serial number, wheel
            // perimeter, gear and Di2 take no data type. They therefore repeat the Normal
            // section's values.
            AddData(section, "ProductionDate", FunctionManager.MotorControl.GetCreaetDate("ja-JP"));
            AddData(section, "SoftVer", FunctionManager.MotorControl.GetSoftVersion());
            AddData(section, "UnitNo", FunctionManager.MotorControl.UnitNo);
            AddData(section, "SerialNo", FunctionManager.MotorControl.GetSerialNo());
            AddData(section, "WheelPerimeter", FunctionManager.MotorControl.GetWheelPerimeter(false));
            AddData(section, "Gear", FunctionManager.MotorControl.GetGearRatio());
            AddData(section, "Di2", FunctionManager.MotorControl.GetDi2Value().ToString());
            // From here MotorDataType.Real replaces Normal. The keys stay identical, so only the
            // section name tells a reader which kind of value a line holds.
            AddData(section, "PowerOnTimes", FunctionManager.MotorControl.GetPowerOnTimes(MotorDataType.Real));
            AddData(section, "OperatingTime", FunctionManager.MotorControl.GetMotorOnTime(MotorDataType.Real));
            AddData(section, "HeavyDutyTime", FunctionManager.MotorControl.GetHeavyDutyTime(MotorDataType.Real));
            AddData(section, "TotalDistance", FunctionManager.MotorControl.GetTotalDistance(uType, MotorDataType.Real));
            AddData(section, "MotorDistanceModeHigh", FunctionManager.MotorControl.GetDistanceModeHigh(uType, MotorDataType.Real));
            AddData(section, "MotorDistanceModeStandard", FunctionManager.MotorControl.GetDistanceModeStandard(uType, MotorDataType.Real));
            AddData(section, "MotorDistanceModeEco", FunctionManager.MotorControl.GetDistanceModeEco(uType, MotorDataType.Real));
            AddData(section, "MotorDistanceModeNoAssist", FunctionManager.MotorControl.GetDistanceModeNoAssist(uType, MotorDataType.Real));
            AddData(section, "Fet3MaxTmp", FunctionManager.MotorControl.GetFet3MaxTmp(MotorDataType.Real));
            AddData(section, "Fet3LimitStartTmp", FunctionManager.MotorControl.GetFet3LimitStartTmp());
            AddData(section, "Fet6MaxTmp", FunctionManager.MotorControl.GetFet6MaxTmp(MotorDataType.Real));
            AddData(section, "Fet6LimitStartTmp", FunctionManager.MotorControl.GetFet6LimitStartTmp());
            AddData(section, "MotorMaxTmp", FunctionManager.MotorControl.GetMotorMaxTmp(MotorDataType.Real));
            AddData(section, "MotorLimitStartTmp", FunctionManager.MotorControl.GetMotorLimitStartTmp());
            AddData(section, "TimesHandSwitchCom", FunctionManager.MotorControl.GetHandSwitchComErr(MotorDataType.Real));
            AddData(section, "TimesBatteryCom", FunctionManager.MotorControl.GetBatteryCommunicationErrTimes(MotorDataType.Real));
            AddData(section, "DisTShortFirst", FunctionManager.MotorControl.GetTorqueSensorShortErrDisFirst(uType, MotorDataType.Real));
            AddData(section, "DisTShortEnd", FunctionManager.MotorControl.GetTorqueSensorShortErrDisLast(uType, MotorDataType.Real));
            AddData(section, "DisBtSensorShortFirst", FunctionManager.MotorControl.GetBatterySensorShortErrDisFirst(uType, MotorDataType.Real));
            AddData(section, "DisBtSensorShortEnd", FunctionManager.MotorControl.GetBatterySensorShortErrDisLast(uType, MotorDataType.Real));
            AddData(section, "DisParameterFirst", FunctionManager.MotorControl.GetParamShortErrDisFirst(uType, MotorDataType.Real));
            AddData(section, "DisParameterEnd", FunctionManager.MotorControl.GetParamShortErrDisLast(uType, MotorDataType.Real));
            AddData(section, "DisCsSensorFirst", FunctionManager.MotorControl.GetCsSensorShortErrDisFirst(uType, MotorDataType.Real));
            AddData(section, "DisCsSensorEnd", FunctionManager.MotorControl.GetCsSensorShortErrDisLast(uType, MotorDataType.Real));
            AddData(section, "DisBtAttestationFirst", FunctionManager.MotorControl.GetBatteryAttestationErrDisFirst(uType, MotorDataType.Real));
            AddData(section, "DisBtAttestationEnd", FunctionManager.MotorControl.GetBatteryAttestationErrDisLast(uType, MotorDataType.Real));
            AddData(section, "DisOverCurrentFirst", FunctionManager.MotorControl.GetOverCurrentErrDisFirst(uType, MotorDataType.Real));
            AddData(section, "DisOverCurrentEnd", FunctionManager.MotorControl.GetOverCurrentErrDisLast(uType, MotorDataType.Real));
        }
        /// <summary>
        /// As with the Normal section, nothing is restored from this one.
        /// </summary>
        protected void FuncUpFromMotorStateRealData(string section)
        {
            //処理なし
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータ情報２（パラメータ出力形式）_表示値
        /// </summary>
        protected void FuncUpToMotorState2RealData(string section)
        {
            // Same keys, flag sources and ConvertDErr mapping as FuncUpToMotorState2Data, but
            // every check is made with MotorDataType.Real.
            AddData(section, "DErrTInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorDataType.Real)));
            AddData(section, "DErrTLowerLimit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorDataType.Real)));
            AddData(section, "DErrTDisconnect", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorDataType.Real)));
            AddData(section, "DErrMtOverCurrentHard", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorDataType.Real)));
            AddData(section, "DErrBtCom", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorDataType.Real)));
            AddData(section, "DErrParam", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_ParameterError, MotorDataType.Real)));
            AddData(section, "DErrSwCom", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorDataType.Real)));
            AddData(section, "DErrCS", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_CsError, MotorDataType.Real)));
            AddData(section, "DErrMtOverHeat2", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorDataType.Real)));
            AddData(section, "DErrBtAttestation", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorDataType.Real)));
            AddData(section, "DErrMtOverHeat1", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorDataType.Real)));
            AddData(section, "DErrTInput", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueError, MotorDataType.Real)));
            AddData(section, "DErrBtOverHeat2", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorDataType.Real)));
            AddData(section, "DErrMtOverCurrentSoft", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorDataType.Real)));
            AddData(section, "DErrBtOverHeat", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorDataType.Real)));
            AddData(section, "DErrSwExtinctionCom", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_Bit7, MotorDataType.Real)));
            AddData(section, "DErrSwCircuit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorDataType.Real)));
            AddData(section, "DErrCrRevSensor", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorDataType.Real)));
            AddData(section, "DErrFlashRom", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit4, MotorDataType.Real)));
            AddData(section, "DErrRomID", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.AttestationRomError, MotorDataType.Real)));
            AddData(section, "DErrEepromInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Real)));
            AddData(section, "DErrBtVoltageDropWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagWarning, MotorDataType.Real)));
            AddData(section, "DErrSpSenser", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorDataType.Real)));
            AddData(section, "DErrBtVoltageDropErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagError, MotorDataType.Real)));
        }
        /// <summary>
        /// No read-back for the Real error flags either.
        /// </summary>
        protected void FuncUpFromMotorState2RealData(string section)
        {
            //処理なし
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータ再設定
        /// </summary>
        protected void FuncUpToMotorRewriteData(string section)
        {
            // Locals for the two controls. The Usr-prefixed values written first come from the
            // PLUsr properties, and the plain values after them come from the controls' getters
            // and user data.
            ConnectionControl cncCtl = FunctionManager.ConnectionControl;
            MotorControl mtCtl = FunctionManager.MotorControl;

            // F3 fixes three decimals, so 2.1 is written as 2.100. The upload side feeds this text
            // through ResourceFactory.GetBreakCharString before double.Parse.
            AddData(section, "UsrMtWheelPerimeter", mtCtl.PLUsrWheelPerimeter.ToString("F3"));
            // Gear counts are integers written with the default ToString, the form int.Parse reads
            // back on upload.
            AddData(section, "UsrRearGear", mtCtl.PLUsrRearGear.ToString());
            AddData(section, "UsrInnerGearRatio", mtCtl.PLUsrInnerGearRatio.ToString("F3"));
            AddData(section, "UsrFrontGear", mtCtl.PLUsrFrontGear.ToString());
            // The display-unit wheel perimeter is kept separately from the motor one and is also
            // written with three decimals.
            AddData(section, "UsrSwWheelPerimeter", cncCtl.PLUsrWheelPerimeter.ToString("F3"));
            AddData(section, "UsrSwBackLightOn", cncCtl.PLUsrBackLightOnLevel.ToString());
            AddData(section, "UsrSwBackLightOff", cncCtl.PLUsrBackLightOffLevel.ToString());
            AddData(section, "UsrSwContrast", cncCtl.PLUsrContransLevel.ToString());
            // Enum values are written as their integers, so the upload side can cast the int.Parse
            // result straight back. A language value stored as 1 is restored by casting 1.
            AddData(section, "UsrSwLanguage", ((int)cncCtl.PLUsrLanguageType).ToString());
            AddData(section, "UsrSwUnit", ((int)cncCtl.PLUsrUnitType).ToString());
            AddData(section, "UsrSwDisplayType", ((int)cncCtl.PLUsrDisplayType).ToString());
            // A value of 99 in either the hour or the minute marks an unset time and is written as
            // ----. On upload, int.Parse fails on ---- and the catch restores 99 for both, so the
            // unset state survives a save and load.
            if (cncCtl.PLUsrHour == 99 || cncCtl.PLUsrMinute == 99) {
                AddData(section, "UsrSwTime", "----");
            } else {
                // D2 pads each part to two digits, so hour 9 and minute 5 become 0905. This is the
                // four-character layout the upload side splits after the second character.
                AddData(section, "UsrSwTime", string.Format("{0:D2}{1:D2}", cncCtl.PLUsrHour, cncCtl.PLUsrMinute));
            }
            // The non-Usr values follow, taken from the controls' getters.
            // FuncUpFromMotorRewriteData reads none of these keys, so they are recorded in the
            // file but not restored.
            AddData(section, "MtWheelPerimeter", mtCtl.GetWheelPerimeter(true));
            // Rear and front gear values come from GetRsp and GetFsp, stored under RearGear and
            // FrontGear.
            AddData(section, "RearGear", mtCtl.GetRsp());
            AddData(section, "InnerGearRatio", mtCtl.GetInnerGearRatio());
            AddData(section, "FrontGear", mtCtl.GetFsp());
            // The display-unit values from here come from ConnectionControl's getters and user
            // data rather than from its PLUsr properties.
            AddData(section, "SwWheelPerimeter", cncCtl.GetUserDataTirePeripheralLength());
            AddData(section, "SwBackLightOn", cncCtl.GetBackLightOn());
            AddData(section, "SwBackLightOff", cncCtl.GetBackLightOff());
            AddData(section, "SwContrast", cncCtl.GetContrast());
            AddData(section, "SwLanguage", ((int)cncCtl.UserDataLanguageType).ToString());
            AddData(section, "SwUnit", ((int)cncCtl.UserUnitType).ToString());
            AddData(section, "SwDisplayType", ((int)cncCtl.UserDisplayType).ToString());
            // Unlike UsrSwTime, SwTime is formatted without a 99 check, so hour 99 with minute 0
            // would be written as 9900. This value reads UserMinute through
            // FunctionManager.ConnectionControl, the same object as cncCtl.
            AddData(section, "SwTime", string.Format("{0:D2}{1:D2}", cncCtl.UserHour, FunctionManager.ConnectionControl.UserMinute));
            // A null or empty PLFile is replaced by the localized None text from the main form
            // string resources. The file never holds an empty File value as a result.
            AddData(section, "File", string.IsNullOrEmpty(mtCtl.PLFile) ? ResourceFactory.GetMainFormStringManager().CreateCommon().None : mtCtl.PLFile);
            AddData(section, "FrmFile", string.IsNullOrEmpty(mtCtl.PLFrmFile) ? ResourceFactory.GetMainFormStringManager().CreateCommon().None : mtCtl.PLFrmFile);
        }



        /// <summary>
        /// アップロード履歴データ取得　モータ再設定
        /// </summary>
        protected void FuncUpFromMotorRewriteData(string section)
        {
            // Shared holder for each key's text. It is reassigned before every check, so a value
            // left from an earlier key is never used by a later one.
            string val;
            // Fetched once and reused for every decimal value parsed below.
            ResourceFactory.DecimalPointType decType = ResourceFactory.GetDecimalPointType();

            // This pattern repeats for every key below. GetData returning null means the key is
            // absent, and the property keeps its value. A parse failure inside the try is
            // swallowed with the same result.
            val = GetData(section, "UsrMtWheelPerimeter");
            if (val != null) {
                try {
                    // The text passes through GetBreakCharString with the decimal point type
                    // before double.Parse, the counterpart of the F3 text written by
                    // FuncUpToMotorRewriteData.
                    FunctionManager.MotorControl.PLUsrWheelPerimeter = double.Parse(ResourceFactory.GetBreakCharString(val, decType));
                } catch {
                }
            }
            val = GetData(section, "UsrRearGear");
            if (val != null) {
                try {
                    // int.Parse throws on empty, non-numeric or overflowing text such as 12.0 or
                    // 99999999999. The empty catch then keeps the previous rear gear.
                    FunctionManager.MotorControl.PLUsrRearGear = int.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "UsrInnerGearRatio");
            if (val != null) {
                try {
                    // Same decimal handling as the wheel perimeter, since the inner gear ratio is
                    // also written with F3.
                    FunctionManager.MotorControl.PLUsrInnerGearRatio = double.Parse(ResourceFactory.GetBreakCharString(val, decType));
                } catch {
                }
            }
            val = GetData(section, "UsrFrontGear");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.PLUsrFrontGear = int.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "UsrSwWheelPerimeter");
            if (val != null) {
                try {
                    // This is the display-unit wheel perimeter, assigned to ConnectionControl
                    // rather than MotorControl.
                    FunctionManager.ConnectionControl.PLUsrWheelPerimeter = double.Parse(ResourceFactory.GetBreakCharString(val, decType));
                } catch {
                }
            }
            val = GetData(section, "UsrSwBackLightOn");
            if (val != null) {
                try {
                    // Backlight and contrast levels are whole numbers. Any fractional or
                    // non-numeric text leaves the current level unchanged.
                    FunctionManager.ConnectionControl.PLUsrBackLightOnLevel = int.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "UsrSwBackLightOff");
            if (val != null) {
                try {
                    FunctionManager.ConnectionControl.PLUsrBackLightOffLevel = int.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "UsrSwContrast");
            if (val != null) {
                try {
                    FunctionManager.ConnectionControl.PLUsrContransLevel = int.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "UsrSwLanguage");
            if (val != null) {
                try {
                    // Casting an int to an enum in C# does not check the value. Any number that
                    // parses is stored even if no member has that value, and only unparsable text
                    // is ignored.
                    FunctionManager.ConnectionControl.PLUsrLanguageType = (Lorvolin.Framework.View.Interface.ControlLanguageType)int.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "UsrSwUnit");
            if (val != null) {
                try {
                    // Same cast rule as the language. This sets only the PLUsr unit, not the
                    // UserUnitType that the distance output uses.
                    FunctionManager.ConnectionControl.PLUsrUnitType = (Lorvolin.Framework.View.Interface.ControlUnitType)int.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "UsrSwDisplayType");
            if (val != null) {
                try {
                    FunctionManager.ConnectionControl.PLUsrDisplayType = (Lorvolin.Framework.View.Interface.ControlDisplayType)int.Parse(val);
                } catch {
                }
            }
            // UsrSwTime is expected to hold four characters in HHMM layout, or ---- for an unset
            // time.
            val = GetData(section, "UsrSwTime");
            if (val != null) {
                try {
                    // Substring takes the hour from characters 0 and 1 and the minute from
                    // characters 2 and 3, so 0905 gives 9 and 5. Text shorter than four characters
                    // makes Substring throw and lands in the catch.
                    FunctionManager.ConnectionControl.PLUsrHour = int.Parse(val.Substring(0, 2));
                    FunctionManager.ConnectionControl.PLUsrMinute = int.Parse(val.Substring(2, 2));
                } catch {
                    // Any failure resets both parts to 99. This includes ----, and a bad minute
                    // after the hour was already set. FuncUpToMotorRewriteData writes this marker
                    // back as ----.
                    FunctionManager.ConnectionControl.PLUsrHour = 99;
                    FunctionManager.ConnectionControl.PLUsrMinute = 99;
                }
            }
            val = GetData(section, "File");
            if (val != null) {
                try {
                    // Any text becomes the new PLFile, including the localized None text written
                    // for an empty name.
                    FunctionManager.MotorControl.PLFile = val;
                } catch {
                }
            }
            val = GetData(section, "FrmFile");
            if (val != null) {
                try {
                    // Same rule as File: the stored text is taken as it stands.
                    FunctionManager.MotorControl.PLFrmFile = val;
                } catch {
                }
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンド保守
        /// </summary>
        protected void FuncUpToMtCmdMaintenance(string section)
        {
            // Raw maintenance command data is turned into text by ConvertFromCmdData and stored
            // under the single Data key. The true argument is passed to GetCmdDataMaintenance as
            // given.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataMaintenance(true)));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンド保守
        /// </summary>
        protected void FuncUpFromMtCmdMaintenance(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                // A missing Data key skips the call. Otherwise the text is converted back by
                // ConvertToCmdData and handed to SetMaintenance.
                FunctionManager.MotorControl.SetMaintenance(this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンド機種
        /// </summary>
        protected void FuncUpToMtCmdBlock0(string section)
        {
            // Block index 0 is the same index FuncUpFromMtCmdBlock0 passes to SetBlockData, so a
            // block saved here is restored to the same slot.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetBlockData(0)));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンド機種
        /// </summary>
        protected void FuncUpFromMtCmdBlock0(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                // The block number is the first argument and must match the one used on the
                // download side.
                FunctionManager.MotorControl.SetBlockData(0, this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドブロック1
        /// </summary>
        protected void FuncUpToMtCmdBlock2(string section)
        {
            // Reads block 2 by index, the same index FuncUpFromMtCmdBlock2 writes. The numbering
            // in the method summaries does not follow the index, so go by the argument.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetBlockData(2)));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドブロック1
        /// </summary>
        protected void FuncUpFromMtCmdBlock2(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                // Restores into block 2, matching FuncUpToMtCmdBlock2.
                FunctionManager.MotorControl.SetBlockData(2, this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドブロック2
        /// </summary>
        protected void FuncUpToMtCmdBlock4(string section)
        {
            // Block index 4. Its upload twin FuncUpFromMtCmdBlock4 uses the same index.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetBlockData(4)));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドブロック2
        /// </summary>
        protected void FuncUpFromMtCmdBlock4(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetBlockData(4, this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドブロック3
        /// </summary>
        protected void FuncUpToMtCmdBlock5(string section)
        {
            // Block index 5, paired with SetBlockData(5, ...) in FuncUpFromMtCmdBlock5.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetBlockData(5)));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドブロック3
        /// </summary>
        protected void FuncUpFromMtCmdBlock5(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetBlockData(5, this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドブロック4
        /// </summary>
        protected void FuncUpToMtCmdBlock10(string section)
        {
            // Block index 10, paired with SetBlockData(10, ...) in FuncUpFromMtCmdBlock10.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetBlockData(10)));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドブロック4
        /// </summary>
        protected void FuncUpFromMtCmdBlock10(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetBlockData(10, this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドブロック5
        /// </summary>
        protected void FuncUpToMtCmdBlock14(string section)
        {
            // Block index 14, registered under the MtCmdBlock14 section name.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetBlockData(14)));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドブロック5
        /// </summary>
        protected void FuncUpFromMtCmdBlock14(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetBlockData(14, this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドブロック15
        /// </summary>
        protected void FuncUpToMtCmdBlock15(string section)
        {
            // Block index 15, registered under the MtCmdBlock15 section name.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetBlockData(15)));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドブロック15
        /// </summary>
        protected void FuncUpFromMtCmdBlock15(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetBlockData(15, this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドバージョン２
        /// </summary>
        protected void FuncUpToMtCmdVersion2(string section)
        {
            // Version 2 command data, stored as text under Data.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataVersion2()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドバージョン２
        /// </summary>
        protected void FuncUpFromMtCmdVersion2(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                // The converted data goes to SetVerion2, the setter paired with
                // GetCmdDataVersion2.
                FunctionManager.MotorControl.SetVerion2(this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得_1　モータコマンドＧ情報
        /// </summary>
        protected void FuncUpToMtCmdGData(string section)
        {
            // G command data, restored by SetG in the upload twin.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataGData()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドＧ情報
        /// </summary>
        protected void FuncUpFromMtCmdGData(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetG(this.ConvertToCmdData(val));
            }
        }


        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドＩデータ
        /// </summary>
        protected void FuncUpToMtCmdIData(string section)
        {
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataIData()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドＩデータ
        /// </summary>
        protected void FuncUpFromMtCmdIData(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetI_Data(this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドＥＣ
        /// </summary>
        protected void FuncUpToMtCmdEcData(string section)
        {
            // false selects the non-Real form of the EC data. FuncUpFromMtCmdEcData passes the
            // same false to SetEc, so this pair reads and writes the same form.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataEcData(false)));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドＥＣ
        /// </summary>
        protected void FuncUpFromMtCmdEcData(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                // The false flag matches the one used by GetCmdDataEcData in the download twin.
                FunctionManager.MotorControl.SetEc(this.ConvertToCmdData(val), false);
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドＥＣ（パラメータ出力形式）
        /// </summary>
        protected void FuncUpToMtCmdEcRealData(string section)
        {
            // true selects the Real form, which FuncUpFromMtCmdEcRealData restores with SetEc(...,
            // true).
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataEcData(true)));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドＥＣ（パラメータ出力形式）
        /// </summary>
        protected void FuncUpFromMtCmdEcRealData(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetEc(this.ConvertToCmdData(val), true);
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンド機種
        /// </summary>
        protected void FuncUpToMtCmdModel(string section)
        {
            // Model command data, restored by SetModel.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataModel()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンド機種
        /// </summary>
        protected void FuncUpFromMtCmdModel(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetModel(this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドＲＵＤ
        /// </summary>
        protected void FuncUpToMtCmdRud(string section)
        {
            // RUD command data, restored by SetRud.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataRud()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドＲＵＤ
        /// </summary>
        protected void FuncUpFromMtCmdRud(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetRud(this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドRRFG
        /// </summary>
        protected void FuncUpToMtCmdReadFlag(string section)
        {
            // Read-flag command data from GetCmdDataReadFlag, restored by SetReadFlag.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataReadFlag()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドRRFG
        /// </summary>
        protected void FuncUpFromMtCmdReadFlag(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetReadFlag(this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドRTQR
        /// </summary>
        protected void FuncUpToMtCmdTRQR(string section)
        {
            // TRQR command data, restored by SetTRQR.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataTRQR()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドRTQR
        /// </summary>
        protected void FuncUpFromMtCmdTRQR(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetTRQR(this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドRMTD
        /// </summary>
        protected void FuncUpToMtCmdMOTDataR(string section)
        {
            // MOTDataR command data, restored by SetMOTDataR.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataMOTDataR()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドRMTD
        /// </summary>
        protected void FuncUpFromMtCmdMOTDataR(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetMOTDataR(this.ConvertToCmdData(val));
            }
        }


        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドRCS
        /// </summary>
        protected void FuncUpToMtCmdRCS(string section)
        {
            // RCS command data, restored by SetRCS.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataRCS()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドRCS
        /// </summary>
        protected void FuncUpFromMtCmdRCS(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetRCS(this.ConvertToCmdData(val));
            }
        }


        /// <summary>
        /// ダウンロード履歴データ取得　モータトルクセンサ検査結果
        /// </summary>
        protected void FuncUpToMotorTorqueSensorInspectionData(string section)
        {
            // cncCtl is assigned here but only mtCtl is read in this method.
            ConnectionControl cncCtl = FunctionManager.ConnectionControl;
            MotorControl mtCtl = FunctionManager.MotorControl;

            // The result is stored as the integer of MotorTestResult through
            // ConvertFromMotorTestResult. The AD values are written as plain decimal text so
            // byte.Parse can read them on upload.
            AddData(section, "Result", ConvertFromMotorTestResult(mtCtl.TorqueDiagnosisResult));
            AddData(section, "AdCurrent", mtCtl.TorqueDiagnosisAdCurrent.ToString());
            // Levels 1 to 4 are written under Ad0 to Ad3, one lower than the level number in the
            // property name.
            AddData(section, "Ad0", mtCtl.TorqueDiagnosisAdkgLevel1.ToString());
            AddData(section, "Ad1", mtCtl.TorqueDiagnosisAdkgLevel2.ToString());
            AddData(section, "Ad2", mtCtl.TorqueDiagnosisAdkgLevel3.ToString());
            AddData(section, "Ad3", mtCtl.TorqueDiagnosisAdkgLevel4.ToString());
        }

        /// <summary>
        /// アップロード履歴データ取得　モータトルクセンサ検査結果
        /// </summary>
        protected void FuncUpFromMotorTorqueSensorInspectionData(string section)
        {
            // decType is fetched here, but every parse in this method is byte.Parse or
            // ConvertToMotorTestResult without it.
            ResourceFactory.DecimalPointType decType = ResourceFactory.GetDecimalPointType();
            string val;

            // ConvertToMotorTestResult already turns bad text into NotYet, so this try only
            // surrounds the property assignment.
            val = GetData(section, "Result");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TorqueDiagnosisResult = ConvertToMotorTestResult(val);
                } catch {
                }
            }
            val = GetData(section, "AdCurrent");
            if (val != null) {
                try {
                    // byte.Parse accepts 0 to 255. Text such as 300 throws OverflowException, and
                    // the previous value stays.
                    FunctionManager.MotorControl.TorqueDiagnosisAdCurrent = byte.Parse(val);
                } catch {
                }
            }
            // Ad0kg and Ad0 both feed level 1. Ad0 is read second, so when a file holds both keys
            // its value wins. The same holds for Ad15kg and Ad1, Ad25kg and Ad2, and Ad40kg and
            // Ad3 below.
            val = GetData(section, "Ad0kg");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TorqueDiagnosisAdkgLevel1 = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "Ad0");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TorqueDiagnosisAdkgLevel1 = byte.Parse(val);
                } catch {
                }
            }
            // Level 2 can come from Ad15kg or Ad1, with Ad1 taking precedence as it is read
            // afterwards.
            val = GetData(section, "Ad15kg");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TorqueDiagnosisAdkgLevel2 = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "Ad1");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TorqueDiagnosisAdkgLevel2 = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "Ad25kg");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TorqueDiagnosisAdkgLevel3 = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "Ad2");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TorqueDiagnosisAdkgLevel3 = byte.Parse(val);
                } catch {
                }
            }
            // Level 4 can come from Ad40kg or Ad3, with Ad3 read last.
            val = GetData(section, "Ad40kg");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TorqueDiagnosisAdkgLevel4 = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "Ad3");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TorqueDiagnosisAdkgLevel4 = byte.Parse(val);
                } catch {
                }
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータ製品検査結果
        /// </summary>
        protected void FuncUpToMotorControllerProductInspectionData(string section)
        {
            // Without a production diagnosis the section receives no keys at all. On upload every
            // GetData then returns null and nothing changes.
            if (!FunctionManager.IsMotorProductionDiagnosis) {
                return;
            }

            ConnectionControl cncCtl = FunctionManager.ConnectionControl;
            MotorControl mtCtl = FunctionManager.MotorControl;

            AddData(section, "Result", ConvertFromMotorTestResult(mtCtl.PrTotalDiagnosisResult));
            // Rotate motors write the rotate sensor result and cadence. Torque and Other write the
            // torque sensor result instead, so each file holds only one of the two sensor blocks.
            if (_dtType == MotorType.Rotate) {
                AddData(section, "ResultRotateSensor", ConvertFromMotorTestResult(mtCtl.PrRotateSensorDiagnosisResult));
                AddData(section, "RotateSensorCadence", mtCtl.PrRotateSensorCadence.ToString());
            } else {
                AddData(section, "ResultTorqueSensor", ConvertFromMotorTestResult(mtCtl.PrTorqueSensorDiagnosisResult));
            }
            // The speed sensor result, its value and the light result follow for every motor type.
            AddData(section, "ResultSpeedSensor", ConvertFromMotorTestResult(mtCtl.PrSpeedSensorDiagnosisResult));
            AddData(section, "SpeedSensorValue", mtCtl.PrSpeedSensorValue.ToString());
            AddData(section, "ResultLight", ConvertFromMotorTestResult(mtCtl.PrLightDiagnosisResult));
        }



        /// <summary>
        /// アップロード履歴データ取得　モータ製品検査結果
        /// </summary>
        protected void FuncUpFromMotorControllerProductInspectionData(string section)
        {
            string val;

            // Upload reads every key regardless of _dtType. The sensor key not written for this
            // motor type returns null and is skipped, so that sensor's stored result stays as it
            // was.
            val = GetData(section, "Result");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.PrTotalDiagnosisResult = ConvertToMotorTestResult(val);
                } catch {
                }
            }
            val = GetData(section, "ResultTorqueSensor");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.PrTorqueSensorDiagnosisResult = ConvertToMotorTestResult(val);
                } catch {
                }
            }
            val = GetData(section, "ResultRotateSensor");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.PrRotateSensorDiagnosisResult = ConvertToMotorTestResult(val);
                } catch {
                }
            }
            val = GetData(section, "RotateSensorCadence");
            if (val != null) {
                try {
                    // Cadence is parsed as a byte, 0 to 255. Larger or non-numeric text keeps the
                    // old cadence.
                    FunctionManager.MotorControl.PrRotateSensorCadence = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "ResultSpeedSensor");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.PrSpeedSensorDiagnosisResult = ConvertToMotorTestResult(val);
                } catch {
                }
            }
            val = GetData(section, "ResultLight");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.PrLightDiagnosisResult = ConvertToMotorTestResult(val);
                } catch {
                }
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータ伝達点検査結果
        /// </summary>
        protected void FuncUpToMotorControllerTransmissionInspectionData(string section)
        {
            ConnectionControl cncCtl = FunctionManager.ConnectionControl;
            MotorControl mtCtl = FunctionManager.MotorControl;

            // Four step results come first, then the transmission point and the adjustment values
            // for the 2nd and 1st stages. Each value is written as the decimal text of its
            // property.
            AddData(section, "Result", ConvertFromMotorTestResult(mtCtl.TdTotalDiagnosisResult));
            AddData(section, "ResultGetInit", ConvertFromMotorTestResult(mtCtl.TdGetInitDataResult));
            AddData(section, "ResultGetTmPoint", ConvertFromMotorTestResult(mtCtl.TdGetTransmissionPointResult));
            AddData(section, "ResultSetTmPoint", ConvertFromMotorTestResult(mtCtl.TdSetTransmissionPointResult));
            AddData(section, "TransmissionPoint", mtCtl.TdTransmissionPoint.ToString());
            AddData(section, "2ndReAdjustVoltCurrent", mtCtl.Td2ndReAdjustVoltCurrent.ToString());
            AddData(section, "2ndFixedRangeMax", mtCtl.Td2ndFixedRangeMax.ToString());
            AddData(section, "2ndFactoryAdjustVolt", mtCtl.Td2ndFactoryAdjustVolt.ToString());
            AddData(section, "2ndReAdjustVolt", mtCtl.Td2ndReAdjustVolt.ToString());
            AddData(section, "2ndFixedRangeMin", mtCtl.Td2ndFixedRangeMin.ToString());
            AddData(section, "1stReAdjustVoltCurrent", mtCtl.Td1stReAdjustVoltCurrent.ToString());
            AddData(section, "1stFixedRangeMax", mtCtl.Td1stFixedRangeMax.ToString());
            AddData(section, "1stFactoryAdjustVolt", mtCtl.Td1stFactoryAdjustVolt.ToString());
            AddData(section, "1stReAdjustVolt", mtCtl.Td1stReAdjustVolt.ToString());
            AddData(section, "1stFixedRangeMin", mtCtl.Td1stFixedRangeMin.ToString());
        }

        /// <summary>
        /// アップロード履歴データ取得　モータ伝達点検査結果
        /// </summary>
        protected void FuncUpFromMotorControllerTransmissionInspectionData(string section)
        {
            string val;

            // Each key maps to one Td property. Results go through ConvertToMotorTestResult and
            // the rest through byte.Parse, and out-of-range or non-numeric text leaves the old
            // value.
            val = GetData(section, "Result");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TdTotalDiagnosisResult = ConvertToMotorTestResult(val);
                } catch {
                }
            }
            val = GetData(section, "ResultGetInit");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TdGetInitDataResult = ConvertToMotorTestResult(val);
                } catch {
                }
            }
            val = GetData(section, "ResultGetTmPoint");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TdGetTransmissionPointResult = ConvertToMotorTestResult(val);
                } catch {
                }
            }
            val = GetData(section, "ResultSetTmPoint");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.TdSetTransmissionPointResult = ConvertToMotorTestResult(val);
                } catch {
                }
            }
            val = GetData(section, "TransmissionPoint");
            if (val != null) {
                try {
                    // The transmission point is read as a byte, so the download's ToString output
                    // of a byte property round-trips unchanged.
                    FunctionManager.MotorControl.TdTransmissionPoint = byte.Parse(val);
                } catch {
                }
            }
            // Keys start with digits, such as 2ndReAdjustVolt. They are matched as plain strings
            // and must be spelled exactly as FuncUpToMotorControllerTransmissionInspectionData
            // writes them.
            val = GetData(section, "2ndReAdjustVoltCurrent");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.Td2ndReAdjustVoltCurrent = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "2ndFixedRangeMax");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.Td2ndFixedRangeMax = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "2ndFactoryAdjustVolt");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.Td2ndFactoryAdjustVolt = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "2ndReAdjustVolt");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.Td2ndReAdjustVolt = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "2ndFixedRangeMin");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.Td2ndFixedRangeMin = byte.Parse(val);
                } catch {
                }
            }
            // The 1st-stage values follow the same five keys as the 2nd stage, in the same order
            // as written.
            val = GetData(section, "1stReAdjustVoltCurrent");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.Td1stReAdjustVoltCurrent = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "1stFixedRangeMax");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.Td1stFixedRangeMax = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "1stFactoryAdjustVolt");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.Td1stFactoryAdjustVolt = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "1stReAdjustVolt");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.Td1stReAdjustVolt = byte.Parse(val);
                } catch {
                }
            }
            val = GetData(section, "1stFixedRangeMin");
            if (val != null) {
                try {
                    FunctionManager.MotorControl.Td1stFixedRangeMin = byte.Parse(val);
                } catch {
                }
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドRUTC
        /// </summary>
        protected void FuncUpToMtCmdRUTC(string section)
        {
            // RUTC command data, stored under Data.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataRUTC()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドRUTC
        /// </summary>
        protected void FuncUpFromMtCmdRUTC(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                // Restored through SetUnitComposition, the setter paired with GetCmdDataRUTC.
                FunctionManager.MotorControl.SetUnitComposition(this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドRNVD
        /// </summary>
        protected void FuncUpToMtCmdRNVD(string section)
        {
            // RNVD command data, restored by SetRNVD.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataRNVD()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドRNVD
        /// </summary>
        protected void FuncUpFromMtCmdRNVD(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetRNVD(this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドRASPW
        /// </summary>
        protected void FuncUpToMtCmdRASPW(string section)
        {
            // RASPW command data, restored by SetRASPW.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataRASPW()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドRASPW
        /// </summary>
        protected void FuncUpFromMtCmdRASPW(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetRASPW(this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// ダウンロード履歴データ取得　モータコマンドRLOG
        /// </summary>
        protected void FuncUpToMtCmdRLOG(string section)
        {
            // RLOG command data, restored by SetRLOG.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.MotorControl.GetCmdDataRLOG()));
        }

        /// <summary>
        /// アップロード履歴データ取得　モータコマンドRLOG
        /// </summary>
        protected void FuncUpFromMtCmdRLOG(string section)
        {
            string val;
            val = GetData(section, "Data");
            if (val != null) {
                FunctionManager.MotorControl.SetRLOG(this.ConvertToCmdData(val));
            }
        }

        /// <summary>
        /// デバックエラー変換処理
        /// </summary>
        /// <param name="chk"></param>
        /// <returns></returns>
        protected string ConvertDErr(bool[] chk)
        {
            // Builds the list by appending. A separator goes before each item except the first,
            // which is detected by retVal still being empty.
            string retVal = string.Empty;
            for (int i = 0; i < chk.Length; i++) {
                // Only the first pass sees an empty retVal, because every pass appends a
                // one-character 0 or 1.
                if (!string.IsNullOrEmpty(retVal)) {
                    retVal += ", ";
                }
                // true becomes 0 and false becomes 1, so {true, false, true} gives 0, 1, 0. An
                // empty array returns an empty string, and a null array throws at chk.Length.
                retVal += (chk[i] ? "0" : "1");
            }
            return retVal;
        }
        /// <summary>
        /// デバックエラー変換処理
        /// </summary>
        /// <param name="chk"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        protected string ConvertDErr(bool chk, int? count = null)
        {
            string retVal = string.Empty;
            // Uses the same mapping as the array overload: true gives 0 and false gives 1.
            retVal += (chk ? "0" : "1");

            // With a count, the result gains a comma without a space and the number, so (false, 3)
            // gives 1,3. Without a count it is just 0 or 1.
            if (count != null) {
                retVal += ",";
                retVal += count.ToString();
            }

            return retVal;
        }

        /// <summary>
        /// データ変換処理
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        protected string ConvertFromMotorTestResult(MotorTestResult data)
        {
            // Writes the enum's integer value, so a member with value 2 becomes the text 2, which
            // ConvertToMotorTestResult casts back to the same member.
            return ((int)data).ToString();
        }
        /// <summary>
        /// データ変換処理
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        protected MotorTestResult ConvertToMotorTestResult(string data)
        {
            try {
                // Any integer that parses is cast, even if no member has that value.
                return (MotorTestResult)int.Parse(data);
            } catch {
                // Non-numeric, empty, null or overflowing text makes int.Parse throw, and the
                // result falls back to NotYet instead of propagating the exception.
                return MotorTestResult.NotYet;
            }
        }

    }
}
