/*
 * Sub-panel contract: initialize, close and refresh state, plus IBaseFunction's ref-argument
 * update.
 */
using Lorvolin.Framework.View.Implement.Parts;
using Lorvolin.Framework.View.Implement.Main;

namespace Lorvolin.Framework.View.Interface
{
    public interface IActionSubPanel : IBaseFunction
    {
        void InitializePanel();
        void ClosePanel();

        void UpdateState();
    }
}
