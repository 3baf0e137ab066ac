/*
 * Represents in-memory content holding a MemoryStream reached through IMemory. The public
 * constructors use the generic memory type, while the protected internal constructor lets derived
 * types pass their own type but rejects any whose major type is not Memory.
 */
using System;
using System.IO;
using System.Security;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// メモリコンテンツクラスです。
    /// </summary>
    public class Memory : Content, IMemory
    {
        #region 変数定義

        /// <summary>メモリストリーム</summary>
        protected MemoryStream _memoryStream;

        #endregion

        #region 公開メソッド

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public Memory()
            :base(ContentTypeList.Generic.Memory, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ（親コンテンツと、オーナーを指定する場合）
        /// </summary>
        /// <param name="parent">ペアレントコンテンツへの参照を設定します。</param>
        /// <param name="owner">オーナーコンテンツへの参照を設定します。</param>
        public Memory(IContent parent, IContent owner)
            : base(ContentTypeList.Generic.Memory, parent, owner)
        {
        }


        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="type">コンテンツの種類</param>
        /// <param name="parent">親コンテンツの参照</param>
        /// <param name="owner">オーナーコンテンツの参照</param>
        protected internal Memory(ContentType type, IContent parent, IContent owner)
            : base(type, parent, owner)
        {
            // The check runs after the base constructor, so an invalid type is refused only once
            // base construction has finished; the public constructors skip it.
            if (type.MajorType != MajorType.Memory)
            {
                // The message names the offending major type, for example "Major type is invalid.
                // (Stream)" when a stream type is passed.
                throw new ContentInformationException(
                    string.Format(
                        "Major type is invalid. ({0})",
                        type.MajorType.ToString()),
                    MethodInfo.GetCurrentMethod()
                );
            }
        }

        #endregion // 公開メソッド

        #region IMemory Members

        /// <summary>
        /// The stream is neither created nor copied here: the getter returns the stored reference,
        /// null until set, and the setter replaces it.
        /// </summary>
        MemoryStream IMemory.MemoryStream
        {
            get
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    return _memoryStream;
                }
            }
            set
            {
                ThrowExceptionIfDisposed();
                lock (_lockObj)
                {
                    _memoryStream = value;
                }
            }
        }

        #endregion
    }
}
