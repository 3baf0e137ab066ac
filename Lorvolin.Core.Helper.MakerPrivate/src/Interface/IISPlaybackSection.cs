/*
 * Pairs a playback section with its mark type (1 good, 0 bad) and index class.
 */
namespace Lorvolin.Core.Helper.MakerPrivate.Interface
{
	public class IISPlaybackSection
	{
		public ushort uIISType;
		public ScenePlaybackSection psec;
		public int mClass;
	}
}
