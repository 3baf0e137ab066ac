/*
 * Wraps a PrivateDataNameInfoCLI object holding a model name and up to three extended scene names,
 * each with a character-set byte, and reads and writes those fields straight through it via
 * INameInfo. A timestamp in 100 ns units is kept beside it in the inherited _timeStamp100nsec
 * field. The wrapped object is owned by this instance: Dispose releases it, and Clone copies each
 * field into a fresh object paired with the same timestamp.
 */
namespace Lorvolin.Core.Helper.MakerPrivate.Implement.Data
{
    using Interface;

    /// <summary>
    /// 名称情報を保持するクラス
    /// </summary>
    class NameInfo : BaseInfo, INameInfo
    {
        #region フィールド

        /// <summary>
        /// 名称情報
        /// </summary>
        PrivateDataNameInfoCLI _nameInfo;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// NameInfo クラスのインスタンスを初期化します。
        /// </summary>
        internal NameInfo()
        {
            // Allocates its own wrapped object; the timestamp starts at zero.
            _nameInfo = new PrivateDataNameInfoCLI();
            _timeStamp100nsec = 0;
        }

        /// <summary>
        /// NameInfo クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="nameInfo">名称情報</param>
        internal NameInfo(PrivateDataNameInfoCLI nameInfo)
        {
            // The passed object is stored, not copied, so this instance takes it over and disposes
            // it in Dispose.
            _nameInfo = nameInfo;
            _timeStamp100nsec = 0;
        }

        internal NameInfo(PrivateDataNameInfoCLI nameInfo, long timeStamp100nsec)
        {
            _nameInfo = nameInfo;
            // Used by Clone so that the copy keeps the original's timestamp.
            _timeStamp100nsec = timeStamp100nsec;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// リソースを解放します。
        /// </summary>
        public void Dispose()
        {
            // The null check makes a second call do nothing; after it, the properties would read
            // through a null field and must not be used.
            if (_nameInfo != null) { _nameInfo.Dispose(); }
            _nameInfo = null;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 型名文字コードセット
        /// 機種名コードを表示します
        /// <param>0:JIS X208-1983、1:ISO10646(UCS2)</param>
        /// </summary>
        public byte ModelNameCharacterSet
        {
            // Each name and its character-set byte are separate fields; the byte says how the
            // string is encoded, and setting one does not change the other.
            get { return _nameInfo.ModelNameCharacterSet; }
            set { _nameInfo.ModelNameCharacterSet = value; }
        }

        /// <summary>
        /// 型名
        /// 30単語(60byte)分不要な場合は0を格納する
        /// </summary>
        public string ModelName
        {
            get { return _nameInfo.ModelName; }
            set { _nameInfo.ModelName = value; }
        }

        /// <summary> 記録モード拡張名（１）文字コードセット </summary>
        public byte SceneExtNameCharacterSet
        {
            get { return _nameInfo.SceneExtNameCharacterSet; }
            set { _nameInfo.SceneExtNameCharacterSet = value; }
        }

        /// <summary> 記録モード拡張名（１） </summary>
        public string SceneExtName
        {
            get { return _nameInfo.SceneExtName; }
            set { _nameInfo.SceneExtName = value; }
        }

        /// <summary> 記録モード拡張名（２）文字コードセット </summary>
        public byte SceneExtName2CharacterSet
        {
            get { return _nameInfo.SceneExtName2CharacterSet; }
            set { _nameInfo.SceneExtName2CharacterSet = value; }
        }

        /// <summary> 記録モード拡張名（２） </summary>
        public string SceneExtName2
        {
            get { return _nameInfo.SceneExtName2; }
            set { _nameInfo.SceneExtName2 = value; }
        }

        /// <summary> 記録モード拡張名（３）文字コードセット </summary>
        public byte SceneExtName3CharacterSet
        {
            get { return _nameInfo.SceneExtName3CharacterSet; }
            set { _nameInfo.SceneExtName3CharacterSet = value; }
        }

        /// <summary> 記録モード拡張名（３） </summary>
        public string SceneExtName3
        {
            get { return _nameInfo.SceneExtName3; }
            set { _nameInfo.SceneExtName3 = value; }
        }

        /// <summary>
        /// Kept on this wrapper rather than in the wrapped object.
        /// </summary>
        internal long TimeStamp100nsec
        {
            get { return _timeStamp100nsec; }
            set { _timeStamp100nsec = value; }
        }

        internal PrivateDataNameInfoCLI NameInfoCLI
        {
            // Returns the wrapped object itself, so changes through it show in this instance, and
            // it is null after Dispose.
            get { return _nameInfo; }
        }
        #endregion

        #region インターフェイスの実装

        public IMakerPrivateData Clone()
        {
            PrivateDataNameInfoCLI temp = new PrivateDataNameInfoCLI();
            // The version fields have no public property here but are copied so the clone matches
            // the source.
            temp.majorVersion = _nameInfo.majorVersion;
            temp.minorVersion = _nameInfo.minorVersion;
            temp.ModelName = _nameInfo.ModelName;
            temp.ModelNameCharacterSet = _nameInfo.ModelNameCharacterSet;
            temp.SceneExtName = _nameInfo.SceneExtName;
            temp.SceneExtName2 = _nameInfo.SceneExtName2;
            temp.SceneExtName2CharacterSet = _nameInfo.SceneExtName2CharacterSet;
            temp.SceneExtName3 = _nameInfo.SceneExtName3;
            temp.SceneExtName3CharacterSet = _nameInfo.SceneExtName3CharacterSet;
            temp.SceneExtNameCharacterSet = _nameInfo.SceneExtNameCharacterSet;
            
            NameInfo newData = new NameInfo(temp, _timeStamp100nsec);
            return newData;
        }

        #endregion
    }
}
