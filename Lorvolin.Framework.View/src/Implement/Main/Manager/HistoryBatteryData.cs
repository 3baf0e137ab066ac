/*
 * Saves and restores battery information as named sections of a history record, going through
 * FunctionManager.BatteryControl. InitSectionData pairs each section name with a writer in
 * _dicUpdateTo and a reader in _dicUpdateFrom, so a section is read back under the same name it
 * was written with. Writers pull values from BatteryControl and store them with AddData. Readers
 * fetch them with GetData and push them back through BatteryControl setters. Only the BtCmd
 * sections and the graph keys of BatteryState4 are restored; the BatteryState1 to 3 readers are
 * empty. Restoring also includes a step that sets IsDiagnosisSupported, which the voltage-range
 * reader may then clear.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// バッテリー情報の履歴情報データ
    /// </summary>
    internal class HistoryBatteryData : HistoryFuncData
    {
        /// <summary>
        /// 履歴情報 - バッテリーデーター (コンストラクター)
        /// </summary>
        /// <param name="manager">ファンクションマネージャー機能</param>
        public HistoryBatteryData(FunctionManager manager) :
            base(manager)
        {
            // Starting from an empty string replaces any title the base constructor may have set.
            // The result is three lines: a dashed rule, the title, then another rule. Each starts
            // with ';' and ends with HistoryData.NewLineCode.
            TitleComment = "";
            TitleComment += ";----------------------------" + HistoryData.NewLineCode;
            TitleComment += "; Battery Information" + HistoryData.NewLineCode;
            TitleComment += ";----------------------------" + HistoryData.NewLineCode;
        }

        /// <summary>
        /// 読み書きするデータセクション名初期化
        /// </summary>
        protected override void InitSectionData()
        {
            // Each key is a section name. The writer registered under it receives that same name
            // and stores its keys inside that section.
            _dicUpdateTo.Add("BtCmdBatteryVoltageUseRange", new FuncSectionDelegate(FuncUpToBtCmdBatteryVoltageUseRange));
            _dicUpdateTo.Add("BtCmdRSOC", new FuncSectionDelegate(FuncUpToBtCmdRSOC));
            _dicUpdateTo.Add("BtCmdAllData", new FuncSectionDelegate(FuncUpToBtCmdAllData));
            _dicUpdateTo.Add("BtCmdPackNo", new FuncSectionDelegate(FuncUpToBtCmdPackNo));
            _dicUpdateTo.Add("BtCmdCommunicationVersion", new FuncSectionDelegate(FuncUpToBtCmdCommunicationVersion));

            // The four BatteryState sections hold derived, human-readable values. The BtCmd
            // sections above hold the raw command data.
            _dicUpdateTo.Add("BatteryState1", new FuncSectionDelegate(FuncUpToBatteryState1Data));
            _dicUpdateTo.Add("BatteryState2", new FuncSectionDelegate(FuncUpToBatteryState2Data));
            _dicUpdateTo.Add("BatteryState3", new FuncSectionDelegate(FuncUpToBatteryState3Data));
            _dicUpdateTo.Add("BatteryState4", new FuncSectionDelegate(FuncUpToBatteryState4Data));

            // BtPrepareFuncUpFrom has no writer counterpart and no stored keys; it exists only so
            // PrepareFuncUpFrom runs as part of restoring. Its reset must take effect before the
            // BtCmdBatteryVoltageUseRange reader runs. Otherwise a false set by that reader would
            // be overwritten with true.
            _dicUpdateFrom.Add("BtPrepareFuncUpFrom", new FuncSectionDelegate(PrepareFuncUpFrom));
            _dicUpdateFrom.Add("BtCmdBatteryVoltageUseRange", new FuncSectionDelegate(FuncUpFromBtCmdBatteryVoltageUseRange));
            _dicUpdateFrom.Add("BtCmdRSOC", new FuncSectionDelegate(FuncUpFromBtCmdRSOC));
            _dicUpdateFrom.Add("BtCmdAllData", new FuncSectionDelegate(FuncUpFromBtCmdAllData));
            _dicUpdateFrom.Add("BtCmdPackNo", new FuncSectionDelegate(FuncUpFromBtCmdPackNo));
            _dicUpdateFrom.Add("BtCmdCommunicationVersion", new FuncSectionDelegate(FuncUpFromBtCmdCommunicationVersion));

            // Registering the empty BatteryState1 to 3 readers restores nothing. Of the
            // BatteryState sections, only BatteryState4 brings values back.
            _dicUpdateFrom.Add("BatteryState1", new FuncSectionDelegate(FuncUpFromBatteryState1Data));
            _dicUpdateFrom.Add("BatteryState2", new FuncSectionDelegate(FuncUpFromBatteryState2Data));
            _dicUpdateFrom.Add("BatteryState3", new FuncSectionDelegate(FuncUpFromBatteryState3Data));
            _dicUpdateFrom.Add("BatteryState4", new FuncSectionDelegate(FuncUpFromBatteryState4Data));
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (古いインフォメーションの情報更新)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpToBatteryState1Data(string section)
        {
            // Every key is written as the BatteryControl getter returns it. The culture name ja-JP
            // is passed to the production-date getter.
            AddData(section, "ProductionDate", FunctionManager.BatteryControl.GetBatteryPackProductionDate("ja-JP"));
            AddData(section, "RSOC", FunctionManager.BatteryControl.GetBatteryRSOC());
            AddData(section, "RemainCapacity", FunctionManager.BatteryControl.GetRemainCapacity());
            AddData(section, "DesignCapacity", FunctionManager.BatteryControl.GetDesignCapacity());
            AddData(section, "EducationCapacity", FunctionManager.BatteryControl.GetEducationCapacity());
            // DegradationRate joins the two variants with " / ", the false one first and the true
            // one second. For example, getters returning 85 and 90 give "85 / 90". BatteryState4
            // stores only the false variant under the same key name.
            AddData(section, "DegradationRate", FunctionManager.BatteryControl.GetDegradationRate(false) + " / " + FunctionManager.BatteryControl.GetDegradationRate(true));
            AddData(section, "PackNo", FunctionManager.BatteryControl.GetPackNo());
            AddData(section, "HardVer", FunctionManager.BatteryControl.GetHWVersion());
            AddData(section, "SoftVer", FunctionManager.BatteryControl.GetSoftVersion());
            AddData(section, "CellTemp1", FunctionManager.BatteryControl.GetCellTemperature1());
            AddData(section, "CellTemp2", FunctionManager.BatteryControl.GetCellTemperature2());
            AddData(section, "CellTempMax", FunctionManager.BatteryControl.GetCellTemperatureMax());
            AddData(section, "CellTempMin", FunctionManager.BatteryControl.GetCellTemperatureMin());
            AddData(section, "MainFETTemp", FunctionManager.BatteryControl.GetMainFETTemperature());
            AddData(section, "SubFETTemp", FunctionManager.BatteryControl.GetSubFETTemperature());
            AddData(section, "MainFETTempMax", FunctionManager.BatteryControl.GetMainFETTemperatureMax());
            AddData(section, "MainFETTempMin", FunctionManager.BatteryControl.GetMainFETTemperatureMin());
            AddData(section, "SubFETTempMax", FunctionManager.BatteryControl.GetSubFETTemperatureMax());
            AddData(section, "SubFETTempMin", FunctionManager.BatteryControl.GetSubFETTemperatureMin());
            AddData(section, "PackVolt", FunctionManager.BatteryControl.GetPackVolt());
            AddData(section, "PackVoltMax", FunctionManager.BatteryControl.GetPackVoltMax());
            AddData(section, "PackVoltMin", FunctionManager.BatteryControl.GetPackVoltMin());
            AddData(section, "CellVoltMax", FunctionManager.BatteryControl.GetCellVoltMax());
            AddData(section, "CellVoltMin", FunctionManager.BatteryControl.GetCellVoltMin());
            // TotalMonths is also written by BatteryState4. Both sections carry it, but neither
            // reader restores it.
            AddData(section, "TotalMonths", FunctionManager.BatteryControl.GetTotalMonths());
            AddData(section, "OperatingTime", FunctionManager.BatteryControl.GetOperatingTime());
            AddData(section, "DischargeCycleNum", FunctionManager.BatteryControl.GetDischargeCycleNum());
            AddData(section, "FullChargingNum", FunctionManager.BatteryControl.GetFullChargingNum());
            AddData(section, "EducationNum", FunctionManager.BatteryControl.GetEducationNum());
            AddData(section, "SetChargerNum", FunctionManager.BatteryControl.GetSetChargerNum());
            AddData(section, "InVehicleNum", FunctionManager.BatteryControl.GetInVehicleNum());
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (新しいインフォメーションに格納) (古いデータからの復帰)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpFromBatteryState1Data(string section)
        {
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (向こう側のインフォメーションの情報更新)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpToBatteryState2Data(string section)
        {
            // ErrTotalTimes joins the Now, Old1 and Old2 counts with bare commas, for example
            // "3,1,0". The flag and detail helpers use ", " instead.
            AddData(section, "ErrTotalTimes", 
                FunctionManager.BatteryControl.GetErrTotalTimes(Interface.BatteryStatusData.Now) + "," +
                FunctionManager.BatteryControl.GetErrTotalTimes(Interface.BatteryStatusData.Old1) + "," +
                FunctionManager.BatteryControl.GetErrTotalTimes(Interface.BatteryStatusData.Old2));
            // Each ErrFlag key holds four values from GetErrFlag, for Now, Old1, Old2 and OldAll.
            // The keys are written in a different order from the ErrTimes keys in BatteryState3.
            AddData(section, "ErrFlagWaitCharge", GetErrFlag(Interface.BatteryStatusType.BatteryWait));
            AddData(section, "ErrFlagSubFetThermoOpen", GetErrFlag(Interface.BatteryStatusType.SubFetThermoOpen));
            AddData(section, "ErrFlagSubFetHighTemperature", GetErrFlag(Interface.BatteryStatusType.SubFetHighTemperature));
            AddData(section, "ErrFlagChargeOverCurrent2", GetErrFlag(Interface.BatteryStatusType.ChargeOverCurrent2));
            AddData(section, "ErrFlagChargeCurrent", GetErrFlag(Interface.BatteryStatusType.ChargeCurrentErr));
            AddData(section, "ErrFlagCurMeasurementCircuit", GetErrFlag(Interface.BatteryStatusType.CurMeasurementCircuit));
            AddData(section, "ErrFlagElectricDischargeShortCircuit", GetErrFlag(Interface.BatteryStatusType.ElectricDischargeShortCircuit));
            AddData(section, "ErrFlagAttestation", GetErrFlag(Interface.BatteryStatusType.AttestationErr));
            AddData(section, "ErrFlagChargeExcessVoltage", GetErrFlag(Interface.BatteryStatusType.ChargeExcessVoltage));
            AddData(section, "ErrFlagEEPRom", GetErrFlag(Interface.BatteryStatusType.EEPRomErr));
            AddData(section, "ErrFlagOverCharge2", GetErrFlag(Interface.BatteryStatusType.OverCharge2));
            AddData(section, "ErrFlagChargeTimeout", GetErrFlag(Interface.BatteryStatusType.ChargeTimeout));
            AddData(section, "ErrFlagDataRom", GetErrFlag(Interface.BatteryStatusType.DataRomErr));
            AddData(section, "ErrFlagBatteryBalance", GetErrFlag(Interface.BatteryStatusType.BatteryBalanceErr));
            AddData(section, "ErrFlagMainFetThermoOpen", GetErrFlag(Interface.BatteryStatusType.MainFetThermoOpen));
            AddData(section, "ErrFlagMainFetHighTemperature", GetErrFlag(Interface.BatteryStatusType.MainFetHighTemperature));
            AddData(section, "ErrFlagBatteryThermoOpen", GetErrFlag(Interface.BatteryStatusType.BatteryThermoOpen));
            AddData(section, "ErrFlagBatteryHighTemperature", GetErrFlag(Interface.BatteryStatusType.BatteryHighTemperature));
            AddData(section, "ErrFlagElectricDischarge", GetErrFlag(Interface.BatteryStatusType.ElectricDischarge));
            AddData(section, "ErrFlagChargeOverCurrent1", GetErrFlag(Interface.BatteryStatusType.ChargeOverCurrent1));
            AddData(section, "ErrFlagOverDischarge", GetErrFlag(Interface.BatteryStatusType.OverDischarge));
            AddData(section, "ErrFlagOverCharge1", GetErrFlag(Interface.BatteryStatusType.OverCharge1));
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (新しいインフォメーションに格納) (向こうからの復帰)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpFromBatteryState2Data(string section)
        {
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (古いインフォメーションの情報更新)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpToBatteryState3Data(string section)
        {
            // The six ErrDetail keys hold three values each, for Now, Old1 and Old2, built by the
            // private helpers at the end of this class.
            AddData(section, "ErrDetailErrAddress", GetDetailErrAddress());
            AddData(section, "ErrDetailErrValue", GetDetailErrValue());
            AddData(section, "ErrDetailCellTmp1", GetDetailCellTmp1());
            AddData(section, "ErrDetailCellTmp2", GetDetailCellTmp2());
            AddData(section, "ErrDetailMainFETTmp", GetDetailMainFET());
            AddData(section, "ErrDetailSubFETTmp", GetDetailSubFET());

            // Each ErrTimes key holds a single count per status type from GetStatusErrTimes, with
            // no split into Now and Old values.
            AddData(section, "ErrTimesDataRom", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.DataRomErr));
            AddData(section, "ErrTimesEEPRom", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.EEPRomErr));
            AddData(section, "ErrTimesOverCharge2", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.OverCharge2));
            AddData(section, "ErrTimesCurMeasurementCircuit", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.CurMeasurementCircuit));
            AddData(section, "ErrTimesOverCharge1", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.OverCharge1));
            AddData(section, "ErrTimesChargeExcessVoltage", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.ChargeExcessVoltage));
            AddData(section, "ErrTimesChargeTimeout", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.ChargeTimeout));
            AddData(section, "ErrTimesElectricDischargeShortCircuit", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.ElectricDischargeShortCircuit));
            AddData(section, "ErrTimesElectricDischarge", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.ElectricDischarge));
            AddData(section, "ErrTimesChargeOverCurrent2", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.ChargeOverCurrent2));
            AddData(section, "ErrTimesChargeOverCurrent1", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.ChargeOverCurrent1));
            AddData(section, "ErrTimesChargeCurrent", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.ChargeCurrentErr));
            AddData(section, "ErrTimesBatteryThermoOpen", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.BatteryThermoOpen));
            AddData(section, "ErrTimesMainFetThermoOpen", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.MainFetThermoOpen));
            AddData(section, "ErrTimesSubFetThermoOpen", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.SubFetThermoOpen));
            AddData(section, "ErrTimesBatteryHighTemperature", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.BatteryHighTemperature));
            AddData(section, "ErrTimesMainFetHighTemperature", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.MainFetHighTemperature));
            AddData(section, "ErrTimesSubFetHighTemperature", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.SubFetHighTemperature));
            AddData(section, "ErrTimesBatteryBalance", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.BatteryBalanceErr));
            AddData(section, "ErrTimesAttestation", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.AttestationErr));
            AddData(section, "ErrTimesWaitCharge", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.BatteryWait));

            // OverDischarge is the last ErrTimes key. The section covers the same status types as
            // the ErrFlag keys in BatteryState2.
            AddData(section, "ErrTimesOverDischarge", FunctionManager.BatteryControl.GetStatusErrTimes(Interface.BatteryStatusType.OverDischarge));
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (新しいインフォメーションに格納) (古いデータからの復帰)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpFromBatteryState3Data(string section)
        {
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (古いインフォメーションの情報更新)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpToBatteryState4Data(string section)
        {
            // DegradationRate and TotalMonths are written here, but the reader below ignores them.
            // Only the four Gr keys are restored.
            AddData(section, "DegradationRate", FunctionManager.BatteryControl.GetDegradationRate(false));
            AddData(section, "TotalMonths", FunctionManager.BatteryControl.GetTotalMonths());
            AddData(section, "GrTotalMonthsMax", FunctionManager.BatteryControl.GrTotalMonthsMax.ToString());
            AddData(section, "GrTotalMonthsEnd", FunctionManager.BatteryControl.GrTotalMonthsEnd.ToString());
            // GrData goes through ConvertFromCommaData so it can be stored as one string. The
            // reader reverses this with ConvertToCommaData.
            AddData(section, "GrData", ConvertFromCommaData(FunctionManager.BatteryControl.GrData));
            // The graph mode is saved as its integer value. The reader parses that text and casts
            // it back to Interface.BatteryGraphMode.
            AddData(section, "GrMode", ((int)FunctionManager.BatteryControl.GrMode).ToString());
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (新しいインフォメーションに格納) (古いデータからの復帰)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpFromBatteryState4Data(string section)
        {
            string str;

            // Each key is restored on its own. A missing key (GetData returns null) is skipped,
            // and a parse failure is swallowed; either way that property keeps its current value
            // while the others still load. For example, GrTotalMonthsMax = "abc" makes int.Parse
            // throw, so GrTotalMonthsMax stays unchanged but GrTotalMonthsEnd, GrData and GrMode
            // are still read.
            str = GetData(section, "GrTotalMonthsMax");
            if (str != null)
            {
                try
                {
                    FunctionManager.BatteryControl.GrTotalMonthsMax = int.Parse(str);
                }
                catch
                {
                }
            }
            str = GetData(section, "GrTotalMonthsEnd");
            if (str != null)
            {
                try
                {
                    // GrTotalMonthsEnd is set independently of GrTotalMonthsMax. No check ties the
                    // two values together here.
                    FunctionManager.BatteryControl.GrTotalMonthsEnd = int.Parse(str);
                }
                catch
                {
                }
            }
            // Exceptions thrown by ConvertToCommaData or by the GrData setter are swallowed the
            // same way as parse failures.
            str = GetData(section, "GrData");
            if (str != null)
            {
                try
                {
                    FunctionManager.BatteryControl.GrData = ConvertToCommaData(str);
                }
                catch
                {
                }
            }
            str = GetData(section, "GrMode");
            if (str != null)
            {
                try
                {
                    // The cast happens only after int.Parse succeeds. A value like "2" becomes
                    // BatteryGraphMode 2, mirroring how the writer stored the integer.
                    FunctionManager.BatteryControl.GrMode = (Interface.BatteryGraphMode)int.Parse(str);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (向こう側のインフォメーションの情報更新)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpToBtCmdBatteryVoltageUseRange(string section)
        {
            // The raw command data is converted to text with ConvertFromCmdData and stored under
            // the single key Data. Every BtCmd section uses this same layout.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.BatteryControl.GetCmdDataBatteryVoltageUseRange()));
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (新しいインフォメーションに格納)
        /// </summary>
        /// <param name="dummy">未使用</param>
        protected void PrepareFuncUpFrom(string dummy)
        {
            // Sets IsDiagnosisSupported to true so a restore starts as diagnosis-supported unless
            // the voltage-range reader clears it. The dummy argument is ignored, since this
            // section stores nothing.
            FunctionManager.BatteryControl.IsDiagnosisSupported = true;
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (新しいインフォメーションに格納) (向こうからの復帰)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpFromBtCmdBatteryVoltageUseRange(string section)
        {
            string data;

            // When the section has no Data key, neither the setter nor the IsSimploBattery check
            // runs. IsDiagnosisSupported then keeps the value PrepareFuncUpFrom set.
            data = GetData(section, "Data");
            if (data != null)
            {
                // The IsSimploBattery check comes after this setter, so whatever the setter
                // changes is already in place when the flag is read.
                FunctionManager.BatteryControl.SetBatteryVoltageUseRange(ConvertToCmdData(data));
                // シンプロバッテリー判定 => 故障診断対象外
                if (FunctionManager.BatteryControl.IsSimploBattery)
                {
                    FunctionManager.BatteryControl.IsDiagnosisSupported = false;
                }
            }
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (古いインフォメーションの情報更新)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpToBtCmdRSOC(string section)
        {
            // Same layout as the other BtCmd writers: the converted RSOC command data goes under
            // Data.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.BatteryControl.GetCmdDataRSOC()));
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (新しいインフォメーションに格納) (古いデータからの復帰)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpFromBtCmdRSOC(string section)
        {
            string data;

            data = GetData(section, "Data");
            if (data != null)
            {
                // ConvertToCmdData reverses the writer's ConvertFromCmdData. A missing Data key
                // leaves the current RSOC data untouched.
                FunctionManager.BatteryControl.SetBatteryRSOC(ConvertToCmdData(data));
            }
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (古いインフォメーションの情報更新)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpToBtCmdAllData(string section)
        {
            // GetCmdDataAllData is also what GetErrFlag checks for null to decide whether flags
            // can be read.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.BatteryControl.GetCmdDataAllData()));
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (新しいインフォメーションに格納) (古いデータからの復帰)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpFromBtCmdAllData(string section)
        {
            string data;

            data = GetData(section, "Data");
            if (data != null)
            {
                // Restoring all-data here is what later lets GetErrFlag see non-null all-data,
                // provided a battery is reported as connected.
                FunctionManager.BatteryControl.SetAllData(ConvertToCmdData(data));
            }
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (古いインフォメーションの情報更新)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpToBtCmdPackNo(string section)
        {
            // Stores the raw pack-number command data. BatteryState1 separately stores the pack
            // number text under PackNo.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.BatteryControl.GetCmdPackNo()));
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (新しいインフォメーションに格納) (古いデータからの復帰)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpFromBtCmdPackNo(string section)
        {
            string data;

            data = GetData(section, "Data");
            if (data != null)
            {
                // A missing Data key skips the setter, leaving the current pack-number data as it
                // was.
                FunctionManager.BatteryControl.SetPackNo(ConvertToCmdData(data));
            }
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (古いインフォメーションの情報更新)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpToBtCmdCommunicationVersion(string section)
        {
            // This is the last BtCmd writer, using the same single Data key as the others.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.BatteryControl.GetCmdCommunicationVersion()));
        }

        /// <summary>
        /// 履歴情報 - バッテリーデーター情報 更新 (新しいインフォメーションに格納) (古いデータからの復帰)
        /// </summary>
        /// <param name="section">履歴情報セクション名</param>
        protected void FuncUpFromBtCmdCommunicationVersion(string section)
        {
            string data;

            data = GetData(section, "Data");
            if (data != null)
            {
                // Unlike the voltage-range reader, setting the communication version does not
                // touch IsDiagnosisSupported.
                FunctionManager.BatteryControl.SetCommunicationVersion(ConvertToCmdData(data));
            }
        }

        /// <summary>
        /// 異常フラグの状態を取得
        /// </summary>
        /// <param name="btType">バッテリー状態コード</param>
        /// <returns>正常？異常？の文字列</returns>
        private string GetErrFlag(Interface.BatteryStatusType btType)
        {
            // Builds four slots, one each for Now, Old1, Old2 and OldAll, each "0" or "1", joined
            // with ", ". A slot is "0" when no battery is connected or GetCmdDataAllData returns
            // null. Otherwise it is "0" when GetStatusFlag returns true and "1" when it returns
            // false. For example, connected with the flag false for Now and true for the rest
            // gives "1, 0, 0, 0". Disconnected gives "0, 0, 0, 0".
            string result = "";

            // Connection and the presence of all-data are checked again before each slot, not once
            // up front.
            if (!FunctionManager.IsConnectBattery || FunctionManager.BatteryControl.GetCmdDataAllData() == null)
            {
                result += "0";
            }
            else
            {
                if (FunctionManager.BatteryControl.GetStatusFlag(btType, Interface.BatteryStatusData.Now))
                {
                    result += "0";
                }
                else
                {
                    result += "1";
                }
            }
            // The separator is ", " with a space, so the full result is always four values with
            // three separators.
            result += ", ";
            if (!FunctionManager.IsConnectBattery || FunctionManager.BatteryControl.GetCmdDataAllData() == null)
            {
                result += "0";
            }
            else
            {
                if (FunctionManager.BatteryControl.GetStatusFlag(btType, Interface.BatteryStatusData.Old1))
                {
                    result += "0";
                }
                else
                {
                    result += "1";
                }
            }
            result += ", ";
            if (!FunctionManager.IsConnectBattery || FunctionManager.BatteryControl.GetCmdDataAllData() == null)
            {
                result += "0";
            }
            else
            {
                if (FunctionManager.BatteryControl.GetStatusFlag(btType, Interface.BatteryStatusData.Old2))
                {
                    result += "0";
                }
                else
                {
                    result += "1";
                }
            }
            result += ", ";
            if (!FunctionManager.IsConnectBattery || FunctionManager.BatteryControl.GetCmdDataAllData() == null)
            {
                result += "0";
            }
            else
            {
                // OldAll appears only in this helper. The detail helpers and ErrTotalTimes cover
                // just the three states Now, Old1 and Old2.
                if (FunctionManager.BatteryControl.GetStatusFlag(btType, Interface.BatteryStatusData.OldAll))
                {
                    result += "0";
                }
                else
                {
                    result += "1";
                }
            }
            return result;
        }

        /// <summary>
        /// 異常アドレスの詳細情報を取得
        /// </summary>
        /// <returns>異常アドレスの詳細データ文字列</returns>
        private string GetDetailErrAddress()
        {
            // The result is the Now, Old1 and Old2 values joined with ", ". The same second
            // argument, false, is passed for all three states.
            string result = "";
            result += FunctionManager.BatteryControl.GetDetailErrAddress(Interface.BatteryStatusData.Now, false);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrAddress(Interface.BatteryStatusData.Old1, false);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrAddress(Interface.BatteryStatusData.Old2, false);
            return result;
        }

        /// <summary>
        /// 異常値の詳細情報を取得
        /// </summary>
        /// <returns>異常値の詳細データ文字列</returns>
        private string GetDetailErrValue()
        {
            // Same three-state pattern for the error value. Each call returns text that is
            // appended directly.
            string result = "";
            result += FunctionManager.BatteryControl.GetDetailErrValue(Interface.BatteryStatusData.Now);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrValue(Interface.BatteryStatusData.Old1);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrValue(Interface.BatteryStatusData.Old2);
            return result;
        }

        /// <summary>
        /// 異常時セル温度1詳細情報を取得
        /// </summary>
        /// <returns>異常時セル温度1詳細データ文字列</returns>
        private string GetDetailCellTmp1()
        {
            // Cell temperature 1 at the time of error, for Now, Old1 and Old2, joined with ", ".
            string result = "";
            result += FunctionManager.BatteryControl.GetDetailErrCellTemp1(Interface.BatteryStatusData.Now);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrCellTemp1(Interface.BatteryStatusData.Old1);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrCellTemp1(Interface.BatteryStatusData.Old2);
            return result;
        }

        /// <summary>
        /// 異常時セル温度2詳細情報を取得
        /// </summary>
        /// <returns>異常時セル温度2詳細データ文字列</returns>
        private string GetDetailCellTmp2()
        {
            // Same as the cell temperature 1 helper, but calls GetDetailErrCellTemp2.
            string result = "";
            result += FunctionManager.BatteryControl.GetDetailErrCellTemp2(Interface.BatteryStatusData.Now);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrCellTemp2(Interface.BatteryStatusData.Old1);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrCellTemp2(Interface.BatteryStatusData.Old2);
            return result;
        }

        /// <summary>
        /// 異常時メインFET温度詳細情報を取得
        /// </summary>
        /// <returns>異常時メインFET温度詳細データ文字列</returns>
        private string GetDetailMainFET()
        {
            // Main FET detail for Now, Old1 and Old2, in that order. This fills the
            // ErrDetailMainFETTmp key.
            string result = "";
            result += FunctionManager.BatteryControl.GetDetailErrMainFET(Interface.BatteryStatusData.Now);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrMainFET(Interface.BatteryStatusData.Old1);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrMainFET(Interface.BatteryStatusData.Old2);
            return result;
        }

        /// <summary>
        /// 異常時サブFET温度詳細情報を取得
        /// </summary>
        /// <returns>異常時サブFET温度詳細データ文字列</returns>
        private string GetDetailSubFET()
        {
            // Sub FET detail in the same three-state order. This fills the ErrDetailSubFETTmp key
            // written by the BatteryState3 writer.
            string result = "";
            result += FunctionManager.BatteryControl.GetDetailErrSubFET(Interface.BatteryStatusData.Now);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrSubFET(Interface.BatteryStatusData.Old1);
            result += ", ";
            result += FunctionManager.BatteryControl.GetDetailErrSubFET(Interface.BatteryStatusData.Old2);
            return result;
        }
    }
}
