using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
    /// <summary>
    /// 付属装置長連続書込みアクション子画面
    /// </summary>
    /// <remarks>One button: PeripheralLengthBarcodeWrite, which the repeat write screen answers
    /// by checking the input, asking and writing.</remarks>
    public class MotorActionControlRepeatSetting : MotorActionControlBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorActionControlRepeatSetting()
        {
            this.Name = "MotorActionControlRepeatSetting";
            AddButton("_write", MainFormImage.motorSettingWrite, a => a.ToolTipMotorPeripheralLengthWrite,
                (s, e) => RaiseAction(s, RequestEventType.PeripheralLengthBarcodeWrite));
        }
    }
}
