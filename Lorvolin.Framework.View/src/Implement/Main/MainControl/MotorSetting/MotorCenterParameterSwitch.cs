/*
 * Hosts two image radio buttons that switch a docked panel between a general motor parameter view
 * and a PCT real-value view. Each view is created on first use and kept for later switches.
 * Checking a button drives TabChanged, which closes the previously shown view, swaps the new view
 * into _functionPanel, initialises it and raises ActionEvent with a request type for that view.
 * Outer calls to InitializePanel, ClosePanel and UpdateFunction are forwarded only to the view
 * matching the checked button. The constructor sets up the controls, then the tooltips, then the
 * PCT button's visibility; the Load handler then selects the general tab, which through
 * CheckedChanged shows the first view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Framework.View;
using Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Parts.Implement.Button;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.ApplicationFramework;
using Lorvolin.MaintenanceSystem.View.External;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 設定値切り替えパネルクラス
    /// </summary>
    public class MotorCenterParameterSwitch : UserControl, IMotorControl
    {
  #region 変数

        /// <summary>
        /// Tab whose view was last shown; it is null until TabChanged first runs. TabChanged
        /// compares it with TabType to decide which view to close and whether the selected view
        /// must be set up.
        /// </summary>
        private Nullable<MotorTabTypeIndex> _lastTabIdx = null;

        #endregion

  #region フィールド

        private IContainer components;
        private Panel _functionPanel;
        private CustomImageRadioButton _radioButtonPct;
        private CustomImageRadioButton _radioButtonCommon;
        #endregion

  #region イベント

        /// <summary>
        /// Raised after a view is swapped in, with RequestEventType.MotorDeviceCommon or
        /// MotorDeviceCommonPCT and a null payload, so the listener can react to the newly shown
        /// view.
        /// </summary>
        [Description("操作イベント発生時に呼び出されます"), Browsable(false), Category("IFClass")]
        public event RequestEventHandler ActionEvent;
        #endregion

  #region プロパティ

        /// <summary>
        /// Supplies the MaintenanceMakerType and MachineType read here and is handed to each child
        /// view when it is created; if it is null, InitializeControl and the tab setup methods
        /// throw and their catch blocks silently skip the work.
        /// </summary>
        public FunctionManager Manager { get; set; }
        /// <summary>
        /// When true, TabChanged returns at once, so checking a button changes TabType without
        /// swapping the shown view.
        /// </summary>
        public bool isLockTabChange { get; set; }
        /// <summary>
        /// Created lazily by InitializeResource and disposed in OnHandleDestroyed, so it is rebuilt
        /// whenever InitializeResource runs again after the handle is gone.
        /// </summary>
        private ToolTip _toolTip = null;
        /// <summary>
        /// Derived from the radio buttons rather than stored: Common if its button is checked,
        /// PctCommon if the PCT button is, and Common when neither is checked or reading them
        /// throws.
        /// </summary>
        public MotorTabTypeIndex TabType
        {
            get
            {
                try
                {
                    if (this._radioButtonCommon.Checked)
                    {
                        return MotorTabTypeIndex.Common;
                    }
                    else if (this._radioButtonPct.Checked)
                    {
                        return MotorTabTypeIndex.PctCommon;
                    }
                }
                catch
                {
                }
                return MotorTabTypeIndex.Common;
            }
            set
            {
                // Any value other than PctCommon selects the general button. Setting Checked can
                // raise CheckedChanged and so run TabChanged; Invalidate repaints the custom-drawn
                // button.
                switch (value)
                {
                    case MotorTabTypeIndex.PctCommon:
                        this._radioButtonPct.Checked = true;
                        this._radioButtonPct.Invalidate();
                        break;
                    default:
                        this._radioButtonCommon.Checked = true;
                        this._radioButtonCommon.Invalidate();
                        break;
                }
            }
        }

        #endregion

  #region プライベートフィールド

        /// <summary>
        /// Views created on the first selection of their tab and reused afterwards; each stays null
        /// until then, which is why every forwarder checks for null.
        /// </summary>
        private MotorCenterParameter _parameter;
        private MotorCenterParameterReal _parameterReal;

        #endregion

  #region プライベートプロパティ



        #endregion

  #region コンストラクタ・デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorCenterParameterSwitch(FunctionManager manager)
        {
            // Manager is assigned before InitializeControl, which reads its MaintenanceMakerType.
            // InitializeComponent must run before the other two steps because they touch the radio
            // buttons.
            this.DoubleBuffered = true;
            this.Manager = manager;
            //------------------------------------------
            // 画面コントロール初期化
            //------------------------------------------
            this.InitializeComponent();
            //------------------------------------------
            // 共通変数を初期化
            //------------------------------------------
            this.InitializeResource();
            //------------------------------------------
            // 画面コントロール初期化
            //------------------------------------------
            this.InitializeControl();
        }
        #endregion
  #region イベント処理
        /// <summary>
        /// パネルの解放処理
        /// </summary>
        /// <param name="disposing">アンマネージリソースが解放される場合 true、解放されない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                //------------------------------------------
                // コンポーネントを解放
                //------------------------------------------
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            //------------------------------------------
            // 規定の処理を行います。
            //------------------------------------------
            base.Dispose(disposing);
        }
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The tooltip is released together with the window handle; nulling it lets
            // InitializeResource create a fresh one.
            if (_toolTip != null)
            {
                _toolTip.Dispose();
                _toolTip = null;
            }
            base.OnHandleDestroyed(e);
        }
        #endregion
  #region ロードイベント処理

        /// <summary>
        /// パネル初期化処理
        /// </summary>
        private void MotorCenterParameterSwitch_Load(object sender, EventArgs e)
        {

            // Selecting Common here checks its button; if that changes the button's state,
            // CheckedChanged calls TabChanged, which builds and shows the general view for the
            // first time.
            try
            {
                //-----------
                //タブ初期化
                //-----------
                this.TabType = MotorTabTypeIndex.Common;

            }
            catch
            {
            }
        }

        #endregion

  #region 実装メソッド

        /// <summary>
        /// 画面リソースデータを文字列リソースファイルから取得します
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                //ツールチップを生成する。
                if (_toolTip == null)
                {
                    this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                }
                // The general button gets MotorStatus and the PCT button gets MotorRealStatus from
                // the main-area string resources. Any failure is swallowed, leaving the buttons
                // without tooltips.
                IMainAreaString resMain = ResourceFactory.GetMainFormStringManager().CreateMainArea();
                this._toolTip.SetToolTip(this._radioButtonCommon, resMain.MotorStatus);
                this._toolTip.SetToolTip(this._radioButtonPct, resMain.MotorRealStatus);
            }
            catch
            {

            }
        }

        /// <summary>
        /// 全コントロール初期化処理
        /// </summary>
        private void InitializeControl()
        {
            try
            {
                //PCT用モーター設定タブの表示切換制御
                bool isTabVisible = false;
                // Only the Company, Password and None maker types show the PCT button; every other
                // type hides it, leaving the general tab as the only choice. If Manager is null,
                // the exception is swallowed and visibility stays as designed.
                switch (this.Manager.MaintenanceMakerType)
                {
                    case MaintenanceMakerType.Company:
                    case MaintenanceMakerType.Password:
                    case MaintenanceMakerType.None:
                        //表示する
                        isTabVisible = true;
                        break;
                    default:
                        //表示しない
                        break;
                }
                this._radioButtonPct.Visible = isTabVisible;
            }
            catch
            {
            }
        }

        /// <summary>
        /// パネル初期化処理
        /// </summary>
        public void InitializePanel()
        {
            try
            {
                //-------------
                //各画面更新処理
                //-------------
                switch (this.TabType)
                {
                    case MotorTabTypeIndex.Common:
                        if (this._parameter != null)
                        {
                            this._parameter.InitializePanel();
                        }
                        break;
                    case MotorTabTypeIndex.PctCommon:
                        if (this._parameterReal != null)
                        {
                            this._parameterReal.InitializePanel();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// パネルを閉じます
        /// </summary>
        public void ClosePanel()
        {
            try
            {
                //-------------
                //各画面更新処理
                //-------------
                switch (this.TabType)
                {
                    case MotorTabTypeIndex.Common:
                        if (this._parameter != null)
                        {
                            this._parameter.ClosePanel();
                        }
                        break;
                    case MotorTabTypeIndex.PctCommon:
                        if (this._parameterReal != null)
                        {
                            this._parameterReal.ClosePanel();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>ファンクション表示情報更新処理</summary>
        /// <param name="sender">呼出もと</param>
        /// <param name="e">通知引数</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            try
            {
                //-------------
                //各画面更新処理
                //-------------
                switch (this.TabType)
                {
                    case MotorTabTypeIndex.Common:
                        if (this._parameter != null)
                        {
                            this._parameter.UpdateFunction(sender, ref e);
                        }
                        break;
                    case MotorTabTypeIndex.PctCommon:
                        if (this._parameterReal != null)
                        {
                            this._parameterReal.UpdateFunction(sender, ref e);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }


        /// <summary>調整タブ情報初期化処理</summary>
        public void InitializeCommonTabSetting()
        {
            try
            {
                //調整タブ
                if (this._parameter == null)
                {
                    // The host panel's size is copied before adding the view, so it starts at the
                    // host's size.
                    Size size = this._functionPanel.Size;
                    this._parameter = new MotorCenterParameter();
                    this._parameter.Manager = this.Manager;
                    this._parameter.Dock = DockStyle.Fill;
                    this._parameter.Size = size;
                }
                // Clear detaches the other view without disposing it, so it can be re-added later;
                // only one view is hosted at a time.
                this._functionPanel.Controls.Clear();
                this._functionPanel.Controls.Add(this._parameter);
                //画面初期化
                this._parameter.InitializePanel();
                // The request is raised only for the listed motor machine types; for any other
                // type the view is shown without notifying listeners.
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
                        if (this.ActionEvent != null)
                        {
                            RequestEventArgs arg = new RequestEventArgs(RequestEventType.MotorDeviceCommon, null);
                            this.ActionEvent(this, ref arg);
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>PCT用モータータブ情報初期化処理</summary>
        public void InitializePctCommonTabSetting()
        {
            try
            {
                if (this._parameterReal == null)
                {
                    Size size = this._functionPanel.Size;
                    this._parameterReal = new MotorCenterParameterReal();
                    this._parameterReal.Manager = this.Manager;
                    this._parameterReal.Dock = DockStyle.Fill;
                    this._parameterReal.Size = size;
                }
                this._functionPanel.Controls.Clear();
                this._functionPanel.Controls.Add(this._parameterReal);
                //画面初期化
                this._parameterReal.InitializePanel();
                // Unlike the general tab, the PCT tab raises its request for every machine type.
                if (this.ActionEvent != null)
                {
                    RequestEventArgs arg2 = new RequestEventArgs(RequestEventType.MotorDeviceCommonPCT, null);
                    this.ActionEvent(this, ref arg2);
                }
            }
            catch
            {
            }
        }
  #endregion

  #region プライベートメソッド

        #region タブ情報設定

        /// <summary>
        /// 各タブページ情報初期化
        /// </summary>
        private void InitPanel(MotorTabTypeIndex index)
        {
            // Maps a tab to its setup method; any other value does nothing.
            switch (index)
            {
                case MotorTabTypeIndex.Common:
                    //調整タブ
                    this.InitializeCommonTabSetting();
                    break;
                case MotorTabTypeIndex.PctCommon:
                    //PCT用モータータブ
                    this.InitializePctCommonTabSetting();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Closes the view of a given tab, which TabChanged uses for the tab being left, whereas
        /// the public ClosePanel closes the tab that is checked now.
        /// </summary>
        private void ClosePanel(MotorTabTypeIndex index)
        {
            switch (index)
            {
                case MotorTabTypeIndex.Common:
                    if (this._parameter != null)
                    {
                        this._parameter.ClosePanel();
                    }
                    break;
                case MotorTabTypeIndex.PctCommon:
                    if (this._parameterReal != null)
                    {
                        this._parameterReal.ClosePanel();
                    }
                    break;
                default:
                    break;
            }
        }





        #endregion

  #region タブイベント処理

        /// <summary>
        /// This handler runs when the button is checked and when it is unchecked; the guard lets
        /// only a newly checked state trigger TabChanged, so each switch is handled once.
        /// </summary>
        private void _radioButtonCommon_CheckedChanged(object sender, EventArgs e)
        {
            if (this._radioButtonCommon.Checked)
            {
                this.TabChanged();
            }
        }

        private void _radioButtonPct_CheckedChanged(object sender, EventArgs e)
        {
            if (this._radioButtonPct.Checked)
            {
                this.TabChanged();
            }
        }
        /// <summary>
        /// Swaps the hosted view to match TabType. For example, with Common shown and PCT just
        /// checked, _lastTabIdx is Common, so the general view is closed, _lastTabIdx becomes
        /// PctCommon and the PCT view is set up; reselecting the tab already shown leaves
        /// everything alone. On the first call _lastTabIdx is null, so nothing is closed and the
        /// selected view is built.
        /// </summary>
        private void TabChanged()
        {
            // While locked, the switch is ignored and _lastTabIdx keeps the earlier tab, so the
            // next unlocked switch to another tab closes that earlier tab's view.
            if (this.isLockTabChange)
            {
                return;
            }
            //------------------------------------------
            // 再描画拒否を通知
            //------------------------------------------
            User32ApiWrapper.SendMessage(this._functionPanel.Handle, User32ApiWrapper.WM_SETREDRAW, 0, 0);
            if (_lastTabIdx != null && _lastTabIdx != this.TabType)
            {
                ClosePanel((MotorTabTypeIndex)this._lastTabIdx);
            }
            Nullable<MotorTabTypeIndex> select = this.TabType;
            if (this._lastTabIdx != select || this._lastTabIdx == null)
            {
                this._lastTabIdx = select;
                this.InitPanel(this.TabType);
            }
            //------------------------------------------
            // 再描画可能を通知
            //------------------------------------------
            User32ApiWrapper.SendMessage(this._functionPanel.Handle, User32ApiWrapper.WM_SETREDRAW, 1, 0);
            // Redraw is switched off with WM_SETREDRAW before the Controls swap so intermediate
            // states are not painted; once it is switched back on, Refresh repaints the panel with
            // the new view.
            this._functionPanel.Refresh();
        }
        #endregion

  #region InitializeComponent()

        /// <summary>
        /// 設計サーフェイスでサポートされるメソッドです。コード エディタを使用して内容を変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MotorCenterParameterSwitch));
            this._functionPanel = new Panel();
            this._radioButtonPct = new CustomImageRadioButton();
            this._radioButtonCommon = new CustomImageRadioButton();
            this.SuspendLayout();
            // 
            // _functionPanel
            // 
            this._functionPanel.Anchor = AnchorStyles.Top;
            this._functionPanel.Location = new Point(44, 0);
            this._functionPanel.Margin = new Padding(0, 0, 0, 0);
            this._functionPanel.Name = "_functionPanel";
            this._functionPanel.Size = new Size(934, 405);
            this._functionPanel.TabIndex = 12;
            // 
            // _radioButtonPct
            // 
            this._radioButtonPct.Anchor = AnchorStyles.Top;
            this._radioButtonPct.Appearance = Appearance.Button;
            this._radioButtonPct.BackColor = Color.White;
            this._radioButtonPct.BackgroundImage = (Image)resources.GetObject("_radioButtonPct.BackgroundImage");
            this._radioButtonPct.FlatStyle = FlatStyle.Flat;
            this._radioButtonPct.ForeColor = Color.Transparent;
            this._radioButtonPct.Image = global::Lorvolin.Framework.View.Properties.Resources.motorInfoReal;
            this._radioButtonPct.IsEllipseType = false;
            this._radioButtonPct.Location = new Point(1, 55);
            this._radioButtonPct.Name = "_radioButtonPct";
            this._radioButtonPct.Size = new Size(44, 44);
            this._radioButtonPct.TabIndex = 11;
            this._radioButtonPct.UseVisualStyleBackColor = false;
            this._radioButtonPct.CheckedChanged += new EventHandler(this._radioButtonPct_CheckedChanged);
            // 
            // _radioButtonCommon
            // 
            this._radioButtonCommon.Anchor = AnchorStyles.Top;
            this._radioButtonCommon.Appearance = Appearance.Button;
            this._radioButtonCommon.BackColor = Color.White;
            this._radioButtonCommon.BackgroundImage = (Image)resources.GetObject("_radioButtonCommon.BackgroundImage");
            this._radioButtonCommon.FlatStyle = FlatStyle.Flat;
            this._radioButtonCommon.ForeColor = Color.Transparent;
            this._radioButtonCommon.Image = global::Lorvolin.Framework.View.Properties.Resources.motorInfo;
            this._radioButtonCommon.IsEllipseType = false;
            this._radioButtonCommon.Location = new Point(1, 2);
            this._radioButtonCommon.Name = "_radioButtonCommon";
            this._radioButtonCommon.Size = new Size(44, 44);
            this._radioButtonCommon.TabIndex = 10;
            this._radioButtonCommon.UseVisualStyleBackColor = false;
            this._radioButtonCommon.CheckedChanged += new EventHandler(this._radioButtonCommon_CheckedChanged);
            // 
            // MotorCenterParameterSwitch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this._functionPanel);
            this.Controls.Add(this._radioButtonPct);
            this.Controls.Add(this._radioButtonCommon);
            this.Font = new Font("MS UI Gothic", 9F);
            this.Name = "MotorCenterParameterSwitch";
            this.Size = new Size(978, 405);
            this.Load += new EventHandler(this.MotorCenterParameterSwitch_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

  #region プライベートプロパティ



        #endregion

  #region プライベートメソッド




        #endregion


    }
}
