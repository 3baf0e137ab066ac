/*
 * Maps the connected motor controller's state to a single diagnosis status code for this model and
 * stores it in the diagnosis manager's controller data. CheckDiagnosisError walks a fixed chain of
 * checks against MotorControl: the version and configuration errors, error types tested against
 * the Er1 to Er4 and Er1_All/Er2_All registers, warning types in WR, and the torque value T
 * against the base class limits. The first check that fires decides the code. The class keeps no
 * state of its own, and each call overwrites DxStatus.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    class CheckMotorCenter2017X1 : CheckMotor
    {
        public CheckMotorCenter2017X1(FunctionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// The order of the else-if chain is the priority, because only the first matching
        /// condition counts. A controller with both a version error and a parameter error reports
        /// 46, not 4. When every check passes, the result is 40.
        /// </summary>
        public override void CheckDiagnosisError(bool isConnection)
        {
            // Starts at 1, so a disconnected unit and an exception thrown while reading
            // MotorControl end with the same value; no branch assigns before its condition is
            // evaluated, and the catch never assigns status.
            int status = 1;

            try
            {
                FunctionManager manager = this.Manager;
                if (!isConnection)
                {
                    status = 1;
                }
                else if (manager.MotorControl.IsVersionError(true))
                {
                    status = 46;
                }
                else if (manager.MotorControl.IsConfigErr())
                {
                    status = 3;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_ParameterError, manager.MotorControl.Er1))
                {
                    status = 4;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueDisconnectionError, manager.MotorControl.Er1))
                {
                    status = 5;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueError, manager.MotorControl.Er1))
                {
                    status = 6;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E2_TorqueUnderError, manager.MotorControl.Er2))
                {
                    status = 7;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_CsError, manager.MotorControl.Er1))
                {
                    status = 8;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_DriveOverCurrentHardWare, manager.MotorControl.Er1))
                {
                    status = 9;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_DriveOverCurrentSoftWare, manager.MotorControl.Er1))
                {
                    status = 10;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E2_MotorOverHeat2, manager.MotorControl.Er2))
                {
                    status = 11;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E2_MotorOverHeat1, manager.MotorControl.Er2))
                {
                    status = 12;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_ParameterError, manager.MotorControl.Er1_All))
                {
                    status = 13;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueDisconnectionError, manager.MotorControl.Er1_All))
                {
                    status = 14;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueError, manager.MotorControl.Er1_All))
                {
                    status = 15;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E2_TorqueUnderError, manager.MotorControl.Er2_All))
                {
                    status = 16;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_CsError, manager.MotorControl.Er1_All))
                {
                    status = 17;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_DriveOverCurrentHardWare, manager.MotorControl.Er1_All))
                {
                    status = 18;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_DriveOverCurrentSoftWare, manager.MotorControl.Er1_All))
                {
                    status = 19;
                }
                else if (!StatusCheckEcWarning(Framework.View.Interface.MotorEcWarningType.AttestationRomError, manager.MotorControl.WR))
                {
                    status = 20;
                }
                else if (!StatusCheckEcWarning(Framework.View.Interface.MotorEcWarningType.Bit4, manager.MotorControl.WR))
                {
                    status = 51;
                }
                else if (manager.MotorControl.T < TorqueVoltage_min || manager.MotorControl.T > TorqueVoltage_max)
                {
                    status = 21;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueInitError, manager.MotorControl.Er1))
                {
                    status = 22;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_BatteryAttestationError, manager.MotorControl.Er1))
                {
                    status = 23;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E2_BatteryCommunicationError, manager.MotorControl.Er2))
                {
                    status = 24;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E3_SpeedSensorError, manager.MotorControl.Er3))
                {
                    status = 26;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E2_Bit6, manager.MotorControl.Er2))
                {
                    status = 47;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E3_Bit7, manager.MotorControl.Er3))
                {
                    status = 48;
                }
                else if (!StatusCheckEcWarning(Framework.View.Interface.MotorEcWarningType.Bit7, manager.MotorControl.WR))
                {
                    status = 49;
                }
                else if (!StatusCheckEcWarning(Framework.View.Interface.MotorEcWarningType.Bit6, manager.MotorControl.WR))
                {
                    status = 50;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueInitError, manager.MotorControl.Er1_All))
                {
                    status = 39;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E3_WriteDataError, manager.MotorControl.Er3))
                {
                    status = 44;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E4_InteriorTransmissionError, manager.MotorControl.Er4))
                {
                    status = 52;
                }
                else
                {
                    status = 40;
                }
            }
            catch
            { }

            // Written outside the try, so DxStatus is updated on the exception path as well.
            this.Manager.DiagnosisManager.MotorControllerData.DxStatus = status;
        }
    }
}
