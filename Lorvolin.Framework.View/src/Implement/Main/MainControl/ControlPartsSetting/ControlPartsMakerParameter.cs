/*
 * A user control that lays out the device's parameter values in four areas: product data, user
 * data, settings and connection detection. The constructor builds the layout, creates a function
 * object and a control manager bound to this control, and applies fonts and localized captions.
 * Manager is set from outside; Load copies whatever it holds at that moment into both helpers and
 * clears the values. InitializePanel, which also runs after firmware-update-end and
 * parameter-write-end requests, sets which areas are visible from the control apparatus type, then
 * clears or refreshes values by application mode.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.ControlPartsSetting
{
    /// <summary>
    /// コントロールパーツパラメータ制御
    /// </summary>
    public partial class ControlPartsMakerParameter : UserControl, IControlPartsControl
    {
private ControlPartsFunction _function;
private ControlPartsSettingCtrlManager _ctrlMng;
private Lorvolin.Framework.View.Implement.Utility.FontUtil _fontUtil;

public FunctionManager Manager { get; set; }
public ControlPartsMakerParameter()
{
    InitializeComponent();
    _function = new ControlPartsFunction();
    // ClearPanel and UpdatePanel delegate to this manager, which is given this control to work on.
    _ctrlMng = new ControlPartsSettingCtrlManager(this);

    this.InitializeResource();
}
void ControlPartsMakerParameter_Load(object sender, System.EventArgs e)
{
    try
    {
        // Both helpers get Manager only here, so a Manager assigned after Load is not passed on by
        // the code shown.
        _function.Manager = this.Manager;
        _ctrlMng.Manager = this.Manager;
        this.ClearPanel();
    }
    catch
    { }
}

/// <summary>
/// Resourceの初期設定
/// </summary>
public void InitializeResource()
{
    try
    {
        this._fontUtil = new FontUtil(this);
        // Fonts go to every control first and the two group boxes are enlarged afterwards; in the
        // reverse order the blanket pass would undo the large font.
        this._fontUtil.InitializeAllControlFont(this);

        this._fontUtil.SetLargeFont(this.grpSettings);
        this._fontUtil.SetLargeFont(this.grpConnectionDetection);
        // If any lookup here throws, the exception is swallowed and this caption and all later
        // ones keep their designer text.
        this.labelProductionDate.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusProductionDate;
        this.labelSerialNo.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusSerialNo;
        this.labelHWVersion.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusHardwareVersion;
        this.labelSoftVersion.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusSoftwareVersion;
        this.labelAdditionDistance.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusAdditionDistance;
        this.labelTripDistance.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusTripDistance;
        this.labelAverageSpeed.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusAverageSpeed;
        this.labelMaximumSpeed.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusMaximumSpped;
        this.labelTirePeripheralLength.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusWheelPerimeter;
        this.labelTime.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusTime;
        this.grpSettings.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusSettings;
        this.labelContrast.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusSettingsContrast;
        this.labelBackLight.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusSettingsBackLightOnOff;
        this.labelDisplayType.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusSettingsDisplayType;
        this.labelUnit.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusSettingsUnit;
        this.labelLanguage.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusSettingsLanguage;
        this.grpConnectionDetection.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusConnectionDetection;
        this.labelCradleRecognition.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusCradleRecognition;
        this.labelHandSwitchRecognition.Text = ResourceFactory.GetMainFormStringManager().CreateMainArea().ControlStatusHandSwitchRecognition;
    }
    catch
    { }
}

private void ClearPanel()
{
    _ctrlMng.InitCtrl();
}

public void InitializePanel()
{
    // With no Manager there is no apparatus type or mode to read, so the panel is left unchanged.
    if (Manager == null) { return; }

    // Visibility is set before values are cleared or loaded, so it always reflects the current
    // apparatus type.
    setControls();

    // Modes not listed leave the displayed values as they were.
    switch (this.Manager.ApplicationMode)
    {
        case ApplicationMode.DignosisPrepare:
        case ApplicationMode.MismatchApparatus:
        case ApplicationMode.MismatchApplication:
        case ApplicationMode.MismatchPeripheralLength:
            this.ClearPanel();
            break;
        // Only finished, failed and history states have values to show; the preparing and mismatch
        // states above show cleared values.
        case ApplicationMode.DignosisComplete:
        case ApplicationMode.DignosisFailed:
        case ApplicationMode.History:
            UpdatePanel();
         break;
    }
}

public void ClosePanel()
{
}

public void UpdatePanel()
{
    _ctrlMng.UpdateCtrl();
}

public void UpdateFunction(object sender, ref RequestEventArgs e)
{
    // After a firmware update or parameter write the apparatus and values may differ, so the panel
    // is rebuilt before the request goes on to the function object.
    if (e.EventType == RequestEventType.ControlFirmUpdateEnd)
    {
        InitializePanel();
    }

    if (e.EventType == RequestEventType.ControlParameterWriteEnd)
    {
        InitializePanel();
    }

    if (_function != null)
    {
        _function.UpdateFunction(sender, ref e);
    }
}

private void setControls()
{
    // Example: Ergonomic shows time, user data and settings but hides connection detection;
    // CenterLcdSwitch shows everything; SideLcdSwitch hides time and connection detection; any
    // other type leaves only the product data visible.
    bool isDisplayCenterOperationAssy = 
        (this.Manager.ControlApparatus == ControlApparatusType.Ergonomic) ||
        (this.Manager.ControlApparatus == ControlApparatusType.CenterLcdSwitch);

    // The conditional is equivalent to a logical OR of the center flag and the SideLcdSwitch test.
    bool isDisplayCenterAndLeftOperationAssy =
        (isDisplayCenterOperationAssy) ? isDisplayCenterOperationAssy :
        (this.Manager.ControlApparatus == ControlApparatusType.SideLcdSwitch);

    this.labelTime.Visible = isDisplayCenterOperationAssy;
    this.labelValueTime.Visible = isDisplayCenterOperationAssy;
    // Only CenterLcdSwitch passes both conditions, so it is the only type that shows the
    // connection detection group.
    this.grpConnectionDetection.Visible =
        (isDisplayCenterOperationAssy &&
        (this.Manager.ControlApparatus != ControlApparatusType.Ergonomic));

    this.tblUserData.Visible = isDisplayCenterAndLeftOperationAssy;
    this.grpSettings.Visible = isDisplayCenterAndLeftOperationAssy;
    // These labels all sit in tblUserData, set just above, so each gets the same flag as the
    // table.
    this.labelAdditionDistance.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelValueAdditionDistance.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelUnitAdditionDistance.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelTripDistance.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelValueTripDistance.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelUnitTripDistance.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelAverageSpeed.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelValueAverageSpeed.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelUnitAverageSpeed.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelMaximumSpeed.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelValueMaximumSpeed.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelUnitMaximumSpeed.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelTirePeripheralLength.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelValueTirePeripheralLength.Visible = isDisplayCenterAndLeftOperationAssy;
    this.labelUnitTirePeripheralLength.Visible = isDisplayCenterAndLeftOperationAssy;
}
    }
}
