/*
 * Diagnoses a connected motor unit for this model as three separate results: a controller status,
 * a torque status and a parts status, each stored in its own DiagnosisManager data object.
 * CheckDiagnosisError runs the three checks one after another with the same connection flag. They
 * share nothing beyond reading MotorControl, so each result is decided independently. Every check
 * is an else-if chain in which the first failing condition picks the code. An unconnected unit
 * gives 1, and exceptions are swallowed so that the corresponding DxStatus is still written.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
	class CheckMotorFront2014 : CheckMotor
	{
		public CheckMotorFront2014(FunctionManager manager)
			: base(manager)
		{
		}

        /// <summary>
        /// All three run even when an earlier one finds a fault, so one call refreshes
        /// MotorControllerData, MotorTorqueData and MotorPartsData together.
        /// </summary>
        public override void CheckDiagnosisError(bool isConnection)
        {
            CheckControllerError(isConnection);
            CheckTorqueError(isConnection);
            CheckPartsError(isConnection);
        }

        /// <summary>
        /// Overall controller result. It repeats many torque and parts conditions with its own
        /// codes, so one fault can set a code here and another in CheckTorqueError or
        /// CheckPartsError. If nothing fails, the result is 40.
        /// </summary>
        public void CheckControllerError(bool isConnection)
        {
            // Stays 1 when isConnection is false or when reading MotorControl throws, since no
            // branch assigns before its condition is evaluated.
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
                else if (!StatusCheckEcWarning(Framework.View.Interface.MotorEcWarningType.Bit4, manager.MotorControl.WR))
                {
                    status = 2;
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
                else if (manager.MotorControl.T < TorqueVoltage_min || manager.MotorControl.T > TorqueVoltage_max)
                {
                    status = 21;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_CsError, manager.MotorControl.Er1_All))
                {
                    status = 17;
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
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E3_Bit7, manager.MotorControl.Er3))
                {
                    status = 25;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E3_SpeedSensorError, manager.MotorControl.Er3))
                {
                    status = 26;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E3_CrankRotationSensorError, manager.MotorControl.Er3))
                {
                    status = 45;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E3_CrankRotationSensorError, manager.MotorControl.Er3_All))
                {
                    status = 36;
                }
                else if (!StatusCheckEcWarning(Framework.View.Interface.MotorEcWarningType.TroqueSensorWriteError, manager.MotorControl.WR))
                {
                    status = 41;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E3_TorqueBarcodeError, manager.MotorControl.Er3))
                {
                    status = 42;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E3_MotorBarcodeError, manager.MotorControl.Er3))
                {
                    status = 43;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E3_WriteDataError, manager.MotorControl.Er3))
                {
                    status = 44;
                }
                else
                {
                    status = 40;
                }
            }
            catch
            { }

            this.Manager.DiagnosisManager.MotorControllerData.DxStatus = status;
        }

        /// <summary>
        /// Torque-only result written to MotorTorqueData. Unlike the controller check, it does not
        /// look at the version or configuration error. Besides an exception, only isConnection
        /// false gives 1. Codes run from 2 to 10 in chain order, and 11 means no check failed.
        /// </summary>
        public void CheckTorqueError(bool isConnection)
        {
            int status = 1;

            try
            {
                FunctionManager manager = this.Manager;
                if (!isConnection)
                {
                    status = 1;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueDisconnectionError, manager.MotorControl.Er1))
                {
                    status = 2;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueError, manager.MotorControl.Er1))
                {
                    status = 3;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E2_TorqueUnderError, manager.MotorControl.Er2))
                {
                    status = 4;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueDisconnectionError, manager.MotorControl.Er1_All))
                {
                    status = 5;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueError, manager.MotorControl.Er1_All))
                {
                    status = 6;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E2_TorqueUnderError, manager.MotorControl.Er2_All))
                {
                    status = 7;
                }
                else if (manager.MotorControl.T < TorqueVoltage_min || manager.MotorControl.T > TorqueVoltage_max)
                {
                    status = 8;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueInitError, manager.MotorControl.Er1))
                {
                    status = 9;
                }
                else if (!StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_TorqueInitError, manager.MotorControl.Er1_All))
                {
                    status = 10;
                }
                else
                {
                    status = 11;
                }
            }
            catch
            { }

            this.Manager.DiagnosisManager.MotorTorqueData.DxStatus = status;
        }

        /// <summary>
        /// Parts result written to MotorPartsData, covering the CS error and the two motor overheat
        /// types; 8 means no check failed.
        /// </summary>
        public void CheckPartsError(bool isConnection)
        {
            int status = 1;

            try
            {
                FunctionManager manager = this.Manager;

                // The version error is tested before the connection flag and gives the same 1 as a
                // disconnected unit. Example: isConnection true with a version error gives 1 here,
                // while CheckControllerError reports 46 for the same state.
                if (manager.MotorControl.IsVersionError(true)) 
                {
                    status = 1;
                }
                else if (!isConnection)
                {
                    status = 1;
                }
                else if (! StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_CsError, manager.MotorControl.Er1))
                {
                    status = 2;
                }
                else if (! StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E2_MotorOverHeat2, manager.MotorControl.Er2))
                {
                    status = 3;
                }
                else if (! StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E2_MotorOverHeat1, manager.MotorControl.Er2))
                {
                    status = 4;
                }
                else if (! StatusCheckEcError(Framework.View.Interface.MotorEcErrorType.E1_CsError, manager.MotorControl.Er1_All))
                {
                    status = 5;
                }
                else
                {
                    status = 8;
                }
            }
            catch
            { }

            this.Manager.DiagnosisManager.MotorPartsData.DxStatus = status;
        }
    }
}
