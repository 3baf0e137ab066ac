/*
 * Two-byte model codes grouped by high byte: 0x01 and 0x02 for the first region, 0x03 for the
 * second, 0x04 and 0x05 for the last two. Several names share one value, so those names compare
 * equal. Enum.ToString on a shared value cannot tell which name was meant.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum ModelCode : ushort
    {
        #region Unknown

        Unknown = 0,

        #endregion

        #region BD recorder

        DMR_E700BD = 256,
        DMR_BR100 = 257,
        /// <summary>
        /// Shares 257 with the member above.
        /// </summary>
        DMR_BW200 = 257,

        DMR_XW300 = 258,

        DMR_BW300 = 259,
        /// <summary>
        /// Shares 259 with the member above.
        /// </summary>
        DMR_BW900 = 259,

        BDMovieAlbum = 512,

        MovieClipper = 513,

        HDWriter = 514,

        HDWriterAE1 = 515,


        /// <summary>
        /// 528 is 0x210 and 544 is 0x220, both still in the 0x02 high-byte group.
        /// </summary>
        MICS_SDK = 528,
        PHOTOfunSTUDIO = 544,

        #endregion

        #region AVCHD

        HDC_SD1 = 768,
        HDC_DX1 = 769,
        HDC_SD3 = 770,
        HDC_DX3 = 771,
        HDC_SX5 = 772,
        HDC_SD5 = 773,

        HDC_SD7 = 774,

        /// <summary>
        /// Values jump from 774 to 784 here, so the group is not contiguous.
        /// </summary>
        HDC_SD9 = 784,
        HDC_HS9 = 785,
        HDC_HS100 = 786,

        HDC_SD100 = 787,

        HDC_SD300 = 788,
        HDC_TM300 = 789,
        HDC_HS300 = 790,

        HDC_SD200 = 791,
        HDC_TM200 = 792,
        HDC_HS200 = 793,
        /// <summary>
        /// Shares 793 with the member above.
        /// </summary>
        HDC_HS250 = 793,

        HDC_SD20 = 794,
        HDC_TM20 = 795,
        HDC_HS20 = 796,
        /// <summary>
        /// Shares 796 with the member above.
        /// </summary>
        HDC_HS25 = 796,

        HDC_SD10 = 797,
        HDC_TM10 = 798,
        /// <summary>
        /// Shares 798 with the member above.
        /// </summary>
        HDC_TM30 = 798,

        HDC_TM350 = 799,
        HDC_HS350 = 800,
        #endregion

        #region Ag

        AG_HSC1U = 1024,

        AG_HMC70 = 1025,

        AG_HMC150 = 1040,

        #endregion

        #region DSC

        /// <summary>				DMC-FT1</summary>
        DSC_FT1 = 1281,
        /// <summary>				TZ-7</summary>
        DSC_TZ7 = 1281,
        /// <summary>				FZ-38</summary>
        DSC_FZ38 = 1281,
        /// <summary>				DMC-FT2</summary>
        DSC_FT2 = 1282,
        /// <summary>				TZ-10</summary>
        DSC_TZ10 = 1282,
        /// <summary>				ZX-3</summary>
        DSC_ZX3 = 1282,
        /// <summary>				ZR-3</summary>
        DSC_ZR3 = 1282,

        DSC_GH1 = 1409,
        /// <summary>
        /// Shares 1409 with the member above, as the members at 1281 and 1282 also share values.
        /// </summary>
        DSC_GF1 = 1409,

        DMC_FZ100 = 1425

        #endregion
    }
}
