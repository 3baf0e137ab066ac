using Lorvolin.Core.Spec.ContentInformation.EncodeParameter;

namespace Lorvolin.Core.Spec.ContentInformation.BDAV {
	/// <summary>
	/// BDAV File Class
	/// </summary>
	public class BDAVMultiFile : MultiFile {

		/// <summary>
		/// BDAV Fileクラスの新しいインスタンスを初期化します。
		/// </summary>
		public BDAVMultiFile() :
			base( ContentTypeList.BDAV.File, null, null ) {
		}

		/// <summary>
		/// BDAV Fileクラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="parent">親コンテンツ</param>
		/// <param name="owner">論理的な所有者</param>
		public BDAVMultiFile( IContent parent, IContent owner ) :
			base( ContentTypeList.BDAV.File, parent, owner ) {

		}
	}
}
