namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter
{
	/// <summary>
	/// DVDVideoエクストラエンコードパラメータを扱うクラスです。
	/// </summary>
	public class DVDVideoExtraEncodeParam : ExtraEncodeParam
	{
		/// <summary>VOBの表示時間[ms]</summary>
		protected int _vobDuration;

		/// <summary>
		/// コンストラクタです
		/// </summary>
		public DVDVideoExtraEncodeParam()
		{
		}

		/// <summary>
		/// VOBの表示時間プロパティ
		/// </summary>
                /// <term>値の範囲</term>
                /// <description>0以上</description>
		public int VOBDuration
		{
			// Any int is accepted here. The documented range of 0 or more is not enforced.
			get {return _vobDuration;}
			set {_vobDuration = value;}
		}
	}
}
