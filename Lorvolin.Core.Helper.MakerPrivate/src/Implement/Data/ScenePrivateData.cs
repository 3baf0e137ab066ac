using Lorvolin.Core.Helper.MakerPrivate.Interface;
namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Data
{
	/// <summary>
	/// メーカーPrivate領域のシーンレベル情報を表現するクラス
	/// </summary>
	internal class ScenePrivateData : IScenePrivateData
	{

		#region「メンバ変数」

		/// <summary>
		/// MakersInfo(0x00はメーカー固有情報として未定義)
		/// </summary>
		private IPrivateData _makersInfo;

		/// <summary>
		/// digest
		/// </summary>
		private IPrivateData _digest;

		/// <summary>
		/// CameraInfo
		/// </summary>
		private IPrivateData _cameraInfo;

		/// <summary>
		/// ModeInfo
		/// </summary>
		private IPrivateData _modeInfo;

		/// <summary>
		/// NameInfo
		/// </summary>
		private IPrivateData _nameInfo;

		/// <summary>
		/// GpsInfo
		/// </summary>
		private IPrivateData _gpsInfo;

		/// <summary>
		/// RecTimeInfo
		/// </summary>
		private IPrivateData _recTimeInfo;

		#endregion

		#region「コンストラクタ」

		/// <summary>
		/// コンストラクタ
		/// </summary>
		internal ScenePrivateData()
		{
			// フィールドを初期化
			_makersInfo = null;
			// All groups start as null. A scene with no data for a group returns null from that
			// property, and callers must check for it.
			_digest = null;
			_cameraInfo = null;
			_modeInfo = null;
			_nameInfo = null;
			_gpsInfo = null;
			_recTimeInfo = null;
		}
		#endregion

		#region「プロパティ」

		/// <summary>
		/// MakersInfo(0x00はメーカー固有情報として未定義)にアクセスするプロパティ
		/// </summary>
		public IPrivateData MakersInfo {
			// A setter replaces the held reference without disposing the previous object. Whoever
			// replaced it stays responsible for releasing it.
			get {
				return _makersInfo;
			}
			set {
				_makersInfo = value;
			}
		}

		/// <summary>
		/// digestにアクセスするプロパティ
		/// </summary>
		public IPrivateData Digest {
			get {
				return _digest;
			}
			set {
				_digest = value;
			}
		}

		/// <summary>
		/// CameraInfoにアクセスするプロパティ
		/// </summary>
		public IPrivateData CameraInfo {
			get {
				return _cameraInfo;
			}
			set {
				_cameraInfo = value;
			}
		}

		/// <summary>
		/// ModeInfo にアクセスするプロパティ
		/// </summary>
		public IPrivateData ModeInfo {
			get {
				return _modeInfo;
			}
			set {
				_modeInfo = value;
			}
		}

		/// <summary>
		/// NameInfoにアクセスするプロパティ
		/// </summary>
		public IPrivateData NameInfo {
			get {
				return _nameInfo;
			}
			set {
				_nameInfo = value;
			}
		}

		/// <summary>
		/// GpsInfoにアクセスするプロパティ
		/// </summary>
		public IPrivateData GpsInfo {
			// The property type is IPrivateData, so nothing here restricts it to GpsInfo
			// instances. Callers that need GPS fields must cast it and check the result.
			get {
				return _gpsInfo;
			}
			set {
				_gpsInfo = value;
			}
		}

		/// <summary>
		/// RecTimeInfoにアクセスするプロパティ
		/// </summary>
		public IPrivateData RecTimeInfo {
			get {
				return _recTimeInfo;
			}
			set {
				_recTimeInfo = value;
			}
		}
		#endregion

	}
}
