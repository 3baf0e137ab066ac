/*
 * Fills the error-code table inherited from DiagnosisMotorBaseModel for drive-motor diagnosis.
 * InitErrList maps each numeric motor status code to a resource ID under
 * Resource.Interface.ErrorSet.MainAreaGroupIDs. The constructor only forwards the FunctionManager
 * to the base class. The subclass keeps no state of its own: every entry goes into the base-class
 * dictionary _dicErrCode. The keys registered are 1 through 40, plus 44 and 46. No entry is added
 * for 41, 42, 43 or 45, so those codes have no mapping from this table.
 */
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// 駆動モーター診断用データ
    /// </summary>
    public class DiagnosisMotorModelCenter2014 : DiagnosisMotorBaseModel
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="manager">ファンクションマネージャー機能</param>
        public DiagnosisMotorModelCenter2014(FunctionManager manager) :
            base(manager)
        {
        }

        /// <summary>
        /// エラーリストの初期化
        /// </summary>
        public override void InitErrList()
        {
            // Dictionary.Add throws when a key is already present. If this runs on a table that
            // already holds key 1, the very first Add fails and nothing new is added. The empty
            // catch swallows that and any other failure. Whatever entries were added before the
            // failing one stay in place.
            try
            {
                // Keys 1 and 17 are the two entries whose IDs name a no-fault state: under
                // inspection for 1 and running for 17. A caller cannot treat only code 1 as
                // fault-free.
                _dicErrCode.Add(1, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_NO_FAULT_UNDER_INSPECTION); // 検査中
                _dicErrCode.Add(2, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_OVERCURRENT); // 過電流
                _dicErrCode.Add(3, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_ELC_CURRENT); // 異常な電流
                _dicErrCode.Add(4, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_OVERHEATING); // 過熱
                _dicErrCode.Add(5, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_INVERTER_MODULE); // モジュールの故障
                _dicErrCode.Add(6, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_HARDWERE_EMERGENCY); // ハード緊急停止
                _dicErrCode.Add(7, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_POSITION_SENSOR_ALARM); // 位置センサー異常
                // Codes 8 and 9 are the control-supply low and high voltage pair. Codes 10 and 11
                // are the same kind of pair for the main supply, but in the opposite order, high
                // before low.
                _dicErrCode.Add(8, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_CONTROL_PWR_VOL_LOW); // 電圧が低い
                _dicErrCode.Add(9, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_CONTROL_PWR_OVER_VOL); // 電圧が高い
                _dicErrCode.Add(10, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_MAIN_PWR_OVER_VOL); // 主電源過電圧
                _dicErrCode.Add(11, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_MAIN_PWR_VOL_LOW); // 主電源低電圧
                _dicErrCode.Add(12, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_SOFT_BOARD_ERR); // ハードウェアボードの故障
                _dicErrCode.Add(13, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_DATA_VER_MISMATCH); // データバージョンの不一致
                _dicErrCode.Add(14, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_DATA_ERR); // データ書き込みエラー
                _dicErrCode.Add(15, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_SOFT_SAFETY_SIG_DETECT); // ソフトウェア動作保証範囲外検出
                _dicErrCode.Add(16, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_INVERTER_TEMLIFE); // インバーター部品内蔵温度センサー検出
                _dicErrCode.Add(17, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_NO_FAULT_RUNNING); // 異常なし
                _dicErrCode.Add(18, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_MONITOR_EXPIRED); // 監視時間経過済み
                // The resource ID for key 19 is used with the name exactly as it stands in
                // MainAreaGroupIDs.
                _dicErrCode.Add(19, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_NONTENTIONAL_1); // ドア制御が終了
                _dicErrCode.Add(20, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_GATE_DRIVING_POWER_RS_ALARM); // 電源ドライバ入力RSアラーム
                _dicErrCode.Add(21, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_GATE_DRIVING_POWER_ISO_ALARM); // 電源ドライバ入力ISOアラーム
                _dicErrCode.Add(22, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_LOW_POWER_VOLTAGE_STATUS); // 低電圧状態
                _dicErrCode.Add(23, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_MAGNETIC_POLE_ERROR); // 磁極誤検出
                _dicErrCode.Add(24, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_EXTERNAL_INPUT_ALARM); // 外部入力アラーム
                _dicErrCode.Add(25, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_VECTOR_CONTROL_ERROR); // ベクトル制御異常
                _dicErrCode.Add(26, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_POSITION_SENSOR_ANGLE_ERR); // 位置センサー角度異常
                _dicErrCode.Add(27, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_INSTANTANEOUS_ALARM); // 瞬時アラーム
                _dicErrCode.Add(28, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_SPEED_OVER_ALARM); // 速度超過アラーム
                _dicErrCode.Add(29, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_OVERLOAD_ALARM); // 過電流アラーム
                _dicErrCode.Add(30, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_OVER_REGEN_ALARM); // 過回生アラーム
                _dicErrCode.Add(31, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_VOLTAGE_UNBALANCE_ALARM); // 電圧不平衡アラーム
                _dicErrCode.Add(32, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_REGEN_OVERVOLTAGE_ALARM); // 回生過電圧アラーム
                _dicErrCode.Add(33, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_REGEN_RESISTANCE_OVERLOAD); // 回生抵抗過負荷
                _dicErrCode.Add(34, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_EXTERNAL_BRAKING_RESISTANCE_OL); // 外部制動抵抗の過負荷
                _dicErrCode.Add(35, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_BRAKING_RESISTOR_ALARM); // ブレーキ抵抗アラーム
                _dicErrCode.Add(36, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_DB_TRANSISTOR_CONDUCTION); // DBトランジスタ導通
                _dicErrCode.Add(37, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_EARTH_FAULT_ALARM); // 地絡アラーム
                _dicErrCode.Add(38, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_SHORT_CIRCUIT_ALARM); // 短絡アラーム
                _dicErrCode.Add(39, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_INVERTER_OVERHEATING); // インバータ冷却フィン過熱
                // Keys run without a gap from 1 up to this entry, 40. The only higher codes
                // registered are the two that follow.
                _dicErrCode.Add(40, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_CONTROLLER_OTEMP_ERROR);// コントローラー放熱板過熱
                _dicErrCode.Add(44, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_AIM_DEVICE_REMOVAL); // 照準器の着脱
                // Code 46 is the last key. Any motor status code above 46 has no entry in this
                // table.
                _dicErrCode.Add(46, Resource.Interface.ErrorSet.MainAreaGroupIDs.DIAG_MOTOR_MAIN_PWR_OFF); // 主電源OFF
            }
            catch
            {
            }
        }
    }
}
