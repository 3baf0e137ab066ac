using System;


namespace Lorvolin.Core.Spec.ContentInformation.DCF
{
	/// <summary>
	/// DCF用プレイアイテムクラス
	/// </summary>
	public class DCFPlayItem : PlayItem
	{
		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定せずにインスタンスを生成する)
		/// </summary>
		public DCFPlayItem()
			: base( ContentTypeList.DCF.PlayItem, null, null )
		{
		}

		
		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定してインスタンスを生成する)
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">所有コンテンツ</param>
		public DCFPlayItem( IContent parent, IContent owner )
			: base( ContentTypeList.DCF.PlayItem, parent, owner )
		{
		}


		/// <summary>
		/// クリップの紐付け判定
		/// </summary>
		/// <param name="clip"></param>
		/// <returns></returns>
		protected override bool IsCanAttachClip( IClip clip )
		{
			// Any clip of the DCF sub type is accepted, whatever its major or format type.
			return ( clip.Type.SubType == SubType.DCF );
		}
	}
}
