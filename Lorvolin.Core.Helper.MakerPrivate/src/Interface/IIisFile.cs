namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// IIS_CLASS_IMP クラス(1-22)
    /// </summary>
    public enum IIS_CLASS_IMP
    {
        /// <summary> 固定 </summary>
        IIS_CLASS_IMP_FIXSHOT = 0,
        /// <summary> ズーム中 </summary>
        IIS_CLASS_IMP_ZOOM,
        /// <summary> パン中 </summary>
        IIS_CLASS_IMP_PAN,
        /// <summary> チルト中 </summary>
        IIS_CLASS_IMP_TILT,
        /// <summary> 固定以外のカメラワーク </summary>
        IIS_CLASS_IMP_CAMERAWORK,
        /// <summary> カメラ移動 </summary>
        IIS_CLASS_IMP_POSITION = 9,
        /// <summary> カメラ移動（１ソース） </summary>
        IIS_CLASS_IMP_POSITION1,
        /// <summary> カメラ移動（２ソース） </summary>
        IIS_CLASS_IMP_POSITION2,
        /// <summary> シーンチェンジ </summary>
        IIS_CLASS_IMP_SCENECHANGE = 16,
        /// <summary> スポット </summary>
        IIS_CLASS_IMP_SPOT,
        /// <summary> フラッシュ </summary>
        IIS_CLASS_IMP_FLUSH,
        /// <summary> その他変化点 </summary>
        IIS_CLASS_IMP_ETC = 31,
        /// <summary> 歓声 </summary>
        IIS_CLASS_IMP_CHEER = 33,
        /// <summary> 発声 </summary>
        IIS_CLASS_IMP_VOICE,
        /// <summary> 音声 </summary>
        IIS_CLASS_IMP_RESERVED,
        /// <summary> 音レベル変化 </summary>
        IIS_CLASS_IMP_SOUNDETC = 47,
        /// <summary> 顔検知 </summary>
        IIS_CLASS_IMP_FACE,
        /// <summary> 顔追跡 </summary>
        IIS_CLASS_IMP_TRACKING,
        /// <summary> クリップ In </summary>
        IIS_CLASS_IMP_CLIP_IN = 80,
        /// <summary> クリップ Out </summary>
        IIS_CLASS_IMP_CLIP_OUT,
        /// <summary> フォトシャッター </summary>
        IIS_CLASS_IMP_PHOTO_SHOT = 112,
        /// <summary> インターバル記録 </summary>
        IIS_CLASS_IMP_INTERVAL = 113,
        /// <summary> 不明 </summary>
        IIS_CLASS_IMP_UNKNOWN = 255
    }

    /// <summary>
    /// The values are grouped in blocks of 16, as in IIS_CLASS_IMP; gaps inside a block are not
    /// defined here, and 255 means unknown.
    /// </summary>
    public enum IIS_CLASS_SKIP
    {
        /// <summary> ブレ有り </summary>
        IIS_CLASS_SWAY = 0,
        /// <summary> アオリ有り </summary>
        IIS_CLASS_AOOM,
        /// <summary> パン速度オーバー </summary>
        IIS_CLASS_HIGHSPEED_PAN,
        /// <summary> チルト速度オーバー </summary>
        IIS_CLASS_HIGHSPEED_TILT,
        /// <summary> 画面外（顔が画面の範囲を超えたと判断した時か顔が検知できていない時など） </summary>
        IIS_CLASS_OUTAREA = 5,
        /// <summary> 逆光あり </summary>
        IIS_CLASS_BACKLIGHT = 16,
        /// <summary> 低照度 </summary>
        IIS_CLASS_LOWLIGHT,
        /// <summary> ピント不良あり </summary>
        IIS_CLASS_UNFOCUS,
        /// <summary> 地面撮り（チルト角度に関わらず） </summary>
        IIS_CLASS_SHOOT_GROUND,
        /// <summary> 顔検知に失敗 </summary>
        IIS_CLASS_FAIL_FACEDETECT = 48,
        /// <summary> 顔追跡に失敗 </summary>
        IIS_CLASS_FAIL_TRACKING,
        /// <summary> 不明 </summary>
        IIS_CLASS_UNKNOWN = 255
    }

    /// <summary>
    /// IIS 情報格納テーブルの種類
    /// </summary>
    public enum IIS_TYPE
	{
		/// <summary> IIS_1表 (抽出条件・音声大・短音声) </summary>
		TABLE_IIS_1 = 0,
		/// <summary> IIS_2表 (低照度・ブレ・長音声・カメラ移動・ISOオーバー等) </summary>
		TABLE_IIS_2,
	}

    /// <summary>
    /// IISファイルを読み込むクラスのインターフェイス
    /// </summary>
    public interface IIisFile
    {
        /// <summary>
        /// IISファイルの情報を読み込む
        /// </summary>
        /// <param name="iisFilePath">読み込むIISファイルのパス</param>
        /// <returns>IISファイル情報</returns>
        IScenePrivateData ReadFromIISFile(string iisFilePath);
    }
}
