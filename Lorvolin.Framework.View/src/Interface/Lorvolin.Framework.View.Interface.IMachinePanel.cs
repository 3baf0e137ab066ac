/*
 * Machine panel contract: raises ActionEvent, holds a settable MachineType, and toggles diagnosis
 * values and per-type machine controls.
 */
using Lorvolin.Framework.View.Implement.Main;

namespace Lorvolin.Framework.View.Interface
{
    public interface IMachinePanel : IBaseFunction
    {
        event RequestEventHandler ActionEvent;
        MachineType MachineType { get; set; }
        void SetDignosisValue(bool isVisible);

        void ShowMachineControl(MachineType type, bool isShow);
    }
}
