/*
 * Shows motor parameters read-only as a WinForms user control, with each item drawn as a name
 * label, a value label and a unit label in one of three tables. InitializeComponent builds the
 * layout, InitializeResource sets the localized names and units, and a control manager created for
 * MotorDataType.Normal is handed this control so it can work on its labels. Manager must be
 * assigned before Load, which passes it on to the parameter function and the control manager and
 * then clears and initializes the panel. InitializePanel picks UpdatePanel or ClearPanel from the
 * application mode, and both reapply resources before calling the control manager. UpdateFunction
 * refreshes the panel on firmware-update-end and parameter-write-end requests, then forwards every
 * request to the parameter function.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// モーターセンター煌X0(MAKER)モータのパラメータ画面
    /// </summary>
    /// <remarks>
    /// 継承元の型: <see cref="System.Windows.Forms.UserControl"/>, <see cref="IMotorControl"/>
    /// </remarks>
    public class MotorCenterGx0MakerParameter : System.Windows.Forms.UserControl, IMotorControl
    {
        #region フィールド
        /// <summary>
        /// Parameter function object created in the constructor. It gets Manager on Load, and
        /// UpdateFunction forwards every request to it as long as it is not null.
        /// </summary>
        private MotorParameterFunction _function = null;
        /// <summary>モータコントロール管理クラス</summary>
        private MoterSettingCtrlManager _ctrlMng;

        /// <summary>
        /// 単位フォントを小さくして調整
        /// </summary>
        private FontUtil _fontUtil;
        #endregion

        #region デザイナ変数
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each item uses three labels: a _label name label docked left, a _labelValue label docked
        /// right that starts as the "・・・" placeholder, and a _labelUnit label docked left with zero
        /// margin that starts as "-". This class only sets the name and unit texts.
        /// </summary>
        private System.Windows.Forms.Label _labelValueTotalDistance;
        private System.Windows.Forms.Label _labelValueWheelSize;
        private System.Windows.Forms.Label _labelValueMotorUMaxTmp;
        private System.Windows.Forms.Label _labelValueFet3MaxTmp;
        private System.Windows.Forms.Label _labelValuePowerOnTimes;
        private System.Windows.Forms.Label _labelValueSerialNo;
        private System.Windows.Forms.Label _labelProductionDate;
        private System.Windows.Forms.Label _labelValueProductionDate;
        private System.Windows.Forms.Label _labelValueSoftVersion;
        private System.Windows.Forms.Label _labelValueGearRatio;
        private System.Windows.Forms.Label _labelTotalDistance;
        private System.Windows.Forms.Label _labelPowerOnTimes;
        private System.Windows.Forms.Label _labelGearRatio;
        private System.Windows.Forms.Label _labelWheelSize;
        private System.Windows.Forms.Label _labelSoftVersion;
        private System.Windows.Forms.Label _labelSerialNo;
        private System.Windows.Forms.Label _labelMotorUMaxTmp;
        private System.Windows.Forms.Label _labelValueFet6MaxTmp;
        private System.Windows.Forms.Label _labelFet6MaxTmp;
        private System.Windows.Forms.Label _labelFet3MaxTmp;
        private System.Windows.Forms.Label _labelValueMotorOnTime;
        private System.Windows.Forms.Label _labelMotorOnTime;
        private System.Windows.Forms.Label _labelUnitMotorUMaxTmp;
        private System.Windows.Forms.Label _labelUnitFet6MaxTmp;
        private System.Windows.Forms.Label _labelUnitFet3MaxTmp;
        private System.Windows.Forms.Label _labelUnitMotorOnTime;
        private System.Windows.Forms.Label _labelUnitTotalDistance;
        private System.Windows.Forms.Label _labelUnitPowerOnTimes;
        private System.Windows.Forms.Label _labelUnitWheelSize;
        private System.Windows.Forms.Label _labelUnitSerialNo;
        private System.Windows.Forms.Label _labelUnitProductionDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label _labelUnitUnitNo;
        private System.Windows.Forms.Label _labelUnitNo;
        private System.Windows.Forms.Label _labelValueUnitNo;
        private System.Windows.Forms.Label _labelUnitGearRatio;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanel1;
        private System.Windows.Forms.Label _labelUnitMotorULimitStartTmp;
        private System.Windows.Forms.Label _labelUnitFet6LimitStartTmp;
        private System.Windows.Forms.Label _labelValueMotorULimitStartTmp;
        private System.Windows.Forms.Label _labelUnitFet3LimitStartTmp;
        private System.Windows.Forms.Label _labelValueFet6LimitStartTmp;
        private System.Windows.Forms.Label _labelValueFet3LimitStartTmp;
        private System.Windows.Forms.Label _labelMotorULimitStartTmp;
        private System.Windows.Forms.Label _labelFet6LimitStartTmp;
        private System.Windows.Forms.Label _labelFet3LimitStartTmp;
        private System.Windows.Forms.Label _labelDi2;
        private System.Windows.Forms.Label _labelValueDi2;
        private System.Windows.Forms.Label _labelUnitDi2;
        private System.Windows.Forms.Label _labelMotorWMaxTmp;
        private System.Windows.Forms.Label _labelValueMotorWMaxTmp;
        private System.Windows.Forms.Label _labelUnitMotorWMaxTmp;
        private System.Windows.Forms.Label _labelMotorWLimitStartTmp;
        private System.Windows.Forms.Label _labelValueMotorWLimitStartTmp;
        private System.Windows.Forms.Label _labelUnitMotorWLimitStartTmp;
        #endregion

        #region 通常利用の場合のモーターパラメータ情報
        /// <summary>
        /// ソフトウェアアップデート回数
        /// </summary>
        private System.Windows.Forms.Label _labelFlashWriteCycle;
        /// <summary>
        /// ソフトウェアアップデート回数
        /// </summary>
        private System.Windows.Forms.Label _labelValueFlashWriteCycle;
        /// <summary>
        /// ソフトウェアアップデート回数
        /// </summary>
        private System.Windows.Forms.Label _labelUnitFlashWriteCycle;

        /// <summary>
        /// X1変速2速での駆動時間
        /// </summary>
        private System.Windows.Forms.Label _labelX1Shift2MotorOnTime;
        /// <summary>
        /// X1変速2速での駆動時間
        /// </summary>
        private System.Windows.Forms.Label _labelValueX1Shift2MotorOnTime;
        /// <summary>
        /// X1変速2速での駆動時間
        /// </summary>
        private System.Windows.Forms.Label _labelUnitX1Shift2MotorOnTime;
        /// <summary>
        /// X1変速切り替え回数
        /// </summary>
        private System.Windows.Forms.Label _labelX1ShiftCount;
        /// <summary>
        /// X1変速切り替え回数
        /// </summary>
        private System.Windows.Forms.Label _labelValueX1ShiftCount;
        /// <summary>
        /// X1変速切り替え回数
        /// </summary>
        private System.Windows.Forms.Label _labelUnitX1ShiftCount;
        /// <summary>
        /// X1変速（1速⇒2速）切り替え時のエラー回数
        /// </summary>
        private System.Windows.Forms.Label _labelX1Shift1ErrCount;
        /// <summary>
        /// X1変速（1速⇒2速）切り替え時のエラー回数
        /// </summary>
        private System.Windows.Forms.Label _labelValueX1Shift1ErrCount;
        /// <summary>
        /// X1変速（1速⇒2速）切り替え時のエラー回数
        /// </summary>
        private System.Windows.Forms.Label _labelUnitX1Shift1ErrCount;
        /// <summary>
        /// X1変速（2速⇒1速）切り替え時のエラー回数
        /// </summary>
        private System.Windows.Forms.Label _labelX1Shift2ErrCount;
        /// <summary>
        /// X1変速（2速⇒1速）切り替え時のエラー回数
        /// </summary>
        private System.Windows.Forms.Label _labelValueX1Shift2ErrCount;
        /// <summary>
        /// X1変速（2速⇒1速）切り替え時のエラー回数
        /// </summary>
        private System.Windows.Forms.Label _labelUnitX1Shift2ErrCount;
        /// <summary>
        /// 稼働時間
        /// </summary>
        private System.Windows.Forms.Label _labelRunTime;
        /// <summary>
        /// 稼働時間
        /// </summary>
        private System.Windows.Forms.Label _labelValueRunTime;
        /// <summary>
        /// 稼働時間
        /// </summary>
        private System.Windows.Forms.Label _labelUnitRunTime;
        #endregion

        #region コンストラクタ, Loadイベント
        /// <summary>
        /// <see cref="MotorCenterGx0MakerParameter"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public MotorCenterGx0MakerParameter()
        {
            // Must run first, because the control manager created below is given this control,
            // whose labels exist only after this call.
            InitializeComponent();

            // 通常の機能
            _function = new MotorParameterFunction();

            // Manager is still null at this point and is assigned on Load, so no method that needs
            // Manager may run before Load.
            _ctrlMng = new MoterSettingCtrlManager(this, MotorDataType.Normal);
        }

        /// <summary>
        /// ロード時の処理
        /// </summary>
        /// <param name="sender">発生源オブジェクト</param>
        /// <param name="e">イベントのデータ<see cref="EventArgs"/></param>
        private void MotorParameter_Load(object sender, EventArgs e)
        {
            // Any exception from the handover or the panel refresh is swallowed, so a failed Load
            // leaves the placeholders and the design-time texts on screen.
            try
            {
                // Manager is copied by reference at Load only. Assigning a new Manager later does
                // not reach _function or _ctrlMng until Load runs again.
                _function.Manager = this.Manager;
                _ctrlMng.Manager = this.Manager;

                // Both calls return at once while Manager is null. In the prepare and mismatch
                // modes InitializePanel calls ClearPanel again, so the panel is cleared twice.
                this.ClearPanel();
                // Decides from the current application mode whether the cleared panel is filled
                // with data.
                this.InitializePanel();
            }
            catch
            {
            }
        }
        #endregion

        #region 破棄, コンポーネント初期化
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container. The labels and panels are children in Controls
            // and are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画面部品を生成し、配置します。
        /// </summary>
        private void InitializeComponent()
        {
            this._labelFet6MaxTmp = new System.Windows.Forms.Label();
            this._labelFet3MaxTmp = new System.Windows.Forms.Label();
            this._labelUnitFet6MaxTmp = new System.Windows.Forms.Label();
            this._labelValueFet6MaxTmp = new System.Windows.Forms.Label();
            this._labelMotorOnTime = new System.Windows.Forms.Label();
            this._labelUnitTotalDistance = new System.Windows.Forms.Label();
            this._labelValueTotalDistance = new System.Windows.Forms.Label();
            this._labelTotalDistance = new System.Windows.Forms.Label();
            this._labelUnitWheelSize = new System.Windows.Forms.Label();
            this._labelValueWheelSize = new System.Windows.Forms.Label();
            this._labelPowerOnTimes = new System.Windows.Forms.Label();
            this._labelGearRatio = new System.Windows.Forms.Label();
            this._labelWheelSize = new System.Windows.Forms.Label();
            this._labelUnitFet3MaxTmp = new System.Windows.Forms.Label();
            this._labelValueFet3MaxTmp = new System.Windows.Forms.Label();
            this._labelSoftVersion = new System.Windows.Forms.Label();
            this._labelUnitPowerOnTimes = new System.Windows.Forms.Label();
            this._labelValuePowerOnTimes = new System.Windows.Forms.Label();
            this._labelSerialNo = new System.Windows.Forms.Label();
            this._labelUnitSerialNo = new System.Windows.Forms.Label();
            this._labelValueSerialNo = new System.Windows.Forms.Label();
            this._labelProductionDate = new System.Windows.Forms.Label();
            this._labelMotorUMaxTmp = new System.Windows.Forms.Label();
            this._labelUnitMotorUMaxTmp = new System.Windows.Forms.Label();
            this._labelValueMotorUMaxTmp = new System.Windows.Forms.Label();
            this._labelUnitProductionDate = new System.Windows.Forms.Label();
            this._labelValueProductionDate = new System.Windows.Forms.Label();
            this._labelUnitMotorOnTime = new System.Windows.Forms.Label();
            this._labelValueMotorOnTime = new System.Windows.Forms.Label();
            this._labelValueSoftVersion = new System.Windows.Forms.Label();
            this._labelValueGearRatio = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this._tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this._labelUnitRunTime = new System.Windows.Forms.Label();
            this._labelValueRunTime = new System.Windows.Forms.Label();
            this._labelRunTime = new System.Windows.Forms.Label();
            this._labelUnitFlashWriteCycle = new System.Windows.Forms.Label();
            this._labelValueFlashWriteCycle = new System.Windows.Forms.Label();
            this._labelFlashWriteCycle = new System.Windows.Forms.Label();
            this._labelUnitUnitNo = new System.Windows.Forms.Label();
            this._labelUnitNo = new System.Windows.Forms.Label();
            this._labelValueUnitNo = new System.Windows.Forms.Label();
            this._labelUnitGearRatio = new System.Windows.Forms.Label();
            this._labelDi2 = new System.Windows.Forms.Label();
            this._labelValueDi2 = new System.Windows.Forms.Label();
            this._labelUnitDi2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this._labelUnitX1Shift2ErrCount = new System.Windows.Forms.Label();
            this._labelValueX1Shift2ErrCount = new System.Windows.Forms.Label();
            this._labelX1Shift2ErrCount = new System.Windows.Forms.Label();
            this._labelUnitX1Shift1ErrCount = new System.Windows.Forms.Label();
            this._labelValueX1Shift1ErrCount = new System.Windows.Forms.Label();
            this._labelX1Shift1ErrCount = new System.Windows.Forms.Label();
            this._labelUnitX1ShiftCount = new System.Windows.Forms.Label();
            this._labelValueX1ShiftCount = new System.Windows.Forms.Label();
            this._labelX1ShiftCount = new System.Windows.Forms.Label();
            this._labelUnitX1Shift2MotorOnTime = new System.Windows.Forms.Label();
            this._labelValueX1Shift2MotorOnTime = new System.Windows.Forms.Label();
            this._labelX1Shift2MotorOnTime = new System.Windows.Forms.Label();
            this._labelMotorWLimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueMotorWLimitStartTmp = new System.Windows.Forms.Label();
            this._labelUnitMotorWLimitStartTmp = new System.Windows.Forms.Label();
            this._labelMotorWMaxTmp = new System.Windows.Forms.Label();
            this._labelValueMotorWMaxTmp = new System.Windows.Forms.Label();
            this._labelUnitMotorWMaxTmp = new System.Windows.Forms.Label();
            this._labelUnitMotorULimitStartTmp = new System.Windows.Forms.Label();
            this._labelUnitFet6LimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueMotorULimitStartTmp = new System.Windows.Forms.Label();
            this._labelUnitFet3LimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueFet6LimitStartTmp = new System.Windows.Forms.Label();
            this._labelValueFet3LimitStartTmp = new System.Windows.Forms.Label();
            this._labelMotorULimitStartTmp = new System.Windows.Forms.Label();
            this._labelFet6LimitStartTmp = new System.Windows.Forms.Label();
            this._labelFet3LimitStartTmp = new System.Windows.Forms.Label();
            this.flowLayoutPanel6.SuspendLayout();
            this._tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // _labelFet6MaxTmp
            // 
            this._labelFet6MaxTmp.AutoSize = true;
            this._labelFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet6MaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet6MaxTmp.Location = new System.Drawing.Point(13, 58);
            this._labelFet6MaxTmp.Name = "_labelFet6MaxTmp";
            this._labelFet6MaxTmp.Size = new System.Drawing.Size(80, 28);
            this._labelFet6MaxTmp.TabIndex = 256;
            this._labelFet6MaxTmp.Text = "FET6最大温度";
            this._labelFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet3MaxTmp
            // 
            this._labelFet3MaxTmp.AutoSize = true;
            this._labelFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet3MaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet3MaxTmp.Location = new System.Drawing.Point(13, 30);
            this._labelFet3MaxTmp.Name = "_labelFet3MaxTmp";
            this._labelFet3MaxTmp.Size = new System.Drawing.Size(80, 28);
            this._labelFet3MaxTmp.TabIndex = 254;
            this._labelFet3MaxTmp.Text = "FET3最大温度";
            this._labelFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet6MaxTmp
            // 
            this._labelUnitFet6MaxTmp.AutoSize = true;
            this._labelUnitFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet6MaxTmp.Location = new System.Drawing.Point(407, 58);
            this._labelUnitFet6MaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet6MaxTmp.Name = "_labelUnitFet6MaxTmp";
            this._labelUnitFet6MaxTmp.Size = new System.Drawing.Size(11, 28);
            this._labelUnitFet6MaxTmp.TabIndex = 272;
            this._labelUnitFet6MaxTmp.Text = "-";
            this._labelUnitFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet6MaxTmp
            // 
            this._labelValueFet6MaxTmp.AutoSize = true;
            this._labelValueFet6MaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet6MaxTmp.Location = new System.Drawing.Point(381, 58);
            this._labelValueFet6MaxTmp.Name = "_labelValueFet6MaxTmp";
            this._labelValueFet6MaxTmp.Size = new System.Drawing.Size(23, 28);
            this._labelValueFet6MaxTmp.TabIndex = 257;
            this._labelValueFet6MaxTmp.Text = "・・・";
            this._labelValueFet6MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorOnTime
            // 
            this._labelMotorOnTime.AutoSize = true;
            this._labelMotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorOnTime.Location = new System.Drawing.Point(13, 86);
            this._labelMotorOnTime.Name = "_labelMotorOnTime";
            this._labelMotorOnTime.Size = new System.Drawing.Size(53, 28);
            this._labelMotorOnTime.TabIndex = 251;
            this._labelMotorOnTime.Text = "稼働時間";
            this._labelMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitTotalDistance
            // 
            this._labelUnitTotalDistance.AutoSize = true;
            this._labelUnitTotalDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitTotalDistance.Location = new System.Drawing.Point(407, 2);
            this._labelUnitTotalDistance.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitTotalDistance.Name = "_labelUnitTotalDistance";
            this._labelUnitTotalDistance.Size = new System.Drawing.Size(11, 28);
            this._labelUnitTotalDistance.TabIndex = 269;
            this._labelUnitTotalDistance.Text = "-";
            this._labelUnitTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueTotalDistance
            // 
            this._labelValueTotalDistance.AutoSize = true;
            this._labelValueTotalDistance.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueTotalDistance.Location = new System.Drawing.Point(381, 2);
            this._labelValueTotalDistance.Name = "_labelValueTotalDistance";
            this._labelValueTotalDistance.Size = new System.Drawing.Size(23, 28);
            this._labelValueTotalDistance.TabIndex = 73;
            this._labelValueTotalDistance.Text = "・・・";
            this._labelValueTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelTotalDistance
            // 
            this._labelTotalDistance.AutoSize = true;
            this._labelTotalDistance.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelTotalDistance.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelTotalDistance.Location = new System.Drawing.Point(13, 2);
            this._labelTotalDistance.Name = "_labelTotalDistance";
            this._labelTotalDistance.Size = new System.Drawing.Size(65, 28);
            this._labelTotalDistance.TabIndex = 228;
            this._labelTotalDistance.Text = "総走行距離";
            this._labelTotalDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitWheelSize
            // 
            this._labelUnitWheelSize.AutoSize = true;
            this._labelUnitWheelSize.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitWheelSize.Location = new System.Drawing.Point(407, 30);
            this._labelUnitWheelSize.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitWheelSize.Name = "_labelUnitWheelSize";
            this._labelUnitWheelSize.Size = new System.Drawing.Size(11, 28);
            this._labelUnitWheelSize.TabIndex = 266;
            this._labelUnitWheelSize.Text = "-";
            this._labelUnitWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueWheelSize
            // 
            this._labelValueWheelSize.AutoSize = true;
            this._labelValueWheelSize.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueWheelSize.Location = new System.Drawing.Point(381, 30);
            this._labelValueWheelSize.Name = "_labelValueWheelSize";
            this._labelValueWheelSize.Size = new System.Drawing.Size(23, 28);
            this._labelValueWheelSize.TabIndex = 72;
            this._labelValueWheelSize.Text = "・・・";
            this._labelValueWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPowerOnTimes
            // 
            this._labelPowerOnTimes.AutoSize = true;
            this._labelPowerOnTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelPowerOnTimes.Location = new System.Drawing.Point(464, 58);
            this._labelPowerOnTimes.Name = "_labelPowerOnTimes";
            this._labelPowerOnTimes.Size = new System.Drawing.Size(69, 28);
            this._labelPowerOnTimes.TabIndex = 226;
            this._labelPowerOnTimes.Text = "電源ON回数";
            this._labelPowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelGearRatio
            // 
            this._labelGearRatio.AutoSize = true;
            this._labelGearRatio.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelGearRatio.Location = new System.Drawing.Point(464, 30);
            this._labelGearRatio.Name = "_labelGearRatio";
            this._labelGearRatio.Size = new System.Drawing.Size(78, 28);
            this._labelGearRatio.TabIndex = 224;
            this._labelGearRatio.Text = "ギア比（前・後）";
            this._labelGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelWheelSize
            // 
            this._labelWheelSize.AutoSize = true;
            this._labelWheelSize.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelWheelSize.Location = new System.Drawing.Point(13, 30);
            this._labelWheelSize.Name = "_labelWheelSize";
            this._labelWheelSize.Size = new System.Drawing.Size(29, 28);
            this._labelWheelSize.TabIndex = 223;
            this._labelWheelSize.Text = "周長";
            this._labelWheelSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet3MaxTmp
            // 
            this._labelUnitFet3MaxTmp.AutoSize = true;
            this._labelUnitFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet3MaxTmp.Location = new System.Drawing.Point(407, 30);
            this._labelUnitFet3MaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet3MaxTmp.Name = "_labelUnitFet3MaxTmp";
            this._labelUnitFet3MaxTmp.Size = new System.Drawing.Size(11, 28);
            this._labelUnitFet3MaxTmp.TabIndex = 271;
            this._labelUnitFet3MaxTmp.Text = "-";
            this._labelUnitFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet3MaxTmp
            // 
            this._labelValueFet3MaxTmp.AutoSize = true;
            this._labelValueFet3MaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet3MaxTmp.Location = new System.Drawing.Point(381, 30);
            this._labelValueFet3MaxTmp.Name = "_labelValueFet3MaxTmp";
            this._labelValueFet3MaxTmp.Size = new System.Drawing.Size(23, 28);
            this._labelValueFet3MaxTmp.TabIndex = 48;
            this._labelValueFet3MaxTmp.Text = "・・・";
            this._labelValueFet3MaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSoftVersion
            // 
            this._labelSoftVersion.AutoSize = true;
            this._labelSoftVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelSoftVersion.Location = new System.Drawing.Point(464, 2);
            this._labelSoftVersion.Name = "_labelSoftVersion";
            this._labelSoftVersion.Size = new System.Drawing.Size(100, 28);
            this._labelSoftVersion.TabIndex = 219;
            this._labelSoftVersion.Text = "ソフトウェアバージョン";
            this._labelSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitPowerOnTimes
            // 
            this._labelUnitPowerOnTimes.AutoSize = true;
            this._labelUnitPowerOnTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitPowerOnTimes.Location = new System.Drawing.Point(858, 58);
            this._labelUnitPowerOnTimes.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitPowerOnTimes.Name = "_labelUnitPowerOnTimes";
            this._labelUnitPowerOnTimes.Size = new System.Drawing.Size(11, 28);
            this._labelUnitPowerOnTimes.TabIndex = 268;
            this._labelUnitPowerOnTimes.Text = "-";
            this._labelUnitPowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValuePowerOnTimes
            // 
            this._labelValuePowerOnTimes.AutoSize = true;
            this._labelValuePowerOnTimes.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValuePowerOnTimes.Location = new System.Drawing.Point(832, 58);
            this._labelValuePowerOnTimes.Name = "_labelValuePowerOnTimes";
            this._labelValuePowerOnTimes.Size = new System.Drawing.Size(23, 28);
            this._labelValuePowerOnTimes.TabIndex = 46;
            this._labelValuePowerOnTimes.Text = "・・・";
            this._labelValuePowerOnTimes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSerialNo
            // 
            this._labelSerialNo.AutoSize = true;
            this._labelSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelSerialNo.Location = new System.Drawing.Point(464, 2);
            this._labelSerialNo.Name = "_labelSerialNo";
            this._labelSerialNo.Size = new System.Drawing.Size(57, 28);
            this._labelSerialNo.TabIndex = 216;
            this._labelSerialNo.Text = "シリアルNO";
            this._labelSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitSerialNo
            // 
            this._labelUnitSerialNo.AutoSize = true;
            this._labelUnitSerialNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitSerialNo.Location = new System.Drawing.Point(858, 2);
            this._labelUnitSerialNo.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitSerialNo.Name = "_labelUnitSerialNo";
            this._labelUnitSerialNo.Size = new System.Drawing.Size(11, 28);
            this._labelUnitSerialNo.TabIndex = 262;
            this._labelUnitSerialNo.Text = "-";
            this._labelUnitSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueSerialNo
            // 
            this._labelValueSerialNo.AutoSize = true;
            this._labelValueSerialNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSerialNo.Location = new System.Drawing.Point(832, 2);
            this._labelValueSerialNo.Name = "_labelValueSerialNo";
            this._labelValueSerialNo.Size = new System.Drawing.Size(23, 28);
            this._labelValueSerialNo.TabIndex = 44;
            this._labelValueSerialNo.Text = "・・・";
            this._labelValueSerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProductionDate
            // 
            this._labelProductionDate.AutoSize = true;
            this._labelProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelProductionDate.Location = new System.Drawing.Point(13, 2);
            this._labelProductionDate.Name = "_labelProductionDate";
            this._labelProductionDate.Size = new System.Drawing.Size(65, 28);
            this._labelProductionDate.TabIndex = 0;
            this._labelProductionDate.Text = "生産年月日";
            this._labelProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorUMaxTmp
            // 
            this._labelMotorUMaxTmp.AutoSize = true;
            this._labelMotorUMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorUMaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorUMaxTmp.Location = new System.Drawing.Point(13, 86);
            this._labelMotorUMaxTmp.Name = "_labelMotorUMaxTmp";
            this._labelMotorUMaxTmp.Size = new System.Drawing.Size(147, 28);
            this._labelMotorUMaxTmp.TabIndex = 260;
            this._labelMotorUMaxTmp.Text = "モータU相付近最大温度(CS)";
            this._labelMotorUMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorUMaxTmp
            // 
            this._labelUnitMotorUMaxTmp.AutoSize = true;
            this._labelUnitMotorUMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorUMaxTmp.Location = new System.Drawing.Point(407, 86);
            this._labelUnitMotorUMaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorUMaxTmp.Name = "_labelUnitMotorUMaxTmp";
            this._labelUnitMotorUMaxTmp.Size = new System.Drawing.Size(11, 28);
            this._labelUnitMotorUMaxTmp.TabIndex = 273;
            this._labelUnitMotorUMaxTmp.Text = "-";
            this._labelUnitMotorUMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorUMaxTmp
            // 
            this._labelValueMotorUMaxTmp.AutoSize = true;
            this._labelValueMotorUMaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorUMaxTmp.Location = new System.Drawing.Point(381, 86);
            this._labelValueMotorUMaxTmp.Name = "_labelValueMotorUMaxTmp";
            this._labelValueMotorUMaxTmp.Size = new System.Drawing.Size(23, 28);
            this._labelValueMotorUMaxTmp.TabIndex = 49;
            this._labelValueMotorUMaxTmp.Text = "・・・";
            this._labelValueMotorUMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitProductionDate
            // 
            this._labelUnitProductionDate.AutoSize = true;
            this._labelUnitProductionDate.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitProductionDate.Location = new System.Drawing.Point(407, 2);
            this._labelUnitProductionDate.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitProductionDate.Name = "_labelUnitProductionDate";
            this._labelUnitProductionDate.Size = new System.Drawing.Size(11, 28);
            this._labelUnitProductionDate.TabIndex = 261;
            this._labelUnitProductionDate.Text = "-";
            this._labelUnitProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueProductionDate
            // 
            this._labelValueProductionDate.AutoSize = true;
            this._labelValueProductionDate.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueProductionDate.Location = new System.Drawing.Point(381, 2);
            this._labelValueProductionDate.Name = "_labelValueProductionDate";
            this._labelValueProductionDate.Size = new System.Drawing.Size(23, 28);
            this._labelValueProductionDate.TabIndex = 1;
            this._labelValueProductionDate.Text = "・・・";
            this._labelValueProductionDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorOnTime
            // 
            this._labelUnitMotorOnTime.AutoSize = true;
            this._labelUnitMotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorOnTime.Location = new System.Drawing.Point(407, 86);
            this._labelUnitMotorOnTime.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorOnTime.Name = "_labelUnitMotorOnTime";
            this._labelUnitMotorOnTime.Size = new System.Drawing.Size(11, 28);
            this._labelUnitMotorOnTime.TabIndex = 270;
            this._labelUnitMotorOnTime.Text = "-";
            this._labelUnitMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorOnTime
            // 
            this._labelValueMotorOnTime.AutoSize = true;
            this._labelValueMotorOnTime.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorOnTime.Location = new System.Drawing.Point(381, 86);
            this._labelValueMotorOnTime.Name = "_labelValueMotorOnTime";
            this._labelValueMotorOnTime.Size = new System.Drawing.Size(23, 28);
            this._labelValueMotorOnTime.TabIndex = 252;
            this._labelValueMotorOnTime.Text = "・・・";
            this._labelValueMotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueSoftVersion
            // 
            this._labelValueSoftVersion.AutoSize = true;
            this._labelValueSoftVersion.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueSoftVersion.Location = new System.Drawing.Point(832, 2);
            this._labelValueSoftVersion.Name = "_labelValueSoftVersion";
            this._labelValueSoftVersion.Size = new System.Drawing.Size(23, 28);
            this._labelValueSoftVersion.TabIndex = 3;
            this._labelValueSoftVersion.Text = "・・・";
            this._labelValueSoftVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueGearRatio
            // 
            this._labelValueGearRatio.AutoSize = true;
            this._labelValueGearRatio.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueGearRatio.Location = new System.Drawing.Point(832, 30);
            this._labelValueGearRatio.Name = "_labelValueGearRatio";
            this._labelValueGearRatio.Size = new System.Drawing.Size(23, 28);
            this._labelValueGearRatio.TabIndex = 5;
            this._labelValueGearRatio.Text = "・・・";
            this._labelValueGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.flowLayoutPanel6.Controls.Add(this._tableLayoutPanel1);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel3);
            this.flowLayoutPanel6.Controls.Add(this.label2);
            this.flowLayoutPanel6.Controls.Add(this.tableLayoutPanel4);
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(-64, 5);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(932, 399);
            this.flowLayoutPanel6.TabIndex = 5;
            // 
            // _tableLayoutPanel1
            // 
            this._tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this._tableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._tableLayoutPanel1.ColumnCount = 6;
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.5F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.5F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this._tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tableLayoutPanel1.Controls.Add(this._labelValueSoftVersion, 4, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelSoftVersion, 3, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelUnitProductionDate, 2, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelProductionDate, 0, 0);
            this._tableLayoutPanel1.Controls.Add(this._labelValueProductionDate, 1, 0);
            this._tableLayoutPanel1.Location = new System.Drawing.Point(3, 10);
            this._tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this._tableLayoutPanel1.Name = "_tableLayoutPanel1";
            this._tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this._tableLayoutPanel1.RowCount = 1;
            this._tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this._tableLayoutPanel1.Size = new System.Drawing.Size(925, 28);
            this._tableLayoutPanel1.TabIndex = 13;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel3.Controls.Add(this._labelUnitRunTime, 5, 3);
            this.tableLayoutPanel3.Controls.Add(this._labelValueRunTime, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this._labelRunTime, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitFlashWriteCycle, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this._labelValueFlashWriteCycle, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this._labelFlashWriteCycle, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this._labelWheelSize, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelValueWheelSize, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitWheelSize, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelGearRatio, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelValueGearRatio, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitSerialNo, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelValueSerialNo, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelSerialNo, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitUnitNo, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitNo, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelValueUnitNo, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this._labelMotorOnTime, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this._labelValueMotorOnTime, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitMotorOnTime, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitGearRatio, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitPowerOnTimes, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this._labelValuePowerOnTimes, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this._labelPowerOnTimes, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this._labelDi2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this._labelValueDi2, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this._labelUnitDi2, 2, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 38);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(925, 140);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // _labelUnitRunTime
            // 
            this._labelUnitRunTime.AutoSize = true;
            this._labelUnitRunTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitRunTime.Location = new System.Drawing.Point(858, 86);
            this._labelUnitRunTime.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitRunTime.Name = "_labelUnitRunTime";
            this._labelUnitRunTime.Size = new System.Drawing.Size(11, 28);
            this._labelUnitRunTime.TabIndex = 283;
            this._labelUnitRunTime.Text = "-";
            this._labelUnitRunTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueRunTime
            // 
            this._labelValueRunTime.AutoSize = true;
            this._labelValueRunTime.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueRunTime.Location = new System.Drawing.Point(832, 86);
            this._labelValueRunTime.Name = "_labelValueRunTime";
            this._labelValueRunTime.Size = new System.Drawing.Size(23, 28);
            this._labelValueRunTime.TabIndex = 282;
            this._labelValueRunTime.Text = "・・・";
            this._labelValueRunTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelRunTime
            // 
            this._labelRunTime.AutoSize = true;
            this._labelRunTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelRunTime.Location = new System.Drawing.Point(464, 86);
            this._labelRunTime.Name = "_labelRunTime";
            this._labelRunTime.Size = new System.Drawing.Size(53, 28);
            this._labelRunTime.TabIndex = 281;
            this._labelRunTime.Text = "稼働時間";
            this._labelRunTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFlashWriteCycle
            // 
            this._labelUnitFlashWriteCycle.AutoSize = true;
            this._labelUnitFlashWriteCycle.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFlashWriteCycle.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitFlashWriteCycle.Location = new System.Drawing.Point(407, 114);
            this._labelUnitFlashWriteCycle.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFlashWriteCycle.Name = "_labelUnitFlashWriteCycle";
            this._labelUnitFlashWriteCycle.Size = new System.Drawing.Size(11, 28);
            this._labelUnitFlashWriteCycle.TabIndex = 280;
            this._labelUnitFlashWriteCycle.Text = "-";
            this._labelUnitFlashWriteCycle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFlashWriteCycle
            // 
            this._labelValueFlashWriteCycle.AutoSize = true;
            this._labelValueFlashWriteCycle.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFlashWriteCycle.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelValueFlashWriteCycle.Location = new System.Drawing.Point(381, 114);
            this._labelValueFlashWriteCycle.Name = "_labelValueFlashWriteCycle";
            this._labelValueFlashWriteCycle.Size = new System.Drawing.Size(23, 28);
            this._labelValueFlashWriteCycle.TabIndex = 279;
            this._labelValueFlashWriteCycle.Text = "・・・";
            this._labelValueFlashWriteCycle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFlashWriteCycle
            // 
            this._labelFlashWriteCycle.AutoSize = true;
            this._labelFlashWriteCycle.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFlashWriteCycle.Location = new System.Drawing.Point(13, 114);
            this._labelFlashWriteCycle.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this._labelFlashWriteCycle.Name = "_labelFlashWriteCycle";
            this._labelFlashWriteCycle.Size = new System.Drawing.Size(132, 28);
            this._labelFlashWriteCycle.TabIndex = 278;
            this._labelFlashWriteCycle.Text = "ソフトウェアアップデート回数";
            this._labelFlashWriteCycle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitUnitNo
            // 
            this._labelUnitUnitNo.AutoSize = true;
            this._labelUnitUnitNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitUnitNo.Location = new System.Drawing.Point(407, 2);
            this._labelUnitUnitNo.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitUnitNo.Name = "_labelUnitUnitNo";
            this._labelUnitUnitNo.Size = new System.Drawing.Size(11, 28);
            this._labelUnitUnitNo.TabIndex = 273;
            this._labelUnitUnitNo.Text = "-";
            this._labelUnitUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitNo
            // 
            this._labelUnitNo.AutoSize = true;
            this._labelUnitNo.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitNo.Location = new System.Drawing.Point(13, 2);
            this._labelUnitNo.Name = "_labelUnitNo";
            this._labelUnitNo.Size = new System.Drawing.Size(42, 28);
            this._labelUnitNo.TabIndex = 272;
            this._labelUnitNo.Text = "UnitNO";
            this._labelUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueUnitNo
            // 
            this._labelValueUnitNo.AutoSize = true;
            this._labelValueUnitNo.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueUnitNo.Location = new System.Drawing.Point(381, 2);
            this._labelValueUnitNo.Name = "_labelValueUnitNo";
            this._labelValueUnitNo.Size = new System.Drawing.Size(23, 28);
            this._labelValueUnitNo.TabIndex = 271;
            this._labelValueUnitNo.Text = "・・・";
            this._labelValueUnitNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitGearRatio
            // 
            this._labelUnitGearRatio.AutoSize = true;
            this._labelUnitGearRatio.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitGearRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this._labelUnitGearRatio.Location = new System.Drawing.Point(858, 30);
            this._labelUnitGearRatio.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitGearRatio.Name = "_labelUnitGearRatio";
            this._labelUnitGearRatio.Size = new System.Drawing.Size(11, 28);
            this._labelUnitGearRatio.TabIndex = 274;
            this._labelUnitGearRatio.Text = "-";
            this._labelUnitGearRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelDi2
            // 
            this._labelDi2.AutoSize = true;
            this._labelDi2.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelDi2.Location = new System.Drawing.Point(13, 58);
            this._labelDi2.Name = "_labelDi2";
            this._labelDi2.Size = new System.Drawing.Size(22, 28);
            this._labelDi2.TabIndex = 275;
            this._labelDi2.Text = "Di2";
            this._labelDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueDi2
            // 
            this._labelValueDi2.AutoSize = true;
            this._labelValueDi2.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueDi2.Location = new System.Drawing.Point(381, 58);
            this._labelValueDi2.Name = "_labelValueDi2";
            this._labelValueDi2.Size = new System.Drawing.Size(23, 28);
            this._labelValueDi2.TabIndex = 276;
            this._labelValueDi2.Text = "・・・";
            this._labelValueDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitDi2
            // 
            this._labelUnitDi2.AutoSize = true;
            this._labelUnitDi2.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitDi2.Location = new System.Drawing.Point(407, 58);
            this._labelUnitDi2.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitDi2.Name = "_labelUnitDi2";
            this._labelUnitDi2.Size = new System.Drawing.Size(11, 28);
            this._labelUnitDi2.TabIndex = 277;
            this._labelUnitDi2.Text = "-";
            this._labelUnitDi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.BackColor = System.Drawing.Color.LightGray;
            this.label2.Location = new System.Drawing.Point(3, 183);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(925, 1);
            this.label2.TabIndex = 12;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.GhostWhite;
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel4.Controls.Add(this._labelUnitX1Shift2ErrCount, 5, 6);
            this.tableLayoutPanel4.Controls.Add(this._labelValueX1Shift2ErrCount, 4, 6);
            this.tableLayoutPanel4.Controls.Add(this._labelX1Shift2ErrCount, 3, 6);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitX1Shift1ErrCount, 2, 6);
            this.tableLayoutPanel4.Controls.Add(this._labelValueX1Shift1ErrCount, 1, 6);
            this.tableLayoutPanel4.Controls.Add(this._labelX1Shift1ErrCount, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitX1ShiftCount, 5, 5);
            this.tableLayoutPanel4.Controls.Add(this._labelValueX1ShiftCount, 4, 5);
            this.tableLayoutPanel4.Controls.Add(this._labelX1ShiftCount, 3, 5);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitX1Shift2MotorOnTime, 2, 5);
            this.tableLayoutPanel4.Controls.Add(this._labelValueX1Shift2MotorOnTime, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this._labelX1Shift2MotorOnTime, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this._labelMotorWLimitStartTmp, 3, 4);
            this.tableLayoutPanel4.Controls.Add(this._labelValueMotorWLimitStartTmp, 4, 4);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitMotorWLimitStartTmp, 5, 4);
            this.tableLayoutPanel4.Controls.Add(this._labelMotorWMaxTmp, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this._labelValueMotorWMaxTmp, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitMotorWMaxTmp, 2, 4);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitMotorULimitStartTmp, 5, 3);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitFet3MaxTmp, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitFet6LimitStartTmp, 5, 2);
            this.tableLayoutPanel4.Controls.Add(this._labelValueMotorULimitStartTmp, 4, 3);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitFet3LimitStartTmp, 5, 1);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitTotalDistance, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this._labelValueFet3MaxTmp, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this._labelValueFet6LimitStartTmp, 4, 2);
            this.tableLayoutPanel4.Controls.Add(this._labelFet3MaxTmp, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this._labelValueFet3LimitStartTmp, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this._labelMotorULimitStartTmp, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this._labelTotalDistance, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this._labelFet6LimitStartTmp, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this._labelValueTotalDistance, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this._labelMotorUMaxTmp, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this._labelFet3LimitStartTmp, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this._labelValueMotorUMaxTmp, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitMotorUMaxTmp, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this._labelFet6MaxTmp, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this._labelValueFet6MaxTmp, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this._labelUnitFet6MaxTmp, 2, 2);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 191);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.tableLayoutPanel4.RowCount = 7;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(925, 196);
            this.tableLayoutPanel4.TabIndex = 8;
            // 
            // _labelUnitX1Shift2ErrCount
            // 
            this._labelUnitX1Shift2ErrCount.AutoSize = true;
            this._labelUnitX1Shift2ErrCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitX1Shift2ErrCount.Location = new System.Drawing.Point(858, 170);
            this._labelUnitX1Shift2ErrCount.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitX1Shift2ErrCount.Name = "_labelUnitX1Shift2ErrCount";
            this._labelUnitX1Shift2ErrCount.Size = new System.Drawing.Size(11, 28);
            this._labelUnitX1Shift2ErrCount.TabIndex = 336;
            this._labelUnitX1Shift2ErrCount.Text = "-";
            this._labelUnitX1Shift2ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueX1Shift2ErrCount
            // 
            this._labelValueX1Shift2ErrCount.AutoSize = true;
            this._labelValueX1Shift2ErrCount.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueX1Shift2ErrCount.Location = new System.Drawing.Point(832, 170);
            this._labelValueX1Shift2ErrCount.Name = "_labelValueX1Shift2ErrCount";
            this._labelValueX1Shift2ErrCount.Size = new System.Drawing.Size(23, 28);
            this._labelValueX1Shift2ErrCount.TabIndex = 335;
            this._labelValueX1Shift2ErrCount.Text = "・・・";
            this._labelValueX1Shift2ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelX1Shift2ErrCount
            // 
            this._labelX1Shift2ErrCount.AutoSize = true;
            this._labelX1Shift2ErrCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelX1Shift2ErrCount.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelX1Shift2ErrCount.Location = new System.Drawing.Point(464, 170);
            this._labelX1Shift2ErrCount.Name = "_labelX1Shift2ErrCount";
            this._labelX1Shift2ErrCount.Size = new System.Drawing.Size(200, 28);
            this._labelX1Shift2ErrCount.TabIndex = 334;
            this._labelX1Shift2ErrCount.Text = "★X1変速2速切り替え時エラー判定回数";
            this._labelX1Shift2ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitX1Shift1ErrCount
            // 
            this._labelUnitX1Shift1ErrCount.AutoSize = true;
            this._labelUnitX1Shift1ErrCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitX1Shift1ErrCount.Location = new System.Drawing.Point(407, 170);
            this._labelUnitX1Shift1ErrCount.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitX1Shift1ErrCount.Name = "_labelUnitX1Shift1ErrCount";
            this._labelUnitX1Shift1ErrCount.Size = new System.Drawing.Size(11, 28);
            this._labelUnitX1Shift1ErrCount.TabIndex = 333;
            this._labelUnitX1Shift1ErrCount.Text = "-";
            this._labelUnitX1Shift1ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueX1Shift1ErrCount
            // 
            this._labelValueX1Shift1ErrCount.AutoSize = true;
            this._labelValueX1Shift1ErrCount.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueX1Shift1ErrCount.Location = new System.Drawing.Point(381, 170);
            this._labelValueX1Shift1ErrCount.Name = "_labelValueX1Shift1ErrCount";
            this._labelValueX1Shift1ErrCount.Size = new System.Drawing.Size(23, 28);
            this._labelValueX1Shift1ErrCount.TabIndex = 332;
            this._labelValueX1Shift1ErrCount.Text = "・・・";
            this._labelValueX1Shift1ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelX1Shift1ErrCount
            // 
            this._labelX1Shift1ErrCount.AutoSize = true;
            this._labelX1Shift1ErrCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelX1Shift1ErrCount.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelX1Shift1ErrCount.Location = new System.Drawing.Point(13, 170);
            this._labelX1Shift1ErrCount.Name = "_labelX1Shift1ErrCount";
            this._labelX1Shift1ErrCount.Size = new System.Drawing.Size(200, 28);
            this._labelX1Shift1ErrCount.TabIndex = 331;
            this._labelX1Shift1ErrCount.Text = "★X1変速1速切り替え時エラー判定回数";
            this._labelX1Shift1ErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitX1ShiftCount
            // 
            this._labelUnitX1ShiftCount.AutoSize = true;
            this._labelUnitX1ShiftCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitX1ShiftCount.Location = new System.Drawing.Point(858, 142);
            this._labelUnitX1ShiftCount.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitX1ShiftCount.Name = "_labelUnitX1ShiftCount";
            this._labelUnitX1ShiftCount.Size = new System.Drawing.Size(11, 28);
            this._labelUnitX1ShiftCount.TabIndex = 330;
            this._labelUnitX1ShiftCount.Text = "-";
            this._labelUnitX1ShiftCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueX1ShiftCount
            // 
            this._labelValueX1ShiftCount.AutoSize = true;
            this._labelValueX1ShiftCount.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueX1ShiftCount.Location = new System.Drawing.Point(832, 142);
            this._labelValueX1ShiftCount.Name = "_labelValueX1ShiftCount";
            this._labelValueX1ShiftCount.Size = new System.Drawing.Size(23, 28);
            this._labelValueX1ShiftCount.TabIndex = 329;
            this._labelValueX1ShiftCount.Text = "・・・";
            this._labelValueX1ShiftCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelX1ShiftCount
            // 
            this._labelX1ShiftCount.AutoSize = true;
            this._labelX1ShiftCount.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelX1ShiftCount.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelX1ShiftCount.Location = new System.Drawing.Point(464, 142);
            this._labelX1ShiftCount.Name = "_labelX1ShiftCount";
            this._labelX1ShiftCount.Size = new System.Drawing.Size(175, 28);
            this._labelX1ShiftCount.TabIndex = 328;
            this._labelX1ShiftCount.Text = "★X1変速切り替え成功回数(片道)";
            this._labelX1ShiftCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitX1Shift2MotorOnTime
            // 
            this._labelUnitX1Shift2MotorOnTime.AutoSize = true;
            this._labelUnitX1Shift2MotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitX1Shift2MotorOnTime.Location = new System.Drawing.Point(407, 142);
            this._labelUnitX1Shift2MotorOnTime.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitX1Shift2MotorOnTime.Name = "_labelUnitX1Shift2MotorOnTime";
            this._labelUnitX1Shift2MotorOnTime.Size = new System.Drawing.Size(11, 28);
            this._labelUnitX1Shift2MotorOnTime.TabIndex = 327;
            this._labelUnitX1Shift2MotorOnTime.Text = "-";
            this._labelUnitX1Shift2MotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueX1Shift2MotorOnTime
            // 
            this._labelValueX1Shift2MotorOnTime.AutoSize = true;
            this._labelValueX1Shift2MotorOnTime.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueX1Shift2MotorOnTime.Location = new System.Drawing.Point(381, 142);
            this._labelValueX1Shift2MotorOnTime.Name = "_labelValueX1Shift2MotorOnTime";
            this._labelValueX1Shift2MotorOnTime.Size = new System.Drawing.Size(23, 28);
            this._labelValueX1Shift2MotorOnTime.TabIndex = 326;
            this._labelValueX1Shift2MotorOnTime.Text = "・・・";
            this._labelValueX1Shift2MotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelX1Shift2MotorOnTime
            // 
            this._labelX1Shift2MotorOnTime.AutoSize = true;
            this._labelX1Shift2MotorOnTime.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelX1Shift2MotorOnTime.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelX1Shift2MotorOnTime.Location = new System.Drawing.Point(13, 142);
            this._labelX1Shift2MotorOnTime.Name = "_labelX1Shift2MotorOnTime";
            this._labelX1Shift2MotorOnTime.Size = new System.Drawing.Size(152, 28);
            this._labelX1Shift2MotorOnTime.TabIndex = 325;
            this._labelX1Shift2MotorOnTime.Text = "★X1変速機2速での駆動時間";
            this._labelX1Shift2MotorOnTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorWLimitStartTmp
            // 
            this._labelMotorWLimitStartTmp.AutoSize = true;
            this._labelMotorWLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorWLimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorWLimitStartTmp.Location = new System.Drawing.Point(464, 114);
            this._labelMotorWLimitStartTmp.Name = "_labelMotorWLimitStartTmp";
            this._labelMotorWLimitStartTmp.Size = new System.Drawing.Size(116, 28);
            this._labelMotorWLimitStartTmp.TabIndex = 301;
            this._labelMotorWLimitStartTmp.Text = "★モータ制限開始温度";
            this._labelMotorWLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorWLimitStartTmp
            // 
            this._labelValueMotorWLimitStartTmp.AutoSize = true;
            this._labelValueMotorWLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorWLimitStartTmp.Location = new System.Drawing.Point(832, 114);
            this._labelValueMotorWLimitStartTmp.Name = "_labelValueMotorWLimitStartTmp";
            this._labelValueMotorWLimitStartTmp.Size = new System.Drawing.Size(23, 28);
            this._labelValueMotorWLimitStartTmp.TabIndex = 300;
            this._labelValueMotorWLimitStartTmp.Text = "・・・";
            this._labelValueMotorWLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorWLimitStartTmp
            // 
            this._labelUnitMotorWLimitStartTmp.AutoSize = true;
            this._labelUnitMotorWLimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorWLimitStartTmp.Location = new System.Drawing.Point(858, 114);
            this._labelUnitMotorWLimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorWLimitStartTmp.Name = "_labelUnitMotorWLimitStartTmp";
            this._labelUnitMotorWLimitStartTmp.Size = new System.Drawing.Size(11, 28);
            this._labelUnitMotorWLimitStartTmp.TabIndex = 299;
            this._labelUnitMotorWLimitStartTmp.Text = "-";
            this._labelUnitMotorWLimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorWMaxTmp
            // 
            this._labelMotorWMaxTmp.AutoSize = true;
            this._labelMotorWMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorWMaxTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorWMaxTmp.Location = new System.Drawing.Point(13, 114);
            this._labelMotorWMaxTmp.Name = "_labelMotorWMaxTmp";
            this._labelMotorWMaxTmp.Size = new System.Drawing.Size(125, 28);
            this._labelMotorWMaxTmp.TabIndex = 298;
            this._labelMotorWMaxTmp.Text = "モータW相付近最大温度";
            this._labelMotorWMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorWMaxTmp
            // 
            this._labelValueMotorWMaxTmp.AutoSize = true;
            this._labelValueMotorWMaxTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorWMaxTmp.Location = new System.Drawing.Point(381, 114);
            this._labelValueMotorWMaxTmp.Name = "_labelValueMotorWMaxTmp";
            this._labelValueMotorWMaxTmp.Size = new System.Drawing.Size(23, 28);
            this._labelValueMotorWMaxTmp.TabIndex = 297;
            this._labelValueMotorWMaxTmp.Text = "・・・";
            this._labelValueMotorWMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorWMaxTmp
            // 
            this._labelUnitMotorWMaxTmp.AutoSize = true;
            this._labelUnitMotorWMaxTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorWMaxTmp.Location = new System.Drawing.Point(407, 114);
            this._labelUnitMotorWMaxTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorWMaxTmp.Name = "_labelUnitMotorWMaxTmp";
            this._labelUnitMotorWMaxTmp.Size = new System.Drawing.Size(11, 28);
            this._labelUnitMotorWMaxTmp.TabIndex = 296;
            this._labelUnitMotorWMaxTmp.Text = "-";
            this._labelUnitMotorWMaxTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitMotorULimitStartTmp
            // 
            this._labelUnitMotorULimitStartTmp.AutoSize = true;
            this._labelUnitMotorULimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitMotorULimitStartTmp.Location = new System.Drawing.Point(858, 86);
            this._labelUnitMotorULimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitMotorULimitStartTmp.Name = "_labelUnitMotorULimitStartTmp";
            this._labelUnitMotorULimitStartTmp.Size = new System.Drawing.Size(11, 28);
            this._labelUnitMotorULimitStartTmp.TabIndex = 293;
            this._labelUnitMotorULimitStartTmp.Text = "-";
            this._labelUnitMotorULimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet6LimitStartTmp
            // 
            this._labelUnitFet6LimitStartTmp.AutoSize = true;
            this._labelUnitFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet6LimitStartTmp.Location = new System.Drawing.Point(858, 58);
            this._labelUnitFet6LimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet6LimitStartTmp.Name = "_labelUnitFet6LimitStartTmp";
            this._labelUnitFet6LimitStartTmp.Size = new System.Drawing.Size(11, 28);
            this._labelUnitFet6LimitStartTmp.TabIndex = 294;
            this._labelUnitFet6LimitStartTmp.Text = "-";
            this._labelUnitFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueMotorULimitStartTmp
            // 
            this._labelValueMotorULimitStartTmp.AutoSize = true;
            this._labelValueMotorULimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueMotorULimitStartTmp.Location = new System.Drawing.Point(832, 86);
            this._labelValueMotorULimitStartTmp.Name = "_labelValueMotorULimitStartTmp";
            this._labelValueMotorULimitStartTmp.Size = new System.Drawing.Size(23, 28);
            this._labelValueMotorULimitStartTmp.TabIndex = 292;
            this._labelValueMotorULimitStartTmp.Text = "・・・";
            this._labelValueMotorULimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelUnitFet3LimitStartTmp
            // 
            this._labelUnitFet3LimitStartTmp.AutoSize = true;
            this._labelUnitFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelUnitFet3LimitStartTmp.Location = new System.Drawing.Point(858, 30);
            this._labelUnitFet3LimitStartTmp.Margin = new System.Windows.Forms.Padding(0);
            this._labelUnitFet3LimitStartTmp.Name = "_labelUnitFet3LimitStartTmp";
            this._labelUnitFet3LimitStartTmp.Size = new System.Drawing.Size(11, 28);
            this._labelUnitFet3LimitStartTmp.TabIndex = 295;
            this._labelUnitFet3LimitStartTmp.Text = "-";
            this._labelUnitFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet6LimitStartTmp
            // 
            this._labelValueFet6LimitStartTmp.AutoSize = true;
            this._labelValueFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet6LimitStartTmp.Location = new System.Drawing.Point(832, 58);
            this._labelValueFet6LimitStartTmp.Name = "_labelValueFet6LimitStartTmp";
            this._labelValueFet6LimitStartTmp.Size = new System.Drawing.Size(23, 28);
            this._labelValueFet6LimitStartTmp.TabIndex = 291;
            this._labelValueFet6LimitStartTmp.Text = "・・・";
            this._labelValueFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelValueFet3LimitStartTmp
            // 
            this._labelValueFet3LimitStartTmp.AutoSize = true;
            this._labelValueFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Right;
            this._labelValueFet3LimitStartTmp.Location = new System.Drawing.Point(832, 30);
            this._labelValueFet3LimitStartTmp.Name = "_labelValueFet3LimitStartTmp";
            this._labelValueFet3LimitStartTmp.Size = new System.Drawing.Size(23, 28);
            this._labelValueFet3LimitStartTmp.TabIndex = 290;
            this._labelValueFet3LimitStartTmp.Text = "・・・";
            this._labelValueFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMotorULimitStartTmp
            // 
            this._labelMotorULimitStartTmp.AutoSize = true;
            this._labelMotorULimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelMotorULimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelMotorULimitStartTmp.Location = new System.Drawing.Point(464, 86);
            this._labelMotorULimitStartTmp.Name = "_labelMotorULimitStartTmp";
            this._labelMotorULimitStartTmp.Size = new System.Drawing.Size(116, 28);
            this._labelMotorULimitStartTmp.TabIndex = 287;
            this._labelMotorULimitStartTmp.Text = "★モータ制限開始温度";
            this._labelMotorULimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet6LimitStartTmp
            // 
            this._labelFet6LimitStartTmp.AutoSize = true;
            this._labelFet6LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet6LimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet6LimitStartTmp.Location = new System.Drawing.Point(464, 58);
            this._labelFet6LimitStartTmp.Name = "_labelFet6LimitStartTmp";
            this._labelFet6LimitStartTmp.Size = new System.Drawing.Size(116, 28);
            this._labelFet6LimitStartTmp.TabIndex = 289;
            this._labelFet6LimitStartTmp.Text = "★FET6制限開始温度";
            this._labelFet6LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelFet3LimitStartTmp
            // 
            this._labelFet3LimitStartTmp.AutoSize = true;
            this._labelFet3LimitStartTmp.Dock = System.Windows.Forms.DockStyle.Left;
            this._labelFet3LimitStartTmp.ForeColor = System.Drawing.Color.SteelBlue;
            this._labelFet3LimitStartTmp.Location = new System.Drawing.Point(464, 30);
            this._labelFet3LimitStartTmp.Name = "_labelFet3LimitStartTmp";
            this._labelFet3LimitStartTmp.Size = new System.Drawing.Size(116, 28);
            this._labelFet3LimitStartTmp.TabIndex = 288;
            this._labelFet3LimitStartTmp.Text = "★FET3制限開始温度";
            this._labelFet3LimitStartTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MotorCenterGx0MakerParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel6);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Name = "MotorCenterGx0MakerParameter";
            this.Size = new System.Drawing.Size(804, 395);
            this.Load += new System.EventHandler(this.MotorParameter_Load);
            this.flowLayoutPanel6.ResumeLayout(false);
            this._tableLayoutPanel1.ResumeLayout(false);
            this._tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// スタッフの機能を管理するマネージャを取得、または設定します。
        /// </summary>
        /// <value>
        /// 親システムを返します。
        /// </value>
        /// <remarks>
        /// <list type="bullet">
        /// <item>型:<see cref="FunctionManager"/></item>
        /// <item>権限:public</item>
        /// <item>アクセス:read/write</item>
        /// </list>
        /// </remarks>
        public FunctionManager Manager { get; set; }
        #endregion

        #region パブリックメソッド

        /// <summary>
        /// リソースを反映します。
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item>権限:public</item>
        /// </list>
        /// </remarks>
        public void InitializeResource()
        {
            // Every step is inside this try. An exception ends the method at that step: labels set
            // before it keep their new text, and later labels keep whatever they showed before.
            try
            {
                // 収まらない表示は小さくする
                _fontUtil = new FontUtil(this);
                // A new FontUtil is built on every call and resets the fonts of all controls. That
                // is why the small unit fonts below, and both branches of the distance unit font,
                // are reapplied every time.
                _fontUtil.InitializeAllControlFont(this);

                // Unit labels that count times use the small font so the unit fits in the narrow
                // unit column, which is 6 percent of the table width.
                _fontUtil.SetUnitSmallFont(_labelUnitPowerOnTimes);

                // 使用回数用のフォントを小さくする
                _fontUtil.SetUnitSmallFont(_labelUnitFlashWriteCycle);

                // 使用回数用のフォントを小さくする
                _fontUtil.SetUnitSmallFont(_labelUnitX1ShiftCount);
                // The two shift error counts also show "times" units, so they get the small font
                // as well.
                _fontUtil.SetUnitSmallFont(_labelUnitX1Shift1ErrCount);
                _fontUtil.SetUnitSmallFont(_labelUnitX1Shift2ErrCount);

                // 表示部品にリソース文字列を設定する
                string hyphen = (Resource.Factory.ResourceFactory.IsJapaneseLCID(Resource.Factory.ResourceFactory.GetApplicationLcid())) ? "  " : "";
                // Name and unit strings are fetched anew on each call rather than cached.
                var res = Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateMainArea();
                var unitRes = Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateUnit();

                // 基本情報グループ
                _labelProductionDate.Text = hyphen + res.MotorProductionDate;
                // When the application LCID is Japanese, every name label gets two leading spaces;
                // for any other language the prefix is empty and the text is used as is.
                _labelUnitNo.Text = hyphen + res.MotorUnitNo;
                _labelSerialNo.Text = hyphen + res.MotorSerialNo;
                _labelSoftVersion.Text = hyphen + res.MotorSoftVersion;
                _labelWheelSize.Text = hyphen + res.MotorWheelSize;
                _labelGearRatio.Text = hyphen + res.MotorGearRatio;
                _labelFlashWriteCycle.Text = hyphen + res.MotorFlashWriteCycle;
                _labelPowerOnTimes.Text = hyphen + res.MotorPowerOnTimes;
                _labelTotalDistance.Text = hyphen + res.MotorTotalDistance;
                _labelDi2.Text = hyphen + res.MotorDi2;

                // 温度グループ
                _labelMotorOnTime.Text = hyphen + res.MotorMotorOnTime;
                _labelRunTime.Text = hyphen + res.MotorRunTime;
                _labelFet3MaxTmp.Text = hyphen + res.MotorFet3MaxTmp;
                _labelFet3LimitStartTmp.Text = hyphen + res.MotorFet3LimitStartTmp;
                _labelFet6MaxTmp.Text = hyphen + res.MotorFet6MaxTmp;
                _labelFet6LimitStartTmp.Text = hyphen + res.MotorFet6LimitStartTmp;
                _labelMotorUMaxTmp.Text = hyphen + res.MotorMotorUMaxTmp;
                _labelMotorULimitStartTmp.Text = hyphen + res.MotorMotorULimitStartTmp;
                _labelMotorWMaxTmp.Text = hyphen + res.MotorMotorWMaxTmp;
                _labelMotorWLimitStartTmp.Text = hyphen + res.MotorMotorWLimitStartTmp;

                // 変速グループ
                _labelX1Shift2MotorOnTime.Text = hyphen + res.MotorX1Shift2MotorOnTime;
                _labelX1ShiftCount.Text = hyphen + res.MotorX1ShiftCount;
                _labelX1Shift1ErrCount.Text = hyphen + res.MotorX1Shift1ErrCount;
                _labelX1Shift2ErrCount.Text = hyphen + res.MotorX1Shift2ErrCount;

                // 単位
                _labelUnitProductionDate.Text = unitRes.Nothing;
                // Items with no physical unit show the Nothing unit text instead of keeping the
                // design-time "-".
                _labelUnitUnitNo.Text = unitRes.Nothing;
                _labelUnitSerialNo.Text = unitRes.Nothing;
                // Wheel size (周長) is shown in millimetres.
                _labelUnitWheelSize.Text = unitRes.Mm;
                _labelUnitGearRatio.Text = unitRes.Nothing;
                _labelUnitDi2.Text = unitRes.Nothing;
                _labelUnitFlashWriteCycle.Text = unitRes.Times;
                _labelUnitPowerOnTimes.Text = unitRes.Times;

                // ワンショットタブの単位
                _labelUnitRunTime.Text = unitRes.Minute;
                _labelUnitX1Shift2MotorOnTime.Text = unitRes.Minute;
                _labelUnitX1ShiftCount.Text = unitRes.Times;
                _labelUnitX1Shift1ErrCount.Text = unitRes.Times;
                _labelUnitX1Shift2ErrCount.Text = unitRes.Times;

                // Reads Manager directly, so this step throws when Manager is null. The try above
                // catches it and the remaining unit labels are left as they were.
                bool isMile = (this.Manager.AppDistanceUnitType == ControlUnitType.Mile);
                string imperial = isMile ? unitRes.Mile : unitRes.Km;
                _labelUnitTotalDistance.Text = imperial;

                // フォント調整
                if (isMile)
                {
                    // The mile text gets the small font so it fits in the unit column.
                    _fontUtil.SetUnitSmallFont(_labelUnitTotalDistance);
                }
                else
                {
                    // The km case must set the normal font explicitly, because a small font left
                    // from an earlier mile display would otherwise stay.
                    _fontUtil.SetNormalFont(_labelUnitTotalDistance);
                }

                // Motor on time is shown in minutes, like run time and the X1 second-gear drive
                // time.
                _labelUnitMotorOnTime.Text = unitRes.Minute;

                // All eight FET and motor phase temperature labels share one unit: TemperatureF
                // when the application temperature type is Fahrenheit, otherwise the default
                // temperature unit.
                string imperialTemperature = (this.Manager.AppTemperatureType == TemperatureType.Fahrenheit) ? unitRes.TemperatureF : unitRes.Temperature;
                _labelUnitFet3MaxTmp.Text = imperialTemperature;
                _labelUnitFet3LimitStartTmp.Text = imperialTemperature;
                _labelUnitFet6MaxTmp.Text = imperialTemperature;
                _labelUnitFet6LimitStartTmp.Text = imperialTemperature;
                _labelUnitMotorUMaxTmp.Text = imperialTemperature;
                _labelUnitMotorULimitStartTmp.Text = imperialTemperature;
                _labelUnitMotorWMaxTmp.Text = imperialTemperature;
                _labelUnitMotorWLimitStartTmp.Text = imperialTemperature;
            }
            catch
            {
            }
        }

        /// <summary>
        /// パネルをクリアします。
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item>権限:public</item>
        /// </list>
        /// </remarks>
        public void ClearPanel()
        {
            // Without Manager nothing is cleared; the labels keep their current text and the
            // software version layout is left unchanged.
            if (this.Manager == null)
            {
                return;
            }

            // Resources are reapplied before the control manager resets the controls, so the names
            // and units follow the current unit settings even on an empty panel.
            this.InitializeResource();
            // This class never writes the value texts itself; resetting them is done by the
            // control manager that was given this control.
            _ctrlMng.InitCtrl();

            // ソフトウェアバージョン表示
            _tableLayoutPanel1.SetColumnSpan(_labelValueSoftVersion, 1);
            // Resets the software version value to one column with left alignment, undoing the
            // two-column, right-aligned form that UpdatePanel may have set.
            _labelValueSoftVersion.TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// パネルを初期化します。
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item>権限:public</item>
        /// </list>
        /// </remarks>
        public void InitializePanel()
        {
            // Without Manager the mode cannot be read, so the panel stays as it is.
            if (this.Manager == null)
            {
                return;
            }

            // Modes not listed in the cases below fall through the switch and leave the panel
            // unchanged.
            switch (this.Manager.ApplicationMode)
            {
                // Diagnosis result and history modes have motor data to show, so the panel is
                // filled.
                case ApplicationMode.DignosisComplete:
                case ApplicationMode.DignosisFailed:
                case ApplicationMode.History:
                    this.UpdatePanel();
                    break;

                // Preparation and the mismatch modes have no data to show, so the panel is
                // cleared.
                case ApplicationMode.DignosisPrepare:
                case ApplicationMode.MismatchApparatus:
                case ApplicationMode.MismatchApplication:
                case ApplicationMode.MismatchPeripheralLength:
                    this.ClearPanel();
                    break;
            }
        }

        /// <summary>
        /// パネルを閉じます。
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item>権限:public</item>
        /// </list>
        /// </remarks>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// パネルを更新します。
        /// </summary>
        /// <remarks>
        /// <list type="bullet">
        /// <item>権限:public</item>
        /// </list>
        /// </remarks>
        public void UpdatePanel()
        {
            // Unlike ClearPanel, this method has no Manager null check. Callers reach it only
            // through paths that have already checked Manager.
            this.InitializeResource();
            // Fills the controls from the current data. Resources are applied first so that the
            // units are in place before the values.
            _ctrlMng.UpdateCtrl();

            // ソフトウェアバージョン表示
            if (this.Manager.MotorControl.GetSoftVersion() == Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateCommon().None)
            {
                // When the motor reports the common None text as its software version, the value
                // stays in one column with left alignment, the same as the cleared layout.
                _tableLayoutPanel1.SetColumnSpan(_labelValueSoftVersion, 1);
                _labelValueSoftVersion.TextAlign = ContentAlignment.MiddleLeft;
            }
            else
            {
                // A real version is spread over the value and unit columns (4 and 5) and aligned
                // right, which gives a long version string room in the space the unit label would
                // otherwise use.
                _tableLayoutPanel1.SetColumnSpan(_labelValueSoftVersion, 2);
                _labelValueSoftVersion.TextAlign = ContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// 画面更新処理を実行する
        /// </summary>
        /// <param name="sender">発生源オブジェクト</param>
        /// <param name="e">要求イベントクラス<see cref="RequestEventArgs"/></param>
        /// <remarks>
        /// <list type="bullet">
        /// <item>権限:register.</item>
        /// </list>
        /// </remarks>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // After a firmware update the panel is rebuilt through InitializePanel, so the current
            // mode decides whether it is refreshed or cleared.
            if (e.EventType == RequestEventType.MotorFirmUpdateEnd)
            {
                // ファーム更新後は表示を更新
                this.InitializePanel();
            }

            // After a parameter write the panel is refreshed only when Manager exists and a
            // diagnosis has finished.
            if (e.EventType == RequestEventType.MotorParameterWriteEnd && this.Manager != null)
            {
                switch (this.Manager.ApplicationMode)
                {
                    // Unlike InitializePanel, the History mode is not listed here, so a parameter
                    // write does not refresh a panel that shows history data.
                    case ApplicationMode.DignosisComplete:
                    case ApplicationMode.DignosisFailed:
                        this.UpdatePanel();
                        break;
                }
            }

            // Forwarding comes after the local refresh, so the parameter function sees the request
            // only after the panel has already been redrawn.
            if (_function != null)
            {
                // The request is passed by ref, so any change _function makes to it reaches the
                // caller that raised it.
                _function.UpdateFunction(sender, ref e);
            }
        }
        #endregion
    }
}
