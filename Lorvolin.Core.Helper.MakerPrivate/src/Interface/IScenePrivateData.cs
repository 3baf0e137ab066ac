namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
	/// <summary>
	/// インテリジェントシーン用プライベートデータ
	/// </summary>
	public interface IScenePrivateData
	{
		#region プロパティ
		/// <summary>
		/// メーカー固有情報（共通）のプライベートデータ
		/// </summary>
		IPrivateData MakersInfo { get; set; }

		/// <summary>
		/// ダイジェスト情報のプライベートデータ
		/// </summary>
		IPrivateData Digest { get; set; }

		/// <summary>
		/// カメラ情報のプライベートデータ
		/// </summary>
		IPrivateData CameraInfo { get; set; }

		/// <summary>
		/// 撮影モード情報のプライベートデータ
		/// </summary>
		IPrivateData ModeInfo { get; set; }
		
		/// <summary>
		/// カメラ名情報のプライベートデータ
		/// </summary>
		IPrivateData NameInfo { get; set; }
		
		/// <summary>
		/// メーカー独自GPS情報のプライベートデータ
		/// </summary>
		IPrivateData GpsInfo { get; set; }
		
		/// <summary>
		/// 撮影時刻情報のプライベートデータ
		/// </summary>
		IPrivateData RecTimeInfo { get; set; }		
		
		#endregion プロパティ
	}
}
