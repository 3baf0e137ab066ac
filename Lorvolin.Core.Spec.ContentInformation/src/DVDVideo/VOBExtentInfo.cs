/*
 * Pairs a file with one extent of it, as used in a DVD-Video file's extent list.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {
	public struct VOBExtentInfo {
		public IFile file;
		public Extent extent;
	}
}
