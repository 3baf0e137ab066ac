namespace Lorvolin.Framework.View.Interface
{
    #region ControlApparatusType

    /// <summary>
    /// コントロールパーツの仕向け地種別を提供します
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage(
        "Microsoft.Naming",
        "CA1712:DoNotPrefixValuesOfEnumsWithTypeName",
        Justification = "<保留中>")]
    public enum ControlApparatusType : uint
    {
        /// <summary>
        /// 不明
        /// </summary>
        Unknown = 0x00000000,
        /// <summary>
        /// 液晶モデル
        /// </summary>
        /// <remarks>
        /// 10Type CentralLcdSwitch
        /// </remarks>
        CenterLcdSwitch,
        /// <summary>
        /// 液晶モデル
        /// </summary>
        /// <remarks>
        /// 10Type SidelLcdSwitch
        /// </remarks>
        SideLcdSwitch,
        /// <summary>
        /// ＬＥＤ液晶モデル
        /// </summary>
        /// <remarks>
        /// 11Type Led SidelLcdSwitch
        /// </remarks>
        LedSwitch,
        /// <summary>
        /// ＬＥＤ液晶モデル
        /// </summary>
        /// <remarks>
        /// 11Type Led SidelLcdSwitch
        /// </remarks>
        LedNoLightSwitch,
        /// <summary>
        /// 液晶モデル
        /// </summary>
        /// <remarks>
        /// 11Type Led SidelLcdSwitch
        /// </remarks>
        OtherSwitch,
        /// <summary>
        /// ＥＲＧＯ
        /// </summary>
        Ergonomic,

        /// <summary>
        /// アプリ専用に設定してあるもの。
        /// Ｇｅｔメソッドにのみ存在する 
        /// </summary>
        APP_VALUE = 0xFF000000,
        /// <summary>
        /// ＥＣＵ
        /// </summary>
        /// <remarks>
        /// 13Type ECU
        /// </remarks>
        BikeTechECU = 0xFF000001,
        /// <summary>
        /// CAN
        /// </summary>
        /// <remarks>
        /// 15Type CAN
        /// </remarks>
        CanFit = 0xFF000002,
    }
    #endregion

    #region ControlCommandType

    /// <summary>
    /// コントロールパーツの送信コマンド種別を提供します
    /// </summary>
    public enum ControlCommandType : byte
    {
        /// <summary>
        /// 状態読み出し
        /// </summary>
        ReadState = 0x01,
        /// <summary>
        /// 現在エラー要求
        /// </summary>
        CurrentError = 0x02,
        /// <summary>
        /// 接続
        /// </summary>
        Connect = 0x03,
        /// <summary>
        /// クリエイトデータ要求
        /// </summary>
        CreateData = 0x04,
        /// <summary>
        /// ユーザデータ要求
        /// </summary>
        UserData = 0x05,
        /// <summary>
        /// エラー履歴要求
        /// </summary>
        Error = 0x06,
        /// <summary>
        /// ライト
        /// </summary>
        WriteDisplay = 0x08,
        /// <summary>
        /// パラメータリセット
        /// </summary>
        ParameterReset = 0x09,
        /// <summary>
        /// パラメータクリア
        /// </summary>
        ParameterClear = 0x0A,
        /// <summary>
        /// パラメータ初期設定
        /// </summary>
        ParameterInitialize = 0x0B,
        /// <summary>
        /// ユーザ書き込み
        /// </summary>
        WriteUserData = 0x0C,
        /// <summary>
        /// 設定書き込み
        /// </summary>
        WriteControlSetting = 0x0D,
        /// <summary>
        /// ソフトウィア更新要求
        /// </summary>
        SoftwareUpdateStart = 0x0E,
        /// <summary>
        /// ソフトウィア更新要求
        /// </summary>
        SoftwareUpdateWrite = 0x0F,
        /// <summary>
        /// ソフトウィア更新要求
        /// </summary>
        SoftwareUpdateEnd = 0x10,
        /// <summary>
        /// Ｖｅｒｓｉｏｎ要求
        /// </summary>
        StateCheck = 0x12,
        /// <summary>
        /// エラー消去コマンド
        /// </summary>
        CLRARERROR = 0x13,
        /// <summary>
        /// Maintenance  要求
        /// </summary>
        Maintenance = 0xFF,
    }
    #endregion

    #region ControlDisplayType

    /// <summary>
    /// コントロールパーツの表示種別を提供します
    /// </summary>
    public enum ControlDisplayType : int
    {
        /// <summary>
        /// 通算
        /// </summary>
        Distance,
        /// <summary>
        /// 平均走速
        /// </summary>
        AverageSpeed,
        /// <summary>
        /// 最大走速
        /// </summary>
        MaximumSpped,
        /// <summary>
        /// 通算加算
        /// </summary>
        AdditionDistance,
        /// <summary>
        /// 低ﾊﾞｯﾃﾘｰ残距離
        /// </summary>
        RemainderDistance,
        /// <summary>
        /// ﾊﾞｯﾃﾘｰ残量
        /// </summary>
        ResidualQuantity,
        /// <summary>
        /// ｶﾛﾘｰ
        /// </summary>
        Calorie,
        /// <summary>
        /// ポジション
        /// </summary>
        GearPosition,
    }
    #endregion

    #region ControlErrorType

    /// <summary>
    /// コントロールパーツのエラー種別を提供します
    /// </summary>
    public enum ControlErrorType : int
    {
        /// <summary>
        /// エラーステータス
        /// </summary>
        UnknownError = 0,
        /// <summary>
        /// ブレーキ断線エラー
        /// </summary>
        BrakeSwitchFailure,
        /// <summary>
        /// D&Dスイッチ
        /// </summary>
        DDSwitchFailure,
        /// <summary>
        /// 打ち駒
        /// </summary>
        ButtonCellPiece,
        /// <summary>
        /// 通信アクチュエータ
        /// </summary>
        MotorCommunicationActuator,
        /// <summary>
        /// モータ通信異常
        /// </summary>
        MotorCommunicationAbnormalities,
        /// <summary>
        /// USB切断
        /// </summary>
        UsbDisconnectionError,
        /// <summary>
        /// USBノイズ
        /// </summary>
        UsbNoiseError,
        /// <summary>
        /// 平均走速演算
        /// </summary>
        AverageSpeedError,
        /// <summary>
        /// EEPROM異常
        /// </summary>
        EpromError,
        /// <summary>
        /// マイコンリセット
        /// </summary>
        MicrocomputerReset,
        /// <summary>
        /// コントロール認証N.G
        /// </summary>
        ControlAttestationFail,
        /// <summary>
        /// ソフトウェア更新NG
        /// </summary>
        UpdateFail,
    }
    #endregion

    #region ControlLanguageType

    /// <summary>
    /// コントロールパーツの言語種別を提供します
    /// </summary>
    public enum ControlLanguageType : int
    {
        /// <summary>英語</summary>
        English = 0,
        /// <summary>ドイツ語</summary>
        German = 1,
        /// <summary>オランダ語</summary>
        Netherlands = 2,
        /// <summary>フランス語</summary>
        Frech = 3,
        /// <summary>イタリア語</summary>
        Italia = 4,
        /// <summary>スペイン語</summary>
        Spanish = 5,
        /// <summary>フィンランド語</summary>
        Finland = 6,
        /// <summary>スウェーデン語</summary>
        Sweden = 7,
        /// <summary>ノルウェー語</summary>
        Norway = 8,
        /// <summary>デンマーク語</summary>
        Denmark = 9,
    }
    #endregion

    #region ControlModelAges
    /// <summary>
    /// コントロールパーツのモデル年式を提供します
    /// </summary>
    public enum ControlModelAges : byte
    {
        /// <summary>
        /// 2013モデル
        /// </summary>
        Model2013 = 0x00,
        /// <summary>
        /// 2013ソフトバージョンエラー
        /// </summary>
        Model2013VersionError = 0x06,
        /// <summary>
        /// 2014モデル
        /// </summary>
        Model2014 = 0x10,
        /// <summary>
        /// 2014ソフトバージョンエラー
        /// </summary>
        Model2014VersionError = 0x16,
        /// <summary>
        /// 2016モデル
        /// </summary>
        Model2016 = 0x20,
        /// <summary>
        /// 2016ソフトバージョンエラー
        /// </summary>
        Model2016VersionError = 0x26,
        /// <summary>
        /// 2016ＥＣＵモデル
        /// </summary>
        Model2016Ecu = 0x30,
        /// <summary>
        /// 2016ＥＣＵソフトバージョンエラー
        /// </summary>
        Model2016EcuVersionError = 0x36,
        /// <summary>
        /// 2017モデル
        /// </summary>
        Model2017 = 0x40,
        /// <summary>
        /// 2017ソフトバージョンエラー
        /// </summary>
        Model2017VersionError = 0x46,
        /// <summary>
        /// CANモデル
        /// </summary>
        ModelCanFit = 0x55,
    }
    #endregion

    #region ControlUnitType

    /// <summary>
    /// コントロールパーツの走速単位種別を提供します
    /// </summary>
    public enum ControlUnitType : int
    {
        /// <summary>㎞単位</summary>
        Km = 0,
        /// <summary>マイル単位</summary>
        Mile = 1,
        /// <summary>㎞単位。Km の別名</summary>
        Kilo = Km,
    }
    #endregion

    #region CtrlPartsTabTypeIndex

    /// <summary>
    /// コントロールパーツ状態パネル　ＴＡＢコントロールインデックスを提供します
    /// </summary>
    public enum CtrlPartsTabTypeIndex : int
    {
        /// <summary>
        /// 共通
        /// </summary>
        Common = 0,
        /// <summary>
        /// パラメータ
        /// </summary>
        Parameter = 1,
        /// <summary>
        /// 設定パラメータ
        /// </summary>
        Setting = 2,
    }
    #endregion

    #region ControlSwitchTestResult

    /// <summary>
    /// コントロールパーツスイッチテスト結果を提供します
    /// </summary>
    public enum ControlSwitchTestResult : int
    {
        /// <summary>
        /// OK
        /// </summary>
        OK = 0x00,
        /// <summary>
        /// NG
        /// </summary>
        NG = 0x01,
        /// <summary>
        /// 未
        /// </summary>
        NotYet = 0x02,
    }
    #endregion

    #region DiagnosisCompensationResult

    /// <summary>
    /// Diagnosis補正の結果を提供します
    /// </summary>
    public enum DiagnosisCompensationResult : int
    {
        /// <summary>
        /// 正常終了
        /// </summary>
        OK = 0x00,
        /// <summary>
        /// NG
        /// </summary>
        NG = 0x01,
        /// <summary>
        /// 未実施
        /// </summary>
        NotYet = 0x02,
        /// <summary>
        /// 不可
        /// </summary>
        Cannot = 0x03,
    }
    #endregion
}
