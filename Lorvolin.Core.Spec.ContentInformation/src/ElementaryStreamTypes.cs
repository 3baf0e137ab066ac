/*
 * Bit-packed elementary stream codes. Bits 28–31 give the stream kind, bits 24–27 the compression
 * flags, bits 16–23 one spec flag, and the low 16 bits the codec. Each spec-specific member is a
 * generic codec with one spec bit added, so masking recovers the generic value. Other is
 * 0x80000000, which needs the uint base.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum ElementaryStreamTypes : uint
    {
        #region Any

        /// <summary>
        /// Zero has no kind, compression, spec or codec bit, so it tests zero against every mask
        /// below.
        /// </summary>
        Unknown = 0,

        // stream types
        Video = 0x10000000,
        Audio = 0x20000000,
        Graphics = 0x40000000,
        Other = 0x80000000,

        // bits for information
        Compress = 0x01000000,
        /// <summary>
        /// Compression bits: Compress is 0x01 in bits 24–27, Uncompress 0x02 and NoDefine 0x08.
        /// </summary>
        Uncompress = 0x02000000,
        NoDefine = 0x08000000,

        #endregion

        /// <summary>
        /// Isolates bits 16–23. For example, H264_AVCHD 0x11010080 &amp; SpecMask = 0x010000,
        /// SpecAVCHD. Every spec member below sets exactly one of these bits.
        /// </summary>
        SpecMask = 0xff0000,
        SpecAVCHD = 0x010000,
        SpecAVCREC = 0x020000,
        SpecBDRE = 0x040000,
        SpecISDBT = 0x080000,
        SpecISDBT_M = 0x100000,
        SpecSDVEP = 0x200000,
        SpecMP4 = 0x400000,
        SpecDVDVideo = 0x800000,

        #region Video

        /// <summary>
        /// 0x1200FFFF keeps kind, compression and codec bits but clears the spec byte; the
        /// uncompressed video codecs use low bits 0x01 to 0x40.
        /// </summary>
        UncompressVideoMask = (Video | Uncompress | 0xFFFF),
        YUV411  = 0x12000001,
        YUV420  = 0x12000002,
        YUV422  = 0x12000004,
        YUV444  = 0x12000008,
        YUV444A = 0x12000010,
        RGB24   = 0x12000020,
        RGB32   = 0x12000040,

        /// <summary>
        /// Masking drops the spec bit: H264_AVCHD 0x11010080 &amp; CompressVideoMask = 0x11000080,
        /// which is H264.
        /// </summary>
        CompressVideoMask = (Video | Compress | 0xFFFF),
        H264          = 0x11000080,
        MPEG2Video    = 0x11000100,
        MotionJPEG    = 0x11000200,

        #endregion

        #region Audio

        /// <summary>
        /// Audio codec low bits are all distinct across compressed and uncompressed: 0x1, 0x2 and
        /// 0x100 here, then 0x4 to 0x80 below.
        /// </summary>
        UncompressAudioMask = (Audio | Uncompress | 0xFFFF),
        PCM         = 0x22000001, // don't use
        LinerPCM    = 0x22000002,
        TWOS        = 0x22000100,

        CompressAudioMask   = (Audio | Compress | 0xFFFF),
        AC3         = 0x21000004,
        MPEG1AudioLayer1 = 0x21000008,
        MPEG1AudioLayer2 = 0x21000010,
        MPEG1AudioLayer3 = 0x21000020,
        MPEG2_AAC       = 0x21000040,
        MPEG4_AAC       = 0x21000080,

        #endregion

        #region Other

        /// <summary>
        /// Graphics kind with the Compress bit; PG, IG and SubPicture use low bits 1, 2 and 4.
        /// </summary>
        PG              = 0x41000001,
        IG              = 0x41000002,
        SubPicture      = 0x41000004,

        /// <summary>
        /// Other kind with the Compress bit.
        /// </summary>
        CapData         = 0x81000001,

        /// <summary>
        /// Other kind with NoDefine instead of a compression bit, as are RDI, MDVP and DVDNavi.
        /// </summary>
        MPEG2_PES       = 0x88000002,

        RDI             = 0x88000004,
        MDVP            = 0x88000008,
        DVDNavi         = 0x88000010,
        
        #endregion

        #region Specific

        #region AVC

        /// <summary>
        /// Each is H264 0x11000080 plus one spec bit; for example, 0x11000080 | SpecAVCREC 0x020000
        /// = 0x11020080.
        /// </summary>
        H264_AVCHD  = 0x11010080,
        H264_AVCREC = 0x11020080,
        H264_ISDBT  = 0x11080080,
        H264_ISDBT_M = 0x11100080,
        H264_MP4    = 0x11400080,

        #endregion

        #region MPEG2 Video

        /// <summary>
        /// MPEG2Video 0x11000100 plus the BDRE bit 0x040000 gives 0x11040100.
        /// </summary>
        MPEG2Video_BDRE = 0x11040100,
        MPEG2Video_ISDBT = 0x11080100,

        #endregion

        #region Audio

        /// <summary>
        /// LinerPCM 0x22000002 plus SpecAVCHD 0x010000.
        /// </summary>
        LPCM_AVCHD      = 0x22010002,

        AC3_AVCHD       = 0x21010004,
        AC3_BDRE        = 0x21040004,

        /// <summary>
        /// MPEG2_AAC 0x21000040 combined with the AVCREC, ISDBT, ISDBT_M and MP4 spec bits in turn.
        /// </summary>
        MPEG2_AAC_AVCREC = 0x21020040,
        MPEG2_AAC_ISDBT = 0x21080040,
        MPEG2_AAC_ISDBT_M = 0x21100040,
        MPEG2_AAC_MP4   = 0x21400040,
        MPEG4_AAC_MP4   = 0x21400080,

        #endregion

        #region Other

        /// <summary>
        /// CapData 0x81000001 with the ISDBT or ISDBT_M spec bit.
        /// </summary>
        CapData_ISDBT = 0x81080001,
        CapData_ISDBT_M = 0x81100001,

        PG_AVCHD        = 0x41010001,
        IG_AVCHD        = 0x41010002,

        RDI_SDVEP       = 0x88200004,

        /// <summary>
        /// DVDNavi 0x88000010 plus SpecDVDVideo 0x800000, the highest spec bit.
        /// </summary>
        DVDNavi_DVDVideo = 0x88800010

        #endregion

        #endregion
    }
}
