/*
 * Shows one write button for storing the motor settings; a click hands the sender and three
 * request types to the base class's RunAction, in the order start, write, end.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
    /// <summary>
    /// モーター設定保存アクション子画面
    /// </summary>
    /// <remarks>One button: PeripheralLengthStoreWriteStart, PeripheralLengthStoreWrite, PeripheralLengthStoreWriteEnd.</remarks>
    public class MotorActionControlSettingStore : MotorActionControlBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorActionControlSettingStore()
        {
            this.Name = "MotorActionControlSettingStore";
            // The image and tooltip match the repeat setting write button; only the handler
            // differs.
            AddButton("_write", MainFormImage.motorSettingWrite, a => a.ToolTipMotorPeripheralLengthWrite,
                (s, e) => RunAction(s, RequestEventType.PeripheralLengthStoreWriteStart, RequestEventType.PeripheralLengthStoreWrite, RequestEventType.PeripheralLengthStoreWriteEnd));
        }
    }
}
