/*
 * Represents a BDAV clip carrying a maker ID, a model code, a list of maker private data and an
 * opaque core object, all exposed through explicit IBDAVClip members that call
 * ThrowExceptionIfDisposed and then read or write under _lockObj. The one file type it lets
 * callers attach is the MPEG-2 TS stream file, decided by this class alone without consulting the
 * base rule.
 */
using System;
using System.Collections.Generic;
using System.Security;

namespace Lorvolin.Core.Spec.ContentInformation.BDAV
{
    /// <summary>
    /// BDAVクリップコンテンツを扱うクラスです。
    /// </summary>
    public class BDAVClip : Clip, IBDAVClip
    {
        #region 変数定義

        /// <summary>メーカーID</summary>
        protected MakerID _makerID;
        
        /// <summary>機種コード</summary>
        protected ModelCode _modelCode;

        /// <summary>メーカーズプライベートデータリスト</summary>
        protected List<MakersPrivateData> _mpdList = new List<MakersPrivateData>();

        /// <summary>
        /// Opaque core object kept for IBDAVClip.CoreInterface and returned exactly as stored.
        /// </summary>
        private object _coreClip;

        #endregion // 変数定義

        #region 公開メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BDAVClip()
            : base(ContentTypeList.BDAV.Clip, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ（親コンテンツと、オーナーを指定する場合）
        /// </summary>
        /// <param name="parent">ペアレントコンテンツへの参照を設定します。</param>
        /// <param name="owner">オーナーコンテンツへの参照を設定します。</param>
        public BDAVClip(IContent parent, IContent owner)
            : base(ContentTypeList.BDAV.Clip, parent, owner)
        {
        }

        #endregion // 公開メソッド

        #region IBDAVClip メンバ

        /// <summary>
        /// Locked access to _makerID after the disposal check; _modelCode below follows the same
        /// steps.
        /// </summary>
        MakerID IBDAVClip.MakerID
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

        ModelCode IBDAVClip.ModelCode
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
        /// Only the read of the reference is locked; callers receive the clip's own list and edit
        /// it in place.
        /// </summary>
        List<MakersPrivateData> IBDAVClip.MakersPrivateDataList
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
        /// Plain locked get and set of the stored core object; no type check is made on the value.
        /// </summary>
        object IBDAVClip.CoreInterface
        {
            get
            {
                ThrowExceptionIfDisposed();
                object result;
                lock (this._lockObj)
                {
                    result = this._coreClip;
                }
                return result;
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    this._coreClip = value;
                }
            }
        }

        #endregion

        #region 非公開メソッド

        /// <summary>
        /// 添付ファイルが設定可能か判定します。
        /// </summary>
        /// <param name="file">File型の添付ファイル参照を返します。</param>
        /// <returns>設定可能な場合は、true、設定不可能な場合は、falseを返します。</returns>
        protected override bool IsCanAttachFile(IFile file)
        {
            // Compared against the MPEG-2 TS file type only, so a PS stream file or any other type
            // is refused, and base.IsCanAttachFile is not called.
            return file.Type == ContentTypeList.Stream.MPEG2TSFile;
        }

        #endregion // 非公開メソッド
    }
}
