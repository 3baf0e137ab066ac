using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Parts.Lamp;
using Lorvolin.Framework.View.Implement.Parts.Panel;
using Lorvolin.Framework.View.Interface;
namespace Lorvolin.Framework.View.Implement.Main.MainControl.BatterySetting
{
    public partial class BatteryDetailMainParameterPanel : UserControl, IBatteryPanel, IMainPanel, IBaseFunction
    {
        private void InitializeComponent()
        {
            _stripedTableLayoutPanel = new Lorvolin.Framework.View.Implement.Parts.Panel.StripedTableLayoutPanel();
            _lampValueOverCharge2Old2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueOverCharge1OldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelOverCharge1 = new System.Windows.Forms.Label();
            _lampValueOverCharge1Old2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelOverDischarge = new System.Windows.Forms.Label();
            _lampValueOverCharge1Old1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueElectricDischargeShortCircuitOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueOverCharge1Now = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeOverCurrent1OldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueElectricDischargeShortCircuitNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeOverCurrent1Old2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeExcessVoltageOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueOverDischargeOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeOverCurrent1Old1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueOverDischargeOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeExcessVoltageOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueOverDischargeNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeOverCurrent1Now = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelStateErrNowTotalTime = new System.Windows.Forms.Label();
            _labelBatteryHighTemperature = new System.Windows.Forms.Label();
            _lampValueOverCharge2OldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeExcessVoltageOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelStateErrOld1TotalTime = new System.Windows.Forms.Label();
            _lampValueChargeExcessVoltageNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelChargeOverCurrent1 = new System.Windows.Forms.Label();
            _lampValueOverCharge2Old1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryHighTemperatureOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryHighTemperatureOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelMainFetHighTemperature = new System.Windows.Forms.Label();
            _lampValueDataRomErrOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelStateErrOld2TotalTime = new System.Windows.Forms.Label();
            _lampValueBatteryHighTemperatureNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueDataRomErrOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelDataRomErr = new System.Windows.Forms.Label();
            _lampValueMainFetHighTemperatureOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueDataRomErrOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueMainFetHighTemperatureOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueOverCharge2Now = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueMainFetHighTemperatureNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryThermoOpenOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryThermoOpenOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryThermoOpenOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeOverCurrent2OldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueEEPRomErrOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelOverCharge2 = new System.Windows.Forms.Label();
            _labelStateErrAll = new System.Windows.Forms.Label();
            _lampValueChargeOverCurrent2Old1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueEEPRomErrOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelPreliminaryChargeTimeout = new System.Windows.Forms.Label();
            _lampValueEEPRomErrOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelEEPRomErr = new System.Windows.Forms.Label();
            _lampValueChargeOverCurrent2Now = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueEEPRomErrNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelElectricDischargeShortCircuit = new System.Windows.Forms.Label();
            _lampValuePreliminaryChargeTimeoutNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueCurMeasurementCircuitOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValuePreliminaryChargeTimeoutOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValuePreliminaryChargeTimeoutOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValuePreliminaryChargeTimeoutOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueCurMeasurementCircuitOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelChargeExcessVoltage = new System.Windows.Forms.Label();
            _lampValueCurMeasurementCircuitNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelCurMeasurementCircuit = new System.Windows.Forms.Label();
            _labelChargeOverCurrent2 = new System.Windows.Forms.Label();
            _labelBatteryWait = new System.Windows.Forms.Label();
            _lampValueBatteryWaitNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryWaitOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryWaitOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryWaitOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelSubFetThermoOpen = new System.Windows.Forms.Label();
            _lampValueSubFetThermoOpenNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueSubFetThermoOpenOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueSubFetThermoOpenOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueSubFetThermoOpenOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelSubFetHighTemperature = new System.Windows.Forms.Label();
            _lampValueSubFetHighTemperatureNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueSubFetHighTemperatureOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueSubFetHighTemperatureOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueSubFetHighTemperatureOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeOverCurrent2Old2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelChargeCurrentErr = new System.Windows.Forms.Label();
            _lampValueChargeCurrentErrNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeCurrentErrOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeCurrentErrOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueChargeCurrentErrOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueCurMeasurementCircuitOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueElectricDischargeShortCircuitOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueElectricDischargeShortCircuitOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelAttestationErr = new System.Windows.Forms.Label();
            _lampValueAttestationErrNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueAttestationErrOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueAttestationErrOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueAttestationErrOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueDataRomErrNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelBatteryBalanceErr = new System.Windows.Forms.Label();
            _lampValueBatteryBalanceErrNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryBalanceErrOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryBalanceErrOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryBalanceErrOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelMainFetThermoOpen = new System.Windows.Forms.Label();
            _lampValueMainFetThermoOpenNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueMainFetThermoOpenOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueMainFetThermoOpenOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueMainFetThermoOpenOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueMainFetHighTemperatureOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelBatteryThermoOpen = new System.Windows.Forms.Label();
            _lampValueBatteryThermoOpenNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueBatteryHighTemperatureOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _labelElectricDischarge = new System.Windows.Forms.Label();
            _lampValueElectricDischargeNow = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueElectricDischargeOld1 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueElectricDischargeOld2 = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueElectricDischargeOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _lampValueOverDischargeOldAll = new Lorvolin.Framework.View.Implement.Parts.Lamp.Lamp();
            _stripedTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge2Old2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge1OldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge1Old2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge1Old1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeShortCircuitOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge1Now)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent1OldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeShortCircuitNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent1Old2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeExcessVoltageOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverDischargeOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent1Old1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverDischargeOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeExcessVoltageOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverDischargeNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent1Now)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge2OldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeExcessVoltageOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeExcessVoltageNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge2Old1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryHighTemperatureOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryHighTemperatureOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueDataRomErrOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryHighTemperatureNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueDataRomErrOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetHighTemperatureOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueDataRomErrOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetHighTemperatureOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge2Now)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetHighTemperatureNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryThermoOpenOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryThermoOpenOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryThermoOpenOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent2OldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueEEPRomErrOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent2Old1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueEEPRomErrOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueEEPRomErrOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent2Now)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueEEPRomErrNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValuePreliminaryChargeTimeoutNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueCurMeasurementCircuitOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValuePreliminaryChargeTimeoutOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValuePreliminaryChargeTimeoutOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValuePreliminaryChargeTimeoutOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueCurMeasurementCircuitOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueCurMeasurementCircuitNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryWaitNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryWaitOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryWaitOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryWaitOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetThermoOpenNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetThermoOpenOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetThermoOpenOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetThermoOpenOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetHighTemperatureNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetHighTemperatureOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetHighTemperatureOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetHighTemperatureOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent2Old2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeCurrentErrNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeCurrentErrOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeCurrentErrOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeCurrentErrOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueCurMeasurementCircuitOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeShortCircuitOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeShortCircuitOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueAttestationErrNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueAttestationErrOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueAttestationErrOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueAttestationErrOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueDataRomErrNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryBalanceErrNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryBalanceErrOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryBalanceErrOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryBalanceErrOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetThermoOpenNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetThermoOpenOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetThermoOpenOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetThermoOpenOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetHighTemperatureOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryThermoOpenNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryHighTemperatureOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeOld1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeOld2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeOldAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverDischargeOldAll)).BeginInit();
            SuspendLayout();
            // 
            // _stripedTableLayoutPanel
            // 
            _stripedTableLayoutPanel.Anchor = (AnchorStyles)(AnchorStyles.Top);
            _stripedTableLayoutPanel.ColumnCount = 5;
            _stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.32668F));
            _stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66833F));
            _stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66833F));
            _stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66833F));
            _stripedTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66833F));
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverCharge2Old2, 3, 11);
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverCharge1OldAll, 4, 22);
            _stripedTableLayoutPanel.Controls.Add(_labelOverCharge1, 0, 22);
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverCharge1Old2, 3, 22);
            _stripedTableLayoutPanel.Controls.Add(_labelOverDischarge, 0, 21);
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverCharge1Old1, 2, 22);
            _stripedTableLayoutPanel.Controls.Add(_lampValueElectricDischargeShortCircuitOldAll, 4, 7);
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverCharge1Now, 1, 22);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeOverCurrent1OldAll, 4, 20);
            _stripedTableLayoutPanel.Controls.Add(_lampValueElectricDischargeShortCircuitNow, 1, 7);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeOverCurrent1Old2, 3, 20);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeExcessVoltageOldAll, 4, 9);
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverDischargeOld2, 3, 21);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeOverCurrent1Old1, 2, 20);
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverDischargeOld1, 2, 21);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeExcessVoltageOld2, 3, 9);
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverDischargeNow, 1, 21);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeOverCurrent1Now, 1, 20);
            _stripedTableLayoutPanel.Controls.Add(_labelStateErrNowTotalTime, 1, 0);
            _stripedTableLayoutPanel.Controls.Add(_labelBatteryHighTemperature, 0, 18);
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverCharge2OldAll, 4, 11);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeExcessVoltageOld1, 2, 9);
            _stripedTableLayoutPanel.Controls.Add(_labelStateErrOld1TotalTime, 2, 0);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeExcessVoltageNow, 1, 9);
            _stripedTableLayoutPanel.Controls.Add(_labelChargeOverCurrent1, 0, 20);
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverCharge2Old1, 2, 11);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryHighTemperatureOldAll, 4, 18);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryHighTemperatureOld2, 3, 18);
            _stripedTableLayoutPanel.Controls.Add(_labelMainFetHighTemperature, 0, 16);
            _stripedTableLayoutPanel.Controls.Add(_lampValueDataRomErrOldAll, 4, 13);
            _stripedTableLayoutPanel.Controls.Add(_labelStateErrOld2TotalTime, 3, 0);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryHighTemperatureNow, 1, 18);
            _stripedTableLayoutPanel.Controls.Add(_lampValueDataRomErrOld2, 3, 13);
            _stripedTableLayoutPanel.Controls.Add(_labelDataRomErr, 0, 13);
            _stripedTableLayoutPanel.Controls.Add(_lampValueMainFetHighTemperatureOld2, 3, 16);
            _stripedTableLayoutPanel.Controls.Add(_lampValueDataRomErrOld1, 2, 13);
            _stripedTableLayoutPanel.Controls.Add(_lampValueMainFetHighTemperatureOld1, 2, 16);
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverCharge2Now, 1, 11);
            _stripedTableLayoutPanel.Controls.Add(_lampValueMainFetHighTemperatureNow, 1, 16);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryThermoOpenOldAll, 4, 17);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryThermoOpenOld2, 3, 17);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryThermoOpenOld1, 2, 17);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeOverCurrent2OldAll, 4, 4);
            _stripedTableLayoutPanel.Controls.Add(_lampValueEEPRomErrOldAll, 4, 10);
            _stripedTableLayoutPanel.Controls.Add(_labelOverCharge2, 0, 11);
            _stripedTableLayoutPanel.Controls.Add(_labelStateErrAll, 4, 0);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeOverCurrent2Old1, 2, 4);
            _stripedTableLayoutPanel.Controls.Add(_lampValueEEPRomErrOld2, 3, 10);
            _stripedTableLayoutPanel.Controls.Add(_labelPreliminaryChargeTimeout, 0, 12);
            _stripedTableLayoutPanel.Controls.Add(_lampValueEEPRomErrOld1, 2, 10);
            _stripedTableLayoutPanel.Controls.Add(_labelEEPRomErr, 0, 10);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeOverCurrent2Now, 1, 4);
            _stripedTableLayoutPanel.Controls.Add(_lampValueEEPRomErrNow, 1, 10);
            _stripedTableLayoutPanel.Controls.Add(_labelElectricDischargeShortCircuit, 0, 7);
            _stripedTableLayoutPanel.Controls.Add(_lampValuePreliminaryChargeTimeoutNow, 1, 12);
            _stripedTableLayoutPanel.Controls.Add(_lampValueCurMeasurementCircuitOldAll, 4, 6);
            _stripedTableLayoutPanel.Controls.Add(_lampValuePreliminaryChargeTimeoutOld1, 2, 12);
            _stripedTableLayoutPanel.Controls.Add(_lampValuePreliminaryChargeTimeoutOld2, 3, 12);
            _stripedTableLayoutPanel.Controls.Add(_lampValuePreliminaryChargeTimeoutOldAll, 4, 12);
            _stripedTableLayoutPanel.Controls.Add(_lampValueCurMeasurementCircuitOld1, 2, 6);
            _stripedTableLayoutPanel.Controls.Add(_labelChargeExcessVoltage, 0, 9);
            _stripedTableLayoutPanel.Controls.Add(_lampValueCurMeasurementCircuitNow, 1, 6);
            _stripedTableLayoutPanel.Controls.Add(_labelCurMeasurementCircuit, 0, 6);
            _stripedTableLayoutPanel.Controls.Add(_labelChargeOverCurrent2, 0, 4);
            _stripedTableLayoutPanel.Controls.Add(_labelBatteryWait, 0, 1);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryWaitNow, 1, 1);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryWaitOld1, 2, 1);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryWaitOld2, 3, 1);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryWaitOldAll, 4, 1);
            _stripedTableLayoutPanel.Controls.Add(_labelSubFetThermoOpen, 0, 2);
            _stripedTableLayoutPanel.Controls.Add(_lampValueSubFetThermoOpenNow, 1, 2);
            _stripedTableLayoutPanel.Controls.Add(_lampValueSubFetThermoOpenOld1, 2, 2);
            _stripedTableLayoutPanel.Controls.Add(_lampValueSubFetThermoOpenOld2, 3, 2);
            _stripedTableLayoutPanel.Controls.Add(_lampValueSubFetThermoOpenOldAll, 4, 2);
            _stripedTableLayoutPanel.Controls.Add(_labelSubFetHighTemperature, 0, 3);
            _stripedTableLayoutPanel.Controls.Add(_lampValueSubFetHighTemperatureNow, 1, 3);
            _stripedTableLayoutPanel.Controls.Add(_lampValueSubFetHighTemperatureOld1, 2, 3);
            _stripedTableLayoutPanel.Controls.Add(_lampValueSubFetHighTemperatureOld2, 3, 3);
            _stripedTableLayoutPanel.Controls.Add(_lampValueSubFetHighTemperatureOldAll, 4, 3);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeOverCurrent2Old2, 3, 4);
            _stripedTableLayoutPanel.Controls.Add(_labelChargeCurrentErr, 0, 5);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeCurrentErrNow, 1, 5);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeCurrentErrOld1, 2, 5);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeCurrentErrOld2, 3, 5);
            _stripedTableLayoutPanel.Controls.Add(_lampValueChargeCurrentErrOldAll, 4, 5);
            _stripedTableLayoutPanel.Controls.Add(_lampValueCurMeasurementCircuitOld2, 3, 6);
            _stripedTableLayoutPanel.Controls.Add(_lampValueElectricDischargeShortCircuitOld1, 2, 7);
            _stripedTableLayoutPanel.Controls.Add(_lampValueElectricDischargeShortCircuitOld2, 3, 7);
            _stripedTableLayoutPanel.Controls.Add(_labelAttestationErr, 0, 8);
            _stripedTableLayoutPanel.Controls.Add(_lampValueAttestationErrNow, 1, 8);
            _stripedTableLayoutPanel.Controls.Add(_lampValueAttestationErrOld1, 2, 8);
            _stripedTableLayoutPanel.Controls.Add(_lampValueAttestationErrOld2, 3, 8);
            _stripedTableLayoutPanel.Controls.Add(_lampValueAttestationErrOldAll, 4, 8);
            _stripedTableLayoutPanel.Controls.Add(_lampValueDataRomErrNow, 1, 13);
            _stripedTableLayoutPanel.Controls.Add(_labelBatteryBalanceErr, 0, 14);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryBalanceErrNow, 1, 14);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryBalanceErrOld1, 2, 14);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryBalanceErrOld2, 3, 14);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryBalanceErrOldAll, 4, 14);
            _stripedTableLayoutPanel.Controls.Add(_labelMainFetThermoOpen, 0, 15);
            _stripedTableLayoutPanel.Controls.Add(_lampValueMainFetThermoOpenNow, 1, 15);
            _stripedTableLayoutPanel.Controls.Add(_lampValueMainFetThermoOpenOld1, 2, 15);
            _stripedTableLayoutPanel.Controls.Add(_lampValueMainFetThermoOpenOld2, 3, 15);
            _stripedTableLayoutPanel.Controls.Add(_lampValueMainFetThermoOpenOldAll, 4, 15);
            _stripedTableLayoutPanel.Controls.Add(_lampValueMainFetHighTemperatureOldAll, 4, 16);
            _stripedTableLayoutPanel.Controls.Add(_labelBatteryThermoOpen, 0, 17);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryThermoOpenNow, 1, 17);
            _stripedTableLayoutPanel.Controls.Add(_lampValueBatteryHighTemperatureOld1, 2, 18);
            _stripedTableLayoutPanel.Controls.Add(_labelElectricDischarge, 0, 19);
            _stripedTableLayoutPanel.Controls.Add(_lampValueElectricDischargeNow, 1, 19);
            _stripedTableLayoutPanel.Controls.Add(_lampValueElectricDischargeOld1, 2, 19);
            _stripedTableLayoutPanel.Controls.Add(_lampValueElectricDischargeOld2, 3, 19);
            _stripedTableLayoutPanel.Controls.Add(_lampValueElectricDischargeOldAll, 4, 19);
            _stripedTableLayoutPanel.Controls.Add(_lampValueOverDischargeOldAll, 4, 21);
            _stripedTableLayoutPanel.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            _stripedTableLayoutPanel.Location = new System.Drawing.Point(7, 0);
            _stripedTableLayoutPanel.Margin = new Padding(0);
            _stripedTableLayoutPanel.Name = "_stripedTableLayoutPanel";
            _stripedTableLayoutPanel.RowCount = 23;
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
            _stripedTableLayoutPanel.Size = new System.Drawing.Size(920, 392);
            _stripedTableLayoutPanel.TabIndex = 3;
            // 
            // _lampValueOverCharge2Old2
            // 
            _lampValueOverCharge2Old2.Anchor = AnchorStyles.Left;
            _lampValueOverCharge2Old2.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverCharge2Old2.ImageOnIndex = -1;
            _lampValueOverCharge2Old2.Light = false;
            _lampValueOverCharge2Old2.Location = new System.Drawing.Point(617, 188);
            _lampValueOverCharge2Old2.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverCharge2Old2.Name = "_lampValueOverCharge2Old2";
            _lampValueOverCharge2Old2.Size = new System.Drawing.Size(17, 17);
            _lampValueOverCharge2Old2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverCharge2Old2.TabIndex = 327;
            _lampValueOverCharge2Old2.TabStop = false;
            // 
            // _lampValueOverCharge1OldAll
            // 
            _lampValueOverCharge1OldAll.Anchor = AnchorStyles.Left;
            _lampValueOverCharge1OldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverCharge1OldAll.ImageOnIndex = -1;
            _lampValueOverCharge1OldAll.Light = false;
            _lampValueOverCharge1OldAll.Location = new System.Drawing.Point(770, 375);
            _lampValueOverCharge1OldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverCharge1OldAll.Name = "_lampValueOverCharge1OldAll";
            _lampValueOverCharge1OldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueOverCharge1OldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverCharge1OldAll.TabIndex = 336;
            _lampValueOverCharge1OldAll.TabStop = false;
            // 
            // _labelOverCharge1
            // 
            _labelOverCharge1.AutoSize = true;
            _labelOverCharge1.BackColor = System.Drawing.Color.Transparent;
            _labelOverCharge1.Dock = DockStyle.Left;
            _labelOverCharge1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelOverCharge1.ForeColor = System.Drawing.Color.Green;
            _labelOverCharge1.Location = new System.Drawing.Point(3, 375);
            _labelOverCharge1.Name = "_labelOverCharge1";
            _labelOverCharge1.Size = new System.Drawing.Size(59, 17);
            _labelOverCharge1.TabIndex = 3;
            _labelOverCharge1.Text = "★過充電1";
            _labelOverCharge1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueOverCharge1Old2
            // 
            _lampValueOverCharge1Old2.Anchor = AnchorStyles.Left;
            _lampValueOverCharge1Old2.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverCharge1Old2.ImageOnIndex = -1;
            _lampValueOverCharge1Old2.Light = false;
            _lampValueOverCharge1Old2.Location = new System.Drawing.Point(617, 375);
            _lampValueOverCharge1Old2.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverCharge1Old2.Name = "_lampValueOverCharge1Old2";
            _lampValueOverCharge1Old2.Size = new System.Drawing.Size(17, 17);
            _lampValueOverCharge1Old2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverCharge1Old2.TabIndex = 335;
            _lampValueOverCharge1Old2.TabStop = false;
            // 
            // _labelOverDischarge
            // 
            _labelOverDischarge.AutoSize = true;
            _labelOverDischarge.BackColor = System.Drawing.Color.Transparent;
            _labelOverDischarge.Dock = DockStyle.Left;
            _labelOverDischarge.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelOverDischarge.ForeColor = System.Drawing.Color.Green;
            _labelOverDischarge.Location = new System.Drawing.Point(3, 358);
            _labelOverDischarge.Name = "_labelOverDischarge";
            _labelOverDischarge.Size = new System.Drawing.Size(53, 17);
            _labelOverDischarge.TabIndex = 303;
            _labelOverDischarge.Text = "★過放電";
            _labelOverDischarge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueOverCharge1Old1
            // 
            _lampValueOverCharge1Old1.Anchor = AnchorStyles.Left;
            _lampValueOverCharge1Old1.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverCharge1Old1.ImageOnIndex = -1;
            _lampValueOverCharge1Old1.Light = false;
            _lampValueOverCharge1Old1.Location = new System.Drawing.Point(464, 375);
            _lampValueOverCharge1Old1.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverCharge1Old1.Name = "_lampValueOverCharge1Old1";
            _lampValueOverCharge1Old1.Size = new System.Drawing.Size(17, 17);
            _lampValueOverCharge1Old1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverCharge1Old1.TabIndex = 334;
            _lampValueOverCharge1Old1.TabStop = false;
            // 
            // _lampValueElectricDischargeShortCircuitOldAll
            // 
            _lampValueElectricDischargeShortCircuitOldAll.Anchor = AnchorStyles.Left;
            _lampValueElectricDischargeShortCircuitOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueElectricDischargeShortCircuitOldAll.ImageOnIndex = -1;
            _lampValueElectricDischargeShortCircuitOldAll.Light = false;
            _lampValueElectricDischargeShortCircuitOldAll.Location = new System.Drawing.Point(770, 120);
            _lampValueElectricDischargeShortCircuitOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueElectricDischargeShortCircuitOldAll.Name = "_lampValueElectricDischargeShortCircuitOldAll";
            _lampValueElectricDischargeShortCircuitOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueElectricDischargeShortCircuitOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueElectricDischargeShortCircuitOldAll.TabIndex = 352;
            _lampValueElectricDischargeShortCircuitOldAll.TabStop = false;
            // 
            // _lampValueOverCharge1Now
            // 
            _lampValueOverCharge1Now.Anchor = AnchorStyles.Left;
            _lampValueOverCharge1Now.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverCharge1Now.ImageOnIndex = -1;
            _lampValueOverCharge1Now.Light = false;
            _lampValueOverCharge1Now.Location = new System.Drawing.Point(311, 375);
            _lampValueOverCharge1Now.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverCharge1Now.Name = "_lampValueOverCharge1Now";
            _lampValueOverCharge1Now.Size = new System.Drawing.Size(17, 17);
            _lampValueOverCharge1Now.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverCharge1Now.TabIndex = 333;
            _lampValueOverCharge1Now.TabStop = false;
            // 
            // _lampValueChargeOverCurrent1OldAll
            // 
            _lampValueChargeOverCurrent1OldAll.Anchor = AnchorStyles.Left;
            _lampValueChargeOverCurrent1OldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeOverCurrent1OldAll.ImageOnIndex = -1;
            _lampValueChargeOverCurrent1OldAll.Light = false;
            _lampValueChargeOverCurrent1OldAll.Location = new System.Drawing.Point(770, 341);
            _lampValueChargeOverCurrent1OldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeOverCurrent1OldAll.Name = "_lampValueChargeOverCurrent1OldAll";
            _lampValueChargeOverCurrent1OldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeOverCurrent1OldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeOverCurrent1OldAll.TabIndex = 348;
            _lampValueChargeOverCurrent1OldAll.TabStop = false;
            // 
            // _lampValueElectricDischargeShortCircuitNow
            // 
            _lampValueElectricDischargeShortCircuitNow.Anchor = AnchorStyles.Left;
            _lampValueElectricDischargeShortCircuitNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueElectricDischargeShortCircuitNow.ImageOnIndex = -1;
            _lampValueElectricDischargeShortCircuitNow.Light = false;
            _lampValueElectricDischargeShortCircuitNow.Location = new System.Drawing.Point(311, 120);
            _lampValueElectricDischargeShortCircuitNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueElectricDischargeShortCircuitNow.Name = "_lampValueElectricDischargeShortCircuitNow";
            _lampValueElectricDischargeShortCircuitNow.Size = new System.Drawing.Size(17, 17);
            _lampValueElectricDischargeShortCircuitNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueElectricDischargeShortCircuitNow.TabIndex = 349;
            _lampValueElectricDischargeShortCircuitNow.TabStop = false;
            // 
            // _lampValueChargeOverCurrent1Old2
            // 
            _lampValueChargeOverCurrent1Old2.Anchor = AnchorStyles.Left;
            _lampValueChargeOverCurrent1Old2.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeOverCurrent1Old2.ImageOnIndex = -1;
            _lampValueChargeOverCurrent1Old2.Light = false;
            _lampValueChargeOverCurrent1Old2.Location = new System.Drawing.Point(617, 341);
            _lampValueChargeOverCurrent1Old2.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeOverCurrent1Old2.Name = "_lampValueChargeOverCurrent1Old2";
            _lampValueChargeOverCurrent1Old2.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeOverCurrent1Old2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeOverCurrent1Old2.TabIndex = 347;
            _lampValueChargeOverCurrent1Old2.TabStop = false;
            // 
            // _lampValueChargeExcessVoltageOldAll
            // 
            _lampValueChargeExcessVoltageOldAll.Anchor = AnchorStyles.Left;
            _lampValueChargeExcessVoltageOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeExcessVoltageOldAll.ImageOnIndex = -1;
            _lampValueChargeExcessVoltageOldAll.Light = false;
            _lampValueChargeExcessVoltageOldAll.Location = new System.Drawing.Point(770, 154);
            _lampValueChargeExcessVoltageOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeExcessVoltageOldAll.Name = "_lampValueChargeExcessVoltageOldAll";
            _lampValueChargeExcessVoltageOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeExcessVoltageOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeExcessVoltageOldAll.TabIndex = 340;
            _lampValueChargeExcessVoltageOldAll.TabStop = false;
            // 
            // _lampValueOverDischargeOld2
            // 
            _lampValueOverDischargeOld2.Anchor = AnchorStyles.Left;
            _lampValueOverDischargeOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverDischargeOld2.ImageOnIndex = -1;
            _lampValueOverDischargeOld2.Light = false;
            _lampValueOverDischargeOld2.Location = new System.Drawing.Point(617, 358);
            _lampValueOverDischargeOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverDischargeOld2.Name = "_lampValueOverDischargeOld2";
            _lampValueOverDischargeOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueOverDischargeOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverDischargeOld2.TabIndex = 367;
            _lampValueOverDischargeOld2.TabStop = false;
            // 
            // _lampValueChargeOverCurrent1Old1
            // 
            _lampValueChargeOverCurrent1Old1.Anchor = AnchorStyles.Left;
            _lampValueChargeOverCurrent1Old1.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeOverCurrent1Old1.ImageOnIndex = -1;
            _lampValueChargeOverCurrent1Old1.Light = false;
            _lampValueChargeOverCurrent1Old1.Location = new System.Drawing.Point(464, 341);
            _lampValueChargeOverCurrent1Old1.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeOverCurrent1Old1.Name = "_lampValueChargeOverCurrent1Old1";
            _lampValueChargeOverCurrent1Old1.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeOverCurrent1Old1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeOverCurrent1Old1.TabIndex = 346;
            _lampValueChargeOverCurrent1Old1.TabStop = false;
            // 
            // _lampValueOverDischargeOld1
            // 
            _lampValueOverDischargeOld1.Anchor = AnchorStyles.Left;
            _lampValueOverDischargeOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverDischargeOld1.ImageOnIndex = -1;
            _lampValueOverDischargeOld1.Light = false;
            _lampValueOverDischargeOld1.Location = new System.Drawing.Point(464, 358);
            _lampValueOverDischargeOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverDischargeOld1.Name = "_lampValueOverDischargeOld1";
            _lampValueOverDischargeOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueOverDischargeOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverDischargeOld1.TabIndex = 366;
            _lampValueOverDischargeOld1.TabStop = false;
            // 
            // _lampValueChargeExcessVoltageOld2
            // 
            _lampValueChargeExcessVoltageOld2.Anchor = AnchorStyles.Left;
            _lampValueChargeExcessVoltageOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeExcessVoltageOld2.ImageOnIndex = -1;
            _lampValueChargeExcessVoltageOld2.Light = false;
            _lampValueChargeExcessVoltageOld2.Location = new System.Drawing.Point(617, 154);
            _lampValueChargeExcessVoltageOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeExcessVoltageOld2.Name = "_lampValueChargeExcessVoltageOld2";
            _lampValueChargeExcessVoltageOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeExcessVoltageOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeExcessVoltageOld2.TabIndex = 339;
            _lampValueChargeExcessVoltageOld2.TabStop = false;
            // 
            // _lampValueOverDischargeNow
            // 
            _lampValueOverDischargeNow.Anchor = AnchorStyles.Left;
            _lampValueOverDischargeNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverDischargeNow.ImageOnIndex = -1;
            _lampValueOverDischargeNow.Light = false;
            _lampValueOverDischargeNow.Location = new System.Drawing.Point(311, 358);
            _lampValueOverDischargeNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverDischargeNow.Name = "_lampValueOverDischargeNow";
            _lampValueOverDischargeNow.Size = new System.Drawing.Size(17, 17);
            _lampValueOverDischargeNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverDischargeNow.TabIndex = 365;
            _lampValueOverDischargeNow.TabStop = false;
            // 
            // _lampValueChargeOverCurrent1Now
            // 
            _lampValueChargeOverCurrent1Now.Anchor = AnchorStyles.Left;
            _lampValueChargeOverCurrent1Now.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeOverCurrent1Now.ImageOnIndex = -1;
            _lampValueChargeOverCurrent1Now.Light = false;
            _lampValueChargeOverCurrent1Now.Location = new System.Drawing.Point(311, 341);
            _lampValueChargeOverCurrent1Now.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeOverCurrent1Now.Name = "_lampValueChargeOverCurrent1Now";
            _lampValueChargeOverCurrent1Now.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeOverCurrent1Now.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeOverCurrent1Now.TabIndex = 345;
            _lampValueChargeOverCurrent1Now.TabStop = false;
            // 
            // _labelStateErrNowTotalTime
            // 
            _labelStateErrNowTotalTime.AutoSize = true;
            _labelStateErrNowTotalTime.Dock = DockStyle.Fill;
            _labelStateErrNowTotalTime.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelStateErrNowTotalTime.ForeColor = System.Drawing.Color.RoyalBlue;
            _labelStateErrNowTotalTime.Location = new System.Drawing.Point(306, 0);
            _labelStateErrNowTotalTime.Margin = new Padding(0);
            _labelStateErrNowTotalTime.Name = "_labelStateErrNowTotalTime";
            _labelStateErrNowTotalTime.Size = new System.Drawing.Size(153, 18);
            _labelStateErrNowTotalTime.TabIndex = 290;
            _labelStateErrNowTotalTime.Text = "現在";
            _labelStateErrNowTotalTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _labelBatteryHighTemperature
            // 
            _labelBatteryHighTemperature.AutoSize = true;
            _labelBatteryHighTemperature.BackColor = System.Drawing.Color.Transparent;
            _labelBatteryHighTemperature.Dock = DockStyle.Left;
            _labelBatteryHighTemperature.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelBatteryHighTemperature.ForeColor = System.Drawing.Color.Green;
            _labelBatteryHighTemperature.Location = new System.Drawing.Point(3, 307);
            _labelBatteryHighTemperature.Name = "_labelBatteryHighTemperature";
            _labelBatteryHighTemperature.Size = new System.Drawing.Size(65, 17);
            _labelBatteryHighTemperature.TabIndex = 297;
            _labelBatteryHighTemperature.Text = "★電池高温";
            _labelBatteryHighTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueOverCharge2OldAll
            // 
            _lampValueOverCharge2OldAll.Anchor = AnchorStyles.Left;
            _lampValueOverCharge2OldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverCharge2OldAll.ImageOnIndex = -1;
            _lampValueOverCharge2OldAll.Light = false;
            _lampValueOverCharge2OldAll.Location = new System.Drawing.Point(770, 188);
            _lampValueOverCharge2OldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverCharge2OldAll.Name = "_lampValueOverCharge2OldAll";
            _lampValueOverCharge2OldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueOverCharge2OldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverCharge2OldAll.TabIndex = 328;
            _lampValueOverCharge2OldAll.TabStop = false;
            // 
            // _lampValueChargeExcessVoltageOld1
            // 
            _lampValueChargeExcessVoltageOld1.Anchor = AnchorStyles.Left;
            _lampValueChargeExcessVoltageOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeExcessVoltageOld1.ImageOnIndex = -1;
            _lampValueChargeExcessVoltageOld1.Light = false;
            _lampValueChargeExcessVoltageOld1.Location = new System.Drawing.Point(464, 154);
            _lampValueChargeExcessVoltageOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeExcessVoltageOld1.Name = "_lampValueChargeExcessVoltageOld1";
            _lampValueChargeExcessVoltageOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeExcessVoltageOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeExcessVoltageOld1.TabIndex = 338;
            _lampValueChargeExcessVoltageOld1.TabStop = false;
            // 
            // _labelStateErrOld1TotalTime
            // 
            _labelStateErrOld1TotalTime.AutoSize = true;
            _labelStateErrOld1TotalTime.Dock = DockStyle.Fill;
            _labelStateErrOld1TotalTime.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelStateErrOld1TotalTime.ForeColor = System.Drawing.Color.RoyalBlue;
            _labelStateErrOld1TotalTime.Location = new System.Drawing.Point(459, 0);
            _labelStateErrOld1TotalTime.Margin = new Padding(0);
            _labelStateErrOld1TotalTime.Name = "_labelStateErrOld1TotalTime";
            _labelStateErrOld1TotalTime.Size = new System.Drawing.Size(153, 18);
            _labelStateErrOld1TotalTime.TabIndex = 216;
            _labelStateErrOld1TotalTime.Text = "過去1";
            _labelStateErrOld1TotalTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lampValueChargeExcessVoltageNow
            // 
            _lampValueChargeExcessVoltageNow.Anchor = AnchorStyles.Left;
            _lampValueChargeExcessVoltageNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeExcessVoltageNow.ImageOnIndex = -1;
            _lampValueChargeExcessVoltageNow.Light = false;
            _lampValueChargeExcessVoltageNow.Location = new System.Drawing.Point(311, 154);
            _lampValueChargeExcessVoltageNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeExcessVoltageNow.Name = "_lampValueChargeExcessVoltageNow";
            _lampValueChargeExcessVoltageNow.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeExcessVoltageNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeExcessVoltageNow.TabIndex = 337;
            _lampValueChargeExcessVoltageNow.TabStop = false;
            // 
            // _labelChargeOverCurrent1
            // 
            _labelChargeOverCurrent1.AutoSize = true;
            _labelChargeOverCurrent1.BackColor = System.Drawing.Color.Transparent;
            _labelChargeOverCurrent1.Dock = DockStyle.Left;
            _labelChargeOverCurrent1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelChargeOverCurrent1.ForeColor = System.Drawing.Color.Green;
            _labelChargeOverCurrent1.Location = new System.Drawing.Point(3, 341);
            _labelChargeOverCurrent1.Name = "_labelChargeOverCurrent1";
            _labelChargeOverCurrent1.Size = new System.Drawing.Size(83, 17);
            _labelChargeOverCurrent1.TabIndex = 295;
            _labelChargeOverCurrent1.Text = "★充電過電流1";
            _labelChargeOverCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueOverCharge2Old1
            // 
            _lampValueOverCharge2Old1.Anchor = AnchorStyles.Left;
            _lampValueOverCharge2Old1.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverCharge2Old1.ImageOnIndex = -1;
            _lampValueOverCharge2Old1.Light = false;
            _lampValueOverCharge2Old1.Location = new System.Drawing.Point(464, 188);
            _lampValueOverCharge2Old1.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverCharge2Old1.Name = "_lampValueOverCharge2Old1";
            _lampValueOverCharge2Old1.Size = new System.Drawing.Size(17, 17);
            _lampValueOverCharge2Old1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverCharge2Old1.TabIndex = 326;
            _lampValueOverCharge2Old1.TabStop = false;
            // 
            // _lampValueBatteryHighTemperatureOldAll
            // 
            _lampValueBatteryHighTemperatureOldAll.Anchor = AnchorStyles.Left;
            _lampValueBatteryHighTemperatureOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryHighTemperatureOldAll.ImageOnIndex = -1;
            _lampValueBatteryHighTemperatureOldAll.Light = false;
            _lampValueBatteryHighTemperatureOldAll.Location = new System.Drawing.Point(770, 307);
            _lampValueBatteryHighTemperatureOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryHighTemperatureOldAll.Name = "_lampValueBatteryHighTemperatureOldAll";
            _lampValueBatteryHighTemperatureOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryHighTemperatureOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryHighTemperatureOldAll.TabIndex = 372;
            _lampValueBatteryHighTemperatureOldAll.TabStop = false;
            // 
            // _lampValueBatteryHighTemperatureOld2
            // 
            _lampValueBatteryHighTemperatureOld2.Anchor = AnchorStyles.Left;
            _lampValueBatteryHighTemperatureOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryHighTemperatureOld2.ImageOnIndex = -1;
            _lampValueBatteryHighTemperatureOld2.Light = false;
            _lampValueBatteryHighTemperatureOld2.Location = new System.Drawing.Point(617, 307);
            _lampValueBatteryHighTemperatureOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryHighTemperatureOld2.Name = "_lampValueBatteryHighTemperatureOld2";
            _lampValueBatteryHighTemperatureOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryHighTemperatureOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryHighTemperatureOld2.TabIndex = 371;
            _lampValueBatteryHighTemperatureOld2.TabStop = false;
            // 
            // _labelMainFetHighTemperature
            // 
            _labelMainFetHighTemperature.AutoSize = true;
            _labelMainFetHighTemperature.BackColor = System.Drawing.Color.Transparent;
            _labelMainFetHighTemperature.Dock = DockStyle.Left;
            _labelMainFetHighTemperature.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelMainFetHighTemperature.ForeColor = System.Drawing.Color.Green;
            _labelMainFetHighTemperature.Location = new System.Drawing.Point(3, 273);
            _labelMainFetHighTemperature.Name = "_labelMainFetHighTemperature";
            _labelMainFetHighTemperature.Size = new System.Drawing.Size(62, 17);
            _labelMainFetHighTemperature.TabIndex = 299;
            _labelMainFetHighTemperature.Text = "★FET高温";
            _labelMainFetHighTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueDataRomErrOldAll
            // 
            _lampValueDataRomErrOldAll.Anchor = AnchorStyles.Left;
            _lampValueDataRomErrOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueDataRomErrOldAll.ImageOnIndex = -1;
            _lampValueDataRomErrOldAll.Light = false;
            _lampValueDataRomErrOldAll.Location = new System.Drawing.Point(770, 222);
            _lampValueDataRomErrOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueDataRomErrOldAll.Name = "_lampValueDataRomErrOldAll";
            _lampValueDataRomErrOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueDataRomErrOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueDataRomErrOldAll.TabIndex = 320;
            _lampValueDataRomErrOldAll.TabStop = false;
            // 
            // _labelStateErrOld2TotalTime
            // 
            _labelStateErrOld2TotalTime.AutoSize = true;
            _labelStateErrOld2TotalTime.Dock = DockStyle.Fill;
            _labelStateErrOld2TotalTime.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelStateErrOld2TotalTime.ForeColor = System.Drawing.Color.RoyalBlue;
            _labelStateErrOld2TotalTime.Location = new System.Drawing.Point(612, 0);
            _labelStateErrOld2TotalTime.Margin = new Padding(0);
            _labelStateErrOld2TotalTime.Name = "_labelStateErrOld2TotalTime";
            _labelStateErrOld2TotalTime.Size = new System.Drawing.Size(153, 18);
            _labelStateErrOld2TotalTime.TabIndex = 44;
            _labelStateErrOld2TotalTime.Text = "過去2";
            _labelStateErrOld2TotalTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lampValueBatteryHighTemperatureNow
            // 
            _lampValueBatteryHighTemperatureNow.Anchor = AnchorStyles.Left;
            _lampValueBatteryHighTemperatureNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryHighTemperatureNow.ImageOnIndex = -1;
            _lampValueBatteryHighTemperatureNow.Light = false;
            _lampValueBatteryHighTemperatureNow.Location = new System.Drawing.Point(311, 307);
            _lampValueBatteryHighTemperatureNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryHighTemperatureNow.Name = "_lampValueBatteryHighTemperatureNow";
            _lampValueBatteryHighTemperatureNow.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryHighTemperatureNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryHighTemperatureNow.TabIndex = 369;
            _lampValueBatteryHighTemperatureNow.TabStop = false;
            // 
            // _lampValueDataRomErrOld2
            // 
            _lampValueDataRomErrOld2.Anchor = AnchorStyles.Left;
            _lampValueDataRomErrOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueDataRomErrOld2.ImageOnIndex = -1;
            _lampValueDataRomErrOld2.Light = false;
            _lampValueDataRomErrOld2.Location = new System.Drawing.Point(617, 222);
            _lampValueDataRomErrOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueDataRomErrOld2.Name = "_lampValueDataRomErrOld2";
            _lampValueDataRomErrOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueDataRomErrOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueDataRomErrOld2.TabIndex = 319;
            _lampValueDataRomErrOld2.TabStop = false;
            // 
            // _labelDataRomErr
            // 
            _labelDataRomErr.AutoSize = true;
            _labelDataRomErr.BackColor = System.Drawing.Color.Transparent;
            _labelDataRomErr.Dock = DockStyle.Left;
            _labelDataRomErr.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelDataRomErr.ForeColor = System.Drawing.Color.Green;
            _labelDataRomErr.Location = new System.Drawing.Point(3, 222);
            _labelDataRomErr.Name = "_labelDataRomErr";
            _labelDataRomErr.Size = new System.Drawing.Size(90, 17);
            _labelDataRomErr.TabIndex = 302;
            _labelDataRomErr.Text = "★DataROM異常";
            _labelDataRomErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueMainFetHighTemperatureOld2
            // 
            _lampValueMainFetHighTemperatureOld2.Anchor = AnchorStyles.Left;
            _lampValueMainFetHighTemperatureOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueMainFetHighTemperatureOld2.ImageOnIndex = -1;
            _lampValueMainFetHighTemperatureOld2.Light = false;
            _lampValueMainFetHighTemperatureOld2.Location = new System.Drawing.Point(617, 273);
            _lampValueMainFetHighTemperatureOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueMainFetHighTemperatureOld2.Name = "_lampValueMainFetHighTemperatureOld2";
            _lampValueMainFetHighTemperatureOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueMainFetHighTemperatureOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueMainFetHighTemperatureOld2.TabIndex = 375;
            _lampValueMainFetHighTemperatureOld2.TabStop = false;
            // 
            // _lampValueDataRomErrOld1
            // 
            _lampValueDataRomErrOld1.Anchor = AnchorStyles.Left;
            _lampValueDataRomErrOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueDataRomErrOld1.ImageOnIndex = -1;
            _lampValueDataRomErrOld1.Light = false;
            _lampValueDataRomErrOld1.Location = new System.Drawing.Point(464, 222);
            _lampValueDataRomErrOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueDataRomErrOld1.Name = "_lampValueDataRomErrOld1";
            _lampValueDataRomErrOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueDataRomErrOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueDataRomErrOld1.TabIndex = 318;
            _lampValueDataRomErrOld1.TabStop = false;
            // 
            // _lampValueMainFetHighTemperatureOld1
            // 
            _lampValueMainFetHighTemperatureOld1.Anchor = AnchorStyles.Left;
            _lampValueMainFetHighTemperatureOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueMainFetHighTemperatureOld1.ImageOnIndex = -1;
            _lampValueMainFetHighTemperatureOld1.Light = false;
            _lampValueMainFetHighTemperatureOld1.Location = new System.Drawing.Point(464, 273);
            _lampValueMainFetHighTemperatureOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueMainFetHighTemperatureOld1.Name = "_lampValueMainFetHighTemperatureOld1";
            _lampValueMainFetHighTemperatureOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueMainFetHighTemperatureOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueMainFetHighTemperatureOld1.TabIndex = 374;
            _lampValueMainFetHighTemperatureOld1.TabStop = false;
            // 
            // _lampValueOverCharge2Now
            // 
            _lampValueOverCharge2Now.Anchor = AnchorStyles.Left;
            _lampValueOverCharge2Now.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverCharge2Now.ImageOnIndex = -1;
            _lampValueOverCharge2Now.Light = false;
            _lampValueOverCharge2Now.Location = new System.Drawing.Point(311, 188);
            _lampValueOverCharge2Now.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverCharge2Now.Name = "_lampValueOverCharge2Now";
            _lampValueOverCharge2Now.Size = new System.Drawing.Size(17, 17);
            _lampValueOverCharge2Now.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverCharge2Now.TabIndex = 325;
            _lampValueOverCharge2Now.TabStop = false;
            // 
            // _lampValueMainFetHighTemperatureNow
            // 
            _lampValueMainFetHighTemperatureNow.Anchor = AnchorStyles.Left;
            _lampValueMainFetHighTemperatureNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueMainFetHighTemperatureNow.ImageOnIndex = -1;
            _lampValueMainFetHighTemperatureNow.Light = false;
            _lampValueMainFetHighTemperatureNow.Location = new System.Drawing.Point(311, 273);
            _lampValueMainFetHighTemperatureNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueMainFetHighTemperatureNow.Name = "_lampValueMainFetHighTemperatureNow";
            _lampValueMainFetHighTemperatureNow.Size = new System.Drawing.Size(17, 17);
            _lampValueMainFetHighTemperatureNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueMainFetHighTemperatureNow.TabIndex = 373;
            _lampValueMainFetHighTemperatureNow.TabStop = false;
            // 
            // _lampValueBatteryThermoOpenOldAll
            // 
            _lampValueBatteryThermoOpenOldAll.Anchor = AnchorStyles.Left;
            _lampValueBatteryThermoOpenOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryThermoOpenOldAll.ImageOnIndex = -1;
            _lampValueBatteryThermoOpenOldAll.Light = false;
            _lampValueBatteryThermoOpenOldAll.Location = new System.Drawing.Point(770, 290);
            _lampValueBatteryThermoOpenOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryThermoOpenOldAll.Name = "_lampValueBatteryThermoOpenOldAll";
            _lampValueBatteryThermoOpenOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryThermoOpenOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryThermoOpenOldAll.TabIndex = 380;
            _lampValueBatteryThermoOpenOldAll.TabStop = false;
            // 
            // _lampValueBatteryThermoOpenOld2
            // 
            _lampValueBatteryThermoOpenOld2.Anchor = AnchorStyles.Left;
            _lampValueBatteryThermoOpenOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryThermoOpenOld2.ImageOnIndex = -1;
            _lampValueBatteryThermoOpenOld2.Light = false;
            _lampValueBatteryThermoOpenOld2.Location = new System.Drawing.Point(617, 290);
            _lampValueBatteryThermoOpenOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryThermoOpenOld2.Name = "_lampValueBatteryThermoOpenOld2";
            _lampValueBatteryThermoOpenOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryThermoOpenOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryThermoOpenOld2.TabIndex = 379;
            _lampValueBatteryThermoOpenOld2.TabStop = false;
            // 
            // _lampValueBatteryThermoOpenOld1
            // 
            _lampValueBatteryThermoOpenOld1.Anchor = AnchorStyles.Left;
            _lampValueBatteryThermoOpenOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryThermoOpenOld1.ImageOnIndex = -1;
            _lampValueBatteryThermoOpenOld1.Light = false;
            _lampValueBatteryThermoOpenOld1.Location = new System.Drawing.Point(464, 290);
            _lampValueBatteryThermoOpenOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryThermoOpenOld1.Name = "_lampValueBatteryThermoOpenOld1";
            _lampValueBatteryThermoOpenOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryThermoOpenOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryThermoOpenOld1.TabIndex = 378;
            _lampValueBatteryThermoOpenOld1.TabStop = false;
            // 
            // _lampValueChargeOverCurrent2OldAll
            // 
            _lampValueChargeOverCurrent2OldAll.Anchor = AnchorStyles.Left;
            _lampValueChargeOverCurrent2OldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeOverCurrent2OldAll.ImageOnIndex = -1;
            _lampValueChargeOverCurrent2OldAll.Light = false;
            _lampValueChargeOverCurrent2OldAll.Location = new System.Drawing.Point(770, 69);
            _lampValueChargeOverCurrent2OldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeOverCurrent2OldAll.Name = "_lampValueChargeOverCurrent2OldAll";
            _lampValueChargeOverCurrent2OldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeOverCurrent2OldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeOverCurrent2OldAll.TabIndex = 344;
            _lampValueChargeOverCurrent2OldAll.TabStop = false;
            // 
            // _lampValueEEPRomErrOldAll
            // 
            _lampValueEEPRomErrOldAll.Anchor = AnchorStyles.Left;
            _lampValueEEPRomErrOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueEEPRomErrOldAll.ImageOnIndex = -1;
            _lampValueEEPRomErrOldAll.Light = false;
            _lampValueEEPRomErrOldAll.Location = new System.Drawing.Point(770, 171);
            _lampValueEEPRomErrOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueEEPRomErrOldAll.Name = "_lampValueEEPRomErrOldAll";
            _lampValueEEPRomErrOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueEEPRomErrOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueEEPRomErrOldAll.TabIndex = 324;
            _lampValueEEPRomErrOldAll.TabStop = false;
            // 
            // _labelOverCharge2
            // 
            _labelOverCharge2.AutoSize = true;
            _labelOverCharge2.BackColor = System.Drawing.Color.Transparent;
            _labelOverCharge2.Dock = DockStyle.Left;
            _labelOverCharge2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelOverCharge2.ForeColor = System.Drawing.Color.Green;
            _labelOverCharge2.Location = new System.Drawing.Point(3, 188);
            _labelOverCharge2.Name = "_labelOverCharge2";
            _labelOverCharge2.Size = new System.Drawing.Size(59, 17);
            _labelOverCharge2.TabIndex = 304;
            _labelOverCharge2.Text = "★過充電2";
            _labelOverCharge2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelStateErrAll
            // 
            _labelStateErrAll.AutoSize = true;
            _labelStateErrAll.Dock = DockStyle.Fill;
            _labelStateErrAll.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelStateErrAll.ForeColor = System.Drawing.Color.RoyalBlue;
            _labelStateErrAll.Location = new System.Drawing.Point(765, 0);
            _labelStateErrAll.Margin = new Padding(0);
            _labelStateErrAll.Name = "_labelStateErrAll";
            _labelStateErrAll.Size = new System.Drawing.Size(155, 18);
            _labelStateErrAll.TabIndex = 218;
            _labelStateErrAll.Text = "過去累積";
            _labelStateErrAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lampValueChargeOverCurrent2Old1
            // 
            _lampValueChargeOverCurrent2Old1.Anchor = AnchorStyles.Left;
            _lampValueChargeOverCurrent2Old1.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeOverCurrent2Old1.ImageOnIndex = -1;
            _lampValueChargeOverCurrent2Old1.Light = false;
            _lampValueChargeOverCurrent2Old1.Location = new System.Drawing.Point(464, 69);
            _lampValueChargeOverCurrent2Old1.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeOverCurrent2Old1.Name = "_lampValueChargeOverCurrent2Old1";
            _lampValueChargeOverCurrent2Old1.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeOverCurrent2Old1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeOverCurrent2Old1.TabIndex = 342;
            _lampValueChargeOverCurrent2Old1.TabStop = false;
            // 
            // _lampValueEEPRomErrOld2
            // 
            _lampValueEEPRomErrOld2.Anchor = AnchorStyles.Left;
            _lampValueEEPRomErrOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueEEPRomErrOld2.ImageOnIndex = -1;
            _lampValueEEPRomErrOld2.Light = false;
            _lampValueEEPRomErrOld2.Location = new System.Drawing.Point(617, 171);
            _lampValueEEPRomErrOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueEEPRomErrOld2.Name = "_lampValueEEPRomErrOld2";
            _lampValueEEPRomErrOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueEEPRomErrOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueEEPRomErrOld2.TabIndex = 323;
            _lampValueEEPRomErrOld2.TabStop = false;
            // 
            // _labelPreliminaryChargeTimeout
            // 
            _labelPreliminaryChargeTimeout.AutoSize = true;
            _labelPreliminaryChargeTimeout.BackColor = System.Drawing.Color.Transparent;
            _labelPreliminaryChargeTimeout.Dock = DockStyle.Left;
            _labelPreliminaryChargeTimeout.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelPreliminaryChargeTimeout.ForeColor = System.Drawing.Color.Green;
            _labelPreliminaryChargeTimeout.Location = new System.Drawing.Point(3, 205);
            _labelPreliminaryChargeTimeout.Name = "_labelPreliminaryChargeTimeout";
            _labelPreliminaryChargeTimeout.Size = new System.Drawing.Size(118, 17);
            _labelPreliminaryChargeTimeout.TabIndex = 303;
            _labelPreliminaryChargeTimeout.Text = "★予備充電タイムアウト";
            _labelPreliminaryChargeTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueEEPRomErrOld1
            // 
            _lampValueEEPRomErrOld1.Anchor = AnchorStyles.Left;
            _lampValueEEPRomErrOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueEEPRomErrOld1.ImageOnIndex = -1;
            _lampValueEEPRomErrOld1.Light = false;
            _lampValueEEPRomErrOld1.Location = new System.Drawing.Point(464, 171);
            _lampValueEEPRomErrOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueEEPRomErrOld1.Name = "_lampValueEEPRomErrOld1";
            _lampValueEEPRomErrOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueEEPRomErrOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueEEPRomErrOld1.TabIndex = 322;
            _lampValueEEPRomErrOld1.TabStop = false;
            // 
            // _labelEEPRomErr
            // 
            _labelEEPRomErr.AutoSize = true;
            _labelEEPRomErr.BackColor = System.Drawing.Color.Transparent;
            _labelEEPRomErr.Dock = DockStyle.Left;
            _labelEEPRomErr.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelEEPRomErr.ForeColor = System.Drawing.Color.Green;
            _labelEEPRomErr.Location = new System.Drawing.Point(3, 171);
            _labelEEPRomErr.Name = "_labelEEPRomErr";
            _labelEEPRomErr.Size = new System.Drawing.Size(87, 17);
            _labelEEPRomErr.TabIndex = 305;
            _labelEEPRomErr.Text = "★EEPROM異常";
            _labelEEPRomErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueChargeOverCurrent2Now
            // 
            _lampValueChargeOverCurrent2Now.Anchor = AnchorStyles.Left;
            _lampValueChargeOverCurrent2Now.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeOverCurrent2Now.ImageOnIndex = -1;
            _lampValueChargeOverCurrent2Now.Light = false;
            _lampValueChargeOverCurrent2Now.Location = new System.Drawing.Point(311, 69);
            _lampValueChargeOverCurrent2Now.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeOverCurrent2Now.Name = "_lampValueChargeOverCurrent2Now";
            _lampValueChargeOverCurrent2Now.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeOverCurrent2Now.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeOverCurrent2Now.TabIndex = 341;
            _lampValueChargeOverCurrent2Now.TabStop = false;
            // 
            // _lampValueEEPRomErrNow
            // 
            _lampValueEEPRomErrNow.Anchor = AnchorStyles.Left;
            _lampValueEEPRomErrNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueEEPRomErrNow.ImageOnIndex = -1;
            _lampValueEEPRomErrNow.Light = false;
            _lampValueEEPRomErrNow.Location = new System.Drawing.Point(311, 171);
            _lampValueEEPRomErrNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueEEPRomErrNow.Name = "_lampValueEEPRomErrNow";
            _lampValueEEPRomErrNow.Size = new System.Drawing.Size(17, 17);
            _lampValueEEPRomErrNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueEEPRomErrNow.TabIndex = 321;
            _lampValueEEPRomErrNow.TabStop = false;
            // 
            // _labelElectricDischargeShortCircuit
            // 
            _labelElectricDischargeShortCircuit.AutoSize = true;
            _labelElectricDischargeShortCircuit.BackColor = System.Drawing.Color.Transparent;
            _labelElectricDischargeShortCircuit.Dock = DockStyle.Left;
            _labelElectricDischargeShortCircuit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelElectricDischargeShortCircuit.ForeColor = System.Drawing.Color.Green;
            _labelElectricDischargeShortCircuit.Location = new System.Drawing.Point(3, 120);
            _labelElectricDischargeShortCircuit.Name = "_labelElectricDischargeShortCircuit";
            _labelElectricDischargeShortCircuit.Size = new System.Drawing.Size(101, 17);
            _labelElectricDischargeShortCircuit.TabIndex = 296;
            _labelElectricDischargeShortCircuit.Text = "★放電過電流短絡";
            _labelElectricDischargeShortCircuit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValuePreliminaryChargeTimeoutNow
            // 
            _lampValuePreliminaryChargeTimeoutNow.Anchor = AnchorStyles.Left;
            _lampValuePreliminaryChargeTimeoutNow.BackColor = System.Drawing.Color.Transparent;
            _lampValuePreliminaryChargeTimeoutNow.ImageOnIndex = -1;
            _lampValuePreliminaryChargeTimeoutNow.Light = false;
            _lampValuePreliminaryChargeTimeoutNow.Location = new System.Drawing.Point(311, 205);
            _lampValuePreliminaryChargeTimeoutNow.Margin = new Padding(5, 0, 0, 0);
            _lampValuePreliminaryChargeTimeoutNow.Name = "_lampValuePreliminaryChargeTimeoutNow";
            _lampValuePreliminaryChargeTimeoutNow.Size = new System.Drawing.Size(17, 17);
            _lampValuePreliminaryChargeTimeoutNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValuePreliminaryChargeTimeoutNow.TabIndex = 361;
            _lampValuePreliminaryChargeTimeoutNow.TabStop = false;
            // 
            // _lampValueCurMeasurementCircuitOldAll
            // 
            _lampValueCurMeasurementCircuitOldAll.Anchor = AnchorStyles.Left;
            _lampValueCurMeasurementCircuitOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueCurMeasurementCircuitOldAll.ImageOnIndex = -1;
            _lampValueCurMeasurementCircuitOldAll.Light = false;
            _lampValueCurMeasurementCircuitOldAll.Location = new System.Drawing.Point(770, 103);
            _lampValueCurMeasurementCircuitOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueCurMeasurementCircuitOldAll.Name = "_lampValueCurMeasurementCircuitOldAll";
            _lampValueCurMeasurementCircuitOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueCurMeasurementCircuitOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueCurMeasurementCircuitOldAll.TabIndex = 332;
            _lampValueCurMeasurementCircuitOldAll.TabStop = false;
            // 
            // _lampValuePreliminaryChargeTimeoutOld1
            // 
            _lampValuePreliminaryChargeTimeoutOld1.Anchor = AnchorStyles.Left;
            _lampValuePreliminaryChargeTimeoutOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValuePreliminaryChargeTimeoutOld1.ImageOnIndex = -1;
            _lampValuePreliminaryChargeTimeoutOld1.Light = false;
            _lampValuePreliminaryChargeTimeoutOld1.Location = new System.Drawing.Point(464, 205);
            _lampValuePreliminaryChargeTimeoutOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValuePreliminaryChargeTimeoutOld1.Name = "_lampValuePreliminaryChargeTimeoutOld1";
            _lampValuePreliminaryChargeTimeoutOld1.Size = new System.Drawing.Size(17, 17);
            _lampValuePreliminaryChargeTimeoutOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValuePreliminaryChargeTimeoutOld1.TabIndex = 362;
            _lampValuePreliminaryChargeTimeoutOld1.TabStop = false;
            // 
            // _lampValuePreliminaryChargeTimeoutOld2
            // 
            _lampValuePreliminaryChargeTimeoutOld2.Anchor = AnchorStyles.Left;
            _lampValuePreliminaryChargeTimeoutOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValuePreliminaryChargeTimeoutOld2.ImageOnIndex = -1;
            _lampValuePreliminaryChargeTimeoutOld2.Light = false;
            _lampValuePreliminaryChargeTimeoutOld2.Location = new System.Drawing.Point(617, 205);
            _lampValuePreliminaryChargeTimeoutOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValuePreliminaryChargeTimeoutOld2.Name = "_lampValuePreliminaryChargeTimeoutOld2";
            _lampValuePreliminaryChargeTimeoutOld2.Size = new System.Drawing.Size(17, 17);
            _lampValuePreliminaryChargeTimeoutOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValuePreliminaryChargeTimeoutOld2.TabIndex = 363;
            _lampValuePreliminaryChargeTimeoutOld2.TabStop = false;
            // 
            // _lampValuePreliminaryChargeTimeoutOldAll
            // 
            _lampValuePreliminaryChargeTimeoutOldAll.Anchor = AnchorStyles.Left;
            _lampValuePreliminaryChargeTimeoutOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValuePreliminaryChargeTimeoutOldAll.ImageOnIndex = -1;
            _lampValuePreliminaryChargeTimeoutOldAll.Light = false;
            _lampValuePreliminaryChargeTimeoutOldAll.Location = new System.Drawing.Point(770, 205);
            _lampValuePreliminaryChargeTimeoutOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValuePreliminaryChargeTimeoutOldAll.Name = "_lampValuePreliminaryChargeTimeoutOldAll";
            _lampValuePreliminaryChargeTimeoutOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValuePreliminaryChargeTimeoutOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValuePreliminaryChargeTimeoutOldAll.TabIndex = 364;
            _lampValuePreliminaryChargeTimeoutOldAll.TabStop = false;
            // 
            // _lampValueCurMeasurementCircuitOld1
            // 
            _lampValueCurMeasurementCircuitOld1.Anchor = AnchorStyles.Left;
            _lampValueCurMeasurementCircuitOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueCurMeasurementCircuitOld1.ImageOnIndex = -1;
            _lampValueCurMeasurementCircuitOld1.Light = false;
            _lampValueCurMeasurementCircuitOld1.Location = new System.Drawing.Point(464, 103);
            _lampValueCurMeasurementCircuitOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueCurMeasurementCircuitOld1.Name = "_lampValueCurMeasurementCircuitOld1";
            _lampValueCurMeasurementCircuitOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueCurMeasurementCircuitOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueCurMeasurementCircuitOld1.TabIndex = 330;
            _lampValueCurMeasurementCircuitOld1.TabStop = false;
            // 
            // _labelChargeExcessVoltage
            // 
            _labelChargeExcessVoltage.AutoSize = true;
            _labelChargeExcessVoltage.BackColor = System.Drawing.Color.Transparent;
            _labelChargeExcessVoltage.Dock = DockStyle.Left;
            _labelChargeExcessVoltage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelChargeExcessVoltage.ForeColor = System.Drawing.Color.Green;
            _labelChargeExcessVoltage.Location = new System.Drawing.Point(3, 154);
            _labelChargeExcessVoltage.Name = "_labelChargeExcessVoltage";
            _labelChargeExcessVoltage.Size = new System.Drawing.Size(77, 17);
            _labelChargeExcessVoltage.TabIndex = 306;
            _labelChargeExcessVoltage.Text = "★充電過電圧";
            _labelChargeExcessVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueCurMeasurementCircuitNow
            // 
            _lampValueCurMeasurementCircuitNow.Anchor = AnchorStyles.Left;
            _lampValueCurMeasurementCircuitNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueCurMeasurementCircuitNow.ImageOnIndex = -1;
            _lampValueCurMeasurementCircuitNow.Light = false;
            _lampValueCurMeasurementCircuitNow.Location = new System.Drawing.Point(311, 103);
            _lampValueCurMeasurementCircuitNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueCurMeasurementCircuitNow.Name = "_lampValueCurMeasurementCircuitNow";
            _lampValueCurMeasurementCircuitNow.Size = new System.Drawing.Size(17, 17);
            _lampValueCurMeasurementCircuitNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueCurMeasurementCircuitNow.TabIndex = 329;
            _lampValueCurMeasurementCircuitNow.TabStop = false;
            // 
            // _labelCurMeasurementCircuit
            // 
            _labelCurMeasurementCircuit.AutoSize = true;
            _labelCurMeasurementCircuit.BackColor = System.Drawing.Color.Transparent;
            _labelCurMeasurementCircuit.Dock = DockStyle.Left;
            _labelCurMeasurementCircuit.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelCurMeasurementCircuit.ForeColor = System.Drawing.Color.Green;
            _labelCurMeasurementCircuit.Location = new System.Drawing.Point(3, 103);
            _labelCurMeasurementCircuit.Name = "_labelCurMeasurementCircuit";
            _labelCurMeasurementCircuit.Size = new System.Drawing.Size(89, 17);
            _labelCurMeasurementCircuit.TabIndex = 309;
            _labelCurMeasurementCircuit.Text = "★電流計測回路";
            _labelCurMeasurementCircuit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelChargeOverCurrent2
            // 
            _labelChargeOverCurrent2.AutoSize = true;
            _labelChargeOverCurrent2.BackColor = System.Drawing.Color.Transparent;
            _labelChargeOverCurrent2.Dock = DockStyle.Left;
            _labelChargeOverCurrent2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelChargeOverCurrent2.ForeColor = System.Drawing.Color.Green;
            _labelChargeOverCurrent2.Location = new System.Drawing.Point(3, 69);
            _labelChargeOverCurrent2.Name = "_labelChargeOverCurrent2";
            _labelChargeOverCurrent2.Size = new System.Drawing.Size(83, 17);
            _labelChargeOverCurrent2.TabIndex = 311;
            _labelChargeOverCurrent2.Text = "★充電過電流2";
            _labelChargeOverCurrent2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelBatteryWait
            // 
            _labelBatteryWait.AutoSize = true;
            _labelBatteryWait.BackColor = System.Drawing.Color.Transparent;
            _labelBatteryWait.Dock = DockStyle.Left;
            _labelBatteryWait.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            _labelBatteryWait.ForeColor = System.Drawing.Color.Green;
            _labelBatteryWait.Location = new System.Drawing.Point(3, 18);
            _labelBatteryWait.Name = "_labelBatteryWait";
            _labelBatteryWait.Size = new System.Drawing.Size(65, 17);
            _labelBatteryWait.TabIndex = 312;
            _labelBatteryWait.Text = "★充電待機";
            _labelBatteryWait.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueBatteryWaitNow
            // 
            _lampValueBatteryWaitNow.Anchor = AnchorStyles.Left;
            _lampValueBatteryWaitNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryWaitNow.ImageOnIndex = -1;
            _lampValueBatteryWaitNow.Light = false;
            _lampValueBatteryWaitNow.Location = new System.Drawing.Point(311, 18);
            _lampValueBatteryWaitNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryWaitNow.Name = "_lampValueBatteryWaitNow";
            _lampValueBatteryWaitNow.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryWaitNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryWaitNow.TabIndex = 390;
            _lampValueBatteryWaitNow.TabStop = false;
            // 
            // _lampValueBatteryWaitOld1
            // 
            _lampValueBatteryWaitOld1.Anchor = AnchorStyles.Left;
            _lampValueBatteryWaitOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryWaitOld1.ImageOnIndex = -1;
            _lampValueBatteryWaitOld1.Light = false;
            _lampValueBatteryWaitOld1.Location = new System.Drawing.Point(464, 18);
            _lampValueBatteryWaitOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryWaitOld1.Name = "_lampValueBatteryWaitOld1";
            _lampValueBatteryWaitOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryWaitOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryWaitOld1.TabIndex = 394;
            _lampValueBatteryWaitOld1.TabStop = false;
            // 
            // _lampValueBatteryWaitOld2
            // 
            _lampValueBatteryWaitOld2.Anchor = AnchorStyles.Left;
            _lampValueBatteryWaitOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryWaitOld2.ImageOnIndex = -1;
            _lampValueBatteryWaitOld2.Light = false;
            _lampValueBatteryWaitOld2.Location = new System.Drawing.Point(617, 18);
            _lampValueBatteryWaitOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryWaitOld2.Name = "_lampValueBatteryWaitOld2";
            _lampValueBatteryWaitOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryWaitOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryWaitOld2.TabIndex = 390;
            _lampValueBatteryWaitOld2.TabStop = false;
            // 
            // _lampValueBatteryWaitOldAll
            // 
            _lampValueBatteryWaitOldAll.Anchor = AnchorStyles.Left;
            _lampValueBatteryWaitOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryWaitOldAll.ImageOnIndex = -1;
            _lampValueBatteryWaitOldAll.Light = false;
            _lampValueBatteryWaitOldAll.Location = new System.Drawing.Point(770, 18);
            _lampValueBatteryWaitOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryWaitOldAll.Name = "_lampValueBatteryWaitOldAll";
            _lampValueBatteryWaitOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryWaitOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryWaitOldAll.TabIndex = 395;
            _lampValueBatteryWaitOldAll.TabStop = false;
            // 
            // _labelSubFetThermoOpen
            // 
            _labelSubFetThermoOpen.AutoSize = true;
            _labelSubFetThermoOpen.BackColor = System.Drawing.Color.Transparent;
            _labelSubFetThermoOpen.Dock = DockStyle.Left;
            _labelSubFetThermoOpen.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            _labelSubFetThermoOpen.ForeColor = System.Drawing.Color.Green;
            _labelSubFetThermoOpen.Location = new System.Drawing.Point(3, 35);
            _labelSubFetThermoOpen.Name = "_labelSubFetThermoOpen";
            _labelSubFetThermoOpen.Size = new System.Drawing.Size(138, 17);
            _labelSubFetThermoOpen.TabIndex = 313;
            _labelSubFetThermoOpen.Text = "★サブFETサーミスタオープン";
            _labelSubFetThermoOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueSubFetThermoOpenNow
            // 
            _lampValueSubFetThermoOpenNow.Anchor = AnchorStyles.Left;
            _lampValueSubFetThermoOpenNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueSubFetThermoOpenNow.ImageOnIndex = -1;
            _lampValueSubFetThermoOpenNow.Light = false;
            _lampValueSubFetThermoOpenNow.Location = new System.Drawing.Point(311, 35);
            _lampValueSubFetThermoOpenNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueSubFetThermoOpenNow.Name = "_lampValueSubFetThermoOpenNow";
            _lampValueSubFetThermoOpenNow.Size = new System.Drawing.Size(17, 17);
            _lampValueSubFetThermoOpenNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueSubFetThermoOpenNow.TabIndex = 396;
            _lampValueSubFetThermoOpenNow.TabStop = false;
            // 
            // _lampValueSubFetThermoOpenOld1
            // 
            _lampValueSubFetThermoOpenOld1.Anchor = AnchorStyles.Left;
            _lampValueSubFetThermoOpenOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueSubFetThermoOpenOld1.ImageOnIndex = -1;
            _lampValueSubFetThermoOpenOld1.Light = false;
            _lampValueSubFetThermoOpenOld1.Location = new System.Drawing.Point(464, 35);
            _lampValueSubFetThermoOpenOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueSubFetThermoOpenOld1.Name = "_lampValueSubFetThermoOpenOld1";
            _lampValueSubFetThermoOpenOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueSubFetThermoOpenOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueSubFetThermoOpenOld1.TabIndex = 398;
            _lampValueSubFetThermoOpenOld1.TabStop = false;
            // 
            // _lampValueSubFetThermoOpenOld2
            // 
            _lampValueSubFetThermoOpenOld2.Anchor = AnchorStyles.Left;
            _lampValueSubFetThermoOpenOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueSubFetThermoOpenOld2.ImageOnIndex = -1;
            _lampValueSubFetThermoOpenOld2.Light = false;
            _lampValueSubFetThermoOpenOld2.Location = new System.Drawing.Point(617, 35);
            _lampValueSubFetThermoOpenOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueSubFetThermoOpenOld2.Name = "_lampValueSubFetThermoOpenOld2";
            _lampValueSubFetThermoOpenOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueSubFetThermoOpenOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueSubFetThermoOpenOld2.TabIndex = 397;
            _lampValueSubFetThermoOpenOld2.TabStop = false;
            // 
            // _lampValueSubFetThermoOpenOldAll
            // 
            _lampValueSubFetThermoOpenOldAll.Anchor = AnchorStyles.Left;
            _lampValueSubFetThermoOpenOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueSubFetThermoOpenOldAll.ImageOnIndex = -1;
            _lampValueSubFetThermoOpenOldAll.Light = false;
            _lampValueSubFetThermoOpenOldAll.Location = new System.Drawing.Point(770, 35);
            _lampValueSubFetThermoOpenOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueSubFetThermoOpenOldAll.Name = "_lampValueSubFetThermoOpenOldAll";
            _lampValueSubFetThermoOpenOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueSubFetThermoOpenOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueSubFetThermoOpenOldAll.TabIndex = 399;
            _lampValueSubFetThermoOpenOldAll.TabStop = false;
            // 
            // _labelSubFetHighTemperature
            // 
            _labelSubFetHighTemperature.AutoSize = true;
            _labelSubFetHighTemperature.BackColor = System.Drawing.Color.Transparent;
            _labelSubFetHighTemperature.Dock = DockStyle.Left;
            _labelSubFetHighTemperature.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            _labelSubFetHighTemperature.ForeColor = System.Drawing.Color.Green;
            _labelSubFetHighTemperature.Location = new System.Drawing.Point(3, 52);
            _labelSubFetHighTemperature.Name = "_labelSubFetHighTemperature";
            _labelSubFetHighTemperature.Size = new System.Drawing.Size(81, 17);
            _labelSubFetHighTemperature.TabIndex = 314;
            _labelSubFetHighTemperature.Text = "★サブFET高温";
            _labelSubFetHighTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueSubFetHighTemperatureNow
            // 
            _lampValueSubFetHighTemperatureNow.Anchor = AnchorStyles.Left;
            _lampValueSubFetHighTemperatureNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueSubFetHighTemperatureNow.ImageOnIndex = -1;
            _lampValueSubFetHighTemperatureNow.Light = false;
            _lampValueSubFetHighTemperatureNow.Location = new System.Drawing.Point(311, 52);
            _lampValueSubFetHighTemperatureNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueSubFetHighTemperatureNow.Name = "_lampValueSubFetHighTemperatureNow";
            _lampValueSubFetHighTemperatureNow.Size = new System.Drawing.Size(17, 17);
            _lampValueSubFetHighTemperatureNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueSubFetHighTemperatureNow.TabIndex = 400;
            _lampValueSubFetHighTemperatureNow.TabStop = false;
            // 
            // _lampValueSubFetHighTemperatureOld1
            // 
            _lampValueSubFetHighTemperatureOld1.Anchor = AnchorStyles.Left;
            _lampValueSubFetHighTemperatureOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueSubFetHighTemperatureOld1.ImageOnIndex = -1;
            _lampValueSubFetHighTemperatureOld1.Light = false;
            _lampValueSubFetHighTemperatureOld1.Location = new System.Drawing.Point(464, 52);
            _lampValueSubFetHighTemperatureOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueSubFetHighTemperatureOld1.Name = "_lampValueSubFetHighTemperatureOld1";
            _lampValueSubFetHighTemperatureOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueSubFetHighTemperatureOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueSubFetHighTemperatureOld1.TabIndex = 402;
            _lampValueSubFetHighTemperatureOld1.TabStop = false;
            // 
            // _lampValueSubFetHighTemperatureOld2
            // 
            _lampValueSubFetHighTemperatureOld2.Anchor = AnchorStyles.Left;
            _lampValueSubFetHighTemperatureOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueSubFetHighTemperatureOld2.ImageOnIndex = -1;
            _lampValueSubFetHighTemperatureOld2.Light = false;
            _lampValueSubFetHighTemperatureOld2.Location = new System.Drawing.Point(617, 52);
            _lampValueSubFetHighTemperatureOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueSubFetHighTemperatureOld2.Name = "_lampValueSubFetHighTemperatureOld2";
            _lampValueSubFetHighTemperatureOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueSubFetHighTemperatureOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueSubFetHighTemperatureOld2.TabIndex = 401;
            _lampValueSubFetHighTemperatureOld2.TabStop = false;
            // 
            // _lampValueSubFetHighTemperatureOldAll
            // 
            _lampValueSubFetHighTemperatureOldAll.Anchor = AnchorStyles.Left;
            _lampValueSubFetHighTemperatureOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueSubFetHighTemperatureOldAll.ImageOnIndex = -1;
            _lampValueSubFetHighTemperatureOldAll.Light = false;
            _lampValueSubFetHighTemperatureOldAll.Location = new System.Drawing.Point(770, 52);
            _lampValueSubFetHighTemperatureOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueSubFetHighTemperatureOldAll.Name = "_lampValueSubFetHighTemperatureOldAll";
            _lampValueSubFetHighTemperatureOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueSubFetHighTemperatureOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueSubFetHighTemperatureOldAll.TabIndex = 403;
            _lampValueSubFetHighTemperatureOldAll.TabStop = false;
            // 
            // _lampValueChargeOverCurrent2Old2
            // 
            _lampValueChargeOverCurrent2Old2.Anchor = AnchorStyles.Left;
            _lampValueChargeOverCurrent2Old2.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeOverCurrent2Old2.ImageOnIndex = -1;
            _lampValueChargeOverCurrent2Old2.Light = false;
            _lampValueChargeOverCurrent2Old2.Location = new System.Drawing.Point(617, 69);
            _lampValueChargeOverCurrent2Old2.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeOverCurrent2Old2.Name = "_lampValueChargeOverCurrent2Old2";
            _lampValueChargeOverCurrent2Old2.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeOverCurrent2Old2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeOverCurrent2Old2.TabIndex = 343;
            _lampValueChargeOverCurrent2Old2.TabStop = false;
            // 
            // _labelChargeCurrentErr
            // 
            _labelChargeCurrentErr.AutoSize = true;
            _labelChargeCurrentErr.BackColor = System.Drawing.Color.Transparent;
            _labelChargeCurrentErr.Dock = DockStyle.Left;
            _labelChargeCurrentErr.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelChargeCurrentErr.ForeColor = System.Drawing.Color.Green;
            _labelChargeCurrentErr.Location = new System.Drawing.Point(3, 86);
            _labelChargeCurrentErr.Name = "_labelChargeCurrentErr";
            _labelChargeCurrentErr.Size = new System.Drawing.Size(89, 17);
            _labelChargeCurrentErr.TabIndex = 300;
            _labelChargeCurrentErr.Text = "★充電電流異常";
            _labelChargeCurrentErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueChargeCurrentErrNow
            // 
            _lampValueChargeCurrentErrNow.Anchor = AnchorStyles.Left;
            _lampValueChargeCurrentErrNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeCurrentErrNow.ImageOnIndex = -1;
            _lampValueChargeCurrentErrNow.Light = false;
            _lampValueChargeCurrentErrNow.Location = new System.Drawing.Point(311, 86);
            _lampValueChargeCurrentErrNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeCurrentErrNow.Name = "_lampValueChargeCurrentErrNow";
            _lampValueChargeCurrentErrNow.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeCurrentErrNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeCurrentErrNow.TabIndex = 357;
            _lampValueChargeCurrentErrNow.TabStop = false;
            // 
            // _lampValueChargeCurrentErrOld1
            // 
            _lampValueChargeCurrentErrOld1.Anchor = AnchorStyles.Left;
            _lampValueChargeCurrentErrOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeCurrentErrOld1.ImageOnIndex = -1;
            _lampValueChargeCurrentErrOld1.Light = false;
            _lampValueChargeCurrentErrOld1.Location = new System.Drawing.Point(464, 86);
            _lampValueChargeCurrentErrOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeCurrentErrOld1.Name = "_lampValueChargeCurrentErrOld1";
            _lampValueChargeCurrentErrOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeCurrentErrOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeCurrentErrOld1.TabIndex = 358;
            _lampValueChargeCurrentErrOld1.TabStop = false;
            // 
            // _lampValueChargeCurrentErrOld2
            // 
            _lampValueChargeCurrentErrOld2.Anchor = AnchorStyles.Left;
            _lampValueChargeCurrentErrOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeCurrentErrOld2.ImageOnIndex = -1;
            _lampValueChargeCurrentErrOld2.Light = false;
            _lampValueChargeCurrentErrOld2.Location = new System.Drawing.Point(617, 86);
            _lampValueChargeCurrentErrOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeCurrentErrOld2.Name = "_lampValueChargeCurrentErrOld2";
            _lampValueChargeCurrentErrOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeCurrentErrOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeCurrentErrOld2.TabIndex = 359;
            _lampValueChargeCurrentErrOld2.TabStop = false;
            // 
            // _lampValueChargeCurrentErrOldAll
            // 
            _lampValueChargeCurrentErrOldAll.Anchor = AnchorStyles.Left;
            _lampValueChargeCurrentErrOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueChargeCurrentErrOldAll.ImageOnIndex = -1;
            _lampValueChargeCurrentErrOldAll.Light = false;
            _lampValueChargeCurrentErrOldAll.Location = new System.Drawing.Point(770, 86);
            _lampValueChargeCurrentErrOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueChargeCurrentErrOldAll.Name = "_lampValueChargeCurrentErrOldAll";
            _lampValueChargeCurrentErrOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueChargeCurrentErrOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueChargeCurrentErrOldAll.TabIndex = 360;
            _lampValueChargeCurrentErrOldAll.TabStop = false;
            // 
            // _lampValueCurMeasurementCircuitOld2
            // 
            _lampValueCurMeasurementCircuitOld2.Anchor = AnchorStyles.Left;
            _lampValueCurMeasurementCircuitOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueCurMeasurementCircuitOld2.ImageOnIndex = -1;
            _lampValueCurMeasurementCircuitOld2.Light = false;
            _lampValueCurMeasurementCircuitOld2.Location = new System.Drawing.Point(617, 103);
            _lampValueCurMeasurementCircuitOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueCurMeasurementCircuitOld2.Name = "_lampValueCurMeasurementCircuitOld2";
            _lampValueCurMeasurementCircuitOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueCurMeasurementCircuitOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueCurMeasurementCircuitOld2.TabIndex = 331;
            _lampValueCurMeasurementCircuitOld2.TabStop = false;
            // 
            // _lampValueElectricDischargeShortCircuitOld1
            // 
            _lampValueElectricDischargeShortCircuitOld1.Anchor = AnchorStyles.Left;
            _lampValueElectricDischargeShortCircuitOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueElectricDischargeShortCircuitOld1.ImageOnIndex = -1;
            _lampValueElectricDischargeShortCircuitOld1.Light = false;
            _lampValueElectricDischargeShortCircuitOld1.Location = new System.Drawing.Point(464, 120);
            _lampValueElectricDischargeShortCircuitOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueElectricDischargeShortCircuitOld1.Name = "_lampValueElectricDischargeShortCircuitOld1";
            _lampValueElectricDischargeShortCircuitOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueElectricDischargeShortCircuitOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueElectricDischargeShortCircuitOld1.TabIndex = 350;
            _lampValueElectricDischargeShortCircuitOld1.TabStop = false;
            // 
            // _lampValueElectricDischargeShortCircuitOld2
            // 
            _lampValueElectricDischargeShortCircuitOld2.Anchor = AnchorStyles.Left;
            _lampValueElectricDischargeShortCircuitOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueElectricDischargeShortCircuitOld2.ImageOnIndex = -1;
            _lampValueElectricDischargeShortCircuitOld2.Light = false;
            _lampValueElectricDischargeShortCircuitOld2.Location = new System.Drawing.Point(617, 120);
            _lampValueElectricDischargeShortCircuitOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueElectricDischargeShortCircuitOld2.Name = "_lampValueElectricDischargeShortCircuitOld2";
            _lampValueElectricDischargeShortCircuitOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueElectricDischargeShortCircuitOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueElectricDischargeShortCircuitOld2.TabIndex = 351;
            _lampValueElectricDischargeShortCircuitOld2.TabStop = false;
            // 
            // _labelAttestationErr
            // 
            _labelAttestationErr.AutoSize = true;
            _labelAttestationErr.BackColor = System.Drawing.Color.Transparent;
            _labelAttestationErr.Dock = DockStyle.Left;
            _labelAttestationErr.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelAttestationErr.ForeColor = System.Drawing.Color.Green;
            _labelAttestationErr.Location = new System.Drawing.Point(3, 137);
            _labelAttestationErr.Name = "_labelAttestationErr";
            _labelAttestationErr.Size = new System.Drawing.Size(41, 17);
            _labelAttestationErr.TabIndex = 307;
            _labelAttestationErr.Text = "★認証";
            _labelAttestationErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueAttestationErrNow
            // 
            _lampValueAttestationErrNow.Anchor = AnchorStyles.Left;
            _lampValueAttestationErrNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueAttestationErrNow.ImageOnIndex = -1;
            _lampValueAttestationErrNow.Light = false;
            _lampValueAttestationErrNow.Location = new System.Drawing.Point(311, 137);
            _lampValueAttestationErrNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueAttestationErrNow.Name = "_lampValueAttestationErrNow";
            _lampValueAttestationErrNow.Size = new System.Drawing.Size(17, 17);
            _lampValueAttestationErrNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueAttestationErrNow.TabIndex = 389;
            _lampValueAttestationErrNow.TabStop = false;
            // 
            // _lampValueAttestationErrOld1
            // 
            _lampValueAttestationErrOld1.Anchor = AnchorStyles.Left;
            _lampValueAttestationErrOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueAttestationErrOld1.ImageOnIndex = -1;
            _lampValueAttestationErrOld1.Light = false;
            _lampValueAttestationErrOld1.Location = new System.Drawing.Point(464, 137);
            _lampValueAttestationErrOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueAttestationErrOld1.Name = "_lampValueAttestationErrOld1";
            _lampValueAttestationErrOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueAttestationErrOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueAttestationErrOld1.TabIndex = 390;
            _lampValueAttestationErrOld1.TabStop = false;
            // 
            // _lampValueAttestationErrOld2
            // 
            _lampValueAttestationErrOld2.Anchor = AnchorStyles.Left;
            _lampValueAttestationErrOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueAttestationErrOld2.ImageOnIndex = -1;
            _lampValueAttestationErrOld2.Light = false;
            _lampValueAttestationErrOld2.Location = new System.Drawing.Point(617, 137);
            _lampValueAttestationErrOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueAttestationErrOld2.Name = "_lampValueAttestationErrOld2";
            _lampValueAttestationErrOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueAttestationErrOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueAttestationErrOld2.TabIndex = 391;
            _lampValueAttestationErrOld2.TabStop = false;
            // 
            // _lampValueAttestationErrOldAll
            // 
            _lampValueAttestationErrOldAll.Anchor = AnchorStyles.Left;
            _lampValueAttestationErrOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueAttestationErrOldAll.ImageOnIndex = -1;
            _lampValueAttestationErrOldAll.Light = false;
            _lampValueAttestationErrOldAll.Location = new System.Drawing.Point(770, 137);
            _lampValueAttestationErrOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueAttestationErrOldAll.Name = "_lampValueAttestationErrOldAll";
            _lampValueAttestationErrOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueAttestationErrOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueAttestationErrOldAll.TabIndex = 392;
            _lampValueAttestationErrOldAll.TabStop = false;
            // 
            // _lampValueDataRomErrNow
            // 
            _lampValueDataRomErrNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueDataRomErrNow.ImageOnIndex = -1;
            _lampValueDataRomErrNow.Light = false;
            _lampValueDataRomErrNow.Location = new System.Drawing.Point(311, 222);
            _lampValueDataRomErrNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueDataRomErrNow.Name = "_lampValueDataRomErrNow";
            _lampValueDataRomErrNow.Size = new System.Drawing.Size(17, 17);
            _lampValueDataRomErrNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueDataRomErrNow.TabIndex = 317;
            _lampValueDataRomErrNow.TabStop = false;
            // 
            // _labelBatteryBalanceErr
            // 
            _labelBatteryBalanceErr.AutoSize = true;
            _labelBatteryBalanceErr.BackColor = System.Drawing.Color.Transparent;
            _labelBatteryBalanceErr.Dock = DockStyle.Left;
            _labelBatteryBalanceErr.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelBatteryBalanceErr.ForeColor = System.Drawing.Color.Green;
            _labelBatteryBalanceErr.Location = new System.Drawing.Point(3, 239);
            _labelBatteryBalanceErr.Name = "_labelBatteryBalanceErr";
            _labelBatteryBalanceErr.Size = new System.Drawing.Size(77, 17);
            _labelBatteryBalanceErr.TabIndex = 301;
            _labelBatteryBalanceErr.Text = "★電池バランス";
            _labelBatteryBalanceErr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueBatteryBalanceErrNow
            // 
            _lampValueBatteryBalanceErrNow.Anchor = AnchorStyles.Left;
            _lampValueBatteryBalanceErrNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryBalanceErrNow.ImageOnIndex = -1;
            _lampValueBatteryBalanceErrNow.Light = false;
            _lampValueBatteryBalanceErrNow.Location = new System.Drawing.Point(311, 239);
            _lampValueBatteryBalanceErrNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryBalanceErrNow.Name = "_lampValueBatteryBalanceErrNow";
            _lampValueBatteryBalanceErrNow.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryBalanceErrNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryBalanceErrNow.TabIndex = 385;
            _lampValueBatteryBalanceErrNow.TabStop = false;
            // 
            // _lampValueBatteryBalanceErrOld1
            // 
            _lampValueBatteryBalanceErrOld1.Anchor = AnchorStyles.Left;
            _lampValueBatteryBalanceErrOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryBalanceErrOld1.ImageOnIndex = -1;
            _lampValueBatteryBalanceErrOld1.Light = false;
            _lampValueBatteryBalanceErrOld1.Location = new System.Drawing.Point(464, 239);
            _lampValueBatteryBalanceErrOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryBalanceErrOld1.Name = "_lampValueBatteryBalanceErrOld1";
            _lampValueBatteryBalanceErrOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryBalanceErrOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryBalanceErrOld1.TabIndex = 386;
            _lampValueBatteryBalanceErrOld1.TabStop = false;
            // 
            // _lampValueBatteryBalanceErrOld2
            // 
            _lampValueBatteryBalanceErrOld2.Anchor = AnchorStyles.Left;
            _lampValueBatteryBalanceErrOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryBalanceErrOld2.ImageOnIndex = -1;
            _lampValueBatteryBalanceErrOld2.Light = false;
            _lampValueBatteryBalanceErrOld2.Location = new System.Drawing.Point(617, 239);
            _lampValueBatteryBalanceErrOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryBalanceErrOld2.Name = "_lampValueBatteryBalanceErrOld2";
            _lampValueBatteryBalanceErrOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryBalanceErrOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryBalanceErrOld2.TabIndex = 387;
            _lampValueBatteryBalanceErrOld2.TabStop = false;
            // 
            // _lampValueBatteryBalanceErrOldAll
            // 
            _lampValueBatteryBalanceErrOldAll.Anchor = AnchorStyles.Left;
            _lampValueBatteryBalanceErrOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryBalanceErrOldAll.ImageOnIndex = -1;
            _lampValueBatteryBalanceErrOldAll.Light = false;
            _lampValueBatteryBalanceErrOldAll.Location = new System.Drawing.Point(770, 239);
            _lampValueBatteryBalanceErrOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryBalanceErrOldAll.Name = "_lampValueBatteryBalanceErrOldAll";
            _lampValueBatteryBalanceErrOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryBalanceErrOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryBalanceErrOldAll.TabIndex = 388;
            _lampValueBatteryBalanceErrOldAll.TabStop = false;
            // 
            // _labelMainFetThermoOpen
            // 
            _labelMainFetThermoOpen.AutoSize = true;
            _labelMainFetThermoOpen.BackColor = System.Drawing.Color.Transparent;
            _labelMainFetThermoOpen.Dock = DockStyle.Left;
            _labelMainFetThermoOpen.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelMainFetThermoOpen.ForeColor = System.Drawing.Color.Green;
            _labelMainFetThermoOpen.Location = new System.Drawing.Point(3, 256);
            _labelMainFetThermoOpen.Name = "_labelMainFetThermoOpen";
            _labelMainFetThermoOpen.Size = new System.Drawing.Size(119, 17);
            _labelMainFetThermoOpen.TabIndex = 302;
            _labelMainFetThermoOpen.Text = "★FETサーミスタオープン";
            _labelMainFetThermoOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueMainFetThermoOpenNow
            // 
            _lampValueMainFetThermoOpenNow.Anchor = AnchorStyles.Left;
            _lampValueMainFetThermoOpenNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueMainFetThermoOpenNow.ImageOnIndex = -1;
            _lampValueMainFetThermoOpenNow.Light = false;
            _lampValueMainFetThermoOpenNow.Location = new System.Drawing.Point(311, 256);
            _lampValueMainFetThermoOpenNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueMainFetThermoOpenNow.Name = "_lampValueMainFetThermoOpenNow";
            _lampValueMainFetThermoOpenNow.Size = new System.Drawing.Size(17, 17);
            _lampValueMainFetThermoOpenNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueMainFetThermoOpenNow.TabIndex = 381;
            _lampValueMainFetThermoOpenNow.TabStop = false;
            // 
            // _lampValueMainFetThermoOpenOld1
            // 
            _lampValueMainFetThermoOpenOld1.Anchor = AnchorStyles.Left;
            _lampValueMainFetThermoOpenOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueMainFetThermoOpenOld1.ImageOnIndex = -1;
            _lampValueMainFetThermoOpenOld1.Light = false;
            _lampValueMainFetThermoOpenOld1.Location = new System.Drawing.Point(464, 256);
            _lampValueMainFetThermoOpenOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueMainFetThermoOpenOld1.Name = "_lampValueMainFetThermoOpenOld1";
            _lampValueMainFetThermoOpenOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueMainFetThermoOpenOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueMainFetThermoOpenOld1.TabIndex = 382;
            _lampValueMainFetThermoOpenOld1.TabStop = false;
            // 
            // _lampValueMainFetThermoOpenOld2
            // 
            _lampValueMainFetThermoOpenOld2.Anchor = AnchorStyles.Left;
            _lampValueMainFetThermoOpenOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueMainFetThermoOpenOld2.ImageOnIndex = -1;
            _lampValueMainFetThermoOpenOld2.Light = false;
            _lampValueMainFetThermoOpenOld2.Location = new System.Drawing.Point(617, 256);
            _lampValueMainFetThermoOpenOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueMainFetThermoOpenOld2.Name = "_lampValueMainFetThermoOpenOld2";
            _lampValueMainFetThermoOpenOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueMainFetThermoOpenOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueMainFetThermoOpenOld2.TabIndex = 383;
            _lampValueMainFetThermoOpenOld2.TabStop = false;
            // 
            // _lampValueMainFetThermoOpenOldAll
            // 
            _lampValueMainFetThermoOpenOldAll.Anchor = AnchorStyles.Left;
            _lampValueMainFetThermoOpenOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueMainFetThermoOpenOldAll.ImageOnIndex = -1;
            _lampValueMainFetThermoOpenOldAll.Light = false;
            _lampValueMainFetThermoOpenOldAll.Location = new System.Drawing.Point(770, 256);
            _lampValueMainFetThermoOpenOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueMainFetThermoOpenOldAll.Name = "_lampValueMainFetThermoOpenOldAll";
            _lampValueMainFetThermoOpenOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueMainFetThermoOpenOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueMainFetThermoOpenOldAll.TabIndex = 384;
            _lampValueMainFetThermoOpenOldAll.TabStop = false;
            // 
            // _lampValueMainFetHighTemperatureOldAll
            // 
            _lampValueMainFetHighTemperatureOldAll.Anchor = AnchorStyles.Left;
            _lampValueMainFetHighTemperatureOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueMainFetHighTemperatureOldAll.ImageOnIndex = -1;
            _lampValueMainFetHighTemperatureOldAll.Light = false;
            _lampValueMainFetHighTemperatureOldAll.Location = new System.Drawing.Point(770, 273);
            _lampValueMainFetHighTemperatureOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueMainFetHighTemperatureOldAll.Name = "_lampValueMainFetHighTemperatureOldAll";
            _lampValueMainFetHighTemperatureOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueMainFetHighTemperatureOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueMainFetHighTemperatureOldAll.TabIndex = 376;
            _lampValueMainFetHighTemperatureOldAll.TabStop = false;
            // 
            // _labelBatteryThermoOpen
            // 
            _labelBatteryThermoOpen.AutoSize = true;
            _labelBatteryThermoOpen.BackColor = System.Drawing.Color.Transparent;
            _labelBatteryThermoOpen.Dock = DockStyle.Left;
            _labelBatteryThermoOpen.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelBatteryThermoOpen.ForeColor = System.Drawing.Color.Green;
            _labelBatteryThermoOpen.Location = new System.Drawing.Point(3, 290);
            _labelBatteryThermoOpen.Name = "_labelBatteryThermoOpen";
            _labelBatteryThermoOpen.Size = new System.Drawing.Size(122, 17);
            _labelBatteryThermoOpen.TabIndex = 298;
            _labelBatteryThermoOpen.Text = "★電池サーミスタオープン";
            _labelBatteryThermoOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueBatteryThermoOpenNow
            // 
            _lampValueBatteryThermoOpenNow.Anchor = AnchorStyles.Left;
            _lampValueBatteryThermoOpenNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryThermoOpenNow.ImageOnIndex = -1;
            _lampValueBatteryThermoOpenNow.Light = false;
            _lampValueBatteryThermoOpenNow.Location = new System.Drawing.Point(311, 290);
            _lampValueBatteryThermoOpenNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryThermoOpenNow.Name = "_lampValueBatteryThermoOpenNow";
            _lampValueBatteryThermoOpenNow.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryThermoOpenNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryThermoOpenNow.TabIndex = 377;
            _lampValueBatteryThermoOpenNow.TabStop = false;
            // 
            // _lampValueBatteryHighTemperatureOld1
            // 
            _lampValueBatteryHighTemperatureOld1.Anchor = AnchorStyles.Left;
            _lampValueBatteryHighTemperatureOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueBatteryHighTemperatureOld1.ImageOnIndex = -1;
            _lampValueBatteryHighTemperatureOld1.Light = false;
            _lampValueBatteryHighTemperatureOld1.Location = new System.Drawing.Point(464, 307);
            _lampValueBatteryHighTemperatureOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueBatteryHighTemperatureOld1.Name = "_lampValueBatteryHighTemperatureOld1";
            _lampValueBatteryHighTemperatureOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueBatteryHighTemperatureOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueBatteryHighTemperatureOld1.TabIndex = 370;
            _lampValueBatteryHighTemperatureOld1.TabStop = false;
            // 
            // _labelElectricDischarge
            // 
            _labelElectricDischarge.AutoSize = true;
            _labelElectricDischarge.BackColor = System.Drawing.Color.Transparent;
            _labelElectricDischarge.Dock = DockStyle.Left;
            _labelElectricDischarge.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            _labelElectricDischarge.ForeColor = System.Drawing.Color.Green;
            _labelElectricDischarge.Location = new System.Drawing.Point(3, 324);
            _labelElectricDischarge.Name = "_labelElectricDischarge";
            _labelElectricDischarge.Size = new System.Drawing.Size(77, 17);
            _labelElectricDischarge.TabIndex = 308;
            _labelElectricDischarge.Text = "★放電過電流";
            _labelElectricDischarge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lampValueElectricDischargeNow
            // 
            _lampValueElectricDischargeNow.Anchor = AnchorStyles.Left;
            _lampValueElectricDischargeNow.BackColor = System.Drawing.Color.Transparent;
            _lampValueElectricDischargeNow.ImageOnIndex = -1;
            _lampValueElectricDischargeNow.Light = false;
            _lampValueElectricDischargeNow.Location = new System.Drawing.Point(311, 324);
            _lampValueElectricDischargeNow.Margin = new Padding(5, 0, 0, 0);
            _lampValueElectricDischargeNow.Name = "_lampValueElectricDischargeNow";
            _lampValueElectricDischargeNow.Size = new System.Drawing.Size(17, 17);
            _lampValueElectricDischargeNow.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueElectricDischargeNow.TabIndex = 353;
            _lampValueElectricDischargeNow.TabStop = false;
            // 
            // _lampValueElectricDischargeOld1
            // 
            _lampValueElectricDischargeOld1.Anchor = AnchorStyles.Left;
            _lampValueElectricDischargeOld1.BackColor = System.Drawing.Color.Transparent;
            _lampValueElectricDischargeOld1.ImageOnIndex = -1;
            _lampValueElectricDischargeOld1.Light = false;
            _lampValueElectricDischargeOld1.Location = new System.Drawing.Point(464, 324);
            _lampValueElectricDischargeOld1.Margin = new Padding(5, 0, 0, 0);
            _lampValueElectricDischargeOld1.Name = "_lampValueElectricDischargeOld1";
            _lampValueElectricDischargeOld1.Size = new System.Drawing.Size(17, 17);
            _lampValueElectricDischargeOld1.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueElectricDischargeOld1.TabIndex = 354;
            _lampValueElectricDischargeOld1.TabStop = false;
            // 
            // _lampValueElectricDischargeOld2
            // 
            _lampValueElectricDischargeOld2.Anchor = AnchorStyles.Left;
            _lampValueElectricDischargeOld2.BackColor = System.Drawing.Color.Transparent;
            _lampValueElectricDischargeOld2.ImageOnIndex = -1;
            _lampValueElectricDischargeOld2.Light = false;
            _lampValueElectricDischargeOld2.Location = new System.Drawing.Point(617, 324);
            _lampValueElectricDischargeOld2.Margin = new Padding(5, 0, 0, 0);
            _lampValueElectricDischargeOld2.Name = "_lampValueElectricDischargeOld2";
            _lampValueElectricDischargeOld2.Size = new System.Drawing.Size(17, 17);
            _lampValueElectricDischargeOld2.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueElectricDischargeOld2.TabIndex = 355;
            _lampValueElectricDischargeOld2.TabStop = false;
            // 
            // _lampValueElectricDischargeOldAll
            // 
            _lampValueElectricDischargeOldAll.Anchor = AnchorStyles.Left;
            _lampValueElectricDischargeOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueElectricDischargeOldAll.ImageOnIndex = -1;
            _lampValueElectricDischargeOldAll.Light = false;
            _lampValueElectricDischargeOldAll.Location = new System.Drawing.Point(770, 324);
            _lampValueElectricDischargeOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueElectricDischargeOldAll.Name = "_lampValueElectricDischargeOldAll";
            _lampValueElectricDischargeOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueElectricDischargeOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueElectricDischargeOldAll.TabIndex = 356;
            _lampValueElectricDischargeOldAll.TabStop = false;
            // 
            // _lampValueOverDischargeOldAll
            // 
            _lampValueOverDischargeOldAll.Anchor = AnchorStyles.Left;
            _lampValueOverDischargeOldAll.BackColor = System.Drawing.Color.Transparent;
            _lampValueOverDischargeOldAll.ImageOnIndex = -1;
            _lampValueOverDischargeOldAll.Light = false;
            _lampValueOverDischargeOldAll.Location = new System.Drawing.Point(770, 358);
            _lampValueOverDischargeOldAll.Margin = new Padding(5, 0, 0, 0);
            _lampValueOverDischargeOldAll.Name = "_lampValueOverDischargeOldAll";
            _lampValueOverDischargeOldAll.Size = new System.Drawing.Size(17, 17);
            _lampValueOverDischargeOldAll.SizeMode = PictureBoxSizeMode.StretchImage;
            _lampValueOverDischargeOldAll.TabIndex = 368;
            _lampValueOverDischargeOldAll.TabStop = false;
            // 
            // BatteryDetailMainParameterPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(5F, 9F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = System.Drawing.Color.White;
            Controls.Add(_stripedTableLayoutPanel);
            Font = new System.Drawing.Font("MS UI Gothic", 7F);
            Name = "BatteryDetailMainParameterPanel";
            Size = new System.Drawing.Size(935, 403);
            Load += new System.EventHandler(BatteryDetailMainParameterPanel_Load);
            _stripedTableLayoutPanel.ResumeLayout(false);
            _stripedTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge2Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge1OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge1Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge1Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeShortCircuitOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge1Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent1OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeShortCircuitNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent1Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeExcessVoltageOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverDischargeOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent1Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverDischargeOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeExcessVoltageOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverDischargeNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent1Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge2OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeExcessVoltageOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeExcessVoltageNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge2Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryHighTemperatureOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryHighTemperatureOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueDataRomErrOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryHighTemperatureNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueDataRomErrOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetHighTemperatureOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueDataRomErrOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetHighTemperatureOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverCharge2Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetHighTemperatureNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryThermoOpenOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryThermoOpenOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryThermoOpenOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent2OldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueEEPRomErrOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent2Old1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueEEPRomErrOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueEEPRomErrOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent2Now)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueEEPRomErrNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValuePreliminaryChargeTimeoutNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueCurMeasurementCircuitOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValuePreliminaryChargeTimeoutOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValuePreliminaryChargeTimeoutOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValuePreliminaryChargeTimeoutOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueCurMeasurementCircuitOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueCurMeasurementCircuitNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryWaitNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryWaitOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryWaitOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryWaitOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetThermoOpenNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetThermoOpenOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetThermoOpenOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetThermoOpenOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetHighTemperatureNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetHighTemperatureOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetHighTemperatureOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueSubFetHighTemperatureOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeOverCurrent2Old2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeCurrentErrNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeCurrentErrOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeCurrentErrOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueChargeCurrentErrOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueCurMeasurementCircuitOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeShortCircuitOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeShortCircuitOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueAttestationErrNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueAttestationErrOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueAttestationErrOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueAttestationErrOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueDataRomErrNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryBalanceErrNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryBalanceErrOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryBalanceErrOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryBalanceErrOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetThermoOpenNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetThermoOpenOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetThermoOpenOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetThermoOpenOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueMainFetHighTemperatureOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryThermoOpenNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueBatteryHighTemperatureOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeOld1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeOld2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueElectricDischargeOldAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_lampValueOverDischargeOldAll)).EndInit();
            ResumeLayout(false);
        }
    }
}
