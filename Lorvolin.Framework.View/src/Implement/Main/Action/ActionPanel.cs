/*
 * Hosts the operation area: a gradient-painted strip with reload, setting and web update buttons
 * on the right and a main panel on the left that shows one function sub-panel at a time.
 * SetMachineType picks the sub-panel for a machine type; each sub-panel is created on first read
 * of its property, then cached. Those properties subscribe most sub-panels' ActionEvent to
 * OnFunctionAction, which re-raises on this panel's ActionEvent, and register every sub-panel's
 * UpdateFunction in _lstAction. UpdateFunction handles each incoming request event itself, passes
 * it to every registered sub-panel, then refreshes the buttons through UpdateMenu. Button clicks
 * raise a prepare event, then go on only if the handler's result allows it. Manager should be set
 * before any sub-panel property is first read, because each sub-panel copies it only once, when it
 * is created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Parts.Implement.Button;
using Lorvolin.Framework.View.Implement.Main.Action.Control;
using Lorvolin.Framework.View.Implement.Main.Action.Control.Motor.Dignosis;
using Lorvolin.Framework.View.Parts.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Action
{
    /// <summary>
	/// 操作エリアのコンポーネントです。
	/// </summary>
    public partial class ActionPanel : UserControl, IActionPanel, IActionSubPanel, IBaseFunction
    {
        #region フィールド

        /// <summary>
        /// 背景色のグラデーションの方向
        /// </summary>
        private LinearGradientMode _gradientMode;

        /// <summary>
        /// ツールチップ
        /// </summary>
        private ToolTip _toolTip;

        /// <summary>
        /// Sub-panel instances, each null until its property below is first read. After that each
        /// is kept for the life of this panel and is never rebuilt, even when another sub-panel
        /// replaces it on screen.
        /// </summary>
        private SystemCheckControl _sytemCheckControl;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsControl _controlPartsControl;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsControlSetting _controlPartsControlSetting;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsParameter _controlPartsParameter;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControl _motorControl;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlActuatorParameter _motorControlDetail;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSetting _motorControlSetting;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingStore _motorControlSettingStore;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlRepeatSetting _motorControlRepeatSetting;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingEntry _motorControlSettingEntry;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingSensor _motorControlSettingSensor;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlTorqueSetting _motorControlTorqueSetting;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlActuatorSetting _motorControlActuatorSetting;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.Motor.Dignosis.TransmissionDiagnosis _motorTransmissionDiagnosis;
        private Lorvolin.Framework.View.Implement.Main.Action.Control.BatteryActionControl _batteryControl;

        /// <summary>
        /// 各機能の共通イベントの一覧
        /// </summary>
        private List<ActionPanelFunction> _lstAction;

        /// <summary>
        /// Backing fields for the two gradient colours. Color.Empty means unset; the getters then
        /// fall back to the parent's BackColor, or to Transparent when there is no parent.
        /// </summary>
        private Color _BackColor;
        private Color _BackColor2;

        #endregion

        /// <summary>
        /// アクションイベントの実行
        /// </summary>
        public event RequestEventHandler ActionEvent;

        /// <summary>
        /// ファンクション
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// リロード可能な状態かを表す
        /// </summary>
        public bool IsReload { get; private set; }

        /// <summary>
        /// システムチェックのコントロールのオブジェクト
        /// </summary>
        public SystemCheckControl SystemCheckControl
        {
            // Lazy creation. On the first read the panel is built, given the current Manager, this
            // panel as ParentPanel and Dock Fill, then wired in. Later reads return the cached
            // object unchanged, so a Manager assigned afterwards does not reach it. WebUpdate
            // reads this property, so calling WebUpdate creates this panel even when it is never
            // shown.
            get
            {
                if (_sytemCheckControl == null)
                {
                    this._sytemCheckControl = new SystemCheckControl();
                    this._sytemCheckControl.Manager = this.Manager;
                    this._sytemCheckControl.ParentPanel = this;
                    this._sytemCheckControl.Dock = DockStyle.Fill;

                    // Actions raised by the sub-panel go through OnFunctionAction and come out of
                    // this panel's ActionEvent with this panel as the sender.
                    this._sytemCheckControl.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    // Once registered, every later UpdateFunction call on this panel is forwarded
                    // to the sub-panel, in the order the sub-panels were created.
                    this._lstAction.Add(this._sytemCheckControl.UpdateFunction);
                }

                return _sytemCheckControl;
            }
        }
        /// <summary>
        /// 制御ユニット部品交換機能のオブジェクト
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsControl ControlPartsControl
        {
            // Same lazy pattern as SystemCheckControl, except that no ParentPanel is assigned.
            get
            {
                if (_controlPartsControl == null)
                {
                    this._controlPartsControl = new Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsControl();
                    this._controlPartsControl.Manager = this.Manager;
                    this._controlPartsControl.Dock = DockStyle.Fill;

                    this._controlPartsControl.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    this._lstAction.Add(this._controlPartsControl.UpdateFunction);
                }

                return _controlPartsControl;
            }
        }
        /// <summary>
        /// 制御ユニットパラメータ機能
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsParameter ControlPartsParameter
        {
            get
            {
                if (_controlPartsParameter == null)
                {
                    this._controlPartsParameter = new Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsParameter();
                    this._controlPartsParameter.Manager = this.Manager;
                    this._controlPartsParameter.Dock = DockStyle.Fill;

                    this._controlPartsParameter.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    this._lstAction.Add(this._controlPartsParameter.UpdateFunction);
                }

                return _controlPartsParameter;
            }
        }
        /// <summary>
        /// 制御ユニット設定機能
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsControlSetting ControlPartsControlSetting
        {
            // This getter sets neither Manager nor ParentPanel and subscribes no ActionEvent. The
            // sub-panel is only registered to receive the events broadcast through _lstAction.
            get
            {
                if (_controlPartsControlSetting == null)
                {
                    this._controlPartsControlSetting = new Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsControlSetting();
                    this._controlPartsControlSetting.Dock = DockStyle.Fill;

                    this._lstAction.Add(this._controlPartsControlSetting.UpdateFunction);
                }

                return _controlPartsControlSetting;
            }
        }
        /// <summary>
        /// モーターユニットのコントロールオブジェクト
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControl MotorControl
        {
            get
            {
                // Created on the first MachineType.Motor selection, or on any earlier read of this
                // property.
                if (_motorControl == null)
                {
                    this._motorControl = new Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControl();
                    this._motorControl.Manager = this.Manager;
                    this._motorControl.ParentPanel = this;
                    this._motorControl.Dock = DockStyle.Fill;

                    this._motorControl.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    this._lstAction.Add(this._motorControl.UpdateFunction);
                }

                return _motorControl;
            }
        }

        /// <summary>
        /// モーターユニットのコントロールオブジェクト(詳細)
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlActuatorParameter MotorControlDetail
        {
            // One instance serves five machine types in SetMachineType. It gets Manager and the
            // broadcast registration, but no ParentPanel and no ActionEvent forwarding.
            get
            {
                if (_motorControlDetail == null)
                {
                    this._motorControlDetail = new Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlActuatorParameter();
                    this._motorControlDetail.Manager = this.Manager;
                    this._motorControlDetail.Dock = DockStyle.Fill;

                    this._lstAction.Add(this._motorControlDetail.UpdateFunction);
                }

                return _motorControlDetail;
            }
        }

        /// <summary>
        /// モーターユニットのコントロールオブジェクト(設定)
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSetting MotorControlSetting
        {
            get
            {
                // Same pattern as MotorControl: Manager, ParentPanel, Dock Fill, event forwarding
                // and broadcast registration, in that order.
                if (_motorControlSetting == null)
                {
                    this._motorControlSetting = new Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSetting();
                    this._motorControlSetting.Manager = this.Manager;
                    this._motorControlSetting.ParentPanel = this;
                    this._motorControlSetting.Dock = DockStyle.Fill;

                    this._motorControlSetting.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    this._lstAction.Add(this._motorControlSetting.UpdateFunction);
                }

                return _motorControlSetting;
            }
        }

        /// <summary>
        /// モーターユニットのコントロールオブジェクト(設定READ)
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingStore MotorControlSettingStore
        {
            get
            {
                // Same wiring as the other motor setting panels; used for
                // MachineType.MotorSettingStore.
                if (_motorControlSettingStore == null)
                {
                    this._motorControlSettingStore = new Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingStore();
                    this._motorControlSettingStore.Manager = this.Manager;
                    this._motorControlSettingStore.ParentPanel = this;
                    this._motorControlSettingStore.Dock = DockStyle.Fill;

                    this._motorControlSettingStore.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    this._lstAction.Add(this._motorControlSettingStore.UpdateFunction);
                }

                return _motorControlSettingStore;
            }
        }

        /// <summary>
        /// モーターユニットのコントロールオブジェクト(設定リピート)
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlRepeatSetting MotorControlRepeatSetting
        {
            get
            {
                // Same wiring; used for MachineType.MotorSettingRepeat.
                if (_motorControlRepeatSetting == null)
                {
                    this._motorControlRepeatSetting = new Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlRepeatSetting();
                    this._motorControlRepeatSetting.Manager = this.Manager;
                    this._motorControlRepeatSetting.ParentPanel = this;
                    this._motorControlRepeatSetting.Dock = DockStyle.Fill;

                    this._motorControlRepeatSetting.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    this._lstAction.Add(this._motorControlRepeatSetting.UpdateFunction);
                }

                return _motorControlRepeatSetting;
            }
        }

        /// <summary>
        /// モーターユニットのコントロールオブジェクト(設定ENTRY)
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingEntry MotorControlSettingEntry
        {
            get
            {
                // Same wiring; used for MachineType.MotorSettingEntry.
                if (_motorControlSettingEntry == null)
                {
                    this._motorControlSettingEntry = new Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingEntry();
                    this._motorControlSettingEntry.Manager = this.Manager;
                    this._motorControlSettingEntry.ParentPanel = this;
                    this._motorControlSettingEntry.Dock = DockStyle.Fill;

                    this._motorControlSettingEntry.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    this._lstAction.Add(this._motorControlSettingEntry.UpdateFunction);
                }

                return _motorControlSettingEntry;
            }
        }

        /// <summary>
        /// モーターユニットのコントロールオブジェクト(設定センサ)
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingSensor MotorControlSensor
        {
            get
            {
                // Manager and broadcast registration only. No ParentPanel is set and its
                // ActionEvent is not forwarded through this panel.
                if (_motorControlSettingSensor == null)
                {
                    this._motorControlSettingSensor = new Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingSensor();
                    this._motorControlSettingSensor.Manager = this.Manager;
                    this._motorControlSettingSensor.Dock = DockStyle.Fill;

                    this._lstAction.Add(this._motorControlSettingSensor.UpdateFunction);
                }

                return _motorControlSettingSensor;
            }
        }

        /// <summary>
        /// モーターユニットのコントロールオブジェクト(トルク設定)
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlTorqueSetting MotorControlTorqueSetting
        {
            get
            {
                // Full wiring. Used for MachineType.MotorTorque, while MotorTorqueSettingTest is
                // shown by the MotorControlDetail instance instead.
                if (_motorControlTorqueSetting == null)
                {
                    this._motorControlTorqueSetting = new Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlTorqueSetting();
                    this._motorControlTorqueSetting.Manager = this.Manager;
                    this._motorControlTorqueSetting.ParentPanel = this;
                    this._motorControlTorqueSetting.Dock = DockStyle.Fill;

                    this._motorControlTorqueSetting.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    this._lstAction.Add(this._motorControlTorqueSetting.UpdateFunction);
                }

                return _motorControlTorqueSetting;
            }
        }

        /// <summary>
        /// モーターユニットのコントロールオブジェクト(アクチュエータ機能)
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlActuatorSetting MotorControlActuatorSetting
        {
            get
            {
                // Full wiring; used for MachineType.MotorActuator.
                if (_motorControlActuatorSetting == null)
                {
                    this._motorControlActuatorSetting = new Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlActuatorSetting();
                    this._motorControlActuatorSetting.Manager = this.Manager;
                    this._motorControlActuatorSetting.ParentPanel = this;
                    this._motorControlActuatorSetting.Dock = DockStyle.Fill;

                    this._motorControlActuatorSetting.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    this._lstAction.Add(this._motorControlActuatorSetting.UpdateFunction);
                }

                return _motorControlActuatorSetting;
            }
        }

        /// <summary>
        /// モーターユニットのコントロールオブジェクト(変速確認)
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.Motor.Dignosis.TransmissionDiagnosis MotorTransmissionDiagnosis
        {
            get
            {
                // Full wiring; used for MachineType.MotorTransmissionDiagnosis.
                if (_motorTransmissionDiagnosis == null)
                {
                    this._motorTransmissionDiagnosis = new Lorvolin.Framework.View.Implement.Main.Action.Control.Motor.Dignosis.TransmissionDiagnosis();
                    this._motorTransmissionDiagnosis.Manager = this.Manager;
                    this._motorTransmissionDiagnosis.ParentPanel = this;
                    this._motorTransmissionDiagnosis.Dock = DockStyle.Fill;

                    this._motorTransmissionDiagnosis.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    this._lstAction.Add(this._motorTransmissionDiagnosis.UpdateFunction);
                }

                return _motorTransmissionDiagnosis;
            }
        }
            
        /// <summary>
        /// バッテリユニットのコントロールオブジェクト
        /// </summary>
        public Lorvolin.Framework.View.Implement.Main.Action.Control.BatteryActionControl BatteryControl
        {
            get
            {
                // Full wiring; used for MachineType.Battery.
                if (_batteryControl == null)
                {
                    this._batteryControl = new Lorvolin.Framework.View.Implement.Main.Action.Control.BatteryActionControl();
                    this._batteryControl.Manager = this.Manager;
                    this._batteryControl.ParentPanel = this;
                    this._batteryControl.Dock = DockStyle.Fill;

                    this._batteryControl.ActionEvent += new RequestEventHandler(OnFunctionAction);
                    this._lstAction.Add(this._batteryControl.UpdateFunction);
                }

                return _batteryControl;
            }
        }
        /// <summary>
        /// Lorvolin.Framework.View.Implement.Main.Action.ActionPanel の新しいインスタンスを初期化します。
        /// </summary>
        public ActionPanel()
        {
            // Any exception in construction is swallowed, so a failure part-way leaves the fields
            // set after that point unassigned.
            try
            {
                // With UserPaint and AllPaintingInWmPaint, OnPaint draws the whole background
                // itself. DoubleBuffer draws it off-screen first. SupportsTransparentBackColor
                // lets the colour getters return Color.Transparent.
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // These assignments go through the properties declared below and only store values
                // and invalidate. InitializeComponent then sets BackColor to White again, and
                // BackColor2 stays DarkGray.
                this.BackColor = Color.White;
                this.BackColor2 = Color.DarkGray;
                this.GradientMode = LinearGradientMode.Vertical;

                // Reload starts out allowed. ConnectWait clears it, and Connected or a failed
                // ConnectReload result sets it again.
                this.IsReload = true;

                this.InitializeComponent();

                // The list must exist before any sub-panel property is read, because each getter
                // adds that sub-panel's handler to it.
                this._lstAction = new List<ActionPanelFunction>();

                #region 各ボタンの親変更

                // In the designer each button sits at the same point as one dummy panel: reload
                // and the first at x 636, setting and the second at 725, web update and the third
                // at 547. Moving each button into its panel at 0,0 keeps it on screen in the same
                // place, lets it follow the panel's Top|Right anchor, and lets Load hide the web
                // update slot by hiding its panel. Each panel is 60 wide, so the rightmost 4
                // pixels of the 64-wide buttons fall outside it.
                this._reload.Location = Point.Empty;
                this._reload.Parent = this._dummyPanel1;

                this._setting.Location = Point.Empty;
                this._setting.Parent = this._dummyPanel2;

                this._webUpdate.Location = Point.Empty;
                this._webUpdate.Parent = _dummyPanel3;

                #endregion
            }
            catch
            { }
        }

        /// <summary>
        /// The RequestEventArgs is passed by ref so a handler can replace or fill it. In
        /// UpdateFunction the next handler, and the original caller, see that change.
        /// </summary>
        private delegate void ActionPanelFunction(object sender, ref RequestEventArgs e);
        
        #region プロパティ
        /// <summary>
        /// マシンハードの種類
        /// </summary>
        public MachineType Type { get; set; }

        /// <summary>
        /// 表示> コンポーネントの背景色のグラデーションの方向
        /// </summary>
        [Category("表示")]
        [Description("コンポーネントの背景色のグラデーションの方向")]
        [DefaultValue(typeof(LinearGradientMode), "Horizontal")]
        public LinearGradientMode GradientMode
        {
            // The designer attribute gives Horizontal as the default, but the constructor assigns
            // Vertical.
            get
            {
                return _gradientMode;
            }
            // Invalidate triggers a repaint, so OnPaint draws the new direction.
            set
            {
                _gradientMode = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 操作> コンポーネントの背景色のグラデーションの最初の色
        /// </summary>
        public Color BackColor
        {
            // Declared without override, so it hides Control.BackColor: code holding this panel as
            // a Control or UserControl reads the base property, not this one. Example: left unset
            // with a parent whose BackColor is Gray, it returns Gray; with no parent, Transparent.
            get
            {
                if (_BackColor != Color.Empty)
                {
                    return _BackColor;
                }
                else if (this.Parent != null)
                {
                    return this.Parent.BackColor;
                }
                return Color.Transparent;
            }
            // Assigning Color.Empty returns the getter to its fallback chain.
            set
            {
                _BackColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 表示> コンポーネントの背景色のグラデーションの終了色
        /// </summary>
        [Category("表示")]
        [Description("コンポーネントの背景色のグラデーションの終了色")]
        public Color BackColor2
        {
            // Same fallback rule as BackColor: own value, then the parent's BackColor (not a
            // second parent colour), then Transparent.
            get
            {
                if (_BackColor2 != Color.Empty)
                {
                    return _BackColor2;
                }
                else if (this.Parent != null)
                {
                    return this.Parent.BackColor;
                }
                return Color.Transparent;
            }
            // Repaints so the gradient picks up the new end colour.
            set
            {
                _BackColor2 = value;
                this.Invalidate();
            }
        }
        #endregion
    
        /// <summary>
        /// Tooltips are set up first, outside this try, because InitializeTooltip catches its own
        /// errors.
        /// </summary>
        private void ActionPanel_Load(object sender, EventArgs e)
        {
            this.InitializeTooltip();

            try
            {
                #region webupdate表示非表示設定

                bool isWebUpdateVisible = true;
                // The USB key type is read from an INI section through Manager, with 0 when the
                // key is absent. If Manager is null the call throws, the catch ends the method,
                // and the button keeps the visibility set by the designer.
                int usbValue = this.Manager.GetPrivateProfileInt(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_TYPE, 0);

                //USBキーが区分６の場合
                if (usbValue == 6)
                {
                    // USB key type 6 hides web update whatever the application type.
                    isWebUpdateVisible = false;
                }
                else
                {
                    // The application type is checked only when the USB key type is not 6.
                    ApplicationType type = this.Manager.ApplicationType;

                    //アプリケーションの種類が[ペダルパラメーター,クランクとアシストセンサー位置調整]の場合
                    if (type == ApplicationType.MotorParameter
                        || type == ApplicationType.MotorPeripheralLength)
                    {
                        isWebUpdateVisible = false;
                    }
                }

                // The dummy panel is hidden along with the button, so the slot holds nothing
                // visible.
                this._webUpdate.Visible = isWebUpdateVisible;
                this._dummyPanel3.Visible = isWebUpdateVisible;

                #endregion
            }
            catch
            { }
        }

        /// <summary>
        /// The base runs first, then the gradient is drawn over the whole client area. Child
        /// controls paint themselves afterwards, on top of it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            try
            {
                // LinearGradientBrush throws on a rectangle with zero width or height, for example
                // when the control is sized to nothing. The catch then skips painting for that
                // pass.
                using (LinearGradientBrush lgb = new LinearGradientBrush(this.ClientRectangle, this.BackColor, this.BackColor2, this.GradientMode))
                {
                    e.Graphics.FillRectangle(lgb, this.ClientRectangle);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// リロードを行います。
        /// </summary>
        public void Reload()
        {
            // Runs the same steps as a reload button click. The sender is this panel instead of
            // the button, and the EventArgs is null, which the handler does not read.
            this._reload_Click(this, null);
        }

        /// <summary>
        /// WebUpdate機能を呼出します。
        /// </summary>
        /// <param name="isAppRunCheck">アプリケーションの稼動状態を確認するかを設定</param>
        /// <returns>アプリケーションが更新されたかを返します。</returns>
        public bool WebUpdate(bool isAppRunCheck)
        {
            // With no subscriber nothing can take part in the update, so the method returns false
            // before touching the system check panel.
            if (this.ActionEvent == null)
            {
                return false;
            }

            bool isAppUpdated = false;

            try
            {
                // The firmware-update flag of the system check panel is saved and cleared for the
                // length of the update, then restored below. This reads through the
                // SystemCheckControl property, which creates the panel if it does not exist yet.
                bool isTempFlag = this.SystemCheckControl.IsUpdateFirm();
                // Clearing the flag here means that, if the update goes ahead and reports an
                // application update, the flag stays cleared afterwards.
                this.SystemCheckControl.SetUpdateFirm(false);

                // The update runs as three events in order: Start, Execute, End. Execute and End
                // are raised only when Start returns Success.
                RequestEventArgs args = new RequestEventArgs(RequestEventType.WebUpdaeStart, new AppUpdateParameter(isAppRunCheck));
                this.ActionEvent(this, ref args);

                ResultParameter result = args.Data as ResultParameter;
                // Only a ResultParameter whose Parameter is Success lets the update go ahead. A missing
                // result stops it here, unlike the click handlers, which treat a missing result as
                // consent.
                if (result != null && result.Parameter == ResultParamType.Success)
                {
                    // Execute is given a fresh parameter built from the same isAppRunCheck value.
                    args = new RequestEventArgs(RequestEventType.WebUpdaeExecute, new AppUpdateParameter(isAppRunCheck));
                    this.ActionEvent(this, ref args);

                    // Whatever the Execute handlers left in Data becomes the payload of End, so
                    // the End handler sees Execute's result.
                    args = new RequestEventArgs(RequestEventType.WebUpdaeEnd, args.Data);
                    this.ActionEvent(this, ref args);

                    // The args variable is passed by ref, so a handler could have replaced it;
                    // this check covers that case before Data is read.
                    if (args != null)
                    {
                        result = args.Data as ResultParameter;
                        if (result != null)
                        {
                            // The application and bike results are nested inside result.Value. Any
                            // level that is missing or of another type leaves isAppUpdated at its
                            // current value.
                            AppWebUpdateResultParameter appRes = result.Value as AppWebUpdateResultParameter;
                            if (appRes != null)
                            {
                                isAppUpdated = appRes.IsAppUpdate;
                                if (appRes.BikeUpdateResult != null)
                                {
                                    AutoUpdateResultParameter bikeRes = appRes.BikeUpdateResult.Value as AutoUpdateResultParameter;
                                    if (bikeRes != null)
                                    {
                                        //自動車体に入っていたPCモードへ行ってしまっているのでTx系更新なしのときは戻す
                                        if (bikeRes.IsControlFirmUpdate || bikeRes.IsMotorFirmUpdate || bikeRes.IsMotorParameterUpdate)
                                        {
                                            // Any firmware or parameter update on the bike forces
                                            // a false return and marks the saved flag false.
                                            // Example: IsMotorFirmUpdate true with IsAppUpdate
                                            // true returns false and sets the firmware flag to
                                            // false.
                                            isAppUpdated = false;
                                            isTempFlag = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // When the application was updated the firmware flag is left cleared. Otherwise
                // the saved value is written back. Example: the flag was true and Start did not
                // return Success, so it is set to true again.
                if (!isAppUpdated)
                {
                    // The field is used directly; it is not null here because the property read at
                    // the start of the try created it.
                    this._sytemCheckControl.SetUpdateFirm(isTempFlag);
                }
            }
            catch
            { }

            return isAppUpdated;
        }

        /// <summary>
        /// Bound to the setting button's Click in the designer; the button is the sender of both
        /// events.
        /// </summary>
        private void _setting_Click(object sender, EventArgs e)
        {
            if (this.ActionEvent != null)
            {
                RequestEventArgs args = new RequestEventArgs(RequestEventType.SettingPrepare);
                this.ActionEvent(sender, ref args);

                ResultParameter result = args.Data as ResultParameter;
                // A missing result counts as consent. Setting is only raised when SettingPrepare
                // returns no result or Success, and it carries the current Type.
                if (result == null || result.Parameter == ResultParamType.Success)
                {
                    // The current machine type goes with the Setting event, so the handler can
                    // tell which sub-panel is showing.
                    MachineType atype = this.Type;
                    args = new RequestEventArgs(RequestEventType.Setting, atype);
                    this.ActionEvent(sender, ref args);
                }
            }
        }

        /// <summary>
        /// Bound to the reload button's Click; Reload also calls it with this panel as the sender.
        /// </summary>
        private void _reload_Click(object sender, EventArgs e)
        {
            if (this.ActionEvent != null)
            {
                // Prepare runs first, and a missing result counts as consent, as in the setting
                // handler.
                RequestEventArgs args = new RequestEventArgs(RequestEventType.ConnectReloadPrepare);
                this.ActionEvent(sender, ref args);

                ResultParameter result = args.Data as ResultParameter;
                if (result == null || result.Parameter == ResultParamType.Success)
                {
                    // The reload is blocked before ConnectReload is raised. When the result is Success,
                    // the button stays disabled until a later UpdateMenu reads IsReload.
                    this.IsReload = false;

                    // The button is disabled at once, before ConnectReload is raised, so it cannot
                    // be clicked again while the reload runs.
                    this._reload.Enabled = false;

                    args = new RequestEventArgs(RequestEventType.ConnectReload);
                    this.ActionEvent(sender, ref args);

                    result = args.Data as ResultParameter;
                    // No result, or a result other than Success, re-enables only the button.
                    // IsReload stays false here; it changes only in UpdateFunction, whose
                    // ConnectReload and Connected cases set it, and UpdateMenu then copies it to
                    // the button.
                    if (result == null || result.Parameter != ResultParamType.Success)
                    {
                        this._reload.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Bound to the web update button's Click.
        /// </summary>
        private void _webUpdate_Click(object sender, EventArgs e)
        {
            if (this.ActionEvent != null)
            {
                RequestEventArgs args = new RequestEventArgs(RequestEventType.WebUpdaePrepare);
                this.ActionEvent(sender, ref args);

                ResultParameter result = args.Data as ResultParameter;
                if (result == null || result.Parameter == ResultParamType.Success)
                {
                    // Started from the button, the update never asks for the application-running
                    // check, and its return value is not used here.
                    this.WebUpdate(false);
                }
            }
        }

        /// <summary>
        /// The tooltip made in Load is disposed together with the window handle and set to null, so
        /// a second call does not dispose it again.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (this._toolTip != null)
            {
                this._toolTip.Dispose();
                this._toolTip = null;
            }

            base.OnHandleDestroyed(e);
        }

        private void InitializeTooltip()
        {
            try
            {
                // The three tooltip texts come from the resource string factory for the action
                // area.
                View.Resource.Interface.MainForm.IActionAreaString res = ResourceFactory.GetMainFormStringManager().CreateActionArea();

                // Any failure in building or assigning the tooltip leaves the buttons without
                // tooltips, with no error raised.
                this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                this._toolTip.SetToolTip(this._reload, res.ToolTipReload);
                this._toolTip.SetToolTip(this._setting, res.ToolTipSetting);
                this._toolTip.SetToolTip(this._webUpdate, res.ToolTipWebUpdate);
            }
            catch
            { }
        }
        
        #region IActionPanelの実装

        /// <summary>
        /// アクションウィンドウを初期化
        /// </summary>
        public void InitializePanel()
        {

        }
        /// <summary>
        /// アクションウィンドウを閉じる
        /// </summary>
        public void ClosePanel()
        {

        }
        /// <summary>
        /// 操作エリアインターフェースの入力
        /// </summary>
        /// <param name="type">実行画面</param>
        public void SetMachineType(MachineType type)
        {
            // Type is stored before the switch, so it changes even for a type that has no case
            // below.
            this.Type = type;

            // Each sub-panel is given the main panel's size, 510 by 58 from the designer, and also
            // has Dock Fill from its getter.
            Size size = this._mainPanel.Size;
            UserControl ct = null;

            // The sub-panel currently shown, always at index 0, is closed before any other is
            // chosen. Choosing the type already shown closes and then re-initializes that same
            // instance.
            if (this._mainPanel.HasChildren)
            {
                IActionSubPanel subPanel = this._mainPanel.Controls[0] as IActionSubPanel;
                if (subPanel != null)
                {
                    subPanel.ClosePanel();
                }
            }

            // A type with no case, such as MotorDetail_Page2 or MotorDetailPCT_Page2 set by
            // UpdateFunction, leaves ct null. The old sub-panel has then been closed but stays on
            // screen and is not initialized again.
            switch (type)
            {
                case MachineType.Battery:
                    BatteryActionControl battery = this.BatteryControl;
                    battery.Size = size;
                    ct = battery;
                    break;
                case MachineType.Control:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsControl control = this.ControlPartsControl;
                    control.Size = size;
                    ct = control;
                    break;
                case MachineType.ControlParameter:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsParameter controlPara = this.ControlPartsParameter;
                    controlPara.Size = size;
                    ct = controlPara;
                    break;
                case MachineType.ControlSetting:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.ControlPartsControlSetting controlSet = this.ControlPartsControlSetting;
                    controlSet.Size = size;
                    ct = controlSet;
                    break;
                case MachineType.Motor:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControl motor = this.MotorControl;
                    motor.Size = size;
                    ct = motor;
                    break;
                // These five types share one MotorActionControlActuatorParameter instance, so
                // switching among them keeps the same object and only closes and re-initializes
                // it.
                case MachineType.MotorDetail:
                case MachineType.MotorPCT:
                case MachineType.MotorDetailPCT:
                case MachineType.MotorSettingRead:
                case MachineType.MotorTorqueSettingTest:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlActuatorParameter motorDetail = this.MotorControlDetail;
                    motorDetail.Size = size;
                    ct = motorDetail;
                    break;
                case MachineType.MotorSettingSensor:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingSensor motorSensor = this.MotorControlSensor;
                    motorSensor.Size = size;
                    ct = motorSensor;
                    break;
                case MachineType.MotorSetting:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSetting motorSetting = this.MotorControlSetting;
                    motorSetting.Size = size;
                    ct = motorSetting;
                    break;
                case MachineType.MotorSettingStore:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingStore motorSettingStore = this.MotorControlSettingStore;
                    motorSettingStore.Size = size;
                    ct = motorSettingStore;
                    break;
                case MachineType.MotorSettingRepeat:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlRepeatSetting motorRepeat = this.MotorControlRepeatSetting;
                    motorRepeat.Size = size;
                    ct = motorRepeat;
                    break;
                case MachineType.MotorSettingEntry:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlSettingEntry motorSettingEntry = this.MotorControlSettingEntry;
                    motorSettingEntry.Size = size;
                    ct = motorSettingEntry;
                    break;
                case MachineType.MotorTorque:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlTorqueSetting motorTorque = this.MotorControlTorqueSetting;
                    motorTorque.Size = size;
                    ct = motorTorque;
                    break;
                case MachineType.MotorActuator:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.MotorActionControlActuatorSetting motorActuator = this.MotorControlActuatorSetting;
                    motorActuator.Size = size;
                    ct = motorActuator;
                    break;
                case MachineType.MotorTransmissionDiagnosis:
                    Lorvolin.Framework.View.Implement.Main.Action.Control.Motor.Dignosis.TransmissionDiagnosis motorTransDiagnosis = this.MotorTransmissionDiagnosis;
                    motorTransDiagnosis.Size = size;
                    ct = motorTransDiagnosis;
                    break;
                case MachineType.Computer:
                    SystemCheckControl computer = this.SystemCheckControl;
                    computer.Size = size;
                    ct = computer;
                    break;
            }

            if (ct != null)
            {
                // The new sub-panel is added after the one already shown.
                this._mainPanel.Controls.Add(ct);

                if (this._mainPanel.Controls.Count > 1)
                {
                    // Removes the previous sub-panel, now at index 0. It is not disposed: it stays
                    // in its field and in _lstAction, so it keeps receiving broadcast events while
                    // hidden.
                    this._mainPanel.Controls.RemoveAt(0);
                }

                // Initialized only after it is inside the main panel.
                IActionSubPanel subPanel = ct as IActionSubPanel;
                if (subPanel != null)
                {
                    subPanel.InitializePanel();
                }
            }
        }

        /// <summary>
        /// 各機能からアクションイベントの受取
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント情報</param>
		private void OnFunctionAction(object sender, ref RequestEventArgs e)
        {
            //操作エリアの画面の制御
            if (this.ActionEvent != null)
            {
                // Passing e by ref lets data set by the outer handler flow back into the sub-panel
                // that raised the event. Without a subscriber the event is dropped.
                this.ActionEvent(this, ref e);
            }
        }

        /// <summary>
        /// 機能共通イベント
        /// </summary>
        /// <param name="sender">呼出し元</param>
        /// <param name="e">イベント情報</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // This panel handles the event first, then passes it to the sub-panels, then refreshes
            // the menu.
            switch (e.EventType)
            {
                case RequestEventType.Undefined:

                    // Undefined returns at once: it is not passed to the sub-panels and the menu
                    // is not refreshed.
                    return;

                case RequestEventType.ConnectReload:

                    // A ConnectReload without a ResultParameter leaves IsReload as it was.
                    ResultParameter result = e.Data as ResultParameter;
                    if (result != null)
                    {
                        // A Parameter other than Success means the reload did not complete, so reloading is
                        // allowed again. This matches _reload_Click, which re-enables the button
                        // on a result other than Success.
                        this.IsReload = (result.Parameter != ResultParamType.Success);
                    }

                    break;

                case RequestEventType.ComputerDevice:
                    // Always switches to the system check panel, even when it is already shown.
                    SetMachineType(MachineType.Computer);
                    break;
                case RequestEventType.ControlDevice:
                    // ControlDevice keeps any control view already shown. From ControlParameter it
                    // stays there, while ControlDeviceCommon always switches to Control.
                    if (Type != MachineType.Control
                        && Type != MachineType.ControlParameter
                        && Type != MachineType.ControlSetting)
                    {
                        SetMachineType(MachineType.Control);
                    }
                    break;
                case RequestEventType.ControlDeviceCommon:
                    SetMachineType(MachineType.Control);
                    break;
                case RequestEventType.ControlDeviceParameter:
                    SetMachineType(MachineType.ControlParameter);
                    break;
                case RequestEventType.ControlDeviceSetting:
                    SetMachineType(MachineType.ControlSetting);
                    break;
                case RequestEventType.MotorDevice:
                    // Only a switch from outside this list goes to Motor. MotorTorque and
                    // MotorActuator are not in the list, so MotorDevice while one of them is shown
                    // goes to Motor, but MotorDevice on MotorSettingStore stays put.
                    if (Type != MachineType.Motor
                        && Type != MachineType.MotorDetail
                        && Type != MachineType.MotorSetting
                        && Type != MachineType.MotorSettingStore
                        && Type != MachineType.MotorSettingRead
                        && Type != MachineType.MotorSettingEntry
                        && Type != MachineType.MotorSettingRepeat
                        && Type != MachineType.MotorPCT
                        && Type != MachineType.MotorDetailPCT
                        && Type != MachineType.MotorSettingSensor
                        && Type != MachineType.MotorTorqueSettingTest
                        && Type != MachineType.MotorTransmissionDiagnosis)
                    {
                        SetMachineType(MachineType.Motor);
                    }
                    break;
                case RequestEventType.MotorDeviceCommon:
                    SetMachineType(MachineType.Motor);
                    break;
                case RequestEventType.MotorDeviceDetail:
                    SetMachineType(MachineType.MotorDetail);
                    break;
                case RequestEventType.MotorDeviceDetail_Page2:
                    // MotorDetail_Page2 has no case in SetMachineType; see the note there.
                    SetMachineType(MachineType.MotorDetail_Page2);
                    break;
                case RequestEventType.MotorDeviceSetting:
                    SetMachineType(MachineType.MotorSetting);
                    break;
                case RequestEventType.MotorDeviceSettingRepeat:
                    SetMachineType(MachineType.MotorSettingRepeat);
                    break;
                case RequestEventType.MotorDeviceSettingRead:
                    SetMachineType(MachineType.MotorSettingRead);
                    break;
                case RequestEventType.MotorDeviceSettingEntry:
                    SetMachineType(MachineType.MotorSettingEntry);
                    break;
                case RequestEventType.MotorDeviceCommonPCT:
                    SetMachineType(MachineType.MotorPCT);
                    break;
                case RequestEventType.MotorDeviceDetailPCT:
                    SetMachineType(MachineType.MotorDetailPCT);
                    break;
                case RequestEventType.MotorDeviceDetailPCT_Page2:
                    SetMachineType(MachineType.MotorDetailPCT_Page2);
                    break;
                case RequestEventType.MotorDeviceSettingSensor:
                    SetMachineType(MachineType.MotorSettingSensor);
                    break;
                case RequestEventType.MotorDeviceSettingStore:
                    SetMachineType(MachineType.MotorSettingStore);
                    break;
                case RequestEventType.MotorDeviceTorque:
                    // Stays on the torque test view if it is shown; otherwise goes to MotorTorque.
                    if (Type != MachineType.MotorTorque
                        && Type != MachineType.MotorTorqueSettingTest)
                    {
                        SetMachineType(MachineType.MotorTorque);
                    }
                    break;
                case RequestEventType.MotorDeviceTorqueCommon:
                    SetMachineType(MachineType.MotorTorque);
                    break;
                case RequestEventType.MotorDeviceTorqueSettingTest:
                    SetMachineType(MachineType.MotorTorqueSettingTest);
                    break;
                case RequestEventType.MotorDeviceActuator:
                    // Avoids closing and re-initializing the actuator view when it is already
                    // shown.
                    if (Type != MachineType.MotorActuator)
                    {
                        SetMachineType(MachineType.MotorActuator);
                    }
                    break;
                case RequestEventType.MotorDeviceActuatorCommon:
                    SetMachineType(MachineType.MotorActuator);
                    break;
                case RequestEventType.MotorDeviceTransmissionTest:
                    SetMachineType(MachineType.MotorTransmissionDiagnosis);
                    break;
                case RequestEventType.BatteryDevice:
                    SetMachineType(MachineType.Battery);
                    break;
                case RequestEventType.ConnectWait:
                    // Only the main panel is disabled. The buttons stay enabled except reload,
                    // which UpdateMenu at the end turns off because IsReload is now false.
                    this.IsReload = false;
                    this._mainPanel.Enabled = false;
                    break;
                case RequestEventType.ConnectLoading:
                    //ウィンドウ全体を無効化
                    this.Enabled = false;
                    break;
                case RequestEventType.Connected:

                    // Reverses both ConnectWait and ConnectLoading: reload allowed, main panel and
                    // whole control enabled.
                    this.IsReload = true;
                    this._mainPanel.Enabled = true;
                    this.Enabled = true;

                    break;
                case RequestEventType.ControlTestStart:
                case RequestEventType.CadenceTestPrepare:
                case RequestEventType.TorqueTestPrepare:
                case RequestEventType.ProductTestPrepare:
                case RequestEventType.TransmissionTestPrepare:
                case RequestEventType.BatteryLedLampStart:
                case RequestEventType.MotorAttestationCancelStart:
                case RequestEventType.BikeFirmUpdateStart:
                    // While any of these tests or updates runs, the whole operation area, buttons
                    // included, is disabled.
                    this.Enabled = false;
                    break;

                case RequestEventType.ControlTestEnd:
                case RequestEventType.CadenceTestEnd:
                case RequestEventType.TorqueTestEnd:
                case RequestEventType.ProductTestEnd:
                case RequestEventType.TransmissionTestEnd:
                case RequestEventType.BatteryLedLampEnd:
                case RequestEventType.MotorAttestationCancelEnd:
                case RequestEventType.BikeFirmUpdateEnd:
                    // Each matching End event re-enables the whole area. Nothing counts
                    // overlapping runs, so the first End enables it.
                    this.Enabled = true;
                    break;
                default:
                    break;
            }

            try
            {
                // Runs after the switch above, so a sub-panel just created by SetMachineType is
                // already in the list and receives the same event. Each handler gets e by ref and
                // sees any replacement made by the ones before it. An exception from one handler
                // skips the rest.
                foreach (var act in this._lstAction)
                {
                    act(sender, ref e);
                }
            }
            catch
            { }

            // Runs for every event except Undefined, so button states track IsReload after each
            // event.
            this.UpdateMenu();
        }

        /// <summary>
        /// 通信確立時などの画面状態の初期化処理
        /// </summary>
        public void UpdateState()
        {
            // Unlike UpdateFunction, each handler gets a new Connected args, so no handler sees
            // another's changes. This panel's own Connected case does not run, so IsReload and
            // Enabled are unchanged.
            RequestEventArgs args;

            foreach (var act in this._lstAction)
            {
                args = new RequestEventArgs(RequestEventType.Connected);
                act(this, ref args);
            }

            this.UpdateMenu();
        }

        /// <summary>
        /// メニューの状態の反映
        /// </summary>
        public void UpdateMenu()
        {
            // All three buttons start enabled. GetMenuState replaces them when Manager is set.
            bool isWebUpdate = true;
            bool isReload = true;
            bool isSetting = true;

            this.UpdateMenu(ref isWebUpdate, ref isReload, ref isSetting);
        }
        /// <summary>
        /// Callers can pass their own values and read back the states applied. Example: Manager
        /// null with false, true, false leaves those values and sets the buttons to match; with
        /// Manager set and IsReload false the result is true, false, true.
        /// </summary>
        public void UpdateMenu(ref bool isWebUpdate, ref bool isReload, ref bool isSetting)
        {
            this.GetMenuState(ref isWebUpdate, ref isReload, ref isSetting);

            this._webUpdate.Enabled = isWebUpdate;
            this._reload.Enabled = isReload;
            this._setting.Enabled = isSetting;
        }
        
        /// <summary>
        /// メニューの状態の取得
        /// </summary>
        private void GetMenuState(ref bool isWebUpdate, ref bool isReload, ref bool isSetting)
        {
            // Without a Manager the caller's values are applied unchanged.
            if (this.Manager == null)
            {
                return;
            }

            isWebUpdate = true;
            // Web update and setting are always allowed here; only reload depends on state,
            // through IsReload.
            isReload = this.IsReload;
            isSetting = true;
        }
        #endregion
    }
}
