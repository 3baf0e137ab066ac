/*
 * Declares the GPS fields of a scene's maker data: version, four place names, latitude, longitude,
 * altitude, time of fix, satellites, status, measure mode, precision, speed, track, image
 * direction, map datum, date and processing method. Numeric readings are FractionType
 * numerator/denominator pairs. Most groups carry a bool Enable flag that records whether the value
 * was read, so a default or zero value alone does not mean a reading.
 */
namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
    /// <summary>
    /// GPS情報を格納するインターフェイス
    /// </summary>
    public interface IGpsInfo : IMakerPrivateData
    {
        /// <summary>
        /// The version is a raw byte array with its own Enable flag; this interface does not fix
        /// its length.
        /// </summary>
        byte[] GPSVersionID { get; set; }
        bool GPSVersionIDEnable { get; set; }

        /// <summary>
        /// Each of the four names pairs a string with a character-set byte, and none of them has an
        /// Enable flag.
        /// </summary>
        byte Name1CharacterSet { get; set; }
        string Name1 { get; set; }

        byte Name2CharacterSet { get; set; }
        string Name2 { get; set; }

        byte Name3CharacterSet { get; set; }
        string Name3 { get; set; }

        byte Name4CharacterSet { get; set; }
        string Name4 { get; set; }

        /// <summary>
        /// Latitude is a reference string plus degree, minute and second, each held as a fraction
        /// such as 35/1; the one LatitudeEnable flag covers all four.
        /// </summary>
        string LatitudeRef { get; set; }
        FractionType LatitudeDegree { get; set; }
        FractionType LatitudeMinute { get; set; }
        FractionType LatitudeSecond { get; set; }
        bool LatitudeEnable { get; set; }

        /// <summary>
        /// Longitude uses the same layout as latitude.
        /// </summary>
        string LongitudeRef { get; set; }
        FractionType LongitudeDegree { get; set; }
        FractionType LongitudeMinute { get; set; }
        FractionType LongitudeSecond { get; set; }
        bool LongitudeEnable { get; set; }

        /// <summary>
        /// Altitude pairs a reference byte, not a string, with one fraction value.
        /// </summary>
        byte AltitudeRef { get; set; }
        FractionType Altitude { get; set; }
        bool AltitudeEnable { get; set; }

        /// <summary>
        /// The time of fix is hour, minute and second as three fractions under one flag; the date
        /// part is held separately in GPSDataYear, GPSDataMonth and GPSDataDay, which have no flag.
        /// </summary>
        FractionType TimeStampHour { get; set; }
        FractionType TimeStampMinute { get; set; }
        FractionType TimeStampSecond { get; set; }
        bool TimeStampEnable { get; set; }

        /// <summary>
        /// Satellite data pairs a count byte with a name string under one flag.
        /// </summary>
        byte SatellitesNum { get; set; }
        string SatellitesName { get; set; }
        bool SatellitesEnable { get; set; }

        /// <summary>
        /// 取得状態
        /// </summary>
        string Status { get; set; }

        /// <summary>
        /// 取得状態（識別値が読み取れたかどうかの判定に使用）
        /// </summary>
        bool StatusEnable { get; set; }

        /// <summary>
        /// 取得状態(内容文字列)
        /// </summary>
        string MeasureMode { get; set; }

        /// <summary>
        /// 取得状態（内容文字列が読み取れたかどうかの判定に使用）
        /// </summary>
        bool MeasureEnable { get; set; }

        /// <summary>
        /// 測位精度(内容)
        /// </summary>
        FractionType DOP { get; set; }

        /// <summary>
        /// 測位精度（内容がよめたかどうかの判定に使用）
        /// </summary>
        bool DOPEnalbe { get; set; }

        /// <summary>
        /// 移動速度の単位
        /// </summary>
        string SpeedRef { get; set; }

        /// <summary>
        /// 移動速度
        /// </summary>
        FractionType Speed { get; set; }

        /// <summary>
        /// 移動速度（内容がよめたかどうかの判定に使用）
        /// </summary>
        bool SpeedEnable { get; set; }

        /// <summary>
        /// 移動方位の基準
        /// </summary>
        string TrackRef { get; set; }

        /// <summary>
        /// 移動軸
        /// </summary>
        FractionType Track { get; set; }

        /// <summary>
        /// 移動軸（内容がよめたかどうかの判定に使用）
        /// </summary>
        bool TrackEnable { get; set; }

        /// <summary>
        /// 方位の基準
        /// </summary>
        string ImgDirectionRef { get; set; }

        /// <summary>
        /// 画像の向き
        /// </summary>
        FractionType ImgDirection { get; set; }

        /// <summary>
        /// 画像の向き（内容がよめたかどうかの判定に使用）
        /// </summary>
        bool ImgDirectionEnable { get; set; }

        /// <summary>
        /// 測地系
        /// </summary>
        string MapDatum { get; set; }

        /// <summary>
        /// 測地系（内容がよめたかどうかの判定に使用）
        /// </summary>
        bool MapDatumEnable { get; set; }

        /// <summary>
        /// GPS情報が記録された日付_年
        /// </summary>
        uint GPSDataYear { get; set; }

        /// <summary>
        /// GPS情報が記録された日付_月
        /// </summary>
        uint GPSDataMonth { get; set; }

        /// <summary>
        /// GPS情報が記録された日付_日
        /// </summary>
        uint GPSDataDay { get; set; }

        /// <summary>
        /// 測位法に有効または無効の識別番号
        /// </summary>
        bool ProcessingMethodEnable { get; set; }

        /// <summary>
        /// 測位法に利用した手法の名称
        /// </summary>
        string ProcessingMethod { get; set; }
    }
}
