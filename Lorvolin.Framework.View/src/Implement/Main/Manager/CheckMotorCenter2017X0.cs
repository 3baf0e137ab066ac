/*
 * Reduces the motor controller's status to one diagnosis code and saves it as DxStatus in the
 * diagnosis manager's motor controller data. CheckDiagnosisError evaluates an ordered if/else-if
 * chain: connection, version, configuration, the Er1/Er2 and Er1_All/Er2_All error registers, the
 * WR warning register, the torque value T, then Er3 checks. The first condition that holds sets
 * the result, and 40 is used when none does. The register helpers and torque bounds are inherited
 * from CheckMotor.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モーター状態チェッククラス
    /// </summary>
    class CheckMotorCenter2017X0 : CheckMotor
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">Managerクラス</param>
        public CheckMotorCenter2017X0(FunctionManager manager) : base(manager)
        {
        }

        /// <summary>
        /// 診断結果判定(CenterとX1でのみチェック)
        /// </summary>
        /// <param name="isConnection"></param>
        public override void CheckDiagnosisError(bool isConnection)
        {
            //結果初期値
            int result = 1;
            // The empty catch hides any failure during the checks. No branch has assigned result
            // before its condition throws, so a failure leaves result at 1, indistinguishable from
            // the unpaired case.
            try
            {
                FunctionManager fmgr = this.Manager;

                #region モーター状態チェック
                // 未ペアリング状態
                if (!isConnection)
                {
                    // isConnection is tested first, so an unpaired motor never touches
                    // MotorControl.
                    result = 1;
                }
                // モータバージョンが合わないとき
                else if (fmgr.MotorControl.IsVersionError(true))
                {
                    // Priority follows chain order, not code value. Code 46 for a version mismatch
                    // outranks configuration error 3 when both hold.
                    result = 46;
                }
                // 構成違い（E4のみ側による）
                else if (fmgr.MotorControl.IsConfigErr())
                {
                    result = 3;
                }
                // E1：パラメータエラー（参考）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_ParameterError, fmgr.MotorControl.Er1))
                {
                    // Each check below fails, and so selects its branch, when StatusCheckEcError
                    // returns false. The Er1/Er2 checks here run before the matching
                    // Er1_All/Er2_All checks with codes 13–19. A torque error failing in both Er1
                    // and Er1_All thus reports 6, not 15.
                    result = 4;
                }
                // E1：トルク切れ（参考）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueDisconnectionError, fmgr.MotorControl.Er1))
                {
                    result = 5;
                }
                // E1：トルクエラー（参考）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueError, fmgr.MotorControl.Er1))
                {
                    result = 6;
                }
                // E2：トルク下限エラー（参考）
                else if (!StatusCheckEcError(MotorEcErrorType.E2_TorqueUnderError, fmgr.MotorControl.Er2))
                {
                    result = 7;
                }
                // E1：CSエラー（点検対象）※Ex計算に含まない
                else if (!StatusCheckEcError(MotorEcErrorType.E1_CsError, fmgr.MotorControl.Er1))
                {
                    result = 8;
                }
                // E1：駆動系過電流（ハードウェア）（異常対象）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentHardWare, fmgr.MotorControl.Er1))
                {
                    result = 9;
                }
                // E1：駆動系過電流（ソフトウェア）（異常対象）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, fmgr.MotorControl.Er1))
                {
                    result = 10;
                }
                // E2：運転温度超過2（参考）
                else if (!StatusCheckEcError(MotorEcErrorType.E2_MotorOverHeat2, fmgr.MotorControl.Er2))
                {
                    result = 11;
                }
                // E2：運転温度超過1（参考）
                else if (!StatusCheckEcError(MotorEcErrorType.E2_MotorOverHeat1, fmgr.MotorControl.Er2))
                {
                    result = 12;
                }
                // E1 Bit0‐7：パラメータエラー（点検対象）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_ParameterError, fmgr.MotorControl.Er1_All))
                {
                    result = 13;
                }
                // E1 Bit0‐7：トルク切れ（点検対象）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueDisconnectionError, fmgr.MotorControl.Er1_All))
                {
                    result = 14;
                }
                // E1 Bit0‐7：トルクエラー（点検対象）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueError, fmgr.MotorControl.Er1_All))
                {
                    result = 15;
                }
                // E2 Bit0‐7：トルク下限エラー（点検対象）
                else if (!StatusCheckEcError(MotorEcErrorType.E2_TorqueUnderError, fmgr.MotorControl.Er2_All))
                {
                    result = 16;
                }
                // E1 Bit0‐7：CSエラー（点検対象）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_CsError, fmgr.MotorControl.Er1_All))
                {
                    result = 17;
                }
                // E1 Bit0‐7：駆動系過電流（ハードウェア）（点検対象）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentHardWare, fmgr.MotorControl.Er1_All))
                {
                    result = 18;
                }
                // E1 Bit0‐7：駆動系過電流（ソフトウェア）（点検対象）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, fmgr.MotorControl.Er1_All))
                {
                    result = 19;
                }
                // W1：アテステーションROMエラー（軽故障）（点検対象）
                else if (!StatusCheckEcWarning(MotorEcWarningType.AttestationRomError, fmgr.MotorControl.WR))
                {
                    // Warning bits are checked through StatusCheckEcWarning against WR. Code 51
                    // follows 20 in the chain even though its number is larger.
                    result = 20;
                }
                // バッテリー構成エラー
                else if (!StatusCheckEcWarning(MotorEcWarningType.Bit4, fmgr.MotorControl.WR))
                {
                    result = 51;
                }
                // トルクセンサ初期値エラー
                else if (fmgr.MotorControl.T < TorqueVoltage_min || fmgr.MotorControl.T > TorqueVoltage_max)
                {
                    // This is the only range check. T strictly below TorqueVoltage_min or strictly
                    // above TorqueVoltage_max gives 21, while T equal to a bound passes. It runs
                    // after all earlier checks, so any earlier error code takes precedence.
                    result = 21;
                }
                // E1 Bit7：トルク初期値エラー（参考）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueInitError, fmgr.MotorControl.Er1))
                {
                    result = 22;
                }
                // E1 Bit6：バッテリーアテステーションエラー（点検対象）
                else if (!StatusCheckEcError(MotorEcErrorType.E1_BatteryAttestationError, fmgr.MotorControl.Er1))
                {
                    result = 23;
                }
                // E2 Bit5：バッテリー通信エラー（点検対象）
                else if (!StatusCheckEcError(MotorEcErrorType.E2_BatteryCommunicationError, fmgr.MotorControl.Er2))
                {
                    result = 24;
                }
                //故障箇所検出エラー
                else if (!StatusCheckEcError(MotorEcErrorType.E3_SpeedSensorError, fmgr.MotorControl.Er3))
                {
                    result = 26;
                }
                // E2 Bit6：モーターエラー（内容は不明）
                else if (!StatusCheckEcError(MotorEcErrorType.E2_Bit6, fmgr.MotorControl.Er2))
                {
                    result = 47;
                }
                // E3 Bit7：回生摩擦エラー（内容は不明）
                else if (!StatusCheckEcError(MotorEcErrorType.E3_Bit7, fmgr.MotorControl.Er3))
                {
                    result = 48;
                }
                // W1 Bit7：回生摩擦力（内容は不明）
                else if (!StatusCheckEcWarning(MotorEcWarningType.Bit7, fmgr.MotorControl.WR))
                {
                    result = 49;
                }
                // W1 Bit6：メータリンクレスポンスエラー（内容は不明）
                else if (!StatusCheckEcWarning(MotorEcWarningType.Bit6, fmgr.MotorControl.WR))
                {
                    result = 50;
                }
                // E1 BitTbd(Bit7)：トルク初期値エラー（過去記録） 
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueInitError, fmgr.MotorControl.Er1_All))
                {
                    // This repeats the E1_TorqueInitError test on Er1_All. It yields 39 only when
                    // the earlier Er1 check for code 22 passed.
                    result = 39;
                }
                // E3 Bit10(Bit2)：回生摩擦エラー（過去記録） 
                else if (!StatusCheckEcError(MotorEcErrorType.E3_WriteDataError, fmgr.MotorControl.Er3))
                {
                    // The Er3 write-data check is the last test before the normal result, so 44 is
                    // reported only when everything above passed.
                    result = 44;
                }
                // 正常
                else
                {
                    // Reached only when connected and no version, configuration, error, warning or
                    // torque check fails.
                    result = 40;
                }
                #endregion
            }
            catch
            {
            }
            // The assignment sits after the try/catch, so every call replaces DxStatus, including
            // calls whose checks threw.
            Manager.DiagnosisManager.MotorControllerData.DxStatus = result;
        }
    }
}
