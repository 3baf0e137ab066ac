/*
 * Plain value record pairing a content path with a timed section and score.
 */
namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
	public struct ScenePlaybackSection
	{
		public string ContentPath;
		public long StartTime100nsec;
		public long EndTime100nsec;
		public int Score;
	}
}
