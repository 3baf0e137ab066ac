/*
 * Declares a contract for read-only notice text. An implementer returns text for an id through
 * GetString and exposes one named getter per fixed message, covering start-up checks, firmware and
 * parameter file results, connection errors, network and update prompts, sensor writes, erasing
 * and diagnosis tests. Many messages come in sets per operation, such as a question, a success and
 * an error, so adding an operation means adding several members here and in every implementer.
 * Unlike the MainForm interfaces, no region groups these members.
 */
namespace Lorvolin.Framework.View.Resource.Interface.Notice
{
    /// <summary>
    /// Extends IXMLResource, so an implementer satisfies that contract as well, and each member
    /// added here must be supplied by every implementing class before it compiles.
    /// </summary>
    public interface IMainString : IXMLResource
    {
        /// <summary>
        /// No rule is given for an unknown or null id, so the result in that case rests on the
        /// implementing class.
        /// </summary>
        string GetString(string id);
        string ResourceCheck { get; }
        string Year { get; }
        string AppStartTimeOutofRange { get; }
        string AppStatGuestAcount { get; }
        string AppMutexOtherApp { get; }
        string AppStartDisplayOutofRange { get; }
        string AppEnd { get; }
        string UsbConnectCheck { get; }
        string ChangeLanguageMessage { get; }
        string ReferenceNoFixedDriveNotice { get; }
        string ReferenceWindowsFolderNotice { get; }
        string ReferenceNotSelectFolderNotice { get; }
        /// <summary>
        /// Firmware updates, the switch test, log saving, and parameter and setting file writes
        /// each appear as a success and failure pair, so callers can report either outcome from
        /// this interface alone.
        /// </summary>
        string ControlSwitchFirmUpdateSuccess { get; }
        string ControlSwitchFirmUpdateFail { get; }
        string MotorFirmUpdateSuccess { get; }
        string MotorFirmUpdateFail { get; }
        string ControlSwitchTestSuccess { get; }
        string ControlSwitchTestFail { get; }
        string DiagnosisLogLoadTitle { get; }
        string DiagnosisLogSaveSuccess { get; }
        string DiagnosisLogSaveError { get; }
        string MotorParameterFileCheck { get; }
        string MotorParameterFileWriting { get; }
        string MotorParameterFileWriteSuccess { get; }
        string MotorParameterFileWriteError { get; }
        string PeripheralLengthWriteSuccess { get; }
        string PeripheralLengthWriteError { get; }
        string PeripheralLengthWriteQuestion { get; }
        string PeripheralLengthSettingFileReadSuccess { get; }
        string PeripheralLengthSettingFileReadFail { get; }
        string PeripheralLengthSettingFileWriteSuccess { get; }
        string PeripheralLengthSettingFileWriteFail { get; }
        string ControlParameterFileWriteSuccess { get; }
        string ControlParameterFileWriteError { get; }
        string MotorAttestationSuccess { get; }
        string MotorAttestationError { get; }
        string ErrorMessage { get; }
        string FunctionBusy { get; }
        string FunctionReciveError { get; }
        string FunctionLcdError { get; }
        string FunctionEpromError { get; }
        string FunctionUpdateCrcError { get; }
        string FunctionUpdateBootLoaderError { get; }
        string ControlParameterFileWriteQuestion { get; }
        string PeripheralLengthFileLoadTitle { get; }
        string PeripheralLengthFileSaveTitle{ get; }
        string CommuniationErrorMessage{ get; }
        /// <summary>
        /// The ConnectCheck members split failures by device and cause. The control switch has
        /// Version and Unknown entries, the motor has Version, Busy, Permission and Unknown, and
        /// the battery has only an Unknown entry.
        /// </summary>
        string ConnectCheckControlSwitchVersionError { get; }
        string ConnectCheckMotorVersionError { get; }
        string ConnectCheckMotorBusyError { get; }
        string ConnectCheckMotorPermissionError { get; }
        /// <summary>
        /// CommuniationError and CommuniationErrorMessage above are separate members, so an
        /// implementer may return different text for each and callers must choose one explicitly.
        /// </summary>
        string CommuniationError { get; }
        string VerifyError { get; }
        string ParameterFileError { get; }
        string ModelNameError { get; }
        string VerionError { get; }
        string SearchParamFileError { get; }
        string SearchFirmwareFileError { get; }
        string FirmwareFileError { get; }
        string PasswordInputTitle { get; }
        string PasswordError { get; }
        string MaintenanceModeError { get; }
        string DiagnosisLogSaveFailed { get; }
        string PowerReset { get; }
        /// <summary>
        /// Notice.ISettingString declares members with these same two names. A class implementing
        /// both interfaces serves both with one public property each, unless it uses explicit
        /// interface implementation to return different text.
        /// </summary>
        string NetworkAddressError { get; }
        string NetworkPortError { get; }
        string UpdateFailedError { get; }
        string NoUpdateMessage { get; }
        string UpdateStartAnswer { get; }
        string UpdateControlFirmfileStartAnswer { get; }
        string UpdateMotoroFirmfileStartAnswer { get; }
        string NetworkAccessMessage { get; }
        string NetworkAccessWarningMessage { get; }
        string FunctionAnswer { get; }
        string FindApplicationUpdatefileMessage { get; }
        string UpdateCautionMessage { get; }
        string FindControlFirmfileMessage { get; }
        string FindMotorFirmfileMessage { get; }
        string SettingFileDialogTitle { get; }
        string InternetConectError { get; }
        string ReInstallErrorMessage { get; }
        string NotExistInstallError { get; }
        string SelectFileFormatError { get; }
        string MotorParameterFileWriteQuestion { get; }
        string BikeFirmUpdateQuestion { get; }
        string BikeFirmUpdateSuccess { get; }
        string BikeFirmUpdateNoUpdateMessage { get; }
        string BikeFindUpdatefileConfirmMessage { get; }
        string BikeFindUpdatefileBrokenFrmMessage { get; }
        string InstallCompleteMessage { get; }
        string ApplicationRebootMessage { get; }
        string InstallErrorMessage { get; }
        string ConnectCheckControlSwitchUnknownError { get; }
        string ConnectCheckMotorUnknownError { get; }
        string ConnectCheckBatteryUnknownError { get; }
        /// <summary>
        /// The torque and actuator sensor sets mirror each other with write success, write error,
        /// value error, same-barcode error and required warning. Only the torque set also has test
        /// start, test end and barcode error messages.
        /// </summary>
        string MotorCrankTestStartMessage{ get; }
        string MotorTorqueSensorWriteSuccess { get; }
        string MotorTorqueSensorWriteError { get; }
        string MotorTorqueSensorWriteValueError { get; }
        string MotorTorqueSensorTestStartMessage { get; }
        string MotorTorqueSensorTestBarcodeErrorMsg { get; }
        string MotorActuatorSensorWriteValueError { get; }
        string MotorActuatorSensorWriteSuccess { get; }
        string MotorActuatorSensorWriteError { get; }
        /// <summary>
        /// Control error erase, motor error erase and motor log erase each have a question, a
        /// success and an error member.
        /// </summary>
        string ControlErrorEraseQuestion { get; }
        string ControlErrorEraseSuccess  { get; }
        string ControlErrorEraseError { get; }
        string MotorErrorEraseQuestion  { get; }
        string MotorErrorEraseSuccess { get; }
        string MotorErrorEraseError { get; }
        string PeripheralLengthBarcodeFileOverWriteQuestion { get; }
        string PeripheralLengthParameterConditionWarning { get; }
        string PeripheralLengthParameterRequiredWarning { get; }
        string FrmFileLoadTitle { get; }
        string FrmFileReadSuccess{ get; }
        string FrmReadFail { get; }
        string BarcodeInputTitle { get; }
        string MotorLogEraseQuestion { get; }
        string MotorLogEraseSuccess { get; }
        string MotorLogEraseError { get; }
        string MotorTorqueSensorWriteSameBarcodeError { get; }
        string MotorActuatorSensorWriteSameBarcodeError { get; }
        string MotorTorqueSensorRequiredWarning { get; }
        string MotorActuatorSensorRequiredWarning { get; }
        string PeripheralLengthChangeModelRepeatWriteError { get; }
        string PeripheralLengthPrmLoadModifyQuesition { get; }
        string MotorTorqueSensorTestEndMessage { get; }
        string BarcodeDialogDeleteQuestion { get; }
        string PeripheralLengthUpdateError { get; }
        string DiagnosisLogLoadVersionError { get; }
        string BikeFirmUpdateError { get; }
        string OSRebootMessage { get; }
        string FrmUpdateExistMessage { get; }
        string FrmUpdateDownloadMessage { get; }
        /// <summary>
        /// The product diagnosis test has a plain start message plus LightOn, LightMute and
        /// LightAction variants, an end message, and separate CRC and communication error messages.
        /// The caller picks the variant, not this interface.
        /// </summary>
        string MotorProductDiagnosisTestStartMessage { get; }
        string MotorProductDiagnosisTestEndMessage { get; }
        string MotorProductDiagnosisTestCRCErrorMsg { get; }
        string MotorProductDiagnosisTestCommunicationErrorMsg { get; }
        string MotorProductDiagnosisTestStartMessageLightOn { get; }
        string MotorProductDiagnosisTestStartMessageLightMute { get; }
        string MotorProductDiagnosisTestStartMessageLightAction { get; }
        string UpdateAdminiUserCancelMessage { get; }
        string CannotSwitchDiagnosisPartsMessage { get; }
        string CannotSwitchDiagnosisECUMessage { get; }
        string CannotSwitchDiagnosisMessage { get; }
        string CannotBatteryDiagnosis { get; }
        string ThirdpartySwitchDiagnosisECUMessage { get; }
        /// <summary>
        /// The transmission diagnosis test has RangeOver1 and RangeOver2 as numbered separate
        /// getters, so a caller choosing by number must map it to the property itself.
        /// </summary>
        string MotorTransmissionDiagnosisTestStartMessage { get; }
        string MotorTransmissionDiagnosisTestEndMessage { get; }
        string MotorTransmissionDiagnosisTestCommunicationErrorMsg { get; }
        string MotorTransmissionDiagnosisTestInitialize { get; }
        string MotorTransmissionDiagnosisTestCurrentRefresh { get; }
        string MotorTransmissionDiagnosisTestBottomRefresh { get; }
        string MotorTransmissionDiagnosisTestRangeOver1 { get; }
        string MotorTransmissionDiagnosisTestRangeOver2 { get; }        
    }
}
