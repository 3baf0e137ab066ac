namespace Lorvolin.Core.DriveControl
{
    using System;

    /// <summary>
    /// Write capabilities flags.
    /// </summary>
    [Flags]
    public enum WriteCapsFlags : uint
    {
        /// <summary>
        /// "BD-RE Dual Layer" can be written.
        /// </summary>
        BDRE_DL = 8,
        /// <summary>
        /// "BD-RE" can be written.
        /// </summary>
        BDRE = 4,
        /// <summary>
        /// "BD-R Dual Layer" can be written.
        /// </summary>
        BDR_DL = 2,
        /// <summary>
        /// "BD-R" can be written.
        /// </summary>
        BDR = 1,
        /// <summary>
        /// "DVD-RAM" can write.
        /// </summary>
        DVDRAM = 0x100,
        /// <summary>
        /// "DVD Write" can be carried out for +RW DL.
        /// </summary>
        DVDPlusRW_DL = 0x80,
        /// <summary>
        /// "DVD Write" can be carried out for +RW.
        /// </summary>
        DVDPlusRW = 0x40,
        /// <summary>
        /// "DVD Write" can be carried out for +RDL.
        /// </summary>
        DVDPlusR_DL = 0x20,
        /// <summary>
        /// "DVD write" can be carried out for +R.
        /// </summary>
        DVDPlusR = 0x10,
        /// <summary>
        /// "DVD write" can be carried out for -RWDL.
        /// </summary>
        DVDRW_DL = 8,
        /// <summary>
        /// "DVD Write" can be carried out for -RW.
        /// </summary>
        DVDRW = 4,
        /// <summary>
        /// "DVD writing" can be carried out for -R DL.
        /// </summary>
        DVDR_DL = 2,
        /// <summary>
        /// The BD, DVD and CD flags reuse the low bits: DVDR equals BDR and CDR (1), and CDRW
        /// equals BDR_DL and DVDR_DL (2). A mask is only meaningful for the media family it was
        /// queried for. Enum.ToString on such a value may print any of the names that share that
        /// value.
        /// </summary>
        DVDR = 1,
        CDRW = 2,
        /// <summary>
        /// "CD-R" can be written; "CD-RW" is the value 2 above.
        /// </summary>
        CDR = 1
    }
}
