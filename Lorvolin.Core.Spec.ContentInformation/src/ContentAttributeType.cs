/*
 * Content attribute kinds numbered from one, so zero matches no member.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum ContentAttributeType: int
    {
        MultiplexStream	= 1,
        
        Elementary		= 2,

        StillPicture	= 3
    }
}
