using System;

namespace Lorvolin.Core.Spec.ContentInformation.DCF
{
	/// <summary>
	/// DCF用クリップクラス
	/// </summary>
	public class DCFClip : Clip
	{
		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定せずにインスタンスを生成する)
		/// </summary>
		public DCFClip()
			: base( ContentTypeList.DCF.Clip, null, null )
		{
		}

		
		/// <summary>
		/// 公開コンストラクタ
		/// (親コンテンツを指定してインスタンスを生成する)
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">所有コンテンツ</param>
		public DCFClip( IContent parent, 
						IContent owner)
			: base( ContentTypeList.DCF.Clip, parent, owner )
		{
		}


		/// <summary>
		/// ファイルの紐付け判定
		/// </summary>
		/// <param name="file"></param>
		/// <returns></returns>
		protected override bool IsCanAttachFile( IFile file )
		{
			// A DCF clip accepts JPEG and raw stills and Motion JPEG and MP4 streams; any other
			// file type is refused.
			return	( file.Type == ContentTypeList.StillPicture.JPEGFile ) ||
					( file.Type == ContentTypeList.StillPicture.RawFile ) ||
					( file.Type == ContentTypeList.Stream.MotionJPEGFile ) ||
					( file.Type == ContentTypeList.Stream.MP4File );
		}
	}
}
