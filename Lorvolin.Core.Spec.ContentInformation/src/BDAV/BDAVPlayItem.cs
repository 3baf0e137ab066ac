using System;

namespace Lorvolin.Core.Spec.ContentInformation.BDAV
{
	/// <summary>
	/// BD-AVプレイアイテムクラス
	/// </summary>
	public class BDAVPlayItem : PlayItem, IBDAVPlayItem
	{
		// メンバ変数
		/// <summary>
		/// BDAVPlayItemのインスタンス(コアモジュールが自由に扱うことが出来る変数)
		/// </summary>
		private object _corePlayItem = null;


		#region コンストラクタ
		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定せずにインスタンスを生成する)
		/// </summary>
		public BDAVPlayItem()
			: base( ContentTypeList.BDAV.PlayItem, null, null )
		{
		}


		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定してインスタンスを生成する)
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">所有コンテンツ</param>
		public BDAVPlayItem(
			IContent parent,
			IContent owner )
			: base( ContentTypeList.BDAV.PlayItem, parent, owner )
		{
		}
		#endregion

		#region IBDAVPlayItemインターフェイス
		/// <summary>
		/// コアコンテンツインターフェイス プロパティ
		/// </summary>
		object IBDAVPlayItem.CoreInterface
		{
			get
			{
				// Dispose済み判定
				this.ThrowExceptionIfDisposed();

				// コアコンテンツインターフェイス取得
				object retValue;

				// The stored object is opaque here; only the reference is guarded by the lock.
				lock( _lockObj )
				{
					retValue = _corePlayItem;
				}

				return( retValue );
			}

			set
			{
				// Dispose済み判定
				this.ThrowExceptionIfDisposed();

				// コアコンテンツインターフェイス設定
				lock( _lockObj )
				{
					// Any object, including null, may be stored.
					_corePlayItem = value;
				}
			}
		}
		#endregion

		#region 仮想メソッド

		/// <summary>
		/// クリップの紐付け判定
		/// </summary>
		/// <param name="clip"></param>
		/// <returns></returns>
		protected override bool IsCanAttachClip( IClip clip )
		{
			// Any clip of the BD-AV sub type is accepted.
			return ( clip.Type.SubType == SubType.BDAV );
		}
		#endregion
	}
}
