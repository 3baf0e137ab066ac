/*
 * Hosts the motor actuator screen as a user control whose tab control holds one [駆動部] page with an
 * ActuatorSetting panel docked in it. On Load, InitializeTabList reads the maintenance maker and
 * motor apparatus types from Manager, rebuilds the tab pages, pads the main tab caption and
 * creates the setting panel once. Switching tabs closes the panel of the previously recorded tab
 * type, then initializes the new one and raises ActionEvent with a request type chosen from that
 * tab. Manager and UpdateFunction are passed on to the setting panel once it exists, and Manager
 * must be set before Load or the tab list is not built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Implement.Main.MainControl.MotorActuatorSetting;
using Lorvolin.Framework.View.Parts.TabControl;

namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    /// <summary>
    /// モータアクチュエータ画面
    /// </summary>
    public partial class MotorActuatorPanel : UserControl, Interface.IMotorActuatorPanel
    {
        /// <summary>
        /// 最終タブインデックスログ
        /// </summary>
        Nullable<Interface.MotorActuatorTabTypeIndex> _lastTabIdx = null;

        #region フィールド
        private Utility.FontUtil _fontUtil = null;

        /// <summary>
        /// Tab types in the same order as the tab pages, so a tab page index is also an index into
        /// this list.
        /// </summary>
        List<Interface.MotorActuatorTabTypeIndex> _lstMotorTabFunction;
        /// <summary>
        /// Pages added through CreateTabPage; emptied each time InitializeTabList rebuilds the
        /// tabs.
        /// </summary>
        List<TabPage> _createLstTabPage;

        /// <summary>
        /// モータアクチュエータ設定画面
        /// </summary>
        ActuatorSetting _settingMotor = null;
        #endregion

        /// <summary>
        /// アクションイベントハンドラ
        /// </summary>
        public event RequestEventHandler ActionEvent;

        /// <summary>
        /// モータアクチュエータのタブの種類
        /// </summary>
        public Interface.MotorActuatorTabTypeIndex TabType
        {
            get 
            {
                try
                {
                    if ( this._lstMotorTabFunction != null )
                    {
                        // The selected page index picks its tab type; an index of -1 or past the
                        // end throws and is caught below.
                        return this._lstMotorTabFunction[ this._tabControl.SelectedIndex ];
                    }
                }
                catch { }

                // Fallback when the list is not built yet or the selected index is out of range.
                return Interface.MotorActuatorTabTypeIndex.Common; 
            }
            set 
            {
                // Linear search for the position of value; with the list [Common], Common gives
                // index 0. The list must already exist, since foreach over null throws.
                int tv_index = 0;
                foreach( Interface.MotorActuatorTabTypeIndex mode in this._lstMotorTabFunction )
                {
                    if( mode == value ) break;
                    tv_index++;
                }

                this._tabControl.SelectedIndex = tv_index;
            }
        }

        /// <summary>
        /// 関数管理クラス
        /// </summary>
        FunctionManager _manager;
        public FunctionManager Manager
        {
            get { return this._manager; }
            set
            {
                // Stored first, then handed to the setting panel if it was already created; a
                // panel created later gets the manager through its constructor in
                // InitializeTabCommon.
                this._manager = value;

                if ( this._settingMotor != null )
                {
                    this._settingMotor.Manager = this._manager;
                }
            }
        }

        /// <summary>
        /// タブ切替ロック
        /// </summary>
        public bool isLockTabChange
        {
            get; set;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorActuatorPanel()
        {
            InitializeComponent();

            // InitializeTabList and CreateTabPage call Clear and Add on this list, so it has to
            // exist before Load.
            this._createLstTabPage = new List<TabPage>();
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MotorActuatorPanel_Load( object sender, EventArgs e )
        {
            try
            {
                Utility.FontUtil fontUtil = new Utility.FontUtil( this );
                this._fontUtil = fontUtil;

                //  必要に応じてテキストサイズの変更を行います。
                fontUtil.SetLargeFont( this );

                // Built at Load rather than in the constructor, so a Manager assigned after
                // construction is already available.
                InitializeTabList();
            }
            catch { }
        }

        /// <summary>
        /// メインタブ切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _tabControl_Selecting( object sender, TabControlCancelEventArgs e )
        {
            // While the lock is set, a tab change is cancelled here, so the selected tab and its
            // panel stay as they are.
            if ( isLockTabChange == true )
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// メインタブ切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _tabControl_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Closes the panel of the tab recorded at the last switch before the newly selected
            // one is initialized; null only before the first recording.
            if ( _lastTabIdx.HasValue )
            {
                ClosePanel( _lastTabIdx.Value );
            }

            InitPanel( TabType );
            // Recorded so that the next switch can close this tab's panel.
            _lastTabIdx = TabType;
        }

        public void UpdateFunction( object sender, ref RequestEventArgs e )
        {
            if ( this._settingMotor != null )
            {
                // Requests are forwarded only after the setting panel has been created; until then
                // they are ignored.
                this._settingMotor.UpdateFunction( sender, ref e );
            }
        }

        /// <summary>
        /// タブリスト初期化
        /// </summary>
        void InitializeTabList()
        {
            try
            {
                // Throws if Manager is null; the catch below then leaves the tabs unbuilt and no
                // setting panel created.
                Interface.MaintenanceMakerType maintenanceType = this.Manager.MaintenanceMakerType;
                Interface.MotorApparatusType type = this.Manager.MotorApparatus;

                IMainAreaString mainString = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                string mainTabName = mainString.MotorActuatorStatus;

                // Caption width used to pad the main tab text, derived from both types.
                int maxTabLength = Utility.FormatUtil.GetMaximumTabLength( maintenanceType, type );

                // Pages are rebuilt from scratch so repeated calls do not stack duplicate tabs;
                // only _mainTabPage is added back.
                this._createLstTabPage.Clear();

                // タブを一度全クリア
                this._tabControl.Controls.Clear();

                // タブ[駆動部] を追加
                this._tabControl.Controls.Add( this._mainTabPage );

                // 各タブの生成(タブページは非表示)
                this._lstMotorTabFunction = CreateFunctionTabList();

                int lcidId = ResourceFactory.GetApplicationLcid();
                // Passes whether the application LCID is Korean, together with 150 and 30, to the
                // tab control's fixed item size setting.
                this._tabControl.SetFixItemSize( ResourceFactory.IsKoreanLCID( lcidId ), 150, 30 );

                foreach( Interface.MotorActuatorTabTypeIndex mode in this._lstMotorTabFunction )
                {
                    switch( mode )
                    {
                        // [駆動部]
                        case Interface.MotorActuatorTabTypeIndex.Common:

                            // The caption is padded at its end by AddTextEndSpace up to
                            // maxTabLength.
                            this._mainTabPage.Text = Utility.FormatUtil.AddTextEndSpace( mainTabName, maxTabLength );
                            InitializeTabCommon( this._mainTabPage );
                            break;

                    }
                }

                // Initializes the selected tab and records it as the last one, so the first later
                // switch closes its panel.
                InitPanel( TabType );
                this._lastTabIdx = TabType;
            }
            catch { }
        }

        /// <summary>
        /// タブページ作成
        /// </summary>
        /// <param name="tabName"></param>
        /// <param name="tabText"></param>
        /// <returns></returns>
        TabPage CreateTabPage( string tabName, string tabText )
        {
            try
            {
                // A new page is recorded in _createLstTabPage and appended after the existing
                // pages; on any exception null is returned.
                TabPage tabPage = new TabPage();

                if ( tabPage != null )
                {
                    tabPage.Name = tabName;
                    tabPage.Text = tabText;
                    tabPage.Padding = new System.Windows.Forms.Padding( 3 );
                    tabPage.UseVisualStyleBackColor = true;

                    this._createLstTabPage.Add( tabPage );
                    this._tabControl.Controls.Add( tabPage );
                }

                return tabPage;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// 各タブを生成
        /// </summary>
        /// <returns></returns>
        List<Interface.MotorActuatorTabTypeIndex> CreateFunctionTabList()
        {
            // The order here fixes the tab order that TabType maps indexes through.
            return new List<Interface.MotorActuatorTabTypeIndex>( )
            {
                Interface.MotorActuatorTabTypeIndex.Common              // [駆動部]
            };
        }

        #region タブページの初期化
        // MotorActuatorPanel.Designer.Cs

        /// <summary>
        /// [駆動部] の初期化
        /// </summary>
        /// <param name="tabPage"></param>
        public void InitializeTabCommon( TabPage tabPage )
        {
            // Guard makes creation happen once, so rebuilding the tab list keeps the same
            // ActuatorSetting.
            if ( this._settingMotor != null ) return;

            try
            {
                // Size is read from _mainTabPage before the panel is added and applied alongside
                // the fill docking.
                Size tv_size = this._mainTabPage.Size;

                // Receives the manager current at creation; later assignments reach it through the
                // Manager setter.
                ActuatorSetting tv_actSetting = new ActuatorSetting( this.Manager );
                this._settingMotor = tv_actSetting;

                this._settingMotor.Dock = DockStyle.Fill;
                this._settingMotor.Size = tv_size;

                tabPage.Controls.Add( this._settingMotor );
            }
            catch { }
        }
        #endregion

        void UpdateTab()
        {
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void InitializePanel()
        {
            // Re-runs initialization for the selected tab, which also raises ActionEvent again.
            InitPanel( TabType );
            this.UpdateTab();
        }

        /// <summary>
        /// リザルトパネルクローズ
        /// </summary>
        public void ClosePanel()
        {
            // Closes the panel of the currently selected tab without changing _lastTabIdx.
            ClosePanel( TabType );
        }

        /// <summary>
        /// リザルトパネル更新
        /// </summary>
        /// <param name="index">更新インデックス</param>
        void InitPanel( Interface.MotorActuatorTabTypeIndex index )
        {
            // Request type used for tab types the switch does not handle; Common replaces it with
            // MotorDeviceActuatorCommon.
            Interface.RequestEventType eventType = Interface.RequestEventType.MotorDevice;	// 表示更新イベント
            RequestEventArgs arg;

            switch( index )
            {
                // [駆動部]
                case Interface.MotorActuatorTabTypeIndex.Common:
                    if ( this._settingMotor != null )
                    {
                        this._settingMotor.InitializePanel();
                    }

                    eventType = Interface.RequestEventType.MotorDeviceActuatorCommon;
                    break;
            }

            // Raised only when a handler is attached, after the setting panel has been
            // initialized; the args go by ref so a handler can replace them.
            if ( this.ActionEvent != null )
            {
                arg = new RequestEventArgs( eventType );
                this.ActionEvent( this, ref arg );
            }
        }

        /// <summary>
        /// リザルトパネル クローズ
        /// </summary>
        void ClosePanel( Interface.MotorActuatorTabTypeIndex index )
        {
            switch( index )
            {
                case Interface.MotorActuatorTabTypeIndex.Common:            // [駆動部]
                    // Only Common has a panel to close; other tab types do nothing here.
                    if ( this._settingMotor != null )
                    {
                        this._settingMotor.ClosePanel();
                    }
                    break;
            }
        }
    }
}
