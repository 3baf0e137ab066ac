namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
    /// <summary>
    /// センサー調整表示時のアクション子画面（操作なし）
    /// </summary>
    /// <remarks>The screen above it starts its own jobs, so the action area stays empty.</remarks>
    public class MotorActionControlSettingSensor : MotorActionControlBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorActionControlSettingSensor()
        {
            this.Name = "MotorActionControlSettingSensor";
        }
    }
}
