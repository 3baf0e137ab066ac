/*
 * Exposes the manager's state as properties drawn from four sources. These are the connection
 * flags and models from ConnectManager and its MotorControl, BatteryControl and ConnectionControl;
 * values from the ini definition file through _iniUtil; user settings in Settings.Default, which
 * Dispose saves; and folders built under the user's Documents folder. Screen permissions combine
 * the maintenance maker type with the connected models and protocol versions. The Previous* values
 * are snapshots written by OnInitialize and OnLogLoad and compared by the IsChangeConnect methods.
 * Each Is*Lock property is true when its bit in the ini ParameterFixedLocks value is set, and
 * otherwise follows the saved user choice.
 */
using System;
using System.IO;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Properties;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Utility.Extensions;
using ICommonString = Lorvolin.Framework.View.Resource.Interface.MainForm.ICommonString;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// FunctionManager attribute
    /// </summary>
    public partial class FunctionManager
    {
        #region Property

        #region OEM用

        /// <summary>
        /// 接続機器のプロパティを取得・設定します。
        /// </summary>
        public MachineType ConnectMachine
        {
            // Without a connection manager, the machine reads as Unknown and assignments are
            // dropped, so every IsConnect property below then reports false.
            get
            {
                if (_connectManager == null)
                {
                    return MachineType.Unknown;
                }
                return _connectManager.ConnectMachine;
            }
            // OnInitialize resets this to Unknown before a reconnect, and OnChangeDevice reads it
            // to detect version errors.
            set
            {
                if (_connectManager == null)
                {
                    return;
                }
                _connectManager.ConnectMachine = value;
            }
        }

        /// <summary>
        /// ディスプレイ_システム接続判定を取得します。
        /// </summary>
        public bool IsConnectControl
        {
            // True when any bit of MachineType.Control is present; the version-error flag is
            // tested only by IsConnectControlWithVersionError.
            get { return ((this.ConnectMachine & MachineType.Control) == 0) ? false : true; }
        }

        /// <summary>
        /// ディスプレイ_システム接続判定(バージョンエラー接続込み)を取得します。
        /// </summary>
        public bool IsConnectControlWithVersionError
        {
            get
            {
                MachineType type = this.ConnectMachine;
                // True when all bits of either Control or ControlVersionError are present, so a
                // display that connected but failed the version check still counts here.
                bool ret = ((type & MachineType.Control) == MachineType.Control) ||
                            ((type & MachineType.ControlVersionError) == MachineType.ControlVersionError);
                return ret;
            }
        }

        /// <summary>
        /// モータ_システム接続判定を取得します。
        /// </summary>
        public bool IsConnectMotor
        {
            // Same any-bit test, applied to MachineType.Motor.
            get { return ((this.ConnectMachine & MachineType.Motor) == 0) ? false : true; }
        }

        /// <summary>
        /// モータ_システム接続判定(バージョンエラー接続込み)を取得します。
        /// </summary>
        public bool IsConnectMotorWithVersionError
        {
            get
            {
                MachineType type = this.ConnectMachine;
                // Motor counterpart of IsConnectControlWithVersionError: a motor that connected
                // with a version error still counts.
                bool ret = ((type & MachineType.Motor) == MachineType.Motor) ||
                            ((type & MachineType.MotorVersionError) == MachineType.MotorVersionError);
                return ret;
            }
        }

        /// <summary>
        /// バッテリ_システム接続判定を取得します。
        /// </summary>
        public bool IsConnectBattery
        {
            // The battery has no version-error variant in this class.
            get { return ((this.ConnectMachine & MachineType.Battery) == 0) ? false : true; }
        }

        /// <summary>
        /// 対応外のディスプレイ_システムを判定を取得します。
        /// </summary>
        public bool IsInvalidControlConnect
        {
            get
            {
                if (!this.IsConnectControlWithVersionError)
                {
                    // どちらも非接続の場合は、対象外
                    return false;
                }

                // A connected display is refused only for the two parts listed below. The part may
                // come from the ini override or from the device, as ControlApparatus decides.
                ControlApparatusType controlApparatus = this.ControlApparatus;
                if ((controlApparatus == ControlApparatusType.BikeTechECU) ||
                    (controlApparatus == ControlApparatusType.CanFit))
                {
                    // どちらかに含まれる場合には、対応外
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// バージョンエラー接続を取得します。
        /// </summary>
        public bool IsVersionErrorConnect
        {
            // OnConnectAction checks this after a connection and skips restoring the saved screen
            // when it is true.
            get { return (this.IsVersionErrorControlConnect || this.IsVersionErrorMotorConnect); }
        }

        /// <summary>
        /// ディスプレイ_システムバージョンエラー接続を取得します。
        /// </summary>
        public bool IsVersionErrorControlConnect
        {
            get
            {
                // Tests all bits of ControlVersionError. OnChangeDevice uses the same test to set
                // ConnectResultError.
                MachineType type = this.ConnectMachine;
                return ((type & MachineType.ControlVersionError) == MachineType.ControlVersionError);
            }
        }

        /// <summary>
        /// モータ_システムバージョンエラー接続を取得します。
        /// </summary>
        public bool IsVersionErrorMotorConnect
        {
            get
            {
                // Tests all bits of MotorVersionError; either this or the display flag makes
                // IsVersionErrorConnect true.
                MachineType type = this.ConnectMachine;
                return ((type & MachineType.MotorVersionError) == MachineType.MotorVersionError);
            }
        }

        /// <summary>
        /// ディスプレイ部品を取得します。
        /// </summary>
        public ControlApparatusType ControlApparatus
        {
            get
            {
                ControlApparatusType apparatusType = ControlApparatusType.Unknown;
                // A failed ini read leaves Unknown, which also falls through to the device query
                // below.
                try
                {
                    apparatusType = (ControlApparatusType)GetPrivateProfileInt(IniFileDefine.CONTROLPARTS_SECTION_NAME,
                                                                                IniFileDefine.CONTROLPARTS_KEY_NAME_CONTROL_APPARATUS,
                                                                                0);
                }
                catch
                {
                }

                // Unknown (0) means the key is absent (the default passed above is 0). Only then is the
                // device queried, so a nonzero ini value overrides the connected display.
                if (apparatusType == ControlApparatusType.Unknown)
                {
                    // iniファイルによる指定がされていない場合、通信で取得
                    apparatusType = this.ConnectionControl.GetControlApparatus();
                }

                return apparatusType;
            }
        }

        /// <summary>
        /// ディスプレイ区分表示を取得します。
        /// </summary>
        public bool ParameterBackLightVisible
        {
            get
            {
                // Any nonzero ini value shows the backlight setting; an absent key or a read error
                // hides it.
                try
                {
                    bool ret =
                    (GetPrivateProfileInt(
                                        IniFileDefine.CONTROLPARTS_SECTION_NAME,
                                        IniFileDefine.CONTROLPARTS_KEY_NAME_PARAMETER_BACKLIGHT_VISIBLE,
                                        0) == 0) ? false : true;

                    return ret;
                }
                catch
                {
                }

                return false;
            }
        }

        /// <summary>
        /// 最後に使用していたディスプレイ部品を取得します。
        /// </summary>
        public ControlApparatusType PreviousControlApparatus { get; private set; }

        /// <summary>
        /// 最後に使用していたモータ通信バージョンを取得します。
        /// </summary>
        public int PreviousMotorConnectVersion { get; private set; }

        /// <summary>
        /// モータ部品を取得します。
        /// </summary>
        public MotorApparatusType MotorApparatus
        {
            get
            {
                // Read live from MotorControl each time, unlike PreviousMotorApparatus, which
                // holds the value captured at the last initialize or log load.
                return this.MotorControl.ApparatusType;
            }
        }

        /// <summary>
        /// 最後に使用していたモータ部品を取得します。
        /// </summary>
        public MotorApparatusType PreviousMotorApparatus { get; private set; }

        /// <summary>
        /// バッテリ部品を取得します。
        /// </summary>
        public BatteryApparatusType BatteryApparatus
        {
            get
            {
                // Read live from BatteryControl; IsChangeConnectApparatus compares it against
                // PreviousBatteryApparatus.
                return this.BatteryControl.ApparatusType;
            }
        }

        /// <summary>
        /// 最後に使用していたバッテリ部品を取得します。
        /// </summary>
        public BatteryApparatusType PreviousBatteryApparatus { get; private set; }

        #endregion

        /// <summary>
        /// MotorControlを取得します。
        /// </summary>
        public MotorControl MotorControl
        {
            // These three accessors read straight through _connectManager, so they need a
            // connection manager to have been passed to the constructor.
            get { return _connectManager.MotorControl; }
        }

        /// <summary>
        /// BatteryControlを取得します。
        /// </summary>
        public BatteryControl BatteryControl
        {
            get { return _connectManager.BatteryControl; }
        }

        /// <summary>
        /// ConnectionControlを取得します。
        /// </summary>
        public ConnectionControl ConnectionControl
        {
            get { return _connectManager.ConnectionControl; }
        }

        #region 温度

        /// <summary>
        /// アプリケーションの温度単位を取得します。
        /// </summary>
        public TemperatureType AppTemperatureType
        {
            get {
                // LCID 1033 (en-US) selects Fahrenheit; every other application locale, including
                // en-GB, uses Centigrade.
                int lcId = ResourceFactory.GetApplicationLcid();
                if (lcId == 1033)
                {
                    return TemperatureType.Fahrenheit;
                }
                return TemperatureType.Centigrade;
            }
        }

        #endregion

        #region 距離

        /// <summary>
        /// アプリケーションの距離単位を取得します。
        /// </summary>
        public ControlUnitType AppDistanceUnitType
        {
            // The distance unit comes from ConnectionControl.UserUnitType, that is, from the
            // display's data, not from the application locale.
            get { return this.ConnectionControl.UserUnitType; }
        }
        #endregion

        #region View

        /// <summary>
        /// IMachinePanelを取得・設定します。
        /// </summary>
        public Interface.IMachinePanel MachinePanel { get; set; }

        /// <summary>
        /// ICommonPanelを取得・設定します。
        /// </summary>
        public Interface.ICommonPanel CommonPanel { get; set; }

        /// <summary>
        /// IMainPanelを取得・設定します。
        /// </summary>
        public Interface.IMainPanel MainPanel { get; set; }

        /// <summary>
        /// IActionPanelを取得・設定します。
        /// </summary>
        public Interface.IActionPanel ActionPanel { get; set; }

        /// <summary>
        /// IMenuPanelを取得・設定します。
        /// </summary>
        public Interface.IMenuPanel MenuPanel { get; set; }

        #endregion

        #region 機能

        /// <summary>
        /// Maker、Store区分を取得・設定します。
        /// </summary>
        public MaintenanceMakerType MaintenanceMakerType { get; set; }

        /// <summary>
        /// アプリケーションモードのプロパティを取得します。
        /// </summary>
        public ApplicationType ApplicationType
        {
            get
            {
                try
                {
                    // The ini integer is cast to ApplicationType without a range check, so an
                    // absent key gives the member with value 0. Only a read error falls back to
                    // Normal.
                    return (ApplicationType)(GetPrivateProfileInt(
                                                    IniFileDefine.FUNCTION_SECTION_NAME,
                                                    IniFileDefine.FUNCTION_KEY_NAME_APPTYPE,
                                                    0));
                }
                catch
                {
                }

                return ApplicationType.Normal;
            }
        }

        /// <summary>
        /// アプリケーションの動作モードを取得します。
        /// </summary>
        public ApplicationMode ApplicationMode { get; private set; }

        /// <summary>
        /// 機器種別を取得・設定します。
        /// </summary>
        public MachineType MachineType { get; set; }

        /// <summary>
        /// 参照中かどうかを取得を取得します。
        /// </summary>
        public bool IsHistoryMode
        {
            get
            {
                // Only ApplicationMode.History counts here; OnLogLoad sets it after a log file
                // opens.
                if (this.ApplicationMode == ApplicationMode.History)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// ユーザーオペレーションモードかどうかを取得を取得します。
        /// </summary>
        public bool IsUserOperationMode
        {
            get
            {
                // History and the two mismatch modes block user operations. MismatchApparatus,
                // which OnChangeDevice sets on a version error, and the diagnosis modes still
                // allow them.
                if (((this.ApplicationMode == ApplicationMode.History) ||
                    (this.ApplicationMode == ApplicationMode.MismatchApplication) ||
                    (this.ApplicationMode == ApplicationMode.MismatchPeripheralLength)))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 再接続されたがを取得します。
        /// </summary>
        public bool IsConnectReload
        {
            get
            {
                // A missing connection manager or any error reads as no reload.
                try
                {
                    return _connectManager.IsConnectReload;
                }
                catch
                { 
                }
                return false;
            }
        }

        /// <summary>
        /// 完了時のステータスを取得・設定します。
        /// </summary>
        public ResultParamType LastResultParam { get; set; }

        /// <summary>
        /// 診断開始可能かどうかを取得します。
        /// </summary>
        public bool IsDiagonosisStartPossible
        {
            get
            {
                // Starts as false, so every mode other than DignosisComplete refuses a start.
                bool ret = false;

                // 診断完了の場合
                if (this.ApplicationMode == ApplicationMode.DignosisComplete)
                {
                    // チェック結果開始NG条件が全て正常
                    // ディスプレイ_モータのDX_ステータス
                    int controlVal = this.DiagnosisManager.ControlData.DxStatus;
                    // Both DX statuses must avoid their blocking value: 0xF for the display and
                    // 0x01 for the motor. Example: display 0x3 with motor 0x00 passes this step,
                    // while display 0xF fails whatever the motor reports.
                    int motorVal = this.DiagnosisManager.MotorControllerData.DxStatus;
                    if ((0xF != controlVal) && (0x01 != motorVal))
                    {
                        // A null warning array is accepted, as is one whose first element is true;
                        // only an array whose first element is false blocks the start.
                        bool[] res = this.MotorControl.GetChkMotorWarning(MotorEcWarningType.Bit4, MotorDataType.Normal);
                        if ((res == null) ||
                            ((res != null) && (res[0] == true)))
                        {
                            ret = true;
                        }
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// アプリケーションタイトル短縮名を取得します。
        /// </summary>
        public string ApplicationShortTitle
        {
            get
            {
                // Falls back to an empty string when the resource manager returns no common
                // strings.
                string ret = string.Empty;

                ICommonString resource
                    = ResourceFactory.GetMainFormStringManager().CreateCommon();
                if (resource != null)
                {
                    ApplicationType apptype = this.ApplicationType;
                    // The two motor application types use the peripheral title, and every other
                    // type uses the standard title.
                    if ((apptype == ApplicationType.MotorParameter) ||
                        (apptype == ApplicationType.MotorPeripheralLength))
                    {
                        ret = resource.PeripheralApplicationTitle;
                    }
                    else
                    {
                        ret = resource.ApplicationTitle;
                    }
                }
                return ret;
            }
        }


        /// <summary>
        /// アプリケーションタイトル（長い方）を取得します。
        /// </summary>
        public string ApplicationTitle
        {
            get
            {
                string ret = string.Empty;
                // The motor application types always use the short title and never get customer
                // text.
                ApplicationType type = this.ApplicationType;

                // accessory edit対応(20170331)
                if ((type == ApplicationType.MotorParameter) ||
                    (type == ApplicationType.MotorPeripheralLength))
                {
                    return this.ApplicationShortTitle;
                }

                // ウインドウタイトル
                MaintenanceMakerType makerType = this.MaintenanceMakerType;

                // Asist鍵板種別が「メーカ」の場合のみ顧客名称文字を表示
                if (makerType == MaintenanceMakerType.Maker)
                {
                    // Only the Maker maintenance type can get a customer suffix; Store, Company
                    // and the rest keep the short title.
                    ret = this.ApplicationShortTitle;

                    ICommonString resource
                        = ResourceFactory.GetMainFormStringManager().CreateCommon();

                    if (resource != null)
                    {
                        // アプリケーションタイトルに顧客情報を追加
                        string CustomerStr = string.Empty;
                        // The ini user ID defaults to BASE_KEY_NAME_USERID_MAX when absent and is
                        // cast straight to CustomerNumber for the name lookup.
                        int userId = IniFileDefine.BASE_KEY_NAME_USERID_MAX;
                        userId = _iniUtil.GetIntData(
                                                    IniFileDefine.BASE_SECTION_NAME,
                                                    IniFileDefine.BASE_KEY_NAME_USERID,
                                                    userId);
                        // A lookup error leaves the name empty, and a name equal to the resource's
                        // None text is dropped as well. Example: title "T" with name "N" gives "T
                        // ( N )", while a name equal to None leaves "T".
                        try
                        {
                            CustomerNumber customerNum = (CustomerNumber)userId;
                            CustomerStr = this.MotorControl.GetCustomerNumberName(customerNum);

                            // 顧客名称が「None」だったら顧客名称はクリア
                            if (string.Compare(CustomerStr, resource.None) == 0)
                            {
                                CustomerStr = string.Empty;
                            }
                        }
                        catch
                        { 
                        }

                        if (!string.IsNullOrEmpty(CustomerStr))
                        {
                            ret = string.Format("{0} ( {1} )", ret, CustomerStr);
                        }
                    }
                }
                else
                {
                    ret = this.ApplicationShortTitle;
                }

                return ret;
            }
        }

        #endregion

        #region ファイル保存

        /// <summary>
        /// 定義ファイルパスのプロパティを取得・設定します。
        /// </summary>
        public string SettingFilePath { get; set; }

        /// <summary>
        /// Baseアプリ定義ファイルパスのプロパティを取得・設定します。
        /// </summary>
        public string SettingBaseFilePath { get; set; }

        /// <summary>
        /// タイプ別定義ファイルパスのプロパティを取得・設定します。
        /// </summary>
        public string SettingTypeFilePath { get; set; }

        /// <summary>
        /// Web update定義ファイルパスのプロパティを取得・設定します。
        /// </summary>
        public string SettingWebUpdateFilePath { get; set; }

        /// <summary>
        /// 立ち上げ時の製品チェック。製品チェックOKなら立ち上げ時同様のチェックを行うことを取得・設定します。
        /// </summary>
        public bool IsDignoisAfterUpdateMachineCheck
        {
            get
            {
                try
                {
                    // A missing or non-boolean setting reads as false.
                    if ((bool)Settings.Default["IsDignoisAfterUpdateMachineCheck"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Written only into Settings.Default; it is persisted when Dispose calls
                    // Settings.Default.Save.
                    Settings.Default["IsDignoisAfterUpdateMachineCheck"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 読込実行先フォルダパスのプロパティを取得・設定します。
        /// </summary>
        public string LoadFolderPath
        {
            get
            {
                string ret = string.Empty;

                // An empty saved path falls back to GetDefaultWorkFolderPath, which also creates
                // that folder. A settings error returns an empty string.
                try
                {
                    ret = (string)Settings.Default["LoadFolderPath"];
                    if (string.IsNullOrEmpty(ret))
                    {
                        ret = GetDefaultWorkFolderPath();
                    }
                }
                catch
                {
                }

                return ret;
            }
            set
            {
                try
                {
                    // OnLogLoad stores the folder of each opened log here, so the next open dialog
                    // starts there.
                    Settings.Default["LoadFolderPath"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 保存実行先フォルダパスのプロパティを取得・設定します。
        /// </summary>
        public string SaveFolderPath
        {
            get
            {
                string ret = string.Empty;

                // Same fallback as LoadFolderPath, kept under its own setting, so saving and
                // loading remember different folders.
                try
                {
                    ret = (string)Settings.Default["SaveFolderPath"];
                    if (string.IsNullOrEmpty(ret))
                    {
                        ret = GetDefaultWorkFolderPath();
                    }
                }
                catch
                {
                }

                return ret;
            }
            set
            {
                try
                {
                    Settings.Default["SaveFolderPath"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// ファーム更新先フォルダパスのプロパティを取得・設定します。
        /// </summary>
        public string UpdateFirmPath
        {
            get
            {
                string ret = string.Empty;

                try
                {
                    // Without a saved path, the default is the Documents folder, then the
                    // maintenance folder name from the resources, then FRM. Unlike the log and
                    // temp folders, this folder is not created here.
                    ret = (string)Settings.Default["UpdateFirmFolderPath"];
                    if (string.IsNullOrEmpty(ret))
                    {
                        string maintenanceFolder = string.Empty;
                        ICommonString resource
                        = ResourceFactory.GetMainFormStringManager().CreateCommon();
                        if (resource != null)
                        {
                            maintenanceFolder = resource.MaintenanceSaveFolderName;
                        }

                        // Without resources, the folder name is empty and Path.Combine yields
                        // Documents\FRM.
                        ret = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), maintenanceFolder);
                        ret = Path.Combine(ret, "FRM");
                    }
                }
                catch
                {
                }

                return ret;
            }
            set
            {
                try
                {
                    Settings.Default["UpdateFirmFolderPath"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// ログフォルダパスのプロパティを取得します。
        /// </summary>
        public string LogFilePath
        {
            get
            {
                string ret = string.Empty;

                try
                {
                    // The path is the Documents folder, then the maintenance folder name, then
                    // \Log. The folder is created and marked hidden only when it does not yet
                    // exist, so an existing visible folder stays visible. An error returns
                    // whatever path had been built so far.
                    string maintenanceFolder = string.Empty;
                    ICommonString resource
                    = ResourceFactory.GetMainFormStringManager().CreateCommon();
                    if (resource != null)
                    {
                        maintenanceFolder = resource.MaintenanceSaveFolderName;
                    }

                    ret = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), maintenanceFolder) +
                                                                                "\\Log";
                    if (!Directory.Exists(ret))
                    {
                        Directory.CreateDirectory(ret);
                        DirectoryInfo di = new DirectoryInfo(ret);
                        di.Attributes |= FileAttributes.Hidden;
                    }
                }
                catch
                {
                }

                return ret;
            }
        }
        #endregion

        #region パラメーター情報

        /// <summary>
        /// 開いているPRMファイルのバージョン情報を取得・設定します。
        /// </summary>
        public double LoadPrmFileVersion { get; set; }

        /// <summary>
        /// 立ち上げ時の画面種別を取得します。
        /// </summary>
        public MachineType ReloadMachinePanelType
        {
            get
            {
                // Computer is the fallback for every path that sets no other type, including Store
                // maintenance and read errors.
                MachineType type = MachineType.Computer;
                try
                {
                    ApplicationType apptype = this.ApplicationType;
                    MaintenanceMakerType makertype = this.MaintenanceMakerType;
                    // The motor application types always reopen the motor settings screen,
                    // whatever was saved. Store users never get the saved screen restored.
                    if ((apptype == ApplicationType.MotorParameter) ||
                        (apptype == ApplicationType.MotorPeripheralLength))
                    {
                        // モータアプリのモードの場合
                        type = MachineType.MotorSetting;
                    }
                    else if (makertype != MaintenanceMakerType.Store)
                    {
                        // 起動時に開いていた画面種別を取得します。
                        type = (MachineType)Settings.Default["ReloadMachinePanelType"];
                        // Unknown (0) means no screen was ever saved, so the default is used.
                        if (type == MachineType.Unknown)
                        {
                            type = MachineType.Computer;
                        }
                    }
                }
                catch
                {
                }
                return type;
            }
            set
            {
                try
                {
                    // Stored as uint. OnConnectAction reads it back after each connection to
                    // choose the screen to switch to.
                    Settings.Default["ReloadMachinePanelType"] = (uint)value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// ディスプレイ設定が利用可能かどうかを取得します。
        /// </summary>
        public bool IsControlSettingPanel
        {
            get
            {
                // Store users lose the display settings panel on the two LED parts at any version;
                // Maker users lose it on those parts only when the display reports connect version
                // 2 or higher. Other maker types always keep it. Example: Maker with LedSwitch at
                // version 1 keeps the panel, and at version 2 hides it.
                MaintenanceMakerType makertype = this.MaintenanceMakerType;
                if (makertype == MaintenanceMakerType.Store)
                {
                    ControlApparatusType controlApp = this.ControlApparatus;
                    if ((controlApp == ControlApparatusType.LedNoLightSwitch) ||
                        (controlApp == ControlApparatusType.LedSwitch))
                    {
                        // 店_指定ディスプレイ部品の場合
                        return false;
                    }
                }
                else if (makertype == MaintenanceMakerType.Maker)
                {
                    ControlApparatusType controlApp = this.ControlApparatus;
                    if ((controlApp == ControlApparatusType.LedNoLightSwitch) ||
                        (controlApp == ControlApparatusType.LedSwitch))
                    {
                        // メーカ_指定ディスプレイ部品＆Ver2以上の場合
                        if (this.ConnectionControl.GetConnectVersion() > 1)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// スイッチ有無設定が利用可能かどうかを取得します。
        /// </summary>
        public bool IsControlSwitchPanel
        {
            get
            {
                // Always available, whatever device or maker type is connected.
                return true;
            }
        }

        /// <summary>
        /// 外径周長値選択が利用可能かどうかを取得します。
        /// </summary>
        public bool IsMotorPeripheralLengthPanel
        {
            get
            {
                // Store is the only maker type without peripheral-length selection.
                if (this.MaintenanceMakerType == MaintenanceMakerType.Store)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// モータタブ_詳細情報_ディスプレイ表示が利用可能かどうかを取得します。
        /// </summary>
        public bool IsMotorDeteailPanel
        {
            get
            {
                // 会社区分の場合は表示しない
                if (this.MaintenanceMakerType == MaintenanceMakerType.Company)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 工場モード診断が利用可能かどうかを取得します。
        /// </summary>
        public bool IsMotorProductionDiagnosis
        {
            get
            {
                // 対象のみ使用する
                if (this.MotorControl.GetConnectVersion() < 3)
                {
                    return false;
                }

                MaintenanceMakerType maintenance = this.MaintenanceMakerType;
                MotorApparatusType type = this.MotorApparatus;

                // 変更対象
                switch (maintenance)
                {
                    // Company, Password and None are always refused; the model checks below apply
                    // to the remaining maker types.
                    case MaintenanceMakerType.Company:
                    case MaintenanceMakerType.Password:
                    case MaintenanceMakerType.None:
                        return false;
                    default:
                        {
                            // ENX0, GX0, both X0 models and Center2014 require a maker type whose
                            // numeric value is 0. Both X1 models are always refused, Front2014
                            // refuses only Store, and any other model is refused. Example: version
                            // 3, Front2014 and Maker returns true.
                            if (type == MotorApparatusType.Center2017_ENX0)
                            {
                                if ((int)maintenance != 0)
                                {
                                    return false;
                                }
                            }
                            else if (type == MotorApparatusType.Center2017_GX0)
                            {
                                if ((int)maintenance != 0)
                                {
                                    return false;
                                }
                            }
                            else if (type == MotorApparatusType.Center2017_X1)
                            {
                                return false;
                            }
                            else if (type == MotorApparatusType.Center2017_X0)
                            {
                                if ((int)maintenance != 0)
                                {
                                    return false;
                                }
                            }
                            else if (type == MotorApparatusType.Center2016_X1)
                            {
                                return false;
                            }
                            else if (type == MotorApparatusType.Center2016_X0)
                            {
                                if ((int)maintenance != 0)
                                {
                                    return false;
                                }
                            }
                            else if (type == MotorApparatusType.Front2014)
                            {
                                if (maintenance == MaintenanceMakerType.Store)
                                {
                                    return false;
                                }
                            }
                            else if (type == MotorApparatusType.Center2014)
                            {
                                if ((int)maintenance != 0)
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        break;
                }
                return true;
            }
        }

        /// <summary>
        /// トルクセンサーの診断が利用可能かどうかを取得します。
        /// </summary>
        public bool IsMotorTorqueSensorDiagnosis
        {
            get
            {
                // Front2014 is allowed at any version; every other model needs a motor connect
                // version of 3 or higher.
                MotorApparatusType type = this.MotorApparatus;
                if (type == MotorApparatusType.Front2014)
                {
                    // 実施可能
                    return true;
                }

                if (this.MotorControl.GetConnectVersion() >= 3)
                {
                    // 実施可能
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 印刷モード　会社名を取得・設定します。
        /// </summary>
        public string PrintCompanyName
        {
            get
            {
                string name = string.Empty;

                try
                {
                    // The stored value is returned as it is; only an error leaves the empty
                    // string. The company name, phone number and address below are plain settings
                    // with no validation, saved with the others on Dispose.
                    name = (string)Settings.Default["PrintCompanyName"];
                }
                catch
                {
                }
                return name;
            }
            set
            {
                try
                {
                    Settings.Default["PrintCompanyName"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 印刷モード　電話番号を取得・設定します。
        /// </summary>
        public string PrintPhoneNumber
        {
            get
            {
                string num = string.Empty;

                try
                {
                    num = (string)Settings.Default["PrintPhoneNumber"];
                }
                catch
                {
                }
                return num;
            }
            set
            {
                try
                {
                    Settings.Default["PrintPhoneNumber"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 印刷モード　住所を取得・設定します。
        /// </summary>
        public string PrintAddress
        {
            get
            {
                string address = string.Empty;

                try
                {
                    address = (string)Settings.Default["PrintAddress"];
                }
                catch
                {
                }
                return address;
            }
            set
            {
                try
                {
                    Settings.Default["PrintAddress"] = value;
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 診断
        /// <summary>
        /// DiagnosisManagerを取得します。
        /// </summary>
        public DiagnosisManager DiagnosisManager
        {
            get { return _diagnosisManager; }
        }
        #endregion

        #region ログ

        /// <summary>
        /// 最後に開いたログパスを取得・設定します。
        /// </summary>
        public string LastHistoryPath { get; set; }
        #endregion

        #region History

        /// <summary>
        /// HistoryManagerを取得します。
        /// </summary>
        public HistoryManager HistoryManager
        {
            get { return _historyManager; }
        }
        #endregion

        #region メール

        /// <summary>
        /// プロキシ種別を取得・設定します。
        /// </summary>
        public UseProxyType ProxyType
        {
            get
            {
                // The enum member set above is used when the setting is missing or cannot be cast;
                // the setter stores the enum as an int.
                UseProxyType type = UseProxyType.InternetExploer;
                try
                {
                    type = (UseProxyType)Settings.Default["ProxyType"];
                }
                catch
                {
                }
                return type;
            }
            set
            {
                try
                {
                    Settings.Default["ProxyType"] = (int)value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// アプリケーション起動時にWEB更新のチェックを行うか判断する情報を取得・設定します。
        /// </summary>
        public bool CheckUpdateStartApplication
        {
            get
            {
                // Defaults to true, so a missing setting still checks for web updates at start.
                bool check = true;
                try
                {
                    check = (bool)Settings.Default["CheckUpdateStartApplication"];
                }
                catch
                {
                }
                return check;

            }
            set
            {
                try
                {
                    Settings.Default["CheckUpdateStartApplication"] = value;
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// プロキシ情報(アドレス)を取得・設定します。
        /// </summary>
        public string ProxyAddress
        {
            get
            {
                string addr = string.Empty;

                try
                {
                    // The proxy address and port are kept as strings with no format check; the
                    // port is not parsed here.
                    addr = (string)Settings.Default["WebParamProxyAddress"];
                }
                catch
                {
                }
                return addr;
            }
            set
            {
                try
                {
                    Settings.Default["WebParamProxyAddress"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// プロキシ情報(ポート)を取得・設定します。
        /// </summary>
        public string ProxyPort
        {
            get
            {
                string port = string.Empty;

                try
                {
                    port = (string)Settings.Default["WebParamProxyPort"];
                }
                catch
                {
                }
                return port;
            }
            set
            {
                try
                {
                    Settings.Default["WebParamProxyPort"] = value;
                }
                catch
                {
                }
            }
        }
        #endregion

        #region WEB更新ファイル

        /// <summary>
        /// アップデートファイルフォルダパスのプロパティを取得します。
        /// </summary>
        public string UpdateFilePath
        {
            get
            {
                string ret = string.Empty;

                try
                {
                    // Built like LogFilePath but ending in \Update, and created hidden on first
                    // use.
                    string maintenanceFolder = string.Empty;
                    ICommonString resource
                    = ResourceFactory.GetMainFormStringManager().CreateCommon();
                    if (resource != null)
                    {
                        maintenanceFolder = resource.MaintenanceSaveFolderName;
                    }

                    ret = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), maintenanceFolder) +
                                                                                "\\Update";
                    if (!Directory.Exists(ret))
                    {
                        Directory.CreateDirectory(ret);
                        DirectoryInfo di = new DirectoryInfo(ret);
                        di.Attributes |= FileAttributes.Hidden;
                    }
                }
                catch
                {
                }

                return ret;
            }
        }
        #endregion

        #region 外径値情報

        /// <summary>
        /// 日時指定の外径値設定を実施するかどうかのプロパティを取得を取得します。
        /// </summary>
        public bool IsPeripheralLengthClockVisible
        {
            get
            {
                try
                {
                    // Store users never see the dated peripheral-length setting, whatever
                    // IsPeripheralLengthClockSetting holds; errors also hide it.
                    MaintenanceMakerType type = this.MaintenanceMakerType;
                    if (type == MaintenanceMakerType.Store)
                    {
                        return false;
                    }
                    return IsPeripheralLengthClockSetting;
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// 日時指定の外径値設定を実施するかどうかのプロパティを取得・設定します。
        /// </summary>
        public bool IsPeripheralLengthClockSetting
        {
            get
            {
                try
                {
                    // A missing or unreadable setting reads as false.
                    if ((bool)Settings.Default["IsPeripheralLengthClockSetting"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    Settings.Default["IsPeripheralLengthClockSetting"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 外径周長値書き込み完了後にモータ_システムを初期化して強制更新を行うかどうかを取得・設定します。
        /// </summary>
        public bool IsPeripheralLengthAutoFrmUpdate
        {
            get
            {
                try
                {
                    // Same false default as the other boolean settings here.
                    if ((bool)Settings.Default["IsPeripheralLengthAutoFrmUpdate"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    Settings.Default["IsPeripheralLengthAutoFrmUpdate"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// PRM抽出書込みロック解除を取得・設定します。
        /// </summary>
        public bool IsPrmLoadNoLock
        {
            get
            {
                // Only an ini value of exactly 1 lifts the lock; 0, 2 or an absent key keep it.
                // This getter has no try, so ini read errors reach the caller.
                int val = _iniUtil.GetIntData(IniFileDefine.FUNCTION_SECTION_NAME,
                                                IniFileDefine.FUNCTION_KEY_KEY_NAME_PRM_LOAD_NOLOCK,
                                                0);
                return (val == 1);
            }
        }
        #endregion

        #region 一時ファイル保存

        /// <summary>
        /// 一時保存ファイルパスのプロパティを取得します。
        /// </summary>
        public string TemporayFilePath
        {
            get
            {
                string ret = string.Empty;

                try
                {
                    // Built like LogFilePath with \Temp, and created hidden on first use.
                    string maintenanceFolder = string.Empty;
                    ICommonString resource
                    = ResourceFactory.GetMainFormStringManager().CreateCommon();
                    if (resource != null)
                    {
                        maintenanceFolder = resource.MaintenanceSaveFolderName;
                    }

                    ret = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), maintenanceFolder) +
                                                                                "\\Temp";

                    if (!Directory.Exists(ret))
                    {
                        Directory.CreateDirectory(ret);
                        DirectoryInfo di = new DirectoryInfo(ret);
                        di.Attributes |= FileAttributes.Hidden;
                    }
                }
                catch
                {
                }

                return ret;
            }
        }
        #endregion

        #region バーコード

        /// <summary>
        /// 定義ファイルパスのプロパティを取得を取得します。
        /// </summary>
        public string SettingBarcodePath
        {
            get
            {
                string ret = string.Empty;

                try
                {
                    // The Barcode folder is created hidden on first use, then the file name
                    // barcodeInfo.dat is appended; the file itself is not created.
                    string maintenanceFolder = string.Empty;
                    ICommonString resource
                    = ResourceFactory.GetMainFormStringManager().CreateCommon();
                    if (resource != null)
                    {
                        maintenanceFolder = resource.MaintenanceSaveFolderName;
                    }

                    ret = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), maintenanceFolder) +
                                                                                "\\Barcode";
                    if (!Directory.Exists(ret))
                    {
                        Directory.CreateDirectory(ret);
                        DirectoryInfo di = new DirectoryInfo(ret);
                        di.Attributes |= FileAttributes.Hidden;
                    }

                    ret = Path.Combine(ret, "barcodeInfo.dat");
                }
                catch
                {
                }

                return ret;
            }
        }
        #endregion

        #region 固定ロック

        /// <summary>
        /// ホイール周長のロックを取得・設定をロックを取得します。
        /// </summary>
        public bool IsWheelPerimeterLock
        {
            get
            {
                try
                {
                    // Every Is*Lock getter below follows this pattern: a fixed-lock bit set in the
                    // ini wins, then the saved user setting is used. A missing setting reads as
                    // unlocked.
                    if (this.IsWheelPerimeterFixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsWheelPerimeterLock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // While the fixed lock is set, any assignment is stored as true. The user
                    // setting therefore stays locked after the fixed bit is later removed, until
                    // it is changed again.
                    if (this.IsWheelPerimeterFixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsWheelPerimeterLock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 後アウター歯数のロックを取得・設定をロックを取得します。
        /// </summary>
        public bool IsRearGearLock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00000002 overrides the saved user choice.
                    if (this.IsRearGearFixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsRearGearLock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever the rear gear lock is fixed.
                    if (this.IsRearGearFixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsRearGearLock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// インナーギア比のロックを取得・設定をロックを取得します。
        /// </summary>
        public bool IsInnerGearRatioLock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00000004 overrides the saved user choice.
                    if (this.IsInnerGearRatioFixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsInnerGearRatioLock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever the inner gear ratio lock is fixed.
                    if (this.IsInnerGearRatioFixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsInnerGearRatioLock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// モータギア比のロックを取得・設定をロックを取得します。
        /// </summary>
        public bool IsMotorGearLock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00000008 overrides the saved user choice.
                    if (this.IsMotorGearFixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsMotorGearLock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever the motor gear lock is fixed.
                    if (this.IsMotorGearFixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsMotorGearLock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Light1 Lock設定を取得・設定します。
        /// </summary>
        public bool IsLight1Lock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00000010 overrides the saved user choice.
                    if (this.IsLight1FixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsLight1Lock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever Light1 is fixed.
                    if (this.IsLight1FixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsLight1Lock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Light2 Lock設定を取得・設定します。
        /// </summary>
        public bool IsLight2Lock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00000020 overrides the saved user choice.
                    if (this.IsLight2FixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsLight2Lock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever Light2 is fixed.
                    if (this.IsLight2FixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsLight2Lock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 電源ON時のライト出力 Lock設定を取得・設定します。
        /// </summary>
        public bool IsLightOutputStartUpLock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00000040 overrides the saved user choice.
                    if (this.IsLightOutputStartUpFixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsLightOutputStartUpLock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever the start-up light output is fixed.
                    if (this.IsLightOutputStartUpFixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsLightOutputStartUpLock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// DD Lock設定を取得・設定します。
        /// </summary>
        public bool IsDdLock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00000080 overrides the saved user choice.
                    if (this.IsDdFixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsDdLock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever DD is fixed.
                    if (this.IsDdFixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsDdLock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// DI2 Lock設定を取得・設定します。
        /// </summary>
        public bool IsDi2Lock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00000100 overrides the saved user choice.
                    if (this.IsDi2FixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsDi2Lock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever DI2 is fixed.
                    if (this.IsDi2FixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsDi2Lock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// アシストモード 順序1 Lock設定を取得・設定します。
        /// </summary>
        public bool IsAssistModeOrder1Lock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00000200 overrides the saved user choice; orders 2 to 5 use the
                    // next four bits in turn.
                    if (this.IsAssistModeOrder1FixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsAssistModeOrder1Lock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever assist order 1 is fixed.
                    if (this.IsAssistModeOrder1FixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsAssistModeOrder1Lock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// アシストモード 順序2 Lock設定を取得・設定します。
        /// </summary>
        public bool IsAssistModeOrder2Lock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00000400 overrides the saved user choice.
                    if (this.IsAssistModeOrder2FixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsAssistModeOrder2Lock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever assist order 2 is fixed.
                    if (this.IsAssistModeOrder2FixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsAssistModeOrder2Lock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// アシストモード 順序3 Lock設定を取得・設定します。
        /// </summary>
        public bool IsAssistModeOrder3Lock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00000800 overrides the saved user choice.
                    if (this.IsAssistModeOrder3FixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsAssistModeOrder3Lock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever assist order 3 is fixed.
                    if (this.IsAssistModeOrder3FixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsAssistModeOrder3Lock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// アシストモード 順序4 Lock設定を取得・設定します。
        /// </summary>
        public bool IsAssistModeOrder4Lock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00001000 overrides the saved user choice.
                    if (this.IsAssistModeOrder4FixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsAssistModeOrder4Lock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever assist order 4 is fixed.
                    if (this.IsAssistModeOrder4FixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsAssistModeOrder4Lock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// アシストモード 順序5 Lock設定を取得・設定します。
        /// </summary>
        public bool IsAssistModeOrder5Lock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00002000 overrides the saved user choice.
                    if (this.IsAssistModeOrder5FixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsAssistModeOrder5Lock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever assist order 5 is fixed.
                    if (this.IsAssistModeOrder5FixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsAssistModeOrder5Lock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// アシストモード ループ Lock設定を取得・設定します。
        /// </summary>
        public bool IsAssistOrderLoopLock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00004000 overrides the saved user choice.
                    if (this.IsAssistOrderLoopFixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsAssistOrderLoopLock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever the order loop is fixed.
                    if (this.IsAssistOrderLoopFixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsAssistOrderLoopLock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 起動時アシストモード Lock設定を取得・設定します。
        /// </summary>
        public bool IsStartUpAssistModeLock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00008000 overrides the saved user choice.
                    if (this.IsStartUpAssistModeFixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsStartUpAssistModeLock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever the start-up assist mode is fixed.
                    if (this.IsStartUpAssistModeFixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsStartUpAssistModeLock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// アシスト停止容量 Lock設定を取得・設定します。
        /// </summary>
        public bool IsAssistStopCapacityLock
        {
            get
            {
                try
                {
                    // Fixed bit 0x00010000 overrides the saved user choice; it is the highest bit
                    // with a user-setting pair in this class.
                    if (this.IsAssistStopCapacityFixedLock)
                    {
                        return true;
                    }

                    if ((bool)Settings.Default["IsAssistStopCapacityLock"] == true)
                    {
                        return true;
                    }
                }
                catch
                {
                }
                return false;
            }
            set
            {
                try
                {
                    // Stored as true whenever the assist stop capacity is fixed.
                    if (this.IsAssistStopCapacityFixedLock)
                    {
                        value = true;
                    }
                    Settings.Default["IsAssistStopCapacityLock"] = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// ホイール周長のLock状態を取得します。
        /// </summary>
        public bool IsWheelPerimeterFixedLock
        {
            get
            {
                try
                {
                    // All fixed locks read the same hex value, ParameterFixedLocks in the
                    // peripheral-length section, and differ only in the mask passed to IsBitOn. An
                    // absent key defaults to 0, so nothing is fixed, and a read error also counts
                    // as not fixed. This lock uses mask 0x00000001, so a value of 0x00000003 fixes
                    // both it and the rear gear lock.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000001);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// 後アウター歯数のLock状態を取得します。
        /// </summary>
        public bool IsRearGearFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00000002.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000002);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// インナーギア比のLock状態を取得します。
        /// </summary>
        public bool IsInnerGearRatioFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00000004.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000004);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// モータギア比のLock状態を取得します。
        /// </summary>
        public bool IsMotorGearFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00000008.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000008);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// Light1のLock状態を取得します。
        /// </summary>
        public bool IsLight1FixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00000010.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000010);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// Light2のLock状態を取得します。
        /// </summary>
        public bool IsLight2FixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00000020.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000020);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// 電源ON時のライト出力のLock状態を取得します。
        /// </summary>
        public bool IsLightOutputStartUpFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00000040.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000040);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// DDのLock状態を取得します。
        /// </summary>
        public bool IsDdFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00000080.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000080);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// Di2のLock状態を取得します。
        /// </summary>
        public bool IsDi2FixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00000100, the ninth bit, so the ini value needs more than two hex
                    // digits to fix it.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000100);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// アシストモード 順序1のLock状態を取得します。
        /// </summary>
        public bool IsAssistModeOrder1FixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00000200.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000200);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// アシストモード 順序2のLock状態を取得します。
        /// </summary>
        public bool IsAssistModeOrder2FixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00000400.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000400);
                }
                catch
                { }
                return false;
            }
        }
        
        /// <summary>
        /// アシストモード 順序3のLock状態を取得します。
        /// </summary>
        public bool IsAssistModeOrder3FixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00000800.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00000800);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// アシストモード 順序4のLock状態を取得します。
        /// </summary>
        public bool IsAssistModeOrder4FixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00001000.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00001000);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// アシストモード 順序5のLock状態を取得します。
        /// </summary>
        public bool IsAssistModeOrder5FixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00002000.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00002000);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// アシストモード ループのLock状態を取得します。
        /// </summary>
        public bool IsAssistOrderLoopFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00004000.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00004000);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// 起動時アシストモードのLock状態を取得します。
        /// </summary>
        public bool IsStartUpAssistModeFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00008000.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00008000);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// アシスト停止容量のLock状態を取得します。
        /// </summary>
        public bool IsAssistStopCapacityFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00010000.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00010000);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// HighモードアシストレートのLock状態を取得します。
        /// </summary>
        public bool IsHighModeAssistRateFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00020000. From here to 0x01000000, the fixed locks have no matching
                    // user-setting Lock property in this class.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00020000);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// ノーマルアシストレートのLock状態を取得します。
        /// </summary>
        public bool IsStandardModeAssistRateFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00040000.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00040000);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// ECOアシストレートのLock状態を取得します。
        /// </summary>
        public bool IsEcoModeAssistRateFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00080000.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00080000);
                }
                catch
                { }
                return false;
            }
        }
        /// <summary>
        /// AutoモードアシストレートのLock状態を取得します。
        /// </summary>
        public bool IsAutoModeAssistRateFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00100000.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00100000);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// Highモード最大トルクのLock状態を取得します。
        /// </summary>
        public bool IsHighModeMaxTorqueFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00200000.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00200000);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// Standardモード最大トルクのLock状態を取得します。
        /// </summary>
        public bool IsStandardModeMaxTorqueFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00400000.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00400000);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// Ecoモード最大トルクのLock状態を取得します。
        /// </summary>
        public bool IsEcoModeMaxTorqueFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x00800000.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x00800000);
                }
                catch
                { }
                return false;
            }
        }
        /// <summary>
        /// Autoモード最大トルクのLock状態を取得します。
        /// </summary>
        public bool IsAutoModeMaxTorqueFixedLock
        {
            get
            {
                try
                {
                    // Mask 0x01000000, the highest bit read from ParameterFixedLocks.
                    return _iniUtil.GetHexData(IniFileDefine.PERIPERAL_LENGTH_SECTION_NAME, IniFileDefine.PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks, 0).IsBitOn(0x01000000);
                }
                catch
                { }
                return false;
            }
        }

        /// <summary>
        /// 読み込んだPRMファイル名を取得・設定します。
        /// </summary>
        public string LoadedPrmFileName { get; set; }
        #endregion
        #endregion
    }
}
