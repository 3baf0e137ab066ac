/*
 * Extends an image with a settable object typed only as object, so any backing object can be
 * attached.
 */
using System.Xml.Serialization;
using Lorvolin.Core.Spec.ContentInformation;
using Lorvolin.Core.Spec.ContentInformation.DVDVideo;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {
	public interface IDVDVideoImage : IImage {
		object CoreInterface { get; set; }
	}
}
