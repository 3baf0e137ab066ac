namespace Lorvolin.Framework.View.Interface
{
    #region MachineType

    /// <summary>
    /// 機器（画面）種別を提供します
    /// </summary>
    /// <remarks>
    /// A flag set: ConnectMachine ORs the connected units and the version-error bits together,
    /// and the settings keep the value as uint. A sub-screen carries the bit of its unit in the
    /// low word and its own number in the high word, so (type &amp; Motor) == Motor holds for
    /// every motor screen while each screen keeps a value of its own for switch statements.
    /// </remarks>
    [System.Flags]
    public enum MachineType : uint
    {
        /// <summary>不明</summary>
        Unknown = 0x00000000,

        /// <summary>パソコン</summary>
        Computer = 0x00000001,
        /// <summary>操作部</summary>
        Control = 0x00000002,
        /// <summary>モータ（駆動ユニット）</summary>
        Motor = 0x00000004,
        /// <summary>バッテリー</summary>
        Battery = 0x00000008,
        /// <summary>接続エラー</summary>
        Error = 0x00000010,
        /// <summary>操作部バージョンエラー</summary>
        ControlVersionError = 0x00000020,
        /// <summary>モータバージョンエラー</summary>
        MotorVersionError = 0x00000040,

        /// <summary>操作部－パラメータ</summary>
        ControlParameter = 0x00010000 | Control,
        /// <summary>操作部－設定</summary>
        ControlSetting = 0x00020000 | Control,

        /// <summary>モータ（PCT）</summary>
        MotorPCT = 0x00010000 | Motor,
        /// <summary>モータ－詳細</summary>
        MotorDetail = 0x00020000 | Motor,
        /// <summary>モータ－詳細（２ページ目）</summary>
        MotorDetail_Page2 = 0x00030000 | Motor,
        /// <summary>モータ－詳細（PCT）</summary>
        MotorDetailPCT = 0x00040000 | Motor,
        /// <summary>モータ－詳細（PCT、２ページ目）</summary>
        MotorDetailPCT_Page2 = 0x00050000 | Motor,
        /// <summary>モータ－設定</summary>
        MotorSetting = 0x00060000 | Motor,
        /// <summary>モータ－設定（店舗）</summary>
        MotorSettingStore = 0x00070000 | Motor,
        /// <summary>モータ－設定（読込）</summary>
        MotorSettingRead = 0x00080000 | Motor,
        /// <summary>モータ－設定（登録）</summary>
        MotorSettingEntry = 0x00090000 | Motor,
        /// <summary>モータ－設定（連続書込み）</summary>
        MotorSettingRepeat = 0x000A0000 | Motor,
        /// <summary>モータ－設定（センサー）</summary>
        MotorSettingSensor = 0x000B0000 | Motor,
        /// <summary>モータ－トルク</summary>
        MotorTorque = 0x000C0000 | Motor,
        /// <summary>モータ－トルクセンサー設定テスト</summary>
        MotorTorqueSettingTest = 0x000D0000 | Motor,
        /// <summary>モータ－工場モード診断</summary>
        MotorProductionDiagnosis = 0x000E0000 | Motor,
        /// <summary>モータ－変速機診断</summary>
        MotorTransmissionDiagnosis = 0x000F0000 | Motor,
        /// <summary>モータ－アクチュエータ</summary>
        MotorActuator = 0x00100000 | Motor,

        /// <summary>バッテリー－異常（メイン）</summary>
        BatteryAbnormal = 0x00010000 | Battery,
        /// <summary>バッテリー－異常（サブ）</summary>
        BatteryAbnormalDetail = 0x00020000 | Battery,
        /// <summary>バッテリー－劣化グラフ</summary>
        BatteryDegraGraph = 0x00030000 | Battery,
    }
    #endregion

    #region MaintenanceMakerType

    /// <summary>
    /// 保守者（USBキー）種別を提供します
    /// </summary>
    /// <remarks>
    /// 0 to 6 are the values of the [UsbKey] type setting, which MediaBrowserMain casts to this
    /// enum; AttestationKeyManagement reads the same key of debugtest.dat as 0 Company, 1 Maker,
    /// 2 Store. Value 6 is the printer-only key. Option is also the dummy key type the
    /// attestation key answers. Unknown (no key) lies outside the setting's range.
    /// </remarks>
    public enum MaintenanceMakerType : int
    {
        /// <summary>不明（認証なし）</summary>
        Unknown = -1,
        /// <summary>企業所有</summary>
        Company = 0,
        /// <summary>メーカー所有</summary>
        Maker = 1,
        /// <summary>流通所有</summary>
        Store = 2,
        /// <summary>パスワード</summary>
        Password = 3,
        /// <summary>チェックなし</summary>
        None = 4,
        /// <summary>全ファーム更新</summary>
        AllFirmUpdate = 5,
        /// <summary>オプション（プリンタのみ）</summary>
        Option = 6,
        /// <summary>共通</summary>
        Common = 7,
        /// <summary>メンテナンス</summary>
        Maintenance = 8,
    }
    #endregion

    #region RequestEventType

    /// <summary>
    /// 要求イベント種別を提供します
    /// </summary>
    public enum RequestEventType : int
    {
        /// <summary>未定義</summary>
        Undefined = 0,
        BatteryDevice,
        BatteryDeviceCommon,
        BatteryDeviceDetailMain,
        BatteryDeviceDetailSub,
        BatteryDeviceGraph,
        BatteryLedLamp,
        BatteryLedLampEnd,
        BatteryLedLampStart,
        BikeFirmUpdateEnd,
        BikeFirmUpdateStart,
        BikeFirmUpdateWrite,
        CadenceTestEnd,
        CadenceTestPrepare,
        CadenceTestStart,
        ChangeDevice,
        CloseWindow,
        ComputerDevice,
        ConnectLoading,
        ConnectReload,
        ConnectReloadPrepare,
        ConnectWait,
        Connected,
        ControlDevice,
        ControlDeviceCommon,
        ControlDeviceParameter,
        ControlDeviceSetting,
        ControlFirmUpdateEnd,
        ControlFirmUpdateStart,
        ControlFirmUpdateWrite,
        ControlParameterClear,
        ControlParameterClearEnd,
        ControlParameterClearStart,
        ControlParameterInitialize,
        ControlParameterInitializeEnd,
        ControlParameterInitializeStart,
        ControlParameterReset,
        ControlParameterResetEnd,
        ControlParameterResetStart,
        ControlParameterWrite,
        ControlParameterWriteEnd,
        ControlParameterWriteStart,
        ControlParameterWriteUserData,
        ControlParameterWriteUserDataEnd,
        ControlParameterWriteUserDataStart,
        ControlTestEnd,
        ControlTestPrepare,
        ControlTestStart,
        CustomerSupport,
        DiagnosisEnd,
        DiagnosisPrepare,
        DiagnosisStart,
        Initialize,
        LogCompare,
        LogInitialize,
        LogInitializeEnd,
        LogInitializeStart,
        LogLoad,
        LogLoadPrepare,
        LogSaveEnd,
        LogSavePrepare,
        LogSaveStart,
        Mail,
        MotorActuatorSettingWrite,
        MotorActuatorSettingWriteEnd,
        MotorActuatorSettingWriteStart,
        MotorAttestationCancel,
        MotorAttestationCancelEnd,
        MotorAttestationCancelStart,
        MotorDevice,
        MotorDeviceActuator,
        MotorDeviceActuatorCommon,
        MotorDeviceCommon,
        MotorDeviceCommonPCT,
        MotorDeviceDetail,
        MotorDeviceDetailPCT,
        MotorDeviceDetailPCT_Page2,
        MotorDeviceDetail_Page2,
        MotorDeviceSetting,
        MotorDeviceSettingEntry,
        MotorDeviceSettingRead,
        MotorDeviceSettingRepeat,
        MotorDeviceSettingSensor,
        MotorDeviceSettingStore,
        MotorDeviceTorque,
        MotorDeviceTorqueCommon,
        MotorDeviceTorqueSettingTest,
        MotorDeviceTransmissionTest,
        MotorFirmUpdateEnd,
        MotorFirmUpdateStart,
        MotorFirmUpdateWrite,
        MotorParameterWrite,
        MotorParameterWriteEnd,
        MotorParameterWriteStart,
        MotorTorqueSensorWrite,
        MotorTorqueSensorWriteEnd,
        MotorTorqueSensorWriteStart,
        PeripheralLengthBarcodeLinkFileSave,
        PeripheralLengthBarcodePrmFileLoad,
        PeripheralLengthBarcodeWrite,
        PeripheralLengthFileLoad,
        PeripheralLengthFileLoadEnd,
        PeripheralLengthFileLoadStart,
        PeripheralLengthFileSave,
        PeripheralLengthFileSaveEnd,
        PeripheralLengthFileSaveStart,
        PeripheralLengthStoreWrite,
        PeripheralLengthStoreWriteEnd,
        PeripheralLengthStoreWriteStart,
        PeripheralLengthWrite,
        PeripheralLengthWriteEnd,
        PeripheralLengthWriteStart,
        Print,
        PrintPrepare,
        ProductTestEnd,
        ProductTestPrepare,
        ProductTestStart,
        Setting,
        SettingPrepare,
        TorqueTestEnd,
        TorqueTestPrepare,
        TorqueTestStart,
        TransmissionBottomVolt,
        TransmissionCurrent,
        TransmissionInit,
        TransmissionTestEnd,
        TransmissionTestPrepare,
        TransmissionTestStart,
        UpdateFrmFileLoad,
        UpdateFrmFileLoadStart,
        UserDiagnosisCheckList,
        UserDiagnosisStart,
        VersionInfo,
        WebUpdaeEnd,
        WebUpdaeExecute,
        WebUpdaePrepare,
        WebUpdaeStart,
    }
    #endregion

    #region ResultParamType

    /// <summary>
    /// 処理結果種別を提供します
    /// </summary>
    /// <remarks>
    /// Values below 0x100 are the status bytes the units answer when asked for maintenance mode,
    /// so they are cast from and to that byte (ConnectionControl.ConnectValue,
    /// MotorControl.IsRutcSupported). The high nibble is the model row: 0x0 2013, 0x1 2014,
    /// 0x2 2014 V2, 0x3 2016 (2016 ECU for the control unit), 0x4 2016 X1, 0x5 2017 X0,
    /// 0x6 2017 ENX0, 0x7 2017 GX0. The low nibble is 0 success, 6 version error (boot loader
    /// update), 7 motor busy. 0x55 is the CAN control unit. Success is 0, which callers test with
    /// Parameter == Success. The other results are the program's own, from 0x100.
    /// </remarks>
    public enum ResultParamType : int
    {
        /// <summary>成功</summary>
        Success = 0x00,
        /// <summary>故障なし（開始確認の成功。メニューはこの値で処理に進む）</summary>
        NoBreakdown = Success,
        /// <summary>なし（成功）</summary>
        NONE = Success,
        /// <summary>ブートローダ更新（2013）</summary>
        UpdateBootLoaderError = 0x06,
        /// <summary>モータ動作中（2013）</summary>
        MtMotorMovement2013Error = 0x07,
        /// <summary>ブートローダ更新（2014）</summary>
        MtUpdateBootLoader2014Error = 0x16,
        /// <summary>モータ動作中（2014）</summary>
        MtMotorMovement2014Error = 0x17,
        /// <summary>ブートローダ更新（2014 V2）</summary>
        MtUpdateBootLoader2014V2Error = 0x26,
        /// <summary>モータ動作中（2014 V2）</summary>
        MtMotorMovement2014V2Error = 0x27,
        /// <summary>保守モード移行成功（2016）</summary>
        MtMaintenanceMode2016Success = 0x30,
        /// <summary>ブートローダ更新（2016）</summary>
        MtUpdateBootLoader2016Error = 0x36,
        /// <summary>モータ動作中（2016）</summary>
        MtMotorMovement2016Error = 0x37,
        /// <summary>
        /// 2016ECU異常
        /// </summary>
        /// <remarks>No caller shows its number; it is kept in the 2016 row apart from 0, 6 and 7.</remarks>
        CtMaintenanceMode2016EcuUnusualError = 0x3F,
        /// <summary>ブートローダ更新（2016 X1）</summary>
        MtUpdateBootLoader2016X1Error = 0x46,
        /// <summary>モータ動作中（2016 X1）</summary>
        MtMotorMovement2016X1Error = 0x47,
        /// <summary>保守モード移行成功（2017 X0）</summary>
        MtMaintenanceMode2017X0Success = 0x50,
        /// <summary>CAN操作部</summary>
        CtMaintenanceModeCanFit = 0x55,
        /// <summary>ブートローダ更新（2017 X0）</summary>
        MtUpdateBootLoader2017X0Error = 0x56,
        /// <summary>モータ動作中（2017 X0）</summary>
        MtMotorMovement2017X0Error = 0x57,
        /// <summary>保守モード移行成功（2017 ENX0）</summary>
        MtMaintenanceMode2017ENX0Success = 0x60,
        /// <summary>ブートローダ更新（2017 ENX0）</summary>
        MtUpdateBootLoader2017ENX0Error = 0x66,
        /// <summary>モータ動作中（2017 ENX0）</summary>
        MtMotorMovement2017ENX0Error = 0x67,
        /// <summary>保守モード移行成功（2017 GX0）</summary>
        MtMaintenanceMode2017GX0Success = 0x70,
        /// <summary>ブートローダ更新（2017 GX0）</summary>
        MtUpdateBootLoader2017GX0Error = 0x76,
        /// <summary>モータ動作中（2017 GX0）</summary>
        MtMotorMovement2017GX0Error = 0x77,

        /// <summary>失敗</summary>
        Failed = 0x100,
        /// <summary>キャンセル</summary>
        Cancel,
        /// <summary>タイムアウト</summary>
        TimeOut,
        /// <summary>受信エラー</summary>
        RecevieError,
        /// <summary>受信データエラー</summary>
        ReceivingDataError,
        /// <summary>通信エラー</summary>
        CommunicationError,
        /// <summary>再接続失敗</summary>
        ConnectRetryFail,
        /// <summary>診断失敗</summary>
        DiagnosisFailed,
        /// <summary>保守モード移行失敗</summary>
        MaintenanceModeFailed,
        /// <summary>ファイルエラー</summary>
        FileError,
        /// <summary>ファイルなし</summary>
        NoFile,
        /// <summary>パラメータファイルなし</summary>
        NoParamFile,
        /// <summary>パラメータファイルエラー</summary>
        ParamFileError,
        /// <summary>パラメータ書込みエラー</summary>
        ParamWriteError,
        /// <summary>パラメータエラー</summary>
        ParameterError,
        /// <summary>読込みエラー</summary>
        ReadError,
        /// <summary>書込みエラー</summary>
        WriteError,
        /// <summary>ベリファイエラー</summary>
        VerifyError,
        /// <summary>バージョンエラー</summary>
        VersionError,
        /// <summary>更新エラー</summary>
        UpdateError,
        /// <summary>更新確認エラー</summary>
        UpdateConfirmError,
        /// <summary>更新対象外</summary>
        UpdateNotTarget,
        /// <summary>更新ユーザーキャンセル</summary>
        UpdateUserCancel,
        /// <summary>最新バージョンに更新済み</summary>
        UpdateLatestVersionSuccess,
        /// <summary>自転車ファーム更新成功</summary>
        BikeFirmUpdateSuccess,
        /// <summary>Web接続なし</summary>
        NotWebConnect,
        /// <summary>型番エラー</summary>
        ModelName,
        /// <summary>正常</summary>
        Normal,
        /// <summary>警告</summary>
        Warning,
        /// <summary>不明なエラー</summary>
        UnknownError,
        /// <summary>不明</summary>
        Unknown,
    }
    #endregion

    #region TemperatureType

    /// <summary>
    /// 温度単位種別を提供します
    /// </summary>
    public enum TemperatureType : int
    {
        /// <summary>摂氏</summary>
        Centigrade = 0,
        /// <summary>華氏</summary>
        Fahrenheit = 1,
    }
    #endregion
}
