/*
 * Represents a DVD-VR play item typed as the DVD-VR play item content type, whose only added rule
 * is that a clip may be attached only when its sub-type is DVDVR.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    /// <summary>
    /// DVDVRプレイアイテムを扱うクラスです。
    /// </summary>
    public class DVDVRPlayItem : PlayItem
    {
        #region 公開メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DVDVRPlayItem()
            : base(ContentTypeList.DVDVR.PlayItem, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ（親コンテンツと、オーナーを指定する場合）
        /// </summary>
        /// <param name="parent">ペアレントコンテンツへの参照を設定します。</param>
        /// <param name="owner">オーナーコンテンツへの参照を設定します。</param>
        public DVDVRPlayItem(IContent parent, IContent owner)
            : base(ContentTypeList.DVDVR.PlayItem, parent, owner)
        {
        }

        #endregion // 公開メソッド

        #region 非公開メソッド

        /// <summary>
        /// クリップ設定可能か判定します。
        /// </summary>
        /// <param name="clip">IClip型のクリップ参照を渡します。</param>
        /// <returns>設定可能な場合は、true、不可能な場合は、falseを返します。</returns>
        protected override bool IsCanAttachClip(IClip clip)
        {
            // Decided by the clip's sub-type alone, so a clip of any other sub-type is refused and
            // base.IsCanAttachClip is not called.
            return (clip.Type.SubType == SubType.DVDVR);
        }

        #endregion // 非公開メソッド
    }
}
