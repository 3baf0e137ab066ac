/*
 * Update callback that every panel interface extends; RequestEventArgs passes by ref.
 */
using Lorvolin.Framework.View.Implement.Main;

namespace Lorvolin.Framework.View.Interface
{
    public interface IBaseFunction
    {
        void UpdateFunction(object sender, ref RequestEventArgs e);
    }
}
