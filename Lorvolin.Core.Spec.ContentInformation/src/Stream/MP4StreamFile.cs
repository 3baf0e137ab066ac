using System.IO;

namespace Lorvolin.Core.Spec.ContentInformation.Stream {
	/// <summary>
	/// 多重化型エレメンタリストリーム構成
	/// </summary>
	public class MP4StreamFile : MultiplexStreamFile {

		/// <summary>
		/// Stream構造オブジェクトを初期化します。
		/// </summary>
		public MP4StreamFile()
			: base( ContentTypeList.Stream.MP4File, null, null ) {
		}

		/// <summary>
		/// Stream構造オブジェクトをを初期化します。
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		public MP4StreamFile( string fileName )
			: base( fileName, ContentTypeList.Stream.MP4File, null, null ) {
		}

		/// <summary>
		/// Stream構造オブジェクトを初期化します。
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">論理的な所有者</param>
		public MP4StreamFile( IContent parent, IContent owner )
			: base( ContentTypeList.Stream.MP4File, parent, owner ) {
		}

		/// <summary>
		/// Stream構造オブジェクトを初期化します。
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">論理的な所有者</param>
		public MP4StreamFile( string fileName, IContent parent, IContent owner )
			: base( fileName, ContentTypeList.Stream.MP4File, parent, owner ) {
		}
	}
}
