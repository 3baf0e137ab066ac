using System;


namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
	/// <summary>
	/// DVD-VRクリップコンテンツクラス
	/// </summary>
	public class DVDVRClip : Clip, IDVDVRClip
	{
		#region コンストラクタ

		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定せずにインスタンスを生成する)
		/// </summary>
		public DVDVRClip()
			: base( ContentTypeList.DVDVR.Clip, null, null )
		{
		}


		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定してインスタンスを生成する)
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">所有コンテンツ</param>
		public DVDVRClip( IContent parent, IContent owner )
			: base( ContentTypeList.DVDVR.Clip, parent, owner )
		{
		}
		#endregion


		#region 仮想メソッド

		/// <summary>
		/// ファイルの紐付け判定
		/// </summary>
		/// <param name="file"></param>
		/// <returns></returns>
		protected override bool IsCanAttachFile( IFile file )
		{
			// Only files of exactly the DVD-VR file type may be attached.
			if( file.Type == ContentTypeList.DVDVR.File )
			{
				return( true );
			}
			else
			{
				return( false );
			}
		}
		#endregion
	}
}
