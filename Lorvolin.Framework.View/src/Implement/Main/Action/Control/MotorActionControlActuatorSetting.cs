/*
 * Uses the base UpdateState, so its one button is enabled exactly when IsMotorOperable is true.
 * The click passes no Start data and does not lock the parent panel.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
    /// <summary>
    /// アクチュエータ設定アクション子画面
    /// </summary>
    /// <remarks>One button: MotorActuatorSettingWriteStart, MotorActuatorSettingWrite, MotorActuatorSettingWriteEnd.</remarks>
    public class MotorActionControlActuatorSetting : MotorActionControlBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorActionControlActuatorSetting()
        {
            this.Name = "MotorActionControlActuatorSetting";
            // The returned button is not kept, because the base UpdateState reaches it through
            // Controls.
            AddButton("_write", MainFormImage.motorSettingWrite, a => a.ToolTipMotorActuatorSetting,
                (s, e) => RunAction(s, RequestEventType.MotorActuatorSettingWriteStart, RequestEventType.MotorActuatorSettingWrite, RequestEventType.MotorActuatorSettingWriteEnd));
        }
    }
}
