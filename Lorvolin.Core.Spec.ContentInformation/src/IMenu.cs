/*
 * Menu contract: a content list with a TV system and an aspect ratio.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IMenu: IContentList
    {
        TVSystem TVSystem
        {
            get;
            set;
        }

        AspectRatio AspectRatio
        {
            get;
            set;
        }
    }
}
