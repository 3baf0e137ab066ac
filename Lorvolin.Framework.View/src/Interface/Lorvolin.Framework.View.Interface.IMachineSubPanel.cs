/*
 * Motor sub-panel contract that repeats IMachinePanel's event, type and show calls, adding
 * control-like Visible, Enabled, Width and LockClick state.
 */
using System.Collections.Generic;
using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.Framework.View.Implement.Main;

namespace Lorvolin.Framework.View.Interface
{
    public interface IMachineSubPanelMotor : IBaseFunction
    {
        event RequestEventHandler ActionEvent;
        MachineType MachineType { get; set; }
        bool Visible { get; set; }
        bool Enabled { get; set; }
        bool LockClick { get; set; }
        int Width { get; set; }

        List<MachineType> GetFunctionType();

        void SetDignosisValue(bool isVisible);

        /// <summary>
        /// Takes the ConnectStatusType display code, not the ConnectStatus connection enum.
        /// </summary>
        void UpdateConnectStatus(ConnectStatusType type);

        void ShowMachineControl(MachineType type, bool isShow);
    }
}
