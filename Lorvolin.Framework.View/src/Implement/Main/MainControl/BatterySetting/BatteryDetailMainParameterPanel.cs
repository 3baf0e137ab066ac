/*
 * Shows a battery detail grid of error items, each with a text label and four lamps for the states
 * Now, Old1, Old2 and OldAll. The constructor builds the designer controls, sets the table's
 * stripes and creates a BatterySettingCtrlManager bound to this panel. It then calls
 * InitializeResource, which applies fonts, label texts and lamp images and ends by clearing the
 * display through that manager. The FunctionManager in Manager is handed to the control manager
 * when the Load event fires. After that, InitializePanel picks by application mode between
 * refreshing the lamps through the manager and clearing them, and UpdatePanel refreshes them
 * directly.
 */
using System;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.MainForm;
using Lorvolin.Framework.View.Implement.Utility;
using System.Drawing;
using System.Collections.Generic;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.BatterySetting
{
    public partial class BatteryDetailMainParameterPanel : System.Windows.Forms.UserControl, IBatteryPanel
    {
        #region Field

        /// <summary>バッテリ・検査画面、画面更新に関するコントロール管理</summary>
        BatterySettingCtrlManager _ctrlMng;
        /// <summary>フォントリソース</summary>
        FontUtil _fontUtil;

        /// <summary>
        /// Container for designer components, released in Dispose only when disposing is true and
        /// it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Header labels for the four state columns; InitializeResource gives them the
        /// BatteryStateNow, BatteryStateOld1, BatteryStateOld2 and BatteryStateOldAll strings, and
        /// their Now/Old1/Old2/All parts match the suffixes of the lamp fields.
        /// </summary>
        private System.Windows.Forms.Label _labelStateErrNowTotalTime;
        private System.Windows.Forms.Label _labelStateErrAll;
        private System.Windows.Forms.Label _labelStateErrOld1TotalTime;
        private System.Windows.Forms.Label _labelStateErrOld2TotalTime;
        /// <summary>
        /// Row labels, one per error item: 22 in total, counting the Sub FET pair declared further
        /// down. Each one's text comes from the main-area string resource whose name is the label
        /// name with a Battery prefix, for example _labelOverDischarge gets BatteryOverDischarge.
        /// </summary>
        private System.Windows.Forms.Label _labelOverCharge1;
        private System.Windows.Forms.Label _labelChargeOverCurrent1;
        private System.Windows.Forms.Label _labelElectricDischargeShortCircuit;
        private System.Windows.Forms.Label _labelBatteryHighTemperature;
        private System.Windows.Forms.Label _labelBatteryThermoOpen;
        private System.Windows.Forms.Label _labelMainFetHighTemperature;
        private System.Windows.Forms.Label _labelChargeCurrentErr;
        private System.Windows.Forms.Label _labelBatteryBalanceErr;
        private System.Windows.Forms.Label _labelDataRomErr;
        private System.Windows.Forms.Label _labelPreliminaryChargeTimeout;
        private System.Windows.Forms.Label _labelOverCharge2;
        private System.Windows.Forms.Label _labelEEPRomErr;
        private System.Windows.Forms.Label _labelChargeExcessVoltage;
        private System.Windows.Forms.Label _labelAttestationErr;
        private System.Windows.Forms.Label _labelElectricDischarge;
        private System.Windows.Forms.Label _labelCurMeasurementCircuit;
        private System.Windows.Forms.Label _labelChargeOverCurrent2;
        private System.Windows.Forms.Label _labelBatteryWait;
        /// <summary>
        /// Table that holds the labels and lamps; the constructor sets its stripe brush and start
        /// line, and InitializeResource centers it with Centering(1,1).
        /// </summary>
        private Parts.Panel.StripedTableLayoutPanel _stripedTableLayoutPanel;
        private System.Windows.Forms.Label _labelOverDischarge;
        private System.Windows.Forms.Label _labelMainFetThermoOpen;
        /// <summary>
        /// Lamp fields come in groups of four per error item, suffixed Now, Old1, Old2 and OldAll
        /// to line up with the state header labels; all 88 lamps get the same background image and
        /// on-image list in InitializeResource.
        /// </summary>
        private Parts.Lamp.Lamp _lampValueDataRomErrNow;
        private Parts.Lamp.Lamp _lampValueDataRomErrOld1;
        private Parts.Lamp.Lamp _lampValueDataRomErrOld2;
        private Parts.Lamp.Lamp _lampValueDataRomErrOldAll;
        private Parts.Lamp.Lamp _lampValueEEPRomErrNow;
        private Parts.Lamp.Lamp _lampValueEEPRomErrOld1;
        private Parts.Lamp.Lamp _lampValueEEPRomErrOld2;
        private Parts.Lamp.Lamp _lampValueEEPRomErrOldAll;
        private Parts.Lamp.Lamp _lampValueOverCharge2Now;
        private Parts.Lamp.Lamp _lampValueOverCharge2Old1;
        private Parts.Lamp.Lamp _lampValueOverCharge2Old2;
        private Parts.Lamp.Lamp _lampValueOverCharge2OldAll;
        private Parts.Lamp.Lamp _lampValueCurMeasurementCircuitNow;
        private Parts.Lamp.Lamp _lampValueCurMeasurementCircuitOld1;
        private Parts.Lamp.Lamp _lampValueCurMeasurementCircuitOld2;
        private Parts.Lamp.Lamp _lampValueCurMeasurementCircuitOldAll;
        private Parts.Lamp.Lamp _lampValueOverCharge1Now;
        private Parts.Lamp.Lamp _lampValueOverCharge1Old1;
        private Parts.Lamp.Lamp _lampValueOverCharge1Old2;
        private Parts.Lamp.Lamp _lampValueOverCharge1OldAll;
        private Parts.Lamp.Lamp _lampValueChargeExcessVoltageNow;
        private Parts.Lamp.Lamp _lampValueChargeExcessVoltageOld1;
        private Parts.Lamp.Lamp _lampValueChargeExcessVoltageOld2;
        private Parts.Lamp.Lamp _lampValueChargeExcessVoltageOldAll;
        private Parts.Lamp.Lamp _lampValueChargeOverCurrent2Now;
        private Parts.Lamp.Lamp _lampValueChargeOverCurrent2Old1;
        private Parts.Lamp.Lamp _lampValueChargeOverCurrent2Old2;
        private Parts.Lamp.Lamp _lampValueChargeOverCurrent2OldAll;
        private Parts.Lamp.Lamp _lampValueChargeOverCurrent1Now;
        private Parts.Lamp.Lamp _lampValueChargeOverCurrent1Old1;
        private Parts.Lamp.Lamp _lampValueChargeOverCurrent1Old2;
        private Parts.Lamp.Lamp _lampValueChargeOverCurrent1OldAll;
        private Parts.Lamp.Lamp _lampValueElectricDischargeShortCircuitNow;
        private Parts.Lamp.Lamp _lampValueElectricDischargeShortCircuitOld1;
        private Parts.Lamp.Lamp _lampValueElectricDischargeShortCircuitOld2;
        private Parts.Lamp.Lamp _lampValueElectricDischargeShortCircuitOldAll;
        private Parts.Lamp.Lamp _lampValueElectricDischargeNow;
        private Parts.Lamp.Lamp _lampValueElectricDischargeOld1;
        private Parts.Lamp.Lamp _lampValueElectricDischargeOld2;
        private Parts.Lamp.Lamp _lampValueElectricDischargeOldAll;
        private Parts.Lamp.Lamp _lampValueChargeCurrentErrNow;
        private Parts.Lamp.Lamp _lampValueChargeCurrentErrOld1;
        private Parts.Lamp.Lamp _lampValueChargeCurrentErrOld2;
        private Parts.Lamp.Lamp _lampValueChargeCurrentErrOldAll;
        private Parts.Lamp.Lamp _lampValuePreliminaryChargeTimeoutNow;
        private Parts.Lamp.Lamp _lampValuePreliminaryChargeTimeoutOld1;
        private Parts.Lamp.Lamp _lampValuePreliminaryChargeTimeoutOld2;
        private Parts.Lamp.Lamp _lampValuePreliminaryChargeTimeoutOldAll;
        private Parts.Lamp.Lamp _lampValueOverDischargeNow;
        private Parts.Lamp.Lamp _lampValueOverDischargeOld1;
        private Parts.Lamp.Lamp _lampValueOverDischargeOld2;
        private Parts.Lamp.Lamp _lampValueOverDischargeOldAll;
        private Parts.Lamp.Lamp _lampValueBatteryHighTemperatureNow;
        private Parts.Lamp.Lamp _lampValueBatteryHighTemperatureOld1;
        private Parts.Lamp.Lamp _lampValueBatteryHighTemperatureOld2;
        private Parts.Lamp.Lamp _lampValueBatteryHighTemperatureOldAll;
        private Parts.Lamp.Lamp _lampValueMainFetHighTemperatureNow;
        private Parts.Lamp.Lamp _lampValueMainFetHighTemperatureOld1;
        private Parts.Lamp.Lamp _lampValueMainFetHighTemperatureOld2;
        private Parts.Lamp.Lamp _lampValueMainFetHighTemperatureOldAll;
        private Parts.Lamp.Lamp _lampValueBatteryThermoOpenNow;
        private Parts.Lamp.Lamp _lampValueBatteryThermoOpenOld1;
        private Parts.Lamp.Lamp _lampValueBatteryThermoOpenOld2;
        private Parts.Lamp.Lamp _lampValueBatteryThermoOpenOldAll;
        private Parts.Lamp.Lamp _lampValueMainFetThermoOpenNow;
        private Parts.Lamp.Lamp _lampValueMainFetThermoOpenOld1;
        private Parts.Lamp.Lamp _lampValueMainFetThermoOpenOld2;
        private Parts.Lamp.Lamp _lampValueMainFetThermoOpenOldAll;
        private Parts.Lamp.Lamp _lampValueBatteryBalanceErrNow;
        private Parts.Lamp.Lamp _lampValueBatteryBalanceErrOld1;
        private Parts.Lamp.Lamp _lampValueBatteryBalanceErrOld2;
        private Parts.Lamp.Lamp _lampValueBatteryBalanceErrOldAll;
        private Parts.Lamp.Lamp _lampValueAttestationErrNow;
        private Parts.Lamp.Lamp _lampValueAttestationErrOld1;
        private Parts.Lamp.Lamp _lampValueAttestationErrOld2;
        private Parts.Lamp.Lamp _lampValueAttestationErrOldAll;
        /// <summary>
        /// The BatteryWait lamps are declared from OldAll down to Now, the reverse of the other
        /// groups; field declaration order has no effect here because none of them has an
        /// initializer.
        /// </summary>
        private Parts.Lamp.Lamp _lampValueBatteryWaitOldAll;
        private Parts.Lamp.Lamp _lampValueBatteryWaitOld2;
        private Parts.Lamp.Lamp _lampValueBatteryWaitOld1;
        private Parts.Lamp.Lamp _lampValueBatteryWaitNow;
        /// <summary>
        /// The Sub FET labels and lamps are declared after the rest but are set up exactly like the
        /// other rows, at the end of InitializeResource.
        /// </summary>
        private System.Windows.Forms.Label _labelSubFetThermoOpen;
        private System.Windows.Forms.Label _labelSubFetHighTemperature;
        private Parts.Lamp.Lamp _lampValueSubFetThermoOpenOldAll;
        private Parts.Lamp.Lamp _lampValueSubFetThermoOpenOld2;
        private Parts.Lamp.Lamp _lampValueSubFetThermoOpenOld1;
        private Parts.Lamp.Lamp _lampValueSubFetThermoOpenNow;
        private Parts.Lamp.Lamp _lampValueSubFetHighTemperatureOldAll;
        private Parts.Lamp.Lamp _lampValueSubFetHighTemperatureOld2;
        private Parts.Lamp.Lamp _lampValueSubFetHighTemperatureOld1;
        private Parts.Lamp.Lamp _lampValueSubFetHighTemperatureNow;

        #endregion

        #region Constructor

        /// <summary>
        /// 初期化
        /// </summary>
        public BatteryDetailMainParameterPanel()
        {
            // Order matters here: the stripe settings and InitializeResource use the control
            // fields, so InitializeComponent has to assign them first. The control manager must
            // exist before InitializeResource, because that method finishes with ClearPanel, which
            // calls _ctrlMng.InitCtrl.
            InitializeComponent();
            //縞々パネルの縞の色を変更する
            _stripedTableLayoutPanel.StripedBrush = Brushes.WhiteSmoke;
            // The stripe start line is passed to the panel unchanged as 1; how the panel reads
            // this index depends on StripedTableLayoutPanel.
            _stripedTableLayoutPanel.StripeStartLine = 1;
            //各コントロールクラスの生成
            _ctrlMng = new BatterySettingCtrlManager(this);
            //画面状態リソースの設定
            InitializeResource();
        }
        #endregion

        #region IBatteryPanel/IMainPanel メンバ

        /// <summary>
        /// Set by outside code. This class reads it in InitializePanel and copies it to the control
        /// manager only in the Load handler, so assigning it after Load is not forwarded to
        /// _ctrlMng by this class.
        /// </summary>
        public FunctionManager Manager
        {
            get;
            set;
        }

        #endregion

        #region Method

        /// <summary>
        /// Main画面ロードイベントハンドラ
        /// </summary>
        private void BatteryDetailMainParameterPanel_Load(object sender, EventArgs e)
        {
            // Any exception from handing the manager over is discarded, so the panel still
            // finishes loading. If Manager is still null at this point, null is what the control
            // manager receives.
            try
            {
                //FunctrionManagerの紐付け
                _ctrlMng.Manager = this.Manager;
            }
            catch { }
        }

        /// <summary>
        /// リソースの読み込み
        /// </summary>
        public void InitializeResource()
        {
            // Everything up to the centering call sits in one try block. The first exception skips
            // all remaining text, lamp and centering steps and is discarded by the empty catch.
            // ClearPanel sits after the catch, so the control manager's InitCtrl still runs even
            // when resource loading fails partway.
            try{
                // InitializeResource is public, so each call creates a new FontUtil that replaces
                // the previous one; fonts are applied to all controls before any text is assigned.
                _fontUtil= new FontUtil(this);

                //フォントの設定
                _fontUtil.InitializeAllControlFont(this);

                //文字列の設定
                _labelDataRomErr.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryDataRomErr;
                // Each assignment walks GetMainFormStringManager().CreateMainArea() again and
                // reads one property for the matching row label, so the rows can be reordered or
                // removed independently of each other.
                _labelEEPRomErr.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryEEPRomErr;
                _labelOverCharge2.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryOverCharge2;
                _labelCurMeasurementCircuit.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryCurMeasurementCircuit;
                _labelOverCharge1.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryOverCharge1;
                _labelChargeExcessVoltage.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryChargeExcessVoltage;
                _labelChargeOverCurrent2.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryChargeOverCurrent2;
                _labelChargeOverCurrent1.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryChargeOverCurrent1;
                _labelElectricDischargeShortCircuit.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryElectricDischargeShortCircuit;
                _labelElectricDischarge.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryElectricDischarge;
                _labelChargeCurrentErr.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryChargeCurrentErr;
                _labelPreliminaryChargeTimeout.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryPreliminaryChargeTimeout;
                _labelOverDischarge.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryOverDischarge;
                _labelBatteryHighTemperature.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryBatteryHighTemperature;
                _labelMainFetHighTemperature.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryMainFetHighTemperature;
                _labelBatteryThermoOpen.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryBatteryThermoOpen;
                _labelMainFetThermoOpen.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryMainFetThermoOpen;
                _labelBatteryBalanceErr.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryBatteryBalanceErr;
                _labelAttestationErr.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryAttestationErr;
                _labelBatteryWait.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryBatteryWait;
                _labelSubFetThermoOpen.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatterySubFetThermoOpen;
                _labelSubFetHighTemperature.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatterySubFetHighTemperature;
                //errState
                _labelStateErrNowTotalTime.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryStateNow;
                // Column header texts for the state columns; they are set in the same try block,
                // so a failure on an earlier row label leaves these unset too.
                _labelStateErrOld1TotalTime.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryStateOld1;
                _labelStateErrOld2TotalTime.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryStateOld2;
                _labelStateErrAll.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().BatteryStateOldAll;

                // ランプイメージ設定
                Image backImage = MainFormImage.lampBlack;
                // A single list object is built here and passed to every lamp's SetImage call
                // below, together with lampBlack as the background image.
                List<Image> onImgs = new List<Image>();
                // The list holds exactly one image, lampRed, so every lamp on this panel gets the
                // same one on-image regardless of which error item or state column it stands for.
                onImgs.Add(MainFormImage.lampRed);

                //システムデータROMエラー
                _lampValueDataRomErrNow.SetImage(backImage, onImgs);
                // Each error item's four lamps are set in the order Now, Old1, Old2, OldAll.
                // Because the arguments are identical for every lamp, neither the order within a
                // group nor the order of the groups changes the result.
                _lampValueDataRomErrOld1.SetImage(backImage, onImgs);
                _lampValueDataRomErrOld2.SetImage(backImage, onImgs);
                _lampValueDataRomErrOldAll.SetImage(backImage, onImgs);

                //EEPROMエラー
                _lampValueEEPRomErrNow.SetImage(backImage, onImgs);
                _lampValueEEPRomErrOld1.SetImage(backImage, onImgs);
                _lampValueEEPRomErrOld2.SetImage(backImage, onImgs);
                _lampValueEEPRomErrOldAll.SetImage(backImage, onImgs);

                //過充電２
                _lampValueOverCharge2Now.SetImage(backImage, onImgs);
                _lampValueOverCharge2Old1.SetImage(backImage, onImgs);
                _lampValueOverCharge2Old2.SetImage(backImage, onImgs);
                _lampValueOverCharge2OldAll.SetImage(backImage, onImgs);

                //電流測定回路
                _lampValueCurMeasurementCircuitNow.SetImage(backImage, onImgs);
                _lampValueCurMeasurementCircuitOld1.SetImage(backImage, onImgs);
                _lampValueCurMeasurementCircuitOld2.SetImage(backImage, onImgs);
                _lampValueCurMeasurementCircuitOldAll.SetImage(backImage, onImgs);

                //過充電１
                _lampValueOverCharge1Now.SetImage(backImage, onImgs);
                _lampValueOverCharge1Old1.SetImage(backImage, onImgs);
                _lampValueOverCharge1Old2.SetImage(backImage, onImgs);
                _lampValueOverCharge1OldAll.SetImage(backImage, onImgs);

                //充電過電圧
                _lampValueChargeExcessVoltageNow.SetImage(backImage, onImgs);
                _lampValueChargeExcessVoltageOld1.SetImage(backImage, onImgs);
                _lampValueChargeExcessVoltageOld2.SetImage(backImage, onImgs);
                _lampValueChargeExcessVoltageOldAll.SetImage(backImage, onImgs);

                //充電過電流２
                _lampValueChargeOverCurrent2Now.SetImage(backImage, onImgs);
                _lampValueChargeOverCurrent2Old1.SetImage(backImage, onImgs);
                _lampValueChargeOverCurrent2Old2.SetImage(backImage, onImgs);
                _lampValueChargeOverCurrent2OldAll.SetImage(backImage, onImgs);

                //充電過電流１
                _lampValueChargeOverCurrent1Now.SetImage(backImage, onImgs);
                _lampValueChargeOverCurrent1Old1.SetImage(backImage, onImgs);
                _lampValueChargeOverCurrent1Old2.SetImage(backImage, onImgs);
                _lampValueChargeOverCurrent1OldAll.SetImage(backImage, onImgs);

                //放電短絡
                _lampValueElectricDischargeShortCircuitNow.SetImage(backImage, onImgs);
                _lampValueElectricDischargeShortCircuitOld1.SetImage(backImage, onImgs);
                _lampValueElectricDischargeShortCircuitOld2.SetImage(backImage, onImgs);
                _lampValueElectricDischargeShortCircuitOldAll.SetImage(backImage, onImgs);

                //放電過電流
                _lampValueElectricDischargeNow.SetImage(backImage, onImgs);
                _lampValueElectricDischargeOld1.SetImage(backImage, onImgs);
                _lampValueElectricDischargeOld2.SetImage(backImage, onImgs);
                _lampValueElectricDischargeOldAll.SetImage(backImage, onImgs);

                //充電電流エラー
                _lampValueChargeCurrentErrNow.SetImage(backImage, onImgs);
                _lampValueChargeCurrentErrOld1.SetImage(backImage, onImgs);
                _lampValueChargeCurrentErrOld2.SetImage(backImage, onImgs);
                _lampValueChargeCurrentErrOldAll.SetImage(backImage, onImgs);

                //予備充電タイムアウト
                _lampValuePreliminaryChargeTimeoutNow.SetImage(backImage, onImgs);
                _lampValuePreliminaryChargeTimeoutOld1.SetImage(backImage, onImgs);
                _lampValuePreliminaryChargeTimeoutOld2.SetImage(backImage, onImgs);
                _lampValuePreliminaryChargeTimeoutOldAll.SetImage(backImage, onImgs);

                //過放電
                _lampValueOverDischargeNow.SetImage(backImage, onImgs);
                _lampValueOverDischargeOld1.SetImage(backImage, onImgs);
                _lampValueOverDischargeOld2.SetImage(backImage, onImgs);
                _lampValueOverDischargeOldAll.SetImage(backImage, onImgs);

                //電池過高温度
                _lampValueBatteryHighTemperatureNow.SetImage(backImage, onImgs);
                _lampValueBatteryHighTemperatureOld1.SetImage(backImage, onImgs);
                _lampValueBatteryHighTemperatureOld2.SetImage(backImage, onImgs);
                _lampValueBatteryHighTemperatureOldAll.SetImage(backImage, onImgs);

                //Main FET過高温度
                _lampValueMainFetHighTemperatureNow.SetImage(backImage, onImgs);
                _lampValueMainFetHighTemperatureOld1.SetImage(backImage, onImgs);
                _lampValueMainFetHighTemperatureOld2.SetImage(backImage, onImgs);
                _lampValueMainFetHighTemperatureOldAll.SetImage(backImage, onImgs);

                //電池温度断線
                _lampValueBatteryThermoOpenNow.SetImage(backImage, onImgs);
                _lampValueBatteryThermoOpenOld1.SetImage(backImage, onImgs);
                _lampValueBatteryThermoOpenOld2.SetImage(backImage, onImgs);
                _lampValueBatteryThermoOpenOldAll.SetImage(backImage, onImgs);

                //Main FET温度断線
                _lampValueMainFetThermoOpenNow.SetImage(backImage, onImgs);
                _lampValueMainFetThermoOpenOld1.SetImage(backImage, onImgs);
                _lampValueMainFetThermoOpenOld2.SetImage(backImage, onImgs);
                _lampValueMainFetThermoOpenOldAll.SetImage(backImage, onImgs);

                //電池バランスエラー
                _lampValueBatteryBalanceErrNow.SetImage(backImage, onImgs);
                _lampValueBatteryBalanceErrOld1.SetImage(backImage, onImgs);
                _lampValueBatteryBalanceErrOld2.SetImage(backImage, onImgs);
                _lampValueBatteryBalanceErrOldAll.SetImage(backImage, onImgs);

                //認証エラー
                _lampValueAttestationErrNow.SetImage(backImage, onImgs);
                _lampValueAttestationErrOld1.SetImage(backImage, onImgs);
                _lampValueAttestationErrOld2.SetImage(backImage, onImgs);
                _lampValueAttestationErrOldAll.SetImage(backImage, onImgs);

                //しばらくお待ちください
                _lampValueBatteryWaitNow.SetImage(backImage,onImgs);
                // The BatteryWait row gets the same black background and red on-image as the error
                // rows, with no separate image for it.
                _lampValueBatteryWaitOld1.SetImage(backImage,onImgs);
                _lampValueBatteryWaitOld2.SetImage(backImage,onImgs);
                _lampValueBatteryWaitOldAll.SetImage(backImage,onImgs);

                //Sub S-MOS過高温度
                _lampValueSubFetHighTemperatureNow.SetImage(backImage, onImgs);
                // The Sub FET high-temperature and thermo-open rows are configured last, using the
                // same shared background image and image list as every earlier row.
                _lampValueSubFetHighTemperatureOld1.SetImage(backImage, onImgs);
                _lampValueSubFetHighTemperatureOld2.SetImage(backImage, onImgs);
                _lampValueSubFetHighTemperatureOldAll.SetImage(backImage, onImgs);

                //Sub S-MOS温度断線
                _lampValueSubFetThermoOpenNow.SetImage(backImage, onImgs);
                // After the last lamp is set, Centering(1,1) is called on the table. It is still
                // inside the try, so an exception on any earlier line also leaves the table
                // uncentered.
                _lampValueSubFetThermoOpenOld1.SetImage(backImage, onImgs);
                _lampValueSubFetThermoOpenOld2.SetImage(backImage, onImgs);
                _lampValueSubFetThermoOpenOldAll.SetImage(backImage, onImgs);

                //パネルの中央ぞろえ
                _stripedTableLayoutPanel.Centering(1,1);
            }
#pragma warning disable 0168

            catch (Exception ex)
            {
            }
#pragma warning restore 0168

            //パネルクリア
            ClearPanel();
        }

        /// <summary>
        /// パネル表示クリア(初期化)
        /// コントロールの表示をクリア(初期化)します
        /// </summary>
        private void ClearPanel()
        {
            // The actual reset is done by the control manager's InitCtrl. This runs at the end of
            // every InitializeResource call and again from InitializePanel in the DignosisPrepare
            // mode.
            _ctrlMng.InitCtrl();
        }

        /// <summary>
        /// パネル初期化
        /// </summary>
        public void InitializePanel()
        {
            // With no FunctionManager assigned, the mode cannot be read, so the panel is left
            // exactly as it is, neither cleared nor updated.
            if (this.Manager == null)
            {
                return;
            }

            // Mode decision: DignosisComplete, DignosisFailed and History all lead to UpdatePanel,
            // and DignosisPrepare leads to ClearPanel. Any other mode changes nothing, so lamps
            // from an earlier result stay as they were. For example, with ApplicationMode History
            // the call ends in _ctrlMng.UpdateCtrl.
            if (this.Manager.ApplicationMode == ApplicationMode.DignosisComplete ||
                this.Manager.ApplicationMode == ApplicationMode.DignosisFailed)
            {
                //結果表示
                UpdatePanel();
            }
            else if(this.Manager.ApplicationMode == ApplicationMode.DignosisPrepare) 
            {
                //クリア
                ClearPanel();
            }
            else if (this.Manager.ApplicationMode == ApplicationMode.History)
            {
                //結果表示
                UpdatePanel();
            }
        }

        /// <summary>
        /// パネル終了処理
        /// </summary>
        public void ClosePanel()
        {
        }

        /// <summary>
        /// パネル表示更新イベントハンドラ
        /// </summary>
        public void UpdatePanel()
        {
            // All updating is done by the control manager. Unlike InitializePanel, this method
            // does not check Manager for null or look at the mode before delegating.
            _ctrlMng.UpdateCtrl();
        }

        /// <summary>
        /// パネルの機能更新イベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント引数</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Standard UserControl disposal: the components container is released first and the base
        /// class is called last, whatever the disposing flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, components is not touched; it is also skipped when it is
            // null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }

}
