/*
 * Tag identifiers; SceneInfo and IIS take the values 1 and 2 implicitly.
 */
namespace Lorvolin.Core.Spec.ContentInformation.ContFileHelper
{
    public enum TagID
	{
        Undefined = 0x0000,
        SceneInfo,
        IIS
	}
}
