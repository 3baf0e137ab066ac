/*
 * Hosts the motor peripheral-length settings screen. Four image radio buttons choose among write,
 * read, entry and repeat-write sub-panels, and only the chosen one is docked into _functionPanel.
 * Checking a button runs its CheckedChanged handler, which calls TabChanged. TabChanged closes the
 * sub-panel recorded in _lastTabIdx and calls InitPanel, which builds the new sub-panel on first
 * use, hosts it and initializes it. The write, read and entry sub-panels are picked from
 * Manager.MotorApparatus and rebuilt when the held instance no longer fits, while requests from
 * the write and repeat sub-panels are passed on through this control's ActionEvent. Barcode
 * settings loaded into _barcodeLinkInfo are handed to sub-panel constructors, and the repeat-write
 * button is enabled only while the write sub-panel reports a parameter file path.
 */
using static Lorvolin.Framework.View.Implement.Dialog.SettingDialog;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.MaintenanceSystem.View.External;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モータカスタム周長変更コントロール
    /// </summary>
    public partial class MotorCustomPeripheralLength : UserControl, IMotorPanel
    {
        /// <summary>
        /// リクエストハンドラの取得、設定
        /// </summary>
        private RequestEventHandler _requestEventHandler;

        /// <summary>
        /// リクエストイベント
        /// </summary>
        public event RequestEventHandler ActionEvent
        {
            // The accessors combine handlers into the private _requestEventHandler field, so this
            // control can invoke that delegate directly, both to pass on sub-panel requests and to
            // raise its own. The field stays null until a handler is added, which is why the
            // raising code in the Initialize...TabSetting methods checks it first.
            add { _requestEventHandler += value; }
            remove { _requestEventHandler -= value; }
        }

        /// <summary>
        /// ツールチップ
        /// </summary>
        private ToolTip _toolTip;
        
        #region プロパティ

        #region ファンクションマネージャ
        /// <summary>
        ///  ファンクションマネージャ
        /// </summary>
        public FunctionManager Manager { get; set; }
        #endregion   
             
        #region タブ切り替え抑止フラグ

        /// <summary>
        /// タブ切り替え抑止フラグ
        /// </summary>
        public bool isLockTabChange { get; set; }
        #endregion

        #region パネル表示切り替え情報
        /// <summary>
        /// パネル表示切り替え情報
        /// </summary>
        public MotorTabTypeIndex TabType
        {
            // Checks the buttons in a fixed order: write, then read, then repeat. If none of those
            // three is checked, the result is SettingEntry even when the entry button is not
            // checked either, so a control with no selection reports the entry tab.
            get
            {
                try
                {
                    if (_radioButtonWrite.Checked)
                    {
                        return MotorTabTypeIndex.Setting;
                    }
                    else if (_radioButtonRead.Checked)
                    {
                        return MotorTabTypeIndex.SettingRead;
                    }
                    else if (_radioButtonRepeat.Checked)
                    {
                        return MotorTabTypeIndex.SettingRepeatWrite;
                    }
                    else
                    {
                        return MotorTabTypeIndex.SettingEntry;
                    }
                }
                catch
                {
                }
                // Reached only when reading a button's Checked state throws; the catch above
                // swallows the exception and the write tab is reported.
                return MotorTabTypeIndex.Setting;
            }
            // The setter only checks one button and does not call TabChanged itself. Panel
            // switching follows from the button's CheckedChanged handler. Setting, and any value
            // not named in the switch, select the write button.
            set
            {
                switch (value)
                {
                    case MotorTabTypeIndex.SettingEntry:
                        _radioButtonEntry.Checked = true;
                        break;

                    case MotorTabTypeIndex.SettingRead:
                        _radioButtonRead.Checked = true;
                        break;

                    case MotorTabTypeIndex.SettingRepeatWrite:
                        _radioButtonRepeat.Checked = true;
                        break;

                    default:
                        _radioButtonWrite.Checked = true;
                        break;
                }
            }
        }
        #endregion
        
        #endregion

        /// <summary>
        /// The tab whose sub-panel TabChanged last built. It is null until the first switch, so the
        /// first TabChanged closes nothing and always builds. ShowWarning also reads it to learn
        /// whether the write tab was the one on screen.
        /// </summary>
        private MotorTabTypeIndex? _lastTabIdx = null;

        #region バーコードリンク情報保持

        /// <summary>
        /// バーコード設定情報保持
        /// </summary>
        private BarcodeSettingFileInfo _barcodeLinkInfo;
        #endregion

        #region 書き込み
        /// <summary>
        /// 書き込み機能のクラス
        /// </summary>
        private IWritePeripheralLength _writePeripheralLength;
        #endregion

        #region 読み込み
        /// <summary>
        /// 読み込み機能のクラス
        /// </summary>
        private IReadPeripheralLength _readPeripheralLength;
        #endregion

        #region 入力
        /// <summary>
        /// 入力機能のクラス
        /// </summary>
        private IEntryPeripheralLength _entryPeripheralLength;
        #endregion

        #region 連続書き込み
        /// <summary>
        /// 連続書き込み機能のクラス
        /// </summary>
        private RepeatWritePeripheralLength _repeatWritePeripheralLength;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorCustomPeripheralLength(FunctionManager manager, bool isLoadParameter = true)
        {
            // Double buffering is turned on before the child controls are created.
            this.DoubleBuffered = true;

            //-- 初期化
            // ファンクションマネージャの登録
            this.Manager = manager;

            // The order matters. InitializeResource attaches tooltips to the buttons that
            // InitializeComponent creates, and InitializeControl reads _radioButtonRepeat.
            // InitializeResource also fills _barcodeLinkInfo, which sub-panels receive when they
            // are built later. Any failure inside it is swallowed, so construction still
            // completes.
            InitializeComponent();
            InitializeResource();
            // No write sub-panel exists yet at this point, so UpdatePanelMode leaves the
            // repeat-write button disabled.
            InitializeControl();
        }
        #endregion

        #region イベント

        #region OnHandleDestroyed 破棄されるときに発生
        /// <summary>
        /// 破棄されるときに発生
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The tooltip is released with the window handle and the field is nulled, so a later
            // InitializeResource call creates a new one instead of using a disposed object.
            if (_toolTip != null)
            {
                _toolTip.Dispose();
                _toolTip = null;
            }
            base.OnHandleDestroyed(e);
        }
        #endregion

        #region Free
        /// <summary>
        /// お片づけ
        /// </summary>
        public void Free()
        {
            // Free does nothing unless the repeat-write tab is selected.
            if (this.TabType != MotorTabTypeIndex.SettingRepeatWrite)
            {
                return;
            }
            try
            {
                //-- 通信を強制終了
                if (_repeatWritePeripheralLength != null)
                {
                    // Stops the repeat-write sub-panel's communication first, before the user is
                    // warned and the tab is changed.
                    _repeatWritePeripheralLength.Finish();
                }
                IMainString mainStr = ResourceFactory.GetNoticeStringManager().CreateMain();
                MessageUtil.Show(mainStr.PeripheralLengthChangeModelRepeatWriteError,
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Warning);
                // Forcing the write tab lets the write button's CheckedChanged handler run
                // TabChanged, which closes the repeat panel and builds the write one.
                this.TabType = MotorTabTypeIndex.Setting;
            }
            catch { }
        }
        #endregion

        #region PeripheralLength_Load ロード
        /// <summary>
        /// On load the write tab is selected. With _lastTabIdx still null, the resulting TabChanged
        /// builds the write sub-panel, the first sub-panel to exist. Exceptions are swallowed.
        /// </summary>
        private void PeripheralLength_Load(object sender, EventArgs e)
        {
            try
            {
                //-- タブ状態をデフォルトに戻す
                this.TabType = MotorTabTypeIndex.Setting;
            }
            catch { }
        }
        #endregion

        #endregion

        #region メソッド

        #region InitializeResource リソースを初期化
        /// <summary>
        /// リソースを初期化
        /// </summary>
        public void InitializeResource()
        {
            // The whole body shares one catch, so a failure partway skips the remaining tooltips
            // and the barcode load.
            try
            {

                //-- 再作成
                if (_toolTip == null)
                {
                    // A tooltip is created only when missing. Calling this method again reuses the
                    // existing tooltip and overwrites the text for each button.
                    _toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                }

                //-- リソースのセット
                IMainAreaString areastr = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                _toolTip.SetToolTip(_radioButtonWrite, areastr.PeripheralLengthTabWriteTooltip);
                _toolTip.SetToolTip(_radioButtonRead, areastr.PeripheralLengthTabReadTooltip);
                _toolTip.SetToolTip(_radioButtonEntry, areastr.PeripheralLengthTabSettingTooltip);
                _toolTip.SetToolTip(_radioButtonRepeat, areastr.PeripheralLengthTabRepeatTooltip);

                // Barcode info is loaded last, so it is only reached after the tooltip setup has
                // succeeded.
                LoadBarcodeInfo();
            }
            catch { }
        }
        #endregion

        #region InitializeControl コントロールを初期化
        /// <summary>
        /// コントロールを初期化
        /// </summary>
        private void InitializeControl()
        {
            this.UpdatePanelMode();
        }
        #endregion

        #region IsValueCheck
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="param">文字列</param>
        /// <returns>true:OK false:NG</returns>
        private bool IsValueCheck(string param)
        {
            // 無しの場合はエラー
            if (string.IsNullOrEmpty(param))
            {
                // Null and empty strings both count as no value.
                return false;
            }

            // 「無し」と「none」をチェック
            string none = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
            // string.Compare here is case-sensitive and culture-sensitive. Only text equal to the
            // resource's none string is rejected; any other text is accepted as a value.
            if (string.Compare(param, none) == 0)
            {
                return false;
            }

            // 有効な文字列と判定
            return true;
        }
        #endregion

        #region IsPrmFileLoad
        /// <summary>
        /// 外部パラメータファイルが読み込まれているかどうかを取得
        /// </summary>
        /// <returns>true:読み込まれた false:読み込まれていない</returns>
        public bool IsPrmFileLoad()
        {
            // 外部パラメータファイルパス取得
            if ((this._writePeripheralLength != null) &&
                this.IsValueCheck(this._writePeripheralLength.CtrlManager.PrmFilePath))
            {
                // True only when a write sub-panel exists and its CtrlManager.PrmFilePath passes
                // IsValueCheck. The read, entry and repeat sub-panels are not consulted.
                return true;
            }
            return false;
        }
        #endregion

        #region UpdatePanelMode モード更新
        /// <summary>
        /// モード更新
        /// </summary>
        public void UpdatePanelMode()
        {

            // The repeat button is disabled unless a parameter file is found to be loaded.
            bool repeatWriteEnable = false;

            // 外部パラメータファイル読み込み中かどうかを確認
            if (this.IsPrmFileLoad() == true)
            {
                repeatWriteEnable = true;
            }

            // This is recomputed only when UpdatePanelMode runs, which happens in the constructor
            // and in InitializePanel. A file loaded through PrmFileLoad does not enable the button
            // until one of those runs again.
            this._radioButtonRepeat.Enabled = repeatWriteEnable;
        }
        #endregion

        #region PrmFileLoad 外部パラメータファイル読み込み処理
        /// <summary>
        /// 外部パラメータファイル読み込み処理
        /// </summary>
        /// <param name="param">読み込みパラメータ</param>
        /// <param name="isErrorMsg">エラーメッセージ表示有無</param>
        /// <returns>true:成功 false:失敗</returns>
        public bool PrmFileLoad(PeripheralLengthParameter param, bool isErrorMsg = true)
        {
            // Returns false without loading when the write tab has never been built. The file can
            // only be loaded through that sub-panel.
            if (this._writePeripheralLength == null)
            {
                return false;
            }

            // The isErrorMsg flag is passed through unchanged, so the write sub-panel decides
            // whether to report a failure.
            return this._writePeripheralLength.PrmFileLoad(param, isErrorMsg);
        }
        #endregion

        #region UpdateParam パラメータ更新
        /// <summary>
        /// パラメータ更新
        /// </summary>
        /// <param name="mode">設定画面状態</param>
        public void UpdateParam(PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode mode)
        {
            // Only the Write mode is acted on. The other modes, and a write panel that does not
            // exist yet, leave everything unchanged.
            switch (mode)
            {
                case PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Write:
                    if (this._writePeripheralLength != null)
                    {
                        this._writePeripheralLength.UpdateParam();
                    }
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region ParameterWrite パラメータ書き込みを要求する
        /// <summary>
        ///  パラメータを書き込みを要求する
        /// </summary>
        /// <param name="e">リクエスト情報</param>
        public void ParameterWrite(ref RequestEventArgs e)
        {
            // The arguments pass by ref, so anything the write sub-panel changes in e reaches the
            // caller. Without a write sub-panel the call does nothing.
            if (this._writePeripheralLength != null)
            {
                this._writePeripheralLength.OnParameterWrite(ref e);
            }
        }
        #endregion

        #region InitializePanel パネルを初期化
        /// <summary>
        /// パネルを初期化
        /// </summary>
        public void InitializePanel()
        {
            try
            {
                // Re-initializes the sub-panel of the selected tab without rebuilding it. The
                // fields are used without null checks here, so if the selected tab's sub-panel was
                // never built, the exception is caught and UpdatePanelMode is skipped.
                MotorTabTypeIndex type = this.TabType;
                switch (type)
                {
                    case MotorTabTypeIndex.SettingRead:
                        this._readPeripheralLength.InitializePanel();
                        break;

                    case MotorTabTypeIndex.SettingEntry:
                        this._entryPeripheralLength.InitializePanel();
                        break;

                    case MotorTabTypeIndex.SettingRepeatWrite:
                        // Repeat-write is left when no parameter file is loaded. Selecting the
                        // write tab leads, through its CheckedChanged handler, to TabChanged
                        // closing the repeat panel and building the write panel.
                        if (this.IsPrmFileLoad() == false)
                        {
                            this.TabType = MotorTabTypeIndex.Setting;
                        }
                        else
                        {
                            this._repeatWritePeripheralLength.InitializePanel();
                        }
                        break;

                    default:
                        this._writePeripheralLength.InitializePanel();
                        break;
                }
                // Refreshes the repeat button after initialization, for example to enable it once
                // a parameter file has been loaded.
                this.UpdatePanelMode();
            }
            catch { }
        }
        #endregion

        #region ClosePanel パネルを閉じるときの処理
        /// <summary>
        /// パネルを閉じるときの処理
        /// </summary>
        public void ClosePanel()
        {
            try
            {
                // Closes the sub-panel of the currently selected tab. The private
                // ClosePanel(MotorTabTypeIndex) overload instead closes a given tab and checks for
                // null.
                MotorTabTypeIndex type = this.TabType;
                switch (type)
                {
                    case MotorTabTypeIndex.SettingRead:
                        this._readPeripheralLength.ClosePanel();
                        break;

                    case MotorTabTypeIndex.SettingEntry:
                        this._entryPeripheralLength.ClosePanel();
                        break;

                    case MotorTabTypeIndex.SettingRepeatWrite:
                        this._repeatWritePeripheralLength.ClosePanel();
                        break;

                    default:
                        this._writePeripheralLength.ClosePanel();
                        break;
                }
            }
            catch { }
        }
        #endregion

        #region UpdateFunction ファンクション状態に応じてコントロールを更新する
        /// <summary>
        /// ファンクション状態に応じてコントロールを更新する
        /// </summary>
        /// <param name="sender">発行元</param>
        /// <param name="e">リクエスト情報</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            try
            {
                // The request goes first to the selected tab's sub-panel, skipped when that
                // sub-panel is null, and only then to this control's own Setting handling.
                MotorTabTypeIndex type = this.TabType;
                switch (type)
                {
                    case MotorTabTypeIndex.SettingRead:
                        if (this._readPeripheralLength != null)
                        {
                            this._readPeripheralLength.UpdateFunction(sender, ref e);
                        }
                        break;

                    case MotorTabTypeIndex.SettingEntry:
                        if (this._entryPeripheralLength != null)
                        {
                            this._entryPeripheralLength.UpdateFunction(sender, ref e);
                        }
                        break;

                    case MotorTabTypeIndex.SettingRepeatWrite:
                        if (this._repeatWritePeripheralLength != null)
                        {
                            this._repeatWritePeripheralLength.UpdateFunction(sender, ref e);
                        }
                        break;

                    default:
                        if (this._writePeripheralLength != null)
                        {
                            this._writePeripheralLength.UpdateFunction(sender, ref e);
                        }
                        break;
                }

                // A Setting request carries a settings-dialog result, which this control inspects
                // for barcode changes after the sub-panel has seen it.
                if(e.EventType == RequestEventType.Setting)
                {
                    OnSetting(ref e);
                }
            }
            catch { }
        }
        #endregion

        #region OnSetting
        /// <summary>
        /// 設定ダイアログから戻ってきた際の設定設定変更情報を保持する
        /// </summary>
        /// <param name="e">リクエスト情報</param>
        private void OnSetting(ref RequestEventArgs e)
        {
            //設定情報読み込み
            var reNewData = e.Data as ResultParameter;

            // Only a ResultParameter whose Parameter is Success goes on. Any other data, or a
            // failed result, is ignored.
            if (reNewData == null || reNewData.Parameter != ResultParamType.Success)
            {
                return ;
            }

            //バーコード情報の適用フラグきた?
            List<SettingType> settingTypeFlags = reNewData.Value as List<SettingType>;
            // Barcode info is reloaded only when the changed-settings list contains Barcode. For
            // example, a list holding only Barcode triggers a reload, while a list without it or a
            // Value of another type does nothing.
            if (settingTypeFlags != null && settingTypeFlags.Contains(SettingType.Barcode))
            {
                LoadBarcodeInfo();      //現在のバーコード情報を保持
            }
        }
        #endregion

        #region LoadBarcodeInfo
        /// <summary>
        /// バーコード情報読み込み
        /// </summary>
        private void LoadBarcodeInfo()
        {
            try
            {
                // Once created, the same _barcodeLinkInfo object is emptied and refilled instead
                // of being replaced, so the object handed to sub-panel constructors earlier is the
                // one that gets refilled.
                BarcodeSettingFileUtil util = new BarcodeSettingFileUtil();

                //-- 情報保持
                if (this._barcodeLinkInfo == null)
                {
                    this._barcodeLinkInfo = new BarcodeSettingFileInfo();
                }
                else if (this._barcodeLinkInfo.BarcodeInfo != null)
                {
                    // Clearing first leaves the list holding only what this parse adds.
                    this._barcodeLinkInfo.BarcodeInfo.Clear();
                }

                // The field is passed by ref, so ParseUpdateXML may also assign it. If parsing
                // throws, the error is swallowed and the list stays as it was after clearing.
                util.ParseUpdateXML(this.Manager.SettingBarcodePath, ref this._barcodeLinkInfo, true);
            }
            catch { }
        }
        #endregion

        #endregion

        #region IsClockVisible
        /// <summary>
        /// Reports false until a write sub-panel exists; after that the write sub-panel gives the
        /// answer.
        /// </summary>
        public bool IsClockVisible()
        {
            if (this._writePeripheralLength == null)
            {
                return false;
            }
            return this._writePeripheralLength.IsClockVisible();
        }
        #endregion

        #region InitializePanel

        #region InitializeWriteTabSetting
        /// <summary>
        /// 書き込みタブの初期化
        /// </summary>
        public void InitializeWriteTabSetting()
        {
            // Runs in two phases. First the held write sub-panel is dropped if it does not suit
            // the current apparatus. Then one is created if none is held. After that the panel is
            // hosted, a request is raised for listed machine types, and the sub-panel is
            // initialized.
            try
            {
                //-- 独自CPUのタイプを取得
                MotorApparatusType gx0Type = this.Manager.MotorApparatus;

                //-- 機種に合わせてインスタンスを作成する
                if (this._writePeripheralLength != null)
                {
                    // These checks use is, so an instance of a derived type also counts as a
                    // match. The read and entry methods compare exact types with GetType instead.
                    if ((gx0Type == MotorApparatusType.Center2017_ENX0) ||
                        (gx0Type == MotorApparatusType.Center2017_GX0))
                    {
                        if ((this._writePeripheralLength is WritePeripheralLengthGx0) == false)
                        {
                            // Dropping the reference does not remove the old control from
                            // _functionPanel. Controls.Clear below does that.
                            this._writePeripheralLength = null;
                        }
                    }
                    else if ((gx0Type == MotorApparatusType.Center2016_X1) ||
                             (gx0Type == MotorApparatusType.Center2016_X0) ||
                             (gx0Type == MotorApparatusType.Center2017_X1) ||
                             (gx0Type == MotorApparatusType.Center2017_X0))
                    {
                        if ((this._writePeripheralLength is WritePeripheralLengthCenter2016) == false)
                        {
                            this._writePeripheralLength = null;
                        }
                    }
                    else
                    {
                        if ((this._writePeripheralLength is WritePeripheralLength) == false)
                        {
                            this._writePeripheralLength = null;
                        }
                    }
                }

                //-- 機種に合わせてインスタンスを作成する
                if(this._writePeripheralLength == null)
                {
                    // The panel size is read here and set on the new control after Dock.
                    Size size = this._functionPanel.Size;

                    UserControl baseCtrl = null;

                    //-- 機種に合わせてインスタンスを作成する
                    if ((gx0Type == MotorApparatusType.Center2017_ENX0) ||
                        (gx0Type == MotorApparatusType.Center2017_GX0))
                    {
                        //Center2017用
                        baseCtrl = new WritePeripheralLengthGx0(this, this.Manager, _barcodeLinkInfo, true);
                    }
                    else if ((gx0Type == MotorApparatusType.Center2016_X1) ||
                             (gx0Type == MotorApparatusType.Center2016_X0) ||
                             (gx0Type == MotorApparatusType.Center2017_X1) ||
                             (gx0Type == MotorApparatusType.Center2017_X0))
                    {
                        //Center2016用
                        baseCtrl = new WritePeripheralLengthCenter2016(this, this.Manager, _barcodeLinkInfo, true);
                    }
                    else
                    {
                        baseCtrl = new WritePeripheralLength(this, this.Manager, _barcodeLinkInfo, true);
                    }

                    baseCtrl.Dock = DockStyle.Fill;
                    baseCtrl.Size = size;

                    // Each of the three types must implement IWritePeripheralLength. A failed cast
                    // would throw and be swallowed by the method's catch, leaving the field null.
                    this._writePeripheralLength = (IWritePeripheralLength)baseCtrl;

                    // Subscribes only when a new instance is created, so a reused write panel
                    // passes on each of its requests once.
                    this._writePeripheralLength.ActionEvent += delegate(object sender, ref RequestEventArgs evt)
                    {
                        _requestEventHandler(sender, ref evt);
                    };
                }

                //-- コントローラに登録
                this._functionPanel.Controls.Clear();
                // Clearing first keeps exactly one sub-panel hosted in _functionPanel.
                this._functionPanel.Controls.Add((Control)this._writePeripheralLength);

                // The MotorDeviceSetting request is raised only for the machine types listed;
                // other types get none. The read, entry and repeat tabs raise their requests
                // whenever a handler exists, with no machine-type check.
                switch (this.Manager.MachineType)
                {
                    case MachineType.Motor:
                    case MachineType.MotorDetail:
                    case MachineType.MotorSetting:
                    case MachineType.MotorSettingStore:
                    case MachineType.MotorVersionError:
                    case MachineType.MotorPCT:
                    case MachineType.MotorDetailPCT:
                    case MachineType.MotorSettingSensor:
                    case MachineType.MotorSettingRead:
                    case MachineType.MotorSettingEntry:
                    case MachineType.MotorSettingRepeat:
                    case MachineType.MotorTorque:
                    case MachineType.MotorTorqueSettingTest:
                    case MachineType.MotorActuator:
                        if (this._requestEventHandler != null)
                        {
                            RequestEventArgs e = new RequestEventArgs(RequestEventType.MotorDeviceSetting, null);
                            this._requestEventHandler(this, ref e);
                        }
                        break;
                }

                //-- フォーカスがあるとリレーエラー発生時におかしくなる
                this.Focus();

                //-- パネル描画
                this._writePeripheralLength.InitializePanel();

            }
            catch { }
        }
        #endregion

        #region InitializeReadTabSetting
        /// <summary>
        /// 読込タブの初期化
        /// </summary>
        public void InitializeReadTabSetting()
        {
            try
            {
                //-- 独自CPUのタイプを取得
                MotorApparatusType gx0Type = this.Manager.MotorApparatus;


                //-- 機種に合わせてインスタンスを作成する
                if (this._readPeripheralLength != null)
                {
                    // Starts from the default read type and switches to the type expected for the
                    // apparatus.
                    Type setType = typeof(ReadPeripheralLength);
                    switch (gx0Type)
                    {
                        case MotorApparatusType.Center2017_GX0:
                        case MotorApparatusType.Center2017_ENX0:
                            //Center2017用
                            setType = typeof(ReadPeripheralLengthGx0);
                            break;

                        case MotorApparatusType.Center2016_X0:
                        case MotorApparatusType.Center2016_X1:
                        case MotorApparatusType.Center2017_X0:
                        case MotorApparatusType.Center2017_X1:
                            //Center2016用
                            setType = typeof(ReadPeripheralLengthCenter2016);
                            break;
                    }

                    // An exact type comparison: a derived or different read panel is discarded and
                    // rebuilt.
                    if (this._readPeripheralLength.GetType() != setType)
                    {
                        this._readPeripheralLength = null;
                    }
                }

                //-- 機種に合わせてインスタンスを作成する
                if (this._readPeripheralLength == null)
                {
                    Size size = this._functionPanel.Size;

                    UserControl baseCtrl = null;
                    //-- 機種に合わせてインスタンスを作成する
                    if ((gx0Type == MotorApparatusType.Center2017_ENX0) ||
                        (gx0Type == MotorApparatusType.Center2017_GX0))
                    {
                        //Center2017用
                        baseCtrl = new ReadPeripheralLengthGx0(this, this.Manager);
                    }
                    else if ((gx0Type == MotorApparatusType.Center2016_X1) ||
                             (gx0Type == MotorApparatusType.Center2016_X0) ||
                             (gx0Type == MotorApparatusType.Center2017_X1) ||
                             (gx0Type == MotorApparatusType.Center2017_X0))
                    {
                        //Center2016用
                        baseCtrl = new ReadPeripheralLengthCenter2016(this, this.Manager);
                    }
                    else
                    {
                        baseCtrl = new ReadPeripheralLength(this, this.Manager);
                    }

                    baseCtrl.Dock = DockStyle.Fill;
                    baseCtrl.Size = size;

                    // No ActionEvent forwarding is set up for the read sub-panel, unlike the write
                    // and repeat sub-panels.
                    this._readPeripheralLength = (IReadPeripheralLength)baseCtrl;

                }

                //-- コントローラに登録
                this._functionPanel.Controls.Clear();
                // The old sub-panel is removed before the read panel is added, so only one
                // sub-panel is hosted.
                this._functionPanel.Controls.Add((Control)this._readPeripheralLength);

                //-- パネル描画
                this._readPeripheralLength.InitializePanel();

                //-- ファンクション切り替え
                if (_requestEventHandler != null)
                {
                    // Here the request is raised after the sub-panel's InitializePanel. The write
                    // tab raises its request before the sub-panel is initialized.
                    RequestEventArgs e = new RequestEventArgs(RequestEventType.MotorDeviceSettingRead, null);
                    this._requestEventHandler(this, ref e);
                }
            }
            catch { }
        }
        #endregion

        #region InitializeEntryTabSetting
        /// <summary>
        /// 入力タブの初期化
        /// </summary>
        public void InitializeEntryTabSetting()
        {
            try
            {
                //-- 独自CPUのタイプを取得
                MotorApparatusType gx0Type = this.Manager.MotorApparatus;

                //-- 機種に合わせてインスタンスを作成する
                if (this._entryPeripheralLength != null)
                {
                    // Starts from the default entry type and switches to the type expected for the
                    // apparatus.
                    Type setType = typeof(EntryPeripheralLength);
                    switch (gx0Type)
                    {
                        case MotorApparatusType.Center2017_GX0:
                        case MotorApparatusType.Center2017_ENX0:
                            //Center2017用
                            setType = typeof(EntryPeripheralLengthGx0);
                            break;

                        case MotorApparatusType.Center2016_X0:
                        case MotorApparatusType.Center2016_X1:
                        case MotorApparatusType.Center2017_X0:
                        case MotorApparatusType.Center2017_X1:
                            //Center2016用
                            setType = typeof(EntryPeripheralLengthCenter2016);
                            break;
                    }

                    // Exact type comparison, as in the read tab.
                    if (this._entryPeripheralLength.GetType() != setType)
                    {
                        this._entryPeripheralLength = null;
                    }
                }

                //-- 機種に合わせてインスタンスを作成する
                if (this._entryPeripheralLength == null)
                {
                    Size size = this._functionPanel.Size;

                    UserControl baseCtrl = null;
                    //-- 機種に合わせてインスタンスを作成する
                    if ((gx0Type == MotorApparatusType.Center2017_ENX0) ||
                        (gx0Type == MotorApparatusType.Center2017_GX0))
                    {
                        //Center2017用
                        baseCtrl = new EntryPeripheralLengthGx0(this, this.Manager, _barcodeLinkInfo);
                    }
                    else if ((gx0Type == MotorApparatusType.Center2016_X1) ||
                             (gx0Type == MotorApparatusType.Center2016_X0) ||
                             (gx0Type == MotorApparatusType.Center2017_X1) ||
                             (gx0Type == MotorApparatusType.Center2017_X0))
                    {
                        //Center2016用
                        baseCtrl = new EntryPeripheralLengthCenter2016(this, this.Manager, _barcodeLinkInfo);
                    }
                    else
                    {
                        baseCtrl = new EntryPeripheralLength(this, this.Manager, _barcodeLinkInfo);
                    }

                    baseCtrl.Dock = DockStyle.Fill;
                    baseCtrl.Size = size;

                    // As with the read tab, no ActionEvent forwarding is set up for the entry
                    // sub-panel.
                    this._entryPeripheralLength = (IEntryPeripheralLength)baseCtrl;
                }

                //-- コントローラに登録
                this._functionPanel.Controls.Clear();
                this._functionPanel.Controls.Add((Control)this._entryPeripheralLength);

                //-- パネル描画
                this._entryPeripheralLength.InitializePanel();

                //-- ファンクション切り替え
                if (_requestEventHandler != null)
                {
                    // Raised only when a handler is attached, after the entry panel has been
                    // initialized.
                    RequestEventArgs e = new RequestEventArgs(RequestEventType.MotorDeviceSettingEntry, null);
                    this._requestEventHandler(this, ref e);
                }
            }
            catch { }
        }
        #endregion

        #region InitializeRepeatWriteTabSetting
        /// <summary>
        /// 連続書き込みタブの初期化
        /// </summary>
        public void InitializeRepeatWriteTabSetting()
        {
            // There is one repeat-write type for every apparatus. The instance is created once and
            // reused.
            try
            {
                //-- 再作成
                if (this._repeatWritePeripheralLength == null)
                {

                    Size size = this._functionPanel.Size;

                    this._repeatWritePeripheralLength = new RepeatWritePeripheralLength(
                        this, this.Manager, this._barcodeLinkInfo);
                    this._repeatWritePeripheralLength.Dock = DockStyle.Fill;
                    this._repeatWritePeripheralLength.Size = size;

                    // Subscribed only on creation, so each request is passed on once even across
                    // repeated tab switches.
                    this._repeatWritePeripheralLength.ActionEvent += delegate(object sender, ref RequestEventArgs evt)              
                    {
                            _requestEventHandler(sender, ref evt);
                    };
                }

                //-- コントローラに登録
                this._functionPanel.Controls.Clear();
                this._functionPanel.Controls.Add(this._repeatWritePeripheralLength);

                //-- パネル描画
                this._repeatWritePeripheralLength.InitializePanel();

                //-- ファンクション切り替え
                if (_requestEventHandler != null)
                {
                    // Raised only when a handler is attached, after the repeat panel has been
                    // initialized.
                    RequestEventArgs e = new RequestEventArgs(RequestEventType.MotorDeviceSettingRepeat, null);
                    this._requestEventHandler(this, ref e);
                }
            }
            catch { }
        }
        #endregion

        #endregion

        #region パネル初期化処理
        /// <summary>
        /// パネル初期化処理
        /// </summary>
        /// <param name="index">初期化対象のパネル</param>
        private void InitPanel(MotorTabTypeIndex index)
        {
            // Maps a tab index to its Initialize...TabSetting method; indexes not named below do
            // nothing.
            switch (index)
            {
                // 書き込み
                case MotorTabTypeIndex.Setting:
                    this.InitializeWriteTabSetting();
                    break;

                // 読み込み
                case MotorTabTypeIndex.SettingRead:
                    this.InitializeReadTabSetting();
                    break;

                // 入力
                case MotorTabTypeIndex.SettingEntry:
                    this.InitializeEntryTabSetting();
                    break;

                // 連続書き込み
                case MotorTabTypeIndex.SettingRepeatWrite:
                    this.InitializeRepeatWriteTabSetting();
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region パネルの終了処理
        /// <summary>
        /// パネルの終了処理
        /// </summary>
        /// <param name="index">終了処理対象のパネル</param>
        private void ClosePanel(MotorTabTypeIndex index)
        {
            // Closes the sub-panel for the given tab and skips tabs whose sub-panel was never
            // built.
            switch (index)
            {
                // 書き込み
                case MotorTabTypeIndex.Setting:
                    if (this._writePeripheralLength != null)
                    {
                        this._writePeripheralLength.ClosePanel();
                    }
                    break;

                // 読み込み
                case MotorTabTypeIndex.SettingRead:
                    if (this._readPeripheralLength != null)
                    {
                        this._readPeripheralLength.ClosePanel();
                    }
                    break;

                // 入力
                case MotorTabTypeIndex.SettingEntry:
                    if (this._entryPeripheralLength != null)
                    {
                        this._entryPeripheralLength.ClosePanel();
                    }
                    break;

                // 連続書き込み
                case MotorTabTypeIndex.SettingRepeatWrite:
                    if (this._repeatWritePeripheralLength != null)
                    {
                        this._repeatWritePeripheralLength.ClosePanel();
                    }
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region コントロールイベント

        #region _radioButtonWrite_CheckedChanged
        /// <summary>
        /// read/write切替ボタン
        /// </summary>
        /// <param name="sender">リクエスト発行者</param>
        /// <param name="e">リクエスト情報</param>
        private void _radioButtonWrite_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the button is unchecked, which is ignored. The write
            // tab shows no warning before switching.
            if (_radioButtonWrite.Checked == true)
            {
                this.TabChanged();
            }
        }
        #endregion

        #region _radioButtonRead_CheckedChanged
        /// <summary>
        /// read/write切替ボタン
        /// </summary>
        /// <param name="sender">リクエスト発行者</param>
        /// <param name="e">リクエスト情報</param>
        private void _radioButtonRead_CheckedChanged(object sender, EventArgs e)
        {
            // Example: the write tab is shown (_lastTabIdx = Setting) and read is clicked. If the
            // write sub-panel shows a warning, SelectWrite checks write again. Its handler calls
            // TabChanged, which finds TabType equal to _lastTabIdx, so nothing is closed or
            // rebuilt.
            if (_radioButtonRead.Checked == true)
            {
                //警告ダイアログ表示した場合は「書き込み」を選択されたものとみなす
                if (this.ShowWarning())
                {
                    this.SelectWrite();
                }
                else
                {
                    this.TabChanged();
                }
            }
        }
        #endregion

        #region _radioButtonEntry_CheckedChanged
        /// <summary>
        /// read/write切替ボタン
        /// </summary>
        /// <param name="sender">リクエスト発行者</param>
        /// <param name="e">リクエスト情報</param>
        private void _radioButtonEntry_CheckedChanged(object sender, EventArgs e)
        {
            // Same flow as the read button: a warning sends the selection back to write and leaves
            // the write panel in place.
            if (_radioButtonEntry.Checked == true)
            {
                //警告ダイアログ表示した場合は「書き込み」を選択されたものとみなす
                if (this.ShowWarning())
                {
                    this.SelectWrite();
                }
                else
                {
                    this.TabChanged();
                }
            }
        }
        #endregion

        #region _radioButtonRepeat_CheckedChanged
        /// <summary>
        /// read/write切替ボタン
        /// </summary>
        /// <param name="sender">リクエスト発行者</param>
        /// <param name="e">リクエスト情報</param>
        private void _radioButtonRepeat_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike read and entry, TabChanged runs after SelectWrite as well. After SelectWrite,
            // TabType reports Setting because write is checked first. When the write tab was
            // already shown, that call finds no change.
            if (_radioButtonRepeat.Checked == true)
            {
                if (this.ShowWarning())
                {
                    this.SelectWrite();
                }
                
                this.TabChanged();
            }
        }
        #endregion

        #endregion

        #region メソッド

        #region TabChanged
        /// <summary>
        ///  パネル表示切り替え情報
        /// </summary>
        private void TabChanged()
        {
            // While the lock is set, no panel is closed or built and _lastTabIdx is not updated.
            // The checked button can then differ from the hosted sub-panel until a later
            // TabChanged.
            if (this.isLockTabChange == true)
            {
                return;
            }
            // Close the previous sub-panel before building the new one. Every
            // Initialize...TabSetting clears _functionPanel and hosts only its own sub-panel. The
            // close runs only when the selected tab has changed, as does the rebuild below.
            if ((this._lastTabIdx != null) && (this._lastTabIdx != this.TabType))
            {
                this.ClosePanel((MotorTabTypeIndex)this._lastTabIdx);
            }

            // Example: last Setting and read now selected. The write panel was closed above, then
            // _lastTabIdx becomes SettingRead and the read panel is built. Selecting the tab
            // already shown does neither.
            if ( (this._lastTabIdx != this.TabType) ||
                 (this._lastTabIdx == null) )
            {
                // _lastTabIdx is updated before building, so ShowWarning and the next TabChanged
                // see the new tab even if the build fails silently inside its own catch.
                this._lastTabIdx = this.TabType;
                this.InitPanel(this.TabType);
            }
        }
        #endregion

        #region ShowWarning
        /// <summary>
        /// 警告ダイアログ表示するかどうかを確認して、表示処理
        /// </summary>
        /// <returns>true:表示した false:表示しなかった</returns>
        private bool ShowWarning()
        {
            //前回表示タブが書き込みタブで、外付けモジュールが書き込み可能かどうかを確認
            return (
                (this._lastTabIdx != null) &&
                (this._lastTabIdx == MotorTabTypeIndex.Setting) &&
                (this._writePeripheralLength != null) &&
                (this._writePeripheralLength.ShowWarning())
                   );
        }
        #endregion

        #endregion

        #region SelectWrite
        /// <summary>
        /// Puts the selection back on the write tab. The write button's CheckedChanged handler then
        /// decides whether any panel work is needed.
        /// </summary>
        private void SelectWrite()
        {
            this._radioButtonWrite.Checked = true;
            // Repaints the write button's image after its Checked state is changed from code.
            this._radioButtonWrite.Invalidate();
        }
        #endregion
    }
}
