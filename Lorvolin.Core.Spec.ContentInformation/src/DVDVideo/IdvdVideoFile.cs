/*
 * Extends a file with a read-only list of VOB extent entries.
 */
using System.Collections.Generic;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {
	public interface IDVDVideoFile : IFile {
		List<VOBExtentInfo> ExtentList { get; }
	}
}
