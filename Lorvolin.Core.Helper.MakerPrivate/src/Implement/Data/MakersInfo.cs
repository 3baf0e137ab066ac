/*
 * Wraps a MakersInformationCLI and exposes its fields as scene maker information, with a timestamp
 * in 100 ns units kept beside it. Flag fields appear as bool: any nonzero stored value reads true,
 * and writing stores exactly 1 or 0, so a stored 2 reads true and writes back as 1. Other fields
 * pass through as raw numbers or text. Clone builds a new CLI object with copied values, while the
 * constructors and MakersInfoCLI share the wrapped object.
 */
using System;
using Lorvolin.Core.Helper.MakerPrivate.Interface;

namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Data
{
    /// <summary>
    /// メーカ情報
    /// </summary>
	internal class MakersInfo : BaseInfo, IMakersInfo
    {
        /// <summary>
        /// The wrapped object that every property reads and writes; it is null after Dispose, so no
        /// property may be used after that.
        /// </summary>
        private MakersInformationCLI _makersInfo;

        #region コンストラクタ

        internal MakersInfo()
        {
            // Starts from a fresh CLI object and a timestamp of 0.
            _makersInfo = new MakersInformationCLI();
            _timeStamp100nsec = 0;
        }

        internal MakersInfo(MakersInformationCLI makersInfo)
        {
            // Wraps the given object without copying, so setters here also change the caller's
            // object.
            _makersInfo = makersInfo;
            _timeStamp100nsec = 0;
        }

        internal MakersInfo(MakersInformationCLI makersInfo, long timeStamp100nsec)
        {
            // Shares the object like the one-argument constructor; the timestamp given here is
            // what Clone carries over.
            _makersInfo = makersInfo;
            _timeStamp100nsec = timeStamp100nsec;
        }

        #endregion

        #region IDisposable メンバ

        public void Dispose()
        {
            // Disposes the wrapped object even when a caller passed it in, so that caller then
            // holds a disposed object.
            if (_makersInfo != null) { _makersInfo.Dispose(); }
            _makersInfo = null;
        }

        #endregion

        #region プロパティ

        public byte ID
        {
            get { return _makersInfo.ID; }
            set { _makersInfo.ID = value; }
        }

        public byte Ver
        {
            get { return _makersInfo.Ver; }
            set { _makersInfo.Ver = value; }
        }

        public bool Favorite
        {
            get {
                // Any nonzero flag counts as set, so a stored 2 reads true; the setter always
                // writes 1 or 0.
                if (_makersInfo.FavoriteSettingFlag > 0) { return true; }
                return false;
            }
            set {
                if (value)
                {
                    _makersInfo.FavoriteSettingFlag = 1;
                }
                else
                {
                    _makersInfo.FavoriteSettingFlag = 0;
                }
            }
        }
        public bool PersonalInfoRec
        {
            get {
                if (_makersInfo.PersonalInfoRecFlag > 0) { return true; }
                return false;
            }
            set {
                if (value)
                {
                    _makersInfo.PersonalInfoRecFlag = 1;
                }
                else
                {
                    _makersInfo.PersonalInfoRecFlag = 0;
                }
            }
        }

        public bool GOPLenVariable
        {
            get {
                if (_makersInfo.GOPLenVariableFlag > 0) { return true; }
                return false;
            }
            set {
                if (value)
                {
                    _makersInfo.GOPLenVariableFlag = 1;
                }
                else
                {
                    _makersInfo.GOPLenVariableFlag = 0;
                }
            }
        }

        /// <summary>
        /// サムネイルサイズの可変フラグ<br />
        /// false …… (D5) モード or (P2)720P モード<br />
        /// true …… それ以外
        /// </summary>
        public bool Thumbnail
        {
            get {
                if (_makersInfo.ThumbnailFlag > 0) { return true; }
                return false;
            }
            set {
                if (value)
                {
                    _makersInfo.ThumbnailFlag = 1;
                }
                else
                {
                    _makersInfo.ThumbnailFlag = 0;
                }
            }
        }

        /// <summary>
        /// 1本の記録区間（スリーブ）が複数のシーンにわたることを許可しているかどうかのステータスを示し、<br />
        /// 複数シーンにわたることを許可しているときに値 1 と記録される。<br />
        /// JVC Intelligent Relay Rec** 方式、Lorvolin Sub-Sencond Scene** 方式のときの値は 1 である。
        /// </summary>
        public byte RelayRec
        {
            // Passed through as a raw byte, so values other than 0 and 1 keep their exact value.
            get { return _makersInfo.RelayRecFlag; }
            set { _makersInfo.RelayRecFlag = value; }
        }

        // インターバルレコーディング
        public bool IntervalRec
        {
            get {
                if (_makersInfo.IntervalRecFlag > 0) { return true; }
                return false;
            }
            set {
                if (value)
                {
                    _makersInfo.IntervalRecFlag = 1;
                }
                else
                {
                    _makersInfo.IntervalRecFlag = 0;
                }
            }
        }
        
        public bool CC5NG
        {
            get {
                if (_makersInfo.CC5NGFlag > 0) { return true; }
                return false;
            }
            set {
                if (value)
                {
                    _makersInfo.CC5NGFlag = 1;
                }
                else
                {
                    _makersInfo.CC5NGFlag = 0;
                }
            }
        }
 
        /// <summary>
        /// 記録時間の有無フラグ0:秒のみ、その他：時分秒
        /// 0:秒のみで記録されている
        /// その他：時分秒で記録されている
        /// </summary>
        public byte RecTimeFlag
        {
            // Kept as a raw byte, unlike the bool flags, so any nonzero code reads back exactly as
            // it was stored.
            get { return _makersInfo.RecTimeFlag; }
            set { _makersInfo.RecTimeFlag = value; }
        }

        /// <summary>
        /// 拡張モード
        /// </summary>
        public byte SceneExtMode
        {
            get { return _makersInfo.SceneExtMode; }
            set { _makersInfo.SceneExtMode = value; }
        }

        /// <summary>
        /// 基本モード
        /// </summary>
        public ushort SceneBaseMode
        {
            get { return _makersInfo.SceneBaseMode; }
            set { _makersInfo.SceneBaseMode = value; }
        }

		public ushort  DCFDirNo
        {
            get { return _makersInfo.DCFDirNo; }
            set { _makersInfo.DCFDirNo = value; }
        }

        public ushort DCFFileNo
        {
            get { return _makersInfo.DCFFileNo; }
            set { _makersInfo.DCFFileNo = value; }
        }

        public string RecModeName
        {
            get { return _makersInfo.RecModeName; }
            set { _makersInfo.RecModeName = value; }
        }

        public byte SuperResolution
        {
            get { return _makersInfo.SuperResolution; }
            set { _makersInfo.SuperResolution = value; }
        }

        /// <summary>
        /// Not part of the CLI object; only the constructors, this property and Clone touch it.
        /// </summary>
        internal long TimeStamp100nsec
        {
            get { return _timeStamp100nsec; }
            set { _timeStamp100nsec = value; }
        }
        #endregion

        #region プロパティ（内部用）

        internal MakersInformationCLI MakersInfoCLI
        {
            // Returns the wrapped instance itself, so changes made through it show in this
            // object's properties.
            get { return _makersInfo; }
        }
        #endregion

        #region IDataConvertable<IMakerPrivateData>メンバ

        public IMakerPrivateData Clone()
        {
            // Builds a new CLI object field by field, so the clone and this object can change and
            // be disposed independently.
            MakersInformationCLI makerInfo = new MakersInformationCLI();

            makerInfo.CC5NGFlag = _makersInfo.CC5NGFlag;
            makerInfo.DCFDirNo = _makersInfo.DCFDirNo;
            makerInfo.DCFFileNo = _makersInfo.DCFFileNo;
            makerInfo.FavoriteSettingFlag = _makersInfo.FavoriteSettingFlag;
            makerInfo.GOPLenVariableFlag = _makersInfo.GOPLenVariableFlag;
            makerInfo.IntervalRecFlag = _makersInfo.IntervalRecFlag;
            makerInfo.PersonalInfoRecFlag = _makersInfo.PersonalInfoRecFlag;
            makerInfo.RecModeName = _makersInfo.RecModeName;
            makerInfo.RecTimeFlag = _makersInfo.RecTimeFlag;
            makerInfo.RelayRecFlag = _makersInfo.RelayRecFlag;
            makerInfo.SceneExtMode = _makersInfo.SceneExtMode;
            makerInfo.SceneBaseMode = _makersInfo.SceneBaseMode;
            makerInfo.SuperResolution = _makersInfo.SuperResolution;
            makerInfo.ThumbnailFlag = _makersInfo.ThumbnailFlag;

            makerInfo.ID = _makersInfo.ID;
            makerInfo.Ver = _makersInfo.Ver;

            // The timestamp is copied too, so the clone carries the same time as this object.
            MakersInfo retObj = new MakersInfo(makerInfo, this._timeStamp100nsec);
            return retObj;
        }

        #endregion

    }
}
