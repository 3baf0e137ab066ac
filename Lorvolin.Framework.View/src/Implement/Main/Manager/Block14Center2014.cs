/*
 * Reuses Block15Center2014's layout, parsing and conversion unchanged, differing only in the block
 * number, which the constructor replaces after the base constructor has set 15.
 */
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Block14クラスです。
    /// </summary>
    public class Block14Center2014 : Block15Center2014
    {
        #region ブロック定義


        #region 初期化
        /// <summary>
        /// Blockクラスのコンストラクタです。
        /// </summary>
        public Block14Center2014():base(){
            BlockNo = 14;
        }
        #endregion
        #endregion
    }
}
