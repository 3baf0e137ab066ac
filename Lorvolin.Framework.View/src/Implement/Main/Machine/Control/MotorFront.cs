/*
 * Builds a three-segment device selector: one image radio button each for the controller, torque
 * and actuator, each in its own panel with connector images and diagnosis and warranty images.
 * Selecting a button sets MachineType, then raises ActionEvent with a request type. UpdateFunction
 * receives requests from other controls and records the controller sub-mode in
 * _machineControllerType. The controller button's handler reads that field to choose which request
 * to raise, and the MachineType getter reads it too. The constructor must run InitializeComponent
 * before anything touches the designer fields, and it needs a Manager whose MotorControl it can
 * read. Most methods catch and discard any exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Parts.Implement.Button;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.MainForm;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.MaintenanceSystem.View.External;

namespace Lorvolin.Framework.View.Implement.Main.Machine.Control
{
    public class MotorFront : System.Windows.Forms.UserControl, IMachineSubPanelMotor, IBaseFunction
    {
        #region Field

        /// <summary>
        /// ツールチップ
        /// </summary>
        private ToolTip _toolTip = null;

        /// <summary>
        /// フォントユーティリティ
        /// </summary>
        private FontUtil _fontUtil = null;

        /// <summary>
        /// Controller sub-mode shared by the MachineType getter and the controller button handler.
        /// It starts as Motor, and only UpdateFunction changes it.
        /// </summary>
        private MachineType _machineControllerType = MachineType.Motor;

        #endregion Field

        #region Public event method

        /// <summary>
        /// Raised from the three CheckedChanged handlers, only after a button has become checked.
        /// The args are passed by ref.
        /// </summary>
        public event RequestEventHandler ActionEvent;

        #endregion Public event method

        #region Plublic filed

        /// <summary>
        /// 機器毎の処理
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// 選択機器種類
        /// </summary>
        public MachineType MachineType
        {
            // Checks the buttons in a fixed order: controller, torque, actuator. If none is
            // checked the result is Unknown. A checked controller returns the stored sub-mode, not
            // plain Motor; after UpdateFunction receives MotorDeviceSettingRead, this returns
            // MotorSettingRead.
            get
            {
                if (this._controllerRadioButton.Checked)
                {
                    return this._machineControllerType;
                }
                else if (this._torqueRadioButton.Checked)
                {
                    return MachineType.MotorTorque;
                }
                else if (this._motorRadioButton.Checked)
                {
                    return MachineType.MotorActuator;
                }

                return MachineType.Unknown;
            }
            set
            {
                // Maps every controller-family type to the controller button and both torque types
                // to the torque button. For example, MotorSettingStore checks only the controller
                // button. Unknown or any unlisted value unchecks all three. The setter never
                // writes _machineControllerType.
                bool isController = false;
                bool isTorque = false;
                bool isMotor = false;
                switch (value)
                {
                    case MachineType.Motor:
                    case MachineType.MotorDetail:
                    case MachineType.MotorSetting:
                    case MachineType.MotorPCT:
                    case MachineType.MotorDetailPCT:
                    case MachineType.MotorSettingSensor:
                    case MachineType.MotorSettingRead:
                    case MachineType.MotorSettingRepeat:
                    case MachineType.MotorSettingEntry:
                    case MachineType.MotorSettingStore:
                        isController = true;
                        break;

                    case MachineType.MotorTorque:
                    case MachineType.MotorTorqueSettingTest:
                        isTorque = true;
                        break;

                    case MachineType.MotorActuator:
                        isMotor = true;
                        break;

                    default:
                        break;
                }

                // All three buttons are written, including the false ones, so an earlier selection
                // is cleared. Invalidate forces each custom-drawn button to repaint its image for
                // the new state.
                this._controllerRadioButton.Checked = isController;
                this._controllerRadioButton.Invalidate();
                this._torqueRadioButton.Checked = isTorque;
                this._torqueRadioButton.Invalidate();
                this._motorRadioButton.Checked = isMotor;
                this._motorRadioButton.Invalidate();
            }
        }

        /// <summary>
        /// 画面ロック中か
        /// </summary>
        public bool LockClick
        {
            get
            {
                // Reports locked if any one button is locked. Each button is null-checked before
                // it is read.
                if (this._controllerRadioButton != null
                 && this._controllerRadioButton.LockClick)
                {
                    return true;
                }
                else if (this._torqueRadioButton != null
                      && this._torqueRadioButton.LockClick)
                {
                    return true;
                }
                else if (this._motorRadioButton != null
                      && this._motorRadioButton.LockClick)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Applies the same lock value to every button that exists, so the three stay in
                // step.
                if (this._controllerRadioButton != null)
                {
                    this._controllerRadioButton.LockClick = value;
                }
                if (this._torqueRadioButton != null)
                {
                    this._torqueRadioButton.LockClick = value;
                }
                if (this._motorRadioButton != null)
                {
                    this._motorRadioButton.LockClick = value;
                }
            }
        }

        #endregion Plublic filed

        #region Plublic Method

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorFront(FunctionManager manager)
            : base()
        {
            // Must come first: the image, tooltip and layout calls below all use the controls
            // created here.
            this.InitializeComponent();

            try
            {
                // インジェクタ
                this.Manager = manager;

                // Replaces the designer images with the normal, focus and pressed images for each
                // button.
                this._controllerRadioButton.SetImages(MainFormImage.controller14F, MainFormImage.controller14F_Focus, MainFormImage.controller14F_Press);
                this._torqueRadioButton.SetImages(MainFormImage.torque14F, MainFormImage.torque14F_Focus, MainFormImage.torque14F_Press);
                this._motorRadioButton.SetImages(MainFormImage.motor14F, MainFormImage.motor14F_Focus, MainFormImage.motor14F_Press);
                this.InitializeTooltip();
                // Reads Manager.MotorControl, so a null manager throws here. The catch below
                // absorbs it, leaving the control built but with the torque panel at its designer
                // state.
                this.InitializeControl();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// ハンドル破棄時
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The tooltip is disposed with the window handle. Clearing the field lets
            // InitializeTooltip create a fresh one if it runs again.
            if (this._toolTip != null)
            {
                this._toolTip.Dispose();
                this._toolTip = null;
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// 要求するMachineType一覧取得
        /// </summary>
        /// <returns></returns>
        public List<MachineType> GetFunctionType()
        {
            // A new list on each call, holding one base type per button.
            return new List<MachineType> { MachineType.Motor, MachineType.MotorTorque, MachineType.MotorActuator };
        }

        /// <summary>
        /// フォーム表示時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Motor14F_Load(object sender, EventArgs e)
        {
            try
            {
                // Fonts are applied at load time, after the control has been sited.
                this._fontUtil = new FontUtil(this);
                this._fontUtil.InitializeAllControlSmallFont(this);

                // All six status images start blank until SetDignosisValue fills them.
                this._imgDiagnosisController.SetDiagnosisResult(null);
                this._imgWarrantyController.SetWarrantyStatus(null);
                this._imgDiagnosisTorque.SetDiagnosisResult(null);
                this._imgWarrantyTorque.SetWarrantyStatus(null);
                this._imgDiagnosisMotor.SetDiagnosisResult(null);
                this._imgWarrantyMotor.SetWarrantyStatus(null);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// モータラジオボタンチェック変更時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _controllerRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A radio selection also raises CheckedChanged on the button being unchecked.
                // Returning early for it means ActionEvent fires once per selection. If the sender
                // is not a RadioButton, the guard is skipped.
                RadioButton radio = sender as RadioButton;
                if (radio != null && !radio.Checked)
                {
                    // 選択でない
                    return;
                }

                // 選択機器種類設定
                this.MachineType = MachineType.Motor;

                if (this.ActionEvent != null)
                {
                    // Defaults to MotorDevice. Only the Read, Entry and Repeat sub-modes change
                    // the request; MotorSetting or MotorSettingStore still raise MotorDevice. For
                    // example, after UpdateFunction receives MotorDeviceSettingRepeat, choosing
                    // the controller raises MotorDeviceSettingRepeat.
                    RequestEventType type = RequestEventType.MotorDevice;
                    switch (this._machineControllerType)
                    {
                        case MachineType.MotorSettingRead:
                            type = RequestEventType.MotorDeviceSettingRead;
                            break;

                        case MachineType.MotorSettingEntry:
                            type = RequestEventType.MotorDeviceSettingEntry;
                            break;

                        case MachineType.MotorSettingRepeat:
                            type = RequestEventType.MotorDeviceSettingRepeat;
                            break;
                    }

                    RequestEventArgs args = new RequestEventArgs(type);
                    // Any changes a handler makes to args through the ref are not read back here.
                    this.ActionEvent(this, ref args);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// スループットセットラジオボタンチェック変更時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _torqueRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton radio = sender as RadioButton;
                if (radio != null && !radio.Checked)
                {
                    // 選択でない
                    return;
                }

                // 選択機器種類設定
                this.MachineType = MachineType.MotorTorque;

                if (this.ActionEvent != null)
                {
                    // The torque selection always raises the same request, whatever the controller
                    // sub-mode is.
                    RequestEventArgs args = new RequestEventArgs(RequestEventType.MotorDeviceTorque);
                    this.ActionEvent(this, ref args);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// アクチュエータラジオボタンチェック変更時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _motorRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                RadioButton radio = sender as RadioButton;
                if (radio != null && !radio.Checked)
                {
                    // 選択でない
                    return;
                }

                // 選択機器種類設定
                this.MachineType = MachineType.MotorActuator;

                if (this.ActionEvent != null)
                {
                    // The actuator selection likewise always raises one fixed request.
                    RequestEventArgs args = new RequestEventArgs(RequestEventType.MotorDeviceActuator);
                    this.ActionEvent(this, ref args);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void InitializeControl()
        {
            // スループットセット
            this.ShowMachineControl(MachineType.MotorTorque, this.Manager.MotorControl.TorqueSensor);
        }

        /// <summary>
        /// ツールチップ            
        /// </summary>
        private void InitializeTooltip()
        {
            try
            {
                // An existing tooltip is reused. RemoveAll drops its old entries before the three
                // texts are set again.
                if (this._toolTip == null)
                {
                    this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                }
                else
                {
                    this._toolTip.RemoveAll();
                }

                // The tooltip texts come from the main form string resources, one per button.
                IMachineAreaString area = ResourceFactory.GetMainFormStringManager().CreateMachineArea();
                this._toolTip.SetToolTip(this._controllerRadioButton, area.MachineMotorController);
                this._toolTip.SetToolTip(this._torqueRadioButton, area.MachineMotorTorque);
                this._toolTip.SetToolTip(this._motorRadioButton, area.MachineMotorActuator);

            }
            catch(Exception ex)
            {
                ex.ToString();
            }
		}		

        /// <summary>
        /// 機器操作部表示更新            
        /// </summary>
        /// <param name="type">機器種類</param>
        /// <param name="isShow">表示するか</param>
        public void ShowMachineControl(MachineType type, bool isShow)
        {
            try
            {
                // Only MotorTorque is acted on; any other type is ignored. This means only the
                // middle panel can be hidden.
                if (MachineType.MotorTorque == type)
                {
                    // スループットセットか
					this._torquePanel.Visible = isShow;
					// With each panel 125 wide, showing the torque panel gives 125+125+125 = 375,
					// which matches the designer size. Hiding it gives 125+0+125 = 250. Visible is
					// set first, but the hidden panel keeps its own Width, which is why the
					// conditional zero is needed.
					int torquePanelWidth = isShow ? this._torquePanel.Width : 0;
                    // The flow layout skips the hidden panel, so the actuator panel shifts left
                    // next to the controller panel. The control's width shrinks to fit.
                    this.Width = this._controllerPanel.Width + torquePanelWidth + this._motorPanel.Width;

                    // 再描画
                    this.Invalidate();
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// ワーランティ・診断表示
        /// </summary>
        /// <param name="isVisible">表示するか</param>
        public void SetDignosisValue(bool isVisible)
        {
            // Every image is cleared first. A null Manager, or isVisible false, therefore leaves
            // all six blank rather than stale.
            try
            {
                // 表示クリア
                this._imgDiagnosisController.SetDiagnosisResult(null);
                this._imgWarrantyController.SetWarrantyStatus(null);
                this._imgDiagnosisTorque.SetDiagnosisResult(null);
                this._imgWarrantyTorque.SetWarrantyStatus(null);
                this._imgDiagnosisMotor.SetDiagnosisResult(null);
                this._imgWarrantyMotor.SetWarrantyStatus(null);

                if (this.Manager != null)
                {
                    if (isVisible)
                    {
                        // Warranty images are shown only when the maker type is not one of the
                        // five listed. For those five, only diagnosis results appear.
                        bool isVisibleWarranty = true;
                        switch (this.Manager.MaintenanceMakerType)
                        {
                            case MaintenanceMakerType.Company:
                            case MaintenanceMakerType.Maker:
                            case MaintenanceMakerType.Store:
                            case MaintenanceMakerType.Password:
                            case MaintenanceMakerType.None:
                                isVisibleWarranty = false;
                                break;
                        }

                        // 診断情報取得（対メインコントローラ）
                        Manager.Data.Diagnosis.DiagnosisDataMotorController dataMotorController = this.Manager.DiagnosisManager.MotorControllerData;
                        // 診断情報取得（対スループットセット）
                        Manager.Data.Diagnosis.DiagnosisDataMotorTorque dataMotorThoroughputSet = this.Manager.DiagnosisManager.MotorTorqueData;
                        // 診断情報取得（対アクチュエータ）
                        Manager.Data.Diagnosis.DiagnosisDataMotorParts dataMotorActuator = this.Manager.DiagnosisManager.MotorPartsData;

                        // One variable is reused for the three devices. Each device's diagnosis
                        // image is set only when its DxErrInfo is present; otherwise it stays
                        // cleared.
                        IErrorSet dxErrorSet = null;

                        // 診断結果更新(対メインコントローラ)
                        dxErrorSet = dataMotorController.DxErrInfo;
                        if (dxErrorSet != null)
                        {
                            this._imgDiagnosisController.SetDiagnosisResult(dxErrorSet.Result);
                        }
                        // 診断結果更新(対スループットセット)
                        dxErrorSet = dataMotorThoroughputSet.DxErrInfo;
                        if (dxErrorSet != null)
                        {
                            this._imgDiagnosisTorque.SetDiagnosisResult(dxErrorSet.Result);
                        }
                        // 診断結果更新(対アクチュエータ)
                        dxErrorSet = dataMotorActuator.DxErrInfo;
                        if (dxErrorSet != null)
                        {
                            this._imgDiagnosisMotor.SetDiagnosisResult(dxErrorSet.Result);
                        }

                        if (isVisibleWarranty)
                        {
                            // Each WrResult is cast to the nullable warranty status that the image
                            // expects.
                            this._imgWarrantyController.SetWarrantyStatus((WarrantyImage.WarrantyStatus?)dataMotorController.WrResult);
                            this._imgWarrantyTorque.SetWarrantyStatus((WarrantyImage.WarrantyStatus?)dataMotorThoroughputSet.WrResult);
                            this._imgWarrantyMotor.SetWarrantyStatus((WarrantyImage.WarrantyStatus?)dataMotorActuator.WrResult);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                ex.ToString();
            }
        }

        #endregion Plublic Method

        #region UpdateFunction method

        /// <summary>
        /// コントロール間でのやり取りを処理する処理(内部用)
        /// </summary>
        /// <param name="sender">処理元</param>
        /// <param name="e">イベント引数。</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Only updates the stored controller sub-mode or the button enablement. It does not
            // change which button is checked and does not raise ActionEvent.
            switch (e.EventType)
            {
                case RequestEventType.MotorDevice:
                case RequestEventType.MotorDeviceCommon:
                case RequestEventType.MotorDeviceDetail:
                case RequestEventType.MotorDeviceSetting:
                case RequestEventType.MotorDeviceCommonPCT:
                case RequestEventType.MotorDeviceDetailPCT:
                case RequestEventType.MotorDeviceSettingSensor:
                    // MotorDevice and the common, detail, PCT and sensor requests all store
                    // MotorSetting, not Motor. After any of them, the controller button raises
                    // plain MotorDevice.
                    this._machineControllerType = MachineType.MotorSetting;
                    break;

                case RequestEventType.MotorDeviceSettingStore:
                    this._machineControllerType = MachineType.MotorSettingStore;
                    break;

                case RequestEventType.MotorDeviceSettingRead:
                    this._machineControllerType = MachineType.MotorSettingRead;
                    break;

                case RequestEventType.MotorDeviceSettingEntry:
                    this._machineControllerType = MachineType.MotorSettingEntry;
                    break;

                case RequestEventType.MotorDeviceSettingRepeat:
                    this._machineControllerType = MachineType.MotorSettingRepeat;
                    break;

                case RequestEventType.Connected:
                    // The connection request is handled without its own catch. An exception here
                    // reaches the caller of UpdateFunction.
                    this.OnConnected(ref e);
                    break;

                case RequestEventType.MotorDeviceTorque:
                case RequestEventType.MotorDeviceTorqueCommon:
                case RequestEventType.MotorDeviceTorqueSettingTest:
                case RequestEventType.MotorDeviceActuator:
                case RequestEventType.MotorDeviceActuatorCommon:
                    // Torque and actuator requests leave the controller sub-mode as it was.
                    break;

                default:
                    break;
            }
        }

        #endregion UpdateFunction method

        #region Event method

        /// <summary>
        /// 接続状態変更時
        /// </summary>
        /// <param name="e"></param>
        private void OnConnected(ref RequestEventArgs e)
        {
            // For the MotorParameter and MotorPeripheralLength application types, the torque and
            // actuator buttons are disabled; all other types enable them. The controller button is
            // never disabled here. Manager must be set before a Connected request arrives.
            bool isUse = true;
            switch (this.Manager.ApplicationType)
            {
                case ApplicationType.MotorParameter:
				case ApplicationType.MotorPeripheralLength:
                    isUse = false;
                    break;

                default:
                    break;
            }
            this._torqueRadioButton.Enabled = isUse;
            this._motorRadioButton.Enabled = isUse;
        }

        /// <summary>
        /// LED表示更新
        /// </summary>
        /// <param name="type"></param>
        public void UpdateConnectStatus(ConnectStatusType type)
        {
            try
            {
                // Connectors 2 and 3 meet at the controller/torque boundary, and 4 and 5 at the
                // torque/actuator boundary. Connect is split into left and right halves across
                // each pair, while any other status is copied to all four. The outer connectors 1
                // and 6 are not updated.
                this._connectImage2.ConnectStatus = (type == ConnectStatusType.Connect) ? ConnectStatusType.ConnectHalfLeft : type;
                this._connectImage3.ConnectStatus = (type == ConnectStatusType.Connect) ? ConnectStatusType.ConnectHalfRight : type;
                this._connectImage4.ConnectStatus = (type == ConnectStatusType.Connect) ? ConnectStatusType.ConnectHalfLeft : type;
                this._connectImage5.ConnectStatus = (type == ConnectStatusType.Connect) ? ConnectStatusType.ConnectHalfRight : type;
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        #endregion Event method

        #region IMachineSubPanelMotor メンバ

        /// <summary>
        /// Forwards to the base control, so the interface and the control share one visibility
        /// state.
        /// </summary>
        bool IMachineSubPanelMotor.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        bool IMachineSubPanelMotor.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        /// <summary>
        /// Sets the width directly, bypassing the torque-panel width calculation in
        /// ShowMachineControl.
        /// </summary>
        int IMachineSubPanelMotor.Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
            }
        }

        #endregion IMachineSubPanelMotor メンバ

        #region Designer

        /// <summary>
        /// Designer container; it is disposed in Dispose. The tooltip is released separately, in
        /// OnHandleDestroyed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CustomImage3RadioButton _controllerRadioButton;
        private CustomImage3RadioButton _torqueRadioButton;
        private CustomImage3RadioButton _motorRadioButton;
        private ConnectImage _connectImage6;
        private ConnectImage _connectImage1;
        private ConnectImage _connectImage2;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanel;
        private System.Windows.Forms.Panel _controllerPanel;
        private System.Windows.Forms.Panel _torquePanel;
        private ConnectImage _connectImage3;
        private ConnectImage _connectImage4;
        private System.Windows.Forms.Panel _motorPanel;
        private ConnectImage _connectImage5;
        private WarrantyImage _imgWarrantyController;
        private DiagnosisImage _imgDiagnosisController;
        private WarrantyImage _imgWarrantyTorque;
        private DiagnosisImage _imgDiagnosisTorque;
        private WarrantyImage _imgWarrantyMotor;
        private DiagnosisImage _imgDiagnosisMotor;

        /// <summary>
        /// Only the designer components container is disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one non-wrapping row of three 125-wide panels. Each panel holds its radio button
        /// at x 32, connector images on both sides, and the diagnosis and warranty images below at
        /// y 66 and y 83. It also wires the three CheckedChanged handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorFront));
            this._flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._controllerPanel = new System.Windows.Forms.Panel();
            this._imgWarrantyController = new WarrantyImage();
            this._imgDiagnosisController = new DiagnosisImage();
            this._connectImage2 = new ConnectImage();
            this._connectImage1 = new ConnectImage();
            this._controllerRadioButton = new CustomImage3RadioButton();
            this._torquePanel = new System.Windows.Forms.Panel();
            this._imgWarrantyTorque = new WarrantyImage();
            this._imgDiagnosisTorque = new DiagnosisImage();
            this._connectImage4 = new ConnectImage();
            this._connectImage3 = new ConnectImage();
            this._torqueRadioButton = new CustomImage3RadioButton();
            this._motorPanel = new System.Windows.Forms.Panel();
            this._imgWarrantyMotor = new WarrantyImage();
            this._imgDiagnosisMotor = new DiagnosisImage();
            this._connectImage5 = new ConnectImage();
            this._motorRadioButton = new CustomImage3RadioButton();
            this._connectImage6 = new ConnectImage();
            this._flowLayoutPanel.SuspendLayout();
            this._controllerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._imgWarrantyController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgDiagnosisController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage1)).BeginInit();
            this._torquePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._imgWarrantyTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgDiagnosisTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage3)).BeginInit();
            this._motorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._imgWarrantyMotor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgDiagnosisMotor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage6)).BeginInit();
            this.SuspendLayout();
            // 
            // _flowLayoutPanel
            // 
            this._flowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._flowLayoutPanel.Controls.Add(this._controllerPanel);
            this._flowLayoutPanel.Controls.Add(this._torquePanel);
            this._flowLayoutPanel.Controls.Add(this._motorPanel);
            this._flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._flowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this._flowLayoutPanel.Name = "_flowLayoutPanel";
            this._flowLayoutPanel.Size = new System.Drawing.Size(378, 100);
            this._flowLayoutPanel.TabIndex = 41;
            this._flowLayoutPanel.WrapContents = false;
            // 
            // _controllerPanel
            // 
            this._controllerPanel.Controls.Add(this._controllerRadioButton);
            this._controllerPanel.Controls.Add(this._imgWarrantyController);
            this._controllerPanel.Controls.Add(this._imgDiagnosisController);
            this._controllerPanel.Controls.Add(this._connectImage2);
            this._controllerPanel.Controls.Add(this._connectImage1);
            this._controllerPanel.Location = new System.Drawing.Point(0, 0);
            this._controllerPanel.Margin = new System.Windows.Forms.Padding(0);
            this._controllerPanel.Name = "_controllerPanel";
            this._controllerPanel.Size = new System.Drawing.Size(125, 100);
            this._controllerPanel.TabIndex = 42;
            // 
            // _imgWarrantyController
            // 
            this._imgWarrantyController.Location = new System.Drawing.Point(12, 83);
            this._imgWarrantyController.Name = "_imgWarrantyController";
            this._imgWarrantyController.Size = new System.Drawing.Size(100, 15);
            this._imgWarrantyController.TabIndex = 41;
            this._imgWarrantyController.TabStop = false;
            // 
            // _imgDiagnosisController
            // 
            this._imgDiagnosisController.Image = ((System.Drawing.Image)(resources.GetObject("_imgDiagnosisController.Image")));
            this._imgDiagnosisController.Location = new System.Drawing.Point(12, 66);
            this._imgDiagnosisController.Name = "_imgDiagnosisController";
            this._imgDiagnosisController.Size = new System.Drawing.Size(100, 15);
            this._imgDiagnosisController.TabIndex = 40;
            this._imgDiagnosisController.TabStop = false;
            // 
            // _connectImage2
            // 
            this._connectImage2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._connectImage2.ConnectStatus = ConnectStatusType.None;
            this._connectImage2.Image = ((System.Drawing.Image)(resources.GetObject("_connectImage2.Image")));
            this._connectImage2.Location = new System.Drawing.Point(92, 1);
            this._connectImage2.Margin = new System.Windows.Forms.Padding(4);
            this._connectImage2.Name = "_connectImage2";
            this._connectImage2.Size = new System.Drawing.Size(33, 62);
            this._connectImage2.TabIndex = 39;
            this._connectImage2.TabStop = false;
            // 
            // _connectImage1
            // 
            this._connectImage1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._connectImage1.ConnectStatus = ConnectStatusType.None;
            this._connectImage1.Image = global::Lorvolin.Framework.View.Properties.Resources.shortConnect;
            this._connectImage1.Location = new System.Drawing.Point(0, 1);
            this._connectImage1.Margin = new System.Windows.Forms.Padding(4);
            this._connectImage1.Name = "_connectImage1";
            this._connectImage1.Size = new System.Drawing.Size(32, 62);
            this._connectImage1.TabIndex = 38;
            this._connectImage1.TabStop = false;
            // 
            // _controllerRadioButton
            // 
            this._controllerRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._controllerRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this._controllerRadioButton.FlatAppearance.BorderSize = 0;
            this._controllerRadioButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this._controllerRadioButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this._controllerRadioButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this._controllerRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._controllerRadioButton.FocusImage = ((System.Drawing.Image)(resources.GetObject("_controllerRadioButton.FocusImage")));
            this._controllerRadioButton.Image = global::Lorvolin.Framework.View.Properties.Resources.controller14F;
            this._controllerRadioButton.Location = new System.Drawing.Point(32, 0);
            this._controllerRadioButton.LockClick = false;
            this._controllerRadioButton.Name = "_controllerRadioButton";
            this._controllerRadioButton.NormalImage = ((System.Drawing.Image)(resources.GetObject("_controllerRadioButton.NormalImage")));
            this._controllerRadioButton.Size = new System.Drawing.Size(61, 61);
            this._controllerRadioButton.TabIndex = 28;
            this._controllerRadioButton.TabStop = true;
            this._controllerRadioButton.UseVisualStyleBackColor = true;
            this._controllerRadioButton.CheckedChanged += new System.EventHandler(this._controllerRadioButton_CheckedChanged);
            // 
            // _torquePanel
            // 
            this._torquePanel.Controls.Add(this._torqueRadioButton);
            this._torquePanel.Controls.Add(this._imgWarrantyTorque);
            this._torquePanel.Controls.Add(this._imgDiagnosisTorque);
            this._torquePanel.Controls.Add(this._connectImage4);
            this._torquePanel.Controls.Add(this._connectImage3);
            this._torquePanel.Location = new System.Drawing.Point(125, 0);
            this._torquePanel.Margin = new System.Windows.Forms.Padding(0);
            this._torquePanel.Name = "_torquePanel";
            this._torquePanel.Size = new System.Drawing.Size(125, 100);
            this._torquePanel.TabIndex = 42;
            // 
            // _imgWarrantyTorque
            // 
            this._imgWarrantyTorque.Location = new System.Drawing.Point(12, 83);
            this._imgWarrantyTorque.Name = "_imgWarrantyTorque";
            this._imgWarrantyTorque.Size = new System.Drawing.Size(100, 15);
            this._imgWarrantyTorque.TabIndex = 46;
            this._imgWarrantyTorque.TabStop = false;
            // 
            // _imgDiagnosisTorque
            // 
            this._imgDiagnosisTorque.Image = ((System.Drawing.Image)(resources.GetObject("_imgDiagnosisTorque.Image")));
            this._imgDiagnosisTorque.Location = new System.Drawing.Point(12, 66);
            this._imgDiagnosisTorque.Name = "_imgDiagnosisTorque";
            this._imgDiagnosisTorque.Size = new System.Drawing.Size(100, 15);
            this._imgDiagnosisTorque.TabIndex = 45;
            this._imgDiagnosisTorque.TabStop = false;
            // 
            // _connectImage4
            // 
            this._connectImage4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._connectImage4.ConnectStatus = ConnectStatusType.None;
            this._connectImage4.Image = global::Lorvolin.Framework.View.Properties.Resources.shortConnect;
            this._connectImage4.Location = new System.Drawing.Point(92, 1);
            this._connectImage4.Margin = new System.Windows.Forms.Padding(4);
            this._connectImage4.Name = "_connectImage4";
            this._connectImage4.Size = new System.Drawing.Size(33, 62);
            this._connectImage4.TabIndex = 44;
            this._connectImage4.TabStop = false;
            // 
            // _connectImage3
            // 
            this._connectImage3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._connectImage3.ConnectStatus = ConnectStatusType.None;
            this._connectImage3.Image = global::Lorvolin.Framework.View.Properties.Resources.shortConnect;
            this._connectImage3.Location = new System.Drawing.Point(0, 1);
            this._connectImage3.Margin = new System.Windows.Forms.Padding(4);
            this._connectImage3.Name = "_connectImage3";
            this._connectImage3.Size = new System.Drawing.Size(32, 62);
            this._connectImage3.TabIndex = 43;
            this._connectImage3.TabStop = false;
            // 
            // _torqueRadioButton
            // 
            this._torqueRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._torqueRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this._torqueRadioButton.FlatAppearance.BorderSize = 0;
            this._torqueRadioButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this._torqueRadioButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this._torqueRadioButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this._torqueRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._torqueRadioButton.FocusImage = ((System.Drawing.Image)(resources.GetObject("_torqueRadioButton.FocusImage")));
            this._torqueRadioButton.Image = global::Lorvolin.Framework.View.Properties.Resources.torque14F;
            this._torqueRadioButton.Location = new System.Drawing.Point(32, 0);
            this._torqueRadioButton.LockClick = false;
            this._torqueRadioButton.Name = "_torqueRadioButton";
            this._torqueRadioButton.NormalImage = ((System.Drawing.Image)(resources.GetObject("_torqueRadioButton.NormalImage")));
            this._torqueRadioButton.Size = new System.Drawing.Size(61, 61);
            this._torqueRadioButton.TabIndex = 31;
            this._torqueRadioButton.TabStop = true;
            this._torqueRadioButton.UseVisualStyleBackColor = true;
            this._torqueRadioButton.CheckedChanged += new System.EventHandler(this._torqueRadioButton_CheckedChanged);
            // 
            // _motorPanel
            // 
            this._motorPanel.Controls.Add(this._motorRadioButton);
            this._motorPanel.Controls.Add(this._imgWarrantyMotor);
            this._motorPanel.Controls.Add(this._imgDiagnosisMotor);
            this._motorPanel.Controls.Add(this._connectImage5);
            this._motorPanel.Controls.Add(this._connectImage6);
            this._motorPanel.Location = new System.Drawing.Point(250, 0);
            this._motorPanel.Margin = new System.Windows.Forms.Padding(0);
            this._motorPanel.Name = "_motorPanel";
            this._motorPanel.Size = new System.Drawing.Size(125, 100);
            this._motorPanel.TabIndex = 42;
            // 
            // _imgWarrantyMotor
            // 
            this._imgWarrantyMotor.Location = new System.Drawing.Point(12, 83);
            this._imgWarrantyMotor.Name = "_imgWarrantyMotor";
            this._imgWarrantyMotor.Size = new System.Drawing.Size(100, 15);
            this._imgWarrantyMotor.TabIndex = 47;
            this._imgWarrantyMotor.TabStop = false;
            // 
            // _imgDiagnosisMotor
            // 
            this._imgDiagnosisMotor.Image = ((System.Drawing.Image)(resources.GetObject("_imgDiagnosisMotor.Image")));
            this._imgDiagnosisMotor.Location = new System.Drawing.Point(12, 66);
            this._imgDiagnosisMotor.Name = "_imgDiagnosisMotor";
            this._imgDiagnosisMotor.Size = new System.Drawing.Size(100, 15);
            this._imgDiagnosisMotor.TabIndex = 46;
            this._imgDiagnosisMotor.TabStop = false;
            // 
            // _connectImage5
            // 
            this._connectImage5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._connectImage5.ConnectStatus = ConnectStatusType.None;
            this._connectImage5.Image = global::Lorvolin.Framework.View.Properties.Resources.shortConnect;
            this._connectImage5.Location = new System.Drawing.Point(0, 1);
            this._connectImage5.Margin = new System.Windows.Forms.Padding(4);
            this._connectImage5.Name = "_connectImage5";
            this._connectImage5.Size = new System.Drawing.Size(32, 62);
            this._connectImage5.TabIndex = 45;
            this._connectImage5.TabStop = false;
            // 
            // _motorRadioButton
            // 
            this._motorRadioButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._motorRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this._motorRadioButton.FlatAppearance.BorderSize = 0;
            this._motorRadioButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this._motorRadioButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this._motorRadioButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this._motorRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._motorRadioButton.FocusImage = ((System.Drawing.Image)(resources.GetObject("_motorRadioButton.FocusImage")));
            this._motorRadioButton.Image = global::Lorvolin.Framework.View.Properties.Resources.motor14F;
            this._motorRadioButton.Location = new System.Drawing.Point(32, 0);
            this._motorRadioButton.LockClick = false;
            this._motorRadioButton.Name = "_motorRadioButton";
            this._motorRadioButton.NormalImage = ((System.Drawing.Image)(resources.GetObject("_motorRadioButton.NormalImage")));
            this._motorRadioButton.Size = new System.Drawing.Size(61, 61);
            this._motorRadioButton.TabIndex = 34;
            this._motorRadioButton.TabStop = true;
            this._motorRadioButton.UseVisualStyleBackColor = true;
            this._motorRadioButton.CheckedChanged += new System.EventHandler(this._motorRadioButton_CheckedChanged);
            // 
            // _connectImage6
            // 
            this._connectImage6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._connectImage6.ConnectStatus = ConnectStatusType.None;
            this._connectImage6.Image = global::Lorvolin.Framework.View.Properties.Resources.shortConnect;
            this._connectImage6.Location = new System.Drawing.Point(92, 1);
            this._connectImage6.Margin = new System.Windows.Forms.Padding(4);
            this._connectImage6.Name = "_connectImage6";
            this._connectImage6.Size = new System.Drawing.Size(33, 62);
            this._connectImage6.TabIndex = 37;
            this._connectImage6.TabStop = false;
            // 
            // MotorFront
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._flowLayoutPanel);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MotorFront";
            this.Size = new System.Drawing.Size(375, 100);
            this.Load += new System.EventHandler(this.Motor14F_Load);
            this._flowLayoutPanel.ResumeLayout(false);
            this._controllerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._imgWarrantyController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgDiagnosisController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage1)).EndInit();
            this._torquePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._imgWarrantyTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgDiagnosisTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage3)).EndInit();
            this._motorPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._imgWarrantyMotor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgDiagnosisMotor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._connectImage6)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
