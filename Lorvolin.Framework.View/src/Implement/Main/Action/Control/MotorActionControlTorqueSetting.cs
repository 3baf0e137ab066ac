/*
 * Shows one write button for resetting the torque sensor; a click hands the sender and the start,
 * write and end request types, in that order, to the base class's RunAction.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
    /// <summary>
    /// トルクセンサ再設定アクション子画面
    /// </summary>
    /// <remarks>One button: MotorTorqueSensorWriteStart, MotorTorqueSensorWrite, MotorTorqueSensorWriteEnd.</remarks>
    public class MotorActionControlTorqueSetting : MotorActionControlBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorActionControlTorqueSetting()
        {
            this.Name = "MotorActionControlTorqueSetting";
            // The three types are passed as separate arguments, so their order here is the order
            // RunAction receives them.
            AddButton("_write", MainFormImage.torqueSensorWrite, a => a.ToolTipMotorTorqueSetting,
                (s, e) => RunAction(s, RequestEventType.MotorTorqueSensorWriteStart, RequestEventType.MotorTorqueSensorWrite, RequestEventType.MotorTorqueSensorWriteEnd));
        }
    }
}
