/*
 * Copies one motor model's history data between the live controllers and named sections, in both
 * directions. InitSectionData fills two tables keyed by section name: one holds writers that read
 * MotorControl and ConnectionControl and store text with AddData, the other holds readers that
 * fetch text with GetData and assign it back. The state and error-list writers come in pairs that
 * differ only in source, normal values versus real-time values. Of the readers in this class, only
 * the rewrite reader restores anything, and it restores only the user (PL-prefixed) settings. A
 * writer and its reader must agree on tag names and text formats, or a saved section will not load
 * back.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility.Extensions;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 履歴情報管理(DataCenter2017ENX0)
    /// </summary>
    internal class HistoryMotorDataCenter2017ENX0 : HistoryMotorDataCenter2017X1
    {
        #region セクション名

        /// <summary>
        /// Section names used as keys in both update tables. InitSectionData registers one writer
        /// and one reader under each name, so changing a value changes the section name under which
        /// data is both stored and looked up.
        /// </summary>
        protected const string SectionMotorErrList = "MotorErrList";
        /// <summary>
        /// Real-time counterpart of MotorErrList. Its writer reads the Er*Real registers and
        /// Er*Real*Cnt counters instead of the normal ones and stores them under the same tags.
        /// </summary>
        protected const string SectionMotorErrListReal = "MotorErrListReal";
        /// <summary>
        /// Its writer saves the user (PL-prefixed) settings first and the controllers' current
        /// values second. Its reader restores only the user settings.
        /// </summary>
        protected const string SectionMotorRewrite = "MotorRewrite";
        /// <summary>
        /// Holds identity, usage counters, distances and temperatures. Values that take a data type
        /// are read with MotorDataType.Normal.
        /// </summary>
        protected const string SectionMotorState = "MotorState";
        /// <summary>
        /// Uses the same tags as MotorState, but the writer reads counters with MotorDataType.Real.
        /// Because the section names differ, both sets can sit in one file without overwriting each
        /// other.
        /// </summary>
        protected const string SectionMotorStateReal = "MotorStateReal";
        /// <summary>
        /// Bound to the inherited torque sensor inspection writer and reader, whose names do not
        /// follow the DataCenter2017ENX0 pattern.
        /// </summary>
        protected const string SectionMotorTrSensorInspection = "MotorTrSensorInspection";
        /// <summary>
        /// Motor command section names. Their writers and readers are all inherited, and this class
        /// only binds them to these keys.
        /// </summary>
        protected const string SectionMtCmdBlock0 = "MtCmdBlock0";
        protected const string SectionMtCmdBlock10 = "MtCmdBlock10";
        protected const string SectionMtCmdBlock4 = "MtCmdBlock4";
        protected const string SectionMtCmdBlock5 = "MtCmdBlock5";
        /// <summary>
        /// EcData and EcRealData are separate sections, each with its own writer and reader, so
        /// normal and real-time command data do not overwrite each other.
        /// </summary>
        protected const string SectionMtCmdEcData = "MtCmdEcData";
        protected const string SectionMtCmdEcRealData = "MtCmdEcRealData";
        protected const string SectionMtCmdIData = "MtCmdIData";
        protected const string SectionMtCmdRASPW = "MtCmdRASPW";
        protected const string SectionMtCmdRLOG = "MtCmdRLOG";
        protected const string SectionMtCmdRNVD = "MtCmdRNVD";
        protected const string SectionMtCmdRUTC = "MtCmdRUTC";
        protected const string SectionMtCmdVersion2 = "MtCmdVersion2";

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">機能管理部</param>
        public HistoryMotorDataCenter2017ENX0(FunctionManager manager)
            : base(manager)
        {
            // データタイプ
            _dtType = HistoryMotorData.MotorType.Torque;
        }


        #region プレキャリブレーションで使用
        /// <summary>
        /// セクション単位Togoro生成データ更新処理のデータを初期化する
        /// </summary>
        protected override void InitSectionData()
        {
            // モーターコマンド
            _dicUpdateTo.Add("MtCmdMaintenance", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdMaintenance));
            // MtCmdModel, like MtCmdMaintenance above it, is keyed by a string literal rather than
            // a constant. The same literals are repeated in the reader table, so a rename has to
            // change both places.
            _dicUpdateTo.Add("MtCmdModel", new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdModel));
            // Every command writer from Block0 through RLOG is an inherited member. This override
            // does not call the base InitSectionData, so the entries added here are the ones this
            // method contributes to each table.
            _dicUpdateTo.Add(SectionMtCmdBlock0, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock0));
            _dicUpdateTo.Add(SectionMtCmdBlock4, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock4));
            _dicUpdateTo.Add(SectionMtCmdBlock5, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock5));
            _dicUpdateTo.Add(SectionMtCmdBlock10, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdBlock10));
            // Version2 is registered as its own section with its own inherited writer.
            _dicUpdateTo.Add(SectionMtCmdVersion2, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdVersion2));
            _dicUpdateTo.Add(SectionMtCmdIData, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdIData));
            _dicUpdateTo.Add(SectionMtCmdEcData, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdEcData));
            // Real-time EC command data gets its own entry, separate from EcData.
            _dicUpdateTo.Add(SectionMtCmdEcRealData, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdEcRealData));
            _dicUpdateTo.Add(SectionMtCmdRUTC, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdRUTC));
            _dicUpdateTo.Add(SectionMtCmdRNVD, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdRNVD));
            _dicUpdateTo.Add(SectionMtCmdRASPW, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdRASPW));
            // RLOG is the last command section, and the motor-specific sections follow.
            _dicUpdateTo.Add(SectionMtCmdRLOG, new HistoryFuncData.FuncSectionDelegate(FuncUpToMtCmdRLOG));
            // モータステート
            _dicUpdateTo.Add(SectionMotorState, new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorStateDataCenter2017ENX0));
            // モータエラーリスト
            _dicUpdateTo.Add(SectionMotorErrList, new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorErrListDataCenter2017ENX0));
            // モータステート(リアルタイム)
            _dicUpdateTo.Add(SectionMotorStateReal, new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorStateRealDataCenter2017ENX0));
            // モータエラーリスト(リアルタイム)
            _dicUpdateTo.Add(SectionMotorErrListReal, new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorErrListRealDataCenter2017ENX0));
            // モータの読み直し
            _dicUpdateTo.Add(SectionMotorRewrite, new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorRewriteDataCenter2017ENX0));
            // The torque sensor inspection writer comes from the base chain. No ENX0-specific
            // version is defined here.
            _dicUpdateTo.Add(SectionMotorTrSensorInspection, new HistoryFuncData.FuncSectionDelegate(FuncUpToMotorTorqueSensorInspectionData));

            // モーターコマンド
            _dicUpdateFrom.Add("MtCmdMaintenance", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdMaintenance));
            // The reader table repeats the writer table key for key. All 20 section names
            // registered above get a reader here, so every section this class writes has a
            // registered reader.
            _dicUpdateFrom.Add("MtCmdModel", new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdModel));
            // Block readers are inherited, and each is paired with the writer registered under the
            // same constant.
            _dicUpdateFrom.Add(SectionMtCmdBlock0, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock0));
            _dicUpdateFrom.Add(SectionMtCmdBlock4, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock4));
            _dicUpdateFrom.Add(SectionMtCmdBlock5, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock5));
            _dicUpdateFrom.Add(SectionMtCmdBlock10, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdBlock10));
            // Reader for the Version2 command section, paired with FuncUpToMtCmdVersion2.
            _dicUpdateFrom.Add(SectionMtCmdVersion2, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdVersion2));
            _dicUpdateFrom.Add(SectionMtCmdIData, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdIData));
            _dicUpdateFrom.Add(SectionMtCmdEcData, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdEcData));
            // Real-time EC command reader, kept apart from the EcData reader by its own key.
            _dicUpdateFrom.Add(SectionMtCmdEcRealData, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdEcRealData));
            _dicUpdateFrom.Add(SectionMtCmdRUTC, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdRUTC));
            _dicUpdateFrom.Add(SectionMtCmdRNVD, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdRNVD));
            _dicUpdateFrom.Add(SectionMtCmdRASPW, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdRASPW));
            // Last command reader. After it, the table binds this class's motor-specific readers.
            _dicUpdateFrom.Add(SectionMtCmdRLOG, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMtCmdRLOG));
            // モータステート
            _dicUpdateFrom.Add(SectionMotorState, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorStateDataCenter2017ENX0));
            // モータエラーリスト
            _dicUpdateFrom.Add(SectionMotorErrList, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorErrListDataCenter2017ENX0));
            // モータステート(リアルタイム)
            _dicUpdateFrom.Add(SectionMotorStateReal, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorStateRealDataCenter2017ENX0));
            // モータエラーリスト(リアルタイム)
            _dicUpdateFrom.Add(SectionMotorErrListReal, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorErrListRealDataCenter2017ENX0));
            // モータの読み直し
            _dicUpdateFrom.Add(SectionMotorRewrite, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorRewriteDataCenter2017ENX0));
            // The torque sensor inspection reader is inherited, matching the writer registered
            // under the same constant.
            _dicUpdateFrom.Add(SectionMotorTrSensorInspection, new HistoryFuncData.FuncSectionDelegate(FuncUpFromMotorTorqueSensorInspectionData));
        }

        #region モータステート
        /// <summary>
        /// セクション単位Togoro生成データ(出力)処理(モータステート)
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpToMotorStateDataCenter2017ENX0(string section)
        {
            // Km is the fallback unit. When FunctionManager is present, the connection's user unit
            // replaces it. The unit chosen here is passed to the total-distance getter and to all
            // five per-mode distance getters, so every distance in the section uses the same unit.
            ControlUnitType unit = ControlUnitType.Km;
            // Only the unit lookup sits inside this check. The identity values that follow are
            // read with fixed arguments: the production date always uses the "ja-JP" culture name,
            // and the wheel perimeter is read with false. Counters, distances and maximum
            // temperatures all pass MotorDataType.Normal. The Di2 value is stored under the
            // literal key "Di2" as its ToString text.
            if (this.FunctionManager != null)
            {
                // 単位
                unit = this.FunctionManager.ConnectionControl.UserUnitType;
            }
            // 製造年月日
            AddData(section, HistoryMotorData.TagProductionDate,
                    this.FunctionManager.MotorControl.GetCreaetDate("ja-JP"));
            // ソフトバージョン
            AddData(section, HistoryMotorData.TagSoftVer,
                    this.FunctionManager.MotorControl.GetSoftVersion());
            // Unit番
            AddData(section, HistoryMotorData.TagUnitNo,
                    this.FunctionManager.MotorControl.UnitNo);
            // シリアルNo
            AddData(section, HistoryMotorData.TagSerialNo,
                    this.FunctionManager.MotorControl.GetSerialNo());
            // セン散
            AddData(section, HistoryMotorData.TagWheelPerimeter,
                    this.FunctionManager.MotorControl.GetWheelPerimeter(false));
            // ギア
            AddData(section, HistoryMotorData.TagGear,
                    this.FunctionManager.MotorControl.GetGearRatio());
            // Di2値
            AddData(section, "Di2",
                    this.FunctionManager.MotorControl.GetDi2Value().ToString());
            // パワーオン回数
            AddData(section, HistoryMotorData.TagPowerOnTimes,
                    this.FunctionManager.MotorControl.GetPowerOnTimes(MotorDataType.Normal));
            // モータ駆動時間
            AddData(section, HistoryMotorData.TagOperatingTime,
                    this.FunctionManager.MotorControl.GetMotorOnTime(MotorDataType.Normal));
            // パワーオン時間
            AddData(section, HistoryMotorData.TagPowerOnTime,
                    this.FunctionManager.MotorControl.GetRunTime(MotorDataType.Normal));
            // ソフト書き込み回数
            AddData(section, HistoryMotorData.TagSoftUpTimes,
                    this.FunctionManager.MotorControl.GetFlashWriteCycle(MotorDataType.Normal));
            // モータ駆動距離
            AddData(section, HistoryMotorData.TagTotalDistance,
                    this.FunctionManager.MotorControl.GetTotalDistance(
                            unit, MotorDataType.Normal));
            // モータ駆動モード(ハイ)距離
            AddData(section, HistoryMotorData.TagMotorDistanceModeHigh,
                    this.FunctionManager.MotorControl.GetDistanceModeHigh(
                            unit, MotorDataType.Normal));
            // モータ駆動モード(スタンダード)距離
            AddData(section, HistoryMotorData.TagMotorDistanceModeStandard,
                    this.FunctionManager.MotorControl.GetDistanceModeStandard(
                            unit, MotorDataType.Normal));
            // モータ駆動モード(エコ)距離
            AddData(section, HistoryMotorData.TagMotorDistanceModeEco,
                    this.FunctionManager.MotorControl.GetDistanceModeEco(
                            unit, MotorDataType.Normal));
            // モータ駆動モード(オート)距離
            AddData(section, HistoryMotorData.TagMotorDistanceModeAuto,
                    this.FunctionManager.MotorControl.GetDistanceModeAuto(
                            unit, MotorDataType.Normal));
            // モータ駆動モード(ノーアシスト)距離
            AddData(section, HistoryMotorData.TagMotorDistanceModeNoAssist,
                    this.FunctionManager.MotorControl.GetDistanceModeNoAssist(
                            unit, MotorDataType.Normal));
            // ドライバIC最大温度
            AddData(section, HistoryMotorData.TagFet3MaxTmp,
                    this.FunctionManager.MotorControl.GetFet3MaxTmp(MotorDataType.Normal));
            // ドライバIC5V制限開始温度
            AddData(section, HistoryMotorData.TagFet3LimitStartTmp,
                    this.FunctionManager.MotorControl.GetFet3LimitStartTmp());
            // ドライバIC To最大温度
            AddData(section, HistoryMotorData.TagFet6MaxTmp,
                    this.FunctionManager.MotorControl.GetFet6MaxTmp(MotorDataType.Normal));
            // ドライバIC To制限開始温度
            AddData(section, HistoryMotorData.TagFet6LimitStartTmp,
                    this.FunctionManager.MotorControl.GetFet6LimitStartTmp());
            // モータU相最大温度
            AddData(section, HistoryMotorData.TagMotorUMaxTmp,
                    this.FunctionManager.MotorControl.GetMotorUMaxTmp(MotorDataType.Normal));
            // モータU相制限開始温度
            AddData(section, HistoryMotorData.TagMotorULimitStartTmp,
                    this.FunctionManager.MotorControl.GetMotorULimitStartTmp());
            // モータW相最大温度
            AddData(section, HistoryMotorData.TagMotorWMaxTmp,
                    this.FunctionManager.MotorControl.GetMotorWMaxTmp(MotorDataType.Normal));
            // モータW相制限開始温度
            AddData(section, HistoryMotorData.TagMotorWLimitStartTmp,
                    this.FunctionManager.MotorControl.GetMotorWLimitStartTmp());
            // セル最大温度
            AddData(section, HistoryMotorData.TagCellMaxTmp,
                    this.FunctionManager.MotorControl.GetCellMaxTmp(MotorDataType.Normal));
            // FET最大温度
            AddData(section, HistoryMotorData.TagFetMaxTmp,
                    this.FunctionManager.MotorControl.GetFetMaxTmp(MotorDataType.Normal));
            // X1シフト2駆動時間
            AddData(section, HistoryMotorData.TagX1Shift2ndRunTime,
                    this.FunctionManager.MotorControl.GetX1Shift2MotorOnTime(MotorDataType.Normal));
            // X1変速切り替え回数
            AddData(section, HistoryMotorData.TagX1ShiftChangeCount,
                    this.FunctionManager.MotorControl.GetX1ShiftCount(MotorDataType.Normal));
            // 変速切り替え(シフト1)エラー回数
            AddData(section, HistoryMotorData.TagX1Shift1stChangeErrCount,
                    this.FunctionManager.MotorControl.GetX1Shift1ErrCount(MotorDataType.Normal));
            // X1シフト2駆動時間中の変速切り替えエラー回数
            AddData(section, HistoryMotorData.TagX1Shift2ndChangeErrCount,
                    this.FunctionManager.MotorControl.GetX1Shift2ErrCount(MotorDataType.Normal));
        }

        /// <summary>
        /// セクション単位Togoro生成データ(入力)処理(モータステート)
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMotorStateDataCenter2017ENX0(string section)
        {
        }
        #endregion

        #region モータエラーリスト
        /// <summary>
        /// セクション単位Togoro生成データ(出力)処理(モータエラーリスト)
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpToMotorErrListDataCenter2017ENX0(string section)
        {
            // MotorControl is read once and used for every entry. Each error bit is written
            // through ConvertDErr together with its matching counter. The bits covered are Er1
            // bits 7 to 0, Er2 bits 7 to 4, Er3 bits 7 to 1, Er4 bits 7 to 4, Er5 bits 7 and 6,
            // and Er6 bits 7 to 2. The WR warning bits 7 to 1 pass null as the count because no
            // counter is paired with them.
            MotorControl motor = this.FunctionManager.MotorControl;
            // エラー1ビット7(最終クリアー後原点復帰できなかった)カウント
            AddData(section, HistoryMotorData.TagErr1TOrigin,
                    ConvertDErr(motor.Er1.IsBit7On(), motor.Er1Bit7Cnt));
            // エラー1ビット6(短絡検査がタイムアウト)カウント
            AddData(section, HistoryMotorData.TagErr1TShortCircuit,
                    ConvertDErr(motor.Er1.IsBit6On(), motor.Er1Bit6Cnt));
            // エラー1ビット5(相電流センサ不良)カウント
            AddData(section, HistoryMotorData.TagErr1TCurrentSensor,
                    ConvertDErr(motor.Er1.IsBit5On(), motor.Er1Bit5Cnt));
            // エラー1ビット4(EEPROMのSumエラー)カウント
            AddData(section, HistoryMotorData.TagErr1EEPROM,
                    ConvertDErr(motor.Er1.IsBit4On(), motor.Er1Bit4Cnt));
            // エラー1ビット3(HallIC不良)カウント
            AddData(section, HistoryMotorData.TagErr1HallIC,
                    ConvertDErr(motor.Er1.IsBit3On(), motor.Er1Bit3Cnt));
            // エラー1ビット2(BT認証不良)カウント
            AddData(section, HistoryMotorData.TagErr1BtAuthentication,
                    ConvertDErr(motor.Er1.IsBit2On(), motor.Er1Bit2Cnt));
            // エラー1ビット1(指令値固定判定)カウント
            AddData(section, HistoryMotorData.TagErr1TFixedInput,
                    ConvertDErr(motor.Er1.IsBit1On(), motor.Er1Bit1Cnt));
            // エラー1ビット0(過大相電流)カウント
            AddData(section, HistoryMotorData.TagErr1MtCurrentOverload,
                    ConvertDErr(motor.Er1.IsBit0On(), motor.Er1Bit0Cnt));
            // エラー2ビット7(トルク指令値下限判定)カウント
            AddData(section, HistoryMotorData.TagErr2TLowLimit,
                    ConvertDErr(motor.Er2.IsBit7On(), motor.Er2Bit7Cnt));
            // エラー2ビット6(SWコミュニケーション不良)カウント
            AddData(section, HistoryMotorData.TagErr2SwCom,
                    ConvertDErr(motor.Er2.IsBit6On(), motor.Er2Bit6Cnt));
            // エラー2ビット5(Sw短絡)カウント
            AddData(section, HistoryMotorData.TagErr2SwShortCircuit,
                    ConvertDErr(motor.Er2.IsBit5On(), motor.Er2Bit5Cnt));
            // エラー2ビット4(Flash書き込み処理失敗)カウント
            AddData(section, HistoryMotorData.TagErr2WritingProcess,
                    ConvertDErr(motor.Er2.IsBit4On(), motor.Er2Bit4Cnt));
            // エラー3ビット7(Di2短絡)カウント
            AddData(section, HistoryMotorData.TagErr3Di2ShortCircuit,
                    ConvertDErr(motor.Er3.IsBit7On(), motor.Er3Bit7Cnt));
            // エラー3ビット6(Di2コミュニケーション不良)カウント
            AddData(section, HistoryMotorData.TagErr3Di2Com,
                    ConvertDErr(motor.Er3.IsBit6On(), motor.Er3Bit6Cnt));
            // エラー3ビット5(クランク回転センサ不良1-2)カウント
            AddData(section, HistoryMotorData.TagErr3CrankRotateSensor,
                    ConvertDErr(motor.Er3.IsBit5On(), motor.Er3Bit5Cnt));
            // エラー3ビット4(X1内部シフトエラー)カウント
            AddData(section, HistoryMotorData.TagErr3X1InternalShift,
                    ConvertDErr(motor.Er3.IsBit4On(), motor.Er3Bit4Cnt));
            // エラー3ビット3(車速センサ不良1-2)カウント
            AddData(section, HistoryMotorData.TagErr3SpeedSensor,
                    ConvertDErr(motor.Er3.IsBit3On(), motor.Er3Bit3Cnt));
            // エラー3ビット2(BTコミュニケーション不良)カウント
            AddData(section, HistoryMotorData.TagErr3BtCom,
                    ConvertDErr(motor.Er3.IsBit2On(), motor.Er3Bit2Cnt));
            // エラー3ビット1(速度センサいたずら検知)カウント
            AddData(section, HistoryMotorData.TagErr3SpeedSensorTempering,
                    ConvertDErr(motor.Er3.IsBit1On(), motor.Er3Bit1Cnt));
            // エラー4ビット7(モータ過熱Lv2)カウント
            AddData(section, HistoryMotorData.TagErr4MtOverHeatLv2,
                    ConvertDErr(motor.Er4.IsBit7On(), motor.Er4Bit7Cnt));
            // エラー4ビット6(モータ過熱Lv1)カウント
            AddData(section, HistoryMotorData.TagErr4MtOverHeatLv1,
                    ConvertDErr(motor.Er4.IsBit6On(), motor.Er4Bit6Cnt));
            // エラー4ビット5(セル温度過熱Lv2)カウント
            AddData(section, HistoryMotorData.TagErr4BtOverHeatLv2,
                    ConvertDErr(motor.Er4.IsBit5On(), motor.Er4Bit5Cnt));
            // エラー4ビット4(セル温度過熱Lv1)カウント
            AddData(section, HistoryMotorData.TagErr4BtOverHeatLv1,
                    ConvertDErr(motor.Er4.IsBit4On(), motor.Er4Bit4Cnt));
            // エラー5ビット7(電源モニター回路不良)カウント
            AddData(section, HistoryMotorData.TagErr5PowerMonitorCircuit,
                    ConvertDErr(motor.Er5.IsBit7On(), motor.Er5Bit7Cnt));
            // エラー5ビット6(WAB)カウント
            AddData(section, HistoryMotorData.TagErr5WAB,
                    ConvertDErr(motor.Er5.IsBit6On(), motor.Er5Bit6Cnt));
            // エラー6ビット7(安全機能IC起動判定不良)カウント
            AddData(section, HistoryMotorData.TagErr6SafetyMcStart,
                    ConvertDErr(motor.Er6.IsBit7On(), motor.Er6Bit7Cnt));
            // エラー6ビット6(安全機能IC駆動判定シーケンス不良)カウント
            AddData(section, HistoryMotorData.TagErr6SafetyMcSeq,
                    ConvertDErr(motor.Er6.IsBit6On(), motor.Er6Bit6Cnt));
            // エラー6ビット5(安全機能IC機能回路不良)カウント
            AddData(section, HistoryMotorData.TagErr6SafetyFuncCircuit,
                    ConvertDErr(motor.Er6.IsBit5On(), motor.Er6Bit5Cnt));
            // エラー6ビット4(安全機能IC不良(安全機能IC不良))カウント
            AddData(section, HistoryMotorData.TagErr6SafetyMcCom,
                    ConvertDErr(motor.Er6.IsBit4On(), motor.Er6Bit4Cnt));
            // エラー6ビット3(監視機能IC駆動不良)カウント
            AddData(section, HistoryMotorData.TagErr6MonitorMcDriving,
                    ConvertDErr(motor.Er6.IsBit3On(), motor.Er6Bit3Cnt));
            // エラー6ビット2(監視機能IC不良)カウント
            AddData(section, HistoryMotorData.TagErr6MonitorMcCom,
                    ConvertDErr(motor.Er6.IsBit2On(), motor.Er6Bit2Cnt));
            // 警告1ビット7(機能制限中(Di2))
            AddData(section, HistoryMotorData.TagWrn1Di2Connect,
                    ConvertDErr(motor.WR.IsBit7On(), null));
            // 警告1ビット6(機能制限中(Di2不良))
            AddData(section, HistoryMotorData.TagWrn1Di2Failure,
                    ConvertDErr(motor.WR.IsBit6On(), null));
            // 警告1ビット5(SWの互換性に関して)
            AddData(section, HistoryMotorData.TagWrn1SwCompatibility,
                    ConvertDErr(motor.WR.IsBit5On(), null));
            // 警告1ビット4(EEPROMのROMIDエラー)
            AddData(section, HistoryMotorData.TagWrn1RomID,
                    ConvertDErr(motor.WR.IsBit4On(), null));
            // 警告1ビット3(EEPROMの初期化に関して)
            AddData(section, HistoryMotorData.TagWrn1EEPROMInit,
                    ConvertDErr(motor.WR.IsBit3On(), null));
            // 警告1ビット2(機能制限中(低BT))
            AddData(section, HistoryMotorData.TagWrn1LowBt,
                    ConvertDErr(motor.WR.IsBit2On(), null));
            // 警告1ビット1(機能制限中(低BTエラー))
            AddData(section, HistoryMotorData.TagWrn1LowBtErr,
                    ConvertDErr(motor.WR.IsBit1On(), null));
        }
        /// <summary>
        /// セクション単位Togoro生成データ(入力)処理(モータエラーリスト)
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMotorErrListDataCenter2017ENX0(string section)
        {
        }
        #endregion

        #region モータステート(リアルタイム)
        /// <summary>
        /// セクション単位Togoro生成データ(出力)処理(モータステート(リアルタイム))
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpToMotorStateRealDataCenter2017ENX0(string section)
        {
            // Real-time twin of the MotorState writer. It uses the same Km fallback and the same
            // connection unit, so its distances match the normal section's unit.
            ControlUnitType unit = ControlUnitType.Km;
            // Everything after this point matches the normal writer tag for tag. The only change
            // is that calls taking a data type pass MotorDataType.Real. The limit-start
            // temperatures, production date, software version, unit number, serial number, wheel
            // perimeter, gear and Di2 take no data type, so both sections record the same values
            // for them.
            if (this.FunctionManager != null)
            {
                // 単位
                unit = this.FunctionManager.ConnectionControl.UserUnitType;
            }
            // 製造年月日
            AddData(section, HistoryMotorData.TagProductionDate,
                    this.FunctionManager.MotorControl.GetCreaetDate("ja-JP"));
            // ソフトバージョン
            AddData(section, HistoryMotorData.TagSoftVer,
                    this.FunctionManager.MotorControl.GetSoftVersion());
            // Unit番
            AddData(section, HistoryMotorData.TagUnitNo,
                    this.FunctionManager.MotorControl.UnitNo);
            // シリアルNo
            AddData(section, HistoryMotorData.TagSerialNo,
                    this.FunctionManager.MotorControl.GetSerialNo());
            // セン散
            AddData(section, HistoryMotorData.TagWheelPerimeter,
                    this.FunctionManager.MotorControl.GetWheelPerimeter(false));
            // ギア
            AddData(section, HistoryMotorData.TagGear,
                    this.FunctionManager.MotorControl.GetGearRatio());
            // Di2値
            AddData(section, "Di2",
                    this.FunctionManager.MotorControl.GetDi2Value().ToString());
            // パワーオン回数
            AddData(section, HistoryMotorData.TagPowerOnTimes,
                    this.FunctionManager.MotorControl.GetPowerOnTimes(MotorDataType.Real));
            // モータ駆動時間
            AddData(section, HistoryMotorData.TagOperatingTime,
                    this.FunctionManager.MotorControl.GetMotorOnTime(MotorDataType.Real));
            // パワーオン時間
            AddData(section, HistoryMotorData.TagPowerOnTime,
                    this.FunctionManager.MotorControl.GetRunTime(MotorDataType.Real));
            // ソフト書き込み回数
            AddData(section, HistoryMotorData.TagSoftUpTimes,
                    this.FunctionManager.MotorControl.GetFlashWriteCycle(MotorDataType.Real));
            // モータ駆動距離
            AddData(section, HistoryMotorData.TagTotalDistance,
                    this.FunctionManager.MotorControl.GetTotalDistance(
                            unit, MotorDataType.Real));
            // モータ駆動モード(ハイ)距離
            AddData(section, HistoryMotorData.TagMotorDistanceModeHigh,
                    this.FunctionManager.MotorControl.GetDistanceModeHigh(
                            unit, MotorDataType.Real));
            // モータ駆動モード(スタンダード)距離
            AddData(section, HistoryMotorData.TagMotorDistanceModeStandard,
                    this.FunctionManager.MotorControl.GetDistanceModeStandard(
                            unit, MotorDataType.Real));
            // モータ駆動モード(エコ)距離
            AddData(section, HistoryMotorData.TagMotorDistanceModeEco,
                    this.FunctionManager.MotorControl.GetDistanceModeEco(
                            unit, MotorDataType.Real));
            // モータ駆動モード(オート)距離
            AddData(section, HistoryMotorData.TagMotorDistanceModeAuto,
                    this.FunctionManager.MotorControl.GetDistanceModeAuto(
                            unit, MotorDataType.Real));
            // モータ駆動モード(ノーアシスト)距離
            AddData(section, HistoryMotorData.TagMotorDistanceModeNoAssist,
                    this.FunctionManager.MotorControl.GetDistanceModeNoAssist(
                            unit, MotorDataType.Real));
            // ドライバIC最大温度
            AddData(section, HistoryMotorData.TagFet3MaxTmp,
                    this.FunctionManager.MotorControl.GetFet3MaxTmp(MotorDataType.Real));
            // ドライバIC5V制限開始温度
            AddData(section, HistoryMotorData.TagFet3LimitStartTmp,
                    this.FunctionManager.MotorControl.GetFet3LimitStartTmp());
            // ドライバIC To最大温度
            AddData(section, HistoryMotorData.TagFet6MaxTmp,
                    this.FunctionManager.MotorControl.GetFet6MaxTmp(MotorDataType.Real));
            // ドライバIC To制限開始温度
            AddData(section, HistoryMotorData.TagFet6LimitStartTmp,
                    this.FunctionManager.MotorControl.GetFet6LimitStartTmp());
            // モータU相最大温度
            AddData(section, HistoryMotorData.TagMotorUMaxTmp,
                    this.FunctionManager.MotorControl.GetMotorUMaxTmp(MotorDataType.Real));
            // モータU相制限開始温度
            AddData(section, HistoryMotorData.TagMotorULimitStartTmp,
                    this.FunctionManager.MotorControl.GetMotorULimitStartTmp());
            // モータW相最大温度
            AddData(section, HistoryMotorData.TagMotorWMaxTmp,
                    this.FunctionManager.MotorControl.GetMotorWMaxTmp(MotorDataType.Real));
            // モータW相制限開始温度
            AddData(section, HistoryMotorData.TagMotorWLimitStartTmp,
                    this.FunctionManager.MotorControl.GetMotorWLimitStartTmp());
            // セル最大温度
            AddData(section, HistoryMotorData.TagCellMaxTmp,
                    this.FunctionManager.MotorControl.GetCellMaxTmp(MotorDataType.Real));
            // FET最大温度
            AddData(section, HistoryMotorData.TagFetMaxTmp,
                    this.FunctionManager.MotorControl.GetFetMaxTmp(MotorDataType.Real));
            // X1シフト2駆動時間
            AddData(section, HistoryMotorData.TagX1Shift2ndRunTime,
                    this.FunctionManager.MotorControl.GetX1Shift2MotorOnTime(MotorDataType.Real));
            // X1変速切り替え回数
            AddData(section, HistoryMotorData.TagX1ShiftChangeCount,
                    this.FunctionManager.MotorControl.GetX1ShiftCount(MotorDataType.Real));
            // 変速切り替え(シフト1)エラー回数
            AddData(section, HistoryMotorData.TagX1Shift1stChangeErrCount,
                    this.FunctionManager.MotorControl.GetX1Shift1ErrCount(MotorDataType.Real));
            // X1シフト2駆動時間中の変速切り替えエラー回数
            AddData(section, HistoryMotorData.TagX1Shift2ndChangeErrCount,
                    this.FunctionManager.MotorControl.GetX1Shift2ErrCount(MotorDataType.Real));
        }

        /// <summary>
        /// セクション単位Togoro生成データ(入力)処理(モータステート(リアルタイム))
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMotorStateRealDataCenter2017ENX0(string section)
        {
        }
        #endregion

        #region モータエラーリスト(リアルタイム)
        /// <summary>
        /// セクション単位Togoro生成データ(出力)処理(モータエラーリスト(リアルタイム))
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpToMotorErrListRealDataCenter2017ENX0(string section)
        {
            // Same tag order as the normal error list, but each bit comes from the Er*Real
            // registers and each count from the matching Er*Real*Cnt property. The WRReal warning
            // bits also pass null as the count.
            MotorControl motor = this.FunctionManager.MotorControl;
            // エラー1ビット7(最終クリアー後原点復帰できなかった)カウント
            AddData(section, HistoryMotorData.TagErr1TOrigin,
                    ConvertDErr(motor.Er1Real.IsBit7On(), motor.Er1RealBit7Cnt));
            // エラー1ビット6(短絡検査がタイムアウト)カウント
            AddData(section, HistoryMotorData.TagErr1TShortCircuit,
                    ConvertDErr(motor.Er1Real.IsBit6On(), motor.Er1RealBit6Cnt));
            // エラー1ビット5(相電流センサ不良)カウント
            AddData(section, HistoryMotorData.TagErr1TCurrentSensor,
                    ConvertDErr(motor.Er1Real.IsBit5On(), motor.Er1RealBit5Cnt));
            // エラー1ビット4(EEPROMのSumエラー)カウント
            AddData(section, HistoryMotorData.TagErr1EEPROM,
                    ConvertDErr(motor.Er1Real.IsBit4On(), motor.Er1RealBit4Cnt));
            // エラー1ビット3(HallIC不良)カウント
            AddData(section, HistoryMotorData.TagErr1HallIC,
                    ConvertDErr(motor.Er1Real.IsBit3On(), motor.Er1RealBit3Cnt));
            // エラー1ビット2(BT認証不良)カウント
            AddData(section, HistoryMotorData.TagErr1BtAuthentication,
                    ConvertDErr(motor.Er1Real.IsBit2On(), motor.Er1RealBit2Cnt));
            // エラー1ビット1(指令値固定判定)カウント
            AddData(section, HistoryMotorData.TagErr1TFixedInput,
                    ConvertDErr(motor.Er1Real.IsBit1On(), motor.Er1RealBit1Cnt));
            // エラー1ビット0(過大相電流)カウント
            AddData(section, HistoryMotorData.TagErr1MtCurrentOverload,
                    ConvertDErr(motor.Er1Real.IsBit0On(), motor.Er1RealBit0Cnt));
            // エラー2ビット7(トルク指令値下限判定)カウント
            AddData(section, HistoryMotorData.TagErr2TLowLimit,
                    ConvertDErr(motor.Er2Real.IsBit7On(), motor.Er2RealBit7Cnt));
            // エラー2ビット6(SWコミュニケーション不良)カウント
            AddData(section, HistoryMotorData.TagErr2SwCom,
                    ConvertDErr(motor.Er2Real.IsBit6On(), motor.Er2RealBit6Cnt));
            // エラー2ビット5(Sw短絡)カウント
            AddData(section, HistoryMotorData.TagErr2SwShortCircuit,
                    ConvertDErr(motor.Er2Real.IsBit5On(), motor.Er2RealBit5Cnt));
            // エラー2ビット4(Flash書き込み処理失敗)カウント
            AddData(section, HistoryMotorData.TagErr2WritingProcess,
                    ConvertDErr(motor.Er2Real.IsBit4On(), motor.Er2RealBit4Cnt));
            // エラー3ビット7(Di2短絡)カウント
            AddData(section, HistoryMotorData.TagErr3Di2ShortCircuit,
                    ConvertDErr(motor.Er3Real.IsBit7On(), motor.Er3RealBit7Cnt));
            // エラー3ビット6(Di2コミュニケーション不良)カウント
            AddData(section, HistoryMotorData.TagErr3Di2Com,
                    ConvertDErr(motor.Er3Real.IsBit6On(), motor.Er3RealBit6Cnt));
            // エラー3ビット5(クランク回転センサ不良1-2)カウント
            AddData(section, HistoryMotorData.TagErr3CrankRotateSensor,
                    ConvertDErr(motor.Er3Real.IsBit5On(), motor.Er3RealBit5Cnt));
            // エラー3ビット4(X1内部シフトエラー)カウント
            AddData(section, HistoryMotorData.TagErr3X1InternalShift,
                    ConvertDErr(motor.Er3Real.IsBit4On(), motor.Er3RealBit4Cnt));
            // エラー3ビット3(車速センサ不良1-2)カウント
            AddData(section, HistoryMotorData.TagErr3SpeedSensor,
                    ConvertDErr(motor.Er3Real.IsBit3On(), motor.Er3RealBit3Cnt));
            // エラー3ビット2(BTコミュニケーション不良)カウント
            AddData(section, HistoryMotorData.TagErr3BtCom,
                    ConvertDErr(motor.Er3Real.IsBit2On(), motor.Er3RealBit2Cnt));
            // エラー3ビット1(速度センサいたずら検知)カウント
            AddData(section, HistoryMotorData.TagErr3SpeedSensorTempering,
                    ConvertDErr(motor.Er3Real.IsBit1On(), motor.Er3RealBit1Cnt));
            // エラー4ビット7(モータ過熱Lv2)カウント
            AddData(section, HistoryMotorData.TagErr4MtOverHeatLv2,
                    ConvertDErr(motor.Er4Real.IsBit7On(), motor.Er4RealBit7Cnt));
            // エラー4ビット6(モータ過熱Lv1)カウント
            AddData(section, HistoryMotorData.TagErr4MtOverHeatLv1,
                    ConvertDErr(motor.Er4Real.IsBit6On(), motor.Er4RealBit6Cnt));
            // エラー4ビット5(セル温度過熱Lv2)カウント
            AddData(section, HistoryMotorData.TagErr4BtOverHeatLv2,
                    ConvertDErr(motor.Er4Real.IsBit5On(), motor.Er4RealBit5Cnt));
            // エラー4ビット4(セル温度過熱Lv1)カウント
            AddData(section, HistoryMotorData.TagErr4BtOverHeatLv1,
                    ConvertDErr(motor.Er4Real.IsBit4On(), motor.Er4RealBit4Cnt));
            // エラー5ビット7(電源モニター回路不良)カウント
            AddData(section, HistoryMotorData.TagErr5PowerMonitorCircuit,
                    ConvertDErr(motor.Er5Real.IsBit7On(), motor.Er5RealBit7Cnt));
            // エラー5ビット6(WAB)カウント
            AddData(section, HistoryMotorData.TagErr5WAB,
                    ConvertDErr(motor.Er5Real.IsBit6On(), motor.Er5RealBit6Cnt));
            // エラー6ビット7(安全機能IC起動判定不良)カウント
            AddData(section, HistoryMotorData.TagErr6SafetyMcStart,
                    ConvertDErr(motor.Er6Real.IsBit7On(), motor.Er6RealBit7Cnt));
            // エラー6ビット6(安全機能IC駆動判定シーケンス不良)カウント
            AddData(section, HistoryMotorData.TagErr6SafetyMcSeq,
                    ConvertDErr(motor.Er6Real.IsBit6On(), motor.Er6RealBit6Cnt));
            // エラー6ビット5(安全機能IC機能回路不良)カウント
            AddData(section, HistoryMotorData.TagErr6SafetyFuncCircuit,
                    ConvertDErr(motor.Er6Real.IsBit5On(), motor.Er6RealBit5Cnt));
            // エラー6ビット4(安全機能IC不良(安全機能IC不良))カウント
            AddData(section, HistoryMotorData.TagErr6SafetyMcCom,
                    ConvertDErr(motor.Er6Real.IsBit4On(), motor.Er6RealBit4Cnt));
            // エラー6ビット3(監視機能IC駆動不良)カウント
            AddData(section, HistoryMotorData.TagErr6MonitorMcDriving,
                    ConvertDErr(motor.Er6Real.IsBit3On(), motor.Er6RealBit3Cnt));
            // エラー6ビット2(監視機能IC不良)カウント
            AddData(section, HistoryMotorData.TagErr6MonitorMcCom,
                    ConvertDErr(motor.Er6Real.IsBit2On(), motor.Er6RealBit2Cnt));
            // 警告1ビット7(機能制限中(Di2))
            AddData(section, HistoryMotorData.TagWrn1Di2Connect,
                    ConvertDErr(motor.WRReal.IsBit7On(), null));
            // 警告1ビット6(機能制限中(Di2不良))
            AddData(section, HistoryMotorData.TagWrn1Di2Failure,
                    ConvertDErr(motor.WRReal.IsBit6On(), null));
            // 警告1ビット5(SWの互換性に関して)
            AddData(section, HistoryMotorData.TagWrn1SwCompatibility,
                    ConvertDErr(motor.WRReal.IsBit5On(), null));
            // 警告1ビット4(EEPROMのROMIDエラー)
            AddData(section, HistoryMotorData.TagWrn1RomID,
                    ConvertDErr(motor.WRReal.IsBit4On(), null));
            // 警告1ビット3(EEPROMの初期化に関して)
            AddData(section, HistoryMotorData.TagWrn1EEPROMInit,
                    ConvertDErr(motor.WRReal.IsBit3On(), null));
            // 警告1ビット2(機能制限中(低BT))
            AddData(section, HistoryMotorData.TagWrn1LowBt,
                    ConvertDErr(motor.WRReal.IsBit2On(), null));
            // 警告1ビット1(機能制限中(低BTエラー))
            AddData(section, HistoryMotorData.TagWrn1LowBtErr,
                    ConvertDErr(motor.WRReal.IsBit1On(), null));
        }
        /// <summary>
        /// セクション単位Togoro生成データ(入力)処理(モータエラーリスト(リアルタイム))
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMotorErrListRealDataCenter2017ENX0(string section)
        {
        }
        #endregion

        #region モータの読み直し
        /// <summary>
        /// セクション単位Togoro生成データ(出力)処理(モータの読み直し)
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpToMotorRewriteDataCenter2017ENX0(string section)
        {
            // ConnectionControl supplies the switch-side (Sw) settings, and MotorControl supplies
            // the motor-side ones.
            ConnectionControl conn = this.FunctionManager.ConnectionControl;
            // Both controllers are captured once. The method then writes two groups into the same
            // section. First come the user values, the PL-prefixed properties under Usr tags,
            // which the rewrite reader restores. Second come the current values from getters and
            // plain properties under tags without Usr, which no reader in this class loads back.
            MotorControl motor = this.FunctionManager.MotorControl;
            #region ユーザーデータ
            // ユーザー(モータ)
            AddData(section, HistoryMotorData.TagUsrMtWheelPerimeter,
                    motor.PLUsrWheelPerimeter.ToString("F3"));
            // Stored under the literal key "UsrRearGear", which the rewrite reader repeats. Both
            // spellings must match.
            AddData(section, "UsrRearGear",
                    motor.PLUsrRearGear.ToString());
            // "F3" keeps three decimals; for example, 2.5 is written as "2.500". The reader passes
            // the stored text through GetBreakCharString with the decimal-point type before
            // calling double.Parse.
            AddData(section, "UsrInnerGearRatio",
                    motor.PLUsrInnerGearRatio.ToString("F3"));
            // Integer settings in this group are written with plain ToString and read back with
            // int.Parse. A stored 44 round-trips as "44" and then 44.
            AddData(section, "UsrFrontGear",
                    motor.PLUsrFrontGear.ToString());
            // Light, DD and Di2 user settings are stored as integers in this group, unlike the
            // current-value group, which stores its PowerOnLight, DD and Di2 through
            // ConvertFromBoolData.
            AddData(section, HistoryMotorData.TagUsrMtLight36V,
                    motor.PLUsrMotorLight36V.ToString());
            AddData(section, HistoryMotorData.TagUsrMtLight6V,
                    motor.PLUsrMotorLight6V.ToString());
            AddData(section, HistoryMotorData.TagUsrMtPowerOnLight,
                    motor.PLUsrMotorPowerOnLight.ToString());
            AddData(section, HistoryMotorData.TagUsrMtDD,
                    motor.PLUsrMotorDD.ToString());
            AddData(section, HistoryMotorData.TagUsrMtDi2,
                    motor.PLUsrMotorDi2.ToString());
            // Maker info text is stored as is. The reader assigns the stored string straight back
            // without any conversion.
            AddData(section, HistoryMotorData.TagUsrMtMakerInfo1,
                    motor.PLUsrMakerInfo1);
            // Checked flags go through ConvertFromBoolData here and through ConvertToBoolData in
            // the reader, so the two helpers must stay inverse to each other.
            AddData(section, HistoryMotorData.TagUsrMtMakerInfo1Checked,
                    ConvertFromBoolData(motor.PLUsrMakerInfo1Checked));
            AddData(section, HistoryMotorData.TagUsrMtMakerInfo2,
                    motor.PLUsrMakerInfo2);
            AddData(section, HistoryMotorData.TagUsrMtMakerInfo2Checked,
                    ConvertFromBoolData(motor.PLUsrMakerInfo2Checked));
            AddData(section, HistoryMotorData.TagUsrMtMakerInfo3,
                    motor.PLUsrMakerInfo3);
            AddData(section, HistoryMotorData.TagUsrMtMakerInfo3Checked,
                    ConvertFromBoolData(motor.PLUsrMakerInfo3Checked));
            // ユーザー(SW)
            AddData(section, HistoryMotorData.TagUsrSwWheelPerimeter,
                    conn.PLUsrWheelPerimeter.ToString("F3"));
            // Backlight levels and contrast are written as integer text, and the reader restores
            // each with int.Parse.
            AddData(section, HistoryMotorData.TagUsrSwBackLightOn,
                    conn.PLUsrBackLightOnLevel.ToString());
            AddData(section, HistoryMotorData.TagUsrSwBackLightOff,
                    conn.PLUsrBackLightOffLevel.ToString());
            AddData(section, HistoryMotorData.TagUsrSwContrast,
                    conn.PLUsrContransLevel.ToString());
            // Enums are stored as their integer value. For example, a member whose value is 2
            // becomes "2". The reader casts the parsed integer back to the enum type.
            AddData(section, HistoryMotorData.TagUsrSwLanguage,
                    ((int)conn.PLUsrLanguageType).ToString());
            // User unit type, stored as an integer in the same way as the language.
            AddData(section, HistoryMotorData.TagUsrSwUnit,
                    ((int)conn.PLUsrUnitType).ToString());
            // User display type, stored as an integer in the same way as the language.
            AddData(section, HistoryMotorData.TagUsrSwDisplayType,
                    ((int)conn.PLUsrDisplayType).ToString());
            // 99 in either the hour or the minute marks the user time as not set. In that case the
            // fixed text "----" is written instead of a four-digit time.
            if (conn.PLUsrHour == 99 || conn.PLUsrMinute == 99)
            {
                // The reader fails to parse "--" as an integer and sets both hour and minute back
                // to 99, so the not-set state survives a round trip.
                AddData(section, HistoryMotorData.TagUsrSwTime, "----");
            }
            else
            {
                // Hour and minute are zero-padded to two digits each. Hour 9 and minute 5 become
                // "0905", which the reader splits back into 9 and 5.
                AddData(section, HistoryMotorData.TagUsrSwTime,
                        string.Format("{0:D2}{1:D2}", conn.PLUsrHour, conn.PLUsrMinute));
            }
            // An empty or null file name is written as the common None text from the resource
            // string manager. The reader assigns whatever text it finds, so that None text is what
            // comes back as PLFile.
            AddData(section, HistoryMotorData.TagFile,
                    string.IsNullOrEmpty(motor.PLFile) ?
                        ResourceFactory.GetMainFormStringManager().CreateCommon().None :
                        motor.PLFile);
            // Same rule as PLFile: an empty or null name is written as the common None text.
            AddData(section, HistoryMotorData.TagFrmFile,
                    string.IsNullOrEmpty(motor.PLFrmFile) ?
                        ResourceFactory.GetMainFormStringManager().CreateCommon().None :
                        motor.PLFrmFile);
            // The five mode switching order slots are stored as integers. The reader parses each
            // one and casts it through byte to MotorAssistMode.
            AddData(section, HistoryMotorData.TagUsrModeOrder01, ((int)motor.PLUsrModeSwitchingOrder1).ToString());
            AddData(section, HistoryMotorData.TagUsrModeOrder02, ((int)motor.PLUsrModeSwitchingOrder2).ToString());
            AddData(section, HistoryMotorData.TagUsrModeOrder03, ((int)motor.PLUsrModeSwitchingOrder3).ToString());
            AddData(section, HistoryMotorData.TagUsrModeOrder04, ((int)motor.PLUsrModeSwitchingOrder4).ToString());
            AddData(section, HistoryMotorData.TagUsrModeOrder05, ((int)motor.PLUsrModeSwitchingOrder5).ToString());
            // Only the Loop bit of the user mode selection flags is saved, converted with
            // ConvertFromBoolData. The reader sets that single bit back.
            AddData(section, HistoryMotorData.TagUsrModeTransitionLoop, ConvertFromBoolData(motor.PLUsrModeSelFlag.IsOn(MotorAssistModeSelFlag.Loop)));
            // Start-up assist mode is stored as text, and the reader restores it with int.Parse.
            AddData(section, HistoryMotorData.TagUsrStartupAssistMode, motor.PLUsrStartUpAssistMode.ToString());
            // Assist stop capacity is stored as text, and the reader restores it with int.Parse.
            AddData(section, HistoryMotorData.TagUsrAssistStopCapacity, motor.PLUsrAssistStopCapacity.ToString());

            #endregion

            #region Di2無効値データ
            // モータ(モータ)
            AddData(section, HistoryMotorData.TagMtWheelPerimeter,
                    motor.GetWheelPerimeter(true));
            // This group starts with the wheel perimeter read with true, followed by getter
            // results for rear gear, inner gear ratio and front gear, each stored under its plain
            // tag.
            AddData(section, HistoryMotorData.TagRearGear,
                    motor.GetRsp());
            AddData(section, HistoryMotorData.TagInnerGearRatio,
                    motor.GetInnerGearRatio());
            AddData(section, HistoryMotorData.TagFrontGear,
                    motor.GetFsp());
            // Light output values are the controller's current values, written as ToString text.
            AddData(section, HistoryMotorData.TagMtLight36V,
                    motor.GetOutputLight36VValue().ToString());
            AddData(section, HistoryMotorData.TagMtLight6V,
                    motor.GetOutputLight6VValue().ToString());
            // These three are stored as booleans through ConvertFromBoolData, while the user group
            // above stores the same kind of item as an integer.
            AddData(section, HistoryMotorData.TagMtPowerOnLight,
                    ConvertFromBoolData(motor.PowerOnLight));
            AddData(section, HistoryMotorData.TagMtDD,
                    ConvertFromBoolData(motor.DD));
            AddData(section, HistoryMotorData.TagMtDi2,
                    ConvertFromBoolData(motor.Di2));
            // The maker info tags in this group are filled from the same PLUsrMakerInfo properties
            // as the user group, so both tags hold identical text.
            AddData(section, HistoryMotorData.TagMtMakerInfo1,
                    motor.PLUsrMakerInfo1);
            AddData(section, HistoryMotorData.TagMtMakerInfo2,
                    motor.PLUsrMakerInfo2);
            AddData(section, HistoryMotorData.TagMtMakerInfo3,
                    motor.PLUsrMakerInfo3);
            // Switch-side current values come from ConnectionControl getters, and their results
            // are stored without further formatting here.
            AddData(section, HistoryMotorData.TagSwWheelPerimeter,
                    conn.GetUserDataTirePeripheralLength());
            AddData(section, HistoryMotorData.TagSwBackLightOn,
                    conn.GetBackLightOn());
            AddData(section, HistoryMotorData.TagSwBackLightOff,
                    conn.GetBackLightOff());
            AddData(section, HistoryMotorData.TagSwContrast,
                    conn.GetContrast());
            // Language, unit and display type are stored as integers, the same encoding the user
            // group uses.
            AddData(section, HistoryMotorData.TagSwLanguage,
                    ((int)conn.UserDataLanguageType).ToString());
            AddData(section, HistoryMotorData.TagSwUnit,
                    ((int)conn.UserUnitType).ToString());
            AddData(section, HistoryMotorData.TagSwDisplayType,
                    ((int)conn.UserDisplayType).ToString());
            // The dash check uses the user hour and minute, PLUsrHour and PLUsrMinute. Only when
            // neither is 99 is conn.GetTime() called to supply the stored text.
            if (conn.PLUsrHour == 99 || conn.PLUsrMinute == 99)
            {
                // The same "----" marker as in the user group.
                AddData(section, HistoryMotorData.TagSwTime, "----");
            }
            else
            {
                // Whatever text conn.GetTime() returns is stored unchanged.
                AddData(section, HistoryMotorData.TagSwTime,
                        conn.GetTime());
            }
            // The controller's current mode order is stored as integers, mirroring the user order
            // tags.
            AddData(section, HistoryMotorData.TagModeOrder01, ((int)motor.ModeSwitchingOrder1).ToString());
            AddData(section, HistoryMotorData.TagModeOrder02, ((int)motor.ModeSwitchingOrder2).ToString());
            AddData(section, HistoryMotorData.TagModeOrder03, ((int)motor.ModeSwitchingOrder3).ToString());
            AddData(section, HistoryMotorData.TagModeOrder04, ((int)motor.ModeSwitchingOrder4).ToString());
            AddData(section, HistoryMotorData.TagModeOrder05, ((int)motor.ModeSwitchingOrder5).ToString());
            // Current Loop flag, tested on ModeSelFlag rather than PLUsrModeSelFlag.
            AddData(section, HistoryMotorData.TagModeTransitionLoop, ConvertFromBoolData(motor.ModeSelFlag.IsOn(MotorAssistModeSelFlag.Loop)));
            // Current start-up assist mode, written as ToString text.
            AddData(section, HistoryMotorData.TagStartupAssistMode, motor.StartUpAssistMode.ToString());
            // Current assist stop capacity, written as ToString text.
            AddData(section, HistoryMotorData.TagAssistStopCapacity, motor.AssistStopCapacity.ToString());
            #endregion
        }
        /// <summary>
        /// セクション単位Togoro生成データ(入力)処理(モータの読み直し)
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMotorRewriteDataCenter2017ENX0(string section)
        {
            // Every step below follows one pattern. GetData returns null when a tag is absent, and
            // the property is then left unchanged. Parse errors are caught by an empty catch, so a
            // bad value also leaves the property at its previous value. Each tag is independent,
            // so one failed value does not stop the later ones from loading.
            string datas;
            // 少数区切り文字
            ResourceFactory.DecimalPointType type = ResourceFactory.GetDecimalPointType();
            #region ユーザーデータ
            // The user wheel perimeter is parsed as a double after GetBreakCharString processes
            // the text with the decimal-point type fetched once above.
            datas = GetData(section, HistoryMotorData.TagUsrMtWheelPerimeter);
            if (datas != null)
            {
                // A missing or malformed number such as "2,5x" makes double.Parse throw, and the
                // catch keeps the earlier perimeter.
                try
                {
                    this.FunctionManager.MotorControl.PLUsrWheelPerimeter =
                            double.Parse(ResourceFactory.GetBreakCharString(
                                    datas, type));
                }
                catch { }
            }
            // Literal key matching the writer's "UsrRearGear".
            datas = GetData(section, "UsrRearGear");
            if (datas != null)
            {
                try
                {
                    // int.Parse rejects text such as "" or "12a" with an exception, which the
                    // catch absorbs, leaving PLUsrRearGear unchanged.
                    this.FunctionManager.MotorControl.PLUsrRearGear = int.Parse(datas);
                }
                catch { }
            }
            // Parsed the same way as the wheel perimeter, through GetBreakCharString and the
            // decimal-point type.
            datas = GetData(section, "UsrInnerGearRatio");
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrInnerGearRatio =
                            double.Parse(ResourceFactory.GetBreakCharString(
                                    datas, type));
                }
                catch { }
            }
            // Literal key matching the writer's "UsrFrontGear".
            datas = GetData(section, "UsrFrontGear");
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrFrontGear = int.Parse(datas);
                }
                catch { }
            }
            // The integer user settings from here through Di2 each follow the same parse-or-keep
            // rule.
            datas = GetData(section, HistoryMotorData.TagUsrMtLight36V);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrMotorLight36V = int.Parse(datas);
                }
                catch { }
            }
            datas = GetData(section, HistoryMotorData.TagUsrMtLight6V);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrMotorLight6V = int.Parse(datas);
                }
                catch { }
            }
            datas = GetData(section, HistoryMotorData.TagUsrMtPowerOnLight);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrMotorPowerOnLight = int.Parse(datas);
                }
                catch { }
            }
            datas = GetData(section, HistoryMotorData.TagUsrMtDD);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrMotorDD = int.Parse(datas);
                }
                catch { }
            }
            datas = GetData(section, HistoryMotorData.TagUsrMtDi2);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrMotorDi2 = int.Parse(datas);
                }
                catch { }
            }
            // Maker info text is assigned directly. An empty string is stored as empty because
            // only null is skipped.
            datas = GetData(section, HistoryMotorData.TagUsrMtMakerInfo1);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo1 = datas;
                }
                catch { }
            }
            // The checked flag is restored through ConvertToBoolData. Any exception it raises is
            // caught, leaving the flag as it was.
            datas = GetData(section, HistoryMotorData.TagUsrMtMakerInfo1Checked);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo1Checked =
                            ConvertToBoolData(datas);
                }
                catch { }
            }
            // Second maker info text, assigned directly with the same null-only skip.
            datas = GetData(section, HistoryMotorData.TagUsrMtMakerInfo2);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo2 = datas;
                }
                catch { }
            }
            datas = GetData(section, HistoryMotorData.TagUsrMtMakerInfo2Checked);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo2Checked =
                            ConvertToBoolData(datas);
                }
                catch { }
            }
            // Third maker info text, assigned directly with the same null-only skip.
            datas = GetData(section, HistoryMotorData.TagUsrMtMakerInfo3);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo3 = datas;
                }
                catch { }
            }
            datas = GetData(section, HistoryMotorData.TagUsrMtMakerInfo3Checked);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrMakerInfo3Checked =
                            ConvertToBoolData(datas);
                }
                catch { }
            }
            // File names are assigned as stored text, so a saved None text becomes the PLFile
            // value.
            datas = GetData(section, HistoryMotorData.TagFile);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLFile = datas;
                }
                catch { }
            }
            // Same for PLFrmFile.
            datas = GetData(section, HistoryMotorData.TagFrmFile);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLFrmFile = datas;
                }
                catch { }
            }
            // The switch-side wheel perimeter uses the same decimal-aware parse as the motor-side
            // one.
            datas = GetData(section, HistoryMotorData.TagUsrSwWheelPerimeter);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.ConnectionControl.PLUsrWheelPerimeter =
                            double.Parse(ResourceFactory.GetBreakCharString(
                                    datas, type));
                }
                catch { }
            }
            // Backlight on level, restored with int.Parse.
            datas = GetData(section, HistoryMotorData.TagUsrSwBackLightOn);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.ConnectionControl.PLUsrBackLightOnLevel =
                            int.Parse(datas);
                }
                catch { }
            }
            // Backlight off level, restored with int.Parse.
            datas = GetData(section, HistoryMotorData.TagUsrSwBackLightOff);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.ConnectionControl.PLUsrBackLightOffLevel =
                            int.Parse(datas);
                }
                catch { }
            }
            // Contrast is restored into PLUsrContransLevel, the same property the writer reads.
            datas = GetData(section, HistoryMotorData.TagUsrSwContrast);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.ConnectionControl.PLUsrContransLevel =
                            int.Parse(datas);
                }
                catch { }
            }
            // The integer is cast to ControlLanguageType without checking it against the defined
            // members. For example, "7" becomes value 7 whether or not a member with that value
            // exists.
            datas = GetData(section, HistoryMotorData.TagUsrSwLanguage);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.ConnectionControl.PLUsrLanguageType =
                            (ControlLanguageType)int.Parse(datas);
                }
                catch { }
            }
            // Unit type is restored with the same unchecked cast.
            datas = GetData(section, HistoryMotorData.TagUsrSwUnit);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.ConnectionControl.PLUsrUnitType =
                            (ControlUnitType)int.Parse(datas);
                }
                catch { }
            }
            // Display type is restored with the same unchecked cast.
            datas = GetData(section, HistoryMotorData.TagUsrSwDisplayType);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.ConnectionControl.PLUsrDisplayType =
                            (ControlDisplayType)int.Parse(datas);
                }
                catch { }
            }
            // Unlike the other entries, a failure here does not leave the old values. It writes 99
            // to both hour and minute.
            datas = GetData(section, HistoryMotorData.TagUsrSwTime);
            if (datas != null)
            {
                // The first two characters are the hour and the next two the minute. For example,
                // "0905" gives hour 9 and minute 5.
                try
                {
                    // If the hour parses but the minute fails, the catch block still resets both
                    // fields to 99.
                    this.FunctionManager.ConnectionControl.PLUsrHour =
                            int.Parse(datas.Substring(0, 2));
                    // A string shorter than four characters makes Substring throw, which also ends
                    // in the 99 reset.
                    this.FunctionManager.ConnectionControl.PLUsrMinute =
                            int.Parse(datas.Substring(2, 2));
                }
                catch
                {
                    // 99 is the not-set marker that the writer checks before choosing "----".
                    this.FunctionManager.ConnectionControl.PLUsrHour = 99;
                    this.FunctionManager.ConnectionControl.PLUsrMinute = 99;
                }
            }
            // The parsed integer is cast to byte before becoming MotorAssistMode. "3" yields 3. In
            // an unchecked context, "300" yields 44 and "-1" yields 255, because only the low
            // eight bits remain.
            datas = GetData(section, HistoryMotorData.TagUsrModeOrder01);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrModeSwitchingOrder1 = (MotorAssistMode)(byte)int.Parse(datas);
                }
                catch { }
            }
            // Slot 2 uses the same byte cast as slot 1.
            datas = GetData(section, HistoryMotorData.TagUsrModeOrder02);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrModeSwitchingOrder2 = (MotorAssistMode)(byte)int.Parse(datas);
                }
                catch { }
            }
            // Slot 3 uses the same byte cast as slot 1.
            datas = GetData(section, HistoryMotorData.TagUsrModeOrder03);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrModeSwitchingOrder3 = (MotorAssistMode)(byte)int.Parse(datas);
                }
                catch { }
            }
            // Slot 4 uses the same byte cast as slot 1.
            datas = GetData(section, HistoryMotorData.TagUsrModeOrder04);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrModeSwitchingOrder4 = (MotorAssistMode)(byte)int.Parse(datas);
                }
                catch { }
            }
            // Slot 5 uses the same byte cast as slot 1.
            datas = GetData(section, HistoryMotorData.TagUsrModeOrder05);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrModeSwitchingOrder5 = (MotorAssistMode)(byte)int.Parse(datas);
                }
                catch { }
            }
            // Only the Loop bit is restored. Other bits of PLUsrModeSelFlag are passed through Set
            // with the existing value.
            datas = GetData(section, HistoryMotorData.TagUsrModeTransitionLoop);
            if (datas != null)
            {
                try
                {
                    // The parsed boolean picks whether Loop is set to true or false. In both
                    // branches the result of Set is stored back into the property.
                    if (ConvertToBoolData(datas))
                    {
                        this.FunctionManager.MotorControl.PLUsrModeSelFlag = this.FunctionManager.MotorControl.PLUsrModeSelFlag.Set(MotorAssistModeSelFlag.Loop, true);
                    }
                    else
                    {
                        this.FunctionManager.MotorControl.PLUsrModeSelFlag = this.FunctionManager.MotorControl.PLUsrModeSelFlag.Set(MotorAssistModeSelFlag.Loop, false);
                    }
                }
                catch { }
            }
            // Start-up assist mode, restored with int.Parse.
            datas = GetData(section, HistoryMotorData.TagUsrStartupAssistMode);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrStartUpAssistMode = int.Parse(datas);
                }
                catch { }
            }
            // Last user setting. After this the reader ends, and the current-value tags written in
            // the second group are not read back.
            datas = GetData(section, HistoryMotorData.TagUsrAssistStopCapacity);
            if (datas != null)
            {
                try
                {
                    this.FunctionManager.MotorControl.PLUsrAssistStopCapacity = int.Parse(datas);
                }
                catch { }
            }
            #endregion
        }
        #endregion

        #region モータの読み直し(ストア)
        /// <summary>
        /// セクション単位Togoro生成データ(出力)処理(モータの読み直し)
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpToMotorRewriteDataCenter2017X1(string section)
        {
            // X0機種共通処理
            FuncUpToMotorRewriteDataCenter2017X0(section);
        }

        /// <summary>
        /// セクション単位Togoro生成データ(入力)処理(モータの読み直し)
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMotorRewriteDataCenter2017X1(string section)
        {
            // X0機種共通処理
            FuncUpFromMotorRewriteDataCenter2017X0(section);
        }

        /// <summary>
        /// セクション単位Togoro生成データ(出力)処理(モータの読み直し(ストア))
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpToMotorRewriteStoreDataCenter2017X1(string section)
        {
            // X0機種共通処理
            FuncUpToMotorRewriteStoreDataCenter2017X0(section);
        }

        /// <summary>
        /// セクション単位Togoro生成データ(入力)処理(モータの読み直し(ストア))
        /// </summary>
        /// <param name="section">セクション</param>
        protected void FuncUpFromMotorRewriteStoreDataCenter2017X1(string section)
        {
            // X0機種共通処理
            FuncUpFromMotorRewriteStoreDataCenter2017X0(section);
        }

        #endregion
        #endregion
    }
}
