/*
 * Menu page kinds: a still picture at zero, or a movie.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum MenuPageType
    {
        StillPicture = 0,
        Movie = 1
    }
}
