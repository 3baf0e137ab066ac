/*
 * Derives one diagnosis status number for the motor controller and stores it in
 * DiagnosisManager.MotorControllerData.DxStatus. CheckDiagnosisError walks a fixed if/else chain
 * over the connection flag and the FunctionManager's MotorControl state. The chain covers the
 * version and configuration checks, bit tests on the error words Er1, Er2, Er3, Er1_All and
 * Er2_All and on the warning word WR through the inherited StatusCheckEcError and
 * StatusCheckEcWarning helpers, and a range test on T. The first check that fails decides the
 * number, so the order of the chain is the priority of the codes, and 40 is left only when every
 * check passes.
 */
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    class CheckMotorCenter2016X0 : CheckMotor
    {
        public CheckMotorCenter2016X0(FunctionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Writes DxStatus once, after the chain. Each branch assigns num as its last step, so if
        /// any check throws, the empty catch leaves num at its starting value of 1. A lost
        /// connection and an exception therefore both report 1.
        /// </summary>
        public override void CheckDiagnosisError(bool isConnection)
        {
            int num = 1;
            try
            {
                FunctionManager manager = this.Manager;
                // Without a connection no register is read, and num keeps 1.
                if (!isConnection)
                {
                    num = 1;
                }
                else if (manager.MotorControl.IsVersionError(true))
                {
                    // IsVersionError(true) is tested before IsConfigErr, so a controller showing
                    // both conditions reports 46, not 3.
                    num = 46;
                }
                else if (manager.MotorControl.IsConfigErr())
                {
                    num = 3;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_ParameterError, manager.MotorControl.Er1))
                {
                    // Codes 4 to 12 test single bits of Er1 and Er2, and a false return from
                    // StatusCheckEcError selects the code. The two words are tested interleaved in
                    // the order written, not register by register.
                    num = 4;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueDisconnectionError, manager.MotorControl.Er1))
                {
                    num = 5;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueError, manager.MotorControl.Er1))
                {
                    num = 6;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E2_TorqueUnderError, manager.MotorControl.Er2))
                {
                    num = 7;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_CsError, manager.MotorControl.Er1))
                {
                    num = 8;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentHardWare, manager.MotorControl.Er1))
                {
                    num = 9;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, manager.MotorControl.Er1))
                {
                    num = 10;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E2_MotorOverHeat2, manager.MotorControl.Er2))
                {
                    num = 11;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E2_MotorOverHeat1, manager.MotorControl.Er2))
                {
                    num = 12;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_ParameterError, manager.MotorControl.Er1_All))
                {
                    // Codes 13 to 19 repeat the tests behind codes 4 to 10 against Er1_All and
                    // Er2_All. They are reached only when the matching Er1/Er2 bits passed. The
                    // two motor-heat bits (codes 11 and 12) have no such repeat.
                    num = 13;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueDisconnectionError, manager.MotorControl.Er1_All))
                {
                    num = 14;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueError, manager.MotorControl.Er1_All))
                {
                    num = 15;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E2_TorqueUnderError, manager.MotorControl.Er2_All))
                {
                    num = 16;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_CsError, manager.MotorControl.Er1_All))
                {
                    num = 17;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentHardWare, manager.MotorControl.Er1_All))
                {
                    num = 18;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, manager.MotorControl.Er1_All))
                {
                    num = 19;
                }
                else if (!this.StatusCheckEcWarning(MotorEcWarningType.AttestationRomError, manager.MotorControl.WR))
                {
                    // From here on, warning tests on WR are mixed in with error tests, and each
                    // one ranks by its place in the chain.
                    num = 20;
                }
                else if (!this.StatusCheckEcWarning(MotorEcWarningType.Bit4, manager.MotorControl.WR))
                {
                    // 51 sits between 20 and 21, so the code numbers do not follow check order: a
                    // Bit4 warning outranks the torque range test and every later check.
                    num = 51;
                }
                else if (manager.MotorControl.T < TorqueVoltage_min || manager.MotorControl.T > TorqueVoltage_max)
                {
                    // T must lie within TorqueVoltage_min..TorqueVoltage_max inclusive, so a value
                    // equal to either bound passes.
                    num = 21;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueInitError, manager.MotorControl.Er1))
                {
                    // E1_TorqueInitError is tested on Er1 here (22) and on Er1_All much later
                    // (39), after the Er3 and WR checks for 26 and 47 to 50.
                    num = 22;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_BatteryAttestationError, manager.MotorControl.Er1))
                {
                    num = 23;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E2_BatteryCommunicationError, manager.MotorControl.Er2))
                {
                    num = 24;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E3_SpeedSensorError, manager.MotorControl.Er3))
                {
                    num = 26;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E2_Bit6, manager.MotorControl.Er2))
                {
                    num = 47;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E3_Bit7, manager.MotorControl.Er3))
                {
                    num = 48;
                }
                else if (!this.StatusCheckEcWarning(MotorEcWarningType.Bit7, manager.MotorControl.WR))
                {
                    num = 49;
                }
                else if (!this.StatusCheckEcWarning(MotorEcWarningType.Bit6, manager.MotorControl.WR))
                {
                    num = 50;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E1_TorqueInitError, manager.MotorControl.Er1_All))
                {
                    num = 39;
                }
                else if (!this.StatusCheckEcError(MotorEcErrorType.E3_WriteDataError, manager.MotorControl.Er3))
                {
                    // E3_WriteDataError is the last test, so it is reported only when every other
                    // check passed.
                    num = 44;
                }
                else
                {
                    num = 40;
                }
            }
            catch
            {
            }
            // Runs after the catch, so DxStatus is written even when a check threw.
            this.Manager.DiagnosisManager.MotorControllerData.DxStatus = num;
        }
    }

}
