/*
 * Picks one diagnosis status code for the connected motor controller by walking a fixed chain of
 * checks over the MotorControl readings, then stores it in the diagnosis manager's DxStatus. The
 * first condition that holds decides the code, so the order of the else-if branches sets the
 * priority, not the numeric value of the codes. A lost connection, or an exception while the
 * conditions are evaluated, leaves the code at 1. A connected controller that passes every check
 * gets 40.
 */
using Lorvolin.Framework.View.Implement.Utility.Extensions;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 検出器異常検出クラス（センター２０１７対応、EN-XxO仕様対応）
    /// </summary>
    internal class CheckMotorCenter2017ENX0 : CheckMotor
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">ファンクションマネージャ</param>
        public CheckMotorCenter2017ENX0(FunctionManager manager)
            : base(manager)
        {
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 検出器の状態指定原因確認
        /// </summary>
        /// <param name="isConnection">接続確認</param>
        public override void CheckDiagnosisError(bool isConnection)
        {
            // The starting value is also the result when a condition throws, because assignments
            // happen only after a condition has passed and the catch below swallows the exception.
            int ret = 1;

            try
            {
                #region 原因検出

                FunctionManager mana = this.Manager;

                // Disconnection is tested first, so no MotorControl reading is touched when
                // isConnection is false.
                if (false == isConnection)
                {
                    ret = 1;
                }
                else if (mana.MotorControl.IsVersionError(true))
                {
                    ret = 46;
                }
                else if (mana.MotorControl.WR.IsBitOn(8))
                {
                    ret = 3;
                }
                else if (mana.MotorControl.Er1.IsBitOn(16))
                {
                    // Flags are tested one at a time in this order: if Er1 has both 16 and 64 on,
                    // IsBitOn(16) is reached first and the result is 4, not 5.
                    ret = 4;
                }
                else if (mana.MotorControl.Er1.IsBitOn(64))
                {
                    ret = 5;
                }
                else if (mana.MotorControl.Er1.IsBitOn(2))
                {
                    ret = 6;
                }
                else if (mana.MotorControl.Er2.IsBitOn(128))
                {
                    ret = 7;
                }
                else if (mana.MotorControl.Er1.IsBitOn(8))
                {
                    ret = 8;
                }
                else if (mana.MotorControl.Er1.IsBitOn(32))
                {
                    ret = 9;
                }
                else if (mana.MotorControl.Er1.IsBitOn(1))
                {
                    ret = 10;
                }
                else if (mana.MotorControl.Er4.IsBitOn(128))
                {
                    ret = 11;
                }
                else if (mana.MotorControl.Er4.IsBitOn(64))
                {
                    ret = 12;
                }
                else if (0 < mana.MotorControl.Er1Bit4Cnt)
                {
                    // Counter checks such as Er1Bit4Cnt come after the live flag checks of Er1 and
                    // Er2, so a flag that is on now outranks a counter above zero; a counter of
                    // zero or less never matches.
                    ret = 13;
                }
                else if (0 < mana.MotorControl.Er1Bit6Cnt)
                {
                    ret = 14;
                }
                else if (0 < mana.MotorControl.Er1Bit1Cnt)
                {
                    ret = 15;
                }
                else if (0 < mana.MotorControl.Er2Bit7Cnt)
                {
                    ret = 16;
                }
                else if (0 < mana.MotorControl.Er1Bit3Cnt)
                {
                    ret = 17;
                }
                else if (0 < mana.MotorControl.Er1Bit5Cnt)
                {
                    ret = 18;
                }
                else if (0 < mana.MotorControl.Er1Bit0Cnt)
                {
                    ret = 19;
                }
                else if (mana.MotorControl.WR.IsBitOn(16))
                {
                    ret = 20;
                }
                else if (0 < mana.MotorControl.Er6Bit7Cnt)
                {
                    // The Er6 counters are tested from Bit7 down to Bit2 and give codes 61 to 66,
                    // so when several are above zero the higher-numbered counter wins.
                    ret = 61;
                }
                else if (0 < mana.MotorControl.Er6Bit6Cnt)
                {
                    ret = 62;
                }
                else if (0 < mana.MotorControl.Er6Bit5Cnt)
                {
                    ret = 63;
                }
                else if (0 < mana.MotorControl.Er6Bit4Cnt)
                {
                    ret = 64;
                }
                else if (0 < mana.MotorControl.Er6Bit3Cnt)
                {
                    ret = 65;
                }
                else if (0 < mana.MotorControl.Er6Bit2Cnt)
                {
                    ret = 66;
                }
                else if (mana.MotorControl.Er5.IsBitOn(64))
                {
                    ret = 58;
                }
                else if (mana.MotorControl.Er5.IsBitOn(128))
                {
                    ret = 57;
                }
                else if (mana.MotorControl.WR.IsBitOn(32))
                {
                    ret = 51;
                }
                else if (mana.MotorControl.T < TorqueVoltage_min || mana.MotorControl.T > TorqueVoltage_max)
                {
                    // The comparisons are strict, so a T exactly equal to the inherited
                    // TorqueVoltage_min or TorqueVoltage_max does not trigger code 21.
                    ret = 21;
                }
                else if (mana.MotorControl.Er1.IsBitOn(128))
                {
                    ret = 22;
                }
                else if (mana.MotorControl.Er1.IsBitOn(4))
                {
                    ret = 23;
                }
                else if (mana.MotorControl.Er3.IsBitOn(4))
                {
                    ret = 24;
                }
                else if (mana.MotorControl.Er3.IsBitOn(8))
                {
                    ret = 26;
                }
                else if (mana.MotorControl.Er3.IsBitOn(2))
                {
                    ret = 55;
                }
                else if (mana.MotorControl.Er3.IsBitOn(64))
                {
                    ret = 47;
                }
                else if (mana.MotorControl.Er3.IsBitOn(128))
                {
                    ret = 48;
                }
                else if (mana.MotorControl.WR.IsBitOn(128))
                {
                    ret = 49;
                }
                else if (mana.MotorControl.WR.IsBitOn(64))
                {
                    ret = 50;
                }
                else if (0 < mana.MotorControl.Er1Bit7Cnt)
                {
                    ret = 39;
                }
                else if (mana.MotorControl.Er2.IsBitOn(16))
                {
                    ret = 44;
                }
                else if (mana.MotorControl.Er3.IsBitOn(16))
                {
                    ret = 52;
                }
                else
                {
                    // This branch is reached only when every check above fails, so 40 is the code
                    // for a connected controller with nothing detected.
                    ret = 40;
                }
                #endregion
            }
            catch { }

            // This assignment sits after the try/catch, so DxStatus is written on every call,
            // including the disconnected and exception paths.
            this.Manager.DiagnosisManager.MotorControllerData.DxStatus = ret;
        }

        #endregion
    }
}
