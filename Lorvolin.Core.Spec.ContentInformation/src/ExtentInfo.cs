/*
 * Pairs a file reference with an Extent value.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
    public struct ExtentInfo
    {
        public IFile File;

        public Extent Extent;
    }
}
