/*
 * Reuses block 15's layout, parsing and conversion for block 14: the base constructor sets 15,
 * then BlockNo is overwritten.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// BLOCK14
    /// </summary>
    public class Block14Center2016X1 : Block15Center2016X1
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public Block14Center2016X1()
        {
            BlockNo = 14;
        }
    }
}
