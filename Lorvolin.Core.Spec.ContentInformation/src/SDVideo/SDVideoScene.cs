/*
 * Represents an SD-Video scene whose children are created as SD-Video play items and whose
 * insertable content must have the SDVideo sub-type. It holds a company ID, company-specific data,
 * a manufacturer ID and clip information as public properties. Unlike the AVCHD and BDAV types,
 * these properties take no lock and make no disposal check, and the streams are kept as the
 * references passed in.
 */
using System;
using System.Security;
using System.IO;

namespace Lorvolin.Core.Spec.ContentInformation.SDVideo
{
    /// <summary>
    /// SD-Videoシーンコンテンツを扱うクラスです。
    /// </summary>
    public class SDVideoScene : Scene, ISDVideoScene
    {
        #region 変数定義

        /// <summary>
        /// 会社ID
        /// </summary>
        private uint _companyID;

        /// <summary>
        /// 会社固有情報
        /// </summary>
        private MemoryStream _companySpecificData;

        /// <summary>
        /// 製造者ID
        /// </summary>
        private MemoryStream _manufacturerID;

        /// <summary>
        /// クリップ情報
        /// </summary>
        private object _cliClip;

        #endregion // 変数定義

        #region 公開メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SDVideoScene()
            : base(ContentTypeList.SDVideo.Scene, null, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">親コンテンツ</param>
        /// <param name="owner">オーナー</param>
        public SDVideoScene(IContent parent, IContent owner)
            : base(ContentTypeList.SDVideo.Scene, parent, owner)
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
            // Each new child is an SD-Video play item with this scene as both parent and owner.
            return new SDVideoPlayItem(this, this);
        }

        /// <summary>
        /// コンテンツが設定可能か判定します。
        /// </summary>
        /// <param name="content">Content型の子コンテンツ参照を返します。</param>
        /// <returns>設定可能な場合は、true、設定不可能な場合は、falseを返します。</returns>
        protected override bool IsCanInsert(IContent content)
        {
            // Accepts content only when the base rule passes and its sub-type is SDVideo.
            if (base.IsCanInsert(content))
            {
                return (content.Type.SubType == SubType.SDVideo);
            }
            return false;
        }

        #endregion // 非公開メソッド

        #region ISDVideoScene

        /// <summary>
        /// Plain field access without locking or disposal check; 0 until set.
        /// </summary>
        public uint CompanyID
        {
            get { return _companyID; }
            set { _companyID = value; }
        }

        /// <summary>
        /// Stores the given stream reference itself, so the caller and this scene share one stream
        /// and its position.
        /// </summary>
        public MemoryStream CompanySpecificData
        {
            get { return _companySpecificData; }
            set { _companySpecificData = value; }
        }

        /// <summary>
        /// Same direct reference storage as CompanySpecificData; null until set.
        /// </summary>
        public MemoryStream ManufacturerID
        {
            get { return _manufacturerID; }
            set { _manufacturerID = value; }
        }

        /// <summary>
        /// Opaque object returned exactly as stored; this class never inspects it.
        /// </summary>
        public object CliClip
        {
            get { return _cliClip; }
            set { _cliClip = value; }
        }

        #endregion
    }
}
