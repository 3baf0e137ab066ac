using System;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// セグメントリストクラス
	/// </summary>
	public class SegmentList : ContentList, ISegmentList
	{
		#region コンストラクタ

		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定せずにインスタンスを生成する)
		/// </summary>
		public SegmentList()
			: base( ContentTypeList.Generic.SegmentList, null, null )
		{
		}


		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定してインスタンスを生成する)
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">所有コンテンツ</param>
		public SegmentList( IContent parent, IContent owner )
			: base( ContentTypeList.Generic.SegmentList, parent, owner )
		{
		}


		/// <summary>
		/// 保護コンストラクタ
		/// (親コンテンツを指定してインスタンスを生成する)
		/// </summary>
		/// <param name="type">コンテンツタイプ</param>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">所有コンテンツ</param>
		protected internal SegmentList( ContentType type, IContent parent, IContent owner )
			: base( type, parent, owner )
		{
			// メジャータイプによる例外
			if( type.MajorType != MajorType.SegmentList )
			{
				// Subclasses must pass a type whose major type is SegmentList, or construction
				// throws.
				throw new ContentInformationException( string.Format( "Major type is invalid. ({0})", type.MajorType.ToString() ),
														MethodBase.GetCurrentMethod() );
			}
		}
		#endregion


		#region ContentList 挿入判定メソッド

		/// <summary>
		/// 挿入判定メソッド
		/// </summary>
		/// <param name="content"></param>
		/// <returns></returns>
		protected override bool IsCanInsert( IContent content )
		{
			// This rule does not call the base check, so only the major type decides here whether
			// a content is accepted.
			return( content.Type.MajorType == MajorType.Segment );
		}
		#endregion
	}
}
