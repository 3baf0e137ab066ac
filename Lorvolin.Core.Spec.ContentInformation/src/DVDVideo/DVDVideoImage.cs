/*
 * Represents a DVD-Video image, the content whose children are created as DVD-Video playlists.
 * Insertion requires the base rule and a DVDVideo sub-type, and an opaque core object is stored
 * for it, reached only through IDVDVideoImage.CoreInterface under _lockObj after a disposal check.
 */
using System;
using System.Security;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo
{
    /// <summary>
    /// DVDVideoイメージコンテンツを扱うクラスです。
    /// </summary>
    public class DVDVideoImage : Image, IDVDVideoImage
    {
        /// <summary>
        /// Opaque core object returned exactly as stored; this class never reads its contents.
        /// </summary>
        private object _coreImage;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DVDVideoImage()
            : base(ContentTypeList.DVDVideo.Image, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ（親コンテンツと、オーナーを指定する場合）
        /// </summary>
        /// <param name="parent">ペアレントコンテンツへの参照を設定します。</param>
        /// <param name="owner">オーナーコンテンツへの参照を設定します。</param>
        public DVDVideoImage(IContent parent, IContent owner)
            : base(ContentTypeList.DVDVideo.Image, parent, owner)
        {
        }

        #region 非公開メソッド

        /// <summary>
        /// ChildContentOwnerの派生先で追加を行います。
        /// </summary>
        /// <returns>Content型の子コンテンツ参照を返します。</returns>
        protected override IContent CreateChildContent()
        {
            // Each new child is a DVD-Video playlist with this image as both parent and owner.
            return new DVDVideoPlayList(this, this);
        }

        /// <summary>
        /// コンテンツが設定可能か判定します。
        /// </summary>
        /// <param name="content">Content型の子コンテンツ参照を返します。</param>
        /// <returns>設定可能な場合は、true、設定不可能な場合は、falseを返します。</returns>
        protected override bool IsCanInsert(IContent content)
        {
            // The sub-type is tested only after the base rule accepts the content; a non-DVDVideo
            // sub-type returns false.
            if (base.IsCanInsert(content))
            {
                return (content.Type.SubType == SubType.DVDVideo);
            }
            return false;
        }

        #endregion // 非公開メソッド

        #region IDVDVideoImage メンバ

        /// <summary>
        /// Locked get and set of _coreImage, each preceded by ThrowExceptionIfDisposed.
        /// </summary>
        object IDVDVideoImage.CoreInterface
		{
            get
            {
                ThrowExceptionIfDisposed();
                object result;
                lock (this._lockObj)
                {
                    result = this._coreImage;
                }
                return result;
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    this._coreImage = value;
                }
            }
		}

		#endregion
	}

}
