/*
 * Extends the 2016X0 motor history data center with torque as its data type and its own table of
 * section handlers. InitSectionData registers twenty-one section names in _dicUpdateTo and the
 * same names in _dicUpdateFrom, each paired with a handler that takes the section name. Most
 * handlers are inherited from the base classes. The MotorState2 and MotorState2Real entries in the
 * "to" table use the two methods defined here, which query the motor control for each error and
 * warning flag, pass the result through ConvertDErr and store it under a fixed key with AddData.
 * The two variants differ only in the MotorDataType they pass, and the "from" handlers defined
 * here have empty bodies.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.Manager.Data;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Differs from HistoryMotorDataCenter2016X0 only in its data type, its section table and the
    /// MotorState2 handlers below.
    /// </summary>
    internal class HistoryMotorDataCenter2016X1 : HistoryMotorDataCenter2016X0
    {
        public HistoryMotorDataCenter2016X1(FunctionManager manager) : base(manager)
        {
            // This runs after the base constructor has finished, so it replaces any value the base
            // classes assigned to _dtType; base constructor code that reads _dtType still sees the
            // earlier value.
            _dtType = HistoryMotorData.MotorType.Torque;
        }

        /// <summary>
        /// The override does not call base.InitSectionData, so only the entries listed here are
        /// registered for this class; a section name left out here gets no handler, even if a base
        /// class registers one.
        /// </summary>
        protected override void InitSectionData()
        {
            // The MtCmd entries bind raw command sections to inherited handlers, one handler per
            // section name.
            _dicUpdateTo.Add("MtCmdMaintenance", FuncUpToMtCmdMaintenance);
            _dicUpdateTo.Add("MtCmdModel", FuncUpToMtCmdModel);
            _dicUpdateTo.Add("MtCmdBlock0", FuncUpToMtCmdBlock0);
            _dicUpdateTo.Add("MtCmdBlock2", FuncUpToMtCmdBlock2);
            _dicUpdateTo.Add("MtCmdBlock14", FuncUpToMtCmdBlock14);
            _dicUpdateTo.Add("MtCmdBlock15", FuncUpToMtCmdBlock15);
            _dicUpdateTo.Add("MtCmdVersion2", FuncUpToMtCmdVersion2);
            _dicUpdateTo.Add("MtCmdGData", FuncUpToMtCmdGData);
            _dicUpdateTo.Add("MtCmdIData", FuncUpToMtCmdIData);
            _dicUpdateTo.Add("MtCmdEcData", FuncUpToMtCmdEcData);
            _dicUpdateTo.Add("MtCmdEcRealData", FuncUpToMtCmdEcRealData);
            _dicUpdateTo.Add("MtCmdRud", FuncUpToMtCmdRud);
            _dicUpdateTo.Add("MtCmdReadFlag", FuncUpToMtCmdReadFlag);
            // MotorState and MotorStateReal keep the 2014 handlers, MotorState2 and
            // MotorState2Real use the handlers in this class, and the rewrite entries use the
            // 2016X0 ones.
            _dicUpdateTo.Add("MotorState", FuncUpToMotorStateDataCenter2014);
            // The Normal handler goes to MotorState2 and the Real handler to MotorState2Real, so
            // each section records the flags of its own data type.
            _dicUpdateTo.Add("MotorState2", FuncUpToMotorState2DataCenter2016X1);
            _dicUpdateTo.Add("MotorStateReal", FuncUpToMotorStateRealDataCenter2014);
            _dicUpdateTo.Add("MotorState2Real", FuncUpToMotorState2RealDataCenter2016X1);
            _dicUpdateTo.Add("MotorRewrite", FuncUpToMotorRewriteDataCenter2016X0);
            _dicUpdateTo.Add("MotorRewriteStore", FuncUpToMotorRewriteStoreDataCenter2016X0);
            // Both inspection sections use inherited handlers that carry no year suffix.
            _dicUpdateTo.Add("MotorTrSensorInspection", FuncUpToMotorTorqueSensorInspectionData);
            _dicUpdateTo.Add("MotorTransmissionInspection", FuncUpToMotorControllerTransmissionInspectionData);

            // The "from" table repeats the same twenty-one names in the same order as the "to"
            // table, so a section added to one table needs a matching entry in the other.
            _dicUpdateFrom.Add("MtCmdMaintenance", FuncUpFromMtCmdMaintenance);
            _dicUpdateFrom.Add("MtCmdModel", FuncUpFromMtCmdModel);
            _dicUpdateFrom.Add("MtCmdBlock0", FuncUpFromMtCmdBlock0);
            _dicUpdateFrom.Add("MtCmdBlock2", FuncUpFromMtCmdBlock2);
            _dicUpdateFrom.Add("MtCmdBlock14", FuncUpFromMtCmdBlock14);
            _dicUpdateFrom.Add("MtCmdBlock15", FuncUpFromMtCmdBlock15);
            _dicUpdateFrom.Add("MtCmdVersion2", FuncUpFromMtCmdVersion2);
            _dicUpdateFrom.Add("MtCmdGData", FuncUpFromMtCmdGData);
            _dicUpdateFrom.Add("MtCmdIData", FuncUpFromMtCmdIData);
            _dicUpdateFrom.Add("MtCmdEcData", FuncUpFromMtCmdEcData);
            _dicUpdateFrom.Add("MtCmdEcRealData", FuncUpFromMtCmdEcRealData);
            _dicUpdateFrom.Add("MtCmdRud", FuncUpFromMtCmdRud);
            _dicUpdateFrom.Add("MtCmdReadFlag", FuncUpFromMtCmdReadFlag);
            _dicUpdateFrom.Add("MotorState", FuncUpFromMotorStateDataCenter2014);
            // MotorState2 and MotorState2Real are both bound here to the Real "from" handler; both
            // "from" handlers in this class have empty bodies.
            _dicUpdateFrom.Add("MotorState2", FuncUpFromMotorState2RealDataCenter2016X1);
            _dicUpdateFrom.Add("MotorStateReal", FuncUpFromMotorStateRealDataCenter2014);
            _dicUpdateFrom.Add("MotorState2Real", FuncUpFromMotorState2RealDataCenter2016X1);
            _dicUpdateFrom.Add("MotorRewrite", FuncUpFromMotorRewriteDataCenter2016X0);
            _dicUpdateFrom.Add("MotorRewriteStore", FuncUpFromMotorRewriteStoreDataCenter2016X0);
            _dicUpdateFrom.Add("MotorTrSensorInspection", FuncUpFromMotorTorqueSensorInspectionData);
            _dicUpdateFrom.Add("MotorTransmissionInspection", FuncUpFromMotorControllerTransmissionInspectionData);
        }

        /// <summary>
        /// Writes thirty flags of the Normal motor data into the section. Each key gets ConvertDErr
        /// of one check: twenty-two keys use GetChkMotorError and eight use GetChkMotorWarning.
        /// Keys, enums and order match the Real variant below entry for entry, so a change to one
        /// list needs the same change to the other.
        /// </summary>
        protected void FuncUpToMotorState2DataCenter2016X1(string section)
        {
            // AddData is called once per key in this fixed order; the section argument is passed
            // through unchanged to every call.
            AddData(section, "DErrTInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorDataType.Normal)));
            AddData(section, "DErrTLowerLimit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorDataType.Normal)));
            AddData(section, "DErrTDisconnect", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorDataType.Normal)));
            // DErrDi2Com reads error bit E2_Bit6, while DErrDi2Err further down reads warning
            // Bit6; the same bit number comes from two different sources.
            AddData(section, "DErrDi2Com", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_Bit6, MotorDataType.Normal)));
            AddData(section, "DErrMtOverCurrentHard", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorDataType.Normal)));
            AddData(section, "DErrBtCom", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorDataType.Normal)));
            AddData(section, "DErrParam", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_ParameterError, MotorDataType.Normal)));
            AddData(section, "DErrSwCom", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorDataType.Normal)));
            AddData(section, "DErrCS", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_CsError, MotorDataType.Normal)));
            AddData(section, "DErrMtOverHeat2", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorDataType.Normal)));
            // DErrBtAttestation reads an E1 error flag, while DErrRomID further down reads an
            // attestation flag from the warning check.
            AddData(section, "DErrBtAttestation", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorDataType.Normal)));
            AddData(section, "DErrMtOverHeat1", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorDataType.Normal)));
            AddData(section, "DErrTInput", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueError, MotorDataType.Normal)));
            AddData(section, "DErrBtOverHeat2", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorDataType.Normal)));
            AddData(section, "DErrMtOverCurrentSoft", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorDataType.Normal)));
            AddData(section, "DErrBtOverHeat", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorDataType.Normal)));
            // DErrDi2ConnectShortCircuit reads error E3_Bit7, and the next key,
            // DErrDi2ConnectWarn, reads warning Bit7.
            AddData(section, "DErrDi2ConnectShortCircuit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_Bit7, MotorDataType.Normal)));
            AddData(section, "DErrDi2ConnectWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit7, MotorDataType.Normal)));
            AddData(section, "DErrSwCircuit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorDataType.Normal)));
            AddData(section, "DErrDi2Err", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit6, MotorDataType.Normal)));
            AddData(section, "DErrCrRevSensor", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorDataType.Normal)));
            // DErrTrNoWriteErr takes its value from the warning check, using the enum member as it
            // is spelled.
            AddData(section, "DErrTrNoWriteErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.TroqueSensorWriteError, MotorDataType.Normal)));
            AddData(section, "DErrSwCompatibleWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit4, MotorDataType.Normal)));
            AddData(section, "DErrRomID", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.AttestationRomError, MotorDataType.Normal)));
            // DErrEepromInit is read from the warning check through EpromInitError.
            AddData(section, "DErrEepromInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Normal)));
            AddData(section, "DErrWriteDataErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorDataType.Normal)));
            // The two battery voltage-drop keys both use GetChkMotorWarning, one with
            // BatterySagWarning and one with BatterySagError.
            AddData(section, "DErrBtVoltageDropWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagWarning, MotorDataType.Normal)));
            AddData(section, "DErrSpSenser", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorDataType.Normal)));
            AddData(section, "DErrBtVoltageDropErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagError, MotorDataType.Normal)));
            // This is the only key read from an E4 error flag; the other error keys use E1, E2 or
            // E3 members.
            AddData(section, "DErrMtTransmissionErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E4_InteriorTransmissionError, MotorDataType.Normal)));
        }
        /// <summary>
        /// Has an empty body, so calling it reads and changes nothing.
        /// </summary>
        protected void FuncUpFromMotorState2DataCenter2016X1(string section)
        {
            //nop
        }
        /// <summary>
        /// Same thirty keys and enums as the Normal variant above, but every check passes
        /// MotorDataType.Real, so the section records the flags of the Real data set.
        /// </summary>
        protected void FuncUpToMotorState2RealDataCenter2016X1(string section)
        {
            AddData(section, "DErrTInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorDataType.Real)));
            AddData(section, "DErrTLowerLimit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorDataType.Real)));
            AddData(section, "DErrTDisconnect", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorDataType.Real)));
            // As in the Normal variant, DErrDi2Com uses error bit E2_Bit6 and DErrDi2Err uses
            // warning Bit6.
            AddData(section, "DErrDi2Com", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_Bit6, MotorDataType.Real)));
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
            // DErrDi2ConnectShortCircuit and DErrDi2ConnectWarn again split bit 7 between the
            // error and warning checks.
            AddData(section, "DErrDi2ConnectShortCircuit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_Bit7, MotorDataType.Real)));
            AddData(section, "DErrDi2ConnectWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit7, MotorDataType.Real)));
            AddData(section, "DErrSwCircuit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorDataType.Real)));
            AddData(section, "DErrDi2Err", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit6, MotorDataType.Real)));
            AddData(section, "DErrCrRevSensor", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorDataType.Real)));
            // The warning-based keys here are the same eight as in the Normal variant, each with
            // MotorDataType.Real.
            AddData(section, "DErrTrNoWriteErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.TroqueSensorWriteError, MotorDataType.Real)));
            AddData(section, "DErrSwCompatibleWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit4, MotorDataType.Real)));
            AddData(section, "DErrRomID", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.AttestationRomError, MotorDataType.Real)));
            AddData(section, "DErrEepromInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Real)));
            AddData(section, "DErrWriteDataErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorDataType.Real)));
            AddData(section, "DErrBtVoltageDropWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagWarning, MotorDataType.Real)));
            AddData(section, "DErrSpSenser", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorDataType.Real)));
            AddData(section, "DErrBtVoltageDropErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagError, MotorDataType.Real)));
            // The last key matches the Normal variant's last key, so the two sections carry
            // identical key sets.
            AddData(section, "DErrMtTransmissionErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E4_InteriorTransmissionError, MotorDataType.Real)));
        }
        /// <summary>
        /// Has an empty body; InitSectionData registers it as the "from" handler for both
        /// MotorState2 and MotorState2Real, so neither section does any work in that direction.
        /// </summary>
        protected void FuncUpFromMotorState2RealDataCenter2016X1(string section)
        {
            //nop
        }
    }
}
