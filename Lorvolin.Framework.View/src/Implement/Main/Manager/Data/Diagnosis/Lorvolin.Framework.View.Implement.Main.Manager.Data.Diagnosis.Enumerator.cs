/*
 * Defines the status numbers used by motor, controller and body diagnosis. Several members share
 * values: the Front2014 motor entries reuse 1–8, and three communication errors reuse 4, 6 and 12.
 * Converting such a number back to a name with ToString or Enum.GetName may therefore return
 * either alias.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    #region MotorStatus
    /// <summary>
    /// モータ診断ステータス。値は各機種の Check* クラスが DxStatus に入れる番号（表の並び順）
    /// </summary>
    public enum MotorStatus : int
    {
        // センター2016X0（CheckMotorCenter2016X0 の番号）
        NG_VRCV = 1,
        NG_12V = 2,
        NG_CAD = 3,
        NG_VEL = 4,
        NG_VB = 5,
        NG_TMT = 6,
        NG_EXHSTR = 7,
        NG_WO = 8,
        NG_BR = 9,
        NG_TQ = 10,
        NG_UBA = 11,
        NG_VBA = 12,
        NG_WBA = 13,
        NG_COT = 14,
        NG_COM = 15,
        NG_UBP = 16,
        NG_VBP = 17,
        NG_WBP = 18,
        NG_DAR = 19,
        NG_CADV = 20,
        NG_CMR = 21,
        NG_UOCR = 22,
        NG_VOCR = 23,
        NG_WOCR = 24,
        NG_RMG = 25,
        NG_ROM = 26,
        NG_CM = 27,
        NG_STOP = 28,
        NG_SCD = 29,
        NG_SVL = 30,
        NG_TA = 31,
        NG_CDSTS = 32,
        NG_VSSTS = 33,
        NG_Psw1 = 34,
        NG_Psw2 = 35,
        NG_PM = 36,
        NG_UNI = 37,
        NG_12BK = 38,
        NG_12BKP = 39,
        NG_CRYS = 40,
        /// <summary>
        /// Values jump from 40 to 44 and then to 46, so no member is named 41–43 or 45, and casting
        /// those numbers gives an unnamed MotorStatus.
        /// </summary>
        NG_WDT = 44,
        NG_FET = 46,
        NG_ATT = 47,
        NG_SVR = 48,
        NG_SDALM = 49,
        NG_TAALM = 50,
        NG_UVFC = 51,
        // フロント2014 モータ部品（CheckMotorFront2014.CheckPartsError の番号）
        NG_PowBkUp = 1,
        /// <summary>
        /// These share numbers with the 2016X0 entries, e.g. NG_Current and NG_12V are both 2.
        /// Equality cannot tell them apart, and a switch cannot list both as case labels.
        /// </summary>
        NG_Current = 2,
        NG_VbbMax = 3,
        NG_VbbMin = 4,
        NG_Exhausting = 5,
        NG_Temperature = 6,
        NG_CadenceSensor = 7,
        NG_SpeedSensor = 8,
    }
    #endregion

    #region ControlerStatus
    /// <summary>
    /// コントローラ（センターLCD）診断ステータス。値は CheckControl が DxStatus に入れる番号 1～14（他の本体モデルと同じ）
    /// </summary>
    public enum ControlerStatus : int
    {
        /// <summary>
        /// Values run from 1 to 14 without a zero member, so default(ControlerStatus) is the
        /// unnamed value 0.
        /// </summary>
        SILP = 1,
        SRM = 2,
        VCM = 3,
        WVM = 4,
        PMM = 5,
        CCM = 6,
        CCCM = 7,
        VEM = 8,
        VEEM = 9,
        SEM = 10,
        BVM = 11,
        BEM = 12,
        HDM = 13,
        HESTOP = 14,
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
        /// <summary>
        /// No members are defined for 10, 11 or 14, and 12 is shared with BATT_COM_ERROR below.
        /// </summary>
        NO_ERROR_12 = 12,
        SWITCH_ERROR = 13,
        DOWNRATE_ERROR = 15,
        PAS_ERROR = 16,
        /// <summary>
        /// The three communication members that follow equal NO_ERROR_4, NO_ERROR_6 and
        /// NO_ERROR_12. Code holding only the number cannot tell which meaning applies.
        /// </summary>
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
