/*
 * Content sub-types: generic kinds from 0 to 5, then spec kinds from 32 to 42.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum SubType: int
    {
        #region Common

        NoSpecific		= 0,

        Folder			= 1,

        MultiplexStream	= 2,

        ElementaryStream= 3,

        StillPicture	= 4,

        MetaData        = 5,

        #endregion

        /// <summary>
        /// Adding 0xA0 gives the matching FormatType code; for example, DVDVideo 32 becomes 0xC0
        /// and DCFMP4Sanyo 42 becomes 0xCA.
        /// </summary>
        DVDVideo	= 32,

        DVDVR		= 33,

        SDVideo		= 34,

        AVCHD		= 35,

        AVCREC      = 36,

        BDAV		= 37,

        BDMV		= 38,

        DCF = 39,

        DCFMP4 = 40,

        DCFMP4Melbetec = 41,

        DCFMP4Sanyo = 42
    }
}
