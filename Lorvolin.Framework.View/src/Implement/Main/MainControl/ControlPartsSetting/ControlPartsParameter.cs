/*
 * A user control that lays out a device's product data, user data, settings, error counts, current
 * and cumulative errors, and connection state as label pairs. The constructor builds the layout,
 * creates the function and control-manager helpers, and loads the label captions from resources.
 * The host must set Manager before the Load event, because Load hands that value to both helpers
 * and clears the values. InitializePanel first shows, hides, resizes and moves sections to match
 * the connected apparatus type, then fills or clears the values according to the application mode.
 * UpdateFunction calls InitializePanel for a few request types and always forwards the request to
 * the function helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    /// <summary>
    /// 制御部準備完了パネル設定データ確認パートユーザーコントロールクラス。
    /// </summary>
	public partial class ControlPartsParameter : System.Windows.Forms.UserControl, IControlPartsControl
    {
        /// <summary>
        /// Set by the host. InitializePanel does nothing while this is null, but UpdateFunction
        /// reads it without a check.
        /// </summary>
        public FunctionManager Manager { get; set; }
        private ControlPartsFunction _function;
        private ControlPartsSettingCtrlManager _ctrlMng;
        private FontUtil _fontUtil;

        /// <summary>
        /// 制御部準備完了パネル設定データ確認パートユーザーコントロールクラス コンストラクタ
        /// </summary>
        public ControlPartsParameter()
        {
            InitializeComponent();
            _function = new ControlPartsFunction();
            // The control manager receives this control; InitCtrl and UpdateCtrl on it are the
            // only paths that change the value labels.
            _ctrlMng = new ControlPartsSettingCtrlManager(this);
            // Must run after InitializeComponent, because it writes to label fields that are null
            // before the layout is built.
            InitializeResource();
        }

        /// <summary>
        /// 1.8.4.1.Viewｺﾝﾄﾛｰﾙ処理概要(Ver. 2.0.0～)_IF_ｺﾝﾄﾛｰﾙ制御部確認
        /// </summary>
        private void ControlPartsParameter_Load(object sender, EventArgs e)
        {
            // Any exception is discarded, so a failure here leaves the helpers without a Manager
            // and raises no error.
            try
            {
                // The Manager value is copied into the helpers only at Load; assigning a different
                // Manager later does not reach them.
                _function.Manager = this.Manager;
                _ctrlMng.Manager = this.Manager;
                ClearPanel();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 文字列をリソースから取得して表示
        /// </summary>
        public void InitializeResource()
        {
            // The whole setup shares one try block: if a font or resource step throws, every later
            // caption keeps its designer text and the error is discarded.
            try
            {
                // フォントセットアップ
                _fontUtil = new FontUtil(this);
                // Runs before the per-control calls so the group-box and unit font settings are
                // applied after the general one.
                _fontUtil.InitializeAllControlFont(this);
                _fontUtil.SetLargeFont(grpTimes);
                _fontUtil.SetLargeFont(grpSettings);
                _fontUtil.SetLargeFont(grpCumulativeErrorInfo);
                _fontUtil.SetLargeFont(grpConnectionDetection);
                _fontUtil.SetUnitSmallFont(labelValueMotorCrcError2);
                _fontUtil.SetUnitSmallFont(labelValueLcdConnectError2);
                _fontUtil.SetUnitSmallFont(labelValueMotorTimeOutError2);

                // The unit strings supply only the count suffix for the error-count section;
                // mainArea supplies every caption.
                IUnitString unit = ResourceFactory.GetMainFormStringManager().CreateUnit();
                IMainAreaString mainArea = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                // 製品データ
                labelProductionDate.Text = mainArea.ControlStatusProductionDate;
                labelSerialNo.Text = mainArea.ControlStatusSerialNo;
                labelHWVersion.Text = mainArea.ControlStatusHardwareVersion;
                labelSoftVersion.Text = mainArea.ControlStatusSoftwareVersion;
                labelShipmentParam.Text = mainArea.ControlStatusShipmentParam;
                labelBackLightLightingTime.Text = mainArea.ControlStatusBackLightLightingTime;
                labelBackLightLightingDelayTime.Text = mainArea.ControlStatusBackLightLightingDelayTime;

                // ユーザーデータ
                labelAdditionDistance.Text = mainArea.ControlStatusAdditionDistance;
                labelTripDistance.Text = mainArea.ControlStatusTripDistance;
                labelAverageSpeed.Text = mainArea.ControlStatusAverageSpeed;
                labelMaximumSpeed.Text = mainArea.ControlStatusMaximumSpped;
                labelTirePeripheralLength.Text = mainArea.ControlStatusWheelPerimeter;
                labelTime.Text = mainArea.ControlStatusTime;

                // 設定データ
                grpSettings.Text = mainArea.ControlStatusSettings;
                labelContrast.Text = mainArea.ControlStatusSettingsContrast;
                labelBackLight.Text = mainArea.ControlStatusSettingsBackLightOnOff;
                labelDisplayType.Text = mainArea.ControlStatusSettingsDisplayType;
                labelUnit.Text = mainArea.ControlStatusSettingsUnit;
                labelLanguage.Text = mainArea.ControlStatusSettingsLanguage;

                // 回数情報
                grpTimes.Text = mainArea.ControlStatusErrorTimes;
                labelMotorCrcError.Text = mainArea.ControlStatusMotorCrcError;
                labelMotorTimeOutError.Text = mainArea.ControlStatusMotorTimeOutError;
                labelLcdConnectError.Text = mainArea.ControlStatusLcdConnectError;

                // エラー情報
                grpCumulativeErrorInfo.Text = mainArea.ControlStatusCumulativeErrorInfo;
                labelErrorConnect.Text = mainArea.ControlStatusErrorConnect;
                labelErrorEPROM.Text = mainArea.ControlStatusErrorEPROM;
                labelErrorDD.Text = mainArea.ControlStatusErrorDD;
                labelErrorAttestation.Text = mainArea.ControlStatusErrorAttestation;
                labelErrorAverageSpeed.Text = mainArea.ControlStatusErrorAverageSpeed;
                labelErrorControlDeadBattery.Text = mainArea.ControlStatusErrorControlDeadBattery;
                labelErrorUpdate.Text = mainArea.ControlStatusErrorUpdate;
                labelErrorUsbPower.Text = mainArea.ControlStatusErrorUsbPower;
                labelErrorCradle.Text = mainArea.ControlStatusErrorCradle;

                // 接続検出
                grpConnectionDetection.Text = mainArea.ControlStatusConnectionDetection;
                labelCradleRecognition.Text = mainArea.ControlStatusCradleRecognition;
                labelHandSwitchRecognition.Text = mainArea.ControlStatusHandSwitchRecognition;

                // 初期値
                labelValueMotorCrcError2.Text = unit.Times;
                labelValueMotorTimeOutError2.Text = unit.Times;
                labelValueLcdConnectError2.Text = unit.Times;

            }
            catch
            {
            }
        }

        /// <summary>
        /// 各コントロールをクリアする。
        /// </summary>
        private void ClearPanel()
        {
            // Clearing is delegated entirely to the control manager.
            _ctrlMng.InitCtrl();
        }

        /// <summary>
        /// 1.3.3.画面制御処理概要_IF_初期化
        /// </summary>
        public void InitializePanel()
        {
            // Without a Manager, neither the apparatus type nor the mode can be read, so the panel
            // is left as it is.
            if (this.Manager == null) return;
            // Layout runs before the values are filled or cleared, so rows for the current
            // apparatus type are already visible.
            setControls();

            // Modes not listed here change only the layout; the value labels keep whatever they
            // showed before.
            switch (this.Manager.ApplicationMode)
            {
                // History, DignosisComplete and DignosisFailed all refresh the values from the
                // control manager.
                case ApplicationMode.History:
                    UpdatePanel();
                    break;
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                    UpdatePanel();
                    break;
                // Preparation and every mismatch mode blank the values instead of showing possibly
                // stale data.
                case ApplicationMode.DignosisPrepare:
                case ApplicationMode.MismatchApparatus:
                case ApplicationMode.MismatchApplication:
                case ApplicationMode.MismatchPeripheralLength:
                    ClearPanel();
                    break;
            }
        }

        /// <summary>
        /// 1.8.4.1.Viewｺﾝﾄﾛｰﾙ処理概要(Ver. 2.0.0～)_IF_ｺﾝﾄﾛｰﾙ制御部クローズ
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// コントロールの状態を更新
        /// </summary>
        public void UpdatePanel()
        {
            // Refreshes every value through the control manager; callers must have set Manager
            // first, since nothing checks it here.
            _ctrlMng.UpdateCtrl();
        }

        /// <summary>
        /// リクエストを受けて各Functionにて処理する。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">リクエスト</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            //----------------------------------------
            // 1.8.4.24.Viewｺﾝﾄﾛｰﾙ処理概要(Ver. 2.0.0～)_IF_ﾊﾟﾗﾒｰﾀ更新(ﾌｧｰﾑ更新終了)
            //----------------------------------------
            if ((this.Manager.MachineType & MachineType.Control) == MachineType.Control)
            {
                //---------------------------
                // 1.8.4.24.Viewｺﾝﾄﾛｰﾙ処理概要(Ver. 2.0.0～)_IF_ﾊﾟﾗﾒｰﾀ更新(ﾌｧｰﾑ更新終了)
                //---------------------------
                if (e.EventType == RequestEventType.ControlFirmUpdateEnd ||
                // IF_ﾊﾟﾗﾒｰﾀ更新(ﾌｧｰﾑ更新終了)

                //---------------------------
                // 1.8.4.29.Viewｺﾝﾄﾛｰﾙ処理概要(Ver. 2.0.0～)_IF_ﾊﾟﾗﾒｰﾀ更新(ﾊﾟﾗ書き込み終了)
                //---------------------------
                e.EventType == RequestEventType.ControlParameterWriteEnd ||
                // IF_ﾊﾟﾗﾒｰﾀ更新(ﾊﾟﾗ書き込み終了)

                // ログ読み込み
                e.EventType == RequestEventType.LogLoad)
                {
                    // Runs only for firmware-update end, parameter-write end or log load, and only
                    // when the Control bit is set in MachineType, tested with a bitwise AND.
                    InitializePanel();
                }
            }

            // The request reaches the function helper whatever the machine type, and after any
            // re-initialisation above.
            if (_function != null)
            {
                _function.UpdateFunction(sender, ref e);
            }
        }

        /// <summary>
        /// 機器タイプに応じてコントロールの表示と配置を設定する。
        /// </summary>
        private void setControls()
        {
            // The apparatus type drives three flags. The side-LCD flag is a superset of the LCD
            // flag, and the lighting flag shares no type with either. Example: SideLcdSwitch gives
            // LCD false, side true, lighting false.
            ControlApparatusType type = this.Manager.ControlApparatus;
            //LCDタイプ
            bool visibleLcdType = type == ControlApparatusType.Ergonomic || type == ControlApparatusType.CenterLcdSwitch;
            //LCDなしタイプ
            bool visibleSideLcdSwitchType = visibleLcdType || type == ControlApparatusType.SideLcdSwitch;
            //スイッチタイプ
            bool visibleLightingType = type == ControlApparatusType.LedNoLightSwitch || type == ControlApparatusType.LedSwitch;
            // A type that matches none of the known values falls back to the lighting layout.
            if (!visibleLcdType && !visibleSideLcdSwitchType && !visibleLightingType)
            {
                visibleLightingType = true;
            }

            //LCDタイプで見える
            labelErrorControlDeadBattery.Visible = visibleLcdType;
            // The hand-unit power error row and the time field appear only for Ergonomic and
            // CenterLcdSwitch.
            labelValueErrorControlDeadBattery.Visible = visibleLcdType;
            labelValueErrorControlDeadBattery2.Visible = visibleLcdType;
            labelSlash3.Visible = visibleLcdType;
            labelTime.Visible = visibleLcdType;
            labelValueTime.Visible = visibleLcdType;

            //サイズ初期化
            const int grpErrorInfo_height_base = 92;
            // These match the designer heights: 92 for the group box, 73 for its table, and 18 per
            // table row.
            const int grpCumulativeErrorInfo_height_base = 73;
            const int errorInfo_height = 18;

            switch (type)
            {
                case ControlApparatusType.Ergonomic:
                    //非表示
                    this.grpConnectionDetection.Visible = false;
                    // Ergonomic adds the fifth, cradle row: 92 + 18 + 2 = 112 for the group box,
                    // and 73 + 18 + 2 = 93 for the table.
                    this.grpCumulativeErrorInfo.Height = grpErrorInfo_height_base + errorInfo_height + 2;
                    tblCumulativeErrorInfo.Height = grpCumulativeErrorInfo_height_base + errorInfo_height + 2;
                    labelErrorCradle.Visible = true;
                    labelValueErrorCradle.Visible = true;
                    labelSlash9.Visible = true;
                    labelValueErrorCradle2.Visible = true;
                    break;
                default:
                    // Ergonomic is handled above, so in this branch connection detection shows
                    // only for CenterLcdSwitch.
                    this.grpConnectionDetection.Visible = visibleLcdType;
                    // Restores the four-row heights, so a change from Ergonomic to another type
                    // drops the cradle row again.
                    this.grpCumulativeErrorInfo.Height = grpErrorInfo_height_base;
                    tblCumulativeErrorInfo.Height = grpCumulativeErrorInfo_height_base;
                    labelErrorCradle.Visible = false;
                    labelValueErrorCradle.Visible = false;
                    labelSlash9.Visible = false;
                    labelValueErrorCradle2.Visible = false;
                    break;
            }

            tblUserData.Visible = visibleSideLcdSwitchType;
            grpSettings.Visible = visibleSideLcdSwitchType;
            // Backlight time rows follow a Manager flag, independent of the apparatus type.
            bool visibleBackLight = this.Manager.ParameterBackLightVisible;
            labelBackLightLightingTime.Visible = visibleBackLight;
            labelBackLightLightingDelayTime.Visible = visibleBackLight;
            labelValueBackLightLightingTime.Visible = visibleBackLight;
            labelValueBackLightLightingDelayTime.Visible = visibleBackLight;

            // The LCD communication count and average-speed error rows are hidden for
            // lighting-only types.
            labelLcdConnectError.Visible = visibleSideLcdSwitchType;
            labelValueLcdConnectError.Visible = visibleSideLcdSwitchType;
            labelValueLcdConnectError2.Visible = visibleSideLcdSwitchType;

            labelErrorAverageSpeed.Visible = visibleSideLcdSwitchType;
            labelValueErrorAverageSpeed.Visible = visibleSideLcdSwitchType;
            labelValueErrorAverageSpeed2.Visible = visibleSideLcdSwitchType;
            labelSlash4.Visible = visibleSideLcdSwitchType;

            //ユーザーデータ
            labelAdditionDistance.Visible = visibleSideLcdSwitchType;
            labelValueAdditionDistance.Visible = visibleSideLcdSwitchType;
            labelUnitAdditionDistance.Visible = visibleSideLcdSwitchType;
            labelTripDistance.Visible = visibleSideLcdSwitchType;
            labelValueTripDistance.Visible = visibleSideLcdSwitchType;
            labelUnitTripDistance.Visible = visibleSideLcdSwitchType;
            labelAverageSpeed.Visible = visibleSideLcdSwitchType;
            labelValueAverageSpeed.Visible = visibleSideLcdSwitchType;
            labelUnitAverageSpeed.Visible = visibleSideLcdSwitchType;

            labelMaximumSpeed.Visible = visibleSideLcdSwitchType;
            labelValueMaximumSpeed.Visible = visibleSideLcdSwitchType;
            labelUnitMaximumSpeed.Visible = visibleSideLcdSwitchType;
            labelTirePeripheralLength.Visible = visibleSideLcdSwitchType;
            labelValueTirePeripheralLength.Visible = visibleSideLcdSwitchType;
            labelUnitTirePeripheralLength.Visible = visibleSideLcdSwitchType;

            try
            {
                // Positions are computed from grpSettings and tblUserData, which this method never
                // moves, so repeated calls give the same layout.
                if (visibleLightingType)
                {
                    int shiftamount;
                    // With user data and settings hidden, grpTimes moves up to the user-data row.
                    // Example: grpTimes goes to Y = 75, and the error box goes to 75 + 55 + 4 =
                    // 134.
                    shiftamount = this.grpTimes.Height + 4;
                    this.grpTimes.Location = new System.Drawing.Point(this.grpSettings.Location.X, this.tblUserData.Location.Y);
                    this.grpCumulativeErrorInfo.Location = new System.Drawing.Point(this.grpTimes.Location.X, this.grpTimes.Location.Y + shiftamount);
                }
                else
                {
                    int shiftamount;
                    // Stacks the boxes under grpSettings. Example: grpTimes goes to 133 + 73 + 3 =
                    // 209, and the error box goes to 209 + 55 + 3 = 267.
                    shiftamount = this.grpSettings.Height + 3;
                    this.grpTimes.Location = new System.Drawing.Point(this.grpSettings.Location.X, this.grpSettings.Location.Y + shiftamount);
                    shiftamount = this.grpTimes.Height + 3;
                    this.grpCumulativeErrorInfo.Location = new System.Drawing.Point(this.grpSettings.Location.X, this.grpTimes.Location.Y + shiftamount);
                }
            }
            catch
            {
            }
        }

    }
}
