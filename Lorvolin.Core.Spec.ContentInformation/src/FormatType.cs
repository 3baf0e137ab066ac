/*
 * Format codes grouped by range: movie containers from 0x01, audio from 0x20, images from 0x80,
 * 0xA0 for content info, and spec sub-types from 0xC0. Zero means none specified.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum FormatType: int
    {
        NoSpecific	= 0,

        #region Movie
        
        MPEG1		= 0x01,
        MPEG2PS		= 0x02,
        MPEG2TS		= 0x03,
        MPEG4		= 0x04,
        AVI			= 0x05,
        WMV			= 0x06,
        MotionJPEG	= 0x07,
        FLV		    = 0x08,

        #endregion

        #region Audio

        MPEG1Audio  = 0x20,
        AAC         = 0x21,
        WMA         = 0x22,
        Wave        = 0x23,

        #endregion

        #region Image

        Bitmap		= 0x80,
        JPEG		= 0x81,
        GIF			= 0x82,
        PNG			= 0x83,
        TIFF		= 0x84,
        Raw			= 0x85,

        #endregion

        #region SubType

        /// <summary>
        /// Spec codes follow SubType's order with an offset of 0xA0: DVDVideo is 0xC0 here and 32
        /// there, and each later entry steps by one in both.
        /// </summary>
        ContentInfo	= 0xA0,
        DVDVideo	= 0xc0,
        DVDVR		= 0xC1,
        SDVideo		= 0xc2,
        AVCHD		= 0xc3,
        AVCREC      = 0xc4,
        BDAV		= 0xc5,
        BDMV		= 0xc6,
        DCF             = 0xc7,
        DCFMP4          = 0xc8,
        DCFMP4Melbetec      = 0xc9,
        DCFMP4Sanyo     = 0xca

        #endregion
    }
}
