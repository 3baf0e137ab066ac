/*
 * Maps the 2017 Z-type torque motor history sections to write and read handlers, most of them
 * inherited from the ENX0 class. The constructor marks the data as the Torque motor type, and
 * InitSectionData fills the write and read tables keyed by section name. Only the two error-list
 * sections get GX0-specific handlers. Their write side turns each error register bit of
 * MotorControl into one keyed entry through ConvertDErr, passing the bit state and its counter;
 * warnings pass no counter. Their read side is empty, so in this class error lists go into history
 * but are not restored from it.
 */
using System;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis;
using Lorvolin.Framework.View.Implement.Utility.Extensions;
using ExtensionsOfInt = Lorvolin.Framework.View.Implement.Utility.Extensions.IntExtensions;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// [Class]2017年z型モータ用のヒストリーデータ専用クラス。
    /// </summary>
    internal class HistoryMotorDataCenter2017GX0 : HistoryMotorDataCenter2017ENX0
    {
        /// <summary>
        /// [Method]コンストラクタ。
        /// </summary>
        /// <param name="manager">[Manager]機能管理処理クラスのインターフェース。</param>
        public HistoryMotorDataCenter2017GX0(FunctionManager manager)
            : base(manager)
        {
            // The base constructor runs first, so this assignment replaces any motor type it set.
            _dtType = HistoryMotorData.MotorType.Torque;
        }

        /// <summary>
        /// [Method]各セクションの処理定義初期化。
        /// </summary>
        protected override void InitSectionData()
        {
            // 書き込みファイルフィールド
            _dicUpdateTo.Add("MtCmdMaintenance", FuncUpToMtCmdMaintenance);
            // This override does not call base.InitSectionData, so the ENX0 registrations are not
            // made by it; every section this type needs is listed in this method.
            _dicUpdateTo.Add("MtCmdModel", FuncUpToMtCmdModel);
            _dicUpdateTo.Add("MtCmdBlock0", FuncUpToMtCmdBlock0);
            _dicUpdateTo.Add("MtCmdBlock4", FuncUpToMtCmdBlock4);
            _dicUpdateTo.Add("MtCmdBlock5", FuncUpToMtCmdBlock5);
            _dicUpdateTo.Add("MtCmdBlock10", FuncUpToMtCmdBlock10);
            // The MtCmd sections all use inherited handlers in both directions.
            _dicUpdateTo.Add("MtCmdVersion2", FuncUpToMtCmdVersion2);
            _dicUpdateTo.Add("MtCmdIData", FuncUpToMtCmdIData);
            _dicUpdateTo.Add("MtCmdEcData", FuncUpToMtCmdEcData);
            _dicUpdateTo.Add("MtCmdEcRealData", FuncUpToMtCmdEcRealData);
            _dicUpdateTo.Add("MtCmdRUTC", FuncUpToMtCmdRUTC);
            _dicUpdateTo.Add("MtCmdRNVD", FuncUpToMtCmdRNVD);
            _dicUpdateTo.Add("MtCmdRASPW", FuncUpToMtCmdRASPW);
            _dicUpdateTo.Add("MtCmdRLOG", FuncUpToMtCmdRLOG);
            // MotorState, MotorStateReal and MotorRewrite keep the ENX0 handlers; the error lists
            // between them use the GX0 versions below.
            _dicUpdateTo.Add("MotorState", FuncUpToMotorStateDataCenter2017ENX0);
            _dicUpdateTo.Add("MotorErrList", FuncUpToMotorErrListDataCenter2017GX0);
            _dicUpdateTo.Add("MotorStateReal", FuncUpToMotorStateRealDataCenter2017ENX0);
            _dicUpdateTo.Add("MotorErrListReal", FuncUpToMotorErrListRealDataCenter2017GX0);
            _dicUpdateTo.Add("MotorRewrite", FuncUpToMotorRewriteDataCenter2017ENX0);
            // The torque sensor inspection section is registered in both tables, like every other
            // section here.
            _dicUpdateTo.Add("MotorTrSensorInspection", FuncUpToMotorTorqueSensorInspectionData);

            // 読み込みファイルフィールド
            _dicUpdateFrom.Add("MtCmdMaintenance", FuncUpFromMtCmdMaintenance);
            // Both tables hold the same 20 section names, so every written section has a read
            // handler under the same key.
            _dicUpdateFrom.Add("MtCmdModel", FuncUpFromMtCmdModel);
            _dicUpdateFrom.Add("MtCmdBlock0", FuncUpFromMtCmdBlock0);
            _dicUpdateFrom.Add("MtCmdBlock4", FuncUpFromMtCmdBlock4);
            _dicUpdateFrom.Add("MtCmdBlock5", FuncUpFromMtCmdBlock5);
            _dicUpdateFrom.Add("MtCmdBlock10", FuncUpFromMtCmdBlock10);
            _dicUpdateFrom.Add("MtCmdVersion2", FuncUpFromMtCmdVersion2);
            _dicUpdateFrom.Add("MtCmdIData", FuncUpFromMtCmdIData);
            _dicUpdateFrom.Add("MtCmdEcData", FuncUpFromMtCmdEcData);
            _dicUpdateFrom.Add("MtCmdEcRealData", FuncUpFromMtCmdEcRealData);
            _dicUpdateFrom.Add("MtCmdRUTC", FuncUpFromMtCmdRUTC);
            _dicUpdateFrom.Add("MtCmdRNVD", FuncUpFromMtCmdRNVD);
            _dicUpdateFrom.Add("MtCmdRASPW", FuncUpFromMtCmdRASPW);
            _dicUpdateFrom.Add("MtCmdRLOG", FuncUpFromMtCmdRLOG);
            _dicUpdateFrom.Add("MotorState", FuncUpFromMotorStateDataCenter2017ENX0);
            // This read handler and the one for MotorErrListReal are empty, so their sections are
            // written but not turned back into MotorControl state.
            _dicUpdateFrom.Add("MotorErrList", FuncUpFromMotorErrListDataCenter2017GX0);
            _dicUpdateFrom.Add("MotorStateReal", FuncUpFromMotorStateRealDataCenter2017ENX0);
            _dicUpdateFrom.Add("MotorErrListReal", FuncUpFromMotorErrListRealDataCenter2017GX0);
            _dicUpdateFrom.Add("MotorRewrite", FuncUpFromMotorRewriteDataCenter2017ENX0);
            _dicUpdateFrom.Add("MotorTrSensorInspection", FuncUpFromMotorTorqueSensorInspectionData);
        }

        /// <summary>
        /// [関数]MotorErrListの取得(DataCenter2017)
        /// </summary>
        /// <param name="section">[Mandatory]セクション。</param>
        protected void FuncUpToMotorErrListDataCenter2017GX0(string section)
        {
            // Object
            MotorControl objMotCon = FunctionManager.MotorControl;
            // Sorce
            AddData(section, "Err1TOrigin", ConvertDErr(objMotCon.Er1.IsBit7On(), objMotCon.Er1Bit7Cnt));
            // Each error entry passes one bit of a register and that bit's own counter to
            // ConvertDErr. For example, Err1TOrigin gets Er1.IsBit7On() and Er1Bit7Cnt. Er1 uses
            // all eight bits from 7 down to 0.
            AddData(section, "Err1TShortCircuit", ConvertDErr(objMotCon.Er1.IsBit6On(), objMotCon.Er1Bit6Cnt));
            AddData(section, "Err1TCurrentSensor", ConvertDErr(objMotCon.Er1.IsBit5On(), objMotCon.Er1Bit5Cnt));
            AddData(section, "Err1EEPROM", ConvertDErr(objMotCon.Er1.IsBit4On(), objMotCon.Er1Bit4Cnt));
            AddData(section, "Err1HallIC", ConvertDErr(objMotCon.Er1.IsBit3On(), objMotCon.Er1Bit3Cnt));
            AddData(section, "Err1BtAuthentication", ConvertDErr(objMotCon.Er1.IsBit2On(), objMotCon.Er1Bit2Cnt));
            AddData(section, "Err1TFixedInput", ConvertDErr(objMotCon.Er1.IsBit1On(), objMotCon.Er1Bit1Cnt));
            AddData(section, "Err1MtCurrentOverload", ConvertDErr(objMotCon.Er1.IsBit0On(), objMotCon.Er1Bit0Cnt));
            // Er2 contributes only bits 7 to 4; its bits 3 to 0 are not written.
            AddData(section, "Err2TLowLimit", ConvertDErr(objMotCon.Er2.IsBit7On(), objMotCon.Er2Bit7Cnt));
            AddData(section, "Err2SwCom", ConvertDErr(objMotCon.Er2.IsBit6On(), objMotCon.Er2Bit6Cnt));
            AddData(section, "Err2SwShortCircuit", ConvertDErr(objMotCon.Er2.IsBit5On(), objMotCon.Er2Bit5Cnt));
            AddData(section, "Err2WritingProcess", ConvertDErr(objMotCon.Er2.IsBit4On(), objMotCon.Er2Bit4Cnt));
            // Er3 contributes bits 7 to 1; its bit 0 is not written.
            AddData(section, "Err3Di2ShortCircuit", ConvertDErr(objMotCon.Er3.IsBit7On(), objMotCon.Er3Bit7Cnt));
            AddData(section, "Err3Di2Com", ConvertDErr(objMotCon.Er3.IsBit6On(), objMotCon.Er3Bit6Cnt));
            AddData(section, "Err3CrankRotateSensor", ConvertDErr(objMotCon.Er3.IsBit5On(), objMotCon.Er3Bit5Cnt));
            AddData(section, "Err3X1InternalShift", ConvertDErr(objMotCon.Er3.IsBit4On(), objMotCon.Er3Bit4Cnt));
            AddData(section, "Err3SpeedSensor", ConvertDErr(objMotCon.Er3.IsBit3On(), objMotCon.Er3Bit3Cnt));
            AddData(section, "Err3BtCom", ConvertDErr(objMotCon.Er3.IsBit2On(), objMotCon.Er3Bit2Cnt));
            AddData(section, "Err3SpeedSensorTempering", ConvertDErr(objMotCon.Er3.IsBit1On(), objMotCon.Er3Bit1Cnt));
            // Er4 contributes bits 7 to 4, with each level 2 entry on the bit just above its level
            // 1 entry.
            AddData(section, "Err4MtOverHeatLv2", ConvertDErr(objMotCon.Er4.IsBit7On(), objMotCon.Er4Bit7Cnt));
            AddData(section, "Err4MtOverHeatLv1", ConvertDErr(objMotCon.Er4.IsBit6On(), objMotCon.Er4Bit6Cnt));
            AddData(section, "Err4BtOverHeatLv2", ConvertDErr(objMotCon.Er4.IsBit5On(), objMotCon.Er4Bit5Cnt));
            AddData(section, "Err4BtOverHeatLv1", ConvertDErr(objMotCon.Er4.IsBit4On(), objMotCon.Er4Bit4Cnt));
            // Er5 contributes bits 7 to 4.
            AddData(section, "Err5PowerMonitorCircuit", ConvertDErr(objMotCon.Er5.IsBit7On(), objMotCon.Er5Bit7Cnt));
            AddData(section, "Err5WAB", ConvertDErr(objMotCon.Er5.IsBit6On(), objMotCon.Er5Bit6Cnt));
            AddData(section, "Err5WDT", ConvertDErr(objMotCon.Er5.IsBit5On(), objMotCon.Er5Bit5Cnt));
            AddData(section, "Err5Seq", ConvertDErr(objMotCon.Er5.IsBit4On(), objMotCon.Er5Bit4Cnt));
            // Er6 contributes bits 7 to 2.
            AddData(section, "Err6SafetyMcStart", ConvertDErr(objMotCon.Er6.IsBit7On(), objMotCon.Er6Bit7Cnt));
            AddData(section, "Err6SafetyMcSeq", ConvertDErr(objMotCon.Er6.IsBit6On(), objMotCon.Er6Bit6Cnt));
            AddData(section, "Err6SafetyFuncCircuit", ConvertDErr(objMotCon.Er6.IsBit5On(), objMotCon.Er6Bit5Cnt));
            AddData(section, "Err6SafetyMcCom", ConvertDErr(objMotCon.Er6.IsBit4On(), objMotCon.Er6Bit4Cnt));
            AddData(section, "Err6MonitorMcDriving", ConvertDErr(objMotCon.Er6.IsBit3On(), objMotCon.Er6Bit3Cnt));
            AddData(section, "Err6MonitorMcCom", ConvertDErr(objMotCon.Er6.IsBit2On(), objMotCon.Er6Bit2Cnt));
            // Warnings come from the WR register and pass null instead of a counter, so
            // ConvertDErr gets only the bit state for them; WR bits 7 to 1 are written.
            AddData(section, "Wrn1Di2Connect", ConvertDErr(objMotCon.WR.IsBit7On(), null));
            AddData(section, "Wrn1Di2Failure", ConvertDErr(objMotCon.WR.IsBit6On(), null));
            AddData(section, "Wrn1SwCompatibility", ConvertDErr(objMotCon.WR.IsBit5On(), null));
            AddData(section, "Wrn1RomID", ConvertDErr(objMotCon.WR.IsBit4On(), null));
            AddData(section, "Wrn1EEPROMInit", ConvertDErr(objMotCon.WR.IsBit3On(), null));
            AddData(section, "Wrn1LowBt", ConvertDErr(objMotCon.WR.IsBit2On(), null));
            // In total the section gets 33 error entries from Er1 to Er6 and 7 warning entries
            // from WR.
            AddData(section, "Wrn1LowBtErr", ConvertDErr(objMotCon.WR.IsBit1On(), null));
        }

        /// <summary>
        /// [関数]MotorErrListの取得(DataCenter2017)
        /// </summary>
        /// <param name="section">[Mandatory]セクション。</param>
        protected void FuncUpFromMotorErrListDataCenter2017GX0(string section)
        {
            // Nothing
        }

        /// <summary>
        /// [関数]MotorErrListRealの取得(DataCenter2017用)
        /// </summary>
        /// <param name="section">[Mandatory]セクション。</param>
        protected void FuncUpToMotorErrListRealDataCenter2017GX0(string section)
        {
            // Object
            MotorControl objMotCon = FunctionManager.MotorControl;
            // Sorce
            AddData(section, "Err1TOrigin", ConvertDErr(objMotCon.Er1Real.IsBit7On(), objMotCon.Er1RealBit7Cnt));
            // Same 40 keys and bit layout as MotorErrList, but the values come from the Real
            // registers and the Real counters. The handler is registered under MotorErrListReal,
            // so its keys stay apart from the non-real list.
            AddData(section, "Err1TShortCircuit", ConvertDErr(objMotCon.Er1Real.IsBit6On(), objMotCon.Er1RealBit6Cnt));
            AddData(section, "Err1TCurrentSensor", ConvertDErr(objMotCon.Er1Real.IsBit5On(), objMotCon.Er1RealBit5Cnt));
            AddData(section, "Err1EEPROM", ConvertDErr(objMotCon.Er1Real.IsBit4On(), objMotCon.Er1RealBit4Cnt));
            AddData(section, "Err1HallIC", ConvertDErr(objMotCon.Er1Real.IsBit3On(), objMotCon.Er1RealBit3Cnt));
            AddData(section, "Err1BtAuthentication", ConvertDErr(objMotCon.Er1Real.IsBit2On(), objMotCon.Er1RealBit2Cnt));
            AddData(section, "Err1TFixedInput", ConvertDErr(objMotCon.Er1Real.IsBit1On(), objMotCon.Er1RealBit1Cnt));
            AddData(section, "Err1MtCurrentOverload", ConvertDErr(objMotCon.Er1Real.IsBit0On(), objMotCon.Er1RealBit0Cnt));
            // Er2Real contributes bits 7 to 4, as in the non-real list.
            AddData(section, "Err2TLowLimit", ConvertDErr(objMotCon.Er2Real.IsBit7On(), objMotCon.Er2RealBit7Cnt));
            AddData(section, "Err2SwCom", ConvertDErr(objMotCon.Er2Real.IsBit6On(), objMotCon.Er2RealBit6Cnt));
            AddData(section, "Err2SwShortCircuit", ConvertDErr(objMotCon.Er2Real.IsBit5On(), objMotCon.Er2RealBit5Cnt));
            AddData(section, "Err2WritingProcess", ConvertDErr(objMotCon.Er2Real.IsBit4On(), objMotCon.Er2RealBit4Cnt));
            // Er3Real contributes bits 7 to 1.
            AddData(section, "Err3Di2ShortCircuit", ConvertDErr(objMotCon.Er3Real.IsBit7On(), objMotCon.Er3RealBit7Cnt));
            AddData(section, "Err3Di2Com", ConvertDErr(objMotCon.Er3Real.IsBit6On(), objMotCon.Er3RealBit6Cnt));
            AddData(section, "Err3CrankRotateSensor", ConvertDErr(objMotCon.Er3Real.IsBit5On(), objMotCon.Er3RealBit5Cnt));
            AddData(section, "Err3X1InternalShift", ConvertDErr(objMotCon.Er3Real.IsBit4On(), objMotCon.Er3RealBit4Cnt));
            AddData(section, "Err3SpeedSensor", ConvertDErr(objMotCon.Er3Real.IsBit3On(), objMotCon.Er3RealBit3Cnt));
            AddData(section, "Err3BtCom", ConvertDErr(objMotCon.Er3Real.IsBit2On(), objMotCon.Er3RealBit2Cnt));
            AddData(section, "Err3SpeedSensorTempering", ConvertDErr(objMotCon.Er3Real.IsBit1On(), objMotCon.Er3RealBit1Cnt));
            // Er4Real contributes bits 7 to 4.
            AddData(section, "Err4MtOverHeatLv2", ConvertDErr(objMotCon.Er4Real.IsBit7On(), objMotCon.Er4RealBit7Cnt));
            AddData(section, "Err4MtOverHeatLv1", ConvertDErr(objMotCon.Er4Real.IsBit6On(), objMotCon.Er4RealBit6Cnt));
            AddData(section, "Err4BtOverHeatLv2", ConvertDErr(objMotCon.Er4Real.IsBit5On(), objMotCon.Er4RealBit5Cnt));
            AddData(section, "Err4BtOverHeatLv1", ConvertDErr(objMotCon.Er4Real.IsBit4On(), objMotCon.Er4RealBit4Cnt));
            // Er5Real contributes bits 7 to 4.
            AddData(section, "Err5PowerMonitorCircuit", ConvertDErr(objMotCon.Er5Real.IsBit7On(), objMotCon.Er5RealBit7Cnt));
            AddData(section, "Err5WAB", ConvertDErr(objMotCon.Er5Real.IsBit6On(), objMotCon.Er5RealBit6Cnt));
            // This entry and the next take their counts from the current-state counters, like
            // their neighbours.
            AddData(section, "Err5WDT", ConvertDErr(objMotCon.Er5Real.IsBit5On(), objMotCon.Er5RealBit5Cnt));
            // Err5Seq takes bit 4 of Er5Real with Er5RealBit4Cnt, which completes the Er5 bits 7
            // to 4.
            AddData(section, "Err5Seq", ConvertDErr(objMotCon.Er5Real.IsBit4On(), objMotCon.Er5RealBit4Cnt));
            // Er6Real contributes bits 7 to 2.
            AddData(section, "Err6SafetyMcStart", ConvertDErr(objMotCon.Er6Real.IsBit7On(), objMotCon.Er6RealBit7Cnt));
            AddData(section, "Err6SafetyMcSeq", ConvertDErr(objMotCon.Er6Real.IsBit6On(), objMotCon.Er6RealBit6Cnt));
            AddData(section, "Err6SafetyFuncCircuit", ConvertDErr(objMotCon.Er6Real.IsBit5On(), objMotCon.Er6RealBit5Cnt));
            AddData(section, "Err6SafetyMcCom", ConvertDErr(objMotCon.Er6Real.IsBit4On(), objMotCon.Er6RealBit4Cnt));
            AddData(section, "Err6MonitorMcDriving", ConvertDErr(objMotCon.Er6Real.IsBit3On(), objMotCon.Er6RealBit3Cnt));
            AddData(section, "Err6MonitorMcCom", ConvertDErr(objMotCon.Er6Real.IsBit2On(), objMotCon.Er6RealBit2Cnt));
            // Warnings read WRReal with a null counter, matching the non-real warning entries.
            AddData(section, "Wrn1Di2Connect", ConvertDErr(objMotCon.WRReal.IsBit7On(), null));
            AddData(section, "Wrn1Di2Failure", ConvertDErr(objMotCon.WRReal.IsBit6On(), null));
            AddData(section, "Wrn1SwCompatibility", ConvertDErr(objMotCon.WRReal.IsBit5On(), null));
            AddData(section, "Wrn1RomID", ConvertDErr(objMotCon.WRReal.IsBit4On(), null));
            AddData(section, "Wrn1EEPROMInit", ConvertDErr(objMotCon.WRReal.IsBit3On(), null));
            AddData(section, "Wrn1LowBt", ConvertDErr(objMotCon.WRReal.IsBit2On(), null));
            // Nothing here is read back; the matching read handler for MotorErrListReal is empty.
            AddData(section, "Wrn1LowBtErr", ConvertDErr(objMotCon.WRReal.IsBit1On(), null));
        }

        /// <summary>
        /// [関数]MotorErrListRealの逆取得(DataCenter2017用)
        /// </summary>
        /// <param name="section">[Mandatory]セクション。</param>
        protected void FuncUpFromMotorErrListRealDataCenter2017GX0(string section)
        {
            // Nothing
        }
    }
}
