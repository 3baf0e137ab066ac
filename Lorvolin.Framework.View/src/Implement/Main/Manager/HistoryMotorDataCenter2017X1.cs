/*
 * Builds the section-name-to-handler tables for motor history data, for the torque motor type (the
 * constructor sets _dtType to torque), reusing most of HistoryMotorDataCenter2017X0's handling.
 * InitSectionData registers one handler per section name in _dicUpdateTo (取込み) and one in
 * _dicUpdateFrom (取出し), and it does not call the base InitSectionData. Most registered handlers
 * come from the base chain. The handlers added here either write the motor error and warning flags
 * for the MotorState2 sections, or forward the rewrite sections unchanged to their 2017X0
 * counterparts. The flag writers read each flag from FunctionManager.MotorControl, pass it through
 * ConvertDErr and store it with AddData under the given section, while their read-back handlers
 * have empty bodies.
 */
using System.Linq;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    ///  ●履歴機能モーター系データ管理
    /// </summary>
    class HistoryMotorDataCenter2017X1 : HistoryMotorDataCenter2017X0
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">機能管理マネージャ</param>
        public HistoryMotorDataCenter2017X1(FunctionManager manager)
            :base(manager)
        {
            //モータートルク
            _dtType = HistoryMotorData.MotorType.Torque;
        }

        /// <summary>
        /// フォーマット関数Dictionary設定
        /// </summary>
        protected override void InitSectionData()
        {
            //取込み
            _dicUpdateTo.Add("MtCmdMaintenance", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdMaintenance));
            // Handlers without a year suffix in their name are not declared in this class, so
            // their behaviour is the base chain's. Each delegate is built with this, so it runs
            // against this manager instance, including the _dtType that the constructor set to
            // torque. The summary describes these tables as Dictionaries, and Dictionary.Add
            // throws on a repeated key, so each section name must be registered only once per
            // table. In this method, each name appears once in each table.
            _dicUpdateTo.Add("MtCmdModel", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdModel));
            // Only blocks 0, 2, 14 and 15 get a section. A name such as "MtCmdBlock1" has no entry
            // in either table, so no handler is found for it.
            _dicUpdateTo.Add("MtCmdBlock0", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdBlock0));
            // Like the other block sections, this key is bound to a handler of the same name in
            // the base chain. The import and export entries for a block must name the same block,
            // or data written under one section would be read back from another.
            _dicUpdateTo.Add("MtCmdBlock2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdBlock2));
            _dicUpdateTo.Add("MtCmdBlock14", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdBlock14));
            _dicUpdateTo.Add("MtCmdBlock15", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdBlock15));
            // The section name carries the suffix 2 and is bound to the FuncUpToMtCmdVersion2
            // handler. A section simply called "MtCmdVersion" is not registered by this method, so
            // it finds no handler here.
            _dicUpdateTo.Add("MtCmdVersion2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdVersion2));
            _dicUpdateTo.Add("MtCmdGData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdGData));
            _dicUpdateTo.Add("MtCmdIData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdIData));
            //エコアシスト性能メンテナンス
            _dicUpdateTo.Add("MtCmdEcData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdEcData));
            // The EcData/EcRealData pair follows the same normal-versus-real split as
            // MotorState/MotorStateReal. Each name needs its own entry in both tables, because
            // lookups go by exact section name.
            _dicUpdateTo.Add("MtCmdEcRealData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdEcRealData));
            //アシスト目標補正
            _dicUpdateTo.Add("MtCmdRud", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdRud));
            //読み状態、RTC
            _dicUpdateTo.Add("MtCmdReadFlag", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdReadFlag));
            // The read flag and RTC sections close the command group. After these come the motor
            // error sections, where this class swaps in its own handlers.
            _dicUpdateTo.Add("MtCmdRUTC", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdRUTC));

            //モーターエラー
            _dicUpdateTo.Add("MotorState", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorStateDataCenter2014));
            // MotorState keeps the 2014 handler, and MotorState2 is added as a separate section
            // handled by this class. The two sections therefore coexist, each filled by its own
            // handler. FuncUpToMotorState2DataCenter2017X1 writes 30 keys, all with
            // MotorDataType.Normal.
            _dicUpdateTo.Add("MotorState2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorState2DataCenter2017X1));
            // The real-data counterpart of MotorState also stays on the 2014 handler. Only the
            // State2 sections are served by this class's own code.
            _dicUpdateTo.Add("MotorStateReal", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorStateRealDataCenter2014));
            // This handler writes the same 30 key names in the same order as the MotorState2
            // handler, and passes MotorDataType.Real instead of Normal. The two sections differ
            // only in which data set MotorControl reads from, so a key-name change must be made in
            // both methods.
            _dicUpdateTo.Add("MotorState2Real", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorState2RealDataCenter2017X1));
            // Both rewrite sections are bound to 2017X1 wrappers. Each wrapper calls the
            // same-named 2017X0 method with the same section, so the stored content is what the
            // 2017X0 handler produces.
            _dicUpdateTo.Add("MotorRewrite", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorRewriteDataCenter2017X1));
            _dicUpdateTo.Add("MotorRewriteStore", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorRewriteStoreDataCenter2017X1));
            // The torque sensor and transmission inspection sections use handlers from the base
            // chain. Their key names differ from the method names, for example the key
            // "MotorTrSensorInspection" is bound to FuncUpToMotorTorqueSensorInspectionData.
            _dicUpdateTo.Add("MotorTrSensorInspection", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorTorqueSensorInspectionData));
            _dicUpdateTo.Add("MotorTransmissionInspection", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorControllerTransmissionInspectionData));

            //取出し
            _dicUpdateFrom.Add("MtCmdMaintenance", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdMaintenance));
            // The 取出し table lists the same 22 section names as the 取込み table, in the same order,
            // so every section that can be written also has a read-back entry.
            _dicUpdateFrom.Add("MtCmdModel", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdModel));
            _dicUpdateFrom.Add("MtCmdBlock0", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdBlock0));
            _dicUpdateFrom.Add("MtCmdBlock2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdBlock2));
            _dicUpdateFrom.Add("MtCmdBlock14", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdBlock14));
            // Block 15 is the last block section. The read-back side covers the same four block
            // numbers as the import side.
            _dicUpdateFrom.Add("MtCmdBlock15", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdBlock15));
            _dicUpdateFrom.Add("MtCmdVersion2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdVersion2));
            _dicUpdateFrom.Add("MtCmdGData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdGData));
            _dicUpdateFrom.Add("MtCmdIData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdIData));
            //エコアシスト性能メンテナンス
            _dicUpdateFrom.Add("MtCmdEcData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdEcData));
            // The EcRealData read-back is registered separately from EcData, matching the import
            // side's normal-versus-real pairing.
            _dicUpdateFrom.Add("MtCmdEcRealData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdEcRealData));
            //アシスト目標補正
            _dicUpdateFrom.Add("MtCmdRud", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdRud));
            //読み状態、RTC
            _dicUpdateFrom.Add("MtCmdReadFlag", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdReadFlag));
            // RTC read-back is paired with its import registration. A section name added to only
            // one table would be handled in one direction only.
            _dicUpdateFrom.Add("MtCmdRUTC", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdRUTC));

            //モーターエラー
            _dicUpdateFrom.Add("MotorState", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorStateDataCenter2014));
            // Both this entry and the MotorState2Real entry below are bound to
            // FuncUpFromMotorState2RealDataCenter2017X1. That method's body is empty (NOP), so
            // reading either State2 section back changes no motor state.
            _dicUpdateFrom.Add("MotorState2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorState2RealDataCenter2017X1));
            // MotorStateReal read-back stays on the 2014 handler, matching its import
            // registration.
            _dicUpdateFrom.Add("MotorStateReal", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorStateRealDataCenter2014));
            _dicUpdateFrom.Add("MotorState2Real", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorState2RealDataCenter2017X1));
            // The rewrite read-back wrappers forward to FuncUpFromMotorRewriteDataCenter2017X0 and
            // FuncUpFromMotorRewriteStoreDataCenter2017X0 with the same section string.
            _dicUpdateFrom.Add("MotorRewrite", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorRewriteDataCenter2017X1));
            _dicUpdateFrom.Add("MotorRewriteStore", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorRewriteStoreDataCenter2017X1));
            // The inspection read-back handlers come from the base chain, and their keys pair with
            // the same names on the import side.
            _dicUpdateFrom.Add("MotorTrSensorInspection", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorTorqueSensorInspectionData));
            _dicUpdateFrom.Add("MotorTransmissionInspection", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorControllerTransmissionInspectionData));
        }


        //-- 基本function --

        //------- エラー情報

        /// <summary>
        /// update to モーターエラー情報2017年度機能
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpToMotorState2DataCenter2017X1(string section)
        {
            //トルクセンサ初期化異常
            AddData(section, "DErrTInit", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorDataType.Normal)));
            //トルクセンサ下限異常
            AddData(section, "DErrTLowerLimit", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorDataType.Normal)));
            //トルクセンサ系断線
            AddData(section, "DErrTDisconnect", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorDataType.Normal)));
            //Di2通信異常
            AddData(section, "DErrDi2Com", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_Bit6, MotorDataType.Normal)));
            //モータドライブ過電流(ハード)異常
            AddData(section, "DErrMtOverCurrentHard", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorDataType.Normal)));
            //バッテリー通信異常
            AddData(section, "DErrBtCom", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorDataType.Normal)));
            //パラメータ異常
            AddData(section, "DErrParam", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_ParameterError, MotorDataType.Normal)));
            //スイッチ通信異常
            AddData(section, "DErrSwCom", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorDataType.Normal)));
            //CS異常
            AddData(section, "DErrCS", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_CsError, MotorDataType.Normal)));
            //モータ過温(II)異常
            AddData(section, "DErrMtOverHeat2", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorDataType.Normal)));
            //バッテリー認証システム異常
            AddData(section, "DErrBtAttestation", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorDataType.Normal)));
            //モータ過温(I)異常
            AddData(section, "DErrMtOverHeat1", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorDataType.Normal)));
            //トルク入力異常
            AddData(section, "DErrTInput", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueError, MotorDataType.Normal)));
            //バッテリー過温(II)異常
            AddData(section, "DErrBtOverHeat2", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorDataType.Normal)));
            //モータドライブ過電流(ソフト)異常
            AddData(section, "DErrMtOverCurrentSoft", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorDataType.Normal)));
            //バッテリー過温(I)異常
            AddData(section, "DErrBtOverHeat", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorDataType.Normal)));
            //Di2接続(短絡)異常
            AddData(section, "DErrDi2ConnectShortCircuit", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_Bit7, MotorDataType.Normal)));
            //Di2接続注意
            AddData(section, "DErrDi2ConnectWarn", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit7, MotorDataType.Normal)));
            //スイッチ短絡回路異常
            AddData(section, "DErrSwCircuit", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorDataType.Normal)));
            //Di2異常
            AddData(section, "DErrDi2Err", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit6, MotorDataType.Normal)));
            //クランク回転センサ検出異常
            AddData(section, "DErrCrRevSensor", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorDataType.Normal)));
            //トルクセンサ書込み状態注意情報
            AddData(section, "DErrTrNoWriteErr", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.TroqueSensorWriteError, MotorDataType.Normal)));
            //制御部適合注意情報
            AddData(section, "DErrSwCompatibleWarn", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit4, MotorDataType.Normal)));
            //バッテリー認証システムROM異常ID
            AddData(section, "DErrRomID", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.AttestationRomError, MotorDataType.Normal)));
            //EEPROM未初期化状態
            AddData(section, "DErrEepromInit", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Normal)));
            //書き込み内容異常
            AddData(section, "DErrWriteDataErr", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorDataType.Normal)));
            //バッテリー母線電圧低下注意
            AddData(section, "DErrBtVoltageDropWarn", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagWarning, MotorDataType.Normal)));
            //車速センサ異常
            AddData(section, "DErrSpSenser", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorDataType.Normal)));
            //バッテリー母線電圧低下
            AddData(section, "DErrBtVoltageDropErr", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagError, MotorDataType.Normal)));
            //モータ内部変速異常有り
            AddData(section, "DErrMtTransmissionErr", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E4_InteriorTransmissionError, MotorDataType.Normal)));
        }

        /// <summary>
        /// update from モーターエラー情報2017年度機能
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMotorState2DataCenter2017X1(string section)
        {
        }
        
        /// <summary>
        /// update to モーターエラー情報(リアル)2017年度機能
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpToMotorState2RealDataCenter2017X1(string section)
        {
            //トルクセンサ初期化異常
            AddData(section, "DErrTInit", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorDataType.Real)));
            //トルクセンサ下限異常
            AddData(section, "DErrTLowerLimit", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorDataType.Real)));
            //トルクセンサ系断線
            AddData(section, "DErrTDisconnect", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorDataType.Real)));
            //Di2通信異常
            AddData(section, "DErrDi2Com", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_Bit6, MotorDataType.Real)));
            //モータドライブ過電流(ハード)異常
            AddData(section, "DErrMtOverCurrentHard", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorDataType.Real)));
            //バッテリー通信異常
            AddData(section, "DErrBtCom", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorDataType.Real)));
            //パラメータ異常
            AddData(section, "DErrParam", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_ParameterError, MotorDataType.Real)));
            //スイッチ通信異常
            AddData(section, "DErrSwCom", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorDataType.Real)));
            //CS異常
            AddData(section, "DErrCS", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_CsError, MotorDataType.Real)));
            //モータ過温(II)異常
            AddData(section, "DErrMtOverHeat2", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorDataType.Real)));
            //バッテリー認証システム異常
            AddData(section, "DErrBtAttestation", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorDataType.Real)));
            //モータ過温(I)異常
            AddData(section, "DErrMtOverHeat1", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorDataType.Real)));
            //トルク入力異常
            AddData(section, "DErrTInput", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueError, MotorDataType.Real)));
            //バッテリー過温(II)異常
            AddData(section, "DErrBtOverHeat2", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorDataType.Real)));
            //モータドライブ過電流(ソフト)異常
            AddData(section, "DErrMtOverCurrentSoft", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorDataType.Real)));
            //バッテリー過温(I)異常
            AddData(section, "DErrBtOverHeat", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorDataType.Real)));
            //Di2接続(短絡)異常
            AddData(section, "DErrDi2ConnectShortCircuit", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_Bit7, MotorDataType.Real)));
            //Di2接続注意
            AddData(section, "DErrDi2ConnectWarn", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit7, MotorDataType.Real)));
            //スイッチ短絡回路異常
            AddData(section, "DErrSwCircuit", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorDataType.Real)));
            //Di2異常
            AddData(section, "DErrDi2Err", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit6, MotorDataType.Real)));
            //クランク回転センサ検出異常
            AddData(section, "DErrCrRevSensor", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorDataType.Real)));
            //トルクセンサ書込み状態注意情報
            AddData(section, "DErrTrNoWriteErr", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.TroqueSensorWriteError, MotorDataType.Real)));
            //制御部適合注意情報
            AddData(section, "DErrSwCompatibleWarn", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit4, MotorDataType.Real)));
            //バッテリー認証システムROM異常ID
            AddData(section, "DErrRomID", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.AttestationRomError, MotorDataType.Real)));
            //EEPROM未初期化状態
            AddData(section, "DErrEepromInit", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Real)));
            //書き込み内容異常
            AddData(section, "DErrWriteDataErr", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorDataType.Real)));
            //バッテリー母線電圧低下注意
            AddData(section, "DErrBtVoltageDropWarn", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagWarning, MotorDataType.Real)));
            //車速センサ異常
            AddData(section, "DErrSpSenser", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorDataType.Real)));
            //バッテリー母線電圧低下
            AddData(section, "DErrBtVoltageDropErr", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagError, MotorDataType.Real)));
            //モータ内部変速異常有り
            AddData(section, "DErrMtTransmissionErr", this.ConvertDErr(FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E4_InteriorTransmissionError, MotorDataType.Real)));
        }

        /// <summary>
        /// update from モーターエラー情報(リアル)2017年度機能
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMotorState2RealDataCenter2017X1(string section)
        {
            //NOP
        }

        //-------書換え情報

        /// <summary>
        /// update to 書換え情報データ2017年度機能
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpToMotorRewriteDataCenter2017X1(string section)
        {
            // Forwards the section unchanged, so this section's output is exactly what
            // FuncUpToMotorRewriteDataCenter2017X0 writes. A 2017X1-specific change to rewrite
            // data would go here, before or after this call.
            FuncUpToMotorRewriteDataCenter2017X0(section);
        }

        /// <summary>
        /// update from 書換え情報データ2017年度機能
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMotorRewriteDataCenter2017X1(string section)
        {
            // Reads the rewrite section back through FuncUpFromMotorRewriteDataCenter2017X0 with
            // the same section string. Both directions therefore use the 2017X0 handling and stay
            // consistent with each other.
            FuncUpFromMotorRewriteDataCenter2017X0(section);
        }

        /// <summary>
        /// update to 書換え記録情報データ2017年度機能
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpToMotorRewriteStoreDataCenter2017X1(string section)
        {
            // Forwards to the 2017X0 store handler, so the MotorRewriteStore section has the same
            // keys and values as in the 2017X0 variant.
            FuncUpToMotorRewriteStoreDataCenter2017X0(section);
        }

        /// <summary>
        /// update from 書換え記録情報データ2017年度機能
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMotorRewriteStoreDataCenter2017X1(string section)
        {
            // Mirrors the import wrapper above: the store section is read back entirely by
            // FuncUpFromMotorRewriteStoreDataCenter2017X0, with no extra handling in this class.
            FuncUpFromMotorRewriteStoreDataCenter2017X0(section);
        }
    }
}
