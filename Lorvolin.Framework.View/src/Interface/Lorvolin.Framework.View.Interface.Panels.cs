using Lorvolin.Framework.View.Implement.Main;

namespace Lorvolin.Framework.View.Interface
{
    #region IMediaBrowserMain
    /// <summary>
    /// The main form. The manager reaches it through the form itself, so the contract holds no
    /// members of its own.
    /// </summary>
    public interface IMediaBrowserMain
    {
    }
    #endregion

    #region ICommonPanel / IMenuPanel
    /// <summary>
    /// The connection status area above the main area.
    /// </summary>
    public interface ICommonPanel : IBaseFunction
    {
    }

    /// <summary>
    /// The menu bar. UpdateState refreshes which menu items are enabled.
    /// </summary>
    public interface IMenuPanel : IBaseFunction
    {
        void UpdateState();
    }
    #endregion

    #region Main area panels
    /// <summary>
    /// The diagnosis screen shown when no unit screen is selected.
    /// </summary>
    public interface IDiagnosisPanel : IMainPanel, IBaseFunction
    {
    }

    /// <summary>
    /// Battery screen and its sub pages.
    /// </summary>
    public interface IBatteryPanel : IMainPanel, IBaseFunction
    {
    }

    /// <summary>
    /// Motor screen, and the peripheral-length pages it hosts, which it keeps among its pages
    /// (IMotorControl). TabType is the tab shown; Free releases a page before it is replaced.
    /// </summary>
    public interface IMotorPanel : IMotorControl
    {
        MotorTabTypeIndex TabType { get; set; }

        void Free();
    }

    /// <summary>
    /// Motor torque sensor screen.
    /// </summary>
    public interface IMotorTorquePanel : IMainPanel, IBaseFunction
    {
    }

    /// <summary>
    /// Motor actuator sensor screen.
    /// </summary>
    public interface IMotorActuatorPanel : IMainPanel, IBaseFunction
    {
    }
    #endregion

    #region Pages inside the main area panels
    /// <summary>
    /// A page of the motor screen. The motor screen hands each page the manager and the events
    /// it receives.
    /// </summary>
    public interface IMotorControl : IMainPanel, IBaseFunction
    {
    }

    /// <summary>
    /// A page of the motor detail screen. ChangePage asks the switch to show the next or the
    /// previous page; UpdateControlVisible shows the items the connected model has.
    /// </summary>
    public interface IMotorDetailParameterControl : IMotorControl
    {
        event ChangePageEventHandler ChangePage;

        void UpdateControlVisible();
    }

    /// <summary>
    /// A page of the control parts screen.
    /// </summary>
    public interface IControlPartsControl : IMainPanel, IBaseFunction
    {
    }

    /// <summary>
    /// A page of the settings dialog. UpdateSetting stores the page's values and returns false
    /// when a value is refused; IsModify then tells whether anything changed.
    /// </summary>
    public interface ISettingPanel
    {
        bool IsModify { get; }

        bool UpdateSetting();
    }
    #endregion
}
