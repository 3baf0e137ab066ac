namespace Lorvolin.Framework.View.Resource.Interface.ErrorSet {
    /// <summary>エラーコンテンツの文字列</summary>
    public interface IErrorString : IXMLResource {

        /// <summary>エラーコンテンツを取得する</summary>
        /// <param name="groupID">グループID</param>
        /// <returns>エラーコンテンツ。</returns>
        IErrorSet GetErrorSet(MainAreaGroupIDs groupID);

    }
}
