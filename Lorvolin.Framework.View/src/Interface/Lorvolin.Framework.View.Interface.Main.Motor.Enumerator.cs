namespace Lorvolin.Framework.View.Interface
{
    #region MotorActuatorTabTypeIndex

    /// <summary>
    /// モータアクチュエータパネル　ＴＡＢコントロールインデックスを提供します
    /// </summary>
    public enum MotorActuatorTabTypeIndex : int
    {
        /// <summary>
        /// 共通
        /// </summary>
        Common = 0,
    }
    #endregion

    #region MotorApparatusType

    /// <summary>
    /// モータ（駆動ユニット）の機種種別を提供します
    /// </summary>
    public enum MotorApparatusType : int
    {
        /// <summary>不明</summary>
        Unknown = 0,
        /// <summary>なし</summary>
        None,
        /// <summary>2013センター</summary>
        Center2013,
        /// <summary>2013ライト</summary>
        Right2013,
        /// <summary>2014センター</summary>
        Center2014,
        /// <summary>2014フロント</summary>
        Front2014,
        /// <summary>2016センター X0</summary>
        Center2016_X0,
        /// <summary>2016センター X1</summary>
        Center2016_X1,
        /// <summary>2017センター X0</summary>
        Center2017_X0,
        /// <summary>2017センター X1</summary>
        Center2017_X1,
        /// <summary>2017センター ENX0</summary>
        Center2017_ENX0,
        /// <summary>2017センター GX0</summary>
        Center2017_GX0,
    }
    #endregion

    #region MotorAssistMode

    /// <summary>
    /// アシストモードを提供します
    /// </summary>
    /// <remarks>
    /// The byte the unit keeps for each switching order (RNVD bytes 14 to 18) and the value of the
    /// prm file. None marks an empty fifth order.
    /// </remarks>
    public enum MotorAssistMode : byte
    {
        /// <summary>オフ</summary>
        Off = 0x00,
        /// <summary>ハイ</summary>
        High = 0x01,
        /// <summary>スタンダード</summary>
        Standard = 0x02,
        /// <summary>エコ</summary>
        Eco = 0x03,
        /// <summary>オート</summary>
        Auto = 0x04,
        /// <summary>なし</summary>
        None = 0xFF,
    }
    #endregion

    #region MotorAssistModeOrder

    /// <summary>
    /// 起動時アシストモード（切替順位）を提供します
    /// </summary>
    /// <remarks>
    /// The start-up value of the unit, 0 to 4 (MotorControl.StartUpAssistModeMin/Max).
    /// </remarks>
    public enum MotorAssistModeOrder : byte
    {
        /// <summary>順位１</summary>
        Order01 = 0,
        /// <summary>順位２</summary>
        Order02 = 1,
        /// <summary>順位３</summary>
        Order03 = 2,
        /// <summary>順位４</summary>
        Order04 = 3,
        /// <summary>順位５</summary>
        Order05 = 4,
    }
    #endregion

    #region MotorAssistModeSelFlag

    /// <summary>
    /// 4モード/5モードSELフラグ（RNVD byte 19）を提供します
    /// </summary>
    [System.Flags]
    public enum MotorAssistModeSelFlag : byte
    {
        /// <summary>なし</summary>
        None = 0x00,
        /// <summary>アシストモード移動ループ</summary>
        Loop = 0x01,
    }
    #endregion

    #region MotorCommandType

    /// <summary>
    /// モータ通信の送信コマンド種別を提供します
    /// </summary>
    /// <remarks>
    /// Values are the command byte sent in mode MaintenanceToMotor. Where the source writes the
    /// same request with a literal byte, that byte is used; the members marked "value not shown"
    /// have no such literal and carry a free byte.
    /// </remarks>
    public enum MotorCommandType : byte
    {
        /// <summary>バージョン情報２（value not shown）</summary>
        V2 = 0x02,
        /// <summary>ECデータ（value not shown）</summary>
        Ec = 0x03,
        /// <summary>Ｉデータ（トルク）</summary>
        I_Data = 0x04,
        /// <summary>Ｇデータ（ODO）読出し</summary>
        G_Command = 0x05,
        /// <summary>RCS（value not shown）</summary>
        Rcs = 0x06,
        /// <summary>パーソナルスイッチ状態（value not shown）</summary>
        PSWRdiagKeyON = 0x07,
        /// <summary>パーソナルスイッチ解除（value not shown）</summary>
        PSWRelease = 0x08,
        /// <summary>電源OFF（value not shown）</summary>
        PowerOff = 0x09,
        /// <summary>ブロックデータ読出し</summary>
        Blk_Data = 0x0A,
        /// <summary>Ｉデータ読出し（value not shown）</summary>
        I_DataRead = 0x0B,
        /// <summary>ソフトウェア更新開始</summary>
        SoftwareUpdateStart = 0x0C,
        /// <summary>ソフトウェア更新状態</summary>
        StateCheck = 0x0D,
        /// <summary>ソフトウェア更新書込み</summary>
        SoftwareUpdateWrite = 0x0E,
        /// <summary>ソフトウェア更新終了</summary>
        SoftwareUpdateEnd = 0x0F,
        /// <summary>ブロックデータ書込み（EEPROM）</summary>
        EpromWrite = 0x12,
        /// <summary>点灯モード（value not shown）</summary>
        LEDHighON_OFF = 0x14,
        /// <summary>低モード（value not shown）</summary>
        Light6VLowON_OFF = 0x15,
        /// <summary>ECデータ（0x17）</summary>
        Ec_17 = 0x17,
        /// <summary>トルクデータ読出し（TRQR）</summary>
        TRQDATA_R = 0x18,
        /// <summary>ユーザーデータ読出し（RUD）</summary>
        USER_DATA_R = 0x19,
        /// <summary>設定フラグ読出し</summary>
        SET_FLAG_R = 0x1A,
        /// <summary>モータデータ読出し</summary>
        MOT_DATA_R = 0x1B,
        /// <summary>Ｇデータ（ODO）書込み（value not shown）</summary>
        G_Write = 0x1E,
        /// <summary>ユーザーデータ書込み（value not shown）</summary>
        USER_DATA_W = 0x1F,
        /// <summary>設定フラグ書込み（value not shown）</summary>
        SET_FLAG_W = 0x20,
        /// <summary>トルクデータ書込み</summary>
        TRQDATA_W = 0x21,
        /// <summary>モータデータ書込み</summary>
        MOT_DATA_W = 0x22,
        /// <summary>ディスプレイ_速度（value not shown）</summary>
        StartupTest7 = 0x29,
        /// <summary>ディスプレイ_クランク回転数（value not shown）</summary>
        StartupTest8 = 0x2A,
        /// <summary>ディスプレイ_BM判定（value not shown）</summary>
        StartupTest9 = 0x2B,
        /// <summary>NVD設定（value not shown）</summary>
        SNVD_MOTOR = 0x35,
        /// <summary>NVD読出し（RAM）</summary>
        RNVD_RAM_MOTOR = 0x36,
        /// <summary>NVD書込み（value not shown）</summary>
        SNVDW_MOTOR = 0x37,
        /// <summary>ECデータ（0x39）</summary>
        Ec_39 = 0x39,
        /// <summary>ECデータ（0x3A）</summary>
        Ec_3A = 0x3A,
        /// <summary>バージョン情報（0x3C）</summary>
        Version_3C = 0x3C,
        /// <summary>Ｉデータ（0x3E）</summary>
        I_Data_3E = 0x3E,
    }
    #endregion

    #region MotorDataType

    /// <summary>
    /// モータのblockデータ所属種別を提供します
    /// </summary>
    public enum MotorDataType : int
    {
        /// <summary>通常</summary>
        Normal = 0,
        /// <summary>実データ</summary>
        Real,
        /// <summary>点検データ</summary>
        InspectData,
        /// <summary>ODO（店舗）</summary>
        ODO_Store,
        /// <summary>起動走行</summary>
        StartRun,
    }
    #endregion

    #region MotorEcErrorType

    /// <summary>
    /// モータのエラー種別を提供します
    /// </summary>
    /// <remarks>
    /// Bits 16 to 19 name the error word (CtgErr1 to CtgErr4 = Er1 to Er4), the low byte is the
    /// bit in that word; MotorControl.IsChkMotorError masks bits 16 to 23 off before testing.
    /// </remarks>
    public enum MotorEcErrorType : int
    {
        /// <summary>エラー１</summary>
        CtgErr1 = 0x00010000,
        /// <summary>エラー２</summary>
        CtgErr2 = 0x00020000,
        /// <summary>エラー３</summary>
        CtgErr3 = 0x00040000,
        /// <summary>エラー４</summary>
        CtgErr4 = 0x00080000,

        /// <summary>E1 Bit0：駆動系過電流（ソフトウェア）</summary>
        E1_DriveOverCurrentSoftWare = CtgErr1 | 0x01,
        /// <summary>E1 Bit1：トルクエラー</summary>
        E1_TorqueError = CtgErr1 | 0x02,
        /// <summary>E1 Bit2：バッテリーアテステーションエラー</summary>
        E1_BatteryAttestationError = CtgErr1 | 0x04,
        /// <summary>E1 Bit3：CSエラー</summary>
        E1_CsError = CtgErr1 | 0x08,
        /// <summary>E1 Bit4：パラメータエラー</summary>
        E1_ParameterError = CtgErr1 | 0x10,
        /// <summary>E1 Bit5：駆動系過電流（ハードウェア）</summary>
        E1_DriveOverCurrentHardWare = CtgErr1 | 0x20,
        /// <summary>E1 Bit6：トルク切れ</summary>
        E1_TorqueDisconnectionError = CtgErr1 | 0x40,
        /// <summary>E1 Bit7：トルク初期値エラー</summary>
        E1_TorqueInitError = CtgErr1 | 0x80,

        /// <summary>E2 Bit0：バッテリー温度超過1</summary>
        E2_BatteryOverHeat1 = CtgErr2 | 0x01,
        /// <summary>E2 Bit1：バッテリー温度超過2</summary>
        E2_BatteryOverHeat2 = CtgErr2 | 0x02,
        /// <summary>E2 Bit2：運転温度超過1</summary>
        E2_MotorOverHeat1 = CtgErr2 | 0x04,
        /// <summary>E2 Bit3：運転温度超過2</summary>
        E2_MotorOverHeat2 = CtgErr2 | 0x08,
        /// <summary>E2 Bit4：スイッチ通信エラー</summary>
        E2_SwitchCommunicationError = CtgErr2 | 0x10,
        /// <summary>E2 Bit5：バッテリー通信エラー</summary>
        E2_BatteryCommunicationError = CtgErr2 | 0x20,
        /// <summary>E2 Bit6：モーターエラー</summary>
        E2_Bit6 = CtgErr2 | 0x40,
        /// <summary>E2 Bit7：トルク下限エラー</summary>
        E2_TorqueUnderError = CtgErr2 | 0x80,

        /// <summary>E3 Bit0：トルクバーコードエラー</summary>
        E3_TorqueBarcodeError = CtgErr3 | 0x01,
        /// <summary>E3 Bit1：モータバーコードエラー</summary>
        E3_MotorBarcodeError = CtgErr3 | 0x02,
        /// <summary>E3 Bit2：書込みデータエラー</summary>
        E3_WriteDataError = CtgErr3 | 0x04,
        /// <summary>E3 Bit4：速度センサーエラー</summary>
        E3_SpeedSensorError = CtgErr3 | 0x10,
        /// <summary>E3 Bit5：クランク回転センサーエラー</summary>
        E3_CrankRotationSensorError = CtgErr3 | 0x20,
        /// <summary>E3 Bit6：スイッチ短絡エラー</summary>
        E3_SwitchShortCircuitError = CtgErr3 | 0x40,
        /// <summary>E3 Bit7：回生摩擦エラー</summary>
        E3_Bit7 = CtgErr3 | 0x80,

        /// <summary>E4 Bit2：内装変速機エラー</summary>
        E4_InteriorTransmissionError = CtgErr4 | 0x04,
    }
    #endregion

    #region MotorEcWarningType

    /// <summary>
    /// モータのワーニング種別（ワーニングワードのビット）を提供します
    /// </summary>
    public enum MotorEcWarningType : int
    {
        /// <summary>Bit0：バッテリー電圧降下エラー</summary>
        BatterySagError = 0x01,
        /// <summary>Bit1：バッテリー電圧降下ワーニング</summary>
        BatterySagWarning = 0x02,
        /// <summary>Bit2：EEPROM初期化エラー</summary>
        EpromInitError = 0x04,
        /// <summary>Bit3：アテステーションROMエラー</summary>
        AttestationRomError = 0x08,
        /// <summary>Bit4：バッテリー構成エラー</summary>
        Bit4 = 0x10,
        /// <summary>Bit5：トルクセンサー書込みエラー</summary>
        TroqueSensorWriteError = 0x20,
        /// <summary>Bit6：メータリンクレスポンスエラー</summary>
        Bit6 = 0x40,
        /// <summary>Bit7：回生摩擦力</summary>
        Bit7 = 0x80,
    }
    #endregion

    #region MotoroModelAges

    /// <summary>
    /// モータのモデル年式（保守モード応答の状態バイト）を提供します
    /// </summary>
    public enum MotoroModelAges : byte
    {
        /// <summary>2017年度モデルENX0</summary>
        Model2017_ENX0 = 0x60,
        /// <summary>2017年度モデルENX0バージョンエラー</summary>
        Model2017_ENX0VersionError = 0x66,
        /// <summary>2017年度モデルGX0</summary>
        Model2017_GX0 = 0x70,
        /// <summary>2017年度モデルGX0バージョンエラー</summary>
        Model2017_GX0VersionError = 0x76,
    }
    #endregion

    #region MotorTabTypeIndex

    /// <summary>
    /// モータ状態パネル　ＴＡＢコントロールインデックスを提供します
    /// </summary>
    public enum MotorTabTypeIndex : int
    {
        /// <summary>共通</summary>
        Common = 0,
        /// <summary>詳細</summary>
        Detail,
        /// <summary>詳細（２ページ目）</summary>
        Detail2,
        /// <summary>共通（PCT）</summary>
        PctCommon,
        /// <summary>詳細（PCT）</summary>
        PctDetail,
        /// <summary>詳細（PCT、２ページ目）</summary>
        PctDetail2,
        /// <summary>設定</summary>
        Setting,
        /// <summary>設定（店舗）</summary>
        SettingStore,
        /// <summary>設定（読込）</summary>
        SettingRead,
        /// <summary>設定（登録）</summary>
        SettingEntry,
        /// <summary>設定（連続書込み）</summary>
        SettingRepeatWrite,
        /// <summary>設定（センサー）</summary>
        SettingSensor,
        /// <summary>トルク診断</summary>
        TorqueDiagnosis,
        /// <summary>工場モード診断</summary>
        ProductionDiagnosis,
        /// <summary>変速機診断</summary>
        TransmissionDiagnosis,
    }
    #endregion

    #region MotorTestResult

    /// <summary>
    /// モータテスト結果を提供します
    /// </summary>
    /// <remarks>The history file keeps the number.</remarks>
    public enum MotorTestResult : int
    {
        /// <summary>OK</summary>
        OK = 0x00,
        /// <summary>NG</summary>
        NG = 0x01,
        /// <summary>未</summary>
        NotYet = 0x02,
        /// <summary>発振</summary>
        Oscillation = 0x03,
    }
    #endregion

    #region MotorTorqueTabTypeIndex

    /// <summary>
    /// モータトルクパネル　ＴＡＢコントロールインデックスを提供します
    /// </summary>
    public enum MotorTorqueTabTypeIndex : int
    {
        /// <summary>共通</summary>
        Common = 0,
        /// <summary>診断</summary>
        Dignosis = 1,
    }
    #endregion
}
