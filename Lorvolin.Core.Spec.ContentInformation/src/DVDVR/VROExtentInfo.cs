/*
 * Pairs a file with one extent of it; both fields are public and mutable.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    public struct VROExtentInfo
    {
        public IFile file;
        public Extent extent;
    }
}
