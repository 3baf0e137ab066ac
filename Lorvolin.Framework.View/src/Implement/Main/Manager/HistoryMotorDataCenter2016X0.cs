/*
 * Links named maintenance-history sections to writer and reader delegates for a motor unit of
 * torque type. It reuses the 2014 base handlers for most sections and adds its own for the motor_2
 * error tables, their real-data twins, and the rewrite and rewrite-store settings. InitSectionData
 * fills the inherited _dicUpdateTo and _dicUpdateFrom tables, keyed by section name. The writers
 * pull values from FunctionManager.MotorControl and ConnectionControl and emit key/value pairs
 * through AddData. The readers fetch strings with GetData and push parsed values back into the
 * same two controls, skipping absent keys and swallowing parse errors, so a partial section leaves
 * earlier values in place.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Subclass of the 2014 data center that overrides only the section registration and the
    /// handlers for the motor_2, motor_2_real, rewrite and rewrite-store sections; every other
    /// handler it registers comes from the base class.
    /// </summary>
    class HistoryMotorDataCenter2016X0 : HistoryMotorDataCenter2014
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">ファンクション管理</param>
        public HistoryMotorDataCenter2016X0(FunctionManager manager)
            : base(manager)
        {
            // The base constructor runs first, so this assignment replaces whatever motor type the
            // base set, and the torque type is in place before any section handler is called.
            _dtType = HistoryMotorData.MotorType.Torque;
        }

        /// <summary>
        /// セクションのデータ取得処理を登録する
        /// </summary>
        protected override void InitSectionData()
        {
            // セクションデータの取得・設定
            _dicUpdateTo.Add("MtCmdMaintenance", FuncUpToMtCmdMaintenance);
            // Each section name is registered once in the writer table; the same 21 names are
            // registered in the reader table below, so any section that can be written can also be
            // dispatched on read.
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
            // MotorState and MotorStateReal keep the 2014 handlers, while the second-level state
            // sections switch to the 2016X0 handlers defined in this class.
            _dicUpdateTo.Add("MotorState", FuncUpToMotorStateDataCenter2014);
            _dicUpdateTo.Add("MotorState2", FuncUpToMotorState2DataCenter2016X0);
            _dicUpdateTo.Add("MotorStateReal", FuncUpToMotorStateRealDataCenter2014);
            _dicUpdateTo.Add("MotorState2Real", FuncUpToMotorState2RealDataCenter2016X0);
            _dicUpdateTo.Add("MotorRewrite", FuncUpToMotorRewriteDataCenter2016X0);
            _dicUpdateTo.Add("MotorRewriteStore", FuncUpToMotorRewriteStoreDataCenter2016X0);
            _dicUpdateTo.Add("MotorTrSensorInspection", FuncUpToMotorTorqueSensorInspectionData);
            _dicUpdateTo.Add("MotorProductInspection", FuncUpToMotorControllerProductInspectionData);

            // Reader registrations mirror the writer keys one for one; both MotorState2 and
            // MotorState2Real are mapped to an empty reader, so reading either section changes
            // nothing.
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
            // This key is bound to the reader named for the real-data section; since that method
            // has an empty body, reading MotorState2 is a no-op.
            _dicUpdateFrom.Add("MotorState2", FuncUpFromMotorState2RealDataCenter2016X0);
            _dicUpdateFrom.Add("MotorStateReal", FuncUpFromMotorStateRealDataCenter2014);
            _dicUpdateFrom.Add("MotorState2Real", FuncUpFromMotorState2RealDataCenter2016X0);
            _dicUpdateFrom.Add("MotorRewrite", FuncUpFromMotorRewriteDataCenter2016X0);
            _dicUpdateFrom.Add("MotorRewriteStore", FuncUpFromMotorRewriteStoreDataCenter2016X0);
            _dicUpdateFrom.Add("MotorTrSensorInspection", FuncUpFromMotorTorqueSensorInspectionData);
            _dicUpdateFrom.Add("MotorProductInspection", FuncUpFromMotorControllerProductInspectionData);
        }

        /// <summary>
        /// 保守情報[motor_2]セクションの更新(INIFileへ出力)
        /// </summary>
        protected void FuncUpToMotorState2DataCenter2016X0(string section)
        {

            // Each key holds one error or warning flag for the normal data set: the motor control
            // returns the check result for one error or warning type, and ConvertDErr turns it
            // into the text stored in the file. Keys are written in this fixed order, which mixes
            // E1, E2 and E3 error types with warning types.
            AddData(section, "DErrTInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorDataType.Normal)));
            AddData(section, "DErrTLowerLimit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorDataType.Normal)));
            AddData(section, "DErrTDisconnect", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorDataType.Normal)));
            AddData(section, "DErrDi2Com", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_Bit6, MotorDataType.Normal)));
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
            AddData(section, "DErrDi2ConnectShortCircuit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_Bit7, MotorDataType.Normal)));
            // This key and DErrDi2Err below read from the warning table through
            // GetChkMotorWarning, not the error table, even though both key names start with DErr
            // like the rest.
            AddData(section, "DErrDi2ConnectWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit7, MotorDataType.Normal)));
            AddData(section, "DErrSwCircuit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorDataType.Normal)));
            AddData(section, "DErrDi2Err", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit6, MotorDataType.Normal)));
            AddData(section, "DErrCrRevSensor", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorDataType.Normal)));
            // Warning types written in this section are Bit7, Bit6, the torque-sensor write error,
            // Bit4, the attestation ROM error, the EEPROM init error and the two battery sag
            // types; all other keys come from the error table.
            AddData(section, "DErrTrNoWriteErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.TroqueSensorWriteError, MotorDataType.Normal)));
            AddData(section, "DErrSwCompatibleWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit4, MotorDataType.Normal)));
            AddData(section, "DErrRomID", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.AttestationRomError, MotorDataType.Normal)));
            AddData(section, "DErrEepromInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Normal)));
            AddData(section, "DErrWriteDataErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorDataType.Normal)));
            AddData(section, "DErrBtVoltageDropWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagWarning, MotorDataType.Normal)));
            AddData(section, "DErrSpSenser", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorDataType.Normal)));
            // The last key is also a warning-table value despite its Err suffix, so the
            // error/warning split follows the enum passed, not the key name.
            AddData(section, "DErrBtVoltageDropErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagError, MotorDataType.Normal)));
        }

        /// <summary>
        /// 保守情報[motor_2]セクションの取得(INIFileから読込)
        /// </summary>
        protected void FuncUpFromMotorState2DataCenter2016X0(string section)
        {
        }

        /// <summary>
        /// 保守情報[motor_2_real]セクションの更新(INIFileへ出力)
        /// </summary>
        protected void FuncUpToMotorState2RealDataCenter2016X0(string section)
        {

            // Same key list, order and conversion as the motor_2 writer, but every check uses
            // MotorDataType.Real, so the two sections differ only in their section name and the
            // data set they read.
            AddData(section, "DErrTInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorDataType.Real)));
            AddData(section, "DErrTLowerLimit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorDataType.Real)));
            AddData(section, "DErrTDisconnect", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorDataType.Real)));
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
            AddData(section, "DErrDi2ConnectShortCircuit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_Bit7, MotorDataType.Real)));
            AddData(section, "DErrDi2ConnectWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit7, MotorDataType.Real)));
            AddData(section, "DErrSwCircuit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorDataType.Real)));
            AddData(section, "DErrDi2Err", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit6, MotorDataType.Real)));
            AddData(section, "DErrCrRevSensor", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorDataType.Real)));
            // The warning enum member is spelled TroqueSensorWriteError; it must stay as written
            // because it is the member name the motor control exposes.
            AddData(section, "DErrTrNoWriteErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.TroqueSensorWriteError, MotorDataType.Real)));
            AddData(section, "DErrSwCompatibleWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit4, MotorDataType.Real)));
            AddData(section, "DErrRomID", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.AttestationRomError, MotorDataType.Real)));
            AddData(section, "DErrEepromInit", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Real)));
            AddData(section, "DErrWriteDataErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorDataType.Real)));
            AddData(section, "DErrBtVoltageDropWarn", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagWarning, MotorDataType.Real)));
            AddData(section, "DErrSpSenser", ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorDataType.Real)));
            AddData(section, "DErrBtVoltageDropErr", ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagError, MotorDataType.Real)));
        }

        /// <summary>
        /// 保守情報[motor_2_real]セクションの取得(INIFileから読込)
        /// </summary>
        protected void FuncUpFromMotorState2RealDataCenter2016X0(string section)
        {
        }

        /// <summary>
        /// モータ再設定情報[motor_rewrite]セクションの更新(INIFileへ出力)
        /// </summary>
        protected void FuncUpToMotorRewriteDataCenter2016X0(string section)
        {
            // 依存性のあるClass
            ConnectionControl conCtrl = FunctionManager.ConnectionControl;
            // Both controls are read once into locals; every later key in this method reads from
            // these two objects.
            MotorControl mtCtrl = FunctionManager.MotorControl;

            // 設定値
            AddData(section, "UsrMtWheelPerimeter", mtCtrl.PLUsrWheelPerimeter.ToString("F3"));
            // User-entered values: doubles are written with the "F3" format, three fixed decimals,
            // so 210.5 becomes "210.500"; standard .NET formatting uses the current culture, so
            // the decimal separator follows it. Integers are written with plain ToString().
            AddData(section, "UsrRearGear", mtCtrl.PLUsrRearGear.ToString());
            AddData(section, "UsrInnerGearRatio", mtCtrl.PLUsrInnerGearRatio.ToString("F3"));
            AddData(section, "UsrFrontGear", mtCtrl.PLUsrFrontGear.ToString());
            AddData(section, "UsrMtLight36V", mtCtrl.PLUsrMotorLight36V.ToString());
            AddData(section, "UsrMtLight6V", mtCtrl.PLUsrMotorLight6V.ToString());
            AddData(section, "UsrMtPowerOnLight", mtCtrl.PLUsrMotorPowerOnLight.ToString());
            AddData(section, "UsrMtDD", mtCtrl.PLUsrMotorDD.ToString());
            AddData(section, "UsrMtDi2", mtCtrl.PLUsrMotorDi2.ToString());
            AddData(section, "UsrMtMakerInfo1", mtCtrl.PLUsrMakerInfo1);
            // Checked flags go through ConvertFromBoolData, and the reader turns the stored text
            // back with ConvertToBoolData, so the two converters must stay paired.
            AddData(section, "UsrMtMakerInfo1Checked", ConvertFromBoolData(mtCtrl.PLUsrMakerInfo1Checked));
            AddData(section, "UsrMtMakerInfo2", mtCtrl.PLUsrMakerInfo2);
            AddData(section, "UsrMtMakerInfo2Checked", ConvertFromBoolData(mtCtrl.PLUsrMakerInfo2Checked));
            AddData(section, "UsrMtMakerInfo3", mtCtrl.PLUsrMakerInfo3);
            AddData(section, "UsrMtMakerInfo3Checked", ConvertFromBoolData(mtCtrl.PLUsrMakerInfo3Checked));
            // The switch side keeps its own wheel perimeter, separate from the motor's, and it is
            // written with the same three-decimal format.
            AddData(section, "UsrSwWheelPerimeter", conCtrl.PLUsrWheelPerimeter.ToString("F3"));
            AddData(section, "UsrSwBackLightOn", conCtrl.PLUsrBackLightOnLevel.ToString());
            AddData(section, "UsrSwBackLightOff", conCtrl.PLUsrBackLightOffLevel.ToString());
            AddData(section, "UsrSwContrast", conCtrl.PLUsrContransLevel.ToString());
            // Enum settings are stored as their integer codes, not their names; the reader casts
            // the parsed integer straight back to the enum type.
            AddData(section, "UsrSwLanguage", ((int)conCtrl.PLUsrLanguageType).ToString());
            AddData(section, "UsrSwUnit", ((int)conCtrl.PLUsrUnitType).ToString());
            AddData(section, "UsrSwDisplayType", ((int)conCtrl.PLUsrDisplayType).ToString());
            // An hour or minute of 99 marks an unset time and is written as "----". Otherwise both
            // parts are zero-padded to two digits, e.g. hour 7 and minute 5 give "0705", which is
            // the four-character layout the reader splits at position 2.
            if (conCtrl.PLUsrHour == 99 || conCtrl.PLUsrMinute == 99)
                AddData(section, "UsrSwTime", "----");
            else
                AddData(section, "UsrSwTime", string.Format("{0:D2}{1:D2}", conCtrl.PLUsrHour, conCtrl.PLUsrMinute));

            // 入力値
            AddData(section, "File", string.IsNullOrEmpty(mtCtrl.PLFile)
                               ? ResourceFactory.GetMainFormStringManager().CreateCommon().None : mtCtrl.PLFile);
            // A null or empty file name is replaced by the localized "None" text from the main
            // form string resources, so the key always carries visible text.
            AddData(section, "FrmFile", string.IsNullOrEmpty(mtCtrl.PLFrmFile)
                                      ? ResourceFactory.GetMainFormStringManager().CreateCommon().None : mtCtrl.PLFrmFile);
            // Current values: these come from the control's getter methods and bool properties
            // rather than the PLUsr fields, so each value sits beside its user-entered counterpart
            // above.
            AddData(section, "MtWheelPerimeter", mtCtrl.GetWheelPerimeter(true));
            AddData(section, "RearGear", mtCtrl.GetRsp());
            AddData(section, "InnerGearRatio", mtCtrl.GetInnerGearRatio());
            AddData(section, "FrontGear", mtCtrl.GetFsp());
            AddData(section, "MtLight36V", mtCtrl.GetOutputLight36VValue().ToString());
            AddData(section, "MtLight6V", mtCtrl.GetOutputLight6VValue().ToString());
            AddData(section, "MtPowerOnLight", ConvertFromBoolData(mtCtrl.PowerOnLight));
            AddData(section, "MtDD", ConvertFromBoolData(mtCtrl.DD));
            AddData(section, "MtDi2", ConvertFromBoolData(mtCtrl.Di2));
            // MtMakerInfo1 to 3 are written from the same PLUsrMakerInfo properties as the
            // UsrMtMakerInfo keys, so each pair holds identical text.
            AddData(section, "MtMakerInfo1", mtCtrl.PLUsrMakerInfo1);
            AddData(section, "MtMakerInfo2", mtCtrl.PLUsrMakerInfo2);
            AddData(section, "MtMakerInfo3", mtCtrl.PLUsrMakerInfo3);
            // Switch-side current values are returned by ConnectionControl as strings and are
            // stored as given, without further formatting.
            AddData(section, "SwWheelPerimeter", conCtrl.GetUserDataTirePeripheralLength());
            AddData(section, "SwBackLightOn", conCtrl.GetBackLightOn());
            AddData(section, "SwBackLightOff", conCtrl.GetBackLightOff());
            AddData(section, "SwContrast", conCtrl.GetContrast());
            AddData(section, "SwLanguage", ((int)conCtrl.UserDataLanguageType).ToString());
            AddData(section, "SwUnit", ((int)conCtrl.UserUnitType).ToString());
            AddData(section, "SwDisplayType", ((int)conCtrl.UserDisplayType).ToString());
            // Uses the same 99 check as the user time above, written as the opposite condition.
            // Either part at 99 gives "----"; otherwise the text comes from GetTime.
            if (conCtrl.PLUsrHour != 99 && conCtrl.PLUsrMinute != 99)
                AddData(section, "SwTime", conCtrl.GetTime());
            else
                AddData(section, "SwTime", "----");
        }

        /// <summary>
        /// モータ再設定情報[motor_rewrite]セクションの取得(INIFileから読込)
        /// </summary>
        protected void FuncUpFromMotorRewriteDataCenter2016X0(string section)
        {
            // Reused for every key; each GetData result is checked for null before use.
            string str;
            // The decimal-point type is fetched once and passed to GetBreakCharString for each
            // floating-point key read below.
            ResourceFactory.DecimalPointType decimalPoint = ResourceFactory.GetDecimalPointType();
            //
            // 依存性のあるセクションで上位に定義されている場合のみ呼ぶこと！！
            //   InnerGear比率はタイヤ円周長に依存性がある
            //
            str = GetData(section, "UsrMtWheelPerimeter");     // タイヤ円周長(CHGでの入力値（単位はcm）)
            // GetData returning null means the key is absent, and the property is then left
            // unchanged; the same rule holds for every key in this method.
            if (str != null)
            {
                // The empty catch makes a malformed value harmless: a text such as "abc" throws in
                // the parser, the exception is dropped, and the property keeps its previous value.
                try
                {
                    // The raw text is first passed through GetBreakCharString with the
                    // decimal-point type before Double.Parse, which itself follows the current
                    // culture.
                    FunctionManager.MotorControl.PLUsrWheelPerimeter = Double.Parse(ResourceFactory.GetBreakCharString(str, decimalPoint));
                }
                catch
                {
                }
            }

            // Integer keys use Int32.Parse directly, without the decimal-point handling, so text
            // such as "52.0" or an empty string throws and is ignored.
            str = GetData(section, "UsrRearGear");             // リアギア歯数
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrRearGear = Int32.Parse(str);
                }
                catch
                {
                }
            }

            // Read after the motor wheel perimeter, matching the dependency order noted above.
            str = GetData(section, "UsrInnerGearRatio");       // ロー側比
            if (str != null)
            {
                try
                {
                    // Parsed the same way as the wheel perimeter: decimal-point handling first,
                    // then Double.Parse.
                    FunctionManager.MotorControl.PLUsrInnerGearRatio = Double.Parse(ResourceFactory.GetBreakCharString(str, decimalPoint));
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrFrontGear");             // フロントギア歯数
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrFrontGear = Int32.Parse(str);
                }
                catch
                {
                }
            }

            // The light, power-on and DI2 values are plain integers, in the same format the writer
            // produces with ToString().
            str = GetData(section, "UsrMtLight36V");            // モータ出力のヘッドライト制御値
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMotorLight36V = Int32.Parse(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrMtLight6V");             // モータ出力のテールライト制御値
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMotorLight6V = Int32.Parse(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrMtPowerOnLight");        // 出力のパワーオン連動
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMotorPowerOnLight = Int32.Parse(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrMtDD");                  // DD対応
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMotorDD = Int32.Parse(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrMtDi2");                 // DI2対応
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMotorDi2 = Int32.Parse(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrMtMakerInfo1");          // メーカー情報１
            if (str != null)
            {
                try
                {
                    // String keys are assigned unchanged, including an empty value; the try here
                    // only catches what the property setter itself might throw.
                    FunctionManager.MotorControl.PLUsrMakerInfo1 = str;
                }
                catch
                {
                }
            }
            // The file holds maker info text and its checked flag as separate keys, so one can be
            // present without the other.
            str = GetData(section, "UsrMtMakerInfo1Checked"); // メーカー情報１設定
            if (str != null)
            {
                try
                {
                    // ConvertToBoolData reverses the writer's ConvertFromBoolData; any exception
                    // it raises is swallowed and the previous flag is kept.
                    FunctionManager.MotorControl.PLUsrMakerInfo1Checked = ConvertToBoolData(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrMtMakerInfo2");          // メーカー情報２
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMakerInfo2 = str;
                }
                catch
                {
                }
            }
            str = GetData(section, "UsrMtMakerInfo2Checked"); // メーカー情報２設定
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMakerInfo2Checked = ConvertToBoolData(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrMtMakerInfo3");          // メーカー情報３
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMakerInfo3 = str;
                }
                catch
                {
                }
            }
            str = GetData(section, "UsrMtMakerInfo3Checked"); // メーカー情報３設定
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMakerInfo3Checked = ConvertToBoolData(str);
                }
                catch
                {
                }
            }

            // Stored verbatim; no check is made on whether the text names an existing file.
            str = GetData(section, "File");                     // ファイル
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLFile = str;
                }
                catch
                {
                }
            }
            // The firmware file name follows the same rule as File: text is taken as stored.
            str = GetData(section, "FrmFile");                  // ファームファイル
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLFrmFile = str;
                }
                catch
                {
                }
            }

            // Fills the switch-side perimeter, separate from the motor-side value read at the top
            // of this method.
            str = GetData(section, "UsrSwWheelPerimeter");     // タイヤ円周長(CHGでの入力値（単位はcm）)
            if (str != null)
            {
                try
                {
                    // Parsed with the same decimal-point handling as the motor perimeter.
                    FunctionManager.ConnectionControl.PLUsrWheelPerimeter = Double.Parse(ResourceFactory.GetBreakCharString(str, decimalPoint));
                }
                catch
                {
                }
            }

            // Backlight and contrast levels are read back as plain integers, with no range check
            // here.
            str = GetData(section, "UsrSwBackLightOn");         // BackLightONタイマ設定
            if (str != null)
            {
                try
                {
                    FunctionManager.ConnectionControl.PLUsrBackLightOnLevel = Int32.Parse(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrSwBackLightOff");        // BackLightOFFタイマ設定
            if (str != null)
            {
                try
                {
                    FunctionManager.ConnectionControl.PLUsrBackLightOffLevel = Int32.Parse(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrSwContrast");            // 表示画面のコントラスト
            if (str != null)
            {
                try
                {
                    FunctionManager.ConnectionControl.PLUsrContransLevel = Int32.Parse(str);
                }
                catch
                {
                }
            }

            // Language, unit and display type are the integer codes the writer produced from the
            // enums.
            str = GetData(section, "UsrSwLanguage");            // 言語FLAG
            if (str != null)
            {
                try
                {
                    // A C# cast from int to an enum accepts any integer, so a code with no
                    // matching enum member is stored as-is instead of being rejected.
                    FunctionManager.ConnectionControl.PLUsrLanguageType = (ControlLanguageType)Int32.Parse(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrSwUnit");                // 単位FLAG
            if (str != null)
            {
                try
                {
                    FunctionManager.ConnectionControl.PLUsrUnitType = (ControlUnitType)Int32.Parse(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrSwDisplayType");         // 表示項目パターンFLAG
            if (str != null)
            {
                try
                {
                    FunctionManager.ConnectionControl.PLUsrDisplayType = (ControlDisplayType)Int32.Parse(str);
                }
                catch
                {
                }
            }

            // Expected layout is the "HHMM" text the writer produces.
            str = GetData(section, "UsrSwTime");                // 時刻設定
            if (str != null)
            {
                try
                {
                    // The first two characters are the hour and the next two the minute, so "0705"
                    // sets 7 and 5; characters past the fourth are ignored, and values outside 0
                    // to 23 or 0 to 59 are not checked.
                    FunctionManager.ConnectionControl.PLUsrHour = int.Parse(str.Substring(0, 2));
                    FunctionManager.ConnectionControl.PLUsrMinute = int.Parse(str.Substring(2, 2));
                }
                catch
                {
                    // Any failure falls back to the 99 sentinel for both parts. "----" throws in
                    // int.Parse and text shorter than four characters throws in Substring, so both
                    // become an unset time that the writer turns back into "----". A failure on
                    // the minute also resets an hour that was already parsed.
                    FunctionManager.ConnectionControl.PLUsrHour = 99;
                    FunctionManager.ConnectionControl.PLUsrMinute = 99;
                }
            }
        }

        /// <summary>
        /// モータ再設定記憶[motor_rewrite_store]セクションの更新(INIFileへ出力)
        /// </summary>
        protected void FuncUpToMotorRewriteStoreDataCenter2016X0(string section)
        {
            _ = FunctionManager.ConnectionControl;
            // The store section keeps only the light, power-on and DI2 settings, taken from the
            // separate Store properties of the motor control.
            MotorControl mtCtrl = FunctionManager.MotorControl;

            // 設定値
            AddData(section, "UsrMtLight36V", mtCtrl.PLUsrMotorLight36VStore.ToString());
            // Store values are written as plain integers, with the same ToString() format their
            // reader parses.
            AddData(section, "UsrMtLight6V", mtCtrl.PLUsrMotorLight6VStore.ToString());
            AddData(section, "UsrMtPowerOnLight", mtCtrl.PLUsrMotorPowerOnLightStore.ToString());
            AddData(section, "UsrMtDi2", mtCtrl.PLUsrMotorDi2Store.ToString());

            // 入力値
            AddData(section, "MtLight36V", mtCtrl.GetOutputLight36VValue().ToString());
            // Current values come from the same getters and bool properties used in the
            // motor_rewrite writer, so both sections show the same live state.
            AddData(section, "MtLight6V", mtCtrl.GetOutputLight6VValue().ToString());
            AddData(section, "MtPowerOnLight", ConvertFromBoolData(mtCtrl.PowerOnLight));
            AddData(section, "MtDi2", ConvertFromBoolData(mtCtrl.Di2));
        }

        /// <summary>
        /// モータ再設定記憶[motor_rewrite_store]セクションの取得(INIFileから読込)
        /// </summary>
        protected void FuncUpFromMotorRewriteStoreDataCenter2016X0(string section)
        {
            ResourceFactory.DecimalPointType decimalPoint = ResourceFactory.GetDecimalPointType();

            string str;
            // Reads the four Store properties by the keys the store writer uses, with the same
            // rules: a missing key leaves the property as it is, and unparsable text is ignored.
            str = GetData(section, "UsrMtLight36V");            // モータ出力のヘッドライト制御値
            if (str != null)
            {
                try
                {
                    // Only the Store properties change here; the non-store PLUsrMotorLight36V read
                    // in the rewrite section is not touched.
                    FunctionManager.MotorControl.PLUsrMotorLight36VStore = Int32.Parse(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrMtLight6V");             // モータ出力のテールライト制御値
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMotorLight6VStore = Int32.Parse(str);
                }
                catch
                {
                }
            }

            str = GetData(section, "UsrMtPowerOnLight");        // 出力のパワーオン連動
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMotorPowerOnLightStore = Int32.Parse(str);
                }
                catch
                {
                }
            }

            // Last key of the section; after it the method returns with no further checks across
            // the four values.
            str = GetData(section, "UsrMtDi2");                 // DI2対応
            if (str != null)
            {
                try
                {
                    FunctionManager.MotorControl.PLUsrMotorDi2Store = Int32.Parse(str);
                }
                catch
                {
                }
            }
        }
    }
}
