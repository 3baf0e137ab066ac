using System;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 2017 センター機能情報定義データ X1 Ver
    /// </summary>
    [CLSCompliant(false)]
    public class Block14Center2017X1 : Block15Center2017X1
    {  
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Block14Center2017X1()
        {
            // The base constructor has already set block 15; this assignment runs afterwards and
            // overrides it, so block 14 uses the same struct layout and conversion with its own
            // block number.
            this.BlockNo = 14;
        }
    }
}
