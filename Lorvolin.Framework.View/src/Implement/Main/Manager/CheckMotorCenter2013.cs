/*
 * Turns the motor controller status held by the function manager into one diagnosis code and
 * stores it in DxStatus. CheckDiagnosisError tests conditions in a fixed priority order and keeps
 * only the first one that holds. That order therefore decides which code is reported when several
 * faults exist at once. The bit checks and torque limits come from the CheckMotor base class. A
 * false result from StatusCheckEcError or StatusCheckEcWarning is treated as the fault being
 * present.
 */
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Everything except the condition-to-code mapping in CheckDiagnosisError is inherited from
    /// CheckMotor.
    /// </summary>
    internal class CheckMotorCenter2013 : CheckMotor
    {
        #region public メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        public CheckMotorCenter2013(FunctionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// アシストユニット異常の確認(特定拠点用)
        /// </summary>
        /// <param name="isConnection">通信が接続できるか(true:通信が接続できる、false:通信が接続できない)</param>
        public override void CheckDiagnosisError(bool isConnection)
        {
            // 1 is both the no-connection code and the value kept when a check throws. Each branch
            // assigns only after its condition has returned, so an exception inside, say,
            // IsConfigErr leaves 1, which finally then stores.
            int result = 1;

            try
            {
                FunctionManager manager = this.Manager;

                // 通信が接続できない場合、規定外エラーを表示
                if (!isConnection)
                {
                    result = 1;
                }
                // バージョンアラートを検知しているか
                else if (manager.MotorControl.IsVersionError(true))
                {
                    // A version mismatch ranks above every error bit, so a controller showing both
                    // reports 46.
                    result = 46;
                }

                // ワーニング出力(電圧1系統)
                else if (!this.StatusCheckEcWarning(MotorEcWarningType.Bit4, manager.MotorControl.WR))
                {
                    // The warning and config tests come before the error bits and give codes 2 and
                    // 3.
                    result = 2;
                }
                // コンフィグ時エラー
                else if (manager.MotorControl.IsConfigErr())
                {
                    result = 3;
                }
                // エラー出力(内部パラメータ不正, 1系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_ParameterError, manager.MotorControl.Er1))
                {
                    // Codes 4 to 12 test the single-系統 registers Er1 and Er2. Codes 13 to 19
                    // repeat several of the same fault types against Er1_All and Er2_All, so a
                    // fault present in both is reported with the lower code. Example: a parameter
                    // fault set in both Er1 and Er1_All yields 4, and 13 is never reached.
                    result = 4;
                }
                // エラー出力(トルクセンサ線断故障, 1系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueDisconnectionError, manager.MotorControl.Er1))
                {
                    result = 5;
                }
                // エラー出力(トルクセンサ系故障, 1系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueError, manager.MotorControl.Er1))
                {
                    result = 6;
                }
                // エラー出力(トルクセンサショート故障, 2系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E2_TorqueUnderError, manager.MotorControl.Er2))
                {
                    result = 7;
                }
                // エラー出力(CS故障, 1系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_CsError, manager.MotorControl.Er1))
                {
                    result = 8;
                }
                // エラー出力(ドライブ回路電流オーバ(ハードウェア), 1系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentHardWare, manager.MotorControl.Er1))
                {
                    result = 9;
                }
                // エラー出力(ドライブ回路電流オーバ(ソフトウェア), 1系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, manager.MotorControl.Er1))
                {
                    result = 10;
                }
                // エラー出力(モータ熱保護故障2(S2), 2系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E2_MotorOverHeat2, manager.MotorControl.Er2))
                {
                    result = 11;
                }
                // エラー出力(モータ熱保護故障1(S1), 2系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E2_MotorOverHeat1, manager.MotorControl.Er2))
                {
                    result = 12;
                }
                // エラー出力(内部パラメータ不正, 全系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_ParameterError, manager.MotorControl.Er1_All))
                {
                    result = 13;
                }
                // エラー出力(トルクセンサ線断故障, 全系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueDisconnectionError, manager.MotorControl.Er1_All))
                {
                    result = 14;
                }
                // エラー出力(トルクセンサ系故障, 全系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueError, manager.MotorControl.Er1_All))
                {
                    result = 15;
                }
                // エラー出力(トルクセンサショート故障, 全系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E2_TorqueUnderError, manager.MotorControl.Er2_All))
                {
                    result = 16;
                }
                // エラー出力(CS故障, 全系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_CsError, manager.MotorControl.Er1_All))
                {
                    result = 17;
                }
                // エラー出力(ドライブ回路電流オーバ(ハードウェア), 全系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentHardWare, manager.MotorControl.Er1_All))
                {
                    result = 18;
                }
                // エラー出力(ドライブ回路電流オーバ(ソフトウェア), 全系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, manager.MotorControl.Er1_All))
                {
                    result = 19;
                }
                // ワーニング出力(ROM照合エラー, 1系統)
                else if (!this.StatusCheckEcWarning(MotorEcWarningType.AttestationRomError, manager.MotorControl.WR))
                {
                    result = 20;
                }
                // トルク/電圧が正常範囲を外れているか
                else if ((manager.MotorControl.T < TorqueVoltage_min) || (manager.MotorControl.T > TorqueVoltage_max))
                {
                    // T must lie in the inclusive range TorqueVoltage_min to TorqueVoltage_max; a
                    // value equal to either limit passes.
                    result = 21;
                }
                // エラー出力(トルクセンサゼロ点未調整故障, 1系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueInitError, manager.MotorControl.Er1))
                {
                    result = 22;
                }
                // エラー出力(バッテリ認証故障, 1系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_BatteryAttestationError, manager.MotorControl.Er1))
                {
                    result = 23;
                }
                // エラー出力(バッテリMCU通信故障, 2系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E2_BatteryCommunicationError, manager.MotorControl.Er2))
                {
                    result = 24;
                }
                // エラー出力(カーブ速度停止, 3系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E3_Bit7, manager.MotorControl.Er3))
                {
                    // E3_Bit7 is the flag tested for this fault; the meaning comes only from the
                    // comment above.
                    result = 25;
                }
                // エラー出力(速度センサ故障, 3系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E3_SpeedSensorError, manager.MotorControl.Er3))
                {
                    result = 26;
                }

                // エラー出力(トルクセンサゼロ点未調整故障, 全系統)
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueInitError, manager.MotorControl.Er1_All))
                {
                    // The next code after 26 is 39, for the all-系統 form of the zero-point fault
                    // that Er1 alone tested at 22.
                    result = 39;
                }
                else
                {
                    // 40 means the unit was reachable and none of the tested conditions held.
                    result = 40;
                }
            }
            catch
            {
            }
            finally
            {
                // Written in finally, so DxStatus is set even when a check throws and the empty
                // catch swallows the exception.
                this.Manager.DiagnosisManager.MotorControllerData.DxStatus = result;
            }
        }

        #endregion
    }
}
