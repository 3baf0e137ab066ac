/*
 * Hosts two tab-like image radio buttons that swap which of two child panels, MotorFrontParameter
 * or MotorFrontParameterReal, fills _functionPanel. Each child is built the first time its button
 * is checked and then reused. Checking a button runs TabChanged, which closes the previous tab's
 * child and initializes the new one while redraw of the host panel is suspended. The public
 * InitializePanel, ClosePanel and UpdateFunction forward to whichever child matches the checked
 * button. Initializing a child can raise ActionEvent so the owner learns which motor view is
 * active.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Lorvolin.Framework.View;
using Lorvolin.Framework.View.Interface;
using Lorvolin.MaintenanceSystem.View;
using Lorvolin.MaintenanceSystem.View.External;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.ApplicationFramework;



namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    public partial class MotorFrontParameterSwitch : UserControl, IMotorControl
    {
        #region イベント

        /// <summary>
        /// Raised by InitializePctCommonTabSetting whenever it has subscribers, and by
        /// InitializeCommonTabSetting only for the motor machine types listed there; the args are
        /// passed by ref.
        /// </summary>
        public event RequestEventHandler ActionEvent;       // 通知

        #endregion

        #region プロパティ

        // FunctionManager
        public FunctionManager Manager { get; set; }

        // タブ切替ロック
        public bool isLockTabChange { get; set; }

        // タブタイプインデックス
        public MotorTabTypeIndex TabType
        {
            // Common wins when checked; if neither button is checked or reading them throws,
            // Common is still returned, so TabType reports Common before any selection exists.
            get
            {
                try
                {
                    if (_radioButtonCommon.Checked)
                    {
                        return MotorTabTypeIndex.Common;
                    }
                    else if (_radioButtonPct.Checked)
                    {
                        return MotorTabTypeIndex.PctCommon;
                    }
                }
                catch
                { }

                return MotorTabTypeIndex.Common;
            }
            // Any value other than PctCommon selects Common; checking a button goes through its
            // CheckedChanged handler, which is what actually switches the shown panel.
            set
            {
                switch (value)
                {
                    case MotorTabTypeIndex.PctCommon: _radioButtonPct.Checked = true; _radioButtonPct.Invalidate(); break;
                    default: _radioButtonCommon.Checked = true; _radioButtonCommon.Invalidate(); break;
                }
            }
        }

        #endregion

        #region フィールド変数

        /// <summary>
        /// Stays null until TabChanged first runs unlocked; TabChanged compares it with TabType to
        /// decide whether to close and re-initialize.
        /// </summary>
        private MotorTabTypeIndex? _lastTabIdx = null;          // 前回の表示タブインデックス

        /// <summary>
        /// Created in InitializeResource and disposed when the handle is destroyed; the null check
        /// there lets a later InitializeResource call create it again.
        /// </summary>
        private ToolTip _toolTip = null;                        // ツールチップ

        // 僚機 ----------------------------------------------
        private MotorFrontParameter _parameter = null;             // 現状情報
        /// <summary>
        /// Both children are kept after switching away; ClosePanel is called on them but the
        /// references are not released, so returning to a tab reuses the same instance.
        /// </summary>
        private MotorFrontParameterReal _parameterReal = null;     // リアルタイム現状情報
        #endregion

        #region 初期化/終了

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorFrontParameterSwitch(FunctionManager manager)
        {
            // FunctionManager
            this.Manager = manager;

            // 初期化
            InitializeComponent();
            // InitializeComponent must run first because both calls use the radio buttons;
            // InitializeControl reads Manager, which is assigned above.
            InitializeResource();
            InitializeControl();
        }

        /// <summary>
        /// Frees the tooltip here rather than in Dispose, and clears the field so
        /// InitializeResource can rebuild it.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (_toolTip != null)
            {
                _toolTip.Dispose();
                _toolTip = null;
            }

            base.OnHandleDestroyed(e);
        }

        #endregion

        #region ユーザイベント

        /// <summary>
        /// ロードイベント
        /// </summary>
        private void MotorFrontParameterSwitch_Load(object sender, EventArgs e)
        {
            // Selecting Common on load triggers the first TabChanged, which creates and shows the
            // Common child.
            try
            {
                // 共通タブに切り換え
                this.TabType = MotorTabTypeIndex.Common;
            }
            catch
            { }
        }

        #endregion

        #region イベントメソッド

        /// <summary>
        /// 共通タブセレクト変更
        /// </summary>
        private void _radioButtonCommon_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked transition starts a tab change, so the uncheck notification of the
            // other button does nothing.
            if (_radioButtonCommon.Checked)
            {
                TabChanged();
            }
        }

        /// <summary>
        /// リアルタイム現状状態取得タブセレクト変更
        /// </summary>
        private void _radioButtonPct_CheckedChanged(object sender, EventArgs e)
        {
            if (_radioButtonPct.Checked)
            {
                TabChanged();
            }
        }

        #endregion

        #region 内部メソッド

        /// <summary>
        /// 表示モジュール初期化
        /// </summary>
        private void InitPanel(MotorTabTypeIndex index)
        {
            // Values other than the two known tabs create or show nothing.
            switch (index)
            {
                case MotorTabTypeIndex.Common: InitializeCommonTabSetting(); break;
                case MotorTabTypeIndex.PctCommon: InitializePctCommonTabSetting(); break;
            }
        }

        /// <summary>
        /// 表示モジュールを閉じる
        /// </summary>
        private void ClosePanel(MotorTabTypeIndex index)
        {
            // Closes the child for the given index, the previous tab in TabChanged, whereas the
            // public ClosePanel uses the currently checked tab.
            switch (index)
            {
                case MotorTabTypeIndex.Common:
                    if (_parameter != null)
                    {
                        _parameter.ClosePanel();
                    }
                    break;

                case MotorTabTypeIndex.PctCommon:
                    if (_parameterReal != null)
                    {
                        _parameterReal.ClosePanel();
                    }
                    break;
            }
        }

        #endregion

        #region 公開メソッド

        #region "IMainPanel メンバ"

        /// <summary>
        /// リソース再初期化
        /// </summary>
        public void InitializeResource()
        {
            // Can be called again to reapply the tooltip texts; any exception, such as a failure
            // getting the strings, is swallowed and leaves the tooltips as they were.
            try
            {
                // ToolTip
                if (_toolTip == null)
                {
                    _toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                }

                // メッセージ取得
                IMainAreaString mainAreaString = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                _toolTip.SetToolTip(_radioButtonCommon, mainAreaString.MotorStatus);
                _toolTip.SetToolTip(_radioButtonPct, mainAreaString.MotorRealStatus);
            }
            catch
            { }
        }

        #region 内部処理メソッド

        /// <summary>
        /// 初期化
        /// </summary>
        private void InitializeControl()
        {
            try
            {
                #region リアルタイム現情報取得タブ表示チェック

                // The real-time tab button is shown only for the Company, Password and None maker
                // types; any other type hides it. If Manager is null the exception is swallowed
                // and the designer visibility stays.
                bool isPctTabVisible = false;
                switch (Manager.MaintenanceMakerType)
                {
                    case MaintenanceMakerType.Company:
                    case MaintenanceMakerType.Password:
                    case MaintenanceMakerType.None:
                        isPctTabVisible = true;
                        break;

                    default:
                        break;
                }

                _radioButtonPct.Visible = isPctTabVisible;

                #endregion
            }
            catch
            { }
        }

        #endregion

        /// <summary>
        /// パネル初期化
        /// </summary>
        public void InitializePanel()
        {
            // Only re-initializes an existing child; unlike the tab setting methods it neither
            // creates one, re-adds it to the host panel nor raises ActionEvent.
            try
            {
                // タブタイプを保持
                MotorTabTypeIndex index = this.TabType;

                switch (index)
                {
                    case MotorTabTypeIndex.Common:
                        if (_parameter != null)
                        {
                            _parameter.InitializePanel();
                        }
                        break;

                    case MotorTabTypeIndex.PctCommon:
                        if (_parameterReal != null)
                        {
                            _parameterReal.InitializePanel();
                        }
                        break;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// パネルを閉じる
        /// </summary>
        public void ClosePanel()
        {
            try
            {
                MotorTabTypeIndex index = this.TabType;

                switch (index)
                {
                    case MotorTabTypeIndex.Common:
                        if (_parameter != null)
                        {
                            _parameter.ClosePanel();
                        }
                        break;

                    case MotorTabTypeIndex.PctCommon:
                        if (_parameterReal != null)
                        {
                            _parameterReal.ClosePanel();
                        }
                        break;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// ファンクション更新
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // The args are forwarded by ref so changes the child makes to e reach this method's
            // caller.
            try
            {
                MotorTabTypeIndex index = this.TabType;

                switch (index)
                {
                    case MotorTabTypeIndex.Common:
                        if (_parameter != null)
                        {
                            _parameter.UpdateFunction(sender, ref e);
                        }
                        break;

                    case MotorTabTypeIndex.PctCommon:
                        if (_parameterReal != null)
                        {
                            _parameterReal.UpdateFunction(sender, ref e);
                        }
                        break;
                }
            }
            catch
            { }
        }

        #endregion

        #region "IMotorControl メンバ"

        /// <summary>
        /// Creates the child on first use, sized to the host panel and docked to fill it, then on
        /// every call clears the host panel, adds the child and re-initializes it. Clearing only
        /// detaches the other child; it remains in its field.
        /// </summary>
        public void InitializeCommonTabSetting()
        {
            try
            {
                // モジュールがなければ作る
                if (_parameter == null)
                {
                    // モジュール作成(パネルサイズ再設定)
                    Size _panelSize = _functionPanel.Size;
                    MotorFrontParameter parameter = new MotorFrontParameter();

                    // 変数設定
                    _parameter = parameter;

                    // プロパティ設定
                    _parameter.Manager = this.Manager;
                    _parameter.Dock = DockStyle.Fill;
                    _parameter.Size = _panelSize;
                }

                // 要素をクリア
                _functionPanel.Controls.Clear();

                // 要素追加
                _functionPanel.Controls.Add(_parameter);

                _parameter.InitializePanel();

                // 通知有無
                switch (Manager.MachineType)
                {
                    // Only these machine types raise MotorDeviceCommon; for any other type the
                    // Common panel is shown without notifying the owner.
                    case MachineType.Motor:
                    case MachineType.MotorDetail:
                    case MachineType.MotorSetting:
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
                        // モータ共通画面は他画面でも通知が必要のため共通化
                        if (ActionEvent != null)
                        {
                            RequestEventArgs args = new RequestEventArgs(RequestEventType.MotorDeviceCommon, null);
                            ActionEvent(this, ref args);
                        }
                        break;

                    default:
                        break;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// リアルタイム現状状態取得タブ初期化
        /// </summary>
        public void InitializePctCommonTabSetting()
        {
            // Same sequence as InitializeCommonTabSetting for the real-time child, but
            // MotorDeviceCommonPCT is raised for every machine type when there are subscribers.
            try
            {
                // モジュールがなければ作る
                if (_parameterReal == null)
                {
                    // モジュール作成(パネルサイズ再設定)
                    Size _panelSize = _functionPanel.Size;
                    MotorFrontParameterReal parameter = new MotorFrontParameterReal();

                    // 変数設定
                    _parameterReal = parameter;

                    // プロパティ設定
                    _parameterReal.Manager = this.Manager;
                    _parameterReal.Dock = DockStyle.Fill;
                    _parameterReal.Size = _panelSize;
                }

                // 要素をクリア
                _functionPanel.Controls.Clear();

                // 要素追加
                _functionPanel.Controls.Add(_parameterReal);

                _parameterReal.InitializePanel();

                // 通知
                if (ActionEvent != null)
                {
                    RequestEventArgs args = new RequestEventArgs(RequestEventType.MotorDeviceCommonPCT, null);
                    ActionEvent(this, ref args);
                }
            }
            catch
            { }
        }

        #endregion

        #endregion

        /// <summary>
        /// タブ変更イベント
        /// </summary>
        private void TabChanged()
        {
            // タブ切替わないようにする状態判定
            if (isLockTabChange)
            {
                // Returning here leaves the radio button checked while _lastTabIdx and the shown
                // child stay on the old tab; the forwarding methods then follow the checked
                // button.
                return;
            }

            // 描画再開停止
            User32ApiWrapper.SendMessage(_functionPanel.Handle, User32ApiWrapper.WM_SETREDRAW, 0, 0);

            // Example: on load _lastTabIdx is null, so nothing is closed; switching later from
            // Common to PctCommon closes the Common child first.
            if (_lastTabIdx != null && _lastTabIdx != this.TabType)
            {
                // もともと初期化されているタブであれば、破棄
                ClosePanel((MotorTabTypeIndex)_lastTabIdx);
            }

            // Re-selecting the tab already shown skips initialization, so only a first selection
            // or a real change builds or re-initializes a child.
            if (_lastTabIdx == null || _lastTabIdx != this.TabType)
            {
                // 同じタブのときは初期化しない
                _lastTabIdx = this.TabType;

                InitPanel(this.TabType);
            }

            // 描画再開開始 & 強制再描画 
            User32ApiWrapper.SendMessage(_functionPanel.Handle, User32ApiWrapper.WM_SETREDRAW, 1, 0);
            // Re-enabling redraw with WM_SETREDRAW does not repaint by itself, so Refresh forces
            // the panel to show the new child at once.
            _functionPanel.Refresh();
        }
    }
}
