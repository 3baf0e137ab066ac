/*
 * Hosts a four-tab battery view and fills each tab lazily with a child panel that is created once
 * and kept in one of four fields. Load reads Manager, so Manager must be set before the control is
 * shown; Load builds the main tab's panel, pads the tab captions to one width and initializes the
 * selected tab. On each tab switch the previous tab's child is closed, the new tab's child is
 * created if needed and initialized, and ActionEvent reports which tab became active.
 * UpdateFunction handles the lock and reload events itself and forwards every event to each child
 * that exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Parts.TabControl;
using Lorvolin.Framework.View.Resource;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    /// <summary>
    /// 保守/メーカー機能情報・機器詳細情報パネルクラス
    /// </summary>
    public partial class BatteryPanel : UserControl, IBatteryPanel
    {
        //--------------------------
        // イベント
        //--------------------------

        /// <summary>パネルからのイベント移管</summary>
        public event RequestEventHandler ActionEvent;

        //--------------------------
        // ユーザコントロール
        //--------------------------

        /// <summary>共通情報エリアタブユーザコントロール 保守 </summary>
        private UserControl _parameterControl = null;
        /// <summary>共通情報エリアタブ ユーザコントロール 設定</summary>
        private UserControl _settingControl = null;
        /// <summary>異常フラグユーザコントロール（１）</summary>
        private UserControl _detailMainControl = null;
        /// <summary>異常フラグユーザコントロール（２）</summary>
        private UserControl _detailSubControl = null;

        //--------------------------
        // ユーティリティクラス
        //--------------------------

        /// <summary>フォントユーティリティ</summary>
        private FontUtil _fontUtil = null;

        //--------------------------
        // プロパティ
        //--------------------------

        /// <summary>現在選択されているタブ</summary>
        public BatteryTabTypeIndex TabType
        {
            // The enum is read straight from the tab control's position, so the mapping holds only
            // while the enum values line up with the order of the pages currently in _tabControl;
            // after Maker or Store setup removes three pages, only position 0 remains.
            get { return (BatteryTabTypeIndex)_tabControl.SelectedIndex; }
            set
            {
                // Values outside the four named members are ignored, so a stray integer cast to
                // the enum never reaches the tab control.
                if ((value == BatteryTabTypeIndex.Common) ||
                    (value == BatteryTabTypeIndex.DetailMain) ||
                    (value == BatteryTabTypeIndex.DetailSub) ||
                    (value == BatteryTabTypeIndex.Graph))
                {
                    // Changing the index raises SelectedIndexChanged, so setting this property
                    // closes the old tab's child and creates and initializes the new one, the same
                    // as a user click.
                    _tabControl.SelectedIndex = (int)value;
                }
            }
        }

        //--------------------------
        // プロパティ
        //--------------------------

        /// <summary>機能情報マネージャ</summary>
        public FunctionManager Manager { get; set; }
        /// <summary>
        /// Turned on and off by UpdateFunction on the LED lamp start and end events; while it is
        /// true, _tabControl_Selecting cancels every tab switch.
        /// </summary>
        public bool isLockTabChange { get; set; }

        //--------------------------
        // フィールド
        //--------------------------

        /// <summary>前回選択していたタブ位置</summary>
        private BatteryTabTypeIndex? _lastTabIdx = null;

        //--------------------------
        // コンストラクタ
        //--------------------------

        public BatteryPanel()
        {
            // Only the tab control and its four pages exist after this; no child panel is created
            // until Load runs.
            InitializeComponent();
        }

        //--------------------------
        // イベント処理
        //--------------------------

        /// <summary>
        /// 保守/メーカー機能情報・機器詳細情報パネル Load時の動作を規定
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">発生したイベントに付与されたイベントデータ</param>
        private void BatteryPanel_Load(object sender, EventArgs e)
        {
            // Any exception from here on, for example when Manager is null, stops the remaining
            // steps and is swallowed, so captions may stay at their designer text and the first
            // InitPanel and _lastTabIdx may never be set.
            try
            {
                // フォント調整を行うのでインスタンスを作成する
                _fontUtil = new FontUtil(this);

                // 大フォントに負けないようにフォント調整
                _fontUtil.SetLargeFont(this);

                // Runs before the captions and before InitPanel so that InitPanel(Common) finds
                // the main child to initialize; for Maker and Store types it also removes the
                // other three pages here.
                InitializeCommonSetting();

                // メンテナンスメーカータイプ 
                MaintenanceMakerType makerType = Manager.MaintenanceMakerType;

                // モータアパラタスタイプ
                MotorApparatusType apparatusType = Manager.MotorApparatus;

                // 言語リソースファイル
                IMainAreaString stringMainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                // ●言語リソースファイルから文字列を取得
                string tabCommon = stringMainArea.BatteryStatus;
                // The graph caption is used for _subTabPage, which the designer adds last to the
                // tab control.
                string tabGraph = stringMainArea.BatteryDegraGraph;
                // The two detail captions go to _detailMainTabPage and _detailSubTabPage.
                string tabDetailMain = stringMainArea.BatteryStatusAbnormal;
                string tabDetailSub = stringMainArea.BatteryStatusAbnormalDetail;

                // Target length every caption is padded to, so all tabs show at one width.
                int maxLength = 0;
                // The application LCID picks how the target length is found: 1036 and 1040 (French
                // and Italian per the note below) measure the actual strings, every other locale
                // asks FormatUtil using maker and apparatus type.
                int cLCID = ResourceFactory.GetApplicationLcid();
                if (cLCID == 1036 || cLCID == 1040)
                {
                    // フランス語とイタリア語は、総当たりで長さ判定を行う
                    List<int> tabLengthes = new List<int>();
                    // All four captions are measured even when Maker or Store setup has already
                    // removed three of the pages.
                    tabLengthes.Add(tabCommon.Length);
                    tabLengthes.Add(tabGraph.Length);
                    tabLengthes.Add(tabDetailMain.Length);
                    tabLengthes.Add(tabDetailSub.Length);
                    // Ascending sort puts the longest caption last; for lengths 7, 20, 9, 12 the
                    // list becomes 7, 9, 12, 20 and maxLength is 20.
                    tabLengthes.Sort();
                    maxLength = tabLengthes[tabLengthes.Count - 1];
                }
                else
                {
                    // ●文字列から一番長い文字列を判断
                    maxLength = FormatUtil.GetMaximumTabLength(makerType, apparatusType);
                }

                // 余白を付けて文字間を調整
                _mainTabPage.Text = FormatUtil.AddTextEndSpace(tabCommon, maxLength);

                // 余白を付けて文字間を調整
                _subTabPage.Text = FormatUtil.AddTextEndSpace(tabGraph, maxLength);

                // 余白を付けて文字間を調整
                _detailMainTabPage.Text = FormatUtil.AddTextEndSpace(tabDetailMain, maxLength);

                // 余白を付けて文字間を調整
                _detailSubTabPage.Text = FormatUtil.AddTextEndSpace(tabDetailSub, maxLength);

                // ●初期パネル描画
                InitPanel(this.TabType);

                // 初期化したので初期値を入れておく
                _lastTabIdx = TabType;
            }
            catch
            {
            }
        }

        /// <summary>
        /// バッテリ Tab コントロール「選択中のタブが変更」イベントを処理します
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void _tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Cancelling here stops the switch before SelectedIndexChanged, so no child is closed
            // or initialized while the LED lamp operation holds the lock.
            if (isLockTabChange)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// バッテリ Tab コントロール「選択中のタブが変更」イベントを処理します
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void _tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _lastTabIdx is null until Load finishes, so a switch before then closes nothing.
            if (_lastTabIdx.HasValue)
            {
                // Closes the child of the tab being left; the call does nothing when that tab's
                // child was never created.
                this.ClosePanel(_lastTabIdx.Value);
            }

            // 初期化
            switch (this.TabType)
            {
                // Each Initialize method returns at once when its child already exists, so
                // revisiting a tab reuses the same panel and only InitPanel below refreshes it.
                case BatteryTabTypeIndex.Common:
                    InitializeCommonSetting();
                    break;
                case BatteryTabTypeIndex.DetailMain:
                    InitializeDetailMainSetting();
                    break;
                case BatteryTabTypeIndex.DetailSub:
                    InitializeDetailSubSetting();
                    break;
                // The graph tab is backed by _settingControl, which InitializeSetting creates.
                case BatteryTabTypeIndex.Graph:
                    InitializeSetting();
                    break;
            }

            // Refreshes the newly shown child and raises ActionEvent with that tab's event type.
            InitPanel(this.TabType);

            // 初期化したので初期値を入れておく
            _lastTabIdx = TabType;
        }

        //--------------------------
        // パブリックメソッド
        //--------------------------

        #region Public Method

        /// <summary>
        /// 共通情報エリアタブ初期化メソッド
        /// </summary>
        public void InitializePanel()
        {
            // Re-initializes whichever tab is current; UpdateFunction calls this on LogLoad.
            this.InitPanel(this.TabType);
        }

        /// <summary>
        /// 共通情報エリアタブ終了メソッド
        /// </summary>
        public void ClosePanel()
        {
            // Closes only the current tab's child and leaves _lastTabIdx as it was, so the next
            // switch calls ClosePanel on that tab again.
            this.ClosePanel(this.TabType);
        }

        /// <summary>
        /// 保守/メーカー機能情報初期化メソッド
        /// </summary>
        public void InitializeCommonSetting()
        {
            // Once the main child exists this returns, so a later change of Manager's maintenance
            // type does not swap the panel or restore removed pages.
            if (_parameterControl != null)
            {
                return;
            }

            int cLCID = ResourceFactory.GetApplicationLcid();
            _tabControl.SetFixItemSize(ResourceFactory.IsKoreanLCID(cLCID), 150, 30);
            // Taken before the child is added so it starts at the page's size; Dock Fill then
            // keeps it matched when the page resizes.
            Size mainTabSize = _mainTabPage.Size;
            MaintenanceMakerType type = this.Manager.MaintenanceMakerType;

            // Maker type shows only the main tab: its own parameter panel goes on it and the graph
            // and both detail pages are removed.
            if (type == MaintenanceMakerType.Maker)
            {
                BatterySetting.BatteryMakerParameterPanel panel = new BatterySetting.BatteryMakerParameterPanel();
                panel.Manager = this.Manager;
                // ユーザコントロール作成
                _parameterControl = panel;
                _parameterControl.Dock = DockStyle.Fill;
                _parameterControl.Size = mainTabSize;

                _mainTabPage.Controls.Add(_parameterControl);

                // The Contains checks skip any page that is already out of the tab control.
                if (_tabControl.Controls.Contains(_subTabPage))
                {
                    _tabControl.Controls.Remove(_subTabPage);
                }

                if (_tabControl.Controls.Contains(_detailMainTabPage))
                {
                    _tabControl.Controls.Remove(_detailMainTabPage);
                }

                if (_tabControl.Controls.Contains(_detailSubTabPage))
                {
                    _tabControl.Controls.Remove(_detailSubTabPage);
                }
            }
            else if (type == MaintenanceMakerType.Store)
            {
                // Store type follows the same steps as Maker with the store parameter panel, again
                // leaving only the main tab.
                BatterySetting.BatteryStoreParameterPanel panel = new BatterySetting.BatteryStoreParameterPanel();
                panel.Manager = this.Manager;
                // ユーザコントロール作成
                _parameterControl = panel;
                _parameterControl.Dock = DockStyle.Fill;
                _parameterControl.Size = mainTabSize;

                _mainTabPage.Controls.Add(_parameterControl);

                if (_tabControl.Controls.Contains(_subTabPage))
                {
                    _tabControl.Controls.Remove(_subTabPage);
                }

                if (_tabControl.Controls.Contains(_detailMainTabPage))
                {
                    _tabControl.Controls.Remove(_detailMainTabPage);
                }

                if (_tabControl.Controls.Contains(_detailSubTabPage))
                {
                    _tabControl.Controls.Remove(_detailSubTabPage);
                }
            }
            else
            {
                // ユーザコントロール作成
                BatterySetting.BatteryParameterPanel panel = new BatterySetting.BatteryParameterPanel();
                panel.Manager = this.Manager;
                _parameterControl = panel;
                _parameterControl.Dock = DockStyle.Fill;
                _parameterControl.Size = mainTabSize;

                _mainTabPage.Controls.Add(_parameterControl);
            }
        }

        /// <summary>
        /// 機能パネル個別更新メソッド
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">発生したイベントに付与されたイベントデータ</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // 機種判定
            MachineType type = this.Manager.MachineType;

            // Flag test, true when the Battery bit is set in MachineType; only the LogLoad and LED
            // start and end events act here, and the forwarding below runs for every machine type.
            if ((type & MachineType.Battery) == MachineType.Battery)
            {
                // After this switch the same args go by ref to every child that exists, in order
                // main, graph, detail, detail-sub; a null child fails its type test and is
                // skipped, and a child that replaces e passes the new args to the ones after it.
                switch (e.EventType)
                {
                    case  RequestEventType.BatteryLedLamp: // ●バッテリ LEDランプ点灯契機
                        break;
                    case  RequestEventType.LogLoad: // ●個体情報再読込
                        // Reload re-initializes the current tab, which also raises ActionEvent
                        // again.
                        this.InitializePanel();
                        break;
                    case  RequestEventType.BatteryLedLampStart:
                        // From here until BatteryLedLampEnd the user cannot change tabs.
                        this.isLockTabChange = true;
                        break;
                    case  RequestEventType.BatteryLedLampEnd:
                        this.isLockTabChange = false;
                        break;
                    default:
                        break;
                }
            }

            

            #region ●共通情報
            // ●メンテナンス・モータ判定
            if (this._parameterControl is Implement.Main.MainControl.BatterySetting.BatteryMakerParameterPanel)
            {
                ((Implement.Main.MainControl.BatterySetting.BatteryMakerParameterPanel)_parameterControl).UpdateFunction(sender, ref e);
            }
            else if (this._parameterControl is Implement.Main.MainControl.BatterySetting.BatteryStoreParameterPanel)
            {
                ((Implement.Main.MainControl.BatterySetting.BatteryStoreParameterPanel)_parameterControl).UpdateFunction(sender, ref e);
            }
            else if (this._parameterControl is Implement.Main.MainControl.BatterySetting.BatteryParameterPanel)
            {
                ((Implement.Main.MainControl.BatterySetting.BatteryParameterPanel)_parameterControl).UpdateFunction(sender, ref e);
            }
            #endregion

            #region ●劣化グラフ
            // ●劣化判定
            if (this._settingControl is Implement.Main.MainControl.BatterySetting.BatteryGraphPanel)
            {
                ((Implement.Main.MainControl.BatterySetting.BatteryGraphPanel)_settingControl).UpdateFunction(sender, ref e);
            }
            #endregion
            
            #region ●異常フラグ
            // ●異常フラグ判定
            if (this._detailMainControl is Implement.Main.MainControl.BatterySetting.BatteryDetailMainParameterPanel)
            {
                ((Implement.Main.MainControl.BatterySetting.BatteryDetailMainParameterPanel)_detailMainControl).UpdateFunction(sender, ref e);
            }
            #endregion
            #region ●異常フラグ詳細
            // ●異常フラグ詳細判定
            if (this._detailSubControl is Implement.Main.MainControl.BatterySetting.BatteryDetailSubParameterPanel)
            {
                ((Implement.Main.MainControl.BatterySetting.BatteryDetailSubParameterPanel)_detailSubControl).UpdateFunction(sender, ref e);
            }
            #endregion
        }

        /// <summary>
        /// 機能パネルの初期設定メソッド
        /// </summary>
        public void InitializeSetting()
        {
            
            // 既に初期化済みならば以下の処理は行わない
            if (_settingControl != null)
            {
                // The graph child is built only on the first visit to its tab.
                return;
            }

            // Exceptions are swallowed; if the constructor throws, _settingControl stays null and
            // the next visit to the graph tab tries again.
            try
            {
                // 設定をタブに一致させるため、事前取得
                Size subTabSize = _subTabPage.Size;
                // The graph panel gets the same Manager so it reads the same device information as
                // the other tabs.
                BatterySetting.BatteryGraphPanel panel = new Implement.Main.MainControl.BatterySetting.BatteryGraphPanel();
                panel.Manager = this.Manager;

                // ユーザコントロール作成
                _settingControl = panel;
                _settingControl.Dock = DockStyle.Fill;
                _settingControl.Size = subTabSize;


                // Added to the graph page, which is the one InitPanel and ClosePanel reach through
                // _settingControl.
                _subTabPage.Controls.Add(_settingControl);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 機能パネルの初期設定メソッド
        /// </summary>
        public void InitializeDetailMainSetting()
        {

            // 既に初期化済みならば以下の処理は行わない
            if (_detailMainControl != null)
            {
                return;
            }

            // Detail panels exist only for Maintenance type; for any other type the field stays
            // null, every visit retries and still builds nothing, and InitPanel still raises
            // BatteryDeviceDetailMain.
            if (this.Manager.MaintenanceMakerType == MaintenanceMakerType.Maintenance)
            {
                // The main page's size is used, which equals the detail pages' size because the
                // designer gives all four pages 834 by 592.
                Size subTabSize = _mainTabPage.Size;
                BatterySetting.BatteryDetailMainParameterPanel panel = new Implement.Main.MainControl.BatterySetting.BatteryDetailMainParameterPanel();
                panel.Manager = this.Manager;

                _detailMainControl = panel;
                _detailMainControl.Dock = DockStyle.Fill;
                _detailMainControl.Size = subTabSize;


                _detailMainTabPage.Controls.Add(_detailMainControl);
            }
        }

        /// <summary>
        /// 機能パネルの初期設定メソッド
        /// </summary>
        public void InitializeDetailSubSetting()
        {

            // 既に初期化済みならば以下の処理は行わない
            if (_detailSubControl != null)
            {
                return;
            }

            // Same rule as the first detail tab: only Maintenance type gets a panel here.
            if (this.Manager.MaintenanceMakerType == MaintenanceMakerType.Maintenance)
            {
                // Again sized from the main page, identical to this page's designer size.
                Size subTabSize = _mainTabPage.Size;
                BatterySetting.BatteryDetailSubParameterPanel panel = new Implement.Main.MainControl.BatterySetting.BatteryDetailSubParameterPanel();
                panel.Manager = this.Manager;

                _detailSubControl = panel;
                _detailSubControl.Dock = DockStyle.Fill;
                _detailSubControl.Size = subTabSize;


                _detailSubTabPage.Controls.Add(_detailSubControl);
            }
        }

        #endregion

        //--------------------------
        // プライベートメソッド
        //--------------------------

        #region Private Method

        /// <summary>
        /// 機能パネル毎の表示時初期化実施メソッド
        /// </summary>
        /// <param name="index">バッテリタブインデックス</param>
        private void InitPanel(BatteryTabTypeIndex index)
        {
            // BatteryDevice is sent only if the index is none of the four named members.
            RequestEventType evt = RequestEventType.BatteryDevice;
            switch (index)
            {
                // The main child is one of three panel types, so each is tried in turn; a null
                // child matches none and only the event is sent.
                case BatteryTabTypeIndex.Common:
                    if (this._parameterControl is Implement.Main.MainControl.BatterySetting.BatteryMakerParameterPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryMakerParameterPanel)_parameterControl).InitializePanel();
                    }
                    else if (this._parameterControl is Implement.Main.MainControl.BatterySetting.BatteryStoreParameterPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryStoreParameterPanel)_parameterControl).InitializePanel();
                    }
                    else if (this._parameterControl is Implement.Main.MainControl.BatterySetting.BatteryParameterPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryParameterPanel)_parameterControl).InitializePanel();
                    }
                    // Tells listeners the status tab is now active.
                    evt = RequestEventType.BatteryDeviceCommon;
                    break;
                case BatteryTabTypeIndex.DetailMain:
                    // Refreshes the detail child only when it was created, which requires
                    // Maintenance type.
                    if (this._detailMainControl is Implement.Main.MainControl.BatterySetting.BatteryDetailMainParameterPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryDetailMainParameterPanel)_detailMainControl).InitializePanel();
                    }
                    evt = RequestEventType.BatteryDeviceDetailMain;
                    break;
                case BatteryTabTypeIndex.DetailSub:
                    // Same as the first detail tab, for the detail-sub child.
                    if (this._detailSubControl is Implement.Main.MainControl.BatterySetting.BatteryDetailSubParameterPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryDetailSubParameterPanel)_detailSubControl).InitializePanel();
                    }
                    evt = RequestEventType.BatteryDeviceDetailSub;
                    break;
                case BatteryTabTypeIndex.Graph:
                    // Refreshes the graph child if InitializeSetting has built it.
                    if (this._settingControl is Implement.Main.MainControl.BatterySetting.BatteryGraphPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryGraphPanel)_settingControl).InitializePanel();
                    }
                    evt = RequestEventType.BatteryDeviceGraph;
                    break;
                default:
                    break;
            }

            // 共通情報エリアの初期化完了を知らせる
            if (this.ActionEvent != null)
            {
                // A new args object is made for each call and passed by ref, so a listener may
                // replace it; the event is raised whether or not a child was initialized.
                RequestEventArgs args = new RequestEventArgs(evt);
                this.ActionEvent(this, ref args);
            }
        }

        /// <summary>
        /// 機能パネル終了メソッド
        /// </summary>
        /// <param name="index">バッテリタブインデックス</param>
        private void ClosePanel(BatteryTabTypeIndex index)
        {
            // Mirrors InitPanel without raising any event: the child of the given tab is closed
            // only if it exists.
            switch (index)
            {
                // Tries the three possible main child types in turn, as InitPanel does.
                case BatteryTabTypeIndex.Common:
                    if (this._parameterControl is Implement.Main.MainControl.BatterySetting.BatteryMakerParameterPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryMakerParameterPanel)_parameterControl).ClosePanel();
                    }
                    else if (this._parameterControl is Implement.Main.MainControl.BatterySetting.BatteryStoreParameterPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryStoreParameterPanel)_parameterControl).ClosePanel();
                    }
                    else if (this._parameterControl is Implement.Main.MainControl.BatterySetting.BatteryParameterPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryParameterPanel)_parameterControl).ClosePanel();
                    }
                    break;
                case BatteryTabTypeIndex.DetailMain:
                    if (this._detailMainControl is Implement.Main.MainControl.BatterySetting.BatteryDetailMainParameterPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryDetailMainParameterPanel)_detailMainControl).ClosePanel();
                    }
                    break;
                case BatteryTabTypeIndex.DetailSub:
                    if (this._detailSubControl is Implement.Main.MainControl.BatterySetting.BatteryDetailSubParameterPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryDetailSubParameterPanel)_detailSubControl).ClosePanel();
                    }
                    break;
                // The graph tab closes _settingControl, the field InitializeSetting fills.
                case BatteryTabTypeIndex.Graph:
                    if (this._settingControl is Implement.Main.MainControl.BatterySetting.BatteryGraphPanel)
                    {
                        ((Implement.Main.MainControl.BatterySetting.BatteryGraphPanel)_settingControl).ClosePanel();
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

    }
}
