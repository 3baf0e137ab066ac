using System;

namespace Lorvolin.Core.Spec.ContentInformation.EncodeParameter {
    /// <summary>
    /// Each value is built by OR-ing a stream-type bit, a codec bit and a series number. For
    /// example, MPEG2Video_Wide is 0x10000000 | 0x00010000 | 0x02, which is 0x10010002. The same
    /// series numbers appear under different codecs, so the low bits alone never identify an entry;
    /// mask out the type and codec bits first. MPEG2Audio reuses the MPEG2 codec bit and differs
    /// from MPEG2Video_Normal only by the Audio bit instead of the Video bit. New entries must keep
    /// their series number clear of the type and codec bits.
    /// </summary>
    public enum EncodeParamSet :  UInt32 {
        /// <summary>エンコードパラメータセット仕様書　2.1節 エレメンタリーストリーム タイプ</summary>
        Video                   = 0x10000000,
        /// <summary>エンコードパラメータセット仕様書　2.2.2節 オーディオタイプ</summary>
        Audio                   = 0x20000000,

        /// <summary>ビデオタイプ　コーデック MPEG2</summary>
        MPEG2                   = 0x00010000,
        /// <summary>ビデオタイプ　コーデック H.264（BDAVの拡張規格）</summary>
        H264                    = 0x00020000,
        /// <summary>ビデオタイプ　コーデック H.264（BDAVで使用する規格）</summary>
        H264STD                 = 0x00040000,

        /// <summary>オーディオタイプ　コーデック AAC</summary>
        AAC                     = 0x00080000,
        /// <summary>オーディオタイプ　コーデック AC3</summary>
        AC3                     = 0x00100000,

        // コーデック（MPEG2）種類と付属情報
        // （以下のパラメータセットに対応する情報から、液晶向けと据置機向けの情報を含む)
        /// <summary>ビデオ　MPEG2　NORMAL　画面サイズシリーズID</summary>
        MPEG2Video_Normal       = Video | MPEG2 | 0x01,
        /// <summary>ビデオ　MPEG2　WIDE　画面サイズシリーズID</summary>
        MPEG2Video_Wide         = Video | MPEG2 | 0x02,
        /// <summary>ビデオ　MPEG2　NORMAL　720画素画面サイズシリーズID</summary>
        MPEG2Video_720Normal    = Video | MPEG2 | 0x03,
        /// <summary>ビデオ　MPEG2　WIDE　720画素画面サイズシリーズID</summary>
        MPEG2Video_720Wide      = Video | MPEG2 | 0x04,
        /// <summary>ビデオ　MPEG2　NORMAL　コンバートシリーズID</summary>
        MPEG2Video_ConvNormal   = Video | MPEG2 | 0x05,
        /// <summary>ビデオ　MPEG2　WIDE　コンバートシリーズID</summary>
        MPEG2Video_ConvWide     = Video | MPEG2 | 0x06,
        /// <summary>ビデオ　MPEG2 YouTube　シリーズID</summary>
        MPEG2Video_YouTube      = Video | MPEG2 | 0x07,
        
        /// <summary>ビデオ　H.264 Metis SD1シリーズID</summary>
        H264Video_Metis_SD1     = Video | H264 | 0x01,
        /// <summary>ビデオ　H.264 Metis SD3シリーズID</summary>
        H264Video_Metis_SD3     = Video | H264 | 0x02,
        /// <summary>ビデオ　H.264 Uniphier XPシリーズID</summary>
        H264Video_Uniphier_XP   = Video | H264 | 0x101,
        /// <summary>ビデオ　H.264 Uniphier SD200シリーズID</summary>
        H264Video_Uniphier_SD200= Video | H264 | 0x102,
        /// <summary>ビデオ　H.264 Uniphier SD700シリーズID</summary>
        H264Video_Uniphier_SD700= Video | H264 | 0x103,
        /// <summary>ビデオ　H.264 Venusシリーズ ID</summary>
        H264Video_Venus         = Video | H264 | 0x201,
        /// <summary>ビデオ　H.264 FD(normal & wide) Venusシリーズ ID</summary>
        H264Video_Venus_FD      = Video | H264 | 0x202,
		/// <summary>ビデオ　H.264 1080i Venusシリーズ ID</summary>
		H264Video_Venus_1080i	= Video | H264 | 0x203,

		/// <summary>ビデオ　H.264（BDAV仕様）Uniphier SD700_NORMAL画面サイズシリーズID</summary>
		H264StdVideo_Uniphier_SD700_Normal	= Video | H264STD | 0x01,
		/// <summary>ビデオ　H.264（BDAV仕様）Uniphier SD700_WIDE画面サイズシリーズID</summary>
		H264StdVideo_Uniphier_SD700_Wide	= Video | H264STD | 0x02,
	

		/// <summary>オーディオ　AAC　AACオーディオシリーズID</summary>
		AACAudio					= Audio | AAC | 0x01,
		/// <summary>オーディオ　AAC　AAC MP4シリーズID</summary>
		AACAudio_MP4				= Audio | AAC | 0x02,
		/// <summary>オーディオ　AC3　AC3オーディオシリーズID</summary>
		AC3Audio					= Audio | AC3 | 0x01,
		/// <summary>オーディオ　AC3　AC3 AVCHDシリーズID</summary>
		AC3Audio_AVCHD				= Audio | AC3 | 0x02,
		/// <summary>オーディオ　MPEG2 液晶向け編集機専用</summary>
		MPEG2Audio					= Audio | MPEG2 | 0x01,
	}
}
