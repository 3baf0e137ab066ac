/*
 * Builds history records for a motor unit whose inherited type marker is set to MotorType.Torque,
 * and restores part of those records into live settings. InitSectionData fills two inherited
 * tables with the same twenty section names. The first table binds each name to a writer, which
 * reads values from FunctionManager.MotorControl and FunctionManager.ConnectionControl and stores
 * them as strings under fixed keys with AddData. The second binds each name to a reader, which
 * fetches keys with GetData and assigns them back to those controllers. Of the readers declared in
 * this class, only the MotorRewrite one has a body. Writer formats and reader parsers must
 * therefore stay paired key by key.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager {
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using Lorvolin.Framework.View.Resource.Factory;
    using Lorvolin.Framework.View.Interface;
    using Lorvolin.Framework.View.Resource;

    #region 履歴データ取得オブジェクトクラス(BM)

    /// <summary>
    /// 履歴データ取得オブジェクトクラスを定義します。
    /// </summary>
    class HistoryMotorDataCenter2014 : HistoryMotorData {

        #region コンストラクタ/デストラクタ
        /// <summary>
        /// 履歴データ取得オブジェクトの初期化を行います。
        /// </summary>
        /// <param name="manager"></param>
        public HistoryMotorDataCenter2014(FunctionManager manager)
            : base(manager) {
            // Runs after the base constructor has taken the manager, so the type marker is already
            // Torque before any section writer or reader is invoked through the tables.
            this._dtType = Implement.Main.Manager.HistoryMotorData.MotorType.Torque;
        }
        #endregion

        #region セクションデータ初期化
        /// <summary>
        /// セクションデータを初期化します。
        /// </summary>
        protected override void InitSectionData() {

            // From取得
            _dicUpdateTo.Add("MtCmdMaintenance", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdMaintenance));
            // Writer table: each entry binds a section name to the method that records that
            // section. Entries whose methods are not declared in this class, such as the MtCmd
            // ones, bind to inherited handlers. Each name is added exactly once in this method.
            _dicUpdateTo.Add("MtCmdModel", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdModel));
            _dicUpdateTo.Add("MtCmdBlock0", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdBlock0));
            _dicUpdateTo.Add("MtCmdBlock2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdBlock2));
            _dicUpdateTo.Add("MtCmdBlock14", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdBlock14));
            _dicUpdateTo.Add("MtCmdBlock15", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdBlock15));
            _dicUpdateTo.Add("MtCmdVersion2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdVersion2));
            _dicUpdateTo.Add("MtCmdGData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdGData));
            _dicUpdateTo.Add("MtCmdIData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdIData));
            _dicUpdateTo.Add("MtCmdEcData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdEcData));
            _dicUpdateTo.Add("MtCmdEcRealData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdEcRealData));
            _dicUpdateTo.Add("MtCmdRud", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdRud));
            _dicUpdateTo.Add("MtCmdReadFlag", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMtCmdReadFlag));
            // The four data-center state writers pair up. MotorState and MotorStateReal record the
            // same counters, temperatures and error distances, read with MotorDataType.Normal and
            // Real respectively. MotorState2 and MotorState2Real record the same error and warning
            // flags with the same Normal/Real split.
            _dicUpdateTo.Add("MotorState", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorStateDataCenter2014));
            _dicUpdateTo.Add("MotorState2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorState2DataCenter2014));
            _dicUpdateTo.Add("MotorStateReal", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorStateRealDataCenter2014));
            _dicUpdateTo.Add("MotorState2Real", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorState2RealDataCenter2014));
            // MotorRewrite records both the PL target values and the current settings of the motor
            // unit and the switch/display side. It is the one section in this class whose reader
            // restores values.
            _dicUpdateTo.Add("MotorRewrite", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorRewriteDataCenter2014));
            // The two inspection sections bind to inherited writers. Their key names are chosen
            // there, not here.
            _dicUpdateTo.Add("MotorTrSensorInspection", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorTorqueSensorInspectionData));
            _dicUpdateTo.Add("MotorProductInspection", new HistoryFuncData.FuncSectionDelegate(this.FuncUpToMotorControllerProductInspectionData));

            //To取得
            _dicUpdateFrom.Add("MtCmdMaintenance", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdMaintenance));
            // Reader table: it lists the same twenty section names in the same order as the writer
            // table, so every section that can be written also has a reader entry.
            _dicUpdateFrom.Add("MtCmdModel", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdModel));
            _dicUpdateFrom.Add("MtCmdBlock0", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdBlock0));
            _dicUpdateFrom.Add("MtCmdBlock2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdBlock2));
            _dicUpdateFrom.Add("MtCmdBlock14", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdBlock14));
            _dicUpdateFrom.Add("MtCmdBlock15", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdBlock15));
            _dicUpdateFrom.Add("MtCmdVersion2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdVersion2));
            _dicUpdateFrom.Add("MtCmdGData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdGData));
            _dicUpdateFrom.Add("MtCmdIData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdIData));
            _dicUpdateFrom.Add("MtCmdEcData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdEcData));
            _dicUpdateFrom.Add("MtCmdEcRealData", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdEcRealData));
            _dicUpdateFrom.Add("MtCmdRud", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdRud));
            _dicUpdateFrom.Add("MtCmdReadFlag", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMtCmdReadFlag));
            // The MotorState reader declared here has an empty body, so this section's keys are
            // recorded but never assigned back.
            _dicUpdateFrom.Add("MotorState", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorStateDataCenter2014));
            // Both MotorState2 and MotorState2Real bind to
            // FuncUpFromMotorState2RealDataCenter2014. A change to that method therefore affects
            // both sections' reading.
            _dicUpdateFrom.Add("MotorState2", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorState2RealDataCenter2014));
            // The MotorStateReal reader declared here has an empty body, so the Real counters are
            // recorded only.
            _dicUpdateFrom.Add("MotorStateReal", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorStateRealDataCenter2014));
            _dicUpdateFrom.Add("MotorState2Real", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorState2RealDataCenter2014));
            // This reader is the one in this class that writes values back, into MotorControl and
            // ConnectionControl, key by key.
            _dicUpdateFrom.Add("MotorRewrite", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorRewriteDataCenter2014));
            _dicUpdateFrom.Add("MotorTrSensorInspection", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorTorqueSensorInspectionData));
            // Inspection readers are inherited, like their writers.
            _dicUpdateFrom.Add("MotorProductInspection", new HistoryFuncData.FuncSectionDelegate(this.FuncUpFromMotorControllerProductInspectionData));
        }

        /// <summary>
        /// モータ[データセンタ]の状態で上書きする
        /// の引数に渡された文字列と一致するヘッダを上書きします
        /// </summary>
        protected void FuncUpToMotorStateDataCenter2014(string section) {
            //モータ[データセンタ]の状態
            Lorvolin.Framework.View.Interface.ControlUnitType iUnitType = Lorvolin.Framework.View.Interface.ControlUnitType.Km;
            // The unit defaults to Km and is replaced by the user's unit type when a manager is
            // present. Every distance getter below receives this same unit, so all distance keys
            // in the section share one unit.
            if (this.FunctionManager != null) {
                iUnitType = this.FunctionManager.ConnectionControl.UserUnitType;
            }

            // Each AddData call stores one value under its key in the given section. The
            // production date getter receives the culture string "ja-JP" to shape its text.
            AddData(section, "ProductionDate", this.FunctionManager.MotorControl.GetCreaetDate("ja-JP"));                          //製造日
            // Software version, unit number and serial number are recorded as their getters return
            // them. They take no data-type argument, so the Normal and Real sections record the
            // same calls.
            AddData(section, "SoftVer", this.FunctionManager.MotorControl.GetSoftVersion());                                      //ソフトVer
            AddData(section, "UnitNo", this.FunctionManager.MotorControl.UnitNo);                               //ユニットNo
            AddData(section, "SerialNo", this.FunctionManager.MotorControl.GetSerialNo());                                         //シリアルNo
            // Passes false to GetWheelPerimeter; the rewrite section passes true for its
            // MtWheelPerimeter key. The flag makes the two call sites differ.
            AddData(section, "WheelPerimeter", this.FunctionManager.MotorControl.GetWheelPerimeter(false));         //タイヤ外周設定値
            AddData(section, "Gear", this.FunctionManager.MotorControl.GetGearRatio());                                            //ギア設定値
            // The Di2 value is turned into text with ToString before storing. Most other getters
            // here are passed to AddData without conversion.
            AddData(section, "Di2", this.FunctionManager.MotorControl.GetDi2Value().ToString());                                   //Di2値
            // From here on, counters are read with MotorDataType.Normal. The Real writer repeats
            // every key with MotorDataType.Real, so both sections share key names and differ only
            // in that argument.
            AddData(section, "PowerOnTimes", this.FunctionManager.MotorControl.GetPowerOnTimes(Lorvolin.Framework.View.Interface.MotorDataType.Normal));            //パワーON回数
            AddData(section, "OperatingTime", this.FunctionManager.MotorControl.GetMotorOnTime(Lorvolin.Framework.View.Interface.MotorDataType.Normal));                //稼動時間
            AddData(section, "HeavyDutyTime", this.FunctionManager.MotorControl.GetHeavyDutyTime(Lorvolin.Framework.View.Interface.MotorDataType.Normal));             //高負荷時間
            // The total distance uses iUnitType. If the user unit is not Km, this and every mode
            // and error distance below are expressed in that user unit.
            AddData(section, "TotalDistance", this.FunctionManager.MotorControl.GetTotalDistance(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));        //総走行距離
            //モードの走行距離
            AddData(section, "MotorDistanceModeHigh", this.FunctionManager.MotorControl.GetDistanceModeHigh(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));          //HIGHモードの走行距離
            // The four mode distances together split driving by assist mode. Each is read
            // separately with the same unit and data type.
            AddData(section, "MotorDistanceModeStandard", this.FunctionManager.MotorControl.GetDistanceModeStandard(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));    //STANDARDモードの走行距離
            AddData(section, "MotorDistanceModeEco", this.FunctionManager.MotorControl.GetDistanceModeEco(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));              //ECOモードの走行距離
            AddData(section, "MotorDistanceModeNoAssist", this.FunctionManager.MotorControl.GetDistanceModeNoAssist(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));      //OFFモードの走行距離
            //履歴温度情報
            AddData(section, "Fet3MaxTmp", this.FunctionManager.MotorControl.GetFet3MaxTmp(Lorvolin.Framework.View.Interface.MotorDataType.Normal));               //FET(3相)最高温度
            // Limit-start temperatures take no data-type argument. The Normal and Real sections
            // therefore record the same limit-start readings, while the maximum temperatures
            // differ by data type.
            AddData(section, "Fet3LimitStartTmp", this.FunctionManager.MotorControl.GetFet3LimitStartTmp());                   //FET(3相)Limit開始温度
            AddData(section, "Fet6MaxTmp", this.FunctionManager.MotorControl.GetFet6MaxTmp(Lorvolin.Framework.View.Interface.MotorDataType.Normal));               //FET(6相)最高温度
            AddData(section, "Fet6LimitStartTmp", this.FunctionManager.MotorControl.GetFet6LimitStartTmp());                   //FET(6相)Limit開始温度
            // The motor maximum temperature is stored next to its limit-start value so both can be
            // compared under adjacent keys.
            AddData(section, "MotorMaxTmp", this.FunctionManager.MotorControl.GetMotorMaxTmp(Lorvolin.Framework.View.Interface.MotorDataType.Normal));              //モータ温度最高記録値
            AddData(section, "MotorLimitStartTmp", this.FunctionManager.MotorControl.GetMotorLimitStartTmp());                  //モータ温度Limit開始温度
            AddData(section, "CellMaxTmp", this.FunctionManager.MotorControl.GetCellMaxTmp(Lorvolin.Framework.View.Interface.MotorDataType.Normal));               //セル温度最高温度
            // FetMaxTmp is read by its own getter, separate from the 3-phase and 6-phase maxima
            // above.
            AddData(section, "FetMaxTmp", this.FunctionManager.MotorControl.GetFetMaxTmp(Lorvolin.Framework.View.Interface.MotorDataType.Normal));                 //FET(合計値)温度最高温度
            //履歴エラー記録
            AddData(section, "TimesHandSwitchCom", this.FunctionManager.MotorControl.GetHandSwitchComErr(Lorvolin.Framework.View.Interface.MotorDataType.Normal));           //ハンドル手元SW通信エラー
            // Error counts are recorded as counts. The following error keys record a first and a
            // last distance for each error group, all in iUnitType.
            AddData(section, "TimesBatteryCom", this.FunctionManager.MotorControl.GetBatteryCommunicationErrTimes(Lorvolin.Framework.View.Interface.MotorDataType.Normal));       //バッテリ通信エラー
            // Each error group contributes a First/End key pair, read with the same unit and data
            // type as the total distance.
            AddData(section, "DisTShortFirst", this.FunctionManager.MotorControl.GetTorqueSensorShortErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));   //トルクセンサ系エラー(先頭距離)
            AddData(section, "DisTShortEnd", this.FunctionManager.MotorControl.GetTorqueSensorShortErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));      //トルクセンサ系エラー(最終距離)
            AddData(section, "DisBtSensorShortFirst", this.FunctionManager.MotorControl.GetBatterySensorShortErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));                                               //バッテリセンサ系エラー(先頭距離)
            AddData(section, "DisBtSensorShortEnd", this.FunctionManager.MotorControl.GetBatterySensorShortErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));     //バッテリセンサ系エラー(最終距離)
            // The parameter error pair uses GetParamShortErr getters, following the same
            // First/Last pattern.
            AddData(section, "DisParameterFirst", this.FunctionManager.MotorControl.GetParamShortErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));           //パラメータ系エラー(先頭距離)
            AddData(section, "DisParameterEnd", this.FunctionManager.MotorControl.GetParamShortErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));            //パラメータ系エラー(最終距離)
            AddData(section, "DisCsSensorFirst", this.FunctionManager.MotorControl.GetCsSensorShortErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));               //C/S系エラー(先頭距離)
            AddData(section, "DisCsSensorEnd", this.FunctionManager.MotorControl.GetCsSensorShortErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));        //C/S系エラー(最終距離)
            // The battery attestation pair comes from GetBatteryAttestationErr getters.
            AddData(section, "DisBtAttestationFirst", this.FunctionManager.MotorControl.GetBatteryAttestationErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));                                           //バッテリ認証系エラー(先頭距離)
            AddData(section, "DisBtAttestationEnd", this.FunctionManager.MotorControl.GetBatteryAttestationErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));      //バッテリ認証系エラー(最終距離)
            // The over-current pair closes the section. The Real writer has the same last key, so
            // both sections end identically.
            AddData(section, "DisOverCurrentFirst", this.FunctionManager.MotorControl.GetOverCurrentErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));               //モータ過電流系エラー(先頭距離)
            AddData(section, "DisOverCurrentEnd", this.FunctionManager.MotorControl.GetOverCurrentErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Normal));        //モータ過電流系エラー(最終距離)
        }

        /// <summary>
        /// モータ[データセンタ]の状態で上書きされていた外部アプリケーションのデータをUIに反映します[データセンタ]
        /// </summary>
        protected void FuncUpFromMotorStateDataCenter2014(string section) {

        }
        /// <summary>
        /// モータ[データセンタ(REAL)]の状態で上書きする
        /// </summary>
        protected void FuncUpToMotorStateRealDataCenter2014(string section) {
            //モータ[データセンタ(REAL)]の状態
            Lorvolin.Framework.View.Interface.ControlUnitType iUnitType = Lorvolin.Framework.View.Interface.ControlUnitType.Km;
            // Same unit default as the Normal writer: Km unless a manager supplies the user unit.
            // The distances below use it.
            if (this.FunctionManager != null) {
                iUnitType = this.FunctionManager.ConnectionControl.UserUnitType;
            }

            // Date, version, unit number, serial, perimeter, gear and Di2 match the Normal writer
            // exactly, with no data-type argument.
            AddData(section, "ProductionDate", this.FunctionManager.MotorControl.GetCreaetDate("ja-JP"));                          //製造日
            AddData(section, "SoftVer", this.FunctionManager.MotorControl.GetSoftVersion());                                      //ソフトVer
            AddData(section, "UnitNo", this.FunctionManager.MotorControl.UnitNo);                               //ユニットNo
            AddData(section, "SerialNo", this.FunctionManager.MotorControl.GetSerialNo());                                         //シリアルNo
            AddData(section, "WheelPerimeter", this.FunctionManager.MotorControl.GetWheelPerimeter(false));         //タイヤ外周設定値
            AddData(section, "Gear", this.FunctionManager.MotorControl.GetGearRatio());                                            //ギア設定値
            AddData(section, "Di2", this.FunctionManager.MotorControl.GetDi2Value().ToString());                                   //Di2値
            // From here on, every counter uses MotorDataType.Real; otherwise the keys mirror the
            // Normal writer one for one.
            AddData(section, "PowerOnTimes", this.FunctionManager.MotorControl.GetPowerOnTimes(Lorvolin.Framework.View.Interface.MotorDataType.Real));            //パワーON回数
            AddData(section, "OperatingTime", this.FunctionManager.MotorControl.GetMotorOnTime(Lorvolin.Framework.View.Interface.MotorDataType.Real));                //稼動時間
            AddData(section, "HeavyDutyTime", this.FunctionManager.MotorControl.GetHeavyDutyTime(Lorvolin.Framework.View.Interface.MotorDataType.Real));             //高負荷時間
            // The total distance comes from the Real data type in the user unit.
            AddData(section, "TotalDistance", this.FunctionManager.MotorControl.GetTotalDistance(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));        //総走行距離
            //モードの走行距離
            AddData(section, "MotorDistanceModeHigh", this.FunctionManager.MotorControl.GetDistanceModeHigh(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));          //HIGHモードの走行距離
            AddData(section, "MotorDistanceModeStandard", this.FunctionManager.MotorControl.GetDistanceModeStandard(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));    //STANDARDモードの走行距離
            AddData(section, "MotorDistanceModeEco", this.FunctionManager.MotorControl.GetDistanceModeEco(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));              //ECOモードの走行距離
            AddData(section, "MotorDistanceModeNoAssist", this.FunctionManager.MotorControl.GetDistanceModeNoAssist(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));      //OFFモードの走行距離
            //履歴温度情報
            AddData(section, "Fet3MaxTmp", this.FunctionManager.MotorControl.GetFet3MaxTmp(Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "Fet3LimitStartTmp", this.FunctionManager.MotorControl.GetFet3LimitStartTmp());
            AddData(section, "Fet6MaxTmp", this.FunctionManager.MotorControl.GetFet6MaxTmp(Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "Fet6LimitStartTmp", this.FunctionManager.MotorControl.GetFet6LimitStartTmp());
            AddData(section, "MotorMaxTmp", this.FunctionManager.MotorControl.GetMotorMaxTmp(Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "MotorLimitStartTmp", this.FunctionManager.MotorControl.GetMotorLimitStartTmp());
            AddData(section, "CellMaxTmp", this.FunctionManager.MotorControl.GetCellMaxTmp(Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "FetMaxTmp", this.FunctionManager.MotorControl.GetFetMaxTmp(Lorvolin.Framework.View.Interface.MotorDataType.Real));
            //履歴エラー記録
            AddData(section, "TimesHandSwitchCom", this.FunctionManager.MotorControl.GetHandSwitchComErr(Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "TimesBatteryCom", this.FunctionManager.MotorControl.GetBatteryCommunicationErrTimes(Lorvolin.Framework.View.Interface.MotorDataType.Real));
            // The First/End distance pairs use Real data and iUnitType, under the same key names
            // as the Normal section.
            AddData(section, "DisTShortFirst", this.FunctionManager.MotorControl.GetTorqueSensorShortErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "DisTShortEnd", this.FunctionManager.MotorControl.GetTorqueSensorShortErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "DisBtSensorShortFirst", this.FunctionManager.MotorControl.GetBatterySensorShortErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "DisBtSensorShortEnd", this.FunctionManager.MotorControl.GetBatterySensorShortErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "DisParameterFirst", this.FunctionManager.MotorControl.GetParamShortErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "DisParameterEnd", this.FunctionManager.MotorControl.GetParamShortErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "DisCsSensorFirst", this.FunctionManager.MotorControl.GetCsSensorShortErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "DisCsSensorEnd", this.FunctionManager.MotorControl.GetCsSensorShortErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "DisBtAttestationFirst", this.FunctionManager.MotorControl.GetBatteryAttestationErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "DisBtAttestationEnd", this.FunctionManager.MotorControl.GetBatteryAttestationErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));
            AddData(section, "DisOverCurrentFirst", this.FunctionManager.MotorControl.GetOverCurrentErrDisFirst(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));
            // The last key matches the Normal writer's last key, keeping the two sections' key
            // sets equal.
            AddData(section, "DisOverCurrentEnd", this.FunctionManager.MotorControl.GetOverCurrentErrDisLast(iUnitType, Lorvolin.Framework.View.Interface.MotorDataType.Real));

        }

        /// <summary>
        /// モータ[データセンタREAL]の状態で上書きされていた外部アプリケーションのデータをUIに反映します[データセンタ(REAL)]
        /// </summary>
        protected void FuncUpFromMotorStateRealDataCenter2014(string section) {

        }

        /// <summary>
        /// モータ[データセンタ(NORMAL)]の状態 ※警告詳細 - 1 で上書きする
        /// の引数に渡された文字列と一致するヘッダを上書きします
        /// </summary>
        protected void FuncUpToMotorState2DataCenter2014(string section) {
            //モータ[データセンタ(NORMAL)]の状態 ※警告詳細 - 1

            AddData(section, "DErrTInit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_TorqueInitError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                  //トルクセンサ初期化エラー(直進中THR有トルク0を検出過多)
            // Each flag is read with GetChkMotorError or GetChkMotorWarning for the Normal data
            // type, and passed through ConvertDErr before storing. ConvertDErr's output is the
            // text kept under the key.
            AddData(section, "DErrTLowerLimit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_TorqueUnderError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                //トルクアンダーリミット超過
            // The error enum names carry E1, E2 or E3 prefixes, and the keys are interleaved
            // across them rather than grouped. The key order here is the order in which entries
            // are added.
            AddData(section, "DErrTDisconnect", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_TorqueDisconnectionError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));           //トルクセンサ断線
            AddData(section, "DErrMtOverCurrentHard", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_DriveOverCurrentHardWare, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));      //モータ過電流エラー(ハードウェア)
            AddData(section, "DErrBtCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_BatteryCommunicationError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                 //バッテリ通信エラー
            AddData(section, "DErrParam", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_ParameterError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                        //パラメータ　エラー　　　　
            AddData(section, "DErrSwCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_SwitchCommunicationError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                    //スイッチ/表示部通信エラー
            AddData(section, "DErrCS", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_CsError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                                   //CSエラー
            AddData(section, "DErrMtOverHeat2", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_MotorOverHeat2, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                   //モータ過熱２　　　　
            AddData(section, "DErrBtAttestation", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_BatteryAttestationError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));         //バッテリー認証エラー
            AddData(section, "DErrMtOverHeat1", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_MotorOverHeat1, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                   //モータ過熱１　　　　
            AddData(section, "DErrTInput", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_TorqueError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                           //トルクセンサ信号　エラー
            AddData(section, "DErrBtOverHeat2", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_BatteryOverHeat2, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                //バッテリ過熱２　　　　
            AddData(section, "DErrMtOverCurrentSoft", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_DriveOverCurrentSoftWare, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));    //モータ過電流エラー(ソフトウェア)
            AddData(section, "DErrBtOverHeat", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_BatteryOverHeat1, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                //バッテリ過熱１　　　　
            // The key DErrSwExtinctionCom reads the flag MotorEcErrorType.E3_Bit7. The key name
            // and the enum member are kept as they stand.
            AddData(section, "DErrSwExtinctionCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E3_Bit7, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                   //(予約)
            AddData(section, "DErrSwCircuit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E3_SwitchShortCircuitError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                         //スイッチ回路短絡エラー
            AddData(section, "DErrCrRevSensor", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E3_CrankRotationSensorError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                   //クランク回転センサエラー
            // This and the RomID, EEPROM, and voltage-drop keys read through GetChkMotorWarning
            // with MotorEcWarningType members. The rest use GetChkMotorError.
            AddData(section, "DErrFlashRom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(Lorvolin.Framework.View.Interface.MotorEcWarningType.Bit4, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                                  //フラッシュＲＯＭエラー
            AddData(section, "DErrRomID", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(Lorvolin.Framework.View.Interface.MotorEcWarningType.AttestationRomError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                    //RomIDの異常
            // The EEPROM key reads the warning member EpromInitError.
            AddData(section, "DErrEepromInit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(Lorvolin.Framework.View.Interface.MotorEcWarningType.EpromInitError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                   //EEPROM初期化要求
            // This key returns to the error getter, so warning and error reads alternate in this
            // part of the list.
            AddData(section, "DErrWriteDataErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E3_WriteDataError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                          //書き込みデータ異常
            AddData(section, "DErrBtVoltageDropWarn", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(Lorvolin.Framework.View.Interface.MotorEcWarningType.BatterySagWarning, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));               //バッテリ電圧低下警告
            AddData(section, "DErrSpSenser", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E3_SpeedSensorError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));                         //速度センサ信号なしエラー
            // The voltage-drop warning and error both come from warning-type members,
            // BatterySagWarning and BatterySagError.
            AddData(section, "DErrBtVoltageDropErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(Lorvolin.Framework.View.Interface.MotorEcWarningType.BatterySagError, Lorvolin.Framework.View.Interface.MotorDataType.Normal)));              //バッテリ電圧低下エラー
        }

        /// <summary>
        /// モータ[データセンタ(注意)]の状態で上書きされていた外部アプリケーションのデータをUIに反映します[データセンタ(NORMAL)]
        /// </summary>
        protected void FuncUpFromMotorState2DataCenter2014(string section) {

        }

        /// <summary>
        /// モータ[データセンタ(注意)]の状態 ※警告詳細 - 1 で上書きする
        /// の引数に渡された文字列と一致するヘッダを上書きします
        /// </summary>
        protected void FuncUpToMotorState2RealDataCenter2014(string section) {
            //モータ[データセンタ(注意)]の状態 ※警告詳細 - 1
            AddData(section, "DErrTInit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_TorqueInitError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                  //トルクセンサ初期化エラー(直進中THR有トルク0を検出過多)
            // Same keys, getters and ConvertDErr conversion as the Normal flag writer. Only the
            // data type is MotorDataType.Real.
            AddData(section, "DErrTLowerLimit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_TorqueUnderError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                //トルクアンダーリミット超過
            AddData(section, "DErrTDisconnect", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_TorqueDisconnectionError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));           //トルクセンサ断線
            AddData(section, "DErrMtOverCurrentHard", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_DriveOverCurrentHardWare, Lorvolin.Framework.View.Interface.MotorDataType.Real)));      //モータ過電流エラー(ハードウェア)
            // As in the Normal section, the flags are not grouped by prefix; the key order follows
            // the Normal writer.
            AddData(section, "DErrBtCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_BatteryCommunicationError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                 //バッテリ通信エラー
            AddData(section, "DErrParam", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_ParameterError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                        //パラメータ　エラー　　　　
            AddData(section, "DErrSwCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_SwitchCommunicationError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                    //スイッチ/表示部通信エラー
            AddData(section, "DErrCS", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_CsError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                                   //CSエラー
            AddData(section, "DErrMtOverHeat2", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_MotorOverHeat2, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                   //モータ過熱２　　　　
            AddData(section, "DErrBtAttestation", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_BatteryAttestationError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));         //バッテリー認証エラー
            AddData(section, "DErrMtOverHeat1", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_MotorOverHeat1, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                   //モータ過熱１　　　　
            AddData(section, "DErrTInput", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_TorqueError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                           //トルクセンサ信号　エラー
            AddData(section, "DErrBtOverHeat2", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_BatteryOverHeat2, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                //バッテリ過熱２　　　　
            AddData(section, "DErrMtOverCurrentSoft", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E1_DriveOverCurrentSoftWare, Lorvolin.Framework.View.Interface.MotorDataType.Real)));    //モータ過電流エラー(ソフトウェア)
            AddData(section, "DErrBtOverHeat", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E2_BatteryOverHeat1, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                //バッテリ過熱１　　　　
            // The Real section also maps DErrSwExtinctionCom to E3_Bit7.
            AddData(section, "DErrSwExtinctionCom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E3_Bit7, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                   //(予約)
            AddData(section, "DErrSwCircuit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E3_SwitchShortCircuitError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                         //スイッチ回路短絡エラー
            AddData(section, "DErrCrRevSensor", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E3_CrankRotationSensorError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                   //クランク回転センサエラー
            // The warning-type keys use GetChkMotorWarning with Real data, mirroring the Normal
            // section.
            AddData(section, "DErrFlashRom", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(Lorvolin.Framework.View.Interface.MotorEcWarningType.Bit4, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                                  //フラッシュＲＯＭエラー
            AddData(section, "DErrRomID", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(Lorvolin.Framework.View.Interface.MotorEcWarningType.AttestationRomError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                    //RomIDの異常
            AddData(section, "DErrEepromInit", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(Lorvolin.Framework.View.Interface.MotorEcWarningType.EpromInitError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                   //EEPROM初期化要求
            AddData(section, "DErrWriteDataErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E3_WriteDataError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                          //書き込みデータ異常
            AddData(section, "DErrBtVoltageDropWarn", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(Lorvolin.Framework.View.Interface.MotorEcWarningType.BatterySagWarning, Lorvolin.Framework.View.Interface.MotorDataType.Real)));               //バッテリ電圧低下警告
            AddData(section, "DErrSpSenser", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorError(Lorvolin.Framework.View.Interface.MotorEcErrorType.E3_SpeedSensorError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));                         //速度センサ信号なしエラー
            // The last key matches the Normal flag writer, so both sections hold the same key set.
            AddData(section, "DErrBtVoltageDropErr", ConvertDErr(this.FunctionManager.MotorControl.GetChkMotorWarning(Lorvolin.Framework.View.Interface.MotorEcWarningType.BatterySagError, Lorvolin.Framework.View.Interface.MotorDataType.Real)));              //バッテリ電圧低下エラー
        }

        /// <summary>
        /// モータ[データセンタ(REAL)]の状態 ※警告詳細 - 1で上書きされていた外部アプリケーションのデータをUIに反映します[データセンタ(注意)]
        /// </summary>
        protected void FuncUpFromMotorState2RealDataCenter2014(string section) {

        }

        /// <summary>
        /// モータ[データセンタ(領域書き換え)]の状態で上書きする
        /// の引数に渡された文字列と一致するヘッダを上書きします
        /// </summary>
        protected void FuncUpToMotorRewriteDataCenter2014(string section) {
            //モータ[データセンタ(領域書き換え)]の状態

            ConnectionControl comTypeConnect = this.FunctionManager.ConnectionControl;
            // Both controllers are captured once in locals, and every key below reads from one of
            // them. The method only reads; nothing is assigned back here.
            MotorControl comTypeMotorControl = this.FunctionManager.MotorControl;

            // 「Usr」は、「ユーザ設定値」に対して、「Mt」は、モータ制御部に対して、また「Sw」は、操作スイッチ/表示部に対しての設定値です
            // 「PL」は、モータコマンド/ユーザ設定値の区分で、モータコマンドを、「NV」はユーザ設の区分となります
            AddData(section, "UsrMtWheelPerimeter", comTypeMotorControl.PLUsrWheelPerimeter.ToString("F3"));       //タイヤ外周対象値（ユーザ用）
            // Integer targets are written with plain ToString, and the reader parses them back
            // with int.Parse. A value written as "52" returns as 52.
            AddData(section, "UsrRearGear", comTypeMotorControl.PLUsrRearGear.ToString());                          //リヤギア対象値（ユーザ用）
            // The inner gear ratio is a double and uses the same "F3" formatting and parse path as
            // the perimeter.
            AddData(section, "UsrInnerGearRatio", comTypeMotorControl.PLUsrInnerGearRatio.ToString("F3"));         //内蔵ギア比対象値（ユーザ用）
            AddData(section, "UsrFrontGear", comTypeMotorControl.PLUsrFrontGear.ToString());                        //フロントギア対象値（ユーザ用）
            // The light and DD targets are integers here. Their current-setting keys further down
            // are booleans through ConvertFromBoolData.
            AddData(section, "UsrMtLight", comTypeMotorControl.PLUsrMotorLight.ToString());                         //連動ライト制御対象値（ユーザ)
            AddData(section, "UsrMtPowerOnLight", comTypeMotorControl.PLUsrMotorPowerOnLight.ToString());           //電源ON時ライト制御対象値（ユーザ)
            AddData(section, "UsrMtDD", comTypeMotorControl.PLUsrMotorDD.ToString());                               //ＤＤ制御対象値（ユーザ）
            // Maker info text is stored unchanged, and the reader assigns the same text back with
            // no parsing.
            AddData(section, "UsrMtMakerInfo1", comTypeMotorControl.PLUsrMakerInfo1);                               //製造メーカ情報１対象値
            // Check flags go through ConvertFromBoolData on writing and ConvertToBoolData on
            // reading. The two conversions must stay matched for a value to come back unchanged.
            AddData(section, "UsrMtMakerInfo1Checked", ConvertFromBoolData(comTypeMotorControl.PLUsrMakerInfo1Checked));     //製造メーカ情報１チェック対象値
            AddData(section, "UsrMtMakerInfo2", comTypeMotorControl.PLUsrMakerInfo2);                               //製造メーカ情報２対象値
            AddData(section, "UsrMtMakerInfo2Checked", ConvertFromBoolData(comTypeMotorControl.PLUsrMakerInfo2Checked));    //製造メーカ情報２チェック対象値
            AddData(section, "UsrMtMakerInfo3", comTypeMotorControl.PLUsrMakerInfo3);                               //製造メーカ情報３対象値
            AddData(section, "UsrMtMakerInfo3Checked", ConvertFromBoolData(comTypeMotorControl.PLUsrMakerInfo3Checked));    //製造メーカ情報３チェック対象値
            // The switch-side perimeter target comes from ConnectionControl, separate from the
            // motor-side target above. It has its own Sw key and its own reader branch.
            AddData(section, "UsrSwWheelPerimeter", comTypeConnect.PLUsrWheelPerimeter.ToString("F3"));             //タイヤ外周対象値（ユーザ用）
            // Backlight and contrast targets are integers written with ToString; the reader parses
            // them with int.Parse.
            AddData(section, "UsrSwBackLightOn", comTypeConnect.PLUsrBackLightOnLevel.ToString());                     //バックライト点灯輝度対象値
            AddData(section, "UsrSwBackLightOff", comTypeConnect.PLUsrBackLightOffLevel.ToString());                   //バックライト消灯輝度対象値
            AddData(section, "UsrSwContrast", comTypeConnect.PLUsrContransLevel.ToString());                         //コントラスト対象値
            // Enum targets are stored as their integer value, so a value of 1 is written as "1".
            // The reader casts the parsed integer back to the enum, and that cast accepts any
            // integer.
            AddData(section, "UsrSwLanguage", ((int)comTypeConnect.PLUsrLanguageType).ToString());                //言語対象値（ユーザ用）
            AddData(section, "UsrSwUnit", ((int)comTypeConnect.PLUsrUnitType).ToString());                        //単位対象値（ユーザ用）
            AddData(section, "UsrSwDisplayType", ((int)comTypeConnect.PLUsrDisplayType).ToString());    //表示切替対象値（ユーザ用）

            // 時刻は文字列で連続してもたせているので、１文字ずつを対象に設定します
            if (comTypeConnect.PLUsrHour == 99 || comTypeConnect.PLUsrMinute == 99) {
                // An hour or minute of 99 marks the time as unset and is written as "----". The
                // reader's int.Parse fails on "--", and its catch sets both parts back to 99, so
                // an unset time round-trips as unset.
                AddData(section, "UsrSwTime", "----");                                                              //時刻（怠け防止アプリ）
            } else {
                // Hour and minute are each padded to two digits and joined, so 7:05 becomes
                // "0705". The reader depends on this fixed four-character layout when it splits
                // the text at positions 0 and 2.
                AddData(section, "UsrSwTime", string.Format("{0:D2}{1:D2}", comTypeConnect.PLUsrHour, comTypeConnect.PLUsrMinute));             //時刻（怠け防止アプリ）
            }

            // A null or empty file name is replaced by the common None text from the resource
            // string manager. The reader stores whatever text it finds, so that None text is what
            // would be assigned back.
            AddData(section, "File", string.IsNullOrEmpty(comTypeMotorControl.PLFile) ?
                                                         Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None : comTypeMotorControl.PLFile);          //ファイル
            // The form file key follows the same rule: null or empty becomes the None text.
            AddData(section, "FrmFile", string.IsNullOrEmpty(comTypeMotorControl.PLFrmFile) ? 
                                                            Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None : comTypeMotorControl.PLFrmFile);      //フォームファイル
            // From here on, keys record current settings rather than PL targets. None of these
            // keys is read by the reader in this class, so they are recorded only.
            AddData(section, "MtWheelPerimeter", comTypeMotorControl.GetWheelPerimeter(true));       //タイヤ外周設定値
            // The rear and front gear settings come from GetRsp and GetFsp and are stored as
            // returned.
            AddData(section, "RearGear", comTypeMotorControl.GetRsp());                              //リヤギア設定値
            AddData(section, "InnerGearRatio", comTypeMotorControl.GetInnerGearRatio());             //内蔵ギア比設定値
            AddData(section, "FrontGear", comTypeMotorControl.GetFsp());                             //フロントギア設定値
            // The current light, power-on light and DD settings are booleans turned into text by
            // ConvertFromBoolData, unlike their integer targets above.
            AddData(section, "MtLight", ConvertFromBoolData(comTypeMotorControl.Light));                 //連動ライト制御設定値
            AddData(section, "MtPowerOnLight", ConvertFromBoolData(comTypeMotorControl.PowerOnLight));   //電源ON時ライト制御設定値
            AddData(section, "MtDD", ConvertFromBoolData(comTypeMotorControl.DD));                       //ＤＤ制御設定値
            AddData(section, "MtMakerInfo1", comTypeMotorControl.PLUsrMakerInfo1);                  //製造メーカ情報１
            AddData(section, "MtMakerInfo2", comTypeMotorControl.PLUsrMakerInfo2);                  //製造メーカ情報２
            AddData(section, "MtMakerInfo3", comTypeMotorControl.PLUsrMakerInfo3);                  //製造メーカ情報３
            // The switch-side current settings come from ConnectionControl getters and are stored
            // as returned.
            AddData(section, "SwWheelPerimeter", comTypeConnect.GetUserDataTirePeripheralLength());  //タイヤ外周設定値
            AddData(section, "SwBackLightOn", comTypeConnect.GetBackLightOn());                      //バックライト点灯輝度設定値
            AddData(section, "SwBackLightOff", comTypeConnect.GetBackLightOff());                    //バックライト消灯輝度設定値
            AddData(section, "SwContrast", comTypeConnect.GetContrast());                            //コントラスト設定値
            // The current language, unit and display type are stored as integer text, the same
            // encoding as their Usr targets.
            AddData(section, "SwLanguage", ((int)comTypeConnect.UserDataLanguageType).ToString());   //言語設定値
            AddData(section, "SwUnit", ((int)comTypeConnect.UserUnitType).ToString());               //単位設定値
            AddData(section, "SwDisplayType", ((int)comTypeConnect.UserDisplayType).ToString());       //表示切替設定値

            // 時刻は文字列で連続してもたせているので、１文字ずつを対象に設定します
            if (comTypeConnect.PLUsrHour == 99 || comTypeConnect.PLUsrMinute == 99) {
                // The placeholder for the current time follows the same PL hour/minute test as
                // UsrSwTime, so both time keys show "----" together.
                AddData(section, "SwTime", "----");                  //時刻設定値
            } else {
                // When a time is set, the current time text is stored exactly as GetTime returns
                // it, with no padding step here.
                AddData(section, "SwTime", comTypeConnect.GetTime());                  //時刻設定値
            }
        }

        /// <summary>
        /// モータ[データセンタ(領域書き換え)]の状態で上書きされていた外部アプリケーションのデータをUIに反映します[データセンタ(領域書き換え)]
        /// </summary>
        protected void FuncUpFromMotorRewriteDataCenter2014(string section) {

            // 「Usr」は、「ユーザ設定値」に対して、「Mt」は、モータ制御部に対しての設定値です
            // 「PL」は、モータコマンド/ユーザ設定値の区分で、モータコマンドを、「NV」はユーザ設の区分となります
            string tmp;

            // The decimal point type is read once and reused for all three double parses below:
            // motor perimeter, inner gear ratio and switch perimeter.
            Lorvolin.Framework.View.Resource.Factory.ResourceFactory.DecimalPointType decimalFontType =
                Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetDecimalPointType();

            // Every key below follows one pattern. A null from GetData skips the key and leaves
            // the property as it was. Parse or setter failures are caught and ignored, so for
            // example "abc" leaves the previous perimeter unchanged.
            tmp = GetData(section, "UsrMtWheelPerimeter");                                                                           //タイヤ外周対象値（ユーザ用）
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrWheelPerimeter =
                        double.Parse(Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetBreakCharString(tmp, decimalFontType));
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // int.Parse accepts only an integer string in the current culture. Text such as "3.0"
            // throws, is caught, and keeps the previous rear gear.
            tmp = GetData(section, "UsrRearGear");                                                                                   //リヤギア対象値（ユーザ用）
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrRearGear = int.Parse(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // The inner gear ratio uses the same GetBreakCharString and double.Parse path as the
            // perimeter, so it accepts the "F3" text the writer produced.
            tmp = GetData(section, "UsrInnerGearRatio");                                                                             //内蔵ギア比対象値（ユーザ用）
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrInnerGearRatio =
                        double.Parse(Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetBreakCharString(tmp, decimalFontType));
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // The front gear parses like the rear gear.
            tmp = GetData(section, "UsrFrontGear");                                                                                  //フロントギア対象値（ユーザ用）
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrFrontGear = int.Parse(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // The light target is parsed as an integer, matching the ToString the writer used.
            tmp = GetData(section, "UsrMtLight");                                                                                    //連動ライト制御対象値（ユーザ)
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrMotorLight = int.Parse(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // The power-on light target follows the usual parse when the key is present.
            tmp = GetData(section, "UsrMtPowerOnLight");                                                                             //電源ON時ライト制御対象値（ユーザ)
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrMotorPowerOnLight = int.Parse(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            } else {
                // This is the only key here with a default. When UsrMtPowerOnLight is absent, the
                // target is set to 0 rather than left unchanged.
                try {
                    this.FunctionManager.MotorControl.PLUsrMotorPowerOnLight = 0;
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // The DD target is parsed as an integer; an absent key leaves it as it was.
            tmp = GetData(section, "UsrMtDD");                                                                                       //ＤＤ制御対象値（ユーザ）
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrMotorDD = int.Parse(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // Text keys are assigned directly. The try only guards the property setter, since
            // nothing is parsed.
            tmp = GetData(section, "UsrMtMakerInfo1");                                                                               //製造メーカ情報１対象値
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo1 = tmp;
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // The check flag text goes through ConvertToBoolData, the counterpart of the writer's
            // ConvertFromBoolData. A conversion exception is swallowed like the parse failures.
            tmp = GetData(section, "UsrMtMakerInfo1Checked");                                                                        //製造メーカ情報１チェック対象値
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo1Checked = ConvertToBoolData(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // Maker info 2 and its check flag follow the same pair pattern as maker info 1.
            tmp = GetData(section, "UsrMtMakerInfo2");                                                                               //製造メーカ情報２対象値
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo2 = tmp;
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            tmp = GetData(section, "UsrMtMakerInfo2Checked");                                                                        //製造メーカ情報２チェック対象値
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo2Checked = ConvertToBoolData(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // Maker info 3 and its check flag follow the same pattern.
            tmp = GetData(section, "UsrMtMakerInfo3");                                                                               //製造メーカ情報３対象値
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo3 = tmp;
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            tmp = GetData(section, "UsrMtMakerInfo3Checked");                                                                        //製造メーカ情報３チェック対象値
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo3Checked = ConvertToBoolData(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // The file name is stored as found. An empty string in the record is assigned as
            // empty, since only null skips the key.
            tmp = GetData(section, "File");                                                                                          //ファイル
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLFile = tmp;
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // The form file name is stored the same way.
            tmp = GetData(section, "FrmFile");                                                                                       //フォームファイル
            if (tmp != null) {
                try {
                    this.FunctionManager.MotorControl.PLFrmFile = tmp;
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // The switch-side perimeter goes into ConnectionControl, parsed through the same
            // decimal-point handling as the motor-side value.
            tmp = GetData(section, "UsrSwWheelPerimeter");                                                                           //タイヤ外周対象値（ユーザ用）
            if (tmp != null) {
                try {
                    this.FunctionManager.ConnectionControl.PLUsrWheelPerimeter =
                        double.Parse(Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetBreakCharString(tmp, decimalFontType));
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // Backlight on level: integer text to int, into ConnectionControl.
            tmp = GetData(section, "UsrSwBackLightOn");                                                                              //バックライト点灯輝度対象値
            if (tmp != null) {
                try {
                    this.FunctionManager.ConnectionControl.PLUsrBackLightOnLevel = int.Parse(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // Backlight off level is parsed the same way.
            tmp = GetData(section, "UsrSwBackLightOff");                                                                             //バックライト消灯輝度対象値
            if (tmp != null) {
                try {
                    this.FunctionManager.ConnectionControl.PLUsrBackLightOffLevel = int.Parse(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // The contrast target writes to PLUsrContransLevel, the property the writer read.
            tmp = GetData(section, "UsrSwContrast");                                                                                 //コントラスト対象値
            if (tmp != null) {
                try {
                    this.FunctionManager.ConnectionControl.PLUsrContransLevel = int.Parse(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            tmp = GetData(section, "UsrSwLanguage");                                                                                 //言語対象値（ユーザ用）
            if (tmp != null) {
                try {
                    // The parsed integer is cast straight to ControlLanguageType. Any integer that
                    // parses is stored, including one with no named member.
                    this.FunctionManager.ConnectionControl.PLUsrLanguageType = (Lorvolin.Framework.View.Interface.ControlLanguageType)int.Parse(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            tmp = GetData(section, "UsrSwUnit");                                                                                     //単位対象値（ユーザ用）
            if (tmp != null) {
                try {
                    // The unit type uses the same integer-to-enum cast.
                    this.FunctionManager.ConnectionControl.PLUsrUnitType = (Lorvolin.Framework.View.Interface.ControlUnitType)int.Parse(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            tmp = GetData(section, "UsrSwDisplayType");                                                                              //表示切替対象値（ユーザ用）
            if (tmp != null) {
                try {
                    // The display type uses the same integer-to-enum cast.
                    this.FunctionManager.ConnectionControl.PLUsrDisplayType = (Lorvolin.Framework.View.Interface.ControlDisplayType)int.Parse(tmp);
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                }
            }
            // The time text is split into two-character hour and minute parts. The writer's "HHmm"
            // form, such as "0905", gives hour 9 and minute 5.
            tmp = GetData(section, "UsrSwTime");                                                                                     //時刻（怠け防止アプリ）
            if (tmp != null) {
                try {
                    // If the text is shorter than four characters, Substring throws, and the catch
                    // sets both parts to 99. With "93", for example, hour 93 is assigned first and
                    // then overwritten by 99.
                    this.FunctionManager.ConnectionControl.PLUsrHour = int.Parse(tmp.Substring(0, 2));
                    // The minute is parsed after the hour has already been assigned. A failure
                    // here still resets the hour through the catch.
                    this.FunctionManager.ConnectionControl.PLUsrMinute = int.Parse(tmp.Substring(2, 2));
                } catch {
                    // 値のチェックを行いたいが、現行はしないようになっていたためスルー
                    this.FunctionManager.ConnectionControl.PLUsrHour = 99;
                    // Both parts become 99, the same unset marker the writer turns into "----".
                    // Any unreadable time therefore ends as unset, never half-set.
                    this.FunctionManager.ConnectionControl.PLUsrMinute = 99;
                }
            }
        }
        #endregion
    }

    #endregion
}
