/*
 * Lists the two modes, title or menu, for what plays first.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {
	public enum FirstPlayMode {
		TitlePlay,
		MenuPlay
	}
}
