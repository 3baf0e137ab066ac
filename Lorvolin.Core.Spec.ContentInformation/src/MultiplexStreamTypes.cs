/*
 * Multiplex container codes. The top byte, isolated by Mask, names the container, and small low
 * values OR-ed onto it name a variant. Masking a variant recovers its container.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum MultiplexStreamTypes : uint
    {
        /// <summary>
        /// Keeps the top byte only; for example, MPEG2TS_AVCHD 0x01000002 &amp; Mask = 0x01000000,
        /// MPEG2TS.
        /// </summary>
        Mask = 0xff000000,

        Unknown         = 0x00000000,
        /// <summary>    MPEG2TS</summary>   
        MPEG2TS         = 0x01000000,
        /// <summary>    MPEG2-PS</summary>
        MPEG2PS         = 0x02000000,
        /// <summary>    AVI</summary>
        AVI				= 0x04000000,
        /// <summary>    WMV9</summary>    
        WMV				= 0x08000000,
        /// <summary>    MPEG1</summary>   
        MP1				= 0x11000000,
        /// <summary>
        /// Top bytes from MP1 on are 0x10 plus an earlier container bit: MP1 0x11, MP4 0x12, FLV
        /// 0x14 and Sound 0x18. Compare the masked byte for equality, not by single bits.
        /// </summary>
        MP4             = 0x12000000,
        FLV             = 0x14000000,
        Sound           = 0x18000000,
        
        
        /// <summary>
        /// 0x21 in the top byte, 0x20 plus the MPEG2TS bit.
        /// </summary>
        MP4_HD = 0x21000000,

        /// <summary>
        /// 0x88 sets the WMV bit too, so it is also matched by equality only.
        /// </summary>
        Others			= 0x88000000,

        #region Mtv
        /// <summary>
        /// Variant values 0x01 to 0x25 OR-ed onto MPEG2TS 0x01000000.
        /// </summary>
        MPEG2TS_Normal = MPEG2TS | 0x01,
        MPEG2TS_AVCHD = MPEG2TS | 0x02,                    
        MPEG2TS_AVCREC = MPEG2TS | 0x04,
        MPEG2TS_BDRE10 = MPEG2TS | 0x08,       /* BD Rewritable format version 1.0 */
        MPEG2TS_BDRE21 = MPEG2TS | 0x10,       /* BD Rewritable format version 2.1 */
        /// <summary>
        /// 0x11 is 0x10 | 0x01, so it holds the bits of both BDRE21 and Normal; test variants by
        /// equality, not bitwise AND.
        /// </summary>
        MPEG2TS_BDRE30 = MPEG2TS | 0x11,       /* BD Rewritable format version 3.0 */
        MPEG2TS_ISDBT = MPEG2TS | 0x12,
        MPEG2TS_ISDBT_M = MPEG2TS | 0x14,
        MPEG2TS_Other = MPEG2TS | 0x18,                   
        MPEG2TS_AVCHDPro = MPEG2TS | 0x20,                 
        /// <summary>    	(SxS)</summary>          
        MPEG2TS_3D_SxS = MPEG2TS | 0x21,                  
        /// <summary>    	(T&amp;B)</summary>          
        MPEG2TS_3D_TandB = MPEG2TS | 0x22,                 
        /// <summary>    	(Frame Sequential)</summary>
        MPEG2TS_3D_FrmSeq = MPEG2TS | 0x23,                
        MPEG2TS_AVCHD_STD = MPEG2TS | 0x24,               
        MPEG2TS_HighBitrate = MPEG2TS | 0x25,
        /// <summary>
        /// MPEG2PS variants use 0x01 to 0x10 on top of 0x02000000.
        /// </summary>
        MPEG2PS_Normal = MPEG2PS | 0x01,                   
        /// <summary>    DVDVideoRW/R</summary> 
        MPEG2PS_DVDVR = MPEG2PS | 0x02,
        /// <summary>    DVD-Video</summary>
        MPEG2PS_DVDVideo = MPEG2PS | 0x04,
        MPEG2PS_Other = MPEG2PS | 0x08,
        MPEG2PS_Progressive = MPEG2PS | 0x10,
        AVI_Normal = AVI | 0x01,                           
        WMV_Normal = WMV | 0x01,                           
        MP1_Normal = MP1 | 0x01,                           
        MP4_Normal = MP4 | 0x01,
        M4V_Normal = MP4 | 0x02,         
        /// <summary>    AAC </summary>        
        M4A_Normal = MP4 | 0x04,

        MP4_MotionJPEG = MP4 | 0x08,

        MP4_LorvolinSTD = MP4 | 0x10,

        /// <summary>
        /// These four variants, 1 to 4, share the MP4_HD top byte 0x21.
        /// </summary>
        MP4_MELBETEC_PC = MP4_HD | 0x01,                      
        MP4_MELBETEC_iFrame = MP4_HD | 0x02,

        MP4_SANYO_PC = MP4_HD | 0x03,
        MP4_SANYO_iFrame = MP4_HD | 0x04,
        FLV_Normal = FLV | 0x01,
        Sound_Normal = Sound | 0x01,
        #endregion
    }
}
