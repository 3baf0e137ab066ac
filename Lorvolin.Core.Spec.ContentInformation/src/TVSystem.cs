/*
 * Television system; Mix is 10, set apart from None, NTSC and PAL.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum TVSystem: int
    {
        None	= 0,

        NTSC	= 1,

        PAL		= 2,

        Mix     = 10
    }
}
