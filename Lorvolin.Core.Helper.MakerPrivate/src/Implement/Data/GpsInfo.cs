/*
 * Exposes one GPS record from the maker private data as read/write properties, each reading or
 * writing straight through to a single PrivateDataGpsInfoCLI object held in _gpsInfo. Most groups
 * (latitude, longitude, altitude, time stamp, speed, track and others) pair a value with an enable
 * flag, and fractional values travel as FractionType. A constructor either creates an empty record
 * or wraps one loaded from the file, optionally with a 100 ns time stamp. Clone builds a separate
 * record field by field, and Dispose releases the wrapped object, after which the instance can no
 * longer be used.
 */
using Lorvolin.Core.Helper.MakerPrivate.Interface;
namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Data
{
	/// <summary>
	/// GPS情報を保持するクラス
	/// </summary>
	internal class GpsInfo : BaseInfo, IGpsInfo
	{
		/// <summary>
		/// MakerPrivateDataのGPS情報CLI型構造体
		/// </summary>
		private PrivateDataGpsInfoCLI _gpsInfo;
		#region「構造体要素へのプロパティ」

		/// <summary>
		/// 場所名1（地形情報/名称）の文字セットにアクセスするプロパティ
		/// </summary>
		public byte Name1CharacterSet {
			get {
				// The character set byte is kept apart from the Name1 text, and neither accessor
				// ties the two together, so changing Name1 leaves this byte as it was.
				return _gpsInfo.LandmarkName1CharacterSet;
			}
			set {
				_gpsInfo.LandmarkName1CharacterSet = value;
			}
		}

		/// <summary>
		/// 場所名1（地形情報/名称）にアクセスするプロパティ
		/// </summary>
		public string Name1 {
			get {
				// This getter returns the string as held by the wrapped record and does not
				// consult Name1CharacterSet.
				return _gpsInfo.LandmarkName1;
			}
			set {
				_gpsInfo.LandmarkName1 = value;
			}
		}

		/// <summary>
		/// 場所名2（地形情報 > 住所）の文字セットにアクセスするプロパティ
		/// </summary>
		public byte Name2CharacterSet {
			get {
				return _gpsInfo.LandmarkName2CharacterSet;
			}
			set {
				_gpsInfo.LandmarkName2CharacterSet = value;
			}
		}

		/// <summary>
		/// 場所名2（地形情報 > 住所）にアクセスするプロパティ
		/// </summary>
		public string Name2 {
			get {
				return _gpsInfo.LandmarkName2;
			}
			set {
				_gpsInfo.LandmarkName2 = value;
			}
		}

		/// <summary>
		/// 場所名3（ランドマーク/名称）の文字セットにアクセスするプロパティ
		/// </summary>
		public byte Name3CharacterSet {
			get {
				return _gpsInfo.LandmarkName3CharacterSet;
			}
			set {
				_gpsInfo.LandmarkName3CharacterSet = value;
			}
		}

		/// <summary>
		/// 場所名3（ランドマーク/名称）にアクセスするプロパティ
		/// </summary>
		public string Name3 {
			get {
				return _gpsInfo.LandmarkName3;
			}
			set {
				_gpsInfo.LandmarkName3 = value;
			}
		}

		/// <summary>
		/// 場所名4（ランドマーク > 住所）の文字セットにアクセスするプロパティ
		/// </summary>
		public byte Name4CharacterSet {
			get {
				return _gpsInfo.LandmarkName4CharacterSet;
			}
			set {
				_gpsInfo.LandmarkName4CharacterSet = value;
			}
		}

		/// <summary>
		/// 場所名4（ランドマーク > 住所）にアクセスするプロパティ
		/// </summary>
		public string Name4 {
			get {
				return _gpsInfo.LandmarkName4;
			}
			set {
				_gpsInfo.LandmarkName4 = value;
			}
		}
		/// <summary>
		/// GPS 情報のバージョンにアクセスするプロパティ
		/// </summary>
		public byte[] GPSVersionID {
			get {
				// The array is passed through in both directions with no length check here.
				return _gpsInfo.version.GPSVersionID;
			}
			set {
				_gpsInfo.version.GPSVersionID = value;
			}
		}

		/// <summary>
		/// GPS 情報のバージョンの有効判定
		/// </summary>
		public bool GPSVersionIDEnable {
			get {
				// This flag sits beside its value in the same version sub-block, and setting
				// GPSVersionID does not turn it on, so a caller sets the value and the flag
				// separately.
				return _gpsInfo.version.enable;
			}
			set {
				_gpsInfo.version.enable = value;
			}
		}

		/// <summary>
		/// 緯度情報の北緯/南緯にアクセスするプロパティ
		/// </summary>
		public string LatitudeRef {
			get {
				// LatitudeRef is a string while AltitudeRef is a byte, and each reference is
				// stored exactly as given.
				return _gpsInfo.latitude.LatitudeRef;
			}
			set {
				_gpsInfo.latitude.LatitudeRef= value;
			}
		}

		/// <summary>
		/// 緯度情報の度にアクセスするプロパティ
		/// </summary>
		public FractionType LatitudeDegree {
			get {
				// Each read builds a new FractionType from the stored degree fraction, so the
				// caller gets a fresh object rather than the record's own field.
				return new FractionType(_gpsInfo.latitude.LatitudeDegree);
			}
			set {
				// Numerator and denominator are written one by one into the existing fraction, so
				// 35 degrees can be stored as 35/1 and 35.5 as 71/2, with no reduction or
				// zero-denominator check here.
				_gpsInfo.latitude.LatitudeDegree.Numerator = value.numerator;
				_gpsInfo.latitude.LatitudeDegree.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 緯度情報の分にアクセスするプロパティ
		/// </summary>
		public FractionType LatitudeMinute {
			get {
				return new FractionType(_gpsInfo.latitude.LatitudeMinute);
			}
			set {
				_gpsInfo.latitude.LatitudeMinute.Numerator = value.numerator;
				_gpsInfo.latitude.LatitudeMinute.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 緯度情報の秒にアクセスするプロパティ
		/// </summary>
		public FractionType LatitudeSecond {
			get {
				return new FractionType(_gpsInfo.latitude.LatitudeSecond);
			}
			set {
				// A second value of 12.5 would be given as 125/10 and written as that pair, not
				// reduced to 25/2.
				_gpsInfo.latitude.LatitudeSecond.Numerator = value.numerator;
				_gpsInfo.latitude.LatitudeSecond.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 緯度情報の有効判定
		/// </summary>
		public bool LatitudeEnable {
			// Reading or setting this flag leaves the degree, minute and second fractions
			// untouched and only changes latitude.enable.
			get {
				return _gpsInfo.latitude.enable;
			}
			set {
				_gpsInfo.latitude.enable = value;
			}
		}

		/// <summary>
		/// 経度情報の東経/西経にアクセスするプロパティ
		/// </summary>
		public string LongitudeRef {
			get {
				return _gpsInfo.longitude.LongitudeRef;
			}
			set {
				_gpsInfo.longitude.LongitudeRef= value;
			}
		}

		/// <summary>
		/// 経度情報の度にアクセスするプロパティ
		/// </summary>
		public FractionType LongitudeDegree {
			get {
				return new FractionType(_gpsInfo.longitude.LongitudeDegree);
			}
			set {
				_gpsInfo.longitude.LongitudeDegree.Numerator = value.numerator;
				_gpsInfo.longitude.LongitudeDegree.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 経度情報の分にアクセスするプロパティ
		/// </summary>
		public FractionType LongitudeMinute {
			get {
				return new FractionType(_gpsInfo.longitude.LongitudeMinute);
			}
			set {
				_gpsInfo.longitude.LongitudeMinute.Numerator = value.numerator;
				_gpsInfo.longitude.LongitudeMinute.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 経度情報の秒にアクセスするプロパティ
		/// </summary>
		public FractionType LongitudeSecond {
			get {
				return new FractionType(_gpsInfo.longitude.LongitudeSecond);
			}
			set {
				_gpsInfo.longitude.LongitudeSecond.Numerator = value.numerator;
				_gpsInfo.longitude.LongitudeSecond.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 経度情報の有効判定
		/// </summary>
		public bool LongitudeEnable {
			get {
				return _gpsInfo.longitude.enable;
			}
			set {
				_gpsInfo.longitude.enable = value;
			}
		}

		/// <summary>
		/// 高度情報の海抜/海面下にアクセスするプロパティ
		/// </summary>
		public byte AltitudeRef {
			// Unlike the string references for latitude and longitude, the altitude reference is a
			// raw byte stored as given.
			get {
				return _gpsInfo.altitude.AltitudeRef;
			}
			set {
				_gpsInfo.altitude.AltitudeRef= value;
			}
		}

		/// <summary>
		/// 高度情報にアクセスするプロパティ
		/// </summary>
		public FractionType Altitude {
			get {
				return new FractionType(_gpsInfo.altitude.Altitude);
			}
			set {
				_gpsInfo.altitude.Altitude.Numerator = value.numerator;
				_gpsInfo.altitude.Altitude.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 高度情報の有効判定
		/// </summary>
		public bool AltitudeEnable {
			get {
				return _gpsInfo.altitude.enable;
			}
			set {
				_gpsInfo.altitude.enable = value;
			}
		}

		/// <summary>
		/// 撮影時刻の時にアクセスするプロパティ
		/// </summary>
		public FractionType TimeStampHour {
			get {
				// The time stamp is split into three fractions, so 9:30:15.5 would be Hour 9/1,
				// Minute 30/1 and Second 31/2 or 155/10.
				return new FractionType(_gpsInfo.timestamp.Hour);
			}
			set {
				_gpsInfo.timestamp.Hour.Numerator = value.numerator;
				_gpsInfo.timestamp.Hour.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 撮影時刻の分にアクセスするプロパティ
		/// </summary>
		public FractionType TimeStampMinute {
			get {
				return new FractionType(_gpsInfo.timestamp.Minute);
			}
			set {
				_gpsInfo.timestamp.Minute.Numerator = value.numerator;
				_gpsInfo.timestamp.Minute.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 撮影時刻の秒にアクセスするプロパティ
		/// </summary>
		public FractionType TimeStampSecond {
			get {
				return new FractionType(_gpsInfo.timestamp.Second);
			}
			set {
				_gpsInfo.timestamp.Second.Numerator = value.numerator;
				_gpsInfo.timestamp.Second.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 撮影時刻の有効判定
		/// </summary>
		public bool TimeStampEnable {
			get {
				return _gpsInfo.timestamp.enable;
			}
			set {
				_gpsInfo.timestamp.enable = value;
			}
		}
		/// <summary>
		/// 測位に使用した衛星の数にアクセスするプロパティ
		/// </summary>
		public byte SatellitesNum {
			// The count is a byte, so only 0 to 255 can be stored, and nothing here ties it to
			// SatellitesName.
			get {
				return _gpsInfo.satellites.SatellitesNum;
			}
			set {
				_gpsInfo.satellites.SatellitesNum = value;
			}
		}

		/// <summary>
		/// 測位に使用した衛星の名前にアクセスするプロパティ
		/// </summary>
		public string SatellitesName {
			get {
				return _gpsInfo.satellites.SatellitesName;
			}
			set {
				_gpsInfo.satellites.SatellitesName = value;
			}
		}

		/// <summary>
		/// 測位に使用した衛星情報の有効判定
		/// </summary>
		public bool SatellitesEnable {
			get {
				return _gpsInfo.satellites.enable;
			}
			set {
				_gpsInfo.satellites.enable = value;
			}
		}
		/// <summary>
		/// 測位の状態にアクセスするプロパティ
		/// </summary>
		public string Status {
			// Status, like MeasureMode below, is a plain string with its own enable flag and no
			// check on its content here.
			get {
				return _gpsInfo.status.Status;
			}
			set {
				_gpsInfo.status.Status = value;
			}
		}

		/// <summary>
		/// 測位の状態の有効無効
		/// </summary>
		public bool StatusEnable {
			get {
				return _gpsInfo.status.enable;
			}
			set {
				_gpsInfo.status.enable = value;
			}
		}
		/// <summary>
		/// 測位にアクセスするプロパティ
		/// </summary>
		public string MeasureMode {
			get {
				return _gpsInfo.measure.MeasureMode;
			}
			set {
				_gpsInfo.measure.MeasureMode = value;
			}
		}

		/// <summary>
		/// 測位の有効無効
		/// </summary>
		public bool MeasureEnable {
			get {
				return _gpsInfo.measure.enable;
			}
			set {
				_gpsInfo.measure.enable = value;
			}
		}
		/// <summary>
		/// 衛星の配置によって決まる測位精度にアクセスするプロパティ
		/// </summary>
		public FractionType DOP {
			get {
				return new FractionType(_gpsInfo.dop.DOP);
			}
			set {
				_gpsInfo.dop.DOP.Numerator = value.numerator;
				_gpsInfo.dop.DOP.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 衛星の配置によって決まる測位精度の有効判定
		/// </summary>
		public bool DOPEnalbe {
			// DOPEnalbe maps to dop.enable in the same way as the other enable flags.
			get {
				return _gpsInfo.dop.enable;
			}
			set {
				_gpsInfo.dop.enable = value;
			}
		}
		/// <summary>
		/// 受信機の移動速度の単位にアクセスするプロパティ
		/// </summary>
		public string SpeedRef {
			// SpeedRef holds the unit as a string and Speed the amount, so a speed of 12.5 is set
			// as 125/10 with the unit string set on its own.
			get {
				return _gpsInfo.speed.SpeedRef;
			}
			set {
				_gpsInfo.speed.SpeedRef = value;
			}
		}

		/// <summary>
		/// 受信機の移動速度にアクセスするプロパティ
		/// </summary>
		public FractionType Speed {
			get {
				return new FractionType(_gpsInfo.speed.Speed);
			}
			set {
				_gpsInfo.speed.Speed.Numerator = value.numerator;
				_gpsInfo.speed.Speed.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 受信機の移動速度の有効判定
		/// </summary>
		public bool SpeedEnable {
			get {
				return _gpsInfo.speed.enable;
			}
			set {
				_gpsInfo.speed.enable = value;
			}
		}
		/// <summary>
		/// 受信機の移動方向の単位にアクセスするプロパティ
		/// </summary>
		public string TrackRef {
			get {
				return _gpsInfo.track.TrackRef;
			}
			set {
				_gpsInfo.track.TrackRef = value;
			}
		}

		/// <summary>
		/// 受信機の移動方向にアクセスするプロパティ
		/// </summary>
		public FractionType Track {
			get {
				return new FractionType(_gpsInfo.track.Track);
			}
			set {
				_gpsInfo.track.Track.Numerator = value.numerator;
				_gpsInfo.track.Track.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 受信機の移動方向の有効判定
		/// </summary>
		public bool TrackEnable {
			get {
				return _gpsInfo.track.enable;
			}
			set {
				_gpsInfo.track.enable = value;
			}
		}
		/// <summary>
		/// 撮影画像の方向データの単位にアクセスするプロパティ
		/// </summary>
		public string ImgDirectionRef {
			// The direction reference and the direction fraction are set separately, and
			// ImgDirectionEnable governs both.
			get {
				return _gpsInfo.imgdirection.ImgDirectionRef;
			}
			set {
				_gpsInfo.imgdirection.ImgDirectionRef = value;
			}
		}

		/// <summary>
		/// 撮影画像の方向にアクセスするプロパティ
		/// </summary>
		public FractionType ImgDirection {
			get {
				return new FractionType(_gpsInfo.imgdirection.ImgDirection);
			}
			set {
				_gpsInfo.imgdirection.ImgDirection.Numerator = value.numerator;
				_gpsInfo.imgdirection.ImgDirection.Denominator = value.denominator;
			}
		}

		/// <summary>
		/// 撮影画像の方向の有効判定
		/// </summary>
		public bool ImgDirectionEnable {
			get {
				return _gpsInfo.imgdirection.enable;
			}
			set {
				_gpsInfo.imgdirection.enable = value;
			}
		}
		/// <summary>
		/// 使用する測地系にアクセスするプロパティ
		/// </summary>
		public string MapDatum {
			// MapDatum is stored as a free string with no check on its value here.
			get {
				return _gpsInfo.mapdatum.MapDatum;
			}
			set {
				_gpsInfo.mapdatum.MapDatum = value;
			}
		}

		/// <summary>
		/// 使用する測地系の有効判定
		/// </summary>
		public bool MapDatumEnable {
			get {
				return _gpsInfo.mapdatum.enable;
			}
			set {
				_gpsInfo.mapdatum.enable = value;
			}
		}
		/// <summary>
		/// 測位日データ（年）にアクセスするプロパティ
		/// </summary>
		public uint GPSDataYear {
			get {
				// The date parts are plain uint values with no enable flag exposed here and no
				// range check, so a month of 13 would be stored unchanged.
				return _gpsInfo.gpsDate.Year;
			}
			set {
				_gpsInfo.gpsDate.Year = value;
			}
		}

		/// <summary>
		/// 測位日データ（月）にアクセスするプロパティ
		/// </summary>
		public uint GPSDataMonth {
			get {
				return _gpsInfo.gpsDate.Month;
			}
			set {
				_gpsInfo.gpsDate.Month = value;
			}
		}

		/// <summary>
		/// 測位日データ（日）にアクセスするプロパティ
		/// </summary>
		public uint GPSDataDay {
			get {
				return _gpsInfo.gpsDate.Day;
			}
			set {
				_gpsInfo.gpsDate.Day = value;
			}
		}
		/// <summary>
		/// 測位方法の有効無効
		/// </summary>
		public bool ProcessingMethodEnable {
			// This flag and ProcessingMethod both map into the processingMethod sub-block, as
			// enable and Method respectively.
			get {
				return _gpsInfo.processingMethod.enable;
			}
			set {
				_gpsInfo.processingMethod.enable = value;
			}
		}

		/// <summary>
		/// 測位方法
		/// </summary>
		public string ProcessingMethod {
			get {
				return _gpsInfo.processingMethod.Method;
			}
			set {
				_gpsInfo.processingMethod.Method = value;
			}
		}
		#endregion

		#region「コンストラクタ関連」

		/// <summary>
		/// コンストラクタ
		/// </summary>
		internal GpsInfo()
		{
			// A fresh record is created so every property has a target from the start.
			_gpsInfo = new PrivateDataGpsInfoCLI();
			
			// タイムスタンプを0にする
			_timeStamp100nsec = 0;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name='gpsInfo'>
		/// ロード時にメーカーPrivateData領域から取得した情報
		/// </param>
		internal GpsInfo(PrivateDataGpsInfoCLI gpsInfo)
		{
			// The given record is kept by reference, not copied, so this instance now owns it and
			// its Dispose will dispose that same object.
			_gpsInfo = gpsInfo;

			// タイムスタンプを0にする
			_timeStamp100nsec = 0;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name='gpsInfo'>
		/// ロード時にメーカーPrivateData領域から取得した情報
		/// </param>
		/// <param name='timeStamp100nsec'>
		/// 位置情報のタイムスタンプ
		/// </param>
		internal GpsInfo(PrivateDataGpsInfoCLI gpsInfo, long timeStamp100nsec)
		{
			// Clone uses this constructor to carry the time stamp over with the copied record.
			_gpsInfo = gpsInfo;

			// タイムスタンプをセットする
			_timeStamp100nsec = timeStamp100nsec;
		}
		#endregion

		#region「Dispose」

		/// <summary>
		/// リソース開放
		/// </summary>
		public void Dispose()
		{
			// リソースの開放
			if (_gpsInfo != null) {
				// Disposing the wrapped record also affects any code still holding it through
				// GpsInfoCLI or as the constructor argument.
				_gpsInfo.Dispose();
			}
			// After this, every property and Clone reach through a null _gpsInfo and throw
			// NullReferenceException, while a second Dispose is skipped by the null check.
			_gpsInfo = null;
		}
		#endregion

		#region「「プロパティ」

		/// <summary>
		/// メーカーPrivateData領域から取得した情報を返すプロパティ
		/// </summary>
		internal PrivateDataGpsInfoCLI GpsInfoCLI {
			get {
				// Returns the wrapped record itself, so changes made through it show up in this
				// instance's properties and the reverse, and after Dispose it returns null.
				return _gpsInfo;
			}
		}

		/// <summary>
		/// GPSの位置情報のタイムスタンプ
		/// </summary>
		internal long TimeStamp100nsec {
			get {
				// The time stamp is kept apart from the record, is not changed by any of the GPS
				// properties, and is carried over by Clone.
				return _timeStamp100nsec;
			}
			set {
				_timeStamp100nsec = value;
			}
		}
		#endregion

		#region「メソッド」
		/// <summary>
		/// オブジェクトを複製する。
		/// </summary>
		/// <returns>
		/// 複製したオブジェクト
		/// </returns>
		public IMakerPrivateData Clone()
		{
			// A new record is built instead of reusing _gpsInfo, so disposing the clone does not
			// dispose the source's top-level record, nor the reverse.
			PrivateDataGpsInfoCLI gpsInfo = new PrivateDataGpsInfoCLI();

			// GpsInfoを1つずつコピー
			gpsInfo.majorVersion = _gpsInfo.majorVersion;
			// The version numbers are copied along with the data so the clone reports the same
			// record version as the source.
			gpsInfo.minorVersion = _gpsInfo.minorVersion;

			// Each name is copied together with its character set byte so the text and its set
			// stay paired in the clone.
			gpsInfo.LandmarkName1 = _gpsInfo.LandmarkName1;
			gpsInfo.LandmarkName1CharacterSet = _gpsInfo.LandmarkName1CharacterSet;
			gpsInfo.LandmarkName2 = _gpsInfo.LandmarkName2;
			gpsInfo.LandmarkName2CharacterSet = _gpsInfo.LandmarkName2CharacterSet;
			gpsInfo.LandmarkName3 = _gpsInfo.LandmarkName3;
			gpsInfo.LandmarkName3CharacterSet = _gpsInfo.LandmarkName3CharacterSet;
			gpsInfo.LandmarkName4 = _gpsInfo.LandmarkName4;
			gpsInfo.LandmarkName4CharacterSet = _gpsInfo.LandmarkName4CharacterSet;

			// Each sub-block is assigned as a whole, value and enable flag together, rather than
			// property by property.
			gpsInfo.altitude = _gpsInfo.altitude;
			gpsInfo.dop = _gpsInfo.dop;
			gpsInfo.gpsDate = _gpsInfo.gpsDate;
			gpsInfo.imgdirection = _gpsInfo.imgdirection;
			gpsInfo.latitude = _gpsInfo.latitude;
			gpsInfo.longitude = _gpsInfo.longitude;
			gpsInfo.mapdatum = _gpsInfo.mapdatum;
			gpsInfo.measure = _gpsInfo.measure;
			gpsInfo.satellites = _gpsInfo.satellites;
			gpsInfo.speed = _gpsInfo.speed;
			gpsInfo.status = _gpsInfo.status;
			gpsInfo.timestamp = _gpsInfo.timestamp;
			gpsInfo.track = _gpsInfo.track;
			gpsInfo.version = _gpsInfo.version;
			gpsInfo.processingMethod = _gpsInfo.processingMethod;

			// コピーしたオブジェクトを返す
			GpsInfo retVal = new GpsInfo(gpsInfo, _timeStamp100nsec);

			// The new GpsInfo is returned through IMakerPrivateData, and the caller owns it and
			// its record, including the call to Dispose.
			return retVal;
		}
		#endregion
	}
}
