/*
 * Maps named sections of a saved motor history document to pairs of handlers. An upload handler
 * reads values from the motor controller and the connected switch unit and stores them under fixed
 * keys with AddData. A download handler reads those keys back with GetData and assigns them to
 * controller properties. InitSectionData registers both handlers of a section under the same name
 * in _dicUpdateTo and _dicUpdateFrom, and the constructor then removes the sections that do not
 * fit the chosen motor type. Of the handlers defined here, the status and error ones have empty
 * download bodies and the torque and parts ones restore only a user barcode, so the rewrite and
 * sensor inspection sections are the ones parsed back field by field.
 */
using System.Collections.Generic;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モータ履歴読込みクラス
    /// </summary>
    internal class HistoryMotorDataFront2014 : HistoryMotorData
    {
        #region コンストラクタ/デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager"></param>
        public HistoryMotorDataFront2014(FunctionManager manager, HistoryMotorData.MotorType dtType)
            : base(manager)
        {
            // Keeps the requested motor type in the inherited field. The switch below only removes
            // entries from the two section maps and never adds any. It therefore relies on the
            // entries from InitSectionData already being present when this constructor body runs
            // after base(manager). Each removal is made on both maps with the same key, so a
            // section stays either writable and readable or neither, and upload and download never
            // get out of step for the sections handled here.
            _dtType = dtType;
            // The choice controls which of five sections remain: MotorSensorInspection,
            // MotorTrState, MotorTrSensorInspection, MotorStateReal and MotorState2Real. Every
            // other section registered in InitSectionData is kept for every motor type, including
            // the MtCmd sections, MotorState, MotorState2, MotorRewrite, MotorProductInspection
            // and MotorPtState.
            switch (_dtType)
            {
                // Torque type removes only the motor sensor inspection section. The two torque
                // sections and both Real status sections stay registered. Example: with
                // MotorType.Torque, a document that has a MotorTrState section gets its user
                // torque barcode restored, while a MotorSensorInspection section in the same
                // document has no handler left in either map.
                case HistoryMotorData.MotorType.Torque:
                    // The matching key is removed from the download map on the next line. Removing
                    // from only one map would leave a section that is written but never read back,
                    // or the other way round.
                    this._dicUpdateTo.Remove("MotorSensorInspection");
                    this._dicUpdateFrom.Remove("MotorSensorInspection");
                    break;
                // Rotate type is the mirror of Torque. It keeps MotorSensorInspection, so crank
                // diagnosis result and cadence are saved and restored. It drops both torque
                // sections, so neither torque state nor torque inspection data is written or read.
                case HistoryMotorData.MotorType.Rotate:
                    // MotorTrState and MotorTrSensorInspection are removed together here, just as
                    // in the default branch, so no motor type keeps one torque section without the
                    // other.
                    this._dicUpdateTo.Remove("MotorTrState");
                    this._dicUpdateTo.Remove("MotorTrSensorInspection");
                    this._dicUpdateFrom.Remove("MotorTrState");
                    this._dicUpdateFrom.Remove("MotorTrSensorInspection");
                    break;

                // Any MotorType other than Torque and Rotate takes this branch and removes all
                // five optional sections. Only the Normal status sections, the rewrite section,
                // product inspection, parts state and the MtCmd sections remain among those
                // registered in this class.
                default:
                    // Both inspection kinds are dropped first, then torque state, then the Real
                    // status pairs below.
                    this._dicUpdateTo.Remove("MotorSensorInspection");
                    this._dicUpdateFrom.Remove("MotorSensorInspection");
                    this._dicUpdateTo.Remove("MotorTrState");
                    this._dicUpdateFrom.Remove("MotorTrState");
                    this._dicUpdateTo.Remove("MotorTrSensorInspection");
                    this._dicUpdateFrom.Remove("MotorTrSensorInspection");
                    // The Real status sections are removed only in this default branch. Torque and
                    // Rotate both keep the Real counters and the Real error flags next to the
                    // Normal ones.
                    this._dicUpdateTo.Remove("MotorStateReal");
                    this._dicUpdateFrom.Remove("MotorStateReal");
                    this._dicUpdateTo.Remove("MotorState2Real");
                    this._dicUpdateFrom.Remove("MotorState2Real");
                    break;
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// XMLデータ Setion-関数の紐付け初期化
        /// </summary>
        protected override void InitSectionData()
        {
            #region アップロード

            // MtCmdMaintenance
            _dicUpdateTo.Add("MtCmdMaintenance", FuncUpToMtCmdMaintenance);
            // MtCmdModel
            _dicUpdateTo.Add("MtCmdModel", FuncUpToMtCmdModel);
            // MtCmdBlock0
            _dicUpdateTo.Add("MtCmdBlock0", FuncUpToMtCmdBlock0);
            // MtCmdBlock2
            _dicUpdateTo.Add("MtCmdBlock2", FuncUpToMtCmdBlock2);
            // MtCmdBlock14
            _dicUpdateTo.Add("MtCmdBlock14", FuncUpToMtCmdBlock14);
            // MtCmdBlock15
            _dicUpdateTo.Add("MtCmdBlock15", FuncUpToMtCmdBlock15);
            // MtCmdVersion2
            _dicUpdateTo.Add("MtCmdVersion2", FuncUpToMtCmdVersion2);
            // MtCmdGData
            _dicUpdateTo.Add("MtCmdGData", FuncUpToMtCmdGData);
            // MtCmdIData
            _dicUpdateTo.Add("MtCmdIData", FuncUpToMtCmdIData);
            // MtCmdEcData
            _dicUpdateTo.Add("MtCmdEcData", FuncUpToMtCmdEcData);
            // MtCmdEcRealData
            _dicUpdateTo.Add("MtCmdEcRealData", FuncUpToMtCmdEcRealData);
            // MtCmdRud
            _dicUpdateTo.Add("MtCmdRud", FuncUpToMtCmdRud);
            // MtCmdReadFlag
            _dicUpdateTo.Add("MtCmdReadFlag", FuncUpToMtCmdReadFlag);
            // MtCmdTRQR
            _dicUpdateTo.Add("MtCmdTRQR", FuncUpToMtCmdTRQR);
            // MtCmdMOTDataR
            _dicUpdateTo.Add("MtCmdMOTDataR", FuncUpToMtCmdMOTDataR);
            // MtCmdRCS
            _dicUpdateTo.Add("MtCmdRCS", FuncUpToMtCmdRCS);
            // MotorState
            _dicUpdateTo.Add("MotorState", FuncUpToMotorStateDataFront2014);
            // MotorState2
            _dicUpdateTo.Add("MotorState2", FuncUpToMotorState2DataFront2014);
            // MotorStateReal
            _dicUpdateTo.Add("MotorStateReal", FuncUpToMotorControllerStateRealDataFront2014);
            // MotorState2Real
            _dicUpdateTo.Add("MotorState2Real", FuncUpToMotorState2RealDataFront2014);
            // MotorRewrite
            _dicUpdateTo.Add("MotorRewrite", FuncUpToMotorControllerRewriteDataFront2014);
            // MotorSensorInspection
            _dicUpdateTo.Add("MotorSensorInspection", FuncUpToMotorControllerSensorInspectionDataFront2014);
            // MotorProductInspection
            _dicUpdateTo.Add("MotorProductInspection", FuncUpToMotorControllerProductInspectionData);
            // MotorTrState
            _dicUpdateTo.Add("MotorTrState", FuncUpToMotorTorqueStateDataFront2014);
            // MotorTrSensorInspection
            _dicUpdateTo.Add("MotorTrSensorInspection", FuncUpToMotorTorqueSensorInspectionData);
            // MotorPtState
            _dicUpdateTo.Add("MotorPtState", FuncUpToMotorPartsStateDataFront2014);
            #endregion
            #region ダウンロード

            // MtCmdMaintenance
            _dicUpdateFrom.Add("MtCmdMaintenance", FuncUpFromMtCmdMaintenance);
            // MtCmdModel
            _dicUpdateFrom.Add("MtCmdModel", FuncUpFromMtCmdModel);
            // MtCmdBlock0
            _dicUpdateFrom.Add("MtCmdBlock0", FuncUpFromMtCmdBlock0);
            // MtCmdBlock2
            _dicUpdateFrom.Add("MtCmdBlock2", FuncUpFromMtCmdBlock2);
            // MtCmdBlock14
            _dicUpdateFrom.Add("MtCmdBlock14", FuncUpFromMtCmdBlock14);
            // MtCmdBlock15
            _dicUpdateFrom.Add("MtCmdBlock15", FuncUpFromMtCmdBlock15);
            // MtCmdVersion2
            _dicUpdateFrom.Add("MtCmdVersion2", FuncUpFromMtCmdVersion2);
            // MtCmdGData
            _dicUpdateFrom.Add("MtCmdGData", FuncUpFromMtCmdGData);
            // MtCmdIData
            _dicUpdateFrom.Add("MtCmdIData", FuncUpFromMtCmdIData);
            // MtCmdEcData
            _dicUpdateFrom.Add("MtCmdEcData", FuncUpFromMtCmdEcData);
            // MtCmdEcRealData
            _dicUpdateFrom.Add("MtCmdEcRealData", FuncUpFromMtCmdEcRealData);
            // MtCmdRud
            _dicUpdateFrom.Add("MtCmdRud", FuncUpFromMtCmdRud);
            // MtCmdReadFlag
            _dicUpdateFrom.Add("MtCmdReadFlag", FuncUpFromMtCmdReadFlag);
            // MtCmdTRQR
            _dicUpdateFrom.Add("MtCmdTRQR", FuncUpFromMtCmdTRQR);
            // MtCmdMOTDataR
            _dicUpdateFrom.Add("MtCmdMOTDataR", FuncUpFromMtCmdMOTDataR);
            // MtCmdRCS
            _dicUpdateFrom.Add("MtCmdRCS", FuncUpFromMtCmdRCS);
            // MotorState
            _dicUpdateFrom.Add("MotorState", FuncUpFromMotorStateDataFront2014);
            // MotorState2
            _dicUpdateFrom.Add("MotorState2", FuncUpFromMotorState2DataFront2014);
            // MotorStateReal
            _dicUpdateFrom.Add("MotorStateReal", FuncUpFromMotorControllerStateRealDataFront2014);
            // MotorState2Real
            _dicUpdateFrom.Add("MotorState2Real", FuncUpFromMotorState2RealDataFront2014);
            // MotorRewrite
            _dicUpdateFrom.Add("MotorRewrite", FuncUpFromMotorControllerRewriteDataFront2014);
            // MotorSensorInspection
            _dicUpdateFrom.Add("MotorSensorInspection", FuncUpFromMotorControllerSensorInspectionDataFront2014);
            // MotorProductInspection
            _dicUpdateFrom.Add("MotorProductInspection", FuncUpFromMotorControllerProductInspectionData);
            // MotorTrState
            _dicUpdateFrom.Add("MotorTrState", FuncUpFromMotorTorqueStateDataFront2014);
            // MotorTrSensorInspection
            _dicUpdateFrom.Add("MotorTrSensorInspection", FuncUpFromMotorTorqueSensorInspectionData);
            // MotorPtState
            _dicUpdateFrom.Add("MotorPtState", FuncUpFromMotorPartsStateDataFront2014);
            #endregion
        }

        /// <summary>
        /// H009_モータステータス
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpToMotorStateDataFront2014(string section)
        {
            // Kilometres is the fallback unit. It stays in effect only when FunctionManager is
            // null at this point.
            ControlUnitType unit = ControlUnitType.Km;
            if (FunctionManager != null)
            {
                // The switch unit's user setting decides the unit for every distance value in this
                // section, including total distance, the four mode distances and all first/last
                // error distances. The unit itself is not written to the section, and the download
                // handler for this section is empty, so nothing converts a stored distance back.
                unit = FunctionManager.ConnectionControl.UserUnitType;
            }

            // Passes the fixed culture name "ja-JP" to the date getter instead of one taken from
            // the current settings.
            AddData(section, "ProductionDate", this.FunctionManager.MotorControl.GetCreaetDate("ja-JP"));            //製造日
            // The identification values from software version down to serial number take no unit
            // or data type argument. The Real variant of this section writes the same calls under
            // the same keys.
            AddData(section, "SoftVer", this.FunctionManager.MotorControl.GetSoftVersion());                                               //ソフトVer
            AddData(section, "BoardNo", this.FunctionManager.MotorControl.GetBoardNo());                                          //基盤番号
            // UnitNo is read as a property rather than through a getter, unlike its neighbours.
            AddData(section, "UnitNo", this.FunctionManager.MotorControl.UnitNo);                                                        //ユニットNo
            AddData(section, "SerialNo", this.FunctionManager.MotorControl.GetSerialNo());                    //製造番号
            // The false argument here differs from the rewrite section, which calls
            // GetWheelPerimeter(true) for its MtWheelPerimeter key. The two sections can therefore
            // show different perimeter values for the same motor.
            AddData(section, "WheelPerimeter", this.FunctionManager.MotorControl.GetWheelPerimeter(false));                    //ﾀｲﾔ外周
            AddData(section, "Gear", this.FunctionManager.MotorControl.GetGearRatio());                                                     //後ｷﾞﾔ
            // From here on most counters are read with MotorDataType.Normal.
            // FuncUpToMotorControllerStateRealDataFront2014 repeats the same key list with
            // MotorDataType.Real, so the section name alone tells which set a value came from.
            AddData(section, "PowerOnTimes", this.FunctionManager.MotorControl.GetPowerOnTimes(MotorDataType.Normal));                  //電源印加回数
            AddData(section, "OperatingTime", this.FunctionManager.MotorControl.GetMotorOnTime(MotorDataType.Normal));                 //通電時間
            AddData(section, "HeavyDutyTime", this.FunctionManager.MotorControl.GetHeavyDutyTime(MotorDataType.Normal));              //高負荷時間
            // Total distance and the per-mode distances below all use the unit chosen above.
            // Example: with a user unit other than Km, the same stored counter is written in that
            // unit instead of kilometres.
            AddData(section, "TotalDistance", this.FunctionManager.MotorControl.GetTotalDistance(unit, MotorDataType.Normal));         //総走行距離
            //走行距離
            AddData(section, "MotorDistanceModeHigh", this.FunctionManager.MotorControl.GetDistanceModeHigh(unit, MotorDataType.Normal));              //パワフル
            // The four mode distances are written as separate keys. Summing or comparing them is
            // left to whatever reads the document; nothing here checks them against TotalDistance.
            AddData(section, "MotorDistanceModeStandard", this.FunctionManager.MotorControl.GetDistanceModeStandard(unit, MotorDataType.Normal));       //標準
            AddData(section, "MotorDistanceModeEco", this.FunctionManager.MotorControl.GetDistanceModeEco(unit, MotorDataType.Normal));                //エコ
            AddData(section, "MotorDistanceModeNoAssist", this.FunctionManager.MotorControl.GetDistanceModeNoAssist(unit, MotorDataType.Normal));       //アシストオフ
            // FET, motor, cell and protection FET peak temperatures take a data type, so they
            // differ between Normal and Real sections.
            AddData(section, "Fet3MaxTmp", this.FunctionManager.MotorControl.GetFet3MaxTmp(MotorDataType.Normal));                                              //FETの3相内方の最高温度
            // The limit start temperatures take no MotorDataType argument. The Normal and Real
            // sections therefore always write the same value for Fet3LimitStartTmp,
            // Fet6LimitStartTmp and MotorLimitStartTmp.
            AddData(section, "Fet3LimitStartTmp", this.FunctionManager.MotorControl.GetFet3LimitStartTmp());                                    //FET3相側過熱制限開始温度
            AddData(section, "Fet6MaxTmp", this.FunctionManager.MotorControl.GetFet6MaxTmp(MotorDataType.Normal));                                              //FETの3相外方の最高温度
            AddData(section, "Fet6LimitStartTmp", this.FunctionManager.MotorControl.GetFet6LimitStartTmp());                                    //FET6相側過熱制限開始温度
            AddData(section, "MotorMaxTmp", this.FunctionManager.MotorControl.GetMotorMaxTmp(MotorDataType.Normal));                                              //ﾓｰﾀ最高温度
            AddData(section, "MotorLimitStartTmp", this.FunctionManager.MotorControl.GetMotorLimitStartTmp());                                  //ﾓｰﾀ過熱制限開始温度
            AddData(section, "CellMaxTmp", this.FunctionManager.MotorControl.GetCellMaxTmp(MotorDataType.Normal));                                              //ﾊﾞｯﾃﾘｾﾙ最高温度
            AddData(section, "FetMaxTmp", this.FunctionManager.MotorControl.GetFetMaxTmp(MotorDataType.Normal));                                                 //保護FET部最高温度
            // The two E2 entries are occurrence counts, so they take only the data type and not
            // the unit.
            AddData(section, "TimesHandSwitchCom", this.FunctionManager.MotorControl.GetHandSwitchComErr(MotorDataType.Normal));                //E2 SW通信ｴﾗｰ発生回数
            AddData(section, "TimesBatteryCom", this.FunctionManager.MotorControl.GetBatteryCommunicationErrTimes(MotorDataType.Normal));                                        //E2 ﾊﾞｯﾃﾘ通信ｴﾗｰ発生回数
            // Each E1 error contributes a First and an End key, both read through the unit, so
            // they are distances even where the trailing remark says count.
            AddData(section, "DisTShortFirst", this.FunctionManager.MotorControl.GetTorqueSensorShortErrDisFirst(unit, MotorDataType.Normal));                                //E1 トルクｾﾝｻ短絡ｴﾗｰ初回発生距離
            AddData(section, "DisTShortEnd", this.FunctionManager.MotorControl.GetTorqueSensorShortErrDisLast(unit, MotorDataType.Normal));                           //E1 トルクｾﾝｻ短絡ｴﾗｰ最終発生距離
            AddData(section, "DisBtSensorShortFirst", this.FunctionManager.MotorControl.GetBatterySensorShortErrDisFirst(unit, MotorDataType.Normal));                          //E1 ﾊﾞｯﾃﾘｾﾝｻ短絡ｴﾗｰ初回発生距離
            AddData(section, "DisBtSensorShortEnd", this.FunctionManager.MotorControl.GetBatterySensorShortErrDisLast(unit, MotorDataType.Normal));                     //E1 ﾊﾞｯﾃﾘｾﾝｻ短絡ｴﾗｰ最終発生距離
            AddData(section, "DisParameterFirst", this.FunctionManager.MotorControl.GetParamShortErrDisFirst(unit, MotorDataType.Normal));                                //E1 ﾊﾟﾗﾒｰﾀｺﾘｰﾝ部異常ｴﾗｰ初回発生回数
            AddData(section, "DisParameterEnd", this.FunctionManager.MotorControl.GetParamShortErrDisLast(unit, MotorDataType.Normal));                           //E1 ﾊﾟﾗﾒｰﾀｺﾘｰﾝ部異常ｴﾗｰ最終発生回数
            AddData(section, "DisCsSensorFirst", this.FunctionManager.MotorControl.GetCsSensorShortErrDisFirst(unit, MotorDataType.Normal));                              //E1 ﾓｰﾀｾﾝｻ回路部異常ｴﾗｰ初回発生回数
            AddData(section, "DisCsSensorEnd", this.FunctionManager.MotorControl.GetCsSensorShortErrDisLast(unit, MotorDataType.Normal));                         //E1 ﾓｰﾀｾﾝｻ回路部異常ｴﾗｰ最終発生回数
            AddData(section, "DisBtAttestationFirst", this.FunctionManager.MotorControl.GetBatteryAttestationErrDisFirst(unit, MotorDataType.Normal));                    //E1 ﾊﾞｯﾃﾘ認証部異常ｴﾗｰ初回発生回数
            AddData(section, "DisBtAttestationEnd", this.FunctionManager.MotorControl.GetBatteryAttestationErrDisLast(unit, MotorDataType.Normal));               //E1 ﾊﾞｯﾃﾘ認証部異常ｴﾗｰ最終発生回数
            // The over-current pair closes the list. Adding a key here without adding it to the
            // Real variant makes the two sections diverge.
            AddData(section, "DisOverCurrentFirst", this.FunctionManager.MotorControl.GetOverCurrentErrDisFirst(unit, MotorDataType.Normal));                                //E1 最大電流ｴﾗｰ初回発生回数
            AddData(section, "DisOverCurrentEnd", this.FunctionManager.MotorControl.GetOverCurrentErrDisLast(unit, MotorDataType.Normal));                           //E1 最大電流ｴﾗｰ最終発生回数
        }

        /// <summary>
        /// ﾓｰﾀｽﾃｰﾀｽのﾃﾞｰﾀ再保存。Hexファイル保存実行
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpFromMotorStateDataFront2014(string section)
        {
        }

        /// <summary>
        /// モータコントローラーステータス(リアル)
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpToMotorControllerStateRealDataFront2014(string section)
        {
            // Same unit fallback as in the Normal status handler. Kilometres applies only when
            // FunctionManager is null.
            ControlUnitType unit = ControlUnitType.Km;
            if (FunctionManager != null)
            {
                // The user unit is read again at save time, so a Real section and a Normal section
                // written under different unit settings can hold distances in different units.
                unit = FunctionManager.ConnectionControl.UserUnitType;
            }

            // Identification values are identical to the Normal section and ignore the data type.
            AddData(section, "ProductionDate", this.FunctionManager.MotorControl.GetCreaetDate("ja-JP"));            //製造日
            AddData(section, "SoftVer", this.FunctionManager.MotorControl.GetSoftVersion());                                               //ソフトVer
            AddData(section, "BoardNo", this.FunctionManager.MotorControl.GetBoardNo());                                          //基盤番号
            AddData(section, "UnitNo", this.FunctionManager.MotorControl.UnitNo);                                                        //ユニットNo
            AddData(section, "SerialNo", this.FunctionManager.MotorControl.GetSerialNo());                    //製造番号
            AddData(section, "WheelPerimeter", this.FunctionManager.MotorControl.GetWheelPerimeter(false));                    //ﾀｲﾔ外周
            // Same GetGearRatio call as the Normal section, even though the trailing remark names
            // a different quantity.
            AddData(section, "Gear", this.FunctionManager.MotorControl.GetGearRatio());                                                     //アシスト比率
            // Power-on count, on time and heavy-duty time switch to MotorDataType.Real, which is
            // the only difference from the Normal handler for these keys.
            AddData(section, "PowerOnTimes", this.FunctionManager.MotorControl.GetPowerOnTimes(MotorDataType.Real));              //電源印加回数リアル
            AddData(section, "OperatingTime", this.FunctionManager.MotorControl.GetMotorOnTime(MotorDataType.Real));             //通電時間リアル
            AddData(section, "HeavyDutyTime", this.FunctionManager.MotorControl.GetHeavyDutyTime(MotorDataType.Real));          //高負荷時間リアル
            // Distances combine the user unit with the Real data type.
            AddData(section, "TotalDistance", this.FunctionManager.MotorControl.GetTotalDistance(unit, MotorDataType.Real));         //総走行距離リアル
            //走行距離
            AddData(section, "MotorDistanceModeHigh", this.FunctionManager.MotorControl.GetDistanceModeHigh(unit, MotorDataType.Real));              //パワフル
            AddData(section, "MotorDistanceModeStandard", this.FunctionManager.MotorControl.GetDistanceModeStandard(unit, MotorDataType.Real));       //標準
            AddData(section, "MotorDistanceModeEco", this.FunctionManager.MotorControl.GetDistanceModeEco(unit, MotorDataType.Real));                //エコ
            AddData(section, "MotorDistanceModeNoAssist", this.FunctionManager.MotorControl.GetDistanceModeNoAssist(unit, MotorDataType.Real));       //アシストオフ
            // Peak temperatures use the Real data type. The limit start temperatures between them
            // again ignore it.
            AddData(section, "Fet3MaxTmp", this.FunctionManager.MotorControl.GetFet3MaxTmp(MotorDataType.Real));                           //FET の3相側最高温度											
            // Returns the same value as in the Normal section, since no data type is passed.
            AddData(section, "Fet3LimitStartTmp", this.FunctionManager.MotorControl.GetFet3LimitStartTmp());                                              //FET3相側過熱制限開始温度
            AddData(section, "Fet6MaxTmp", this.FunctionManager.MotorControl.GetFet6MaxTmp(MotorDataType.Real));                                              //FETの3相外方の最高温度
            AddData(section, "Fet6LimitStartTmp", this.FunctionManager.MotorControl.GetFet6LimitStartTmp());                                    //FET6相側過熱制限開始温度
            AddData(section, "MotorMaxTmp", this.FunctionManager.MotorControl.GetMotorMaxTmp(MotorDataType.Real));                              //ﾓｰﾀ最高温度
            AddData(section, "MotorLimitStartTmp", this.FunctionManager.MotorControl.GetMotorLimitStartTmp());                                  //ﾓｰﾀ過熱制限開始温度
            AddData(section, "CellMaxTmp", this.FunctionManager.MotorControl.GetCellMaxTmp(MotorDataType.Real));                                   //ﾊﾞｯﾃﾘｾﾙ最高温度
            AddData(section, "FetMaxTmp", this.FunctionManager.MotorControl.GetFetMaxTmp(MotorDataType.Real));                                      //保護FET部最高温度
            // The E2 communication counts use the Real data type.
            AddData(section, "TimesHandSwitchCom", this.FunctionManager.MotorControl.GetHandSwitchComErr(MotorDataType.Real));               //E2 SW通信ｴﾗｰ発生回数     
            AddData(section, "TimesBatteryCom", this.FunctionManager.MotorControl.GetBatteryCommunicationErrTimes(MotorDataType.Real));                                        //E2 ﾊﾞｯﾃﾘ通信ｴﾗｰ発生回数
            // First/last error distances use the unit and the Real data type, mirroring the Normal
            // key list one for one.
            AddData(section, "DisTShortFirst", this.FunctionManager.MotorControl.GetTorqueSensorShortErrDisFirst(unit, MotorDataType.Real));                                //E1 トルクｾﾝｻ短絡ｴﾗｰ初回発生距離
            AddData(section, "DisTShortEnd", this.FunctionManager.MotorControl.GetTorqueSensorShortErrDisLast(unit, MotorDataType.Real));                           // E1 トルクｾﾝｻ短絡ｴﾗｰ最終発生距離
            AddData(section, "DisBtSensorShortFirst", this.FunctionManager.MotorControl.GetBatterySensorShortErrDisFirst(unit, MotorDataType.Real));                          //E1 ﾊﾞｯﾃﾘｾﾝｻ短絡ｴﾗｰ初回発生距離
            AddData(section, "DisBtSensorShortEnd", this.FunctionManager.MotorControl.GetBatterySensorShortErrDisLast(unit, MotorDataType.Real));                     // E1 ﾊﾞｯﾃﾘｾﾝｻ短絡ｴﾗｰ最終発生距離
            AddData(section, "DisParameterFirst", this.FunctionManager.MotorControl.GetParamShortErrDisFirst(unit, MotorDataType.Real));                                //E1 ﾊﾟﾗﾒｰﾀｺﾘｰﾝ部異常ｴﾗｰ初回発生回数
            AddData(section, "DisParameterEnd", this.FunctionManager.MotorControl.GetParamShortErrDisLast(unit, MotorDataType.Real));                           // E1 ﾊﾟﾗﾒｰﾀｺﾘｰﾝ部異常ｴﾗｰ最終発生回数
            AddData(section, "DisCsSensorFirst", this.FunctionManager.MotorControl.GetCsSensorShortErrDisFirst(unit, MotorDataType.Real));                              //E1 ﾓｰﾀｾﾝｻ回路部異常ｴﾗｰ初回発生回数
            AddData(section, "DisCsSensorEnd", this.FunctionManager.MotorControl.GetCsSensorShortErrDisLast(unit, MotorDataType.Real));                         // E1 ﾓｰﾀｾﾝｻ回路部異常ｴﾗｰ最終発生回数
            AddData(section, "DisBtAttestationFirst", this.FunctionManager.MotorControl.GetBatteryAttestationErrDisFirst(unit, MotorDataType.Real));                    //E1 ﾊﾞｯﾃﾘ認証部異常ｴﾗｰ初回発生回数
            AddData(section, "DisBtAttestationEnd", this.FunctionManager.MotorControl.GetBatteryAttestationErrDisLast(unit, MotorDataType.Real));               // E1 ﾊﾞｯﾃﾘ認証部異常ｴﾗｰ最終発生回数
            AddData(section, "DisOverCurrentFirst", this.FunctionManager.MotorControl.GetOverCurrentErrDisFirst(unit, MotorDataType.Real));                                //E1 最大電流ｴﾗｰ初回発生回数
            // Last key of the Real list. Its download handler is empty, so none of these keys is
            // ever read back into the controller.
            AddData(section, "DisOverCurrentEnd", this.FunctionManager.MotorControl.GetOverCurrentErrDisLast(unit, MotorDataType.Real));                           // E1 最大電流ｴﾗｰ最終発生回数							
        }

        /// <summary>
        /// モータコントローラーステータス(リアル)のデータ再保存。Hexファイル保存実行
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpFromMotorControllerStateRealDataFront2014(string section)
        {
        }

        /// <summary>
        /// モータ・STステータス(システム系エラーのみ)
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpToMotorState2DataFront2014(string section)
        {
            #region エラー・警告情報

            // トルクセンサ_ｲﾆｼｬﾗｲｽﾞｴﾗｰ
            AddData(section, "DErrTInit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorDataType.Normal)));
            // トルクセンサ_下限規制ｴﾗｰ
            AddData(section, "DErrTLowerLimit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorDataType.Normal)));
            // トルクセンサ_断線ｴﾗｰ
            AddData(section, "DErrTDisconnect", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorDataType.Normal)));
            // ﾊﾄﾞｳ最大電流ｴﾗｰ
            AddData(section, "DErrMtOverCurrentHard", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorDataType.Normal)));
            // ﾊﾞｯﾃﾘ通信ｴﾗｰ
            AddData(section, "DErrBtCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorDataType.Normal)));
            // ﾊﾟﾗﾒｰﾀｴﾗｰ
            AddData(section, "DErrParam", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_ParameterError, MotorDataType.Normal)));
            // SW通信系ｴﾗｰ
            AddData(section, "DErrSwCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorDataType.Normal)));
            // CSｾﾝｻ回路系ｴﾗｰ
            AddData(section, "DErrCS", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_CsError, MotorDataType.Normal)));
            // ﾓｰﾀ_過熱ｴﾗｰ2
            AddData(section, "DErrMtOverHeat2", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorDataType.Normal)));
            // ﾊﾞｯﾃﾘ認証エラー
            AddData(section, "DErrBtAttestation", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorDataType.Normal)));
            // ﾓｰﾀ_過熱ｴﾗｰ1
            AddData(section, "DErrMtOverHeat1", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorDataType.Normal)));
            // ﾄﾙｸ入力系ｴﾗｰ
            AddData(section, "DErrTInput", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueError, MotorDataType.Normal)));
            // BAT過熱制限
            AddData(section, "DErrBtOverHeat2", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorDataType.Normal)));
            // ﾄﾞﾗｲﾌﾞ最大電流ｴﾗｰ
            AddData(section, "DErrMtOverCurrentSoft", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorDataType.Normal)));
            // BAT過熱表示
            AddData(section, "DErrBtOverHeat", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorDataType.Normal)));
            // SW様ｴｸｽﾃﾝｼｮﾝ通信ｴﾗｰ
            AddData(section, "DErrSwExtinctionCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_Bit7, MotorDataType.Normal)));
            // SW回路系ｴﾗｰ
            AddData(section, "DErrSwCircuit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorDataType.Normal)));
            // 回転ｾﾝｻｴﾗｰ
            AddData(section, "DErrCrRevSensor", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorDataType.Normal)));
            // トルクｾﾝｻ書き込みｴﾗｰ
            AddData(section, "DErrTrNoWriteErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.TroqueSensorWriteError, MotorDataType.Normal)));
            // ﾌﾗｯｼｭﾛﾑｴﾗｰ
            AddData(section, "DErrFlashRom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit4, MotorDataType.Normal)));
            // トルクセンサバーコードエラー
            AddData(section, "DErrTrBarcodeErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_TorqueBarcodeError, MotorDataType.Normal)));
            // 認証ROMエラー
            AddData(section, "DErrRomID", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.AttestationRomError, MotorDataType.Normal)));
            // モータバーコードエラー
            AddData(section, "DErrMtBarcodeErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_MotorBarcodeError, MotorDataType.Normal)));
            // イーピロム初期化エラー
            AddData(section, "DErrEepromInit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Normal)));
            // 書き込みデータエラー
            AddData(section, "DErrWriteDataErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorDataType.Normal)));
            // バッテリー電圧低下（警告）
            AddData(section, "DErrBtVoltageDropWarn", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagWarning, MotorDataType.Normal)));
            // 速度センサエラー
            AddData(section, "DErrSpSenser", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorDataType.Normal)));
            // モータ_バッテリ電圧低下（エラー）
            AddData(section, "DErrBtVoltageDropErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagError, MotorDataType.Normal)));
            #endregion
        }

        /// <summary>
        /// モータ・STステータス(システム系エラーのみ)データ再保存。Hexファイル保存実行
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpFromMotorState2DataFront2014(string section)
        {
        }

        /// <summary>
        /// モータ・STステータス(システム系エラーのみ)(リアル)
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpToMotorState2RealDataFront2014(string section)
        {
            #region エラー・警告情報

            // トルクセンサ_ｲﾆｼｬﾗｲｽﾞｴﾗｰ
            AddData(section, "DErrTInit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueInitError, MotorDataType.Real)));
            // トルクセンサ_下限規制ｴﾗｰ
            AddData(section, "DErrTLowerLimit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_TorqueUnderError, MotorDataType.Real)));
            // トルクセンサ_断線ｴﾗｰ
            AddData(section, "DErrTDisconnect", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueDisconnectionError, MotorDataType.Real)));
            // ﾊﾄﾞｳ最大電流ｴﾗｰ
            AddData(section, "DErrMtOverCurrentHard", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentHardWare, MotorDataType.Real)));
            // ﾊﾞｯﾃﾘ通信ｴﾗｰ
            AddData(section, "DErrBtCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryCommunicationError, MotorDataType.Real)));
            // ﾊﾟﾗﾒｰﾀｴﾗｰ
            AddData(section, "DErrParam", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_ParameterError, MotorDataType.Real)));
            // SW通信系ｴﾗｰ
            AddData(section, "DErrSwCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_SwitchCommunicationError, MotorDataType.Real)));
            // CSｾﾝｻ回路系ｴﾗｰ
            AddData(section, "DErrCS", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_CsError, MotorDataType.Real)));
            // ﾓｰﾀ_過熱ｴﾗｰ2
            AddData(section, "DErrMtOverHeat2", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat2, MotorDataType.Real)));
            // ﾊﾞｯﾃﾘ認証エラー
            AddData(section, "DErrBtAttestation", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_BatteryAttestationError, MotorDataType.Real)));
            // ﾓｰﾀ_過熱ｴﾗｰ1
            AddData(section, "DErrMtOverHeat1", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_MotorOverHeat1, MotorDataType.Real)));
            // ﾄﾙｸ入力系ｴﾗｰ
            AddData(section, "DErrTInput", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_TorqueError, MotorDataType.Real)));
            // BAT過熱制限
            AddData(section, "DErrBtOverHeat2", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat2, MotorDataType.Real)));
            // ﾄﾞﾗｲﾌﾞ最大電流ｴﾗｰ
            AddData(section, "DErrMtOverCurrentSoft", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, MotorDataType.Real)));
            // BAT過熱表示
            AddData(section, "DErrBtOverHeat", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E2_BatteryOverHeat1, MotorDataType.Real)));
            // SW様ｴｸｽﾃﾝｼｮﾝ通信ｴﾗｰ
            AddData(section, "DErrSwExtinctionCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_Bit7, MotorDataType.Real)));
            // SW回路系ｴﾗｰ
            AddData(section, "DErrSwCircuit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SwitchShortCircuitError, MotorDataType.Real)));
            // 回転ｾﾝｻｴﾗｰ
            AddData(section, "DErrCrRevSensor", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_CrankRotationSensorError, MotorDataType.Real)));
            // トルクｾﾝｻ書き込みｴﾗｰ
            AddData(section, "DErrTrNoWriteErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.TroqueSensorWriteError, MotorDataType.Real)));
            // ﾌﾗｯｼｭﾛﾑｴﾗｰ
            AddData(section, "DErrFlashRom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit4, MotorDataType.Real)));
            // トルクセンサバーコードエラー
            AddData(section, "DErrTrBarcodeErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_TorqueBarcodeError, MotorDataType.Real)));
            // 認証ROMエラー
            AddData(section, "DErrRomID", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.AttestationRomError, MotorDataType.Real)));
            // モータバーコードエラー
            AddData(section, "DErrMtBarcodeErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_MotorBarcodeError, MotorDataType.Real)));
            // イーピロム初期化エラー
            AddData(section, "DErrEepromInit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.EpromInitError, MotorDataType.Real)));
            // 書き込みデータエラー
            AddData(section, "DErrWriteDataErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_WriteDataError, MotorDataType.Real)));
            // バッテリー電圧低下（警告）
            AddData(section, "DErrBtVoltageDropWarn", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagWarning, MotorDataType.Real)));
            // 速度センサエラー
            AddData(section, "DErrSpSenser", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(MotorEcErrorType.E3_SpeedSensorError, MotorDataType.Real)));
            // モータ_バッテリ電圧低下（エラー）
            AddData(section, "DErrBtVoltageDropErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(MotorEcWarningType.BatterySagError, MotorDataType.Real)));
            #endregion
        }

        /// <summary>
        /// モータ・STステータス(システム系エラーのみ)(リアル)のデータ再保存。Hexファイル保存実行
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpFromMotorState2RealDataFront2014(string section)
        {
        }

        /// <summary>
        /// F025-2 かかる場合に変更aを選択した後、新規モータの再書込みに戻す
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpToMotorControllerRewriteDataFront2014(string section)
        {
            // This handler dereferences FunctionManager and both controllers without a null check,
            // so they must be set before the MotorRewrite section is written. The local aliases
            // are read directly by every AddData below.
            ConnectionControl sw = this.FunctionManager.ConnectionControl;
            // The section holds two groups of the same settings. Usr-prefixed keys come from the
            // PLUsr properties and are the only ones the download handler restores. Keys without
            // the prefix come from the controllers' own getters and are written but never read
            // back.
            MotorControl motor = this.FunctionManager.MotorControl;
            #region モータ関連

            // "F3" always gives three decimal places with the current culture's separator.
            // Example: 2.1 becomes "2.100", or "2,100" where the culture uses a comma. The
            // download side passes this text through GetBreakCharString before double.Parse.
            AddData(section, "UsrMtWheelPerimeter", motor.PLUsrWheelPerimeter.ToString("F3"));                             // (ダウンロード専用)車輪周長
            // Rear and front gear are written with plain ToString and read back with int.Parse.
            AddData(section, "UsrRearGear", motor.PLUsrRearGear.ToString());                                               // (ダウンロード専用)後輪アシスト比率
            // Inner gear ratio uses the same three-decimal format and the same parsing path on
            // download as the wheel perimeter.
            AddData(section, "UsrInnerGearRatio", motor.PLUsrInnerGearRatio.ToString("F3"));                               // (ダウンロード専用)内装ギア比
            AddData(section, "UsrFrontGear", motor.PLUsrFrontGear.ToString());                                             // (ダウンロード専用)前輪アシスト比率
            // Light, power-on light and DD are written as the numeric text of their PLUsr
            // properties and parsed back with int.Parse.
            AddData(section, "UsrMtLight", motor.PLUsrMotorLight.ToString());                                              // (ダウンロード専用)配線ハーネス
            // On download, this key is the only one that gets a default: a section without it sets
            // PLUsrMotorPowerOnLight to 0.
            AddData(section, "UsrMtPowerOnLight", motor.PLUsrMotorPowerOnLight.ToString());                                // (ダウンロード専用)起動時アシスト最大
            AddData(section, "UsrMtDD", motor.PLUsrMotorDD.ToString());                                                    // (ダウンロード専用)ダイレクトドライブ(内装３段ローダーのみ)
            // Maker info strings are written unchanged. Each is followed by its checked flag,
            // which goes through ConvertFromBoolData here and ConvertToBoolData on the way back.
            AddData(section, "UsrMtMakerInfo1", motor.PLUsrMakerInfo1);                                                    // (ダウンロード専用)メーカー情報１
            AddData(section, "UsrMtMakerInfo1Checked", ConvertFromBoolData(motor.PLUsrMakerInfo1Checked));                 // (ダウンロード専用)メーカー情報１選択状態
            AddData(section, "UsrMtMakerInfo2", motor.PLUsrMakerInfo2);                                                    // (ダウンロード専用)メーカー情報２
            AddData(section, "UsrMtMakerInfo2Checked", ConvertFromBoolData(motor.PLUsrMakerInfo2Checked));                 // (ダウンロード専用)メーカー情報２選択状態
            AddData(section, "UsrMtMakerInfo3", motor.PLUsrMakerInfo3);                                                    // (ダウンロード専用)メーカー情報３
            AddData(section, "UsrMtMakerInfo3Checked", ConvertFromBoolData(motor.PLUsrMakerInfo3Checked));                 // (ダウンロード専用)メーカー情報３選択状態
            // Barcode strings are stored as they are, with no formatting or validation on either
            // side.
            AddData(section, "UsrMtTorqueBarcode", motor.PLUsrTorqueBarcode);                                              // (ダウンロード専用)トルクセンサーバーコード
            // Only the checked flag of the rotate sensor is saved; no rotate sensor value goes
            // with it.
            AddData(section, "UsrMtRotateSensorChecked", ConvertFromBoolData(motor.PLUsrRotateSensorChecked));             // (ダウンロード専用)回転センサー選択状態
            AddData(section, "UsrMtMotorBarcode", motor.PLUsrMotorBarcode);                                                // (ダウンロード専用)モータセンサーバーコード

            #endregion
            #region スイッチ関連

            // The switch wheel perimeter is a separate property from the motor one and is
            // formatted the same way with "F3".
            AddData(section, "UsrSwWheelPerimeter", sw.PLUsrWheelPerimeter.ToString("F3"));                                // (ダウンロード専用)車輪周長
            AddData(section, "UsrSwBackLightOn", sw.PLUsrBackLightOnLevel.ToString());                                     // (ダウンロード専用)バックライト明るさ（オン）
            AddData(section, "UsrSwBackLightOff", sw.PLUsrBackLightOffLevel.ToString());                                   // (ダウンロード専用)バックライト明るさ（オフ）
            AddData(section, "UsrSwContrast", sw.PLUsrContransLevel.ToString());                                           // (ダウンロード専用)LCDコントラスト
            // Enum settings are stored as their integer values. Download casts the parsed integer
            // back to the enum type without checking that it names a defined member.
            AddData(section, "UsrSwLanguage", ((int)sw.PLUsrLanguageType).ToString());                                     // (ダウンロード専用)表示言語の設定
            AddData(section, "UsrSwUnit", ((int)sw.PLUsrUnitType).ToString());                                             // (ダウンロード専用)走行距離・速度の設定
            // Display type follows the same integer round trip as language and unit.
            AddData(section, "UsrSwDisplayType", ((int)sw.PLUsrDisplayType).ToString());                                   // (ダウンロード専用)時計表示の設定
            // (ダウンロード専用)時計設定時刻
            if ((sw.PLUsrHour == 99) || sw.PLUsrMinute == 99)
            {
                // A value of 99 in either the hour or the minute means no time is set, and the
                // placeholder "----" is written. On download, int.Parse fails on "--", and the
                // catch sets both fields back to 99, so an unset time survives a save and load.
                AddData(section, "UsrSwTime", "----");
            }
            else
            {
                // Both parts are padded to two digits and joined without a separator. Example:
                // hour 7, minute 5 gives "0705", which the download handler splits at characters
                // 0–1 and 2–3.
                AddData(section, "UsrSwTime", string.Format("{0:D2}{1:D2}", sw.PLUsrHour, sw.PLUsrMinute));
            }
            #endregion
            #region その他

            // An empty or null firmware file path is replaced by the common "None" text from the
            // main form string resources. The download handler copies whatever text it finds into
            // PLFile, so a path saved as empty comes back as that "None" text rather than empty.
            AddData(section, "File", string.IsNullOrEmpty(motor.PLFile) ? ResourceFactory.GetMainFormStringManager().CreateCommon().None : motor.PLFile);               //ファイル
            // The firmware file name follows the same "None" substitution and the same round trip.
            AddData(section, "FrmFile", string.IsNullOrEmpty(motor.PLFrmFile) ? ResourceFactory.GetMainFormStringManager().CreateCommon().None : motor.PLFrmFile);               //ファームファイル
            #endregion

            #region モータ関連

            //MtWheelPerimeter,モータので、設定されない
            AddData(section, "MtWheelPerimeter", motor.GetWheelPerimeter(true));                                           // 車輪周長
            //RearGear,モータ側の記録で、設定されない
            AddData(section, "RearGear", motor.GetRsp());                                                                  // 後輪アシスト比率
            //InnerGearRatio,モータ側の記録で、設定されない(変数はモータ側から取得する)
            AddData(section, "InnerGearRatio", motor.GetInnerGearRatio());                                                 // 内装ギア比
            //FrontGear,モータ側の記録で、設定されない
            AddData(section, "FrontGear", motor.GetFsp());                                                                // 前輪アシスト比率
            // These three flags come from the controller's current properties through
            // ConvertFromBoolData, not from the PLUsr integers written above under the Usr keys.
            AddData(section, "MtLight", ConvertFromBoolData(motor.Light));                                                 // 配線ハーネス
            AddData(section, "MtPowerOnLight", ConvertFromBoolData(motor.PowerOnLight));                                   // 起動時アシスト最大
            AddData(section, "MtDD", ConvertFromBoolData(motor.DD));                                                       // ダイレクトドライブ(内装３段ローダーのみ)
            // The maker info keys without the prefix also read PLUsrMakerInfo1–3, so in a section
            // written here they always equal their Usr counterparts.
            AddData(section, "MtMakerInfo1", motor.PLUsrMakerInfo1);                                                       // メーカー情報１
            AddData(section, "MtMakerInfo2", motor.PLUsrMakerInfo2);                                                       // メーカー情報２
            AddData(section, "MtMakerInfo3", motor.PLUsrMakerInfo3);                                                       // メーカー情報３
            // The barcodes without the prefix come from controller getters, while
            // UsrMtTorqueBarcode and UsrMtMotorBarcode above come from the user-entered
            // properties. The two can differ.
            AddData(section, "MtTorqueBarcode", motor.GetTorqueSensorBarcode());                                          // トルクセンサーバーコード
            AddData(section, "MtMotorBarcode", motor.GetMotorBarcode());                                                   // モータセンサーバーコード
            #endregion

            #region スイッチ関連

            // Switch values without the prefix come from getters on the connection control and are
            // written for display only. None of them is read back.
            AddData(section, "SwWheelPerimeter", sw.GetUserDataTirePeripheralLength());                                    // 車輪周長
            AddData(section, "SwBackLightOn", sw.GetBackLightOn());                                                        // バックライト明るさ（オン）
            AddData(section, "SwBackLightOff", sw.GetBackLightOff());                                                      // バックライト明るさ（オフ）
            AddData(section, "SwContrast", sw.GetContrast());                                                              // LCDコントラスト
            // Language, unit and display type are the switch's current settings, cast to int like
            // their Usr counterparts.
            AddData(section, "SwLanguage", ((int)sw.UserDataLanguageType).ToString());                                     // 表示言語の設定
            AddData(section, "SwUnit", ((int)sw.UserUnitType).ToString());                                                 // 走行距離・速度の設定
            AddData(section, "SwDisplayType", ((int)sw.UserDisplayType).ToString());                                       // 時計表示の設定
            // 時計設定時刻
            if ((sw.PLUsrHour == 99) || sw.PLUsrMinute == 99)
            {
                // Whether the placeholder or GetTime() is written is decided by the same PLUsrHour
                // and PLUsrMinute check as the Usr time above, not by the value GetTime returns.
                AddData(section, "SwTime", "----");
            }
            else
            {
                // The switch's own time text is written here without the two-digit formatting used
                // for UsrSwTime.
                AddData(section, "SwTime", sw.GetTime());
            }
            #endregion
        }

        /// <summary>
        /// F025-2 かかる場合に変更aを選択した後、新規モータの再書込みに戻すのデータ再保存。Hexファイル保存実行
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpFromMotorControllerRewriteDataFront2014(string section)
        {
            // One buffer is reused for every key. Each block reassigns it from GetData before
            // testing it, so no value carries over from the previous block.
            string strData;
            // The decimal point setting is fetched once and used for all three double fields,
            // namely the motor wheel perimeter, the inner gear ratio and the switch wheel
            // perimeter.
            Lorvolin.Framework.View.Resource.Factory.ResourceFactory.DecimalPointType decimalPointType = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetDecimalPointType();
            #region モータ関連

            // (ダウンロード専用)車輪周長
            strData = GetData(section, "UsrMtWheelPerimeter");
            // Every block follows the same pattern. A null result from GetData skips the field and
            // leaves the property as it was, and any exception from parsing or from the setter is
            // caught and ignored. One bad value therefore never stops the fields after it from
            // loading.
            if (strData != null)
            {
                // An empty catch means unparsable text such as "abc" leaves PLUsrWheelPerimeter at
                // its previous value, with nothing reported.
                try
                {
                    // The text is first passed through GetBreakCharString with the decimal point
                    // type, then parsed with double.Parse.
                    this.FunctionManager.MotorControl.PLUsrWheelPerimeter = double.Parse(Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetBreakCharString(strData, decimalPointType));
                }
                catch
                {
                }
            }

            // (ダウンロード専用)後輪アシスト比率
            strData = GetData(section, "UsrRearGear");
            if (strData != null)
            {
                try
                {
                    // int.Parse accepts only whole numbers. A value such as "3.0" throws
                    // FormatException and leaves the rear gear unchanged.
                    this.FunctionManager.MotorControl.PLUsrRearGear = int.Parse(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)内装ギア比
            strData = GetData(section, "UsrInnerGearRatio");
            if (strData != null)
            {
                try
                {
                    // Same conversion as the wheel perimeter, so "F3" text written on upload is
                    // parsed back here.
                    this.FunctionManager.MotorControl.PLUsrInnerGearRatio = double.Parse(Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetBreakCharString(strData, decimalPointType));
                }
                catch
                {
                }
            }

            // (ダウンロード専用)前輪アシスト比率
            strData = GetData(section, "UsrFrontGear");
            if (strData != null)
            {
                try
                {
                    // Front gear mirrors the rear gear block.
                    this.FunctionManager.MotorControl.PLUsrFrontGear = int.Parse(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)ライトハーネス
            strData = GetData(section, "UsrMtLight");
            if (strData != null)
            {
                try
                {
                    // The light harness value is read back as the integer written from
                    // PLUsrMotorLight.
                    this.FunctionManager.MotorControl.PLUsrMotorLight = int.Parse(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)起動時アシスト最大
            strData = GetData(section, "UsrMtPowerOnLight");
            // This is the one field with a fallback: a missing key does not leave the old value in
            // place.
            if (strData != null)
            {
                try
                {
                    // A present but unparsable value still leaves the old value, because the else
                    // branch runs only when the key is absent.
                    this.FunctionManager.MotorControl.PLUsrMotorPowerOnLight = int.Parse(strData);
                }
                catch
                {
                }
            }
            else
            {
                // When the key is absent, for example in a section written before the key existed,
                // the power-on light value is reset to 0.
                try
                {
                    // The assignment is wrapped in try/catch like the parsed values, so a setter
                    // exception is ignored as well.
                    this.FunctionManager.MotorControl.PLUsrMotorPowerOnLight = 0;
                }
                catch
                {
                }
            }

            // (ダウンロード専用)ダイレクトドライブ(内装３段ローダーのみ)
            strData = GetData(section, "UsrMtDD");
            if (strData != null)
            {
                try
                {
                    // DD is parsed as an integer even though the rewrite section also writes a
                    // bool form under MtDD; only the UsrMtDD key is read.
                    this.FunctionManager.MotorControl.PLUsrMotorDD = int.Parse(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)メーカー情報１
            strData = GetData(section, "UsrMtMakerInfo1");
            if (strData != null)
            {
                try
                {
                    // Strings are assigned without conversion. An empty string in the section is
                    // still not null, so it replaces the current maker info.
                    this.FunctionManager.MotorControl.PLUsrMakerInfo1 = strData;
                }
                catch
                {
                }
            }

            // (ダウンロード専用)メーカー情報１選択状態
            strData = GetData(section, "UsrMtMakerInfo1Checked");
            if (strData != null)
            {
                try
                {
                    // The checked flag goes through ConvertToBoolData, the counterpart of
                    // ConvertFromBoolData used on upload.
                    this.FunctionManager.MotorControl.PLUsrMakerInfo1Checked = ConvertToBoolData(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)メーカー情報2
            strData = GetData(section, "UsrMtMakerInfo2");
            if (strData != null)
            {
                try
                {
                    // Maker info 2 follows the same direct string assignment as maker info 1.
                    this.FunctionManager.MotorControl.PLUsrMakerInfo2 = strData;
                }
                catch
                {
                }
            }

            // (ダウンロード専用)メーカー情報２選択状態
            strData = GetData(section, "UsrMtMakerInfo2Checked");
            if (strData != null)
            {
                try
                {
                    // Same bool conversion as the first checked flag.
                    this.FunctionManager.MotorControl.PLUsrMakerInfo2Checked = ConvertToBoolData(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)メーカー情報3
            strData = GetData(section, "UsrMtMakerInfo3");
            if (strData != null)
            {
                try
                {
                    // Maker info 3 completes the set. Only the Usr keys are read; MtMakerInfo1–3
                    // are ignored.
                    this.FunctionManager.MotorControl.PLUsrMakerInfo3 = strData;
                }
                catch
                {
                }
            }

            // (ダウンロード専用)メーカー情報３選択状態
            strData = GetData(section, "UsrMtMakerInfo3Checked");
            if (strData != null)
            {
                try
                {
                    // The third checked flag closes the maker info group.
                    this.FunctionManager.MotorControl.PLUsrMakerInfo3Checked = ConvertToBoolData(strData);
                }
                catch
                {
                }
            }

            // トルクセンサーバーコード
            strData = GetData(section, "UsrMtTorqueBarcode");
            if (strData != null)
            {
                try
                {
                    // The user torque barcode is restored from the Usr key. The TorqueBarcode
                    // value written from the controller getter is not read here.
                    this.FunctionManager.MotorControl.PLUsrTorqueBarcode = strData;
                }
                catch
                {
                }
            }

            // (ダウンロード専用)回転センサー選択状態
            strData = GetData(section, "UsrMtRotateSensorChecked");
            if (strData != null)
            {
                try
                {
                    // Restores the rotate sensor checked flag, the only rotate sensor value in the
                    // section.
                    this.FunctionManager.MotorControl.PLUsrRotateSensorChecked = ConvertToBoolData(strData);
                }
                catch
                {
                }
            }

            // モータセンサーバーコード
            strData = GetData(section, "UsrMtMotorBarcode");
            if (strData != null)
            {
                try
                {
                    // The user motor barcode is restored from the Usr key only.
                    this.FunctionManager.MotorControl.PLUsrMotorBarcode = strData;
                }
                catch
                {
                }
            }
            #endregion
            #region その他

            // (ダウンロード専用)ファイル
            strData = GetData(section, "File");
            if (strData != null)
            {
                try
                {
                    // The text is copied exactly. An upload made with an empty path writes the
                    // "None" resource text, which lands here as the new PLFile value.
                    this.FunctionManager.MotorControl.PLFile = strData;
                }
                catch
                {
                }
            }

            // (ダウンロード専用)ファームファイル
            strData = GetData(section, "FrmFile");
            if (strData != null)
            {
                try
                {
                    // The firmware file name has the same round trip as PLFile.
                    this.FunctionManager.MotorControl.PLFrmFile = strData;
                }
                catch
                {
                }
            }
            #endregion
            #region スイッチ関連

            // (ダウンロード専用)車輪周長
            strData = GetData(section, "UsrSwWheelPerimeter");
            if (strData != null)
            {
                try
                {
                    // The switch perimeter uses the same decimal handling as the motor perimeter,
                    // but it is stored on the connection control.
                    this.FunctionManager.ConnectionControl.PLUsrWheelPerimeter = double.Parse(Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetBreakCharString(strData, decimalPointType));
                }
                catch
                {
                }
            }

            // (ダウンロード専用)バックライト明るさ（オン）
            strData = GetData(section, "UsrSwBackLightOn");
            if (strData != null)
            {
                try
                {
                    // Backlight and contrast levels are plain integers.
                    this.FunctionManager.ConnectionControl.PLUsrBackLightOnLevel = int.Parse(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)バックライト明るさ（オフ）
            strData = GetData(section, "UsrSwBackLightOff");
            if (strData != null)
            {
                try
                {
                    // Same integer round trip for the backlight off level.
                    this.FunctionManager.ConnectionControl.PLUsrBackLightOffLevel = int.Parse(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)LCDコントラスト
            strData = GetData(section, "UsrSwContrast");
            if (strData != null)
            {
                try
                {
                    // Contrast mirrors the backlight levels.
                    this.FunctionManager.ConnectionControl.PLUsrContransLevel = int.Parse(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)表示言語の設定
            strData = GetData(section, "UsrSwLanguage");
            if (strData != null)
            {
                try
                {
                    // The cast accepts any integer. Example: "42" parses and is stored even if
                    // ControlLanguageType has no member with that value.
                    this.FunctionManager.ConnectionControl.PLUsrLanguageType = (Lorvolin.Framework.View.Interface.ControlLanguageType)int.Parse(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)走行距離・速度の設定
            strData = GetData(section, "UsrSwUnit");
            if (strData != null)
            {
                try
                {
                    // The unit setting follows the same unchecked cast, and it is a different
                    // property from the UserUnitType used by the status handlers.
                    this.FunctionManager.ConnectionControl.PLUsrUnitType = (Lorvolin.Framework.View.Interface.ControlUnitType)int.Parse(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)時計表示の設定
            strData = GetData(section, "UsrSwDisplayType");
            if (strData != null)
            {
                try
                {
                    // The display type uses the same unchecked cast.
                    this.FunctionManager.ConnectionControl.PLUsrDisplayType = (Lorvolin.Framework.View.Interface.ControlDisplayType)int.Parse(strData);
                }
                catch
                {
                }
            }

            // (ダウンロード専用)時計設定時刻
            strData = GetData(section, "UsrSwTime");
            // The expected form is four digits, hour then minute, as produced on upload.
            if (strData != null)
            {
                // Any failure in this block resets both fields together, unlike the other blocks,
                // which keep the previous value.
                try
                {
                    // Example: "0705" gives hour 7 and minute 5. The hour is assigned before the
                    // minute is parsed, so a failure on the next line would leave the hour changed
                    // until the catch overwrites it.
                    this.FunctionManager.ConnectionControl.PLUsrHour = int.Parse(strData.Substring(0, 2));
                    // A string shorter than four characters makes Substring throw
                    // ArgumentOutOfRangeException. Example: "07" sets the hour to 7, fails here,
                    // and the catch turns both values into 99.
                    this.FunctionManager.ConnectionControl.PLUsrMinute = int.Parse(strData.Substring(2, 2));
                }
                catch
                {
                    // 99 is the same value the upload handler tests for before writing "----", so
                    // a failed parse is saved again as the unset placeholder.
                    this.FunctionManager.ConnectionControl.PLUsrHour = 99;
                    this.FunctionManager.ConnectionControl.PLUsrMinute = 99;
                }
            }
            #endregion
        }

        /// <summary>
        /// モータセンサ検査の結果を保存する
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpToMotorControllerSensorInspectionDataFront2014(string section)
        {
            ConnectionControl sw = this.FunctionManager.ConnectionControl;
            MotorControl motor = this.FunctionManager.MotorControl;

            // The inspection result goes through ConvertFromMotorTestResult, and the download
            // handler reverses it with ConvertToMotorTestResult.
            AddData(section, "Result", ConvertFromMotorTestResult(motor.CrankDiagnosisResult));
            // Cadence is written as plain numeric text.
            AddData(section, "Cadence", motor.CrankDiagnosisCadence.ToString());
        }

        /// <summary>
        /// モータセンサ検査の結果を読み込む
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpFromMotorControllerSensorInspectionDataFront2014(string section)
        {
            Lorvolin.Framework.View.Resource.Factory.ResourceFactory.DecimalPointType decimalPointType = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetDecimalPointType();
            // This section is kept only for Rotate motors. For the other types the constructor
            // removes it, and neither this handler nor the upload one is reached.
            string strData = GetData(section, "Result");
            if (strData != null)
            {
                try
                {
                    // A conversion exception is swallowed, and the previous CrankDiagnosisResult
                    // stays.
                    this.FunctionManager.MotorControl.CrankDiagnosisResult = ConvertToMotorTestResult(strData);
                }
                catch
                {
                }
            }

            strData = GetData(section, "Cadence");
            if (strData != null)
            {
                try
                {
                    // byte.Parse accepts only 0–255. Example: "300" throws OverflowException,
                    // which is caught, so the cadence keeps its previous value.
                    this.FunctionManager.MotorControl.CrankDiagnosisCadence = byte.Parse(strData);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// トルクセンサ ステータス情報
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpToMotorTorqueStateDataFront2014(string section)
        {
            // Production date, hardware version and serial number are read from the torque sensor
            // getters, with the fixed culture name passed for the date.
            AddData(section, "ProductionDate", this.FunctionManager.MotorControl.GetTorqueCreaetDate("ja-JP")); //-- 製造日付
            AddData(section, "HardVer", this.FunctionManager.MotorControl.GetTorqueTypeData());                 //-- ハードVer
            AddData(section, "SerialNo", this.FunctionManager.MotorControl.GetTorqueSerialNo());                //-- 製造番号
            // Both the user-entered and the sensor-read barcode are written. Only the user-entered
            // one is restored on download.
            AddData(section, "UsrTorqueBarcode", this.FunctionManager.MotorControl.TrUsrTorqueBarcode);         //-- トルクセンサバーコード
            // The barcode read from the sensor is for display only; no download code reads this
            // key.
            AddData(section, "TorqueBarcode", this.FunctionManager.MotorControl.GetTorqueSensorBarcode());       //-- トルクセンサバーコード
        }

        /// <summary>
        /// トルクセンサ ステータス情報再保存。Hexファイル保存実行
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpFromMotorTorqueStateDataFront2014(string section)
        {
            // Only UsrTorqueBarcode is read from the torque state section. Production date,
            // hardware version and the sensor barcode are ignored, and a missing key leaves the
            // current value.
            string strData = GetData(section, "UsrTorqueBarcode");
            if (strData != null)
            {
                try
                {
                    // The barcode is assigned as a plain string with no validation or trimming.
                    this.FunctionManager.MotorControl.TrUsrTorqueBarcode = strData;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// モータセンサバーコードステータス情報
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpToMotorPartsStateDataFront2014(string section)
        {
            // Parts state uses the motor sensor getters, following the torque state layout key for
            // key with motor sensor values.
            AddData(section, "ProductionDate", this.FunctionManager.MotorControl.GetMotorSensorCreaetDate("ja-JP")); // -- 製造日付
            AddData(section, "HardVer", this.FunctionManager.MotorControl.GetMotorSensorTypeData());                 // -- ハードVer
            AddData(section, "SerialNo", this.FunctionManager.MotorControl.GetMotorSensorSerialNo());                // -- 製造番号
            // The user-entered motor barcode is the only key in this section that the download
            // handler reads back.
            AddData(section, "UsrMotorBarcode", this.FunctionManager.MotorControl.MtUsrMotorBarcode);                // -- モータセンサーバーコード
            // The barcode read from the motor sensor is written for display only.
            AddData(section, "MotorBarcode", this.FunctionManager.MotorControl.GetMotorBarcode());                   // -- モータセンサーバーコード
        }

        /// <summary>
        /// モータセンサバーコードステータス情報再保存。Hexファイル保存実行
        /// </summary>
        /// <param name="section">データセクション</param>
        protected void FuncUpFromMotorPartsStateDataFront2014(string section)
        {
            // A missing UsrMotorBarcode key leaves MtUsrMotorBarcode unchanged, and the other keys
            // in the section are not read.
            string strData = GetData(section, "UsrMotorBarcode");
            if (strData != null)
            {
                try
                {
                    // Direct string assignment, with any setter exception swallowed like the other
                    // download fields.
                    this.FunctionManager.MotorControl.MtUsrMotorBarcode = strData;
                }
                catch
                {
                }
            }
        }
        #endregion
    }
}
