/*
 * Main panel contract: initialize, close, a settable FunctionManager, plus IBaseFunction's update
 * call.
 */
using Lorvolin.Framework.View.Implement.Main;

namespace Lorvolin.Framework.View.Interface
{
    public interface IMainPanel : IBaseFunction
    {
        void InitializePanel();
        void ClosePanel();

        FunctionManager Manager { get; set; }
    }
}
