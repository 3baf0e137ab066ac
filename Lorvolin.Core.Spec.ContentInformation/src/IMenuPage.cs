/*
 * Menu page contract: a content list with a still-picture or movie page type, a page duration, and
 * separate video and audio source files.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public interface IMenuPage: IContentList
    {
        MenuPageType MenuPageType
        {
            get;
            set;
        }

        TimeCode MenuPageDuration
        {
            get;
            set;
        }

        IFile VideoSourceFile
        {
            get;
            set;
        }

        IFile AudioSourceFile
        {
            get;
            set;
        }
    }
}
