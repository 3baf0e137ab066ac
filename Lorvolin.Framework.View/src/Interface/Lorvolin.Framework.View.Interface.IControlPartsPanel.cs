/*
 * Main panel with a settable CtrlPartsTabTypeIndex tab type property.
 */
using Lorvolin.Framework.View.Implement.Main;

namespace Lorvolin.Framework.View.Interface
{
    public interface IControlPartsPanel : IMainPanel,IBaseFunction
    {
        CtrlPartsTabTypeIndex TabType { get; set; }
    }
}
