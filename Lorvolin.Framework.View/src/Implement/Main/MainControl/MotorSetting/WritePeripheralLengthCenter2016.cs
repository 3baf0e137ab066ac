using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 周長設定画面（Center2016/2017 X0・X1用）
    /// </summary>
    /// <remarks>
    /// These models use the write screen of WritePeripheralLength, whose layout already follows
    /// the connected motor and control unit.
    /// </remarks>
    public class WritePeripheralLengthCenter2016 : WritePeripheralLength
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WritePeripheralLengthCenter2016(MotorCustomPeripheralLength parent, FunctionManager manager, BarcodeSettingFileInfo barcodeInfo, bool isLoadParameter = true)
            : base(parent, manager, barcodeInfo, isLoadParameter)
        {
        }
    }
}
