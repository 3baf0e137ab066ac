using Lorvolin.Framework.View.Resource.Interface.Common;

namespace Lorvolin.Framework.View.Resource.Interface {
    /// <summary>文字列管理インターフェースクラス</summary>
    public interface ICommonStringManager : IBaseStringManager {
        /// <summary>文字列を作成する</summary>
        /// <returns>文字列。</returns>
        ICommonString CreateCommon();

    }
}
