/*
 * Defines a playlist content that accepts only DCFMP4-family content. New children are created as
 * DCFMP4Scene objects, and the base class insert check is narrowed to three DCFMP4 subtypes. The
 * first two constructors fix the type to DCFMP4.PlayList, while the third passes a caller-given
 * type straight through to PlayList.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DCFMP4
{
    /// <summary>
    /// MP4やPXPファイルを集めて生成されるリストの表現です。
    /// </summary>
    public class DCFMP4PlayList : PlayList, IDCFMP4PlayList
    {
        #region IDCFMP4PlayList メンバ

        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// 
        /// タイプは DCFMP4.PlayList
        /// 親コンテンツ、オーナーは未設定でインスタンスを作成します。
        /// </summary>
        public DCFMP4PlayList() : base(ContentTypeList.DCFMP4.PlayList, null, null) { }


        /// <summary>
        /// コンストラクタです。
        /// 
        /// タイプは DCFMP4.PlayList
        /// 親コンテンツ、オーナーを指定してインスタンスを作成します。
        /// </summary>
        /// <param name="parent">親コンテンツ</param>
        /// <param name="owner">オーナーコンテンツ</param>
        public DCFMP4PlayList(IContent parent, IContent owner) : base(ContentTypeList.DCFMP4.PlayList, parent, owner) { }


        /// <summary>
        /// コンストラクタです。
        /// 
        /// タイプ、親コンテンツ、オーナーを指定してインスタンスを作成します。
        /// </summary>
        /// <param name="type">コンテンツタイプ</param>
        /// <param name="parent">親コンテンツ</param>
        /// <param name="owner">オーナーコンテンツ</param>
        public DCFMP4PlayList(ContentType type, IContent parent, IContent owner) : base(type, parent, owner) { }

        #endregion

        #region 新規子コンテンツ生成、挿入確認処理

        /// <summary>
        /// 新しい子コンテンツを生成します
        /// </summary>
        /// <returns>生成された子コンテンツ</returns>
        protected override IContent CreateChildContent()
        {
            // This playlist is passed as both constructor arguments of the new scene.
            return new DCFMP4Scene(this, this);
        }


        /// <summary>
        /// コンテンツが挿入可能かどうか
        /// </summary>
        /// <param name="content">挿入対象のコンテンツ</param>
        /// <returns>挿入可能を示す真偽値</returns>
        protected override bool IsCanInsert(IContent content)
        {
            // The base rule is checked first, so content it rejects is refused even when its
            // subtype matches.
            if (base.IsCanInsert(content))
            {
                // Only SubType is compared, so content of any of the three listed subtypes passes
                // whatever its other type fields hold.
                if ((content.Type.SubType == SubType.DCFMP4) ||
                    (content.Type.SubType == SubType.DCFMP4Melbetec) ||
                    (content.Type.SubType == SubType.DCFMP4Sanyo))
                {
                    return (true);
                }
            }
            // Any other subtype, or a base rejection, yields false.
            return (false);
        }
        #endregion

        #endregion
    }
}
