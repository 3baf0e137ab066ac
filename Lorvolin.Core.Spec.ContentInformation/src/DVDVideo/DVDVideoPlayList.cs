/*
 * Represents a DVD-Video playlist whose children are created as DVD-Video scenes and whose
 * insertable content must have the DVDVideo sub-type. It stores one opaque core object, reached
 * only through IDVDVideoPlayList.CoreInterface, with a disposal check and _lockObj guarding each
 * access.
 */
using System;
using System.Security;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
    /// <summary>
    /// DVDVideoプレイリストを扱うクラスです。
    /// </summary>
    public class DVDVideoPlayList : PlayList, IDVDVideoPlayList
    {
        #region 変数定義

        /// <summary>
        /// Opaque core object for this playlist, stored and returned as given.
        /// </summary>
        private object _coreTitle;

        #endregion

        #region 公開メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DVDVideoPlayList()
            : base(ContentTypeList.DVDVideo.PlayList, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ（親コンテンツと、オーナーを指定する場合）
        /// </summary>
        /// <param name="parent">ペアレントコンテンツへの参照を設定します。</param>
        /// <param name="owner">オーナーコンテンツへの参照を設定します。</param>
        public DVDVideoPlayList(IContent parent, IContent owner)
            : base(ContentTypeList.DVDVideo.PlayList, parent, owner)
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
            // New children are DVD-Video scenes with this playlist as both parent and owner.
            return new DVDVideoScene(this, this);
        }

        /// <summary>
        /// コンテンツが設定可能か判定します。
        /// </summary>
        /// <param name="content">Content型の子コンテンツ参照を返します。</param>
        /// <returns>設定可能な場合は、true、設定不可能な場合は、falseを返します。</returns>
        protected override bool IsCanInsert(IContent content)
        {
            // Only content accepted by the base rule is tested further, and only the DVDVideo
            // sub-type is accepted.
            if (base.IsCanInsert(content))
            {
                return (content.Type.SubType == SubType.DVDVideo);
            }
            return false;
        }

        #endregion // 非公開メソッド

        #region IDVDVideoPlayList メンバ

        /// <summary>
        /// Locked get and set of _coreTitle after ThrowExceptionIfDisposed; null is accepted.
        /// </summary>
        object IDVDVideoPlayList.CoreInterface
        {
            get
            {
                ThrowExceptionIfDisposed();
                object result;
                lock (this._lockObj)
                {
                    result = this._coreTitle;
                }
                return result;
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    this._coreTitle = value;
                }
            }
        }

        #endregion
    }
}
