/*
 * Holds a recording date and time, the 100 ns position at which it was taken, a flag saying
 * whether the value can be trusted, and a recording speed as a rate/scale pair. It owns no
 * disposable object, so Dispose does nothing and every property is a plain field read or write.
 * The position lives in the inherited _timeStamp100nsec field and is exposed as
 * RecTimeTiming100nsec. Each shorter constructor fills what it lacks with position 0, trusted, and
 * speed 1/1.
 */
namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Data
{
    using Interface;

    /// <summary>
    /// 記録日時をもったクラス
    /// </summary>
    class RecTimeInfo : BaseInfo, IRecTimeInfo
    {
        #region フィールド

        /// <summary>
        /// 記録日時
        /// </summary>
        Spec.ContentInformation.DateAndTime _recodingTime;

        /// <summary>
        /// データが、信用できるかどうか
        /// </summary>
        bool _trustable;

        // 記録速度
        RecTimeSpeed _speed;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// RecTimeInfoクラスのインスタンスを初期化します。
        /// </summary>
        internal RecTimeInfo()
        {
            // The default constructor creates a new DateAndTime with that type's own defaults
            // rather than leaving the field null.
            _recodingTime = new Spec.ContentInformation.DateAndTime();
            _timeStamp100nsec = 0;
            _trustable = true;
            _speed = new RecTimeSpeed(1, 1);
        }

        /// <summary>
        /// RecTimeInfoクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="recodingTime">記録日時</param>
        internal RecTimeInfo(Spec.ContentInformation.DateAndTime recodingTime)
        {
            _recodingTime = recodingTime;
            _timeStamp100nsec = 0;
            _trustable = true;
            _speed = new RecTimeSpeed(1, 1);
        }

        /// <summary>
        /// RecTimeInfoクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="recodingTime">記録日時</param>
        /// <param name="recTimeTiming100nsec">記録日時を取得したタイミング</param>
        internal RecTimeInfo(Spec.ContentInformation.DateAndTime recodingTime, long recTimeTiming100nsec)
        {
            _recodingTime = recodingTime;
            _timeStamp100nsec = recTimeTiming100nsec;
            _trustable = true;
            _speed = new RecTimeSpeed(1, 1);
        }

        /// <summary>
        /// RecTimeInfoクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="recodingTime">記録日時</param>
        /// <param name="recTimeTiming100nsec">記録日時を取得したタイミング</param>
        /// <param name="trustable">データがしんらいできるかどうかのフラグ</param>
        internal RecTimeInfo(Spec.ContentInformation.DateAndTime recodingTime, long recTimeTiming100nsec, bool trustable)
        {
            _recodingTime = recodingTime;
            _timeStamp100nsec = recTimeTiming100nsec;
            _trustable = trustable;
            _speed = new RecTimeSpeed(1, 1);
        }

        /// <summary>
        /// RecTimeInfoクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="recodingTime">記録日時</param>
        /// <param name="recTimeTiming100nsec">記録日時を取得したタイミング</param>
        /// <param name="trustable">データがしんらいできるかどうかのフラグ</param>
        /// <param name="speed">記録速度</param>
        internal RecTimeInfo(Spec.ContentInformation.DateAndTime recodingTime, long recTimeTiming100nsec, bool trustable, RecTimeSpeed speed)
        {
            // The values are stored as given; RecTimeSpeed is a struct, so the speed is a copy,
            // while the DateAndTime value is kept as the caller passed it.
            _recodingTime = recodingTime;
            _timeStamp100nsec = recTimeTiming100nsec;
            _trustable = trustable;
            _speed = speed;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// リソースを解放します。
        /// </summary>
        public void Dispose()
        {
            // 特に何もなし
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 記録日時
        /// </summary>
        public Spec.ContentInformation.DateAndTime RecodingTime
        {
            get { return _recodingTime; }
            set { _recodingTime = value; }
        }

        /// <summary>
        /// 記録日時を取得したタイミング 単位：100nsec
        /// </summary>
        public long RecTimeTiming100nsec
        {
            // Reads and writes the inherited timestamp field; this is the only name under which
            // the class exposes it.
            get { return _timeStamp100nsec; }
            set { _timeStamp100nsec = value; }
        }

        /// <summary>
        /// データが、信用できるかどうかのフラグ
        /// </summary>
        public bool IsTrustableData
        {
            get { return _trustable; }
            set { _trustable = value; }
        }

        /// <summary>
        /// 記録速度
        /// </summary>
        public RecTimeSpeed Speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        #endregion

        #region インターフェイスの実装

        public IMakerPrivateData Clone()
        {
            // Passes all four stored values to the full constructor; the speed struct is copied,
            // and the date is passed as held, so whether the clone shares it depends on whether
            // DateAndTime is a reference or value type.
            RecTimeInfo newData = new RecTimeInfo(_recodingTime, _timeStamp100nsec, _trustable, _speed);
            return newData;
        }

        #endregion
    }
}
