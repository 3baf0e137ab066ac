/*
 * Represents an AVCHD menu in the content tree; both constructors fix the content type to the
 * AVCHD menu type and differ only in whether parent and owner are given. Child insertion is
 * limited to AVCHD sub-type content on top of the base menu's own rule. A maker ID and model code
 * are kept per menu and reached only through explicit IAVCHDMenu members, each calling
 * ThrowExceptionIfDisposed before working on the field under the shared _lockObj.
 */
using System;
using System.Security;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
	/// <summary>
	/// AVCHDメニューコンテンツを扱うクラスです。
	/// </summary>
	public class AVCHDMenu : Menu, IAVCHDMenu
    {
        #region 変数定義

        /// <summary>メーカーID</summary>
        protected MakerID _makerID;
        
        /// <summary>機種コード</summary>
        protected ModelCode _modelCode;

        #endregion // 変数定義

        #region 公開メソッド

        /// <summary>
		/// コンストラクタ
		/// </summary>
		public AVCHDMenu()
            : base(ContentTypeList.AVCHD.Menu, null, null)
		{
		}

        /// <summary>
        /// コンストラクタ（親コンテンツと、オーナーを指定する場合）
        /// </summary>
        /// <param name="parent">ペアレントコンテンツへの参照を設定します。</param>
        /// <param name="owner">オーナーコンテンツへの参照を設定します。</param>
        public AVCHDMenu(IContent parent, IContent owner)
            : base(ContentTypeList.AVCHD.Menu, parent, owner)
		{
        }

        #endregion // 公開メソッド

        #region AVCHD非公開メソッド

        /// <summary>
        /// コンテンツが設定可能か判定します。
        /// </summary>
        /// <param name="content">Content型の子コンテンツ参照を返します。</param>
        /// <returns>設定可能な場合は、true、設定不可能な場合は、falseを返します。</returns>
		protected override bool IsCanInsert(IContent content)
		{
			// The base rule runs first and a rejection there ends the check, so the sub-type is
			// read only for content the base class already accepts.
			if (!base.IsCanInsert(content) )
            {
                return false;
            }

            // Any sub-type other than AVCHD is refused, so a BDAV or DVDVideo item is rejected
            // here even after passing the base check.
            if (content.Type.SubType != SubType.AVCHD)
            {
                return false;
            }

            return true;
        }

        #endregion // AVCHD非公開メソッド

        #region IAVCHDMenu メンバ

        /// <summary>
        /// Explicit implementation, so the maker ID is reachable only through an IAVCHDMenu
        /// reference.
        /// </summary>
        MakerID IAVCHDMenu.MakerID
        {
            get
            {
                ThrowExceptionIfDisposed();
                MakerID result;
                lock (_lockObj)
                {
                    // The field is copied to a local inside the lock, so the returned value is the
                    // one read while _lockObj was held.
                    result = _makerID;
                }
                return result;
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _makerID = value;
                }
            }
        }

        /// <summary>
        /// Same pattern as MakerID: disposal check, then a locked read or write of _modelCode.
        /// </summary>
        ModelCode IAVCHDMenu.ModelCode
        {
            get
            {
                ThrowExceptionIfDisposed();
                ModelCode result;
                lock (_lockObj)
                {
                    result = _modelCode;
                }
                return result;
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _modelCode = value;
                }
            }
        }

        #endregion
    }
}
