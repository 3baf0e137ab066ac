/*
 * Supplies the main notice and message strings by looking each one up in the XML resource file
 * Notice\MainString.xml. The constructor creates one XMLResourceReader for that file. Every
 * lookup, through GetString(id) or a named property, calls the reader's GetString with the fixed
 * path "Notice", "Main", "Generic" plus an id. Each property passes its own name as that id, so
 * GetString("AppEnd") returns the same text as AppEnd. Nothing is cached here, so each access goes
 * back to the reader. The class has no access modifier, so it is internal to its assembly.
 */
using System.Text;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.Framework.View.Resource.Interface;

namespace Lorvolin.Framework.View.Resource.Implement.Notice
{
    /// <summary>
    /// メインメッセージ用文字列
    /// </summary>
    class MainString : IMainString, IXMLResource
    {
        //--------------------------------------------------
        //メンバ変数
        //--------------------------------------------------
        private XMLResourceReader _xmlResourceReader;

        //--------------------------------------------------
        //メンバ関数
        //--------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainString()
        {
            // The relative path uses a backslash separator and is passed unchanged to the reader.
            // The reader is kept for the object's lifetime and shared by all getters.
            _xmlResourceReader = new XMLResourceReader("Notice\\MainString.xml");
        }
        /// <summary>
        /// IDから文字列取得
        /// </summary>
        /// <param name="id">文字列毎のID</param>
        /// <returns>文字列</returns>
        public string GetString(string id)
        {
            // Lets callers fetch any entry under Notice/Main/Generic by id, including ids that
            // have no property here. The result is whatever the reader returns for that id.
            return _xmlResourceReader.GetString("Notice", "Main", "Generic", id);
        }


        //--------------------------------------------------
        //プロパティ
        //--------------------------------------------------
        //ファイルの存在を確認しています.
        public string ResourceCheck
        {
            // Each property below repeats this call with its own name as the last argument. Adding
            // a message needs an entry with that exact id in the XML as well as a property here.
            get{ return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ResourceCheck");}
        }
        //年
        public string Year
        {
            // The id literal, not the property name, drives the lookup, so renaming a property
            // alone does not change the text it returns.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "Year"); }
        }
        //[{0}]～[{1}]の間で設定してください。(メインメッセージ,エラーメッセージ)
        public string AppStartTimeOutofRange
        {
            // The text is returned as stored. Nothing in this class fills in placeholders, so any
            // values must be formatted in by the caller.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "AppStartTimeOutofRange"); }
        }
        //権限の無いアカウントです。(メインメッセージ,エラーメッセージ)
        public string AppStatGuestAcount
        {
            // The id must match the XML entry letter for letter as written here. Changing the
            // literal on one side only would make the lookup miss.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "AppStatGuestAcount"); }
        }
        //他のアプリケーションがOSD調整アプライケーションまたはプログラム整合アプリケーションを使用中です
        public string AppMutexOtherApp
        {
            // Like every getter, this makes a new reader call on each access, so reading it twice
            // makes two lookups.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "AppMutexOtherApp"); }
        }
        //{0}以内のWindows解像度でご使用ください。
        public string AppStartDisplayOutofRange
        {
            // Returned unformatted like AppStartTimeOutofRange, so a caller that passes it to
            // String.Format must supply the arguments.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "AppStartDisplayOutofRange"); }
        }
        //終了します。
        public string AppEnd
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "AppEnd"); }
        }
        //USBケーブルがつながっていないので通信できません。
        public string UsbConnectCheck
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "UsbConnectCheck"); }
        }
        //表示言語変更のため、アプリケーションの再起動が必要です。
        public string ChangeLanguageMessage
        {
            // The text comes from whatever file the reader has loaded; no language selection
            // happens in this class.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ChangeLanguageMessage"); }
        }
        //ハードディスクにパラメータファイルがありません。
        //パラメータファイル読み込みのみが可能です。
        public string ReferenceNoFixedDriveNotice
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ReferenceNoFixedDriveNotice"); }
        }
        //Windowsフォルダにはパラメータファイルを保存出来ません。
        //現在のフォルダからファイルを再選択してください。
        public string ReferenceWindowsFolderNotice
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ReferenceWindowsFolderNotice"); }
        }
        //書き込みに使用するファイルが選択されていません。
        public string ReferenceNotSelectFolderNotice
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ReferenceNotSelectFolderNotice"); }
        }
        //"コントロールスイッチのファームウェアの書き込みに成功しました。
        public string ControlSwitchFirmUpdateSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ControlSwitchFirmUpdateSuccess"); }
        }
        //コントロールスイッチのファームウェアの書き込みに失敗しました。
        //コントロールスイッチ内のプログラムが壊れている恐れがあります。
        //故障診断と代替修理による部品交換を行ってください。
        public string ControlSwitchFirmUpdateFail
        {
            // The success and failure notices for an operation are separate ids, so each can be
            // edited in the XML on its own.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ControlSwitchFirmUpdateFail"); }
        }
        //モータのファームウェアの書き込みに成功しました。
        public string MotorFirmUpdateSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorFirmUpdateSuccess"); }
        }
        //モータのファームウェアの書き込みに失敗しました。
        //モータ内のプログラムが壊れている恐れがあります。
        //故障診断と代替修理による部品交換を行ってください。
        public string MotorFirmUpdateFail
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorFirmUpdateFail"); }
        }
        //コントロールスイッチの動作試験に成功しました。
        public string ControlSwitchTestSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ControlSwitchTestSuccess"); }
        }
        //コントロールスイッチの動作試験に失敗しました。
        public string ControlSwitchTestFail
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ControlSwitchTestFail"); }
        }
        //診断データ読み込みタイトル
        public string DiagnosisLogLoadTitle
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "DiagnosisLogLoadTitle"); }
        }
        //診断データ保存に成功しました。
        public string DiagnosisLogSaveSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "DiagnosisLogSaveSuccess"); }
        }
        //診断データ保存に失敗しました。
        public string DiagnosisLogSaveError
        {
            // DiagnosisLogSaveError and DiagnosisLogSaveFailed are two different ids in this class
            // and can hold different text.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "DiagnosisLogSaveError"); }
        }
        //この機能はデッドストック部品では使用できません。
        public string MotorParameterFileCheck
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorParameterFileCheck"); }
        }
        //書き込んでいます。
        public string MotorParameterFileWriting
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorParameterFileWriting"); }
        }
        //モータの調整と試験に成功しました。
        public string MotorParameterFileWriteSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorParameterFileWriteSuccess"); }
        }
        //モータの調整と試験に失敗しました。
        //モータの代替修理を行ってください。
        //故障診断と代替修理による部品交換を行ってください。
        public string MotorParameterFileWriteError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorParameterFileWriteError"); }
        }
        //モータのピッチ調整前データの記録に成功しました。
        public string PeripheralLengthWriteSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthWriteSuccess"); }
        }
        //モータのピッチ調整前データの記録に失敗しました。
        //モータ内部データの初期化を実施してください。
        public string PeripheralLengthWriteError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthWriteError"); }
        }
        /// <summary>
        /// 周長設定保存の問合せメッセージ
        /// </summary>
        public string PeripheralLengthWriteQuestion
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthWriteQuestion"); }
        }
        //周長設定ファイルの読み込みに成功しました。
        public string PeripheralLengthSettingFileReadSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthSettingFileReadSuccess"); }
        }
        //周長設定ファイルの読み込みに失敗しました。
        public string PeripheralLengthSettingFileReadFail
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthSettingFileReadFail"); }
        }
        //周長設定ファイルの書き込みに成功しました。
        public string PeripheralLengthSettingFileWriteSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthSettingFileWriteSuccess"); }
        }
        //周長設定ファイルの書き込みに失敗しました。
        public string PeripheralLengthSettingFileWriteFail
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthSettingFileWriteFail"); }
        }
        //コントロールスイッチの調整に成功しました。
        public string ControlParameterFileWriteSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ControlParameterFileWriteSuccess"); }
        }
        //コントロールスイッチの調整に失敗しました。
        //代替修理を行ってください。
        //故障診断と代替修理による部品交換を行ってください。
        public string ControlParameterFileWriteError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ControlParameterFileWriteError"); }
        }
        //モータのスルー電圧の故障判定に成功しました。
        public string MotorAttestationSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorAttestationSuccess"); }
        }
        //モータのスルー電圧の故障判定に失敗しました。
        public string MotorAttestationError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorAttestationError"); }
        }
        //Exception発生！
        public string ErrorMessage
        {
            // Despite its name, this returns only the stored text and has no link to any exception
            // object.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ErrorMessage"); }
        }
        //同一機能使用中
        public string FunctionBusy
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FunctionBusy"); }
        }
        //受信エラー
        public string FunctionReciveError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FunctionReciveError"); }
        }
        //LCD異常
        public string FunctionLcdError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FunctionLcdError"); }
        }
        //E2異常
        public string FunctionEpromError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FunctionEpromError"); }
        }
        //ファームウェアCRCエラー
        public string FunctionUpdateCrcError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FunctionUpdateCrcError"); }
        }
        //ブートローダーCRCエラー
        public string FunctionUpdateBootLoaderError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FunctionUpdateBootLoaderError"); }
        }
        //コントロールスイッチのパラメータの書き込みに成功しました
        public string ControlParameterFileWriteQuestion
        {
            // The returned text comes from the ControlParameterFileWriteQuestion entry, not from
            // the ControlParameterFileWriteSuccess entry.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ControlParameterFileWriteQuestion"); }
        }
        //周長設定ファイル選択
        public string PeripheralLengthFileLoadTitle
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthFileLoadTitle"); }
        }
        //周長設定ファイル保存
        public string PeripheralLengthFileSaveTitle
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthFileSaveTitle"); }
        }
        //{0}との通信ができません。
        //{0}の状態を確認してください。
        public string CommuniationErrorMessage
        {
            // CommuniationErrorMessage and CommuniationError are separate entries, each looked up
            // under its own property name.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "CommuniationErrorMessage"); }
        }
        //コントロールスイッチのバージョンがアプリケーション対応外のバージョンのため診断できません。
        //アプリケーションをアップデートしてください。
        public string ConnectCheckControlSwitchVersionError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ConnectCheckControlSwitchVersionError"); }
        }
        //モータのバージョンがアプリケーション対応外のバージョンのため診断できません。
        //アプリケーションをアップデートしてください。
        public string ConnectCheckMotorVersionError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ConnectCheckMotorVersionError"); }
        }
        //{0}と通信中です。
        //処理が終わるまで待ってください。
        public string ConnectCheckMotorBusyError
        {
            // Returned as stored with nothing substituted; any formatting is up to the caller.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ConnectCheckMotorBusyError"); }
        }
        //{0}は通信に応答がないか
        //故障診断が許可されていません。
        public string ConnectCheckMotorPermissionError
        {
            // This id is separate from MaintenanceModeError, so the two texts are maintained
            // independently in the XML.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ConnectCheckMotorPermissionError"); }
        }
        //「{0}」と通信ができません！
        public string CommuniationError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "CommuniationError"); }
        }
        //バーコードの照合に失敗しました。
        public string VerifyError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "VerifyError"); }
        }
        //パラメータファイルを書き込む前に
        //データ読込みを行ってください。
        public string ParameterFileError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ParameterFileError"); }
        }
        //対象機種(S-A0S, S-A0B)以外
        //のファイルが選択されています。
        public string ModelNameError
        {
            // Only the message text comes from here; this getter checks nothing about the files it
            // describes.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ModelNameError"); }
        }
        //対応するバージョン(V01, V02)
        //以外のファイルが選択されています。
        public string VerionError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "VerionError"); }
        }
        // 書き込むためのパラメータファイル
        // (S-A0B-VXX)が選択されていません。
        // (VXX:バージョン)
        public string SearchParamFileError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "SearchParamFileError"); }
        }
        // 書き込むためのファームウェアの
        // ファイルが選択されていません。
        // ブートローダ(S-A0B-BXX)
        // コントロールスイッチ(S-A0B-CXX)
        // モータ(S-A0B-MXX)
        public string SearchFirmwareFileError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "SearchFirmwareFileError"); }
        }
        // 選択したファームウェアファイルでは
        // 正しく書き込めません。
        public string FirmwareFileError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FirmwareFileError"); }
        }
        /// <summary>
        /// パスワード入力
        /// </summary>
        public string PasswordInputTitle
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PasswordInputTitle"); }
        }
        /// <summary>
        /// パスワードが間違っています。
        /// </summary>
        public string PasswordError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PasswordError"); }
        }
        //故障診断が許可されていません。
        public string MaintenanceModeError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MaintenanceModeError"); }
        }
        //診断データ保存に失敗しました。
        public string DiagnosisLogSaveFailed
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "DiagnosisLogSaveFailed"); }
        }
        //これでアプリケーションが終了します
        public string PowerReset
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PowerReset"); }
        }
        //サーバーアドレスの形式が正しくありません
        public string NetworkAddressError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "NetworkAddressError"); }
        }
        //30000～49000の半角数字
        public string NetworkPortError
        {
            // Only the message text lives here; no port value is validated in this class.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "NetworkPortError"); }
        }
        //アップデートに失敗しました
        public string UpdateFailedError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "UpdateFailedError"); }
        }
        //アップデートファイルがありません
        public string NoUpdateMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "NoUpdateMessage"); }
        }
        /// <summary>
        /// アップデートを開始しますか？
        /// </summary>
        public string UpdateStartAnswer
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "UpdateStartAnswer"); }
        }
        /// <summary>
        /// コントロールスイッチのファームウェアを書込みますか？
        /// </summary>
        public string UpdateControlFirmfileStartAnswer
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "UpdateControlFirmfileStartAnswer"); }
        }
        /// <summary>
        /// モータのファームウェアを書込みますか？
        /// </summary>
        public string UpdateMotoroFirmfileStartAnswer
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "UpdateMotoroFirmfileStartAnswer"); }
        }

        //ネットワークにアクセスします
        public string NetworkAccessMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "NetworkAccessMessage"); }
        }
        //ネットワークにアクセスしますがよろしいですか
        public string NetworkAccessWarningMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "NetworkAccessWarningMessage"); }
        }
        //実行しますか
        public string FunctionAnswer
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FunctionAnswer"); }
        }
        //アプリケーションのアップデート通知があります
        public string FindApplicationUpdatefileMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FindApplicationUpdatefileMessage"); }
        }
        //アプリケーションのアップデート後は一度アプリケーションを再起動して動作させることを推奨します
        //事前に、必要なデータの保存を行ってください
        public string UpdateCautionMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "UpdateCautionMessage"); }
        }
        //ファームウェアのアップデートファイルがあります
        public string FindControlFirmfileMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FindControlFirmfileMessage"); }
        }

        /// <summary>
        /// Pairs with FindControlFirmfileMessage, and the two differ only in the id passed to the
        /// reader.
        /// </summary>
        public string FindMotorFirmfileMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FindMotorFirmfileMessage"); }
        }
        //パラメータファイル読込
        public string SettingFileDialogTitle
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "SettingFileDialogTitle"); }
        }
        //インターネットに接続できませんでした
        //ご自身でアップデートをお願いします
        public string InternetConectError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "InternetConectError"); }
        }
        /// <summary>
        /// アップデートをキャンセルしました
        /// </summary>
        public string ReInstallErrorMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ReInstallErrorMessage"); }
        }
        //ファイルが存在しません
        public string NotExistInstallError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "NotExistInstallError"); }
        }
        //無効なファイル形式です
        public string SelectFileFormatError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "SelectFileFormatError"); }
        }
        //モータのパラメータの書き込みに成功しました
        public string MotorParameterFileWriteQuestion
        {
            // The returned text comes from the MotorParameterFileWriteQuestion entry, not from
            // MotorParameterFileWriteSuccess.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorParameterFileWriteQuestion"); }
        }
        //電動アシストユニットのファームウェアを書込みますか？
        public string BikeFirmUpdateQuestion
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "BikeFirmUpdateQuestion"); }
        }
        //書込みが完了しました。
        public string BikeFirmUpdateSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "BikeFirmUpdateSuccess"); }
        }
        //ファームウェアの更新ファイルがありません。
        public string BikeFirmUpdateNoUpdateMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "BikeFirmUpdateNoUpdateMessage"); }
        }
        //ファームウェアの更新ファイルがあります。
        public string BikeFindUpdatefileConfirmMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "BikeFindUpdatefileConfirmMessage"); }
        }
        //ファームウェアの更新ファイルが壊れています。
        public string BikeFindUpdatefileBrokenFrmMessage
        {
            // BikeFindUpdatefileBrokenFrmMessage and FrmUpdateDownloadMessage are separate ids, so
            // changing one entry does not affect the other.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "BikeFindUpdatefileBrokenFrmMessage"); }
        }
        // インストールが完了しました。
        public string InstallCompleteMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "InstallCompleteMessage"); }
        }
        //アプリケーションを起動します
        public string ApplicationRebootMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ApplicationRebootMessage"); }
        }
        //インストールエラー
        public string InstallErrorMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "InstallErrorMessage"); }
        }
        //処理途中でコントロールスイッチからの応答がありませんでした。
        public string ConnectCheckControlSwitchUnknownError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ConnectCheckControlSwitchUnknownError"); }
        }

        //処理途中でモータからの応答がありませんでした。
        public string ConnectCheckMotorUnknownError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ConnectCheckMotorUnknownError"); }
        }
        //処理途中でバッテリ診断からの応答がありませんでした。
        public string ConnectCheckBatteryUnknownError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ConnectCheckBatteryUnknownError"); }
        }

        /// <summary>
        /// クランクテスト起動開始メッセージ
        /// </summary>
        public string MotorCrankTestStartMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorCrankTestStartMessage"); }
        }
        /// <summary>
        /// トルクセンサ調整データ書込み成功
        /// </summary>
        public string MotorTorqueSensorWriteSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTorqueSensorWriteSuccess"); }
        }
        /// <summary>
        /// トルクセンサ調整データ書込み失敗
        /// </summary>
        public string MotorTorqueSensorWriteError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTorqueSensorWriteError"); }
        }
        /// <summary>
        /// トルクセンサ調整データ値異常
        /// </summary>
        public string MotorTorqueSensorWriteValueError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTorqueSensorWriteValueError"); }
        }
        /// <summary>
        /// トルクセンサ動作試験データ取得開始メッセージ
        /// </summary>
        public string MotorTorqueSensorTestStartMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTorqueSensorTestStartMessage"); }
        }
        /// <summary>
        /// トルクセンサ動作試験バーコードエラー
        /// </summary>
        public string MotorTorqueSensorTestBarcodeErrorMsg {
            // Laid out with braces on the same line, but it performs the same lookup as every
            // other getter.
            get {
                return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTorqueSensorTestBarcodeErrorMsg");
            }
        }
        /// <summary>
        /// アシスト調整データ値異常
        /// </summary>
        public string MotorActuatorSensorWriteValueError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorActuatorSensorWriteValueError"); }
        }
        /// <summary>
        /// アシスト調整データ書込み成功
        /// </summary>
        public string MotorActuatorSensorWriteSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorActuatorSensorWriteSuccess"); }
        }
        /// <summary>
        /// アシスト調整データ書込み失敗
        /// </summary>
        public string MotorActuatorSensorWriteError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorActuatorSensorWriteError"); }
        }
        /// <summary>
        /// 異常履歴消去の問合せメッセージ
        /// </summary>
        public string ControlErrorEraseQuestion
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ControlErrorEraseQuestion"); }
        }
        /// <summary>
        /// 異常履歴消去成功メッセージ
        /// </summary>
        public string ControlErrorEraseSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ControlErrorEraseSuccess"); }
        }
        /// <summary>
        /// 異常履歴消去失敗メッセージ
        /// </summary>
        public string ControlErrorEraseError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ControlErrorEraseError"); }
        }
        /// <summary>
        /// 異常履歴消去の問合せメッセージ
        /// </summary>
        public string MotorErrorEraseQuestion
        {
            // MotorErrorErase* and MotorLogErase* are two distinct id groups, each with its own
            // question, success and error entry.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorErrorEraseQuestion"); }
        }
        /// <summary>
        /// 異常履歴消去成功メッセージ
        /// </summary>
        public string MotorErrorEraseSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorErrorEraseSuccess"); }
        }
        /// <summary>
        /// 異常履歴消去失敗メッセージ
        /// </summary>
        public string MotorErrorEraseError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorErrorEraseError"); }
        }
        /// <summary>
        /// 周長上書き確認メッセージ
        /// </summary>
        public string PeripheralLengthBarcodeFileOverWriteQuestion
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthBarcodeFileOverWriteQuestion"); }
        }

        /// <summary>
        /// 周長前提条件メッセージ
        /// </summary>
        public string PeripheralLengthParameterConditionWarning
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthParameterConditionWarning"); }
        }

        /// <summary>
        /// 周長前提条件メッセージ(書き込み時点)
        /// </summary>
        public string PeripheralLengthParameterRequiredWarning
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthParameterRequiredWarning"); }
        }

        /// <summary>
        /// 推奨FRMファイル選択ダイアログタイトル
        /// </summary>
        public string FrmFileLoadTitle
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FrmFileLoadTitle"); }
        }
        /// <summary>
        /// FRMファイル読み込みに成功しました。
        /// </summary>
        public string FrmFileReadSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FrmFileReadSuccess"); }
        }
        /// <summary>
        /// FRMファイル読み込みに失敗しました。
        /// </summary>
        public string FrmReadFail
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FrmReadFail"); }
        }
        //バーコード入力
        public string BarcodeInputTitle
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "BarcodeInputTitle"); }
        }
        /// <summary>
        /// エラーログ消去の問合せメッセージ
        /// </summary>
        public string MotorLogEraseQuestion
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorLogEraseQuestion"); }
        }
        /// <summary>
        /// エラーログ消去成功メッセージ
        /// </summary>
        public string MotorLogEraseSuccess
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorLogEraseSuccess"); }
        }
        /// <summary>
        /// エラーログ消去失敗メッセージ
        /// </summary>
        public string MotorLogEraseError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorLogEraseError"); }
        }
        /// <summary>
        /// 同一バーコード検出エラー（トルクセンサ）
        /// </summary>
        public string MotorTorqueSensorWriteSameBarcodeError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTorqueSensorWriteSameBarcodeError"); }
        }
        /// <summary>
        /// 同一バーコード検出エラー（アシストセンサ）
        /// </summary>
        public string MotorActuatorSensorWriteSameBarcodeError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorActuatorSensorWriteSameBarcodeError"); }
        }
        /// <summary>
        /// 前提条件メッセージ(書き込み時点（トルクセンサ調整）)
        /// </summary>
        public string MotorTorqueSensorRequiredWarning
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTorqueSensorRequiredWarning"); }
        }
        /// <summary>
        /// 前提条件メッセージ(書き込み時点（アシスト調整）)
        /// </summary>
        public string MotorActuatorSensorRequiredWarning
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorActuatorSensorRequiredWarning"); }
        }

        //機種不一致エラー
        public string PeripheralLengthChangeModelRepeatWriteError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthChangeModelRepeatWriteError"); }
        }
        //磁気データ読込み編集 確認メッセージの表示
        public string PeripheralLengthPrmLoadModifyQuesition
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthPrmLoadModifyQuesition"); }
        }
        //トルクセンサ調整確認
        public string MotorTorqueSensorTestEndMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTorqueSensorTestEndMessage"); }
        }

        //バーコード削除確認
        public string BarcodeDialogDeleteQuestion
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "BarcodeDialogDeleteQuestion"); }
        }
        //周長データの書き込みに失敗しました。
        //周長データファイルを修復してください。
        public string PeripheralLengthUpdateError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "PeripheralLengthUpdateError"); }
        }
        /// <summary>
        /// 診断データ読み込みバージョンエラー
        /// </summary>

        public string DiagnosisLogLoadVersionError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "DiagnosisLogLoadVersionError"); }
        }
        //アプリケーションの起動に失敗しました。
        //アプリケーションの再インストールをお願いします
        public string BikeFirmUpdateError
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "BikeFirmUpdateError"); }
        }


        //初期化を完了するためにOSを再起動します。
        //OSの再起動を行わない場合は、
        //診断装置に異常が発生する場合があります。
        public string OSRebootMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "OSRebootMessage"); }
        }
        //更新するファームウェアのファイルが見つかりません。
        public string FrmUpdateExistMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FrmUpdateExistMessage"); }
        }


        //ファームウェアの更新ファイルが壊れています。
        public string FrmUpdateDownloadMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "FrmUpdateDownloadMessage"); }
        }
        /// <summary>
        /// 成功/失敗のみの判定メッセージ_スタートメッセージ
        /// </summary>
        public string MotorProductDiagnosisTestStartMessage
        {
            // The MotorProductDiagnosisTest group shares one prefix, but each member is a separate
            // XML entry, including the three StartMessageLight variants.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorProductDiagnosisTestStartMessage"); }
        }

        /// <summary>
        /// 成功/失敗のみの判定メッセージ_エンドメッセージ
        /// </summary>
        public string MotorProductDiagnosisTestEndMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorProductDiagnosisTestEndMessage"); }
        }

        /// <summary>
        /// モータ１発診断　CRCエラーメッセージ
        /// </summary>
        public string MotorProductDiagnosisTestCRCErrorMsg
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorProductDiagnosisTestCRCErrorMsg"); }
        }

        /// <summary>
        /// モータ１発診断　通信試験エラーメッセージ
        /// </summary>
        public string MotorProductDiagnosisTestCommunicationErrorMsg
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorProductDiagnosisTestCommunicationErrorMsg"); }
        }

        /// <summary>
        /// 照明ランプセンサ感度試験開始ランプの添付(ON単体診断)
        /// </summary>
        public string MotorProductDiagnosisTestStartMessageLightOn
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorProductDiagnosisTestStartMessageLightOn"); }
        }
        /// <summary>
        /// 照明ランプ消灯感度試験開始ランプの添付(消灯単体診断)
        /// </summary>
        public string MotorProductDiagnosisTestStartMessageLightMute
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorProductDiagnosisTestStartMessageLightMute"); }
        }
        /// <summary>
        /// 照明ランプ動作試験開始ランプの添付(一発診断)
        /// </summary>
        public string MotorProductDiagnosisTestStartMessageLightAction
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorProductDiagnosisTestStartMessageLightAction"); }
        }

        /// <summary>
        /// The text is whatever the XML holds under UpdateAdminiUserCancelMessage.
        /// </summary>
        public string UpdateAdminiUserCancelMessage
        {
            get {
                return _xmlResourceReader.GetString("Notice", "Main", "Generic", "UpdateAdminiUserCancelMessage");
            }
        }
        /// <summary>
        /// 診断対象に選択できなかった場合のメッセージ
        /// </summary>
        public string CannotSwitchDiagnosisPartsMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "CannotSwitchDiagnosisPartsMessage"); }
        }
        /// <summary>
        /// 駆動ユニットの診断対象に選択できなかった場合のメッセージ
        /// </summary>
        public string CannotSwitchDiagnosisECUMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "CannotSwitchDiagnosisECUMessage"); }
        }
        /// <summary>
        /// 診断対象に切り替えする対象の割込みに再診断できなかった場合のメッセージ
        /// </summary>
        public string CannotSwitchDiagnosisMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "CannotSwitchDiagnosisMessage"); }
        }
        /// <summary>
        /// バッテリが診断対象に切り替えできなかった場合のメッセージ
        /// </summary>
        public string CannotBatteryDiagnosis
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "CannotBatteryDiagnosis"); }
        }
        /// <summary>
        /// 診断対象に切り替えする対象の割込みで再診断できなかった場合のメッセージ
        /// </summary>
        public string ThirdpartySwitchDiagnosisECUMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "ThirdpartySwitchDiagnosisECUMessage"); }
        }


        /// <summary>
        /// ギア合わせ診断試験開始メッセージ
        /// </summary>
        public string MotorTransmissionDiagnosisTestStartMessage
        {
            // The MotorTransmissionDiagnosisTest group runs from here to the end of the class:
            // eight separate ids sharing one prefix.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTransmissionDiagnosisTestStartMessage"); }
        }
        /// <summary>
        /// ギア合わせ診断試験終了メッセージ
        /// </summary>
        public string MotorTransmissionDiagnosisTestEndMessage
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTransmissionDiagnosisTestEndMessage"); }
        }
        /// <summary>
        /// ギア合わせ診断試験エラーメッセージ
        /// </summary>
        public string MotorTransmissionDiagnosisTestCommunicationErrorMsg
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTransmissionDiagnosisTestCommunicationErrorMsg"); }
        }
        /// <summary>
        /// ギア合わせ診断データの初期化に失敗
        /// </summary>
        public string MotorTransmissionDiagnosisTestInitialize
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTransmissionDiagnosisTestInitialize"); }
        }
        /// <summary>
        /// 電流値がBottom電流値と同値の可能性があります
        /// </summary>
        public string MotorTransmissionDiagnosisTestCurrentRefresh
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTransmissionDiagnosisTestCurrentRefresh"); }
        }
        /// <summary>
        /// Bottom電流値がCurrent電流値と同値の可能性があります
        /// </summary>
        public string MotorTransmissionDiagnosisTestBottomRefresh
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTransmissionDiagnosisTestBottomRefresh"); }
        }
        /// <summary>
        /// 正常範囲で診断できませんでした。
        /// </summary>
        public string MotorTransmissionDiagnosisTestRangeOver1
        {
            // RangeOver1 and RangeOver2 are separate entries; the trailing number is part of the
            // id.
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTransmissionDiagnosisTestRangeOver1"); }
        }
        /// <summary>
        /// 噛合せ診断時のみ
        /// </summary>
        public string MotorTransmissionDiagnosisTestRangeOver2
        {
            get { return _xmlResourceReader.GetString("Notice", "Main", "Generic", "MotorTransmissionDiagnosisTestRangeOver2"); }
        }
    }
}
