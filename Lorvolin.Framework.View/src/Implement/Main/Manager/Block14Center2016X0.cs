/*
 * Reuses every part of the block 15 layout, parsing and conversion, and only replaces the block
 * number 15 set by the base constructor with 14.
 */
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block14管理クラス(Center2016X0))
    /// </summary>
    public class Block14Center2016X0 : Block15Center2016X0
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block14Center2016X0()
        {
            BlockNo = 14;
        }
    }

}
