namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    #region MotorStatus
    /// <summary>
    /// モータ診断ステータス。値は診断モデルの表でそれぞれに対応付けたメッセージ番号（MNxx）
    /// </summary>
    public enum MotorStatus : int
    {
        NG_VRCV = 65,
        NG_12V = 66,
        NG_CAD = 67,
        NG_VEL = 68,
        NG_VB = 69,
        NG_TMT = 70,
        NG_EXHSTR = 71,
        NG_WO = 72,
        NG_BR = 73,
        NG_TQ = 74,
        NG_UBA = 75,
        NG_VBA = 76,
        NG_WBA = 77,
        NG_COT = 78,
        NG_COM = 79,
        NG_UBP = 80,
        NG_VBP = 81,
        NG_WBP = 82,
        NG_DAR = 83,
        NG_CADV = 84,
        NG_CMR = 85,
        NG_UOCR = 86,
        NG_VOCR = 87,
        NG_WOCR = 88,
        NG_RMG = 89,
        NG_ROM = 90,
        NG_CM = 91,
        NG_STOP = 92,
        NG_SCD = 93,
        NG_SVL = 94,
        NG_TA = 95,
        NG_CDSTS = 96,
        NG_VSSTS = 97,
        NG_Psw1 = 98,
        NG_Psw2 = 99,
        NG_PM = 100,
        NG_UNI = 101,
        NG_12BK = 102,
        NG_12BKP = 103,
        NG_CRYS = 104,
        NG_WDT = 105,
        NG_FET = 107,
        NG_ATT = 108,
        NG_SVR = 109,
        NG_SDALM = 110,
        NG_TAALM = 111,
        NG_UVFC = 112,
        NG_PowBkUp = 190,
        NG_Current = 191,
        NG_VbbMax = 192,
        NG_VbbMin = 193,
        NG_Exhausting = 194,
        NG_Temperature = 195,
        NG_CadenceSensor = 196,
        NG_SpeedSensor = 197,
    }
    #endregion

    #region ControlerStatus
    /// <summary>
    /// コントローラ（センターLCD）診断ステータス。値は対応するメッセージ番号（MNxx）
    /// </summary>
    public enum ControlerStatus : int
    {
        SILP = 1,
        SRM = 2,
        VCM = 3,
        WVM = 4,
        PMM = 6,
        CCM = 8,
        CCCM = 9,
        VEM = 10,
        VEEM = 11,
        SEM = 12,
        BVM = 13,
        BEM = 14,
        HDM = 16,
        HESTOP = 17,
    }
    #endregion

    #region DiagnosisErrorStatus
    /// <summary>
    /// 本体診断のエラーステータス（Err0-n の n）。通信エラーはセンターLCD採用時に同じ番号の文言を置き換える
    /// </summary>
    public enum DiagnosisErrorStatus : int
    {
        /// <summary>未点検</summary>
        NO_CHECK = 0,
        NO_ERROR_1 = 1,
        NO_ERROR_2 = 2,
        NO_ERROR_3 = 3,
        NO_ERROR_4 = 4,
        NO_ERROR_5 = 5,
        NO_ERROR_6 = 6,
        NO_ERROR_7 = 7,
        NO_ERROR_8 = 8,
        NO_ERROR_9 = 9,
        NO_ERROR_12 = 12,
        SWITCH_ERROR = 13,
        DOWNRATE_ERROR = 15,
        PAS_ERROR = 16,
        SPEED_ERROR = 17,
        /// <summary>機器通信エラー（5-4）</summary>
        DEVICE_COM_ERROR = 4,
        /// <summary>手元スイッチ通信エラー（5-6）</summary>
        HANDSW_COM_ERROR = 6,
        /// <summary>バッテリ通信エラー（5-12）</summary>
        BATT_COM_ERROR = 12,
    }
    #endregion
}
