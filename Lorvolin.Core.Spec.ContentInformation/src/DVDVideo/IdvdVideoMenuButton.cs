/*
 * Adds a settable integer color number to a menu button.
 */
namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {
	public interface IDVDVideoMenuButton : IMenuButton {
		int ColorNumber { get; set; }
	}
}
