/*
 * Adds a settable object, typed only as object, to a playlist.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {
	public interface IDVDVideoPlayList : IPlayList {
		object CoreInterface { get; set; }
	}
}
