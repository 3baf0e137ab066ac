/*
 * Play list source contract, also a content list, adding a directory name postfix, a file name
 * prefix and a first file name character.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DCF
{
    public interface IDCFPlayListSource : IPlayListSource, IContentList
    {
        string DirectoryNamePostfix
        {
            get;
            set;
        }

        string FileNamePrefix
        {
            get;
            set;
        }

        char FileNameFirstChar
        {
            get;
            set;
        }
    }
}
