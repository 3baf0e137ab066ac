/*
 * Holds a PTS offset and an end position as raw long values.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
	public struct STCContinuityBlock
	{
		public long ptsOffset;
        public long endPosition;
	}
}
