/*
 * Combinable flags; Favorite is bit 16, value 65536 or 0x10000.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    [System.Flags()]
    public enum Status: int
    {
        WriteProtected		= 0x1,
        CopyrightProtected	= 0x2,

        Favorite		    = 65536
    }
}
