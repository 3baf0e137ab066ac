/*
 * Declares plain data holders for the maker private data of a scene. ScenePrivateDataCLI gathers
 * seven sections, each mostly public fields with a major and minor version. Every Dispose here has
 * an empty body, so disposing releases nothing and calling it more than once has no effect. Fields
 * are public and can be reassigned, so the initial empty strings, lists and arrays hold only for
 * objects that callers have not changed.
 */
using System;
using System.Collections.Generic;

namespace Lorvolin.Core.Helper.MakerPrivate
{
    // Declarations of the data types of the MPD CLI assembly that the data classes, DataConvert
    // and MpdFile wrap, with the members they use. The assembly itself (MpdCliFactory and the
    // readers and writers of maker private data in AVCHD play lists and IIS files) is native and
    // not in the code base. The groups of the GPS record are value types: Clone copies them whole.
    // Strings and the GPS version read from native character and byte fields, so they are never
    // null.

    public struct FractionTypeCLI
    {
        /// <summary>
        /// The value is Numerator divided by Denominator. A default instance is 0/0, so any integer
        /// division without a zero check throws. For example, 1/0 fails in uint arithmetic and
        /// gives infinity once converted to double.
        /// </summary>
        public uint Numerator;
        public uint Denominator;
    }

    /// <summary>
    /// A date and time stored as six shorts with no range checks, so values such as a month of 13
    /// are kept as they are.
    /// </summary>
    public struct PastTimeAndDateCLI
    {
        public short Year;
        public short Month;
        public short Day;
        public short Hour;
        public short Minute;
        public short Second;

        /// <summary>
        /// Assigns the arguments in order from year down to second; nothing is validated or
        /// normalised.
        /// </summary>
        public PastTimeAndDateCLI(short year, short month, short day, short hour, short minute, short second)
        {
            Year = year;
            Month = month;
            Day = day;
            Hour = hour;
            Minute = minute;
            Second = second;
        }
    }

    /// <summary>
    /// The flags are bytes rather than bools, so values other than 0 and 1 pass through unchanged.
    /// </summary>
    public class MakersInformationCLI : IDisposable
    {
        public byte ID;
        public byte Ver;
        public byte FavoriteSettingFlag;
        public byte PersonalInfoRecFlag;
        public byte GOPLenVariableFlag;
        public byte ThumbnailFlag;
        public byte RelayRecFlag;
        public byte IntervalRecFlag;
        public byte CC5NGFlag;
        public byte RecTimeFlag;
        public byte SceneExtMode;
        public ushort SceneBaseMode;
        public ushort DCFDirNo;
        public ushort DCFFileNo;
        /// <summary>
        /// Starts empty so a new instance has a non-null name.
        /// </summary>
        public string RecModeName = "";
        public byte SuperResolution;

        public void Dispose() { }
    }

    public class IISAttributeCLI
    {
        public byte D2Range;
        public byte CameraWork;
        public byte FaceFlags;
        public byte Smile;
        public byte Photo;
        public byte SceneModeON;
        public byte ModeInfo;
    }

    /// <summary>
    /// Each point in time is held twice, as 45 kHz ticks in a uint and as 100 ns units in a long,
    /// and nothing here keeps the two in step. One second is 45,000 ticks or 10,000,000 units. The
    /// uint form wraps after about 95,443 seconds, or about 26.5 hours.
    /// </summary>
    public class DigestMarkIisCLI : IDisposable
    {
        public byte ID;
        public byte Ver;
        public byte Table;
        public byte Offset;
        public byte InOutFormat;
        public int Score;
        public byte IndexClass;
        public ushort RefToPlayItemID;
        public byte reserved;
        public uint MarkTimeStamp45kHz;
        public uint InPoint45kHz;
        public uint OutPoint45kHz;
        public long MarkTimeStamp100nsec;
        public long InPoint100nsec;
        public long OutPoint100nsec;
        /// <summary>
        /// Created with the mark, so Attribute is non-null on a new instance.
        /// </summary>
        public IISAttributeCLI Attribute = new IISAttributeCLI();

        public void Dispose() { }
    }

    public class PrivateDataDigestCLI
    {
        public uint majorVersion;
        public uint minorVersion;
        /// <summary>
        /// Starts empty; each DigestMarkIisCLI in it is a separate disposable object.
        /// </summary>
        public List<DigestMarkIisCLI> digestMarkList = new List<DigestMarkIisCLI>();
    }

    public class PersonInfoCLI
    {
        public byte Priority;
        public string Name = "";
        public byte NameCharacterSet;
        /// <summary>
        /// Left unset, this holds DateTime.MinValue.
        /// </summary>
        public DateTime TimeAndDate;
    }

    public class PrivateDataFaceInfoCLI
    {
        public uint majorVersion;
        public uint minorVersion;
        public List<PersonInfoCLI> PersonInfoList = new List<PersonInfoCLI>();
    }

    public class PrivateDataCameraInfoCLI : IDisposable
    {
        public uint majorVersion;
        public uint minorVersion;
        public ulong Shutter;
        public uint FNumber;
        public ulong ExposereBiasValue;
        public ushort ISOSpeedRatings;
        public ushort WhiteBalanceGain;
        public uint WhiteBalance;
        public ushort FocalLengthIn35mmFilm;
        public ushort ObjectDistance;
        public byte IntelligentZoom;
        public byte CAFInfo;
        public byte reserved;

        public void Dispose() { }
    }

    public class PrivateDataModeInfoCLI : IDisposable
    {
        public uint majorVersion;
        public uint minorVersion;
        /// <summary>
        /// A struct, so it is all zeros until assigned, and copying it copies all six fields.
        /// </summary>
        public PastTimeAndDateCLI ExtTimeAndDate;
        public ushort TravelDate;
        public ushort ColorEffectInfo;
        public byte reserved;

        public void Dispose() { }
    }

    public class PrivateDataNameInfoCLI : IDisposable
    {
        public uint majorVersion;
        public uint minorVersion;
        public byte ModelNameCharacterSet;
        public string ModelName = "";
        public byte SceneExtNameCharacterSet;
        public string SceneExtName = "";
        public byte SceneExtName2CharacterSet;
        public string SceneExtName2 = "";
        public byte SceneExtName3CharacterSet;
        public string SceneExtName3 = "";

        public void Dispose() { }
    }

    public class PrivateDataGpsInfoCLI : IDisposable
    {
        /// <summary>
        /// Every group except GpsDateCLI carries an enable flag, which is false by default, so a
        /// new object starts with every group disabled. VersionCLI holds an array reference, so
        /// copies of the struct share the same byte array.
        /// </summary>
        public struct VersionCLI { public bool enable; public byte[] GPSVersionID; }
        public struct LatitudeCLI { public bool enable; public string LatitudeRef; public FractionTypeCLI LatitudeDegree, LatitudeMinute, LatitudeSecond; }
        public struct LongitudeCLI { public bool enable; public string LongitudeRef; public FractionTypeCLI LongitudeDegree, LongitudeMinute, LongitudeSecond; }
        public struct AltitudeCLI { public bool enable; public byte AltitudeRef; public FractionTypeCLI Altitude; }
        public struct TimeStampCLI { public bool enable; public FractionTypeCLI Hour, Minute, Second; }
        public struct SatellitesCLI { public bool enable; public byte SatellitesNum; public string SatellitesName; }
        public struct StatusCLI { public bool enable; public string Status; }
        public struct MeasureCLI { public bool enable; public string MeasureMode; }
        public struct DopCLI { public bool enable; public FractionTypeCLI DOP; }
        public struct SpeedCLI { public bool enable; public string SpeedRef; public FractionTypeCLI Speed; }
        public struct TrackCLI { public bool enable; public string TrackRef; public FractionTypeCLI Track; }
        public struct ImgDirectionCLI { public bool enable; public string ImgDirectionRef; public FractionTypeCLI ImgDirection; }
        public struct MapDatumCLI { public bool enable; public string MapDatum; }
        public struct ProcessingMethodCLI { public bool enable; public string Method; }
        /// <summary>
        /// Has no enable flag, so a zero year, month or day is the only sign that it is unset.
        /// </summary>
        public struct GpsDateCLI { public uint Year, Month, Day; }

        public uint majorVersion;
        public uint minorVersion;
        public byte LandmarkName1CharacterSet;
        public string LandmarkName1 = "";
        public byte LandmarkName2CharacterSet;
        public string LandmarkName2 = "";
        public byte LandmarkName3CharacterSet;
        public string LandmarkName3 = "";
        public byte LandmarkName4CharacterSet;
        public string LandmarkName4 = "";
        public VersionCLI version;
        public LatitudeCLI latitude;
        public LongitudeCLI longitude;
        public AltitudeCLI altitude;
        public TimeStampCLI timestamp;
        public SatellitesCLI satellites;
        public StatusCLI status;
        public MeasureCLI measure;
        public DopCLI dop;
        public SpeedCLI speed;
        public TrackCLI track;
        public ImgDirectionCLI imgdirection;
        public MapDatumCLI mapdatum;
        public ProcessingMethodCLI processingMethod;
        public GpsDateCLI gpsDate;

        public PrivateDataGpsInfoCLI()
        {
            // Four zero bytes, so readers can index 0 to 3 without a null check.
            version.GPSVersionID = new byte[4];
            // Chained assignment gives each of these string fields the same empty string.
            latitude.LatitudeRef = longitude.LongitudeRef = satellites.SatellitesName = status.Status = "";
            measure.MeasureMode = speed.SpeedRef = track.TrackRef = imgdirection.ImgDirectionRef = "";
            mapdatum.MapDatum = processingMethod.Method = "";
        }

        public void Dispose() { }
    }

    /// <summary>
    /// No field has an initializer, so all seven sections are null until assigned, and consumers
    /// must check each one before use.
    /// </summary>
    public class ScenePrivateDataCLI
    {
        public MakersInformationCLI MakersInfo;
        public PrivateDataDigestCLI Digest;
        public PrivateDataFaceInfoCLI FaceInfo;
        public PrivateDataCameraInfoCLI CameraInfo;
        public PrivateDataModeInfoCLI ModeInfo;
        public PrivateDataNameInfoCLI NameInfo;
        public PrivateDataGpsInfoCLI GpsInfo;
    }
}
