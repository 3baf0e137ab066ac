/*
 * Declares a picture's settable width, height and continuous-shoot ID string.
 */
namespace Lorvolin.Core.Spec.ContentInformation.StillPicture
{
    public interface IStillPicture
    {
		int Width { get; set; }
		int Height { get; set; }
		string ContinuousShootID {get;set;}	
    }
}
