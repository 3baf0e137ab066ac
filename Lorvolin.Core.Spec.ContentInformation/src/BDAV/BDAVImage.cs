using System;
using Lorvolin.Core.Spec.ContentInformation;
using Lorvolin.Core.Spec.ContentInformation.EncodeParameter;
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.BDAV {
	/// <summary>
	/// BDAV Image Class
	/// </summary>
	public class BDAVImage :Image , IBDAVImage {

		object _coreImage;
		/// <summary>
		/// The field initializer runs before the base constructor, so the list exists even during
		/// base construction.
		/// </summary>
		protected List<MakersPrivateData> _mpdList = new List<MakersPrivateData>();

		/// <summary>
		/// BDAV Imageクラスの新しいインスタンスを初期化します。
		/// </summary>
		public BDAVImage()
			: base( ContentTypeList.BDAV.Image, null, null ) {
		}


		/// <summary>
		/// BDAV Imageクラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">論理的な所有者</param>
		public BDAVImage( IContent parent, IContent owner )
			: base( ContentTypeList.BDAV.Image, parent, owner ) {
		}


		#region IBDAVImage メンバ

		/// <summary>
		/// Maker's Private Data Listを取得します。
		/// </summary>
		List<MakersPrivateData> IBDAVImage.MakersPrivateDataList {
			get {
				this.ThrowExceptionIfDisposed();
				List<MakersPrivateData> results;
				lock( this._lockObj ) {
					//コレクションを取得
					results = this._mpdList;
				}
				return results;
			}
		}

		/// <summary>
		/// コアイメージを取得または設定します。
		/// </summary>
		object IBDAVImage.CoreInterface {
			get {
				this.ThrowExceptionIfDisposed();
				lock( this._lockObj ) {
					// Returning inside the lock still releases it, because lock expands to
					// try/finally.
					return this._coreImage;
				}
			}
			set {
				this.ThrowExceptionIfDisposed();
				lock( this._lockObj ) {
					this._coreImage = value;
				}
			}
		}
		#endregion


		/// <summary>
		/// 子コンテンツのインスタンスを生成して返します。
		/// </summary>
		/// <returns>子コンテンツ</returns>
		protected override IContent CreateChildContent() {
			return new BDAVPlayList( this, this );
		}

		/// <summary>
		/// 指定したContentが適切かどうかを返します。
		/// </summary>
		/// <param name="content">子コンテンツ</param>
		/// <returns>挿入出来るならtrue</returns>
		protected override bool IsCanInsert( IContent content ) {
			// Any child whose sub type is BDAV is accepted, not only the BDAVPlayList that
			// CreateChildContent makes.
			return base.IsCanInsert( content ) && (
				( content.Type.SubType == SubType.BDAV )
				);
		}
	}
}
