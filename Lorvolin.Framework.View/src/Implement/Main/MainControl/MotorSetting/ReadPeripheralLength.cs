/*
 * A read-only panel that shows drive-unit and control-unit settings taken from a FunctionManager.
 * On Load it builds a PeripheralLengthSettingCtrlManager in Read mode and then calls UpdatePanel.
 * UpdatePanel first shows, hides, resizes and moves the group boxes according to the control
 * apparatus and motor apparatus types. It then fills the value labels from the manager's
 * MotorControl and ConnectionControl. The host sends events through UpdateFunction, and the clock
 * row's visibility is always decided by the parent panel. Nothing updates while Manager is null,
 * and every exception raised during loading or updating is swallowed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 周長設定表示用のユーザーコントロールクラス
    /// </summary>
    public partial class ReadPeripheralLength : UserControl, IReadPeripheralLength
    {
        #region private変数定義
        // ビューコントロール定義クラス
        private PeripheralLengthSettingCtrlManager _ctrlMng;
        // 親パネル
        private MotorCustomPeripheralLength _Parent;
        #endregion

        #region public変数定義
        /// <summary>
        /// BLLインスタンス
        /// </summary>
        public FunctionManager Manager { get; set; }
        #endregion

        #region コンストラクタ, デストラクタ
        /// <summary>
        /// Parent and manager are stored before InitializeComponent, so they are already set when
        /// the Load handler that InitializeComponent wires up later runs.
        /// </summary>
        public ReadPeripheralLength(MotorCustomPeripheralLength parent, FunctionManager manager)
        {
            _Parent = parent;
			Manager = manager;
            InitializeComponent();
        }
        #endregion

        #region 各パネル初期化処理
        /// <summary>
        /// ロードイベント時設定処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void PeripheralLength_Load(object sender, EventArgs e)
        {
            // Exceptions from setup or update are discarded, so a failure here leaves the labels
            // showing their designer placeholder text.
            try
            {
                InitializeResource();
                UpdatePanel();
            }
            catch
            { }
        }
        #endregion

        #region リソース再読み込み
        /// <summary>
        /// リソース再読み込み
        /// </summary>
        public void InitializeResource()
        {
            // Each call creates a new controller manager and replaces the previous one; Manager is
            // copied to it before InitCtrl runs.
            _ctrlMng = new PeripheralLengthSettingCtrlManager(this, PeripheralLengthSettingCtrlManager.PeripheralLengthViewMode.Read);
            _ctrlMng.Manager = Manager;
            _ctrlMng.InitCtrl();
        }
        #endregion

        #region パネル状態変更
        /// <summary>
        /// パネル状態初期化
        /// </summary>
        public void InitializePanel()
        {
            // With no manager there is no data source, so the panel is neither updated nor
            // focused.
            if (Manager == null)
            {
                return;
            }
            UpdatePanel();
            this.Focus();
        }

        public void ClosePanel()
        {
        }
        #endregion

        #region 表示更新
        /// <summary>
        /// 表示情報更新
        /// </summary>
        public void UpdatePanel()
        {
            if (Manager == null)
            {
                return;
            }

            try
            {
                bool isConnectMotor = Manager.IsConnectMotor;
                {
                    // 操作部
                    ControlApparatusType kind = Manager.ControlApparatus;
                    bool visible = true;
                    // The control group box is hidden only for the two LED switch apparatus types;
                    // every other type shows it.
                    if ((kind == ControlApparatusType.LedNoLightSwitch) ||
                        (kind == ControlApparatusType.LedSwitch))
                    {
                        visible = false;
                    }
                    _controlGroupBox.Visible = visible;
                    // トルクセンサ
                    MotorApparatusType motor = Manager.MotorApparatus;
                    bool torqueVisible = (motor == MotorApparatusType.Front2014);
                    _motorTorqueSensorGroupBox.Visible = torqueVisible;
                    // 駆動部: サイズ調整
                    int controllerRight = visible ? (_controlGroupBox.Left - 4) : (_controlGroupBox.Right - 4);
                    _motorControllerGroupBox.Width = controllerRight;
                    _motorTorqueSensorGroupBox.Width = controllerRight;
                    _motorGroupBox.Width = controllerRight;
                    // モータ付属グループボックス
                    if (motor == MotorApparatusType.Front2014)
                    {
                        // 位置調整
                        int top = _motorTorqueSensorGroupBox.Location.Y;
                        // The controller box ends 3 px above the torque sensor box; with the
                        // designer Y of 269 its height becomes 266.
                        _motorControllerGroupBox.Height = _motorTorqueSensorGroupBox.Location.Y - 3;
                        // サイズ調整
                        int motorHeight = _controlGroupBox.Height - _motorControllerGroupBox.Height - 2;
                        // Inside this branch torqueVisible is always true, so the motor box always
                        // starts below the torque box. With designer sizes: top = 269 + 64 = 333,
                        // and motorHeight = 380 - 266 - 2 - 64 = 48. The box is placed at Y 334.
                        if (torqueVisible)
                        {
                            top += _motorTorqueSensorGroupBox.Height;
                            motorHeight -= _motorTorqueSensorGroupBox.Height;
                        }
                        _motorGroupBox.Location = new Point(_motorGroupBox.Location.X, top + 1);
                        _motorGroupBox.Height = motorHeight;
                        _motorGroupBox.Visible = true;
                    }
                    else
                    {
                        // For any motor other than Front2014, both attached boxes are hidden and
                        // the controller box takes the full height of the control box.
                        _motorTorqueSensorGroupBox.Visible = false;
                        _motorGroupBox.Visible = false;
                        _motorControllerGroupBox.Height = _controlGroupBox.Height;
                    }
                    // 時刻
                    bool time = IsClockVisible();
                    // The clock label and its value are shown or hidden together, following
                    // IsClockVisible.
                    ControlColockVisible(time);
                }

            }
            catch
            { }

            // This is a separate try block, so labels are still filled when the layout step threw.
            // If any getter throws, the labels after it keep their old text and the earlier ones
            // keep their new values.
            try
            {
                // 駆動部
                MotorControl motorControl = Manager.MotorControl;
                ConnectionControl connectControl = Manager.ConnectionControl;

                _wheelNumeric.Text = motorControl.GetWheelPerimeter(true);
                _rearGearNumeric.Text = motorControl.GetRsp();
                _innerGearRaitoNumeric.Text = motorControl.GetInnerGearRatio();
                _motorGearNumeric.Text = motorControl.GetFsp();
                _motorLightNumeric.Text = motorControl.GetOutputLight();
                _motorStartLightNumeric.Text = motorControl.GetOutputPowerOnLight();
                _motorDDNumeric.Text = motorControl.GetOutputDD();
                _motorMakerInfo1.Text = motorControl.GetRudUserData1(true);
                _motorMakerInfo2.Text = motorControl.GetRudUserData2(true);
                _motorMakerInfo3.Text = motorControl.GetRudUserData3(true);

                _motorTorqueBarcode.Text = motorControl.GetTorqueSensorBarcode();
                _motorBarcode.Text = motorControl.GetMotorBarcode();

                // 操作部
                _controlWheelNumeric.Text = connectControl.GetUserDataTirePeripheralLength();
                // These seven rows match the seven rows of _tableLayoutPanel2, from top to bottom.
                _labelBackLightOnNumeric.Text = connectControl.GetBackLightOn();        // 輝度（ナイトモード）
                _labelBackLightOffNumeric.Text = connectControl.GetBackLightOff();      // 輝度
                _labelContrastNumeric.Text = connectControl.GetContrast();              // コントラスト
                _labelLanguageNumeric.Text = connectControl.GetLanguage();              // 言語
                _labelUnitNumeric.Text = connectControl.GetUnit();                      // 単位
                _labelDisplayTypeNumeric.Text = connectControl.GetDisplayType();        // 表示項目
                _labelTimeNumeric.Text = connectControl.GetTime();                      // 時刻

            }
            catch
            { }

        }

        #endregion

        #region イベント
        /// <summary>
        /// 画面関数呼び出しイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Event types not listed here are ignored.
            switch (e.EventType)
            {
                // 情報更新
                case RequestEventType.Initialize:
                case RequestEventType.Connected:
                case RequestEventType.PeripheralLengthWrite:
                    UpdatePanel();
                    break;
                case RequestEventType.Setting:
                    OnSetting(ref e);
                    break;
            }
        }
        private void OnSetting(ref RequestEventArgs e)
        {
            // Data that is null or is not a ResultParameter is ignored.
            ResultParameter parameter = e.Data as ResultParameter;
            if (parameter == null)
            {
                return;
            }
            // Only parameter value Success triggers a clock visibility refresh; other settings leave the
            // panel unchanged.
            if (parameter.Parameter == ResultParamType.Success)
            {
                bool visible = IsClockVisible();
                ControlColockVisible(visible);
            }
        }
        #endregion

        #region 時刻
        private void ControlColockVisible(bool visible)
        {
            // Both the caption and the value are toggled, so the time row never appears half
            // shown.
            _labelTime.Visible = visible;
            _labelTimeNumeric.Visible = visible;
        }

        /// <summary>
        /// 時刻の表示
        /// </summary>
        /// <returns>表示・非表示</returns>
        public bool IsClockVisible()
        {
            // Without a parent the clock is reported as hidden; otherwise the parent's answer is
            // returned.
            return ((_Parent != null) && _Parent.IsClockVisible());
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose, not
            // during finalization; the base class then disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
