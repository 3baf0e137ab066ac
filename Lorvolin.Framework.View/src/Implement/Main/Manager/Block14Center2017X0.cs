/*
 * Reuses the whole block 15 layout, parsing and conversion for block 14, changing only the block
 * number.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// ブロック14
    /// </summary>
    /// <remarks>ブロック15と同構造</remarks>
    public class Block14Center2017X0 : Block15Center2017X0
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block14Center2017X0()
        {
            this.BlockNo = 14;
        }
    }
}
