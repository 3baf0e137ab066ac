/*
 * Handles block 4 with block 5's record layout and conversions, changing only the block number.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    ///燃費パラメータ読み書き用Block情報
    /// </summary>
    public class Block4Center2017ENX0 : Block5Center2017ENX0
    {
        /// <summary>
        ///コンストラクタ
        /// </summary>
        public Block4Center2017ENX0()
            :  base()
        {
            // This runs after base() has set 5, so 4 is the number that stays.
            BlockNo = 4;
        }
    }
}
