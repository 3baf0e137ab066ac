/*
 * Three independent long fields; nothing in the struct derives one from the others.
 */
namespace Lorvolin.Core.Spec.ContentInformation
{
	public struct PlaybackRange
	{
        public long StartPosition;
		public long EndPosition;
		public long Duration;
	}
}
