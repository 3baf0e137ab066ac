/*
 * Holds the highlight colors of a menu button as two sets, one for selection and one for action,
 * each giving an integer color code and contrast for four pixel kinds.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {
	public struct ButtonColor {
		public HilightColor Selection;
		public HilightColor Action;
	}

	public struct HilightColor {
		public int EmphasisPixel1ColorCode;
		public int EmphasisPixel2ColorCode;
		public int PatternPixelColorCode;
		public int BackgroundPixelColorCode;
		public int EmphasisPixel1Contrast;
		public int EmphasisPixel2Contrast;
		public int PatternPixelContrast;
		public int BackgroundPixelContrast;
	
	}
}
