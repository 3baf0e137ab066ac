namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
    /// <summary>
    /// モーター詳細・読出し表示時のアクション子画面（操作なし）
    /// </summary>
    /// <remarks>The screen above it starts its own jobs, so the action area stays empty.</remarks>
    public class MotorActionControlActuatorParameter : MotorActionControlBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorActionControlActuatorParameter()
        {
            this.Name = "MotorActionControlActuatorParameter";
        }
    }
}
