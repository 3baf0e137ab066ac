/*
 * Picture structure: progressive or a field order, with -1 for unknown.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public enum PictureStructType
    {
        Unknown = -1,
        Progressive = 0,
        TopFieldFirst = 1,
        BottomFieldFirst = 2
    }
}
