namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// カメラ情報
    /// </summary>
    public interface ICameraInfo : IMakerPrivateData
    {
        /// <summary>
        /// シャッタースピード
        /// </summary>
        ulong Shutter{ get; set; }

        /// <summary>
        /// F値
        /// </summary>
        uint FNumber{ get; set; }

        /// <summary>
        /// 露出補正
        /// </summary>
        ulong ExposereBiasValue{ get; set; }

        /// <summary>
        /// ISO 感度
        /// </summary>
        ushort ISOSpeedRatings{ get; set; }

        /// <summary>
        /// ホワイトバランスゲイン
        /// </summary>
        ushort WhiteBalanceGain{ get; set; }

        /// <summary>
        /// ホワイトバランス
        /// </summary>
        uint WhiteBalance{ get; set; }

        /// <summary>
        /// 換算焦点距離
        /// </summary>
        ushort FocalLengthIn35mmFilm { get; set; }

        /// <summary>
        /// 被写体距離
        /// </summary>
        ushort ObjectDistance { get; set; }

        /// <summary>
        /// インテリジェントズーム情報
        /// </summary>
        byte IntelligentZoom { get; set; }

        /// <summary>
        /// AF ポイントごとの合焦情報
        /// </summary>
        byte CAFInfo { get; set; }
    }
}
