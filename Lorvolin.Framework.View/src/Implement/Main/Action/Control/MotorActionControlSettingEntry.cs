using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Image.MainForm;

namespace Lorvolin.Framework.View.Implement.Main.Action.Control
{
    /// <summary>
    /// バーコードリンク登録アクション子画面
    /// </summary>
    /// <remarks>Reads the parameter file a barcode links to (PeripheralLengthBarcodePrmFileLoad)
    /// and saves the link (PeripheralLengthBarcodeLinkFileSave).</remarks>
    public class MotorActionControlSettingEntry : MotorActionControlBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotorActionControlSettingEntry()
        {
            this.Name = "MotorActionControlSettingEntry";
            AddButton("_load", MainFormImage.peripheralLoad, a => a.ToolTipMotorBarcodeParameterRead,
                (s, e) => RaiseAction(s, RequestEventType.PeripheralLengthBarcodePrmFileLoad));
            AddButton("_save", MainFormImage.peripheralSave, a => a.ToolTipMotorBarcodeLinkParameterSave,
                (s, e) => RaiseAction(s, RequestEventType.PeripheralLengthBarcodeLinkFileSave));
        }
    }
}
