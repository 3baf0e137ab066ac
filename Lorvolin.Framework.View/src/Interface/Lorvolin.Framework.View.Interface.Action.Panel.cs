/*
 * Action panel contract: it raises ActionEvent, reports a MachineType, and exposes system-check,
 * control-parts, motor and battery controls as get-only properties, on top of IActionSubPanel's
 * lifecycle.
 */
using System;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Main.Action;
using Lorvolin.Framework.View.Implement.Main.Action.Control;

namespace Lorvolin.Framework.View.Interface
{
    public interface IActionPanel : IActionSubPanel, IBaseFunction
    {
        event RequestEventHandler ActionEvent;
        MachineType Type { get; }

        /// <summary>
        /// All three flags are ref, so an implementation can both read and change the caller's
        /// values.
        /// </summary>
        void UpdateMenu(ref bool isWebUpdate, ref bool isReload, ref bool isSetting);

        SystemCheckControl SystemCheckControl { get; }

        ControlPartsControl ControlPartsControl { get; }
        ControlPartsParameter ControlPartsParameter { get; }
        ControlPartsControlSetting ControlPartsControlSetting { get; }

        MotorActionControl MotorControl { get; }
        MotorActionControlSetting MotorControlSetting { get; }
        BatteryActionControl BatteryControl { get; }
    }
}
