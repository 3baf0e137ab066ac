/*
 * Hosts a tab control with three pages (operation status, parameter write, hand switch settings)
 * and fills each page with a child control that it creates on demand from the current
 * FunctionManager. The Manager property must be set before Load, because Load and every Initialize
 * method read the maker type, apparatus type and panel flags from it. Tab switches run a
 * close-then-initialize cycle: the page being left gets ClosePanel, the page being entered gets
 * InitializePanel, and ActionEvent then reports which page became active. Hand switch events can
 * lock tab changes while a control test runs, and are passed on to ActionEvent. UpdateFunction
 * forwards each request to every child control created so far.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Parts.TabControl;


namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    #region 操作部パネル

    /// <summary>
    /// 操作部の各設定タブを表示するパネルを表すクラスです。
    /// </summary>
    public partial class ControlPartsPanel : UserControl, IControlPartsPanel
    {
        #region メンバー

        /// <summary>
        /// 機能制御オブジェクトです。
        /// </summary>
        private FunctionManager _manager;

        /// <summary>
        /// 手元スイッチ設定コントロールです。
        /// </summary>
        private UserControl _settingControl;

        /// <summary>
        /// 操作部状態コントロールです。
        /// </summary>
        private ControlPartsParameter _controlPartsParameter;

        /// <summary>
        /// 操作部状態コントロール（メーカー用）です。
        /// </summary>
        private ControlPartsMakerParameter _controlMakerParameter;

        /// <summary>
        /// パラメータ書込コントロールです。
        /// </summary>
        private ControlPartsWriteParameter _controlParameterWrite;

        /// <summary>
        /// フォント変更用ユーティリティです。
        /// </summary>
        private FontUtil _fontUtil;

        /// <summary>
        /// このイベント発生時の処理を定義すると、IMainPanel インターフェイスの ActionEvent イベントが実施されます。
        /// </summary>
        public event RequestEventHandler ActionEvent = null;

        /// <summary>
        /// タブ種別の取得及び設定を行います。
        /// </summary>
        public CtrlPartsTabTypeIndex TabType
        {
            // Maps the selected index to a tab type; it depends on whether the parameter page is
            // currently one of the tabs, which UpdateTab decides from IsControlSettingPanel.
            get 
            {
                if(this.Manager.IsControlSettingPanel)
                {
                    // With all three pages present, the index is cast straight to the enum, so
                    // this relies on the enum values following the page order main, parameter,
                    // sub.
                    return (CtrlPartsTabTypeIndex)this._tabControl.SelectedIndex;
                }
                else
                {
                    // With the parameter page removed only two tabs remain, so index 1 is the hand
                    // switch page and any other index is treated as Common.
                    int _TabIdx = this._tabControl.SelectedIndex;
                    if(_TabIdx == 1)
                    {
                        return CtrlPartsTabTypeIndex.Setting;
                    }
                    else
                    {
                        return CtrlPartsTabTypeIndex.Common;
                    }
                }
            }
            // Values other than the three tab types are ignored, and Parameter is ignored while
            // the parameter page is hidden.
            set
            {
                if(value == CtrlPartsTabTypeIndex.Common || 
                    value == CtrlPartsTabTypeIndex.Parameter || 
                    value == CtrlPartsTabTypeIndex.Setting)
                {
                    if(this.Manager.IsControlSettingPanel)
                    {
                        this._tabControl.SelectedIndex = (int)value;
                    }
                    else if(value != CtrlPartsTabTypeIndex.Parameter)
                    {
                        // Two-tab layout: Setting selects index 1 (the hand switch page) and
                        // Common selects index 0.
                        this._tabControl.SelectedIndex = (value == CtrlPartsTabTypeIndex.Setting) ? 1 : 0;
                    }
                }
            }
        }

        /// <summary>
        /// 機能制御オブジェクトを取得及び設定を行います。
        /// </summary>
        public FunctionManager Manager
        {
            get
            {
                return this._manager;
            }
            // Child controls that already exist get the new manager here; ones created later
            // receive it in their Initialize methods.
            set
            {
                this._manager = value;

                if(this._controlPartsParameter != null)
                {
                    this._controlPartsParameter.Manager = this._manager;
                }

                if (this._controlMakerParameter != null)
                {
                    this._controlMakerParameter.Manager = this._manager;
                }

                // At most one hand switch control exists, and it is either a HandSwitch or an
                // ErgonomicHandSwitch, so only the matching cast is used.
                HandSwitch _SettingHandSwitch = this._settingControl as HandSwitch;
                if (_SettingHandSwitch != null)
                {
                    _SettingHandSwitch.Manager = this.Manager;
                }
                else if(this._settingControl is ErgonomicHandSwitch)
                {
                    (this._settingControl as ErgonomicHandSwitch).Manager = this._manager;
                }
            }
        }

        /// <summary>
        /// Set to true on ControlTestStart and back to false on ControlTestEnd by
        /// HandSwitchActionEvent; while it is true, _tabControl_Selecting cancels every tab change.
        /// </summary>
        public bool isLockTabChange
        {
            get;
            set;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ControlPartsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
        private void ControlPartsPanel_Load(object sender, EventArgs e)
        {
            try
            {
                //フォント変更
                this._fontUtil = new FontUtil(this);
                // The font is enlarged before the child controls are added, so it applies to this
                // panel and its existing tabs only.
                this._fontUtil.SetLargeFont(this);

                // Only the common and parameter pages are filled here; the hand switch control is
                // created the first time the Setting tab is entered, through InitPanel.
                InitializeCommonSetting();
                InitializeParameterSetting();

                // Both values feed GetMaximumTabLength, so every tab title is padded to the same
                // length chosen for this maker and machine type.
                MaintenanceMakerType _Type = this.Manager.MaintenanceMakerType;
                MotorApparatusType _MachineType = this.Manager.MotorApparatus;

                //タブテキスト設定
                IMainAreaString _String = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                string _Normal = _String.ControlStatus;
                string _Parameter = _String.ControlParam;
                string _Setting = _String.ControlSwitch;

                int _MaxLength = FormatUtil.GetMaximumTabLength(_Type, _MachineType);

                this._mainTabPage.Text = FormatUtil.AddTextEndSpace(_Normal, _MaxLength);
                this._parameterTabPage.Text = FormatUtil.AddTextEndSpace(_Parameter, _MaxLength);
                this._subTabPage.Text = FormatUtil.AddTextEndSpace(_Setting, _MaxLength);

                // The first active page is initialized here, and it is recorded as the last tab so
                // that the first tab change closes it.
                this.InitPanel(this.TabType);
                this._lastTabIdx = this.TabType;
            }
            catch
            {
            }
        }
        #region ﾀﾌﾞﾍﾟｰｼﾞ変更
        /// <summary>
        /// 前回選択されていたタブ
        /// </summary>
        private CtrlPartsTabTypeIndex? _lastTabIdx = null;
        /// <summary>
        /// Calls InitializePanel on the child control of the given page, then raises ActionEvent
        /// with the request type of that page; a value outside the three types leaves ControlDevice
        /// as the type sent.
        /// </summary>
        private void InitPanel(CtrlPartsTabTypeIndex index)
        {
            RequestEventType _Type = RequestEventType.ControlDevice;
            switch (index)
            {
                //ｺﾓﾝ
                case CtrlPartsTabTypeIndex.Common:
                    // InitializeCommonSetting creates only one of the two status controls, so at
                    // most one of these branches runs.
                    if (this._controlPartsParameter != null)
                    {
                        this._controlPartsParameter.InitializePanel();
                    }
                    else if (this._controlMakerParameter != null)
                    {
                        this._controlMakerParameter.InitializePanel();
                    }
                    _Type = RequestEventType.ControlDeviceCommon;
                    break;
                //ﾊﾟﾗﾒｰﾀ
                case CtrlPartsTabTypeIndex.Parameter:
                    if (this._controlParameterWrite != null)
                    {
                        this._controlParameterWrite.InitializePanel();
                    }
                    _Type = RequestEventType.ControlDeviceParameter;
                    break;
                //手元
                case CtrlPartsTabTypeIndex.Setting:
                    // Creates or swaps the hand switch control when needed, so the InitializePanel
                    // call below acts on a control that matches the current apparatus type.
                    this.InitializeSetting();

                    if (this._settingControl is HandSwitch)
                    {
                        (this._settingControl as HandSwitch).InitializePanel();
                    }
                    else if (this._settingControl is ErgonomicHandSwitch)
                    {
                        (this._settingControl as ErgonomicHandSwitch).InitializePanel();
                    }
                    _Type = RequestEventType.ControlDeviceSetting;
                    break;
            }

            if (this.ActionEvent != null)
            {
                RequestEventArgs _Arg = new RequestEventArgs(_Type);
                // Passed by ref, so a handler can change the argument object that this method
                // holds.
                this.ActionEvent(this, ref _Arg);
            }
        }
        /// <summary>
        /// Counterpart of InitPanel: calls ClosePanel on the child of the given page and raises no
        /// event; a page whose child is not yet created is skipped.
        /// </summary>
        private void ClosePanel(CtrlPartsTabTypeIndex index)
        {
            switch (index)
            {
                case CtrlPartsTabTypeIndex.Common:
                    if (this._controlPartsParameter != null)
                    {
                        this._controlPartsParameter.ClosePanel();
                    }
                    else if (this._controlMakerParameter != null)
                    {
                        this._controlMakerParameter.ClosePanel();
                    }
                    break;
                case CtrlPartsTabTypeIndex.Parameter:
                    if (this._controlParameterWrite != null)
                    {
                        this._controlParameterWrite.ClosePanel();
                    }
                    break;
                case CtrlPartsTabTypeIndex.Setting:
                    if (this._settingControl is HandSwitch)
                    {
                        (this._settingControl as HandSwitch).ClosePanel();
                    }
                    else if (this._settingControl is ErgonomicHandSwitch)
                    {
                        (this._settingControl as ErgonomicHandSwitch).ClosePanel();
                    }
                    break;
            }
        }

        #region ｲﾍﾞﾝﾄ
        /// <summary>
        /// タブページ選択前処理
        /// </summary>
        void _tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Selecting runs before the index changes, so cancelling here keeps the current page
            // and SelectedIndexChanged does not follow.
            if(this.isLockTabChange)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// タブページ変更処理
        /// </summary>
        void _tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stays null until Load records the first tab, so a change before that closes nothing.
            if (this._lastTabIdx != null)
            {
                this.ClosePanel(this._lastTabIdx.Value);
            }

            //手元選択時
            CtrlPartsTabTypeIndex _TabType = this.TabType;
            // InitPanel calls InitializeSetting as well; that second call finds a control that
            // already matches the apparatus type and returns without rebuilding it.
            if(_TabType == CtrlPartsTabTypeIndex.Setting)
            {
                //手元制御設定初期化
                this.InitializeSetting();
            }

            InitPanel(this.TabType);
            // TabType is read again after InitPanel, so the recorded tab is the one that
            // ClosePanel will use on the next change.
            this._lastTabIdx = this.TabType;
        }
        #endregion
        #endregion
        #region 初期化

        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
        public void InitializePanel()
        {
            // The current page is initialized first, and then the tab set is rebuilt to add or
            // remove the parameter page according to IsControlSettingPanel.
            this.InitPanel(this.TabType);

            //パラメータ設定タブ表示有無によるタブ再構築
            this.UpdateTab();
        }

        /// <summary>
        /// Closes only the child of the page that is selected now.
        /// </summary>
        public void ClosePanel()
        {
            this.ClosePanel(this.TabType);
        }

        /// <summary>
        /// 共通タブページの初期化処理を行います。
        /// </summary>
        public void InitializeCommonSetting()
        {
            // Returns early once either status control exists, so repeated calls never add a
            // second control to the main page.
            if (this._controlPartsParameter != null || this._controlMakerParameter != null)
            {
                return;
            }

            //★★ 中韓専用機 ★★
            {
                var _LCID = ResourceFactory.GetApplicationLcid();
                // The flag from the Korean LCID check is passed to SetFixItemSize together with a
                // 150 by 30 item size.
                this._tabControl.SetFixItemSize(ResourceFactory.IsKoreanLCID(_LCID), 150, 30);
            }

            Size _Sz = this._mainTabPage.Size;


            // Maker and Store maintenance types get the maker status control; any other type gets
            // the standard status control.
            if (this.Manager.MaintenanceMakerType == MaintenanceMakerType.Maker ||
                this.Manager.MaintenanceMakerType == MaintenanceMakerType.Store)
            {
                ControlPartsMakerParameter _Con = new ControlPartsMakerParameter();
                _Con.Manager = this.Manager;
                this._controlMakerParameter = _Con;
                this._controlMakerParameter.Dock = DockStyle.Fill;
                this._controlMakerParameter.Size = _Sz;
                this._mainTabPage.Controls.Add(this._controlMakerParameter);
            }
            else
            {
                ControlPartsParameter _Con = new ControlPartsParameter();
                _Con.Manager = this.Manager;
                this._controlPartsParameter = _Con;
                this._controlPartsParameter.Dock = DockStyle.Fill;
                this._controlPartsParameter.Size = _Sz;
                this._mainTabPage.Controls.Add(this._controlPartsParameter);
            }
        }

        /// <summary>
        /// パラメータタブページの初期化処理を行います。
        /// </summary>
        public void InitializeParameterSetting()
        {
            // Returns early once the write control exists, so the parameter page holds at most
            // one.
            if (this._controlParameterWrite != null)
            {
                return;
            }


            // The size is copied from the page, although Dock Fill then sizes the control to fill
            // the page anyway.
            Size _Sz = this._parameterTabPage.Size;
            ControlPartsWriteParameter _Con = new ControlPartsWriteParameter();
            _Con.Manager = this.Manager;
            this._controlParameterWrite = _Con;
            this._controlParameterWrite.Dock = DockStyle.Fill;
            this._controlParameterWrite.Size = _Sz;
            this._parameterTabPage.Controls.Add(this._controlParameterWrite);
            this._controlParameterWrite.Manager = this.Manager;
        }

        /// <summary>
        /// 手元スイッチタブページの初期化処理を行います。
        /// </summary>
        public void InitializeSetting()
        {
            //手元切替を判断
            if (this._settingControl != null)
            {
                // The current control is kept when its type matches ControlApparatus. For example,
                // a HandSwitch is kept while the apparatus is not Ergonomic, but is replaced by an
                // ErgonomicHandSwitch once it becomes Ergonomic.
                if (this._settingControl is HandSwitch)
                {
                    //手元切替が通常なら、通常のまま
                    if (this.Manager.ControlApparatus != ControlApparatusType.Ergonomic)
                    {
                        return;
                    }
                }
                else if (this._settingControl is ErgonomicHandSwitch)
                {
                    //手元切替が工研なら、工研のまま
                    if (this.Manager.ControlApparatus == ControlApparatusType.Ergonomic)
                    {
                        return;
                    }
                }

                // Unsubscribing with a new delegate works because delegates compare equal when
                // they have the same target and method, so the old control no longer calls into
                // this panel.
                if (this._settingControl is ErgonomicHandSwitch)
                {
                    (this._settingControl as ErgonomicHandSwitch).ActionEvent -= new RequestEventHandler(this.HandSwitchActionEvent);
                }
                else
                {
                    (this._settingControl as HandSwitch).ActionEvent -= new RequestEventHandler(this.HandSwitchActionEvent);
                }

                // The old control is removed from the page and disposed before the replacement is
                // added, so the page never holds two hand switch controls.
                this._subTabPage.Controls.Remove(this._settingControl);
                this._settingControl.Dispose();
                this._settingControl = null;
            }

            Size _Sz = this._subTabPage.Size;
            // Ergonomic apparatus gets the ErgonomicHandSwitch and every other apparatus type gets
            // the standard HandSwitch, each wired to HandSwitchActionEvent.
            if (this.Manager.ControlApparatus == ControlApparatusType.Ergonomic)
            {
                ErgonomicHandSwitch _Con = new ErgonomicHandSwitch();
                _Con.Manager = this.Manager;
                _Con.ActionEvent += new RequestEventHandler(this.HandSwitchActionEvent);
                this._settingControl = _Con;
            }
            else
            {
                HandSwitch _Con = new HandSwitch();
                _Con.Manager = this.Manager;
                _Con.ActionEvent += new RequestEventHandler(this.HandSwitchActionEvent);
                this._settingControl = _Con;
            }
            this._settingControl.Dock = DockStyle.Fill;
            this._settingControl.Size = _Sz;

            this._subTabPage.Controls.Add(this._settingControl);
        }

        /// <summary>
        /// Tracks control test start and end to lock or unlock tab changes, then forwards every
        /// event from the hand switch control to this panel's own ActionEvent.
        /// </summary>
        private void HandSwitchActionEvent(object sender, ref RequestEventArgs e)
        {
            switch (e.EventType)
            {
                case RequestEventType.ControlTestStart:
                    this.isLockTabChange = true;
                    break;
                case RequestEventType.ControlTestEnd:
                    this.isLockTabChange = false;
                    break;
            }
            //上位側にも伝える
            if (this.ActionEvent != null)
            {
                // The same argument object is forwarded by ref, so changes made by the outer
                // handler are seen by the hand switch control that raised the event.
                this.ActionEvent(this, ref e);
            }
        }

        #endregion

        #region 機能の更新

        /// <summary>
        /// 機能を更新します。
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            //操作部を判断
            MachineType _MachineType = this.Manager.MachineType;
            // Tests whether the Control flag is set in the machine type. For example, if
            // MachineType holds Control together with other flags, the AND leaves Control, so a
            // LogLoad request re-initializes the panel and its tabs.
            if ((_MachineType & MachineType.Control) == MachineType.Control)
            {
                switch (e.EventType)
                {
                    //履歴読込
                    case RequestEventType.LogLoad:
                        this.InitializePanel();
                        break;

                    default:
                        break;
                }
            }

            // Forwarding happens whether or not the Control flag is set, and goes to each child
            // control that has been created.
            if (this._controlPartsParameter != null)
            {
                this._controlPartsParameter.UpdateFunction(sender, ref e);
            }

            if (this._controlMakerParameter != null)
            {
                this._controlMakerParameter.UpdateFunction(sender, ref e);
            }

            if (this._controlParameterWrite != null)
            {
                this._controlParameterWrite.UpdateFunction(sender, ref e);
            }

            if (this._settingControl != null)
            {
                if (this._settingControl is HandSwitch)
                {
                    (this._settingControl as HandSwitch).UpdateFunction(sender, ref e);
                }
                else if (this._settingControl is ErgonomicHandSwitch)
                {
                    (this._settingControl as ErgonomicHandSwitch).UpdateFunction(sender, ref e);
                }
            }
        }

        /// <summary>
        /// タブ表示の再構築を行います。
        /// </summary>
        private void UpdateTab()
        {
            // The tabs are rebuilt only when the parameter page's presence does not match
            // IsControlSettingPanel, so calling this again with no change in the flag does
            // nothing.
            try
            {
                //パラメータ設定タブを表示しなければ
                if (this.Manager.IsControlSettingPanel == false)
                {
                    // Removing the parameter page leaves the two-tab layout that the TabType
                    // mapping expects, with the sub page at index 1.
                    if (this._tabControl.Controls.Contains(this._parameterTabPage))
                    {
                        //タブを再配置
                        this._tabControl.Controls.Clear();
                        this._tabControl.Controls.Add(this._mainTabPage);
                        this._tabControl.Controls.Add(this._subTabPage);
                    }
                }
                else if(!this._tabControl.Controls.Contains(this._parameterTabPage))
                {
                    //タブを再配置
                    this._tabControl.Controls.Clear();
                    // The pages are added back in the order main, parameter, sub, so each tab's
                    // index again equals the value of its tab type.
                    this._tabControl.Controls.Add(this._mainTabPage);
                    this._tabControl.Controls.Add(this._parameterTabPage);
                    this._tabControl.Controls.Add(this._subTabPage);
                }
            }
            catch
            {
            }

        }
        #endregion

        #endregion
    }

    #endregion
}
