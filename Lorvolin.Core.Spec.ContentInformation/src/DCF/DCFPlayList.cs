/*
 * Represents a DCF playlist with no state of its own; it fixes the content type to the DCF
 * playlist type, creates DCF scenes as children and accepts only DCF sub-type content for
 * insertion.
 */
using System;
using System.Security;

namespace Lorvolin.Core.Spec.ContentInformation.DCF
{
    /// <summary>
    /// DCFプレイリストを扱うクラスです。
    /// </summary>
    public class DCFPlayList : PlayList
    {
        #region 公開メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DCFPlayList()
            : base(ContentTypeList.DCF.PlayList, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ（親コンテンツと、オーナーを指定する場合）
        /// </summary>
        /// <param name="parent">ペアレントコンテンツへの参照を設定します。</param>
        /// <param name="owner">オーナーコンテンツへの参照を設定します。</param>
        public DCFPlayList(IContent parent, IContent owner)
            : base(ContentTypeList.DCF.PlayList, parent, owner)
        {
        }

        #endregion // 公開メソッド

        #region 非公開メソッド

        /// <summary>
        /// 子コンテンツを作成します。
        /// </summary>
        /// <returns>Content型の子コンテンツ参照を返します。</returns>
        protected override IContent CreateChildContent()
        {
            // Each new child is a DCF scene with this playlist as both parent and owner.
            return new DCFScene(this, this);
        }

        /// <summary>
        /// コンテンツが設定可能か判定します。
        /// </summary>
        /// <param name="content">Content型の子コンテンツ参照を返します。</param>
        /// <returns>設定可能な場合は、true、設定不可能な場合は、falseを返します。</returns>
        protected override bool IsCanInsert(IContent content)
        {
            // Requires the base rule to pass first, then accepts only the DCF sub-type; any other
            // sub-type returns false.
            if (base.IsCanInsert(content))
            {
                return (content.Type.SubType == SubType.DCF);
            }
            return false;
        }
        #endregion // 非公開メソッド
	}
}
