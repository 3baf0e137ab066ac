namespace Lorvolin.Framework.View.Interface
{
    #region ApplicationMode

    /// <summary>
    /// システムの画面遷移状態を提供します
    /// </summary>
    public enum ApplicationMode : int
    {
        /// <summary>
        /// 不明
        /// </summary>
        Unknown = 0x00000000,

        /// <summary>
        /// 診断準備中
        /// </summary>
        DignosisPrepare = 0x00010001,
        /// <summary>
        /// 診断完了
        /// </summary>
        DignosisComplete = 0x00010002,
        /// <summary>
        /// 診断失敗
        /// </summary>
        DignosisFailed = 0x00010004,

        /// <summary>
        /// 履歴参照
        /// </summary>
        History = 0x00020001,

        /// <summary>
        /// アプリケーション不一致（機体）
        /// </summary>
        MismatchApparatus = 0x00040001,
        /// <summary>
        /// アプリケーション不一致（CT.EX)
        /// </summary>
        MismatchApplication = 0x00040002,
        /// <summary>
        /// アプリケーション不一致（周長）
        /// </summary>
        MismatchPeripheralLength = 0x00040004
    }
    #endregion

    #region ApplicationType

    /// <summary>
    /// アプリケーションの種別を提供します
    /// </summary>
    public enum ApplicationType : int
    {
        /// <summary>
        /// 通常
        /// </summary>
        Normal,
        /// <summary>
        /// 周長書き込み
        /// </summary>
        MotorPeripheralLength,
        /// <summary>
        /// パラメータ書き込み
        /// </summary>
        MotorParameter
    }
    #endregion

    #region BatteryApparatusType

    /// <summary>
    /// バッテリーの仕向け地種別を提供します
    /// </summary>
    public enum BatteryApparatusType : int
    {
        /// <summary>
        /// 不明
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// ワールドワイドモデル
        /// </summary>
        WorldWideModel,
    }
    #endregion

    #region BatteryCommandType

    /// <summary>
    /// バッテリー通信の送信コマンド種別を提供します
    /// </summary>
    public enum BatteryCommandType : byte
    {
        /// <summary>残量</summary>
        RSOC = 0x33,
        /// <summary>バッテリー電圧使用範囲</summary>
        BatteryVoltageUseRange = 0xC8,
        /// <summary>パックNo</summary>
        PackNo = 0x42,
        /// <summary>ＬＥＤランプ</summary>
        LedLamp = 0x53,
        /// <summary>全データ</summary>
        AllData = 0xFA,
        /// <summary>バッテリー通信バージョンNo</summary>
        CommunicationVersion = 0xFF,
    }
    #endregion

    #region BatteryErrorType

    /// <summary>
    /// バッテリーのエラー種別を提供します
    /// </summary>
    public enum BatteryErrorType : int
    {
        /// <summary>
        /// エラーステータス
        /// </summary>
        UnknownError,
        /// <summary>
        /// ＤＡＴＡＲＯＭ
        /// </summary>
        DataRomAbnormalities,
        /// <summary>
        /// ＥＥＰＲＯＭ
        /// </summary>
        EepRomAbnormalities,
        /// <summary>
        /// 過充電２
        /// </summary>
        Overcharge2,
        /// <summary>
        /// 電流測定回路異常
        /// </summary>
        CurrentMeasurementCircuit,
        /// <summary>
        /// 過充電１
        /// </summary>
        Overcharge1,
        /// <summary>
        /// 充電過電圧
        /// </summary>
        ChargeExcessVoltage,
        /// <summary>
        /// プリ充電タイムオーバー
        /// </summary>
        PreliminaryChargeTimeout,
        /// <summary>
        /// 放電過電流２&短絡
        /// </summary>
        ElectricDischargeShortCircuit,
        /// <summary>
        /// 放電過電流１
        /// </summary>
        ElectricDischarge,
        /// <summary>
        /// 充電過電流２
        /// </summary>
        ChargeOverCurrent2,
        /// <summary>
        /// 充電過電流１
        /// </summary>
        ChargeOverCurrent1,
        /// <summary>
        /// 充電電流異常
        /// </summary>
        ChargeOverCurrentAbnormalities,
        /// <summary>
        /// セル温度センサー断線
        /// </summary>
        BatteryThermoOpen,
        /// <summary>
        /// ＦＥＴ側温度センサー断線
        /// </summary>
        MainFetThermoOpen,
        /// <summary>
        /// 温度センサー断線（ＦＥＴスイッチ)
        /// </summary>
        SubFetThermoOpen,
        /// <summary>
        /// セル高温
        /// </summary>
        BatteryHighTemperature,
        /// <summary>
        /// ＦＥＴ側高温
        /// </summary>
        MainFetHighTemperature,
        /// <summary>
        /// 高温（ＦＥＴスイッチ部)
        /// </summary>
        SubFetHighTemperature,
        /// <summary>
        /// セルバランス過大時間
        /// </summary>
        BatteryBalance,
        /// <summary>
        /// 認証異常
        /// </summary>
        Attestation,
        /// <summary>
        /// 充電中断
        /// </summary>
        ChargeStandby,
        /// <summary>
        /// 10SERIES
        /// </summary>
        FaultElectricDischarge,
    }
    #endregion

    #region BatteryGraphMode

    /// <summary>
    /// バッテリーのグラフ表示モードを提供します
    /// </summary>
    public enum BatteryGraphMode : int
    {
        /// <summary>
        /// 最新データのみ
        /// </summary>
        StartEnd,
        /// <summary>
        /// 過去の月間データ
        /// </summary>
        EveryMonth,
    }
    #endregion

    #region BatteryMakerCode

    /// <summary>
    /// バッテリーの製造会社コードを提供します
    /// </summary>
    public enum BatteryMakerCode : int
    {
        /// <summary>
        /// 予約１
        /// </summary>
        Reserved1,
        /// <summary>
        /// Mitsubishi
        /// </summary>
        Mitsubishi,
        /// <summary>
        /// 予約２
        /// </summary>
        Reserved2,
        /// <summary>
        /// 予約３
        /// </summary>
        Reserved3,
        /// <summary>
        /// 予約４
        /// </summary>
        Reserved4,
        /// <summary>
        /// 予約５
        /// </summary>
        Reserved5,
        /// <summary>
        /// 予約６
        /// </summary>
        Reserved6,
        /// <summary>
        /// 予約７
        /// </summary>
        Reserved7,
        /// <summary>
        /// 予約８
        /// </summary>
        Reserved8,
        /// <summary>
        /// 予約９
        /// </summary>
        Reserved9,
        /// <summary>
        /// 予約Ａ
        /// </summary>
        ReservedA,
        /// <summary>
        /// 予約Ｂ
        /// </summary>
        ReservedB,
        /// <summary>
        /// 予約Ｃ
        /// </summary>
        ReservedC,
        /// <summary>
        /// 予約Ｄ
        /// </summary>
        ReservedD,
        /// <summary>
        /// 予約Ｅ
        /// </summary>
        ReservedE,
        /// <summary>
        /// 予約Ｆ
        /// </summary>
        ReservedF,
    }
    #endregion

    #region BatteryModelCode

    /// <summary>
    /// バッテリーのモデルコードを提供します
    /// </summary>
    public enum BatteryModelCode : int
    {
        /// <summary>
        /// 予約１
        /// </summary>
        Reserved1,
        /// <summary>
        /// 予約２
        /// </summary>
        Reserved2,
        /// <summary>
        /// 予約３
        /// </summary>
        Reserved3,
        /// <summary>
        /// 予約４
        /// </summary>
        Reserved4,
        /// <summary>
        /// 予約５
        /// </summary>
        Reserved5,
        /// <summary>
        /// 予約６
        /// </summary>
        Reserved6,
        /// <summary>
        /// 予約７
        /// </summary>
        Reserved7,
        /// <summary>
        /// 7SERIES
        /// </summary>
        SevenSeriesModel,
        /// <summary>
        /// 予約８
        /// </summary>
        Reserved8,
        /// <summary>
        /// 予約９
        /// </summary>
        Reserved9,
        /// <summary>
        /// 10SERIES
        /// </summary>
        TenSeriesModel,
        /// <summary>
        /// 予約Ａ
        /// </summary>
        ReservedA,
        /// <summary>
        /// 予約Ｂ
        /// </summary>
        ReservedB,
        /// <summary>
        /// 13SERIES
        /// </summary>
        ThirteenSeriesModel,
        /// <summary>
        /// 予約Ｃ
        /// </summary>
        ReservedC,
        /// <summary>
        /// 予約Ｄ
        /// </summary>
        ReservedD,
    }
    #endregion

    #region BatteryStatusData

    /// <summary>
    /// バッテリーの状態データ種別を提供します
    /// </summary>
    public enum BatteryStatusData : int
    {
        /// <summary>
        /// Now is 0. OldAll follows the two single history slots and stands for all of them.
        /// </summary>
        Now,
        Old1,
        Old2,
        OldAll,
    }
    #endregion

    #region MotorStatusData

    /// <summary>
    /// モーターのエラー状態データ種別を提供します(現在、過去1～4、累積)
    /// </summary>
    public enum MotorStatusData : int
    {
        Now,
        Old1,
        Old2,
        Old3,
        Old4,
        OldAll,
    }
    #endregion

    #region BatteryStatusType

    /// <summary>
    /// バッテリーの状態種別を提供します
    /// </summary>
    public enum BatteryStatusType : int
    {
        /// <summary>
        /// ＤＡＴＡＲＯＭ
        /// </summary>
        DataRomErr = 0,
        /// <summary>
        /// ＥＥＰＲＯＭ
        /// </summary>
        EEPRomErr = 1,
        /// <summary>
        /// 過充電２
        /// </summary>
        OverCharge2 = 2,
        /// <summary>
        /// 電流測定回路異常
        /// </summary>
        CurMeasurementCircuit = 3,
        /// <summary>
        /// 過充電１
        /// </summary>
        OverCharge1 = 4,
        /// <summary>
        /// 充電過電圧
        /// </summary>
        ChargeExcessVoltage = 5,
        /// <summary>
        /// プリ充電タイムオーバー
        /// </summary>
        ChargeTimeout = 6,
        /// <summary>
        /// 放電過電流２＆短絡
        /// </summary>
        ElectricDischargeShortCircuit = 7,
        /// <summary>
        /// 放電過電流１
        /// </summary>
        ElectricDischarge = 8,
        /// <summary>
        /// 充電過電流２
        /// </summary>
        ChargeOverCurrent2 = 9,
        /// <summary>
        /// 充電過電流１
        /// </summary>
        ChargeOverCurrent1 = 10,
        /// <summary>
        /// 充電電流異常
        /// </summary>
        ChargeCurrentErr = 11,
        /// <summary>
        /// セル温度センサー断線
        /// </summary>
        BatteryThermoOpen = 12,
        /// <summary>
        /// ＦＥＴ側温度センサー断線
        /// </summary>
        MainFetThermoOpen = 13,
        /// <summary>
        /// 温度センサー断線（ＦＥＴスイッチ部）
        /// </summary>
        SubFetThermoOpen = 14,
        /// <summary>
        /// セル高温
        /// </summary>
        BatteryHighTemperature = 15,
        /// <summary>
        /// ＦＥＴ側高温
        /// </summary>
        MainFetHighTemperature = 16,
        /// <summary>
        /// 高温（ＦＥＴスイッチ部）
        /// </summary>
        SubFetHighTemperature = 17,
        /// <summary>
        /// セルバランス過大時間
        /// </summary>
        BatteryBalanceErr = 18,
        /// <summary>
        /// 認証NG
        /// </summary>
        AttestationErr = 19,
        /// <summary>
        /// 充電中断
        /// </summary>
        BatteryWait = 20,
        /// <summary>
        /// 10SERIES 
        /// </summary>
        OverDischarge = 21,
    }
    #endregion

    #region BatteryTabTypeIndex

    /// <summary>
    /// バッテリー状態パネル　ＴＡＢコントロールインデックスを提供します
    /// </summary>
    public enum BatteryTabTypeIndex : int
    {
        /// <summary>
        /// 共通
        /// </summary>
        Common = 0,
        /// <summary>
        /// 詳細－メイン
        /// </summary>
        DetailMain = 1,
        /// <summary>
        /// 詳細－サブ
        /// </summary>
        DetailSub = 2,
        /// <summary>
        /// グラフ
        /// </summary>
        Graph = 3,
    }
    #endregion

    #region ChangePageEventHandler
    /// <summary>
    /// ページ移動イベントを表すメソッドを提供します
    /// </summary>
    /// <param name="sender">イベント送信者</param>
    /// <param name="pageMove">移動ページ数</param>
    public delegate void ChangePageEventHandler(object sender, int pageMove);
    #endregion

    #region CommunicationTypeMode

    /// <summary>
    /// 通信機器の種別を提供します
    /// </summary>
    public enum CommunicationTypeMode : byte
    {
        /// <summary>
        /// 通常
        /// </summary>
        Normal = 0x01,
        /// <summary>
        /// 認証
        /// </summary>
        Certification = 0x02,

        /// <summary>
        /// 保守（モータ）set結果要求・パラメータ３バックアップ設定・パラメータ初期化
        /// </summary>
        MaintenanceToMotor = 0x03,
        /// <summary>
        /// 保守（バッテリ）データ初期化
        /// </summary>
        MaintenanceToBattery = 0x04,
        /// <summary>
        /// 保守（コントロール）set結果要求
        /// </summary>
        MaintenanceToControl = 0x05,
        /// <summary>
        /// 保守（モータ）ブロック読出し。MaintenanceToMotor の別名
        /// </summary>
        CMD_MODE_READ_MODE_1 = MaintenanceToMotor,
    }
    #endregion

    #region ConnectStatus

    /// <summary>
    /// センターユニットとの接続状態を提供します
    /// </summary>
    public enum ConnectStatus : int
    {
        /// <summary>
        /// 未接続（初期状態）
        /// </summary>
        None = 0,
        /// <summary>
        /// 接続済み
        /// </summary>
        Connect,
        /// <summary>
        /// 接続異常
        /// </summary>
        Disconnect,
    }
    #endregion

    #region CustomerNumber

    /// <summary>
    /// 顧客番号を提供します
    /// </summary>
    public enum CustomerNumber : int
    {
        /// <summary>
        /// 不明
        /// </summary>
        Unknown = -1,
        /// <summary>
        /// Values are explicit and not contiguous. 51 to 79 are unassigned, PrisaLia is 80, and
        /// ReservedFF is 255. Unknown is -1, outside any byte value. A raw code cast to this enum
        /// can therefore give an unnamed value, so check it with Enum.IsDefined.
        /// </summary>
        PCT = 0,
        LORMELOR = 1,
        /// <summary>
        /// Names that GetCustomerNumberName uses for numbers declared above under another name;
        /// they follow its name order (DignosisCustomerName1, 13 to 16, 27, 28).
        /// </summary>
        FLYER_AG = LORMELOR,
        CalsaNexGmbH = WelneRio,
        ValtaTixAccessoiresGmbH = FenviMex,
        BririvexTechnologiesLLC = ObriNo,
        BrideLixGmbH = PrisaLia,
        WELVARIX_GMBH = MIVAZO,
        TELBERA_BICYCLE = DRABETIA,
        RENTERA = 2,
        ELNERIO = 3,
        Bribetix = 4,
        ZENVELIA = 5,
        BRARADEX = 6,
        FIVE = 7,
        Valtabex = 8,
        Derby = 9,
        Obvolor = 10,
        Gazelle = 11,
        DrataNix = 12,
        WelneRio = 13,
        FenviMex = 14,
        Reserved5 = 15,
        Reserved6 = 16,
        ObriNo = 17,
        SELSATOR = 18,
        WelriVo = 19,
        Reserved10 = 20,
        Reserved11 = 21,
        Reserved12 = 22,
        Reserved13 = 23,
        Reserved14 = 24,
        Reserved15 = 25,
        MIVAZO = 26,
        Reserved17 = 27,
        DRABETIA = 28,
        Reserved19 = 29,
        Reserved20 = 30,
        Reserved21 = 31,
        Reserved22 = 32,
        Reserved23 = 33,
        Reserved24 = 34,
        Reserved25 = 35,
        Reserved26 = 36,
        Reserved27 = 37,
        Reserved28 = 38,
        Reserved29 = 39,
        Reserved30 = 40,
        Reserved31 = 41,
        Reserved32 = 42,
        Reserved33 = 43,
        Reserved34 = 44,
        Reserved35 = 45,
        Reserved36 = 46,
        Reserved37 = 47,
        Reserved38 = 48,
        Reserved39 = 49,
        Reserved40 = 50,
        /// <summary>
        /// Sits apart from the 0 to 50 run. Do not renumber it along with the others.
        /// </summary>
        PrisaLia = 80,
        ReservedFF = 255,
    }
    #endregion
}
