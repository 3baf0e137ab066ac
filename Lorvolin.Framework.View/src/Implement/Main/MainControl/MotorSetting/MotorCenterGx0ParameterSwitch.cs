/*
 * Hosts one of two motor parameter panels inside `_functionPanel` and switches between them with
 * two image radio buttons that act as tabs. Checking a button runs `TabChanged`. That closes the
 * previous tab's panel, records the new tab in `_lastTabIdx`, and builds the new tab's child
 * control on first use, docks it and initializes it. It then raises `ActionEvent` with a request
 * type for that tab. `TabType` is read straight from the buttons, so the public `InitializePanel`,
 * `ClosePanel` and `UpdateFunction` forward to whichever child matches the checked button, and
 * they do nothing while that child is still null.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.ApplicationFramework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モーターセンター4.0パラメータ詳細切替タブ制御クラス
    /// </summary>
    public class MotorCenterGx0ParameterSwitch : UserControl, IMotorControl
    {
        #region 自身を含めた親へ通知を行うイベント
        /// <summary>自身を含めた親へ通知を行うイベント</summary>
        public event RequestEventHandler ActionEvent;
        #endregion

        #region プロパティ
        /// <summary>画面基盤共通機能マネージャ</summary>
        public FunctionManager Manager { get; set; }

        /// <summary>最後のタブインデックス</summary>
        private MotorTabTypeIndex? _lastTabIdx = null;

        /// <summary>
        /// When true, `TabChanged` returns at once, so checking a button, including through the
        /// `TabType` setter, changes only the button state; the shown panel and `_lastTabIdx` stay
        /// as they were until the next unlocked change.
        /// </summary>
        public bool isLockTabChange { get; set; }

        /// <summary>現在の一般、PCT共通タブ</summary>
        public MotorTabTypeIndex TabType
        {
            get
            {
                // Any exception while reading the buttons is swallowed, and the getter falls back
                // to `Common`, which is also returned when neither button is checked, as before
                // `Load`.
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
                {
                }
                return MotorTabTypeIndex.Common;
            }
            // Checking one button clears the other, as radio buttons sharing a parent do, and the
            // newly checked button's `CheckedChanged` runs `TabChanged`; assigning the tab that is
            // already checked raises no event and switches nothing.
            set
            {
                MotorTabTypeIndex index = value;
                switch (index)
                {
                    case MotorTabTypeIndex.PctCommon:
                        _radioButtonPct.Checked = true;
                        _radioButtonPct.Invalidate();
                        break;
                    // Every value other than `PctCommon`, including `Common`, selects the Common
                    // button.
                    default:
                        _radioButtonCommon.Checked = true;
                        _radioButtonCommon.Invalidate();
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャー</param>
        public MotorCenterGx0ParameterSwitch(FunctionManager manager)
        {
            // The order matters: `Manager` must be set before `InitializeControl` reads
            // `MaintenanceMakerType`, and `InitializeComponent` must create the buttons before the
            // resource and control setup touch them.
            this.DoubleBuffered = true;
            this.Manager = manager;
            this.InitializeComponent();
            this.InitializeResource();
            this.InitializeControl();
        }

        #region Windowsフォームデザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorCenterParameterSwitch));
            this._functionPanel = new System.Windows.Forms.Panel();
            this._radioButtonPct = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton();
            this._radioButtonCommon = new Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton();
            this.SuspendLayout();
            // 
            // _functionPanel
            // 
            this._functionPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._functionPanel.Location = new System.Drawing.Point(44, 0);
            this._functionPanel.Margin = new System.Windows.Forms.Padding(0);
            this._functionPanel.Name = "_functionPanel";
            this._functionPanel.Size = new System.Drawing.Size(934, 405);
            this._functionPanel.TabIndex = 12;
            // 
            // _radioButtonPct
            // 
            this._radioButtonPct.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._radioButtonPct.Appearance = System.Windows.Forms.Appearance.Button;
            this._radioButtonPct.BackColor = System.Drawing.Color.White;
            this._radioButtonPct.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_radioButtonPct.BackgroundImage")));
            this._radioButtonPct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._radioButtonPct.ForeColor = System.Drawing.Color.Transparent;
            this._radioButtonPct.Image = global::Lorvolin.Framework.View.Properties.Resources.motorInfoReal;
            this._radioButtonPct.IsEllipseType = false;
            this._radioButtonPct.Location = new System.Drawing.Point(1, 55);
            this._radioButtonPct.Name = "_radioButtonPct";
            this._radioButtonPct.Size = new System.Drawing.Size(44, 44);
            this._radioButtonPct.TabIndex = 11;
            this._radioButtonPct.UseVisualStyleBackColor = false;
            this._radioButtonPct.CheckedChanged += new System.EventHandler(this._radioButtonPct_CheckedChanged);
            // 
            // _radioButtonCommon
            // 
            this._radioButtonCommon.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._radioButtonCommon.Appearance = System.Windows.Forms.Appearance.Button;
            this._radioButtonCommon.BackColor = System.Drawing.Color.White;
            this._radioButtonCommon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_radioButtonCommon.BackgroundImage")));
            this._radioButtonCommon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._radioButtonCommon.ForeColor = System.Drawing.Color.Transparent;
            this._radioButtonCommon.Image = global::Lorvolin.Framework.View.Properties.Resources.motorInfo;
            this._radioButtonCommon.IsEllipseType = false;
            this._radioButtonCommon.Location = new System.Drawing.Point(1, 2);
            this._radioButtonCommon.Name = "_radioButtonCommon";
            this._radioButtonCommon.Size = new System.Drawing.Size(44, 44);
            this._radioButtonCommon.TabIndex = 10;
            this._radioButtonCommon.UseVisualStyleBackColor = false;
            this._radioButtonCommon.CheckedChanged += new System.EventHandler(this._radioButtonCommon_CheckedChanged);
            // 
            // MotorCenterParameterSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._functionPanel);
            this.Controls.Add(this._radioButtonPct);
            this.Controls.Add(this._radioButtonCommon);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorCenterParameterSwitch";
            this.Size = new System.Drawing.Size(978, 405);
            this.Load += new System.EventHandler(this.MotorCenterParameterSwitch_Load);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel _functionPanel;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton _radioButtonPct;
        private Lorvolin.Framework.View.Parts.Implement.Button.CustomImageRadioButton _radioButtonCommon;

        #endregion
        #region プロパティ

        /// <summary>
        /// Created the first time the Common tab is shown and reused afterwards, so its state
        /// survives switching to the PCT tab and back.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting.MotorCenterGx0Parameter _parameter;
        /// <summary>
        /// Created the first time the PCT tab is shown and reused afterwards, in the same way as
        /// `_parameter`.
        /// </summary>
        private Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting.MotorCenterGx0ParameterReal _parameterReal;

        /// <summary>
        /// Created in `InitializeResource`, then disposed and set to null in `OnHandleDestroyed`,
        /// so calling `InitializeResource` after a handle is recreated builds a new tooltip.
        /// </summary>
        private ToolTip _toolTip;
        #endregion

        #region 破棄処理
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。それ以外の場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// ハンドルが障害状態になった後、または破棄中に呼び出されます。
        /// </summary>
        /// <param name="e">イベント データが格納されている EventArgs。</param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The tooltip is released when the handle goes away; nulling it lets
            // `InitializeResource` tell that it must be created again.
            if (this._toolTip != null)
            {
                this._toolTip.Dispose();
                this._toolTip = null;
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// リソースの初期化処理
        /// </summary>
        public void InitializeResource()
        {
            // A failure in creating the tooltip or loading the strings is swallowed, leaving the
            // buttons without tooltip text.
            try
            {
                // Reusing an existing tooltip means a repeated call only replaces each button's
                // text through `SetToolTip` instead of adding a second tooltip.
                if (this._toolTip == null)
                {
                    this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                }
                IMainAreaString str = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                this._toolTip.SetToolTip(this._radioButtonCommon, str.MotorStatus);
                this._toolTip.SetToolTip(this._radioButtonPct, str.MotorRealStatus);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 画面の機能制御情報を初期化
        /// </summary>
        private void InitializeControl()
        {
            try
            {
                bool isVisible = false;
                // The PCT button stays visible only for the `Company`, `Password` and `None` maker
                // types; any other type hides it. If `Manager` is null, the exception is swallowed
                // and the button keeps its default visibility.
                switch (this.Manager.MaintenanceMakerType)
                {
                    case MaintenanceMakerType.Company:
                    case MaintenanceMakerType.Password:
                    case MaintenanceMakerType.None:
                        isVisible = true;
                        break;
                }

                this._radioButtonPct.Visible = isVisible;
            }
            catch
            {
            }
        }
        #region パブリック関数
        /// <summary>
        /// パネルを初期化
        /// </summary>
        public void InitializePanel()
        {
            try
            {
                MotorTabTypeIndex index = this.TabType;

                // Forwards to the child of the currently checked tab; if that child has not been
                // created yet, nothing happens.
                switch(this.TabType)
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
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// パネルが閉じられるときに呼ばれます
        /// </summary>
        public void ClosePanel()
        {
            try
            {
                // Uses the current `TabType`, whereas the private overload below takes an explicit
                // index so `TabChanged` can close the previous tab after `TabType` already reports
                // the new one.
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
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 現在のタブのパネルへイベントを通知する
        /// </summary>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            try
            {
                // `e` is passed on by ref, so any change the child makes to the request reaches
                // this method's caller.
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
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 一般タブを表示する関数
        /// <summary>
        /// 一般タブパネルを初期化
        /// </summary>
        public void InitializeCommonTabSetting()
        {
            try
            {
                if (this._parameter == null)
                {
                    // The size is copied before docking; once the child is added, `DockStyle.Fill`
                    // sizes it to the host panel anyway.
                    Size s = this._functionPanel.Size;
                    this._parameter = new MotorCenterGx0Parameter();
                    this._parameter.Manager = this.Manager;
                    this._parameter.Dock = DockStyle.Fill;
                    this._parameter.Size = s;
                }
                // Clearing removes the other tab's child from the host without disposing it, so
                // that child can be re-added later with its state intact.
                this._functionPanel.Controls.Clear();
                this._functionPanel.Controls.Add(this._parameter);

                // Runs every time the tab is shown, not only when the child is first created.
                this._parameter.InitializePanel();

                // `MotorDeviceCommon` is requested only for the listed machine types; for any
                // other type the panel is shown without notifying the parent.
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
                        // With no subscribers, no request is sent; `ev` goes by ref, so handlers
                        // may change it, but the result is not read here.
                        if (this.ActionEvent != null)
                        {
                            RequestEventArgs ev = new RequestEventArgs(RequestEventType.MotorDeviceCommon, null);
                            this.ActionEvent(this, ref ev);
                        }
                        break;
                }

            }
            catch
            {
            }
        }
        #endregion
        #region PCT共通タブを表示する関数
        /// <summary>
        /// PCT共通タブパネルを初期化
        /// </summary>
        public void InitializePctCommonTabSetting()
        {
            try
            {
                if (this._parameterReal == null)
                {
                    Size s = this._functionPanel.Size;
                    this._parameterReal = new MotorCenterGx0ParameterReal();
                    this._parameterReal.Manager = this.Manager;
                    this._parameterReal.Dock = DockStyle.Fill;
                    this._parameterReal.Size = s;
                }
                this._functionPanel.Controls.Clear();
                this._functionPanel.Controls.Add(this._parameterReal);

                this._parameterReal.InitializePanel();

                // Unlike the Common tab, the PCT tab raises `MotorDeviceCommonPCT` whatever the
                // machine type.
                if (this.ActionEvent != null)
                {
                    RequestEventArgs ev = new RequestEventArgs(RequestEventType.MotorDeviceCommonPCT, null);
                    this.ActionEvent(this, ref ev);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region パネルのオープン、クローズ処理
        /// <summary>
        /// パネルを初期化
        /// </summary>
        /// <param name="index"></param>
        private void InitPanel(MotorTabTypeIndex index)
        {
            // An index other than `Common` or `PctCommon` builds no panel.
            switch (index)
            {
                case MotorTabTypeIndex.Common:
                    {
                        this.InitializeCommonTabSetting();
                    }
                    break;
                case MotorTabTypeIndex.PctCommon:
                    {
                        this.InitializePctCommonTabSetting();
                    }
                    break;
            }
        }
        /// <summary>
        /// パネルが閉じられるときに呼ばれる
        /// </summary>
        /// <param name="index"></param>
        private void ClosePanel(MotorTabTypeIndex index)
        {
            // Only closes a child that already exists; nothing is removed from `_functionPanel`
            // here, since the next `InitPanel` clears it.
            switch (index)
            {
                case MotorTabTypeIndex.Common:
                    {
                        if (this._parameter != null)
                        {
                            this._parameter.ClosePanel();
                        }
                    }
                    break;
                case MotorTabTypeIndex.PctCommon:
                    {
                        if (this._parameterReal != null)
                        {
                            this._parameterReal.ClosePanel();
                        }
                    }
                    break;
            }
        }
        #endregion

        #region フォームイベント・制御イベント
        /// <summary>
        /// フォームロード時のイベント
        /// </summary>
        private void MotorCenterParameterSwitch_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer leaves both buttons unchecked, so this assignment checks Common,
                // fires its `CheckedChanged`, and `TabChanged` builds the first panel while
                // `_lastTabIdx` is still null.
                this.TabType = Framework.View.Interface.MotorTabTypeIndex.Common;
            }
            catch
            {
            }
        }

        /// <summary>
        /// [一般]ラジオボタンが変更された時に呼ばれる
        /// </summary>
        private void _radioButtonCommon_CheckedChanged(object sender, EventArgs e)
        {
            // `CheckedChanged` fires both for the button being cleared and for the one being
            // checked; this test lets only the newly checked button run `TabChanged`, so each
            // switch is handled once.
            if (this._radioButtonCommon.Checked)
            {
                this.TabChanged();
            }
        }
        /// <summary>
        /// [PCT]ラジオボタンが変更された時に呼ばれる
        /// </summary>
        private void _radioButtonPct_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the Common handler, so clearing the PCT button does not trigger a
            // second switch.
            if (this._radioButtonPct.Checked)
            {
                this.TabChanged();
            }
        }
        #endregion

        /// <summary>
        /// タブを切替え
        /// </summary>
        private void TabChanged()
        {
            // A locked switch also skips the redraw suspension, so nothing is repainted here.
            if (this.isLockTabChange)
            {
                return;
            }

            // `WM_SETREDRAW` with 0 stops the host panel from painting while children are removed
            // and added; the later call with 1 turns painting back on, and `Refresh` repaints
            // once.
            User32ApiWrapper.SendMessage(this._functionPanel.Handle,
                User32ApiWrapper.WM_SETREDRAW, 0, 0);

            // Example: switching from Common to PCT, `_lastTabIdx` is `Common` and `TabType` is
            // `PctCommon`, so the Common child is closed. On the very first switch, `_lastTabIdx`
            // is null and nothing is closed.
            if (this._lastTabIdx.HasValue && this._lastTabIdx != this.TabType)
            {
                this.ClosePanel(this._lastTabIdx.Value);
            }

            // If the tab reported equals the recorded one, nothing is rebuilt. Otherwise the new
            // tab is recorded before `InitPanel` runs, so the next switch closes it.
            if (this._lastTabIdx != this.TabType || this._lastTabIdx == null)
            {
                this._lastTabIdx = this.TabType;
                this.InitPanel(this.TabType);
            }

            User32ApiWrapper.SendMessage(this._functionPanel.Handle,
                User32ApiWrapper.WM_SETREDRAW, 1, 0);
            this._functionPanel.Refresh();
        }
    }
}
