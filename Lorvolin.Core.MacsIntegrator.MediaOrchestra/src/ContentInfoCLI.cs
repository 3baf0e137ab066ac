/*
 * Declares the content-information data types and the reader interface for media files. A reader
 * implementing IContentInfoReaderCLI gives a file's base information, such as recording and file
 * times, size, duration and its video, audio and hardware details, along with the title and the
 * maker information. Linked real-stream and relational files are read by pairing a count method
 * with an element method that takes a position. Time-range and model-category data are optional
 * and come through Try methods that report whether they exist.
 */
using System;

namespace Lorvolin.Core.MacsIntegrator.MediaOrchestra
{
    // Declarations of the MediaOrchestra content-information types that the interfaces in
    // AudioPlayer.cs and part Lorvolin.Core.Spec.ContentInformation (ContFileHelper) name, with the members they use. Their
    // implementation (ContentInfoReaderCLI, ContentInfoWriterCLI and the stream classes) is the
    // native MediaOrchestra library and is not in the code base. Enum values and array sizes of
    // the native headers are not in the code base either; the ones below are placeholders.

    public enum CLI_CI_CONTENT_TYPE : uint
    {
        CI_CTYPE_AVCHD,
        CI_CONTENT_TYPE_SCENE,
    }

    /// <summary>
    /// A flags enum, so values combine bitwise. For example, 0x01 | 0x02 = 0x03 sets both the valid
    /// UTC time and summer time bits.
    /// </summary>
    [Flags]
    public enum CLI_CI_ATTIRBUTE_TYPE : uint
    {
        CI_ATTRIBUTE_TYPE_VALID_UTC_TIME = 0x01,
        CI_ATTRIBUTE_TYPE_IN_SUMMER_TIME = 0x02,
    }

    /// <summary>
    /// Same field order as the Win32 SYSTEMTIME structure, including wDayOfWeek between month and
    /// day.
    /// </summary>
    public struct SYSTEMTIMECLI
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMilliseconds;
    }

    /// <summary>
    /// Splits a 64-bit FILETIME into two halves. The value is (dwHighDateTime &lt;&lt; 32) |
    /// dwLowDateTime in 100 ns units, so high 1 with low 0 gives 4,294,967,296 units, about 429.5
    /// seconds.
    /// </summary>
    public struct FILETIMECLI
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    public struct CI_RESOLUTION_INFOCLI { public uint dwWidth; public uint dwHeight; }
    public struct CI_ASPECT_INFOCLI { public uint dwAspectX; public uint dwAspectY; }
    public struct CI_FPS_INFOCLI { public uint dwFps; public uint dwFpsScale; }

    public class CI_VIDEO_INFO_CLI
    {
        public uint dwEsType;
        public CI_RESOLUTION_INFOCLI stResolutionInfo;
        public CI_ASPECT_INFOCLI stAspectInfo;
        public CI_FPS_INFOCLI stFpsInfo;
        public byte byPicStruct;
    }

    public class CI_AUDIO_INFO_CLI
    {
        public uint dwEsType;
        public uint dwBitrate;
        public uint dwSamplingFreq;
        public ushort wBitPerSample;
        public byte byChannelType;
    }

    public class CI_HW_INFOCLI
    {
        /// <summary>
        /// Fixed 32-character arrays rather than strings; characters that are not written stay
        /// '\0'.
        /// </summary>
        public char[] wzMakerName = new char[32];
        public char[] wzModelName = new char[32];
    }

    public class CI_BASE_INFOCLI
    {
        public SYSTEMTIMECLI stLocalRecDayTime;
        public SYSTEMTIMECLI stUTCRecDayTime;
        public SYSTEMTIMECLI stModifiedTime;
        public SYSTEMTIMECLI stCreationTime;
        public long llFileSize;
        public long llDuration;
        public long llResumePosition;
        public uint dwTotalBitrate;
        public uint dwStrmType;
        public uint dwAttribute;
        public uint dwRefCount;
        /// <summary>
        /// Created with the base information, so the video, audio and hardware parts are non-null
        /// on a new instance.
        /// </summary>
        public CI_VIDEO_INFO_CLI stVideoInfo = new CI_VIDEO_INFO_CLI();
        public CI_AUDIO_INFO_CLI stAudioInfo = new CI_AUDIO_INFO_CLI();
        public CI_HW_INFOCLI stHwInfo = new CI_HW_INFOCLI();
    }

    public class CI_DETAIL_ENC_INFOCLI { }

    public class CI_REALSTREAM_LINK_ELEMENT_SETCLI
    {
        public long llStartOffsetPos;
        public long llEndOffsetPos;
        public FILETIMECLI stModifiedTime;
        public string wzFileName;
    }

    /// <summary>
    /// Adds no members; because it derives from the set form, an element that was read can be
    /// passed wherever a set element is expected.
    /// </summary>
    public class CI_REALSTREAM_LINK_ELEMENT_GETCLI : CI_REALSTREAM_LINK_ELEMENT_SETCLI { }

    public class CI_RELATIONALFILE_LINK_ELEMENT_SETCLI
    {
        public uint dwRelationalType;
        public FILETIMECLI stModifiedTime;
        public string wzFilePath;
    }

    public class CI_RELATIONALFILE_LINK_ELEMENT_GETCLI : CI_RELATIONALFILE_LINK_ELEMENT_SETCLI { }

    public struct CI_TIMERANGE_INFOCLI
    {
        public long llStartTimeOffset;
        public long llEndTimeOffset;
        public long llRealTotalDuration;
    }

    public class CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI
    {
        /// <summary>
        /// Has no initializer, so it is null until assigned, unlike the preallocated name arrays of
        /// CI_HW_INFOCLI.
        /// </summary>
        public byte[] wzMakerName;
    }

    public class SIR_MMC_COMMON_CLI { }
    public class SIR_TimeZoneInfoCLI { }
    public class SIR_RecModeInfoCLI { }
    public class SIR_SceneExtInfoCLI { }

    /// <summary>Native stream list entry and writer interface, passed by pointer only.</summary>
    public struct _SCStrmInfo { }
    public struct IContentInfoWriter { }

    /// <summary>
    /// Both properties are settable, so a reader's type and path can be assigned after
    /// construction.
    /// </summary>
    public interface IContentInfoBaseCLI
    {
        CLI_CI_CONTENT_TYPE ContentType { get; set; }
        string FilePath { get; set; }
    }

    public interface IContentInfoReaderCLI : IContentInfoBaseCLI, IDisposable
    {
        CI_BASE_INFOCLI GetBaseInfo();
        string GetTitleInfo();
        string GetRealStreamFolderInfo();
        uint GetRealStreamNum();
        /// <summary>
        /// The position is paired with the count returned by GetRealStreamNum.
        /// </summary>
        CI_REALSTREAM_LINK_ELEMENT_GETCLI GetRealStreamLinkElement(uint position);
        uint GetRelationalFileNum();
        /// <summary>
        /// The position is paired with the count returned by GetRelationalFileNum.
        /// </summary>
        CI_RELATIONALFILE_LINK_ELEMENT_GETCLI GetRelationalFileLinkElement(uint position);
        /// <summary>
        /// Returns whether time-range data exists; callers check the result before using timeRange.
        /// </summary>
        bool TryGetTimeRangeInfo(out CI_TIMERANGE_INFOCLI timeRange);
        CI_AVCHDLORVOLINMAKERSINFORMATION_INFOCLI GetAVCHDLorvolinMakersInformation();
        /// <summary>
        /// Returns whether a model category name exists, in the same pattern as
        /// TryGetTimeRangeInfo.
        /// </summary>
        bool TryGetModelCategoryNameInfo(out string modelCategoryName);
    }
}
