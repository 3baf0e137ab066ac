using System;


namespace Lorvolin.Core.Spec.ContentInformation.AVCHD
{
	/// <summary>
	/// セグメントリストクラス
	/// </summary>
	public class AVCHDSegmentList : SegmentList
	{
		#region コンストラクタ

		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定せずにインスタンスを生成する)
		/// </summary>
		public AVCHDSegmentList()
			: base( ContentTypeList.AVCHD.SegmentList, null, null )
		{
		}


		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定してインスタンスを生成する)
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">所有コンテンツ</param>
		public AVCHDSegmentList( IContent parent, IContent owner )
			: base( ContentTypeList.AVCHD.SegmentList, parent, owner )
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
			// New children are AVCHD segments, which satisfy the sub type rule below.
			return( new AVCHDSegment( this, this ) );
		}


		/// <summary>
		/// 挿入判定メソッド
		/// </summary>
		/// <param name="content"></param>
		/// <returns></returns>
		protected override bool IsCanInsert( IContent content )
		{
			// 基底クラスの挿入判定
			if( ! base.IsCanInsert( content ) )
			{
				return false;
			}

			// A segment must also be of the AVCHD sub type; the base major type check runs first.
			return( content.Type.SubType == SubType.AVCHD );
		}
		#endregion
	}
}
