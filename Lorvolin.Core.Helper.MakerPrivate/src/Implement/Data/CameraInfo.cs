/*
 * Wraps a PrivateDataCameraInfoCLI object and exposes its exposure, white balance, focus and zoom
 * fields through ICameraInfo, reading and writing straight through to that object with no caching.
 * A timestamp in 100 ns units is kept beside it in the inherited _timeStamp100nsec field.
 * Instances are built only through the internal constructors. The wrapped object is owned by this
 * instance: Dispose releases it, and Clone builds an independent wrapped object by copying each
 * field, then pairs it with the same timestamp.
 */
namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Data
{
    using Interface;

    /// <summary>
    /// カメラ情報を保持するクラス
    /// </summary>
    class CameraInfo : BaseInfo, ICameraInfo
    {
        #region フィールド

        /// <summary>
        /// カメラ情報
        /// </summary>
        PrivateDataCameraInfoCLI _cameraInfo;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// CameraInfo クラスのインスタンスを初期化します。
        /// </summary>
        internal CameraInfo()
        {
            // The default constructor allocates its own wrapped object and starts the timestamp at
            // zero.
            _cameraInfo = new PrivateDataCameraInfoCLI();
            _timeStamp100nsec = 0;
        }

        /// <summary>
        /// CameraInfo クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="cameraInfo">カメラ情報</param>
        internal CameraInfo(PrivateDataCameraInfoCLI cameraInfo)
        {
            // The passed object is stored without copying, so this instance takes it over: later
            // setters write into it, and Dispose disposes it, which the caller's reference also
            // sees.
            _cameraInfo = cameraInfo;
            _timeStamp100nsec = 0;
        }

        internal CameraInfo(PrivateDataCameraInfoCLI cameraInfo, long timeStamp100nsec)
        {
            // Used by Clone so that the copy keeps the original's timestamp.
            _cameraInfo = cameraInfo;
            _timeStamp100nsec = timeStamp100nsec;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// リソースを解放します。
        /// </summary>
        public void Dispose()
        {
            // The null check makes a second Dispose call do nothing; after disposal the field is
            // null, so properties must not be used.
            if (_cameraInfo != null) { _cameraInfo.Dispose(); }
            _cameraInfo = null;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// シャッタースピード
        /// </summary>
        public ulong Shutter
        {
            // Every public property is a direct pass-through to the same-named field of the
            // wrapped object, so values keep that object's types and ranges unchanged.
            get { return _cameraInfo.Shutter; }
            set { _cameraInfo.Shutter = value; }
        }

        /// <summary>
        /// F値
        /// </summary>
        public uint FNumber
        {
            get { return _cameraInfo.FNumber; }
            set { _cameraInfo.FNumber = value; }
        }

        /// <summary>
        /// 露出補正
        /// </summary>
        public ulong ExposereBiasValue
        {
            get { return _cameraInfo.ExposereBiasValue; }
            set { _cameraInfo.ExposereBiasValue = value; }
        }

        /// <summary>
        /// ISO 感度
        /// </summary>
        public ushort ISOSpeedRatings
        {
            get { return _cameraInfo.ISOSpeedRatings; }
            set { _cameraInfo.ISOSpeedRatings = value; }
        }

        /// <summary>
        /// ホワイトバランスゲイン
        /// </summary>
        public ushort WhiteBalanceGain
        {
            get { return _cameraInfo.WhiteBalanceGain; }
            set { _cameraInfo.WhiteBalanceGain = value; }
        }

        /// <summary>
        /// ホワイトバランス
        /// </summary>
        public uint WhiteBalance
        {
            get { return _cameraInfo.WhiteBalance; }
            set { _cameraInfo.WhiteBalance = value; }
        }

        /// <summary>
        /// 換算焦点距離
        /// </summary>
        public ushort FocalLengthIn35mmFilm
        {
            get { return _cameraInfo.FocalLengthIn35mmFilm; }
            set { _cameraInfo.FocalLengthIn35mmFilm = value; }
        }

        /// <summary>
        /// 被写体距離
        /// </summary>
        public ushort ObjectDistance
        {
            get { return _cameraInfo.ObjectDistance; }
            set { _cameraInfo.ObjectDistance = value; }
        }

        /// <summary>
        /// インテリジェントズーム情報
        /// </summary>
        public byte IntelligentZoom
        {
            get { return _cameraInfo.IntelligentZoom; }
            set { _cameraInfo.IntelligentZoom = value; }
        }

        /// <summary>
        /// AF ポイントごとの合焦情報
        /// </summary>
        public byte CAFInfo
        {
            get { return _cameraInfo.CAFInfo; }
            set { _cameraInfo.CAFInfo = value; }
        }

        /// <summary>
        /// Kept on this wrapper rather than in the wrapped object, so it is set only here or
        /// through a constructor.
        /// </summary>
        internal long TimeStamp100nsec
        {
            get { return _timeStamp100nsec; }
            set { _timeStamp100nsec = value; }
        }

        /// <summary>
        /// Hands out the wrapped object itself, not a copy; changes made through it show up in this
        /// instance, and it is null after Dispose.
        /// </summary>
        internal PrivateDataCameraInfoCLI CameraInfoCLI
        {
            get { return _cameraInfo; }
        }

        #endregion

        #region インターフェイスの実装

        public IMakerPrivateData Clone()
        {
            // A fresh wrapped object is filled field by field, so the clone can be disposed
            // independently of this one.
            PrivateDataCameraInfoCLI temp = new PrivateDataCameraInfoCLI();

            temp.CAFInfo = _cameraInfo.CAFInfo;
            temp.ExposereBiasValue = _cameraInfo.ExposereBiasValue;
            temp.FNumber = _cameraInfo.FNumber;
            temp.FocalLengthIn35mmFilm = _cameraInfo.FocalLengthIn35mmFilm;
            temp.IntelligentZoom = _cameraInfo.IntelligentZoom;
            temp.ISOSpeedRatings = _cameraInfo.ISOSpeedRatings;
            // The version and reserved fields have no public property here but are still copied so
            // the clone matches the source in full.
            temp.majorVersion = _cameraInfo.majorVersion;
            temp.minorVersion = _cameraInfo.minorVersion;
            temp.ObjectDistance = _cameraInfo.ObjectDistance;
            temp.reserved = _cameraInfo.reserved;
            temp.Shutter = _cameraInfo.Shutter;
            temp.WhiteBalance = _cameraInfo.WhiteBalance;
            temp.WhiteBalanceGain = _cameraInfo.WhiteBalanceGain;

            CameraInfo newData = new CameraInfo(temp, _timeStamp100nsec);
            return newData;
        }

        #endregion
    }
}
