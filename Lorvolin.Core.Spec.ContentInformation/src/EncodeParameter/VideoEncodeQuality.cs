using System;

namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter {
    /// <summary>
    /// The codec bit sits in the top byte and the quality number in the low bits. For example,
    /// MPEG2_XP is 0x01000000 | 0x1, which is 0x01000001. Quality numbers restart at 1 for each
    /// codec, so compare the full value, not just the low bits. None is zero, and the codec-only
    /// members carry no quality number.
    /// </summary>
    public enum VideoEncodeQuality :  UInt32 {
        /// <summary>ビデオ　コーデック MPEG2</summary>
        MPEG2   = 0x01000000,  // コーデックのみ指定    
        /// <summary>ビデオ　コーデック H.264（BDAVの拡張規格）</summary>
        H264    = 0x02000000,    
        /// <summary>ビデオ　コーデック H.264（BDAVで使用する規格）</summary>
        H264STD = 0x04000000,

        /// <summary>上記クラス、コーデックの指定をしない場合指定に使用</summary>
        None    = 0,

        /// <summary>ビデオ　MPEG2 XP画質（XPモード撮影お取扱説明書参照） </summary>
        MPEG2_XP    = MPEG2  | 0x1,
        /// <summary>ビデオ　MPEG2 SP画質（XPモード撮影お取扱説明書参照） </summary>
        MPEG2_SP    = MPEG2  | 0x2,
        /// <summary>ビデオ　MPEG2 LP画質（XPモード撮影お取扱説明書参照） </summary>
        MPEG2_LP    = MPEG2  | 0x3,

        /// <summary>ビデオ　H.264 PH画質（AVCHD規格で定義された画質名称） </summary>
        H264_PH     = H264 | 0x1,
        /// <summary>ビデオ　H.264 HA画質（AVCHD規格で定義された画質名称） </summary>
        H264_HA     = H264 | 0x2,
        /// <summary>ビデオ　H.264 HG画質（AVCHD規格で定義された画質名称） </summary>
        H264_HG     = H264 | 0x3,
        /// <summary>ビデオ　H.264 HX画質（AVCHD規格で定義された画質名称） </summary>
        H264_HX     = H264 | 0x4,
        /// <summary>ビデオ　H.264 HE画質（AVCHD規格で定義された画質名称） </summary>
        H264_HE     = H264 | 0x5,

		/// <summary>ビデオ　H.264（BDAV仕様） LX-P（BDAVで使用する規格で定義された画質名称）</summary>
		H264_STD_LXP	 = H264STD | 0x1,
		/// <summary>ビデオ　H.264（BDAV仕様） LS-P（BDAVで使用する規格で定義された画質名称）</summary>
		H264_STD_LSP	 = H264STD | 0x2,
		/// <summary>ビデオ　H.264（BDAV仕様） LL-P（BDAVで使用する規格で定義された画質名称）</summary>
		H264_STD_LLP	 = H264STD | 0x3,
	}
}
