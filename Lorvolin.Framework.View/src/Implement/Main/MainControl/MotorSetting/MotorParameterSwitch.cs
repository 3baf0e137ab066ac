/*
 * Hosts two motor-parameter screens behind a pair of image radio buttons and shows one of them at
 * a time in `_functionPanel`. Checking a button fires its CheckedChanged handler, which calls
 * TabChanged. TabChanged closes the screen that was shown before, then builds or reuses the chosen
 * screen, and raises ActionEvent with a motor-mode request. `_lastTabIdx` records which screen is
 * currently set up. The public InitializePanel, ClosePanel and UpdateFunction calls are forwarded
 * to whichever screen TabType names. Most methods swallow every exception, so a failure leaves the
 * current state as it is.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Lorvolin.ApplicationFramework;
using Lorvolin.Framework.View.Implement;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Parts.Implement.Button;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モータパラメータ設定画面のUIController
    /// </summary>
    public class MotorParameterSwitch : UserControl, IMotorControl
    {
        #region フィールド
        /// <summary>コントローラ機能用のイベント。</summary>
        private RequestEventHandler _actionEvent = null;

        /// <summary>ツールチップを保持する。</summary>
        private ToolTip _toolTip = null;

        /// <summary>モータパラメータ設定画面クラスを保持。</summary>
        private MotorParameter _parameter = null;

        /// <summary>モータパラメータ(実測)設定画面クラスを保持。</summary>
        private MotorParameterReal _parameterReal = null;
        #endregion

        #region プロパティ

        /// <summary>
        /// コントローラ機能用のイベント
        /// </summary>
        public event RequestEventHandler ActionEvent
        {
            add
            {
                RequestEventHandler checkEvent = this._actionEvent;
                RequestEventHandler comparand;
                // The loop retries whenever another thread changed _actionEvent between the read and the
                // exchange, so concurrent add calls never drop a handler.
                do
                {
                    comparand = checkEvent;
                    RequestEventHandler value2 = (RequestEventHandler)Delegate.Combine(comparand, value);
                    checkEvent = System.Threading.Interlocked.CompareExchange<RequestEventHandler>(ref this._actionEvent, value2, comparand);
                } while (checkEvent != comparand);
            }
            // Uses the same compare-and-exchange retry as add, but with Delegate.Remove. Removing
            // the last handler leaves `_actionEvent` null, which is why the raise sites test it
            // for null first.
            remove
            {
                RequestEventHandler checkEvent = this._actionEvent;
                RequestEventHandler comparand;
                do
                {
                    comparand = checkEvent;
                    RequestEventHandler value2 = (RequestEventHandler)Delegate.Remove(comparand, value);
                    checkEvent = System.Threading.Interlocked.CompareExchange<RequestEventHandler>(ref this._actionEvent, value2, comparand);
                } while (checkEvent != comparand);
            }
        }

        /// <summary>
        /// 機能管理クラスのプロパティ用
        /// </summary>
        public FunctionManager Manager { get; set; }

        /// <summary>
        /// タブ切り替え用ロック
        /// </summary>
        public bool isLockTabChange { get; set; }

        /// <summary>
        /// タブタイプのプロパティ
        /// </summary>
        public MotorTabTypeIndex TabType
        {
            get
            {
                try
                {
                    // Answers from the radio buttons' Checked state, not from `_lastTabIdx`. It
                    // therefore reflects a button change even when TabChanged was blocked by
                    // isLockTabChange.
                    if (this._radioButtonCommon.Checked)
                    {
                        return MotorTabTypeIndex.Common;
                    }

                    if (this._radioButtonPct.Checked)
                    {
                        return MotorTabTypeIndex.PctCommon;
                    }
                }
                catch
                {
                    // Do Noting!
                }
              
                // Reached when neither button is checked, or when reading a button throws. Common
                // is the fallback in both cases.
                return MotorTabTypeIndex.Common;
            }
            set
            {
                // Any value other than PctCommon checks the Common button. Changing Checked this
                // way runs the CheckedChanged handlers below, so setting this property also
                // switches the displayed screen.
                switch (value)
                {
                    case MotorTabTypeIndex.PctCommon:
                        this._radioButtonPct.Checked = true;
                        _radioButtonPct.Invalidate();
                        break;
                    default:
                        this._radioButtonCommon.Checked = true;
                        _radioButtonCommon.Invalidate();
                        break;
                }
            }
        }
        #endregion

        #region プライベートメンバ
        /// <summary>直前に選択されたタブタイプが格納される。</summary>
        private MotorTabTypeIndex? _lastTabIdx = null;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">機能管理クラス</param>
        public MotorParameterSwitch(FunctionManager manager)
        {
            // Manager must be assigned before InitializeControl, which reads
            // `Manager.MaintenanceMakerType`. InitializeComponent must run before
            // InitializeResource, because the tooltips attach to the radio buttons that
            // InitializeComponent creates.
            this.Manager = manager;

            this.InitializeComponent();
            this.InitializeResource();
            this.InitializeControl();
        }

        /// <summary>
        /// 初期化を行われた制御が破棄時
        /// </summary>
        /// <param name="e">イベントデータを格納している EventArgs。</param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // InitializeResource rebuilds the tooltip whenever `_toolTip` is null, so clearing the
            // field here lets it be created again later.
            if (this._toolTip != null)
            {
                this._toolTip.Dispose();
                this._toolTip = null;
            }

            base.OnHandleDestroyed(e);
        }
        
        #region イベント
        /// <summary>
        /// FormのLoad処理
        /// </summary>
        private void MotorParameterSwitch_Load(object sender, EventArgs e)
        {
            try
            {
                 // The first assignment goes through the Common CheckedChanged handler into
                 // TabChanged. With `_lastTabIdx` still null, nothing is closed and the Common
                 // screen is built and shown.
                 this.TabType = MotorTabTypeIndex.Common;
            }
            catch (Exception ex)
            {
                // Do Noting!
            }
        }
        #endregion

        #region パブリックメソッド

        /// <summary>
        /// Resource情報の取得
        /// </summary>
        public void InitializeResource()
        {
            try
            {
                if (this._toolTip == null)
                {
                    // Created only once. Repeated calls reuse the tooltip and only reset its texts
                    // from the current string resources.
                    this._toolTip = Lorvolin.MaintenanceSystem.View.External.Factory.CreateToolTip();
                }

                Resource.Interface.MainForm.IMainAreaString strForm
                    = Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateMainArea();

                this._toolTip.SetToolTip(this._radioButtonCommon, strForm.MotorStatus);
                this._toolTip.SetToolTip(this._radioButtonPct, strForm.MotorRealStatus);
            }
            catch (Exception ex)
            {
                // Do Noting!
            }
        }

        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void InitializeControl()
        {
            try
            {
                bool isHide = false;
                // Company, Password and None set the flag to true, which makes the PctCommon
                // button visible. Any other maker type leaves it false and hides that button. If
                // Manager is null, the catch leaves the button at its designer default.
                switch (this.Manager.MaintenanceMakerType)
                {
                    case MaintenanceMakerType.Company:
                        isHide = true;
                        break;
                    case MaintenanceMakerType.Password:
                        isHide = true;
                        break;
                    case MaintenanceMakerType.None:
                        isHide = true;
                        break;
                }

                this._radioButtonPct.Visible = isHide;
            }
            catch (Exception e)
            {
                //Do Nothing!
            }
        }

        /// <summary>
        /// 画面の初期化
        /// </summary>
        public void InitializePanel()
        {
            try
            {
                // Forwards to the screen for the current TabType. If that screen has not been
                // created yet, nothing happens.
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
            catch (Exception e)
            {
                //Do Nothing!
            }
        }

        /// <summary>
        /// 画面の終了処理
        /// </summary>
        public void ClosePanel()
        {
            try
            {
                // Like InitializePanel, this acts only on the screen for the current TabType. The
                // other cached screen is left as it is.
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
            catch (Exception e)
            {
                //Do Nothing!
            }
        }

        /// <summary>
        /// 画面の更新情報を処理
        /// </summary>
        /// <param name="sender">通信クラス</param>
        /// <param name="e">イベント情報</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            try
            {
                // Update notifications reach only the active screen. The same `ref e` is passed
                // on, so that screen may replace the event arguments seen by the caller.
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
            catch (Exception ex)
            {
                // Do Noting!
            }
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// ボタンの共通タブ選択
        /// </summary>
        public void InitializeCommonTabSetting()
        {
            try
            {
                // The MotorParameter screen is created lazily on first selection and then cached.
                // Controls.Clear below removes it from the panel without disposing it, so later
                // switches reuse the same instance.
                if (this._parameter == null)
                {
                    Size size = this._functionPanel.Size;

                    this._parameter = new MotorParameter();
                    this._parameter.Manager = this.Manager;
                    this._parameter.Dock = DockStyle.Fill;
                    this._parameter.Size = size;
                }

                // Clearing first guarantees that the panel holds exactly one screen, the one being
                // selected.
                this._functionPanel.Controls.Clear();
                this._functionPanel.Controls.Add(this._parameter);
                this._parameter.InitializePanel();
               
                // The MotorDeviceCommon request is raised only for the motor machine types listed.
                // For any other MachineType the screen is shown but no mode change is requested.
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
                        // モータモード変更
                        if (this._actionEvent != null)
                        {
                            RequestEventArgs eventArgs = new RequestEventArgs(RequestEventType.MotorDeviceCommon, null);
                            this._actionEvent(this, ref eventArgs);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                //Do Nothing!
            }
        }

        /// <summary>
        /// ボタンの共通(実測)タブ選択
        /// </summary>
        public void InitializePctCommonTabSetting()
        {
            try
            {
                // Lazy creation and caching work the same way as for the Common screen.
                if (this._parameterReal == null)
                {
                    Size size = this._functionPanel.Size;

                    this._parameterReal = new MotorParameterReal();
                    this._parameterReal.Manager = this.Manager;
                    this._parameterReal.Dock = DockStyle.Fill;
                    this._parameterReal.Size = size;
                }

                this._functionPanel.Controls.Clear();
                this._functionPanel.Controls.Add(this._parameterReal);
                this._parameterReal.InitializePanel();

                // モータモード変更
                if (this._actionEvent != null)
                {
                    // Unlike the Common path, the MotorDeviceCommonPCT request is raised
                    // regardless of MachineType.
                    RequestEventArgs eventArgs = new RequestEventArgs(RequestEventType.MotorDeviceCommonPCT, null);
                    this._actionEvent(this, ref eventArgs);
                }
            }
            catch (Exception ex)
            {
                //Do Nothing!
            }
        }
        #endregion

        #region Common
        /// <summary>
        /// 画面の初期化情報
        /// </summary>
        /// <param name="index">タブ情報</param>
        private void InitPanel(MotorTabTypeIndex index)
        {
            // Any other index value does nothing.
            switch (index)
            {
                case MotorTabTypeIndex.Common:
                    this.InitializeCommonTabSetting();
                    break;
                case MotorTabTypeIndex.PctCommon:
                    this.InitializePctCommonTabSetting();
                    break;
            }
        }

        /// <summary>
        /// 画面の終了処理
        /// </summary>
        /// <param name="index">タブ情報</param>
        private void ClosePanel(MotorTabTypeIndex index)
        {
            // This overload closes the screen for an explicit index. TabChanged needs it because
            // TabType already names the new tab by the time the old one has to be closed.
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
            }
        }

        #endregion

        /// <summary>
        /// [共通]が変更された時
        /// </summary>
        /// <param name="sender">[共通]</param>
        /// <param name="e">イベント情報</param>
        private void _radioButtonCommon_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one button unchecks the other, so both handlers fire. The Checked test lets
            // TabChanged run only once, for the newly checked button.
            if (this._radioButtonCommon.Checked)
            {
                this.TabChanged();
            }
        }

        /// <summary>
        /// [共通実測]が変更された時
        /// </summary>
        /// <param name="sender">[共通実測]</param>
        /// <param name="e">イベント情報</param>
        private void _radioButtonPct_CheckedChanged(object sender, EventArgs e)
        {
            if (this._radioButtonPct.Checked)
            {
                this.TabChanged();
            }
        }

        /// <summary>
        /// ボタンのタグ変更の共通関数
        /// </summary>
        private void TabChanged()
        {
            // While locked, the button state can change but the shown screen and `_lastTabIdx`
            // stay as they were.
            if (this.isLockTabChange)
            {
                return;
            }

            // WM_SETREDRAW with 0 stops the panel from repainting while its child control is
            // swapped. This avoids showing an empty or half-built panel.
            User32ApiWrapper.SendMessage(this._functionPanel.Handle, User32ApiWrapper.WM_SETREDRAW, 0, 0);

            // 直前に選択されたタブタイプが無い、又は前回と異なるタブの場合には切り替え処理を行う。
            if (this._lastTabIdx != null && this._lastTabIdx != this.TabType)
            {
                // Example: `_lastTabIdx` is Common and the user checks the PctCommon button. The
                // MotorParameter screen is closed here, `_lastTabIdx` becomes PctCommon, and
                // InitPanel shows MotorParameterReal and raises MotorDeviceCommonPCT.
                this.ClosePanel(this._lastTabIdx.Value);
            }

            // If the same tab is chosen again, nothing is closed or rebuilt and only the redraw
            // toggle and refresh run.
            if (this._lastTabIdx != this.TabType)
            {
                // 直前に選択されたタブを保持
                this._lastTabIdx = this.TabType;

                this.InitPanel(this.TabType);
            }

            // Turning redraw back on does not repaint by itself, so the Refresh call below forces
            // the new screen to be drawn.
            User32ApiWrapper.SendMessage(this._functionPanel.Handle, User32ApiWrapper.WM_SETREDRAW, 1, 0);

            this._functionPanel.Refresh();
        }

        #region コンポーネント
        /// <summary>必要なデザイナー変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>機能画面を配置するパネル。</summary>
        private System.Windows.Forms.Panel _functionPanel;

        /// <summary>[共通実測]ボタン。</summary>
        private CustomImageRadioButton _radioButtonPct;

        /// <summary>[共通]ボタン。</summary>
        private CustomImageRadioButton _radioButtonCommon;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only `components` is disposed here. Child controls are released through
            // base.Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorParameterSwitch));
            this._functionPanel = new System.Windows.Forms.Panel();
            this._radioButtonPct = new CustomImageRadioButton();
            this._radioButtonCommon = new CustomImageRadioButton();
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
            // MotorParameterSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._functionPanel);
            this.Controls.Add(this._radioButtonPct);
            this.Controls.Add(this._radioButtonCommon);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorParameterSwitch";
            this.Size = new System.Drawing.Size(978, 405);
            this.Load += new System.EventHandler(this.MotorParameterSwitch_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
