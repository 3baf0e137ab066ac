/*
 * Represents a BDAV playlist whose children are created as BDAV scenes and whose insertable
 * content must be of the BDAV sub-type. It stores a maker ID, a model code, a list of maker
 * private data and an opaque core object, each reached through explicit IBDAVPlayList members.
 * Every one of those members calls ThrowExceptionIfDisposed and then works under _lockObj, which
 * the base class provides and shares with the rest of the content's state.
 */
using System;
using System.Collections.Generic;
using System.Security;

namespace Lorvolin.Core.Spec.ContentInformation.BDAV
{
    /// <summary>
    /// BDAVプレイリストを扱うクラスです。
    /// </summary>
    public class BDAVPlayList : PlayList, IBDAVPlayList
    {
        #region 変数定義

        /// <summary>メーカーID</summary>
        protected MakerID _makerID;
        
        /// <summary>機種コード</summary>
        protected ModelCode _modelCode;

        /// <summary>メーカーズプライベートデータリスト</summary>
        protected List<MakersPrivateData> _mpdList = new List<MakersPrivateData>();

        /// <summary>
        /// Opaque core object kept for IBDAVPlayList.CoreInterface and never inspected here.
        /// </summary>
        private object _corePlayList;

        #endregion // 変数定義

        #region 公開メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BDAVPlayList()
            : base(ContentTypeList.BDAV.PlayList, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ（親コンテンツと、オーナーを指定する場合）
        /// </summary>
        /// <param name="parent">ペアレントコンテンツへの参照を設定します。</param>
        /// <param name="owner">オーナーコンテンツへの参照を設定します。</param>
        public BDAVPlayList(IContent parent, IContent owner)
            : base(ContentTypeList.BDAV.PlayList, parent, owner)
        {
        }

        #endregion // 公開メソッド

        #region IBDAVPlayList メンバ

        /// <summary>
        /// Locked read and write of _makerID after the disposal check.
        /// </summary>
        MakerID IBDAVPlayList.MakerID
        {
            get
            {
                ThrowExceptionIfDisposed();
                MakerID result;
                lock (_lockObj)
                {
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
        /// Same locked pattern for _modelCode.
        /// </summary>
        ModelCode IBDAVPlayList.ModelCode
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

        /// <summary>
        /// Returns the playlist's own list instance, so changes by the caller land directly in this
        /// playlist and are not covered by the lock.
        /// </summary>
        List<MakersPrivateData> IBDAVPlayList.MakersPrivateDataList
        {
             get
            {
                ThrowExceptionIfDisposed();
                List<MakersPrivateData> result;
                lock (_lockObj)
                {
                    result = _mpdList;
                }
                return result;
            }
        }

        /// <summary>
        /// Stores and returns the core object under _lockObj, accepting null or any other value.
        /// </summary>
        object IBDAVPlayList.CoreInterface
        {
            get
            {
                ThrowExceptionIfDisposed();
                object result;
                lock (this._lockObj)
                {
                    result = this._corePlayList;
                }
                return result;
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    this._corePlayList = value;
                }
            }
        }

        #endregion // IBDAVPlayList メンバ

        #region 非公開メソッド
        
        /// <summary>
        /// 子コンテンツを作成します。
        /// </summary>
        /// <returns>Content型の子コンテンツ参照を返します。</returns>
        protected override IContent CreateChildContent()
        {
            // New children are BDAV scenes with this playlist as both parent and owner.
            return new BDAVScene(this, this);
        }

        /// <summary>
        /// コンテンツが設定可能か判定します。
        /// </summary>
        /// <param name="content">Content型の子コンテンツ参照を返します。</param>
        /// <returns>設定可能な場合は、true、設定不可能な場合は、falseを返します。</returns>
        protected override bool IsCanInsert(IContent content)
        {
            // Both conditions must hold: the base rule and a BDAV sub-type; failing the base rule
            // returns false before the sub-type is read.
            if (base.IsCanInsert(content))
            {
                return (content.Type.SubType == SubType.BDAV);
            }
            return false;
        }

        #endregion // 非公開メソッド
    }
}
