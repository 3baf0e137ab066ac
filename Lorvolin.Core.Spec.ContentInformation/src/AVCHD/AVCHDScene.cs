/*
 * Models an AVCHD scene whose children are AVCHD play items and which holds a maker ID, a model
 * code, a 16-byte maker information block, a list of such blocks and an opaque core object. All of
 * this state is reached through explicit IAVCHDScene members that call ThrowExceptionIfDisposed
 * and then work under _lockObj. The single information block is copied on the way in and cloned on
 * the way out, while the list and the core object are handed out as the stored references.
 */
using System;
using System.Collections.Generic;
using System.Security;

namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
	/// <summary>
	/// AVCHDシーンコンテンツを扱うクラスです。
	/// </summary>
	public class AVCHDScene : Scene, IAVCHDScene
	{
        #region 変数定義

        /// <summary>メーカーID</summary>
        protected MakerID _makerID;
        
        /// <summary>機種コード</summary>
        protected ModelCode _modelCode;

        /// <summary>メーカー情報</summary>
        protected byte[] _makersInformation;

        /// <summary>メーカー情報（長さは16byte固定）のリスト</summary>
        protected List<byte[]> _makersInformationList = new List<byte[]>();

        /// <summary>
        /// Opaque object stored and returned unchanged through IAVCHDScene.CoreInterface; this
        /// class never inspects it.
        /// </summary>
        private object _coreScene;

        #endregion // 変数定義

        #region 公開メソッド

        /// <summary>
		/// コンストラクタ
		/// </summary>
        public AVCHDScene()
            : base(ContentTypeList.AVCHD.Scene, null, null)
		{
		}

        /// <summary>
        /// コンストラクタ（親コンテンツと、オーナーを指定する場合）
        /// </summary>
        /// <param name="parent">ペアレントコンテンツへの参照を設定します。</param>
        /// <param name="owner">オーナーコンテンツへの参照を設定します。</param>
        public AVCHDScene(IContent parent, IContent owner)
            : base(ContentTypeList.AVCHD.Scene, parent, owner)
		{
        }

        #endregion // 公開メソッド

        #region IAVCHDScene メンバ

        /// <summary>
        /// Locked read and write of _makerID after the disposal check, like the matching menu
        /// members.
        /// </summary>
        MakerID IAVCHDScene.MakerID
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

        ModelCode IAVCHDScene.ModelCode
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
        /// Setting null drops the block; a non-null array is copied into a 16-byte buffer, at most
        /// 16 bytes. For example, 20 input bytes keep only the first 16, while 4 input bytes
        /// overwrite positions 0 to 3 and leave 4 to 15 as the previous set left them, or zero on
        /// first creation.
        /// </summary>
        byte[] IAVCHDScene.MakersInformation
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    // クローンを返す
                    if (_makersInformation != null)
                    {
                        // A clone is returned so changes made by the caller to the array cannot
                        // reach the stored bytes.
                        return (byte[])_makersInformation.Clone();
                    }

                    return null;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    // クローンを設定
                    if (value != null)
                    {
                        // メーカー情報が未定義なら定義する
                        if (_makersInformation == null)
                        {
                            // The buffer is created once at 16 bytes and then reused, so later
                            // sets write into the same array instead of replacing it; an empty
                            // input still creates it but copies nothing.
                            _makersInformation = new byte[16];
                        }
                        // 転送バイト数が0バイト以上なら転送する
                        if (value.Length > 0)
                        {
                            // 転送データが転送先より小さいなら
                            if (value.Length <= _makersInformation.Length)
                            {
                                // 転送する
                                Array.Copy(value, _makersInformation, value.Length);
                            }
                                // そうでなければ
                            else
                            {
                                // 転送できるだけ転送する
                                Array.Copy(value, _makersInformation,_makersInformation.Length); 
                            }
                        }
                    }
                    else
                    {
                        // Null clears the block, after which the getter returns null and the next
                        // non-null set starts from a fresh zeroed buffer.
                        _makersInformation = null;
                    }
                }
            }
        }

        List<byte[]> IAVCHDScene.MakersInformationList
        {
            get
            {
                ThrowExceptionIfDisposed();
                List<byte[]> result;
                lock (_lockObj)
                {
                    // The lock covers only reading the field; callers get this scene's own list
                    // instance, so items they add or remove change the scene directly and outside
                    // _lockObj.
                    result = _makersInformationList;
                }
                return result;
            }
        }

        /// <summary>
        /// Stores an arbitrary core object for the scene, with the same disposal check and locking
        /// as the other members.
        /// </summary>
        object IAVCHDScene.CoreInterface
        {
            get
            {
                ThrowExceptionIfDisposed();
                object result;
                lock (this._lockObj)
                {
                    result = this._coreScene;
                }
                return result;
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (this._lockObj)
                {
                    this._coreScene = value;
                }
            }
        }

        #endregion

        #region 非公開メソッド

        /// <summary>
        /// 子コンテンツを作成します。
        /// </summary>
        /// <returns>Content型の子コンテンツ参照を返します。</returns>
        protected override IContent CreateChildContent()
        {
            // Each new child is an AVCHD play item with this scene as both its parent and its
            // owner.
            return new AVCHDPlayItem(this, this);
        }

        /// <summary>
        /// コンテンツが設定可能か判定します。
        /// </summary>
        /// <param name="content">Content型の子コンテンツ参照を返します。</param>
        /// <returns>設定可能な場合は、true、設定不可能な場合は、falseを返します。</returns>
        protected override bool IsCanInsert(IContent content)
        {
            // Accepts content only when the base check passes and its sub-type is AVCHD; after a
            // base rejection the sub-type is not read.
            if (base.IsCanInsert(content))
            {
                return (content.Type.SubType == SubType.AVCHD);
            }
            return false;
        }

        #endregion // 非公開メソッド
	}
}
