/*
 * Turns the motor controller's connection, version, configuration, error and warning state into
 * one diagnosis number. CheckDiagnosisError walks an ordered else-if chain, and the first failing
 * check sets chkNo. If every check passes the result is 40; if there is no connection it is 1. The
 * number is then stored in DiagnosisManager.MotorControllerData.DxStatus, where the
 * number-to-message tables of the diagnosis models give it meaning.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using Lorvolin.Framework.View.Interface;
    /// <summary>
    /// センタユニットやドラムセンサなどモータコントローラ搭載機種の点検。
    /// </summary>
    internal class CheckMotorCenter2014 : CheckMotor
    {
        /// <summary>
        /// 初期化。
        /// </summary>
        /// <param name="manager"></param>
        public CheckMotorCenter2014(FunctionManager manager)
            : base(manager)
        {
        }
        /// <summary>
        /// モータコントローラ（中間）のチェック。
        /// </summary>
        /// <param name="isConnection"></param>
        public override void CheckDiagnosisError(bool isConnection)
        {
            //センタ２０１４ｘ＊現行チェック
            int chkNo = 1;
            // The order of the chain is its priority: a controller with both a version error and a
            // parameter error reports 46, because the version check runs first. StatusCheckEcError
            // and StatusCheckEcWarning give false for a failing bit, which the negation turns into
            // a code. Er1 and Er2 are checked for current faults first (codes 4–12), then Er1_All
            // and Er2_All for the same bits (codes 13–19). So a bit set in both reports the lower
            // code.
            try
            {
                FunctionManager manager = this.Manager;
                // With no connection the first branch matches and no MotorControl member is read.
                // If any later read throws, no assignment runs and chkNo keeps 1, the same as "not
                // connected".
                if (!isConnection                                                               ){chkNo =  1;}
                else if (manager.MotorControl.IsVersionError(true)                              ){chkNo = 46;}
                else if (!StatusCheckEcWarning(MotorEcWarningType.Bit4, manager.MotorControl.WR)){chkNo =  2;}
                else if (manager.MotorControl.IsConfigErr()                                     ){chkNo =  3;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_ParameterError, manager.MotorControl.Er1)){chkNo =  4;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueDisconnectionError, manager.MotorControl.Er1)){chkNo =  5;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueError, manager.MotorControl.Er1)){chkNo =  6;}
                else if (!StatusCheckEcError(MotorEcErrorType.E2_TorqueUnderError, manager.MotorControl.Er2)){chkNo =  7;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_CsError, manager.MotorControl.Er1)){chkNo =  8;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentHardWare, manager.MotorControl.Er1)){chkNo =  9;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, manager.MotorControl.Er1)){chkNo = 10;}
                else if (!StatusCheckEcError(MotorEcErrorType.E2_MotorOverHeat2, manager.MotorControl.Er2)){chkNo = 11;}
                else if (!StatusCheckEcError(MotorEcErrorType.E2_MotorOverHeat1, manager.MotorControl.Er2)){chkNo = 12;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_ParameterError, manager.MotorControl.Er1_All)){chkNo = 13;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueDisconnectionError, manager.MotorControl.Er1_All)){chkNo = 14;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueError, manager.MotorControl.Er1_All)){chkNo = 15;}
                else if (!StatusCheckEcError(MotorEcErrorType.E2_TorqueUnderError, manager.MotorControl.Er2_All)){chkNo = 16;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_CsError, manager.MotorControl.Er1_All)){chkNo = 17;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentHardWare, manager.MotorControl.Er1_All)){chkNo = 18;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_DriveOverCurrentSoftWare, manager.MotorControl.Er1_All)){chkNo = 19;}
                else if (!StatusCheckEcWarning(MotorEcWarningType.AttestationRomError, manager.MotorControl.WR)){chkNo = 20;}
                else if (manager.MotorControl.T < TorqueVoltage_min || manager.MotorControl.T > TorqueVoltage_max){chkNo = 21;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueInitError, manager.MotorControl.Er1)){chkNo = 22;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_BatteryAttestationError, manager.MotorControl.Er1)){chkNo = 23;}
                else if (!StatusCheckEcError(MotorEcErrorType.E2_BatteryCommunicationError, manager.MotorControl.Er2)){chkNo = 24;}
                else if (!StatusCheckEcError(MotorEcErrorType.E3_Bit7, manager.MotorControl.Er3)){chkNo = 25;}
                else if (!StatusCheckEcError(MotorEcErrorType.E3_SpeedSensorError, manager.MotorControl.Er3)){chkNo = 26;}
                else if (!StatusCheckEcError(MotorEcErrorType.E1_TorqueInitError, manager.MotorControl.Er1_All)){chkNo = 39;}
                else if (!StatusCheckEcError(MotorEcErrorType.E3_WriteDataError, manager.MotorControl.Er3)){chkNo = 44;}
                else{chkNo = 40;}//正常
            }
            catch
            {
            }
            // This store is outside the try, so DxStatus is updated after a caught exception as
            // well as after a normal pass. The range check for T is inclusive: T equal to
            // TorqueVoltage_min or TorqueVoltage_max passes, and only values outside give 21.
            this.Manager.DiagnosisManager.MotorControllerData.DxStatus = chkNo;
        }
    }
}
