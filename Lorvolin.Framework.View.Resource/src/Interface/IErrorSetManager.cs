namespace Lorvolin.Framework.View.Resource.Interface {
    /// <summary>エラーコンテンツ管理インターフェースクラス</summary>
    public interface IErrorSetManager : IBaseStringManager {

        /// <summary>エラーコンテンツを作成する</summary>
        /// <returns>エラーコンテンツの文字列。</returns>
        ErrorSet.IErrorString CreateErrorString();

    }
}
