using System;

namespace Lorvolin.Core.Spec.ContentInformation.SDVideo
{
	/// <summary>
	/// SD-ビデオ画像コンテンツクラス
	/// </summary>
	public class SDVideoImage : Image, ISDVideoImage
	{
		#region コンストラクタ

		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定せずにインスタンスを生成する)
		/// </summary>
		public SDVideoImage()
			: base( ContentTypeList.SDVideo.Image, null, null )
		{
		}


		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定してインスタンスを生成する)
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">所有コンテンツ</param>
		public SDVideoImage( IContent parent, IContent owner )
			: base( ContentTypeList.SDVideo.Image, parent, owner )
		{
		}
		#endregion

		#region 仮想メソッド

		/// <summary>
		/// 子コンテンツを生成する仮想メソッド
		/// </summary>
		/// <returns></returns>
		protected override IContent CreateChildContent()
		{
			// New children are SD-Video play lists owned and parented by this image.
			return( new SDVideoPlayList( this, this ) );
		}


		/// <summary>
		/// 挿入判定メソッド
		/// </summary>
		/// <param name="content"></param>
		/// <returns></returns>
		protected override bool IsCanInsert( IContent content )
		{
			// 親クラスの挿入判定
			if( !base.IsCanInsert( content ) )
			{
				// The base rule is applied first, then the content must be of the SD-Video sub
				// type.
				return false;
			}

			// サブタイプ判定
			return ( content.Type.SubType == SubType.SDVideo );
		}
		#endregion
	}
}
