/*
 * Declares a DVD-Video playlist source with the same members as the DVD-VR one: video and audio
 * encode settings and a read-only chapter-point list edited through insert, remove and clear
 * calls.
 */
using System.Collections.Generic;
using Lorvolin.Core.Spec.ContentInformation.EncodeParameter;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVideo {
	public interface IDVDVideoPlayListSource : IPlayListSource {
		VideoEncodeParam VideoEncodeParam { get; set; }
		AudioEncodeParam AudioEncodeParam { get; set; }
		List<TimeCode> ChapterPointList { get; }
		bool InsertChapterPoint(TimeCode point);
		bool RemoveChapterPoint(TimeCode point);
		void RemoveAllChapterPoints();
	}
}
