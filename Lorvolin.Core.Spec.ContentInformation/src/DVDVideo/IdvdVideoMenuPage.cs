/*
 * Adds index-addressed palette colors and button colors to a menu page; a palette entry can be set
 * from a Color or from separate red, green and blue integers.
 */
using System.Drawing;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {
	public interface IDVDVideoMenuPage : IMenuPage {
		Color GetPaletteColor(int index);
		void SetPaletteColor(int index, Color color);
		void SetPaletteColor(int index, int red, int green, int blue);
		ButtonColor GetButtonColor(int index);
		void SetButtonColor(int index, ButtonColor color);
	}
}
