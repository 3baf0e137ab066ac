/*
 * Kinds of linked file, numbered from zero in declaration order.
 */
namespace Lorvolin.Core.Spec.ContentInformation.ContFileHelper
{
    public enum LinkFileType
	{
        Thumbnail = 0,
        IIS = 1,
		
        STCOffset = 2,
		
        Mtv = 3,			
		
        PMPD = 4 	
	}
}
