/*
 * Declares the named constants that the interfaces and structs pass around. Most names restate
 * their value, so a name and its number have to change together. Some enums hold single bits or
 * masks over a range of bits. TagFormat, ExifTag and TiffTag follow the numbering of TIFF and
 * Exif. Several enums give one value two names, and several have no member for 0, which is what
 * default() and a zeroed field hold.
 */
#pragma warning disable 1591
using System;

/// <summary>
/// Values are powers of two, but the enum has no [Flags] attribute, so a combination such as 3 has
/// no name. ItemDescriptor.Mode carries it out of IDeviceSession.GetStatus.
/// </summary>
public enum ItemMode : uint
{
    Mode4 = 4u,
    Mode2 = 2u,
    Mode1 = 1u,
}

/// <summary>
/// Members fall into bit groups. Members from Code16777216 upward are multiples of 1048576 (bit
/// 20). Code65536 to Code393216 are multiples of 65536 (bit 16). A few single low bits sit at the
/// end.
/// </summary>
public enum DeviceCode : int
{
    /// <summary>
    /// Twelve members with a step of 1048576: Code67108864 is 64 × 1048576 and Code78643200 is 75 ×
    /// 1048576.
    /// </summary>
    Code78643200 = 78643200,
    Code77594624 = 77594624,
    Code76546048 = 76546048,
    Code75497472 = 75497472,
    Code74448896 = 74448896,
    Code73400320 = 73400320,
    Code72351744 = 72351744,
    Code71303168 = 71303168,
    Code70254592 = 70254592,
    Code69206016 = 69206016,
    Code68157440 = 68157440,
    Code67108864 = 67108864,
    /// <summary>
    /// Runs down from 41 × 1048576 to 32 × 1048576 in steps of 1048576.
    /// </summary>
    Code42991616 = 42991616,
    Code41943040 = 41943040,
    Code40894464 = 40894464,
    Code39845888 = 39845888,
    Code38797312 = 38797312,
    Code37748736 = 37748736,
    Code36700160 = 36700160,
    Code35651584 = 35651584,
    Code34603008 = 34603008,
    Code33554432 = 33554432,
    /// <summary>
    /// Runs down from 21 × 1048576 to 16 × 1048576.
    /// </summary>
    Code22020096 = 22020096,
    Code20971520 = 20971520,
    Code19922944 = 19922944,
    Code18874368 = 18874368,
    Code17825792 = 17825792,
    Code16777216 = 16777216,
    /// <summary>
    /// 255 × 1048576 = 0x0FF00000, which covers bits 20 to 27. ANDing any member from Code16777216
    /// upward with it leaves that member unchanged, and it clears bits 0 to 19.
    /// </summary>
    Code267386880 = 267386880,
    Code393216 = 393216,
    Code327680 = 327680,
    Code262144 = 262144,
    Code196608 = 196608,
    Code131072 = 131072,
    Code65536 = 65536,
    /// <summary>
    /// 15 × 65536 = 0x000F0000, which covers bits 16 to 19. Those bits hold Code65536 to Code393216
    /// (1 to 6 × 65536).
    /// </summary>
    Code983040 = 983040,
    Code4 = 4,
    Code2 = 2,
    Code1 = 1,
    None = 0,
}

/// <summary>
/// Default (0) is the only member, so IResourceFactory.CreateGeometry can be given only 0 without a
/// cast.
/// </summary>
public enum GeometryIndex : int
{
    Default = 0,
}

/// <summary>
/// Together with CellRow (0 to 1), this indexes the IDeviceFactory cell methods. Any other column
/// has to be cast from an int.
/// </summary>
public enum CellColumn : int
{
    Column2 = 2,
    Column1 = 1,
    Column0 = 0,
}

/// <summary>
/// The type is uint because 2267283456 and above exceed int.MaxValue (2147483647). The run
/// 2267283456 to 2267283465 is ten consecutive values.
/// </summary>
public enum StatusCode : uint
{
    Status2267283465 = 2267283465u,
    Status2267283464 = 2267283464u,
    Status2267283463 = 2267283463u,
    Status2267283462 = 2267283462u,
    Status2267283461 = 2267283461u,
    Status2267283460 = 2267283460u,
    Status2267283459 = 2267283459u,
    Status2267283458 = 2267283458u,
    Status2267283457 = 2267283457u,
    Status2267283456 = 2267283456u,
    Status119799808 = 119799808u,
}

/// <summary>
/// None and Empty are both 0, so Enum.ToString on a zero value may give either name. Compare by
/// value, never by name.
/// </summary>
public enum DataFormat : uint
{
    None = 0u,
    /// <summary>
    /// Format1048576 and Format15728640 have no counterpart in ValueFormat. Every other nonzero
    /// member has an equal-valued ValueFormat member.
    /// </summary>
    Format1048576 = 1048576u,
    Format15728640 = 15728640u,
    Format402653185 = 402653185u,
    Format335544321 = 335544321u,
    Format553648132 = 553648132u,
    Format553648131 = 553648131u,
    Format553648130 = 553648130u,
    Format553648129 = 553648129u,
    Format301989904 = 301989904u,
    Format301989896 = 301989896u,
    Format301989892 = 301989892u,
    Format301989890 = 301989890u,
    Format301989889 = 301989889u,
    Format285212673 = 285212673u,
    Format134217729 = 134217729u,
    Format67108865 = 67108865u,
    Format33554448 = 33554448u,
    Format33554440 = 33554440u,
    Format33554436 = 33554436u,
    Format33554434 = 33554434u,
    Format33554433 = 33554433u,
    Format16777253 = 16777253u,
    Format16777252 = 16777252u,
    Format16777251 = 16777251u,
    Format16777250 = 16777250u,
    Format16777249 = 16777249u,
    Format16777248 = 16777248u,
    Format16777240 = 16777240u,
    Format16777236 = 16777236u,
    Format16777234 = 16777234u,
    Format16777233 = 16777233u,
    Format16777232 = 16777232u,
    Format16777224 = 16777224u,
    Format16777220 = 16777220u,
    Format16777218 = 16777218u,
    Format16777217 = 16777217u,
    Empty = 0u,
    Format2281701376 = 2281701376u,
    Format553648128 = 553648128u,
    Format402653184 = 402653184u,
    Format335544320 = 335544320u,
    Format301989888 = 301989888u,
    Format285212672 = 285212672u,
    Format134217728 = 134217728u,
    Format67108864 = 67108864u,
    Format33554432 = 33554432u,
    /// <summary>
    /// The round values from here down to Format16777216 are bases that the numbered members above
    /// add low bits to. For example, Format301989889 = Format301989888 + 1.
    /// </summary>
    Format16777216 = 16777216u,
    /// <summary>
    /// 4278190080 = 0xFF000000, exactly the top byte. For example, Format301989904 &amp; 0xFF000000
    /// = 301989888 = Format301989888.
    /// </summary>
    Format4278190080 = 4278190080u,
}

/// <summary>
/// Index0, Default and None are all 0, and Index4 and Maximum are both 4, so ToString on these
/// values can return any of their names. Maximum equals Index4, so the named range is 0 to 4.
/// </summary>
public enum OrderMode : uint
{
    Index0 = 0u,
    Index2 = 2u,
    Index1 = 1u,
    Index3 = 3u,
    Default = 0u,
    Index4 = 4u,
    Maximum = 4u,
    None = 0u,
}

/// <summary>
/// Rows 0 and 1 pair with GlyphColumn, GlyphColumnB or GlyphColumnC in the IDeviceFactory glyph
/// methods.
/// </summary>
public enum GlyphRow : int
{
    Row1 = 1,
    Row0 = 0,
}

public enum MarkerCode : ushort
{
    Marker17664 = 17664,
    Marker8195 = 8195,
    Marker112 = 112,
    Marker111 = 111,
    Marker110 = 110,
    Marker109 = 109,
    Marker108 = 108,
    Marker107 = 107,
    Marker106 = 106,
    Marker105 = 105,
    Marker104 = 104,
    Marker103 = 103,
    Marker102 = 102,
    Marker101 = 101,
    Marker62 = 62,
    Marker61 = 61,
    Marker59 = 59,
    Marker54 = 54,
    Marker51 = 51,
    Marker40 = 40,
    Marker38 = 38,
    Marker31 = 31,
}

/// <summary>
/// Each name gives a bit index and each value is 1 &lt;&lt; index; for example, Bit13 = 1 &lt;&lt;
/// 13 = 8192. Bits 2 to 7, 10 and 11 have no member. There is no [Flags], so ToString on a combined
/// value prints the number.
/// </summary>
public enum StatusFlags : int
{
    Bit15 = 32768,
    Bit14 = 16384,
    Bit13 = 8192,
    Bit12 = 4096,
    Bit9 = 512,
    Bit8 = 256,
    Bit1 = 2,
    Bit0 = 1,
}

public enum QueryStep : int
{
    Step2 = 2,
    Step1 = 1,
    Step0 = 0,
}

/// <summary>
/// Values 1 to 10 are the TIFF field-type numbers, from Byte to SRational. Unknown is 65535
/// (ushort.MaxValue), outside that range. ITagSource.TagFormat reports one of these.
/// </summary>
public enum TagFormat : int
{
    Unknown = 65535,
    SRational = 10,
    SLong = 9,
    SShort = 8,
    Undefined = 7,
    SByte = 6,
    Rational = 5,
    Long = 4,
    Short = 3,
    Ascii = 2,
    Byte = 1,
}

/// <summary>
/// None is the only member, so any nonzero value is unnamed.
/// </summary>
public enum ReservedCode : uint
{
    None = 0u,
}

/// <summary>
/// The type is int, so a value above int.MaxValue appears as a negative number. CodeMinus2130706431
/// read as uint is 2164260865, equal to ColorFormat.Format2164260865. CodeMinus2147483648 is
/// int.MinValue, which is bit 31 alone, the same bits as ColorFormat.Format2147483648.
/// </summary>
public enum PixelCode : int
{
    CodeMinus2004877296 = -2004877296,
    CodeMinus2011168764 = -2011168764,
    Code1090584578 = 1090584578,
    Code1090584577 = 1090584577,
    CodeMinus2129657855 = -2129657855,
    CodeMinus2130182143 = -2130182143,
    Code557842560 = 557842560,
    Code557842496 = 557842496,
    Code554696768 = 554696768,
    Code554172480 = 554172480,
    Code553779264 = 553779264,
    Code553910276 = 553910276,
    Code553713668 = 553713668,
    Code570490882 = 570490882,
    Code285737216 = 285737216,
    Code285475072 = 285475072,
    Code289407104 = 289407104,
    Code286261376 = 286261376,
    Code285737088 = 285737088,
    Code285343872 = 285343872,
    Code285278336 = 285278336,
    CodeMinus2013265904 = -2013265904,
    CodeMinus2013265912 = -2013265912,
    CodeMinus2013265916 = -2013265916,
    CodeMinus2013265918 = -2013265918,
    CodeMinus2130706431 = -2130706431,
    Code1090519044 = 1090519044,
    Code1090519042 = 1090519042,
    Code1090519041 = 1090519041,
    Code553648256 = 553648256,
    Code553648192 = 553648192,
    Code553648160 = 553648160,
    Code553648144 = 553648144,
    Code553648136 = 553648136,
    Code553648132 = 553648132,
    Code553713663 = 553713663,
    Code570425600 = 570425600,
    Code570425346 = 570425346,
    Code570425345 = 570425345,
    Code570490879 = 570490879,
    Code285213184 = 285213184,
    Code285212928 = 285212928,
    Code285212800 = 285212800,
    Code285278207 = 285278207,
    Code301989952 = 301989952,
    Code301989920 = 301989920,
    Code301989904 = 301989904,
    Code301989896 = 301989896,
    Code301989892 = 301989892,
    Code301989890 = 301989890,
    Code301989889 = 301989889,
    Code302055423 = 302055423,
    Code8388608 = 8388608,
    Code4194304 = 4194304,
    Code2097152 = 2097152,
    Code1048576 = 1048576,
    Code524288 = 524288,
    Code262144 = 262144,
    Code131072 = 131072,
    Code65536 = 65536,
    /// <summary>
    /// 16711680 = 0x00FF0000, covering bits 16 to 23, where Code65536 to Code8388608 lie.
    /// </summary>
    Code16711680 = 16711680,
    Code134217728 = 134217728,
    Code33554432 = 33554432,
    Code16777216 = 16777216,
    None = 0,
    CodeMinus2147483648 = -2147483648,
    Code1073741824 = 1073741824,
    Code536870912 = 536870912,
    Code268435456 = 268435456,
}

/// <summary>
/// Level and Stage both skip 3, so 3 needs a cast and prints as a number.
/// </summary>
public enum Level : int
{
    Level4 = 4,
    Level2 = 2,
    Level1 = 1,
    Level0 = 0,
}

public enum Stage : int
{
    Stage4 = 4,
    Stage2 = 2,
    Stage1 = 1,
    Stage0 = 0,
}

public enum Phase : int
{
    Phase2 = 2,
    Phase1 = 1,
    Phase0 = 0,
}

/// <summary>
/// The masks split an int into halves. LowerMask is 0x0000FFFF. UpperMask (-65536) is 0xFFFF0000.
/// Upper (65536) is one unit of the upper half.
/// </summary>
public enum QueryType : int
{
    Upper = 65536,
    Second = 2,
    First = 1,
    UpperMask = -65536,
    LowerMask = 65535,
}

/// <summary>
/// Value = major × 256 + minor; for example, V9_4 = 9 × 256 + 4 = 2308. MajorMask (0xFF00) keeps
/// the major part: 2308 &amp; 0xFF00 = 2304 = V9_0. Value &amp; 0xFF gives the minor part.
/// </summary>
public enum VersionCode : int
{
    V10_6 = 2566,
    V10_5 = 2565,
    V10_4 = 2564,
    V10_3 = 2563,
    V10_2 = 2562,
    V10_1 = 2561,
    V10_0 = 2560,
    V9_6 = 2310,
    V9_5 = 2309,
    V9_4 = 2308,
    V9_3 = 2307,
    V9_2 = 2306,
    V9_1 = 2305,
    V9_0 = 2304,
    V8_5 = 2053,
    V8_4 = 2052,
    V8_3 = 2051,
    V8_2 = 2050,
    V8_1 = 2049,
    V8_0 = 2048,
    V7_5 = 1797,
    V7_4 = 1796,
    V7_3 = 1795,
    V7_2 = 1794,
    V7_1 = 1793,
    V7_0 = 1792,
    V6_2 = 1538,
    V6_1 = 1537,
    V6_0 = 1536,
    V5_2 = 1282,
    V5_1 = 1281,
    V5_0 = 1280,
    V4_8 = 1032,
    V4_7 = 1031,
    V4_6 = 1030,
    V4_5 = 1029,
    V4_4 = 1028,
    V4_3 = 1027,
    V4_2 = 1026,
    V4_1 = 1025,
    V4_0 = 1024,
    V3_8 = 776,
    V3_7 = 775,
    V3_6 = 774,
    V3_5 = 773,
    V3_4 = 772,
    V3_3 = 771,
    V3_2 = 770,
    V3_1 = 769,
    V3_0 = 768,
    V2_8 = 520,
    V2_7 = 519,
    V2_6 = 518,
    V2_5 = 517,
    V2_4 = 516,
    V2_3 = 515,
    V2_2 = 514,
    V2_1 = 513,
    V2_0 = 512,
    V1_1 = 257,
    V1_0 = 256,
    MajorMask = 65280,
    None = 0,
}

/// <summary>
/// Values are Exif tag numbers. The ushort type matches their 16-bit range. Declaration order is
/// descending and has no effect.
/// </summary>
public enum ExifTag : ushort
{
    Gamma = 42240,
    LensSerialNumber = 42037,
    LensModel = 42036,
    LensMake = 42035,
    LensSpecification = 42034,
    BodySerialNumber = 42033,
    CameraOwnerName = 42032,
    ImageUniqueId = 42016,
    SubjectDistanceRange = 41996,
    DeviceSettingDescription = 41995,
    Sharpness = 41994,
    Saturation = 41993,
    Contrast = 41992,
    GainControl = 41991,
    SceneCaptureType = 41990,
    FocalLengthIn35mmFilm = 41989,
    DigitalZoomRatio = 41988,
    WhiteBalance = 41987,
    ExposureMode = 41986,
    CustomRendered = 41985,
    CfaPattern = 41730,
    SceneType = 41729,
    FileSource = 41728,
    SensingMethod = 41495,
    ExposureIndex = 41493,
    SubjectLocation = 41492,
    FocalPlaneResolutionUnit = 41488,
    FocalPlaneYResolution = 41487,
    FocalPlaneXResolution = 41486,
    SpatialFrequencyResponse = 41484,
    FlashEnergy = 41483,
    InteroperabilityPointer = 40965,
    RelatedSoundFile = 40964,
    PixelYDimension = 40963,
    PixelXDimension = 40962,
    ColorSpace = 40961,
    FlashpixVersion = 40960,
    SubSecTimeDigitized = 37522,
    SubSecTimeOriginal = 37521,
    SubSecTime = 37520,
    UserComment = 37510,
    MakerNote = 37500,
    SubjectArea = 37396,
    FocalLength = 37386,
    Flash = 37385,
    LightSource = 37384,
    MeteringMode = 37383,
    SubjectDistance = 37382,
    MaxApertureValue = 37381,
    ExposureBiasValue = 37380,
    BrightnessValue = 37379,
    ApertureValue = 37378,
    ShutterSpeedValue = 37377,
    CompressedBitsPerPixel = 37122,
    ComponentsConfiguration = 37121,
    DateTimeDigitized = 36868,
    DateTimeOriginal = 36867,
    ExifVersion = 36864,
    IsoSpeedLatitudeZzz = 34869,
    IsoSpeedLatitudeYyy = 34868,
    IsoSpeed = 34867,
    RecommendedExposureIndex = 34866,
    StandardOutputSensitivity = 34865,
    SensitivityType = 34864,
    Oecf = 34856,
    PhotographicSensitivity = 34855,
    SpectralSensitivity = 34852,
    ExposureProgram = 34850,
    FNumber = 33437,
    ExposureTime = 33434,
}

/// <summary>
/// LowMask (255) is Bit0 through Bit7 added together, and HighMask (768) is Bit8 | Bit9. There is
/// no [Flags] attribute.
/// </summary>
public enum OptionFlags : int
{
    Bit9 = 512,
    Bit8 = 256,
    HighMask = 768,
    Bit7 = 128,
    Bit6 = 64,
    Bit5 = 32,
    Bit4 = 16,
    Bit3 = 8,
    Bit2 = 4,
    Bit1 = 2,
    Bit0 = 1,
    LowMask = 255,
    None = 0,
}

public enum GlyphColumnB : int
{
    Column2 = 2,
    Column1 = 1,
    Column0 = 0,
}

/// <summary>
/// Infinite is long.MaxValue.
/// </summary>
public enum TimeLimit : long
{
    Infinite = 9223372036854775807L,
}

/// <summary>
/// Invalid is 0, so default(ResultState) and a zeroed field read as Invalid.
/// </summary>
public enum ResultState : int
{
    Valid = 1,
    Invalid = 0,
}

public enum GammaLevel : int
{
    Level6 = 6,
    Level5 = 5,
    Level4 = 4,
    Level3 = 3,
    Level2 = 2,
    Level1 = 1,
    Level0 = 0,
}

/// <summary>
/// Combined = Bit25 | Bit26 = 33554432 + 67108864 = 100663296.
/// </summary>
public enum ChannelMask : int
{
    Combined = 100663296,
    None = 0,
    Bit29 = 536870912,
    Bit28 = 268435456,
    Bit27 = 134217728,
    Bit26 = 67108864,
    Bit25 = 33554432,
    Bit24 = 16777216,
}

public enum StyleRow : int
{
    Row2 = 2,
    Row1 = 1,
    Row0 = 0,
}

/// <summary>
/// Bits 0 to 13 all have members, so all of them set is 16383.
/// </summary>
public enum SegmentFlags : int
{
    Bit13 = 8192,
    Bit12 = 4096,
    Bit11 = 2048,
    Bit10 = 1024,
    Bit9 = 512,
    Bit8 = 256,
    Bit7 = 128,
    Bit6 = 64,
    Bit5 = 32,
    Bit4 = 16,
    Bit3 = 8,
    Bit2 = 4,
    Bit1 = 2,
    Bit0 = 1,
}

public enum Lane : byte
{
    Lane3 = 3,
    Lane2 = 2,
    Lane1 = 1,
    Lane0 = 0,
}

public enum PlacementIndex : int
{
    Index4 = 4,
    Index3 = 3,
    Index2 = 2,
    Index1 = 1,
    Index0 = 0,
}

public enum RectIndex : int
{
    Default = 0,
}

/// <summary>
/// Fatal is int.MinValue, the sign bit. Any value with Fatal set is negative, so value &lt; 0 gives
/// the same answer as (value &amp; Fatal) != 0.
/// </summary>
public enum ErrorFlags : int
{
    Fatal = -2147483648,
    Bit4 = 16,
    Bit3 = 8,
    Bit2 = 4,
    Bit1 = 2,
    Bit0 = 1,
}

public enum FrameState : uint
{
    State4 = 4u,
    State3 = 3u,
    State2 = 2u,
    State1 = 1u,
    State0 = 0u,
}

public enum StyleColumn : int
{
    Column4 = 4,
    Column3 = 3,
    Column2 = 2,
    Column1 = 1,
    Column0 = 0,
}

/// <summary>
/// There is no member for 0, so default(HeaderVersion) is unnamed.
/// </summary>
public enum HeaderVersion : ushort
{
    Version2 = 2,
    Version1 = 1,
}

/// <summary>
/// Members run from 1 to 5 with no 0, so a zeroed field holds no named state.
/// </summary>
public enum DeviceState : int
{
    State4 = 4,
    State3 = 3,
    State5 = 5,
    State2 = 2,
    State1 = 1,
}

/// <summary>
/// There is no Step0, so default(SequenceStep) is unnamed. Step5 is declared before Step6, but only
/// the values matter.
/// </summary>
public enum SequenceStep : int
{
    Step5 = 5,
    Step6 = 6,
    Step4 = 4,
    Step3 = 3,
    Step2 = 2,
    Step1 = 1,
}

/// <summary>
/// ConfigBlock.Settings carries these through IDeviceSession. Values 1, 2 and 4 are single bits,
/// with no [Flags] attribute.
/// </summary>
public enum SettingFlags : uint
{
    Setting4 = 4u,
    Setting2 = 2u,
    Setting1 = 1u,
    None = 0u,
}

/// <summary>
/// Bit positions 0 to 31. For example, 1u &lt;&lt; (int)BitIndex.Bit31 = 0x80000000.
/// </summary>
public enum BitIndex : ushort
{
    Bit31 = 31,
    Bit30 = 30,
    Bit29 = 29,
    Bit28 = 28,
    Bit27 = 27,
    Bit26 = 26,
    Bit25 = 25,
    Bit24 = 24,
    Bit23 = 23,
    Bit22 = 22,
    Bit21 = 21,
    Bit20 = 20,
    Bit19 = 19,
    Bit18 = 18,
    Bit17 = 17,
    Bit16 = 16,
    Bit15 = 15,
    Bit14 = 14,
    Bit13 = 13,
    Bit12 = 12,
    Bit11 = 11,
    Bit10 = 10,
    Bit9 = 9,
    Bit8 = 8,
    Bit7 = 7,
    Bit6 = 6,
    Bit5 = 5,
    Bit4 = 4,
    Bit3 = 3,
    Bit2 = 2,
    Bit1 = 1,
    Bit0 = 0,
}

public enum ColorIndex : int
{
    Index1 = 1,
    Index0 = 0,
}

/// <summary>
/// Unsigned counterpart of PixelCode; values above 2147483647 stay positive here. Format16711680
/// (0x00FF0000) covers Format65536 to Format8388608.
/// </summary>
public enum ColorFormat : uint
{
    Format2281701504 = 2281701504u,
    Format2281701440 = 2281701440u,
    Format2281701408 = 2281701408u,
    Format2281701392 = 2281701392u,
    Format2281701384 = 2281701384u,
    Format2281701380 = 2281701380u,
    Format2281701378 = 2281701378u,
    Format2164260865 = 2164260865u,
    Format1090519044 = 1090519044u,
    Format1090519042 = 1090519042u,
    Format1090519041 = 1090519041u,
    Format553648256 = 553648256u,
    Format553648192 = 553648192u,
    Format553648160 = 553648160u,
    Format553648144 = 553648144u,
    Format553648136 = 553648136u,
    Format553648132 = 553648132u,
    Format553713663 = 553713663u,
    Format570425600 = 570425600u,
    Format570425346 = 570425346u,
    Format570425345 = 570425345u,
    Format570490879 = 570490879u,
    Format285213184 = 285213184u,
    Format285212928 = 285212928u,
    Format285212800 = 285212800u,
    Format285278207 = 285278207u,
    Format8388608 = 8388608u,
    Format4194304 = 4194304u,
    Format2097152 = 2097152u,
    Format1048576 = 1048576u,
    Format524288 = 524288u,
    Format262144 = 262144u,
    Format131072 = 131072u,
    Format65536 = 65536u,
    Format16711680 = 16711680u,
    Format134217728 = 134217728u,
    Format33554432 = 33554432u,
    Format16777216 = 16777216u,
    None = 0u,
    Format2147483648 = 2147483648u,
    Format1073741824 = 1073741824u,
    Format536870912 = 536870912u,
    Format268435456 = 268435456u,
}

public enum GlyphColumnC : int
{
    Default = 0,
}

/// <summary>
/// Values are TIFF tag numbers. Compression and DateTime sit out of numeric order, which has no
/// effect. ExifPointer and GpsInfoPointer are the tags that point to the Exif and GPS
/// sub-directories.
/// </summary>
public enum TiffTag : ushort
{
    Compression = 259,
    Title2 = 50899,
    Title = 50898,
    PrintImageMatching = 50341,
    GpsInfoPointer = 34853,
    ExifPointer = 34665,
    Copyright = 33432,
    ReferenceBlackWhite = 532,
    YCbCrPositioning = 531,
    YCbCrSubSampling = 530,
    YCbCrCoefficients = 529,
    JpegInterchangeFormatLength = 514,
    JpegInterchangeFormat = 513,
    PrimaryChromaticities = 319,
    WhitePoint = 318,
    Artist = 315,
    Software = 305,
    TransferFunction = 301,
    ResolutionUnit = 296,
    PlanarConfiguration = 284,
    YResolution = 283,
    XResolution = 282,
    StripByteCounts = 279,
    RowsPerStrip = 278,
    SamplesPerPixel = 277,
    Orientation = 274,
    StripOffsets = 273,
    Model = 272,
    Make = 271,
    ImageDescription = 270,
    PhotometricInterpretation = 262,
    BitsPerSample = 258,
    ImageLength = 257,
    ImageWidth = 256,
    DateTime = 306,
}

public enum CellSubIndex : int
{
    Index5 = 5,
    Index4 = 4,
    Index3 = 3,
    Index2 = 2,
    Index1 = 1,
    Index0 = 0,
}

/// <summary>
/// Members are multiples of 256, from 1 × 256 to 4 × 256.
/// </summary>
public enum ScaleStep : int
{
    Step1024 = 1024,
    Step768 = 768,
    Step512 = 512,
    Step256 = 256,
    None = 0,
}

public enum GlyphColumn : int
{
    Column2 = 2,
    Column1 = 1,
    Column0 = 0,
}

public enum ReservedFlag : uint
{
    None = 0u,
}

public enum AlignmentMode : int
{
    Mode2 = 2,
    Mode1 = 1,
    Mode0 = 0,
}

public enum CellRow : int
{
    Row1 = 1,
    Row0 = 0,
}

public enum Toggle : int
{
    On = 1,
    Off = 0,
}

/// <summary>
/// Shifts of 0, 8 and 16 land on byte boundaries, and 31 reaches the sign bit. For example, (value
/// &gt;&gt; 16) &amp; 0xFF gives the third byte.
/// </summary>
public enum BitShift : int
{
    Shift31 = 31,
    Shift16 = 16,
    Shift8 = 8,
    Shift0 = 0,
}

/// <summary>
/// There is no 0 member, so default(Selector) is unnamed. The same holds for Direction and Access.
/// </summary>
public enum Selector : int
{
    Second = 2,
    First = 1,
}

/// <summary>
/// Same values as DataFormat except Format1048576, Format15728640 and Empty. A cast between the two
/// keeps the number.
/// </summary>
public enum ValueFormat : uint
{
    Format402653185 = 402653185u,
    Format335544321 = 335544321u,
    Format553648132 = 553648132u,
    Format553648131 = 553648131u,
    Format553648130 = 553648130u,
    Format553648129 = 553648129u,
    Format301989904 = 301989904u,
    Format301989896 = 301989896u,
    Format301989892 = 301989892u,
    Format301989890 = 301989890u,
    Format301989889 = 301989889u,
    Format285212673 = 285212673u,
    Format134217729 = 134217729u,
    Format67108865 = 67108865u,
    Format33554448 = 33554448u,
    Format33554440 = 33554440u,
    Format33554436 = 33554436u,
    Format33554434 = 33554434u,
    Format33554433 = 33554433u,
    Format16777253 = 16777253u,
    Format16777252 = 16777252u,
    Format16777251 = 16777251u,
    Format16777250 = 16777250u,
    Format16777249 = 16777249u,
    Format16777248 = 16777248u,
    Format16777240 = 16777240u,
    Format16777236 = 16777236u,
    Format16777234 = 16777234u,
    Format16777233 = 16777233u,
    Format16777232 = 16777232u,
    Format16777224 = 16777224u,
    Format16777220 = 16777220u,
    Format16777218 = 16777218u,
    Format16777217 = 16777217u,
    None = 0u,
    Format2281701376 = 2281701376u,
    Format553648128 = 553648128u,
    Format402653184 = 402653184u,
    Format335544320 = 335544320u,
    Format301989888 = 301989888u,
    Format285212672 = 285212672u,
    Format134217728 = 134217728u,
    Format67108864 = 67108864u,
    Format33554432 = 33554432u,
    Format16777216 = 16777216u,
    Format4278190080 = 4278190080u,
}

public enum Flag : int
{
    Set = 1,
    Clear = 0,
}

/// <summary>
/// Read is 1 and Write is 2, with no [Flags] attribute, so 3 prints as a number.
/// </summary>
public enum Access : uint
{
    Write = 2u,
    Read = 1u,
}

public enum MaskType : uint
{
    Type2 = 2u,
    Type1 = 1u,
    None = 0u,
}

/// <summary>
/// Although [Flags] is set, only None and All are named. ToString on a value such as 5 cannot be
/// split into named members and prints "5".
/// </summary>
[Flags]
public enum Mask : int
{
    All = 255,
    None = 0,
}

public enum Direction : int
{
    Reverse = 2,
    Forward = 1,
}

/// <summary>
/// The column within a Flag value's pair of metrics rows: GetMetricsRecord reads row
/// flag * 2 + column.
/// </summary>
public enum MetricsColumn : int
{
    /// <summary>
    /// For example, Flag.Set (1) with Column1 gives row 1 × 2 + 1 = 3, and Flag.Clear with Column0
    /// gives row 0, so the rows run 0 to 3.
    /// </summary>
    Column1 = 1,
    Column0 = 0,
}

/// <summary>
/// Tag numbers of the second, third and fifth tag tables. Their named values are not in the code
/// base (TableInitializer gives these tables no tag list), so a value is given as a cast number.
/// </summary>
public enum SecondaryTagId : ushort
{
}

/// <summary>
/// This enum has no members, so every value is a cast number and default gives 0.
/// </summary>
public enum TertiaryTagId : ushort
{
}

public enum FallbackTagId : ushort
{
}
