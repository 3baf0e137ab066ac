/*
 * Runs the main window of a maintenance tool: a fixed stack of menu, machine, common and action
 * panels, plus a main area that shows one of six device panels built on demand. The constructor
 * creates a ConnectManager and a FunctionManager, links every fixed panel to the manager in both
 * directions, and registers the panels as IBaseFunction observers. Panel requests reach
 * OnFunctionAction. It puts some request types behind a USB key or password check, passes accepted
 * requests to Manager.FunctionAction, then sends each one on to every observer except the sender.
 * On load the window picks a main panel, disables input and, 300 ms later, opens a history log
 * named on the command line, runs a start-up web update, or reloads the action panel.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;

using Lorvolin.MaintenanceSystem.View.Utility;

using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Dialog;

using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Main.Machine;
using Lorvolin.Framework.View.Implement.Main.Common;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using Lorvolin.Framework.View.Implement.Main.Action;
using System.ComponentModel;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Image.Common;
using Lorvolin.Framework.View.Resource.Interface.Common;


namespace Lorvolin.Framework.View.Implement.Main
{
    public class MediaBrowserMain : Form, IMediaBrowserMain
    {
        #region 定数定義

        /// <summary>
        /// IsHitTestVisible and IsEnableWindow use these native calls to switch or read input on
        /// the form's window handle directly.
        /// </summary>
        [DllImport("User32.dll")]
        static extern bool EnableWindow(IntPtr hWnd, bool bEnable); // 有効／無効
        [DllImport("User32.dll")]
        static extern bool IsWindowEnabled(IntPtr hWnd); // 状態取得


        #endregion

        #region メンバ変数

        /// <summary>
        /// 設定IniFileUtil
        /// </summary>
        private IniStreamFileUtil _iniUtil = null;

        /// <summary>
        /// Created in the constructor from the INI settings and handed to FunctionManager.
        /// FunctionExecuteCheck reads its AttestationKeyPort, and FormClosing disposes it.
        /// </summary>
        private ConnectManager _connectManager;
        /// <summary>
        /// Kept from the constructor for LoadFunction to scan for a history flag; a null array
        /// skips the scan.
        /// </summary>
        private string[] _commandLineArgs;

        /// <summary>
        /// IBaseFunction
        /// </summary>
        private List<IBaseFunction> _listObservarble = null;

        /// <summary>
        /// Starts as Company. Passing Company to the constructor therefore fails the setter's
        /// change check and never reaches Manager, so the constructor also assigns
        /// Manager.MaintenanceMakerType directly.
        /// </summary>
        private MaintenanceMakerType _maintenanceMakerType = MaintenanceMakerType.Company;

        /// <summary>
        /// True only while the window is disabled because IsHitTestVisible was set false. It lets
        /// the setter re-enable only a window it disabled itself.
        /// </summary>
        private bool _isSetEnableWindow = false;

        /// <summary>
        /// The main-area panels are created once by InitializePanel and swapped into _mainPanel by
        /// UpdateMainPanel. When one replaces another, the old panel is removed but not disposed;
        /// FormClosing disposes them all.
        /// </summary>
        private DiagnosisPanel _diagnosisPanel;


        /// <summary>
        /// Shown for MachineType.Control. Of the three motor panels, MotorPanel serves the six
        /// Motor setting types, MotorTorquePanel serves MotorTorque and MotorActuatorPanel serves
        /// MotorActuator.
        /// </summary>
        private ControlPartsPanel _controlPanel;
        private MotorPanel _motorPanel;
        private MotorTorquePanel _motorPanelTorquePanel;
        private MotorActuatorPanel _motorPanelActuatorPanel;

        /// <summary>
        /// Shown for MachineType.Battery.
        /// </summary>
        private BatteryPanel _batteryPanel;
        #endregion

        #region プロパティ

        /// <summary>
        /// FunctionManager
        /// </summary>
        public FunctionManager Manager { get; private set; }

        /// <summary>
        /// A new value is also pushed to Manager when Manager exists. Assigning the current value
        /// does nothing, so Manager is not updated in that case.
        /// </summary>
        public MaintenanceMakerType MaintenanceMakerType
        {
            get { return _maintenanceMakerType; }
            set
            {
                if (_maintenanceMakerType != value)
                {
                    _maintenanceMakerType = value;

                    if (Manager != null)
                    {
                        Manager.MaintenanceMakerType = value;
                    }
                }
            }
        }

        /// <summary>
        /// Manager.SettingFilePath
        /// </summary>
        public string SettingFilePath
        {
            // Each Setting*Path property forwards to Manager. Any exception, including one from a
            // null Manager, is swallowed: a get then returns string.Empty and a set is dropped.
            get
            {
                try
                {
                    return Manager.SettingFilePath;
                }
                catch { }

                return string.Empty;
            }

            set
            {
                try
                {
                    Manager.SettingFilePath = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// Manager.SettingBaseFilePath
        /// </summary>
        public string SettingBaseFilePath
        {
            get
            {
                try
                {
                    return Manager.SettingBaseFilePath;
                }
                catch { }

                return string.Empty;
            }

            set
            {
                try
                {
                    Manager.SettingBaseFilePath = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// Manager.SettingTypeFilePath
        /// </summary>
        public string SettingTypeFilePath
        {
            get
            {
                try
                {
                    return Manager.SettingTypeFilePath;
                }
                catch { }

                return string.Empty;
            }

            set
            {
                try
                {
                    Manager.SettingTypeFilePath = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// Manager.SettingWebUpdateFilePath
        /// </summary>
        public string SettingWebUpdateFilePath
        {
            get
            {
                try
                {
                    return Manager.SettingWebUpdateFilePath;
                }
                catch { }

                return string.Empty;
            }

            set
            {
                try
                {
                    Manager.SettingWebUpdateFilePath = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 有効／無効
        /// </summary>
        public bool IsEnableWindow
        {
            // Reads the native enabled state of the window. Touching Handle creates the window
            // handle if it does not exist yet.
            get
            {
                return IsWindowEnabled(Handle);
            }
        }

        /// <summary>
        /// Holds the last value given to IsHitTestVisible, not the native enabled state.
        /// </summary>
        bool _isHitTestVisible = true;

        public bool IsHitTestVisible
        {
            get { return _isHitTestVisible; }
            // Setting false disables the native window only if it is enabled at that moment, and
            // records this in _isSetEnableWindow. Setting true re-enables it only when that flag
            // is set. Example: if the window is already disabled when false is assigned, the flag
            // stays false, and a later true leaves the window disabled.
            set
            {
                if (value != _isHitTestVisible)
                {
                    _isHitTestVisible = value;

                    if (_isHitTestVisible)
                    {
                        if (_isSetEnableWindow)
                        {
                            EnableWindow(Handle, true);

                            _isSetEnableWindow = false;
                        }
                    }
                    else
                    {
                        if (IsWindowEnabled(Handle))
                        {
                            EnableWindow(Handle, false);

                            _isSetEnableWindow = true;
                        }
                    }
                }
            }
        }
        #endregion

        #region コンストラクタ／デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MediaBrowserMain()
            : this(null, MaintenanceMakerType.Company, string.Empty, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MediaBrowserMain(IniStreamFileUtil iniUtil, MaintenanceMakerType connectionType, string attestationKeyPort, string[] commandLineArgs)
        {
            // Must run first, because the panel fields used below are created here.
            InitializeComponent();

            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);

            _iniUtil = iniUtil;

            this.Icon = CommonImage.AppIcon;

            this.Load += OnFormLoad;
            this.Shown += OnInitCheck;

            // Keeps the window on top until OnFormLoad clears it during the first load.
            this.TopMost = true;

            try
            {
                ICommonString stringtable = ResourceFactory.GetCommonString();

                // Replaces the designer font with the resource font. If the size string does not
                // parse or the resource lookup throws, the exception is swallowed and the designer
                // font stays.
                this.Font = new Font(stringtable.BaseNormalFontName, float.Parse(stringtable.BaseNormalFontSize));
            }
            catch { }

            _commandLineArgs = commandLineArgs;

            // The ConnectManager must exist before FunctionManager, which receives it in its
            // constructor.
            _connectManager = new ConnectManager(this, iniUtil);
            _connectManager.AttestationKeyPort = attestationKeyPort;
            
            Manager = new FunctionManager(this, iniUtil, _connectManager);

            // Goes through the property, which pushes the value to Manager only if connectionType
            // differs from the current field value.
            MaintenanceMakerType = connectionType;

            this.Text = Manager.ApplicationTitle;

            // CultureInfo設定
            int lcid = ResourceFactory.GetApplicationLcid();
            // The culture reaches the thread only after both managers are built. Anything they
            // format inside their constructors therefore uses the thread's earlier culture.
            CultureInfo ci = new CultureInfo(lcid);

            // 現在のスレッドに割り当てます。
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;

            // Needed because the setter above skips Manager when connectionType equals the field's
            // starting value, Company.
            Manager.MaintenanceMakerType = MaintenanceMakerType;

            MessageUtil.Manager = Manager;

            // The links run both ways: each fixed panel gets the manager here, and the manager
            // gets each panel below.
            _menuPanel.Manager = this.Manager;
            _machinePanel.Manager = this.Manager;
            _commonPanel.Manager = this.Manager;
            _actionPanel.Manager = this.Manager;

            // FileUtil takes the save folder as it stands now; later changes to
            // Manager.SaveFolderPath are not copied to it here.
            FileUtil.FolderName = Manager.SaveFolderPath;

            Manager.MachinePanel = _machinePanel;
            Manager.CommonPanel = _commonPanel;
            Manager.ActionPanel = _actionPanel;
            Manager.MenuPanel = _menuPanel;

            // Machine panel requests go through OnChangeMainPanel, so the main area is switched
            // before the request is processed. Menu and action panel requests go straight to
            // OnFunctionAction.
            _machinePanel.ActionEvent += OnChangeMainPanel;
            _menuPanel.ActionEvent += OnFunctionAction;
            _actionPanel.ActionEvent += OnFunctionAction;

            // Observers notified by OnFunctionAction and OnLoadingAction. InitializePanel appends
            // the six main-area panels later, and FormClosing clears the list.
            _listObservarble = new List<IBaseFunction>();

            _listObservarble.Add(_machinePanel);
            _listObservarble.Add(_commonPanel);
            _listObservarble.Add(_actionPanel);
            _listObservarble.Add(_menuPanel);

            _menuPanel.UpdateMenuMode();
        }

        public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject != null)
            {
                bool oe = (e.ExceptionObject.GetType() == typeof(System.ObjectDisposedException));
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            try
            {
                // 対象外コントロールのカーソルがIBeamになるのを再描画で回避する。
                if (_actionPanel != null)
                {
                    _actionPanel.Invalidate();
                }
            }
            catch { }
        }

        /// <summary>
        /// 初期化チェック
        /// </summary>
        private void OnInitCheck(object sender, EventArgs e)
        {
            this.Shown -= OnInitCheck;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            try
            {
                // The handler detaches itself so the start-up sequence runs only once.
                this.Load -= OnFormLoad;
                // Ends the always-on-top state set in the constructor.
                this.TopMost = false;

                // The panels must exist before OnChangeMainPanel shows one. UpdateMainPanel would
                // also create any that were missing.
                InitializePanel();

                if (Manager != null)
                {
                    // 初期化実行
                    var eventType = RequestEventType.ComputerDevice;
                    // Maps the manager's machine type to the matching device request. A type not
                    // listed, such as Computer, MotorTorque or MotorActuator, keeps
                    // ComputerDevice.
                    switch (Manager.MachineType)
                    {
                        case MachineType.Control:
                            eventType = RequestEventType.ControlDevice;
                            break;
                        case MachineType.ControlSetting:
                            eventType = RequestEventType.ControlDeviceSetting;
                            break;
                        case MachineType.ControlParameter:
                            eventType = RequestEventType.ControlDeviceParameter;
                            break;
                        case MachineType.Motor:
                            eventType = RequestEventType.MotorDevice;
                            break;
                        case MachineType.MotorSetting:
                            eventType = RequestEventType.MotorDeviceSetting;
                            break;
                        case MachineType.MotorSettingStore:
                            eventType = RequestEventType.MotorDeviceSettingStore;
                            break;
                        case MachineType.MotorSettingRead:
                            eventType = RequestEventType.MotorDeviceSettingRead;
                            break;
                        case MachineType.MotorSettingEntry:
                            eventType = RequestEventType.MotorDeviceSettingEntry;
                            break;
                        case MachineType.MotorSettingRepeat:
                            eventType = RequestEventType.MotorDeviceSettingRepeat;
                            break;
                        case MachineType.Battery:
                            eventType = RequestEventType.BatteryDevice;
                            break;
                    }

                    // The sender passed with this request is not used: OnChangeMainPanel forwards
                    // it with _machinePanel as the sender.
                    RequestEventArgs e1 = new RequestEventArgs(eventType);

                    // MAIN PANELに表示するマシンを選択する
                    OnChangeMainPanel(this, ref e1);

                    // Input on the main and action panels stays off until LoadFunction turns it
                    // back on on the history path, or until OnLoadingAction does so later.
                    SetConnectEnable(false);

                    // XPスタイルを有効にした環境で、Controlの有効／無効を切替後
                    // Hideイベントを実行すると、Handle作成中の関係で、タイミングで
                    // ArgumentExceptionが発生する場合がある。
                    // この対応として、Connectボタンの有効／無効をセットする処理には、
                    // 300ms経過後に実行する。
                    var timer = new System.Windows.Forms.Timer();
                    timer.Interval = 300;
                    timer.Tick += delegate(object senderL, EventArgs eL)
                    {
                        try
                        {
                            // Stopping the timer first makes it fire only once. The catch keeps a
                            // failure in LoadFunction inside the tick handler.
                            timer.Stop();
                            LoadFunction();
                        }
                        catch { }
                    };

                    timer.Start();
                }
            }
            catch { }
        }

        /// <summary>
        /// 機能実行
        /// </summary>
        private void LoadFunction()
        {
            // Looks for -HISTORY or /HISTORY in any letter case. Example: with args {"/history",
            // "run.log"} it raises LogLoad for run.log, sets the title to "<title> - run.log" and
            // re-enables input. With {"-HISTORY"} alone it returns without loading anything, and
            // input stays disabled.
            if (_commandLineArgs != null)
            {
                var length = _commandLineArgs.Length;
                for (var i = 0; i < length; i++)
                {
                    if ((string.Compare(_commandLineArgs[i], "-HISTORY", true) == 0)
                        || (string.Compare(_commandLineArgs[i], "/HISTORY", true) == 0))
                    {
                        if ((i + 1) < length)
                        {
                            var path = _commandLineArgs[i + 1];

                            // ログ表示
                            RequestEventArgs e = new RequestEventArgs(RequestEventType.LogLoad, path);
                            OnFunctionAction(this, ref e);

                            SetConnectEnable(true);
                        }

                        // The first flag found ends the method, whether or not a path follows it,
                        // so the web update check and the reload below are both skipped.
                        return;
                    }
                }
            }

            // WEBアップデートチェック
            if (Manager.CheckUpdateStartApplication)
            {
                // WEBアップデート
                if (_actionPanel.WebUpdate(true))
                {
                    // When WebUpdate returns true, the reload is skipped. A false result, or a
                    // disabled start-up check, falls through to Reload.
                    return;
                }
            }

            // ログ表示
            _actionPanel.Reload();
        }

        private void MediaBrowserMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "FormClosing Start");

            // Lets the panel currently shown close itself before the managers and panels are
            // disposed.
            if (_mainPanel.HasChildren)
            {
                var panel = _mainPanel.Controls[0] as IMainPanel;
                if (panel != null)
                {
                    panel.ClosePanel();
                }
            }

            try
            {
                // Cleared before disposal, so an OnFunctionAction or OnLoadingAction call after
                // this point notifies no panel.
                _listObservarble.Clear();

                if (_connectManager != null)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "FormClosing connectManager");
                    // Disposal order is the connection, then the function manager, then the
                    // main-area panels. All of them share one try block, so a throw from any
                    // Dispose skips the rest.
                    _connectManager.Dispose();
                }

                if (Manager != null)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "FormClosing functionManager");
                    Manager.Dispose();
                }


                if (_batteryPanel != null)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "FormClosing batteryPanel");
                    _batteryPanel.Dispose();
                }

                if (_diagnosisPanel != null)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "FormClosing diagnosisPanel");
                    _diagnosisPanel.Dispose();
                }

                if (_controlPanel != null)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "FormClosing controlPanel");
                    _controlPanel.Dispose();
                }

                if (_motorPanelActuatorPanel != null)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "FormClosing motorPanelActuatorPanel");
                    _motorPanelActuatorPanel.Dispose();
                }

                if (_motorPanelTorquePanel != null)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "FormClosing motorPanelTorquePanel");
                    _motorPanelTorquePanel.Dispose();
                }

                if (_motorPanel != null)
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "FormClosing motorPanel");
                    _motorPanel.Dispose();
                }

            }
            catch { }
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "FormClosing End");
        }

        #endregion

        #region 公開メソッド
        #endregion

        #region プロテクテッドメソッド
        #endregion

        #region イベントハンドラメソッド

        /// <summary>
        /// The panel to show comes from the machine panel's current type, not from e. The request
        /// is then forwarded with _machinePanel as the sender, which leaves the machine panel out
        /// of the broadcast. Example: at load, e may carry MotorDevice while the shown panel still
        /// follows _machinePanel.MachineType, which the designer sets to Computer.
        /// </summary>
        private void OnChangeMainPanel(Object sender, ref RequestEventArgs e)
        {
            if (_machinePanel != null)
            {
                // Machine Panel
                UpdateMainPanel(_machinePanel.MachineType);
            }

            // Machine Panle MachineType update
            OnFunctionAction(_machinePanel, ref e);
        }

        /// <summary>
        /// 機能実行
        /// </summary>
        private void OnFunctionAction(Object sender, ref RequestEventArgs e)
        {
            // ファンクション更新(実行チェックで拒否された場合はキャンセルで終了)
            if (Manager != null)
            {
                // A rejected check has already put a Cancel result into e.Data, and the request
                // ends here: neither the manager nor any observer sees it. With no Manager the
                // check is skipped, but the observers are still notified.
                if (!FunctionExecuteCheck(ref e))
                {
                    return;
                }
                // e is passed by ref, so the manager may change it before the observers and the
                // switch below read it.
                Manager.FunctionAction(sender, ref e);
            }

            // IBaseFunction通知
            foreach (IBaseFunction panel in _listObservarble)
            {
                // The reference comparison skips the panel that raised the request, so no panel is
                // told about its own action. OnLoadingAction has no such exclusion.
                if ((object)panel != sender)
                {
                    panel.UpdateFunction(sender, ref e);
                }
            }

            // Title and shutdown handling runs after the broadcast and reads e in its final state.
            switch (e.EventType)
            {
                case RequestEventType.Initialize:
                    // フォームタイトル初期化
                    UpdateApplicationTitle(null);
                    break;
                case RequestEventType.ConnectReload:
                    // フォームタイトル初期化
                    UpdateApplicationTitle(null);
                    break;

                case RequestEventType.LogLoad:
                    // フォームタイトル初期化

                    var path = string.Empty;
                    // If Data is missing or is not a ResultParameter, path stays empty and the
                    // title shows the application title alone.
                    try
                    {
                        var param = e.Data as ResultParameter;
                        if (param != null)
                        {
                            path = (string)param.Value;
                        }
                    }
                    catch { }

                    UpdateApplicationTitle(path);
                    break;
                case RequestEventType.BikeFirmUpdateEnd:

                    // ファームアップ終了後アプリケーション終了設定判定処理
                    try
                    {
                        // Exits only when the result is Success, BikeFirmUpdateSuccess or Cancel
                        // and the INI auto-shutdown key reads exactly 1; the default of -1 keeps
                        // the application running. A null Data throws inside the try and is
                        // swallowed, so nothing happens.
                        var param = e.Data as ResultParameter;
                        if ((param.Parameter == ResultParamType.Success) || (param.Parameter == ResultParamType.BikeFirmUpdateSuccess) || (param.Parameter == ResultParamType.Cancel))
                        {
                            // 正常時 or BIKE型FimeUpdate専用正常時 or キャンセル
                            var shutdown = Manager.GetPrivateProfileInt(IniFileDefine.FUNCTION_SECTION_NAME, IniFileDefine.FUNCTION_KEY_NAME_AUTO_SHUTDOWN, -1); //アプリケーション終了
                            if (shutdown == 1)
                            {
                                // アプリケーション終了
                                Application.Exit();
                            }
                        }
                    }
                    catch { }
                    break;
                case RequestEventType.WebUpdaeEnd:
                    // ファームアップ終了後アプリケーション終了設定判定処理
                    try
                    {
                        // Exits only after a successful web update whose result says the
                        // application itself was updated. A null or differently typed payload
                        // throws inside the try, and the application keeps running.
                        var param = e.Data as ResultParameter;
                        if (param.Parameter == ResultParamType.Success)
                        {
                            var upd_param = param.Value as AppWebUpdateResultParameter;
                            if (upd_param.IsAppUpdate)
                            {
                                Application.Exit();
                            }
                        }
                    }
                    catch { }
                    break;
            }
        }

        /// <summary>
        /// function実行チェック
        /// </summary>
        private bool FunctionExecuteCheck(ref RequestEventArgs e)
        {
            try
            {
                // Only the request types listed below need the key check. Every other type returns
                // true, and so does any exception thrown during the check.
                switch (e.EventType)
                {
                    // ログ表示はモード切替＞ログリスト参照＞ログ表示　とログは参照型USBKEYでも操作が可能なため、除外対象とする
                    case RequestEventType.Initialize:
                    case RequestEventType.LogLoadPrepare:
                    case RequestEventType.LogLoad:
                    case RequestEventType.LogSavePrepare:
                    case RequestEventType.PrintPrepare:
                    case RequestEventType.Mail:

                    case RequestEventType.SettingPrepare:
                    case RequestEventType.Setting:

                    case RequestEventType.ConnectReloadPrepare:
                    case RequestEventType.ConnectReload:


                    case RequestEventType.DiagnosisPrepare:

                    case RequestEventType.ControlTestPrepare:
                    case RequestEventType.CadenceTestPrepare:
                    case RequestEventType.TorqueTestPrepare:
                    case RequestEventType.ProductTestPrepare:
                    case RequestEventType.TransmissionTestPrepare:

                    case RequestEventType.BatteryLedLampStart:

                    case RequestEventType.ControlParameterResetStart:

                    case RequestEventType.ControlParameterClearStart:

                    case RequestEventType.ControlParameterInitializeStart:

                    case RequestEventType.ControlParameterWriteUserDataStart:

                    case RequestEventType.ControlParameterWriteStart:

                    case RequestEventType.MotorParameterWriteStart:

                    case RequestEventType.MotorAttestationCancelStart:

                    case RequestEventType.PeripheralLengthWriteStart:

                    case RequestEventType.PeripheralLengthStoreWriteStart:

                    case RequestEventType.PeripheralLengthFileLoadStart:
                    case RequestEventType.PeripheralLengthFileLoad:

                    case RequestEventType.PeripheralLengthFileSaveStart:

                    case RequestEventType.BikeFirmUpdateStart:
                    case RequestEventType.ControlFirmUpdateStart:
                    case RequestEventType.MotorFirmUpdateStart:

                    case RequestEventType.WebUpdaeStart:

                    case RequestEventType.UserDiagnosisStart:

                    case RequestEventType.MotorActuatorSettingWriteStart:
                    case RequestEventType.MotorTorqueSensorWrite:
                        // USBKEY型式判定
                        int value = Manager.GetPrivateProfileInt(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_TYPE, 0);
                        // Out-of-range INI values are replaced by the default type, so only values
                        // within the INI limits, or the default, reach the cast.
                        if ((value < IniFileDefine.USBKEY_KEY_NAME_TYPE_MIN) || (value > IniFileDefine.USBKEY_KEY_NAME_TYPE_MAX))
                        {
                            // リミット値外は未チェックに置き換える
                            value = IniFileDefine.USBKEY_KEY_NAME_TYPE_DEFAULT;
                        }

                        // None and AllFirmUpdate match neither branch below, so for those types
                        // every listed request is cancelled.
                        MaintenanceMakerType makeType = (MaintenanceMakerType)value;
                        // For the Password type, OK in the password dialog accepts the request;
                        // any other result falls through to the cancel below.
                        if (makeType == MaintenanceMakerType.Password)
                        {
                            // デバイス接続ダイアログ表示
                            using (var dialog = new PasswordDialog(_iniUtil))
                            {
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    // OKの場合、何もしない
                                    return true;
                                }
                            }
                        }
                        else if ((makeType != MaintenanceMakerType.None) && (makeType != MaintenanceMakerType.AllFirmUpdate))
                        {
                            // デバイス接続ダイアログ表示
                            using (var dialog = new ConnectModuleDialog(_iniUtil, this.MaintenanceMakerType))
                            {
                                // If Check on the attestation port returns the current maker type,
                                // the request is accepted before the dialog is shown. Otherwise
                                // the dialog opens, and only OK accepts.
                                var value1 = dialog.Check(_connectManager.AttestationKeyPort);
                                if (this.MaintenanceMakerType == value1)
                                {
                                    // 正常な場合、何もしない
                                    return true;
                                }

                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    // OKの場合、何もしない
                                    return true;
                                }
                            }
                        }

                        // キャンセル処理をArgsセット
                        e.Data = new ResultParameter(ResultParamType.Cancel);

                        // Because e is passed by ref, the caller sees the Cancel result.
                        // OnFunctionAction then returns without dispatching the request.
                        return false;
                }
            }
            catch { }

            return true;
        }

        #endregion

        #region 非公開メソッド

        private void UpdateApplicationTitle(string path)
        {
            var text = string.Empty;

            try
            {
                text = Manager.ApplicationTitle;

                // Only the file-name part of path is appended. Example: title "Tool" with path
                // "logs/run.log" gives "Tool - run.log"; a null or empty path gives "Tool".
                if (!string.IsNullOrEmpty(path))
                {
                    text = string.Format("{0} - {1}", text, Path.GetFileName(path));
                }
            }
            catch { }

            // If reading Manager.ApplicationTitle throws, the form title becomes an empty string.
            this.Text = text;
        }

        public void OnLoadingAction(RequestEventArgs eventArg)
        {
            // IBaseFunction通知
            foreach (IBaseFunction panel in _listObservarble)
            {
                // Every observer is notified, with this form as the sender, before the connect
                // state is adjusted.
                panel.UpdateFunction(this, ref eventArg);
            }

            // ConnectWait locks input and hides the minimize box. ConnectLoading leaves both
            // unchanged. Any other type unlocks input and restores the minimize box.
            switch (eventArg.EventType)
            {
                case RequestEventType.ConnectWait:
                    MinimizeBox = false;
                    SetConnectEnable(false);
                    break;
                case RequestEventType.ConnectLoading:
                    // 処理なし
                    break;
                default:
                    SetConnectEnable(true);
                    MinimizeBox = true;
                    break;
            }
        }


        public void SetConnectEnable(bool enable)
        {
            try
            {
                // Only the main area and the action panel are switched; the menu, machine and
                // common panels keep their state.
                if (_mainPanel != null)
                {
                    _mainPanel.Enabled = enable;
                }
                
                if (_actionPanel != null)
                {
                    _actionPanel.Enabled = enable;
                }
            }
            catch { }
        }

        private void InitializePanel()
        {
            bool isEnable = true;
            // Reads the raw INI value without the range check used in FunctionExecuteCheck. Only
            // an exact AllFirmUpdate value disables the six main-area panels.
            int value = Manager.GetPrivateProfileInt(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_TYPE, 0);
            if (value == (int)MaintenanceMakerType.AllFirmUpdate) // ALLFirmUpdateの場合には選択不可とする
            {
                isEnable = false;
            }

            // Each panel is created only once, and an existing panel is left untouched. isEnable
            // therefore takes effect only when a panel is created.
            if (_diagnosisPanel == null)
            {
                _diagnosisPanel = new DiagnosisPanel();
                _diagnosisPanel.Dock = DockStyle.Fill;
                _diagnosisPanel.ActionEvent += OnFunctionAction;
                _diagnosisPanel.SetMachinePanel(_machinePanel);
                _diagnosisPanel.Manager = this.Manager;
                _diagnosisPanel.Enabled = isEnable;

                // The diagnosis panel becomes the first Manager.MainPanel, before UpdateMainPanel
                // chooses a panel for the current type.
                this.Manager.MainPanel = _diagnosisPanel;

                _listObservarble.Add(_diagnosisPanel);
            }

            if (_controlPanel == null)
            {
                _controlPanel = new ControlPartsPanel();
                _controlPanel.Dock = DockStyle.Fill;
                _controlPanel.ActionEvent += OnFunctionAction;
                _controlPanel.Manager = this.Manager;
                _controlPanel.Enabled = isEnable;

                _listObservarble.Add(_controlPanel);
            }

            if (_batteryPanel == null)
            {
                _batteryPanel = new BatteryPanel();
                _batteryPanel.Dock = DockStyle.Fill;
                _batteryPanel.ActionEvent += OnFunctionAction;
                _batteryPanel.Manager = this.Manager;
                _batteryPanel.Enabled = isEnable;

                _listObservarble.Add(_batteryPanel);
            }

            if (_motorPanel == null)
            {
                _motorPanel = new MotorPanel();
                _motorPanel.Dock = DockStyle.Fill;
                _motorPanel.ActionEvent += OnFunctionAction;
                _motorPanel.Manager = this.Manager;
                _motorPanel.Enabled = isEnable;

                _listObservarble.Add(_motorPanel);
            }


            if (_motorPanelTorquePanel == null)
            {
                _motorPanelTorquePanel = new MotorTorquePanel();
                _motorPanelTorquePanel.Dock = DockStyle.Fill;
                _motorPanelTorquePanel.ActionEvent += OnFunctionAction;
                _motorPanelTorquePanel.Manager = this.Manager;
                _motorPanelTorquePanel.Enabled = isEnable;

                _listObservarble.Add(_motorPanelTorquePanel);
            }

            if (_motorPanelActuatorPanel == null)
            {
                _motorPanelActuatorPanel = new MotorActuatorPanel();
                _motorPanelActuatorPanel.Dock = DockStyle.Fill;
                _motorPanelActuatorPanel.ActionEvent += OnFunctionAction;
                _motorPanelActuatorPanel.Manager = this.Manager;
                _motorPanelActuatorPanel.Enabled = isEnable;

                _listObservarble.Add(_motorPanelActuatorPanel);
            }
        }

        private void UpdateMainPanel(MachineType type)
        {
            // The main area's current size is copied onto the chosen panel before the panel is
            // added.
            Size size = _mainPanel.Size;
            UserControl panel = null;

            // Manager.MachineType is updated only at the end of this method, so this compares
            // against the type applied last time. The shown panel is closed only when the type
            // actually changes.
            if ((Manager != null) && (Manager.MachineType != type))
            {
                if (_mainPanel.HasChildren)
                {
                    var former = _mainPanel.Controls[0] as IMainPanel;
                    if (former != null)
                    {
                        former.ClosePanel();
                    }
                }
            }

            // 初回起動中　or　型番違いでPanel生成リセット中
            if ((_batteryPanel == null) || (_controlPanel == null) || (_motorPanelActuatorPanel == null) || (_motorPanelTorquePanel == null) || (_motorPanel == null) || (_diagnosisPanel == null))
            {
                // Creates any panel whose field is null; existing panels are kept.
                InitializePanel();
            }

            // All six Motor setting types share _motorPanel; MotorTorque and MotorActuator have
            // their own panels.
            switch (type)
            {
                case MachineType.Battery:
                    Manager.MainPanel = _batteryPanel;

                    _batteryPanel.Size = size;
                    panel = _batteryPanel;
                    break;
                case MachineType.Control: // CONTROL TEST
                    Manager.MainPanel = _controlPanel;

                    _controlPanel.Size = size;
                    panel = _controlPanel;
                    break;
                case MachineType.Motor:
                case MachineType.MotorSetting:
                case MachineType.MotorSettingRead:
                case MachineType.MotorSettingEntry:
                case MachineType.MotorSettingRepeat:
                case MachineType.MotorSettingStore:
                    Manager.MainPanel = _motorPanel;
                    
                    _motorPanel.Size = size;
                    panel = _motorPanel;
                    break;
                case MachineType.MotorTorque:
                    Manager.MainPanel = _motorPanelTorquePanel;

                    _motorPanelTorquePanel.Size = size;
                    panel = _motorPanelTorquePanel;
                    break;
                case MachineType.MotorActuator:

                    Manager.MainPanel = _motorPanelActuatorPanel;

                    _motorPanelActuatorPanel.Size = size;
                    panel = _motorPanelActuatorPanel;
                    break;
                // The default case covers Computer and any type not listed. It shows the diagnosis
                // panel and makes it Manager.MainPanel.
                default:
                    Manager.MainPanel = _diagnosisPanel;

                    _diagnosisPanel.Size = size;
                    panel = _diagnosisPanel;
                    break;
            }

            if (panel != null)
            {
                // SHOW Main
                _mainPanel.Controls.Add(panel);

                // delete
                if (_mainPanel.Controls.Count > 1)
                {
                    // Adding a different panel leaves two children, and removing index 0 drops the
                    // older one, so the main area holds one panel. The removed panel is not
                    // disposed and stays in its field for reuse.
                    _mainPanel.Controls.RemoveAt(0);
                }

                // 画面初期化
                var iMainPanel = panel as IMainPanel;
                if (iMainPanel != null)
                {
                    // InitializePanel runs on every call, including when the same type is shown
                    // again.
                    iMainPanel.InitializePanel();
                }
            }

            // Recorded last, so the next call can tell whether the type changed.
            Manager.MachineType = type;
        }

        private bool CallTabKey(Control parentControl)
        {
            // Searches only the children of parentControl, descending into the child that contains
            // the focus. Returns true when it has handled Enter, and false to leave Enter to the
            // focused control.
            foreach (Control item in parentControl.Controls)
            {
                if (item.Focused)
                {
                    if (item.Tag != null)
                    {
                        var tagClass = item.Tag as BaseTagClass;
                        // A tag whose IsEnterTab is false reports Enter as handled without moving
                        // focus.
                        if ((tagClass != null) && (tagClass.IsEnterTab == false))
                        {
                            return true;
                        }
                    }
                    
                    if ((item is CheckBox) || (item is RadioButton))
                    {
                        SendKeys.Send("{TAB}");
                        return true;
                    }

                    var textbox = item as TextBox;
                    var button = item as Button;

                    // Multiline text boxes and buttons keep Enter, for a new line or a click.
                    if ((textbox != null) && (textbox.Multiline == true))
                    {
                        return false;
                    }

                    if (button != null)
                    {
                        return false;
                    }

                    // Any other focused control moves focus as though Tab had been pressed.
                    SendKeys.Send("{TAB}");
                    return true;
                }
                else if (item.ContainsFocus && (item.Controls.Count > 0))
                {
                    return CallTabKey(item);
                }
            }

            // Also reached when parentControl is itself the focused control, since it has no
            // focused child; Enter is then left unhandled.
            return false;
        }


        private void MediaBrowserMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Return: // ENTER
                        // This works because InitializeComponent sets KeyPreview, so the form sees
                        // keys before the focused control. CallTabKey's result decides whether
                        // Enter is reported as handled.
                        e.Handled = CallTabKey(this.ActiveControl);
                        break;
                    case Keys.F5: // F5
                        if (IsHitTestVisible == true)
                        {
                            try
                            {
                                // F5 reloads only when hit testing is on, the form and the action
                                // panel are both enabled, and the action panel reports IsReload.
                                if (this.Enabled && _actionPanel.Enabled && _actionPanel.IsReload)
                                {
                                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "F5 Reload");
                                    _actionPanel.Reload();
                                }
                            }
                            catch { }
                        }
                        break;
                }
            }
            catch { }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x218) // WM_POWERBROADCAST
            {
                if (m.WParam.ToInt32() == 0) // PBT_APMQUERYSUSPEND
                {
                    // Suspend Standby query message
                    m.Result = new IntPtr(BROADCAST_QUERY_DENY); // Deny
                    // Returning without calling base.WndProc makes the deny value the reply to the
                    // suspend query.
                    return;
                }
            }
            else if (m.Msg == 0x0112) // WM_SYSCOMMAND
            {
                if (m.WParam.ToInt32() == 0xf060) // SC_CLOSE
                {
                    // Switching off AutoValidate before the close command is processed means
                    // focus-change validation does not run while the window closes.
                    this.AutoValidate = AutoValidate.Disable;
                }
            }

            base.WndProc(ref m);
        }

        // Message digit
        private const int BROADCAST_QUERY_DENY = 0x424D5144;
        #endregion

        #region IDisposableの実装

        /// <summary>
        /// リソースの後始末を行う。
        /// </summary>
        /// <param name="disposing">
        /// マネージリソースを解放する場合はtrue、
        /// アンマネージリソースだけを解放する場合はfalse。
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; FormClosing disposes the managers and
            // the main-area panels.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._mainPanel = new System.Windows.Forms.Panel();
            this.boarderBar1 = new Lorvolin.Framework.View.Implement.Parts.BoarderBar();
            this._commonPanel = new Lorvolin.Framework.View.Implement.Main.Common.CommonPanel();
            this._boarderPanel = new Lorvolin.Framework.View.Implement.Parts.BoarderBar();
            this._menuPanel = new Lorvolin.Framework.View.Implement.Main.MenuPanel();
            this._machinePanel = new Lorvolin.Framework.View.Implement.Main.Machine.MachinePanel();
            this._actionPanel = new Lorvolin.Framework.View.Implement.Main.Action.ActionPanel();
            this.SuspendLayout();
            // 
            // _mainPanel
            // 
            this._mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._mainPanel.AutoScroll = true;
            this._mainPanel.BackColor = System.Drawing.Color.White;
            this._mainPanel.Location = new System.Drawing.Point(0, 206);
            this._mainPanel.Name = "_mainPanel";
            this._mainPanel.Size = new System.Drawing.Size(1000, 450);
            this._mainPanel.TabIndex = 7;
            // 
            // boarderBar1
            // 
            this.boarderBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.boarderBar1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.boarderBar1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.boarderBar1.Location = new System.Drawing.Point(0, 201);
            this.boarderBar1.Name = "boarderBar1";
            this.boarderBar1.Size = new System.Drawing.Size(1000, 3);
            this.boarderBar1.TabIndex = 8;
            this.boarderBar1.TabStop = false;
            // 
            // _commonPanel
            // 
            this._commonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._commonPanel.BackColor = System.Drawing.Color.White;
            this._commonPanel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this._commonPanel.Location = new System.Drawing.Point(0, 132);
            this._commonPanel.Manager = null;
            this._commonPanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this._commonPanel.Name = "_commonPanel";
            this._commonPanel.Size = new System.Drawing.Size(1000, 68);
            this._commonPanel.TabIndex = 3;
            this._commonPanel.TabStop = false;
            // 
            // _boarderPanel
            // 
            this._boarderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._boarderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this._boarderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this._boarderPanel.Location = new System.Drawing.Point(0, 128);
            this._boarderPanel.Name = "_boarderPanel";
            this._boarderPanel.Size = new System.Drawing.Size(1000, 3);
            this._boarderPanel.TabIndex = 6;
            this._boarderPanel.TabStop = false;
            // 
            // _menuPanel
            // 
            this._menuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._menuPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this._menuPanel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this._menuPanel.ForeColor = System.Drawing.Color.Black;
            this._menuPanel.Location = new System.Drawing.Point(0, 0);
            this._menuPanel.Manager = null;
            this._menuPanel.Name = "_menuPanel";
            this._menuPanel.Size = new System.Drawing.Size(1000, 24);
            this._menuPanel.TabIndex = 5;
            this._menuPanel.TabStop = false;
            // 
            // _machinePanel
            // 
            this._machinePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._machinePanel.BackColor = System.Drawing.Color.White;
            this._machinePanel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this._machinePanel.Location = new System.Drawing.Point(0, 24);
            this._machinePanel.MachineType = Lorvolin.Framework.View.Interface.MachineType.Computer;
            this._machinePanel.Manager = null;
            this._machinePanel.Margin = new System.Windows.Forms.Padding(4);
            this._machinePanel.Name = "_machinePanel";
            this._machinePanel.Size = new System.Drawing.Size(1000, 103);
            this._machinePanel.TabIndex = 0;
            this._machinePanel.TabStop = false;
            // 
            // _actionPanel
            // 
            this._actionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._actionPanel.BackColor2 = System.Drawing.Color.DarkGray;
            this._actionPanel.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this._actionPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this._actionPanel.Location = new System.Drawing.Point(0, 653);
            this._actionPanel.Manager = null;
            this._actionPanel.Name = "_actionPanel";
            this._actionPanel.Size = new System.Drawing.Size(1000, 52);
            this._actionPanel.TabIndex = 9;
            this._actionPanel.TabStop = false;
            this._actionPanel.Type = Lorvolin.Framework.View.Interface.MachineType.Computer;
            // 
            // MediaBrowserMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.ClientSize = new System.Drawing.Size(1002, 702);
            this.Controls.Add(this._mainPanel);
            this.Controls.Add(this.boarderBar1);
            this.Controls.Add(this._commonPanel);
            this.Controls.Add(this._boarderPanel);
            this.Controls.Add(this._menuPanel);
            this.Controls.Add(this._machinePanel);
            this.Controls.Add(this._actionPanel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(960, 650);
            this.Name = "MediaBrowserMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MediaBrowserMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MediaBrowserMain_KeyDown);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stays null, because InitializeComponent adds no components; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fixed panels created by the designer. The constructor gives each one the manager and
        /// adds it to the observer list.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Main.Machine.MachinePanel _machinePanel;
        private Lorvolin.Framework.View.Implement.Main.Action.ActionPanel _actionPanel;
        private Lorvolin.Framework.View.Implement.Main.MenuPanel _menuPanel;
        private Lorvolin.Framework.View.Implement.Parts.BoarderBar _boarderPanel;
        private Lorvolin.Framework.View.Implement.Main.Common.CommonPanel _commonPanel;
        private Lorvolin.Framework.View.Implement.Parts.BoarderBar boarderBar1;
        /// <summary>
        /// Holds the current main-area panel. UpdateMainPanel keeps it to one child, and
        /// FormClosing closes that child.
        /// </summary>
        private System.Windows.Forms.Panel _mainPanel;

        #endregion
    }
}
