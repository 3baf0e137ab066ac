/*
 * Adds a byte-array manufacturer ID and a first-play mode to an image source.
 */
using System;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {
	public interface IDVDVideoImageSource : IImageSource {
		Byte[] ManufacturerID { get; set; }
		FirstPlayMode FirstPlayMode { get; set; }
	}
}
