/*
 * Checks how the content-information types behave, mostly by worked numbers. It covers TimeCode
 * conversions between units, TimeCode arithmetic, equality and ordering, and DateAndTime bias
 * limits. It also covers DVD chapter spacing, content type names and wildcard matching,
 * MakersInformation bit setters, and FileList. Each test builds its own values and shares no state
 * with the others.
 */
using System;
using Lorvolin.Core.Spec.ContentInformation;
using Lorvolin.Core.Spec.ContentInformation.ContFileHelper;
using Lorvolin.Core.Spec.ContentInformation.DVDVideo;
using Xunit;

namespace Lorvolin.Tests.Libraries
{
    public class ContentInformationTests
    {
        [Fact]
        public void TimeCodeConversionsRoundHalfAwayFromZero()
        {
            // 1500 × 100 ns is 150 µs, which is 13.5 ticks at 90 kHz, so the expected 14 and -14
            // show that a half rounds away from zero.
            Assert.Equal(14, TimeCode.Convert100nsecTo90kHz(1500));
            Assert.Equal(-14, TimeCode.Convert100nsecTo90kHz(-1500));
            // -3 ticks at 90 kHz is -1.5 at 45 kHz, which rounds to -2.
            Assert.Equal(-2, new TimeCode(-3, TimeCode.UnitType.Unit90kHz).To45kHzUnit().value);
            // 29.97 fps: one frame is 3003 ticks of 90 kHz, one second is 30 frames.
            Assert.Equal(3003, TimeCode.ConvertFrameTo90kHz(1, 30000, 1001));
            // 10,000,000 × 100 ns is one second, or 30000/1001 ≈ 29.97 frames, which rounds to 30.
            Assert.Equal(30, TimeCode.Convert100nsecToFrame(10000000, 30000, 1001));
            // 30 frames × 1001/30000 s is 1.001 s, which is 10,010,000 units of 100 ns.
            Assert.Equal(10010000, TimeCode.ConvertFrameTo100nsec(30, 30000, 1001));
            // 90000 ticks at 90 kHz is one second, so at 48 kHz it is 48000 samples.
            Assert.Equal(48000, new TimeCode(90000, TimeCode.UnitType.Unit90kHz).ToSampleUnit(48000).value);
        }

        [Fact]
        public void TimeCodeArithmeticAndOrderWorkIn90kHz()
        {
            // Both operands are one second (45000 at 45 kHz and 10,000,000 × 100 ns), so the sum
            // is 2 × 90000 and comes back in the 90 kHz unit.
            var sum = new TimeCode(45000, TimeCode.UnitType.Unit45kHz) + new TimeCode(10000000, TimeCode.UnitType.Unit100nsec);
            Assert.Equal(TimeCode.UnitType.Unit90kHz, sum.unitType);
            Assert.Equal(180000, sum.value);
            Assert.Equal(-90000, (new TimeCode(90000, TimeCode.UnitType.Unit90kHz) - sum).value);
            // One 90 kHz tick is 300 units of 27 MHz, so 149 rounds to tick 0 and equals 0, while
            // 150 is exactly half a tick and rounds up to 1.
            Assert.True(new TimeCode(0, TimeCode.UnitType.Unit27MHz) == new TimeCode(149, TimeCode.UnitType.Unit27MHz));
            Assert.True(new TimeCode(0, TimeCode.UnitType.Unit27MHz) != new TimeCode(150, TimeCode.UnitType.Unit27MHz));
            // The hash code follows the same rounded equality, so a set holding 0 finds 149.
            Assert.True(new System.Collections.Generic.HashSet<TimeCode> { new TimeCode(0, TimeCode.UnitType.Unit27MHz) }.Contains(new TimeCode(149, TimeCode.UnitType.Unit27MHz)));
            // The 180000-tick sum must compare greater than this three-argument time code.
            Assert.Equal(1, ((IComparable<TimeCode>)sum).CompareTo(new TimeCode(1, 30, 1)));
            // A frame-unit value built from only a value and a unit is rejected.
            Assert.Throws<ContentInformationException>(() => new TimeCode(1, TimeCode.UnitType.UnitFrame));
        }

        [Fact]
        public void DateAndTimeKeepsBiasWithinTwelveHoursAndConvertsToUtc()
        {
            var local = new DateTime(2010, 8, 30, 9, 0, 0);
            // 09:00 local against 00:00 UTC gives a bias of 540 minutes.
            var fromUtc = new DateAndTime(local, new DateTime(2010, 8, 30, 0, 0, 0), false);
            Assert.True(fromUtc.ValidUtc);
            Assert.Equal(540, fromUtc.Bias);
            Assert.Equal(new DateTime(2010, 8, 30, 0, 0, 0), fromUtc.ToUtc());

            Assert.Equal(new DateTime(2010, 8, 30, 0, 0, 0), new DateAndTime(local, 540, true).ToUtc());
            // With the flag true, the UTC time passed in comes back unchanged from ToUtc.
            Assert.Equal(new DateTime(2010, 8, 30, 8, 0, 0), new DateAndTime(local, new DateTime(2010, 8, 30, 8, 0, 0), true).ToUtc());
            // 721 minutes is one more than twelve hours, so the bias is cleared to 0 and neither
            // ValidUtc nor SummerTime is set.
            var outOfRange = new DateAndTime(local, 721, true);
            Assert.False(outOfRange.ValidUtc);
            Assert.Equal(0, outOfRange.Bias);
            Assert.False(outOfRange.SummerTime);
        }

        [Fact]
        public void DvdVideoChapterPointsStayTenSecondsApart()
        {
            IDVDVideoPlayListSource source = new DVDVideoPlayListSource();
            // A point at 5 s is rejected and one at exactly 10 s is accepted, so a gap of ten
            // seconds counts as far enough.
            Assert.Throws<ContentInformationException>(() => source.InsertChapterPoint(new TimeCode(50000000, TimeCode.UnitType.Unit100nsec)));
            Assert.True(source.InsertChapterPoint(new TimeCode(100000000, TimeCode.UnitType.Unit100nsec)));
        }

        [Fact]
        public void ContentTypeListNamesRoundTripAndMatchWithWildcards()
        {
            foreach (var type in new[] { ContentTypeList.AVCHD.Clip, ContentTypeList.Stream.MPEG2TSFile, ContentTypeList.Generic.Folder, ContentTypeList.NoSpecific })
            {
                // ToString gives the "Group.Name" form, and FromString must map it back to the
                // same entry.
                Assert.Equal(type, ContentTypeList.FromString(type.ToString()));
            }
            Assert.Equal("AVCHD.Clip", ContentTypeList.AVCHD.Clip.ToString());
            // Name lookup is case-sensitive.
            Assert.Throws<ContentInformationException>(() => ContentTypeList.FromString("avchd.clip"));

            var anyAvchd = new ContentType(MajorType.NoSpecific, SubType.AVCHD, FormatType.NoSpecific);
            // NoSpecific major and format types in the argument act as wildcards only when the
            // second argument is true.
            Assert.True(ContentTypeList.AVCHD.Clip.Matches(anyAvchd, true));
            Assert.False(ContentTypeList.AVCHD.Clip.Matches(anyAvchd, false));
            Assert.False(ContentTypeList.Stream.MPEG2TSFile.Matches(anyAvchd, true));
            // Matching is not symmetric: wildcards in the receiver do not widen the match.
            Assert.False(anyAvchd.Matches(ContentTypeList.AVCHD.Clip, true));
        }

        [Fact]
        public void MakersInformationSettersReplaceOnlyTheirOwnBits()
        {
            // These fields share storage bits, so each later setter must change only its own bits
            // and leave TagID and the others as last set.
            var iis = new MakersInformation.IIS { TagID = TagID.IIS, Table = 2, Offset = 12, Form = 2 };
            iis.Version = 1;
            iis.Table = 1;
            iis.Offset = 3;
            iis.Form = 1;
            Assert.Equal(TagID.IIS, iis.TagID);
            Assert.Equal(new[] { 1, 1, 3, 1 }, new[] { iis.Version, iis.Table, iis.Offset, iis.Form });
        }

        [Fact]
        public void FileListAddsAnElementaryStreamFile()
        {
            IFileList list = new FileList();
            // Add builds the file from the content type and name and counts it in the list.
            IFile file = list.Add(new ContentType(MajorType.File, SubType.ElementaryStream, FormatType.NoSpecific), "a.es");
            Assert.Equal("a.es", file.Name);
            Assert.Equal(1, list.Count);
        }
    }
}
