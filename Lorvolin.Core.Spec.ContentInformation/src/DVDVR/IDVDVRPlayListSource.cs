/*
 * Declares what a DVD-VR playlist source exposes: video and audio encode settings, plus a
 * read-only list of chapter points held as time codes and edited through insert, remove and clear
 * calls.
 */
using System.Collections.Generic;
using Lorvolin.Core.Spec.ContentInformation.EncodeParameter;

namespace Lorvolin.Core.Spec.ContentInformation.DVDVR
{
    public interface IDVDVRPlayListSource : IPlayListSource
    {
        VideoEncodeParam VideoEncodeParam { get; set; }
        AudioEncodeParam AudioEncodeParam { get; set; }

        List<TimeCode> ChapterPointList { get; }
        bool InsertChapterPoint(TimeCode point);
        bool RemoveChapterPoint(TimeCode point);
        void RemoveAllChapterPoints();
    }
}
