/*
 * Represents an AVCHD menu page typed as the AVCHD menu page content type, whose only rule beyond
 * the base MenuPage is that inserted child content must have the AVCHD sub-type.
 */
using System;
using System.Security;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
	/// <summary>
	/// AVCHDメニューページを扱うクラスです。
	/// </summary>
	public class AVCHDMenuPage : MenuPage, IAVCHDMenuPage
	{
		#region 公開メソッド

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AVCHDMenuPage()
            : base(ContentTypeList.AVCHD.MenuPage, null, null)
		{
		}

        /// <summary>
        /// コンストラクタ（親コンテンツと、オーナーを指定する場合）
        /// </summary>
        /// <param name="parent">ペアレントコンテンツへの参照を設定します。</param>
        /// <param name="owner">オーナーコンテンツへの参照を設定します。</param>
        public AVCHDMenuPage(IContent parent, IContent owner)
            : base(ContentTypeList.AVCHD.MenuPage, parent, owner)
		{
        }

        #endregion // 公開メソッド

        #region 非公開メソッド

        /// <summary>
        /// コンテンツが設定可能か判定します。
        /// </summary>
        /// <param name="content">Content型の子コンテンツ参照を返します。</param>
        /// <returns>設定可能な場合は、true、設定不可能な場合は、falseを返します。</returns>
		protected override bool IsCanInsert(IContent content)
		{
			// The base check comes first; content it refuses never reaches the sub-type test.
			if (!base.IsCanInsert(content) )
            {
                return false;
            }

            // A non-AVCHD sub-type is refused even when the base class would accept the item.
            if (content.Type.SubType != SubType.AVCHD)
            {
                return false;
            }

            return true;
        }

        #endregion // 非公開メソッド
    }
}
