/*
 * Round-trips scene private data through an MPD file and through the CLI conversion. Two helpers
 * build the pieces. Mark makes a digest mark with fixed in and out points and the given score,
 * face flags and people. Section wraps data in a PrivateData with a major version. One test saves
 * a scene to a temporary file and reads it back field by field; the others check how DataConvert
 * maps people to face information and back, rebuilds a cleared in point, and leaves empty sections
 * out.
 */
using System;
using System.IO;
using System.Linq;
using Lorvolin.Core.Helper.MakerPrivate;
using Lorvolin.Core.Helper.MakerPrivate.Implement.Converter;
using Lorvolin.Core.Helper.MakerPrivate.Implement.Data;
using Lorvolin.Core.Helper.MakerPrivate.Implement.File;
using Lorvolin.Core.Helper.MakerPrivate.Interface;
using Xunit;

namespace Lorvolin.Tests.Libraries
{
    public class MakerPrivateTests
    {
        static DigestMarkIIS Mark(int score, byte faceFlags, params PersonInfo[] people)
        {
            // In and out points are in 100 ns units: 20000000 is 2 s and 50000000 is 5 s.
            var mark = new DigestMarkIIS { Table = 1, Score = score, InPoint100nsec = 20000000, OutPoint100nsec = 50000000 };
            mark.Attribute.FaceFlags = faceFlags;
            mark.PersonList.AddRange(people);
            return mark;
        }

        static PrivateData Section(uint major, params IMakerPrivateData[] data)
        {
            // The minor version is always 0; the tests vary only the major.
            var section = new PrivateData { Version = new MpdVersion(major, 0) };
            section.Data.AddRange(data);
            return section;
        }

        [Fact]
        public void MpdFileSavesAndReadsBackTheScenePrivateData()
        {
            var anna = new PersonInfo(1, "Anna", new DateTime(2010, 8, 30, 12, 0, 0));
            var gps = new GpsInfo { GPSVersionID = new byte[] { 2, 2, 0, 0 }, LatitudeRef = "N", LatitudeDegree = new FractionType(35, 1) };
            var scene = new ScenePrivateData
            {
                MakersInfo = Section(1, new MakersInfo { ID = 1, Favorite = true, DCFDirNo = 100, RecModeName = "HA" }),
                Digest = Section(2, Mark(-5, 0x01, anna)),
                GpsInfo = Section(1, gps),
                ModeInfo = Section(1, new ModeInfo { ExtTimeAndDate = new PastTimeAndDate(2009, 1, 2, 3, 4, 5) }),
            };
            // A unique name in the temp folder keeps runs apart, and finally deletes the file even
            // when an assertion fails.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mpd");
            try
            {
                new MpdFile().SaveToMpdFile(scene, path);
                IScenePrivateData read = new MpdFile().ReadFromMpdFile(path);

                var makers = (IMakersInfo)read.MakersInfo.Data.Single();
                Assert.True(makers.Favorite);
                Assert.Equal(100, makers.DCFDirNo);
                Assert.Equal("HA", makers.RecModeName);
                // The digest section was saved with major version 2 while the other sections use
                // 1, so this shows the version is kept per section.
                Assert.Equal(2u, read.Digest.Version.MajorVersion);
                var mark = (DigestMarkIIS)read.Digest.Data.Single();
                Assert.Equal(-5, mark.Score);
                Assert.Equal(20000000, mark.InPoint100nsec);
                Assert.Equal(0x01, mark.Attribute.FaceFlags);
                Assert.Equal("Anna", mark.PersonList.Single().PersonName);
                var readGps = (IGpsInfo)read.GpsInfo.Data.Single();
                Assert.Equal(new byte[] { 2, 2, 0, 0 }, readGps.GPSVersionID);
                Assert.Equal(35u, readGps.LatitudeDegree.numerator);
                Assert.Equal(new PastTimeAndDate(2009, 1, 2, 3, 4, 5), ((IModeInfo)read.ModeInfo.Data.Single()).ExtTimeAndDate);
                // CameraInfo was never set, and it reads back as null rather than as an empty
                // section.
                Assert.Null(read.CameraInfo);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DataConvertCarriesPeopleThroughTheFaceFlags()
        {
            var anna = new PersonInfo(1, "Anna", new DateTime(2010, 8, 30));
            var ben = new PersonInfo(4, "Ben", new DateTime(2011, 1, 1));
            // Three marks: face flags 0x05 with both people, 0x01 with the first person only, and
            // 0x00 with nobody.
            var scene = new ScenePrivateData { Digest = Section(1, Mark(10, 0x05, anna, ben), Mark(3, 0x01, anna), Mark(1, 0x00)) };

            var convert = new DataConvert();
            ScenePrivateDataCLI cli = convert.ConvertToCLI(scene);
            // The face information lists each person once, by the priority given to the PersonInfo
            // constructor, 1 then 4, even though the first person appears in two marks.
            Assert.Equal(new byte[] { 1, 4 }, cli.FaceInfo.PersonInfoList.Select(p => p.Priority).ToArray());

            // Clearing the 100 ns in point and setting 45000 ticks of the 45 kHz clock makes the
            // reverse conversion derive it: 45000 / 45000 Hz is 1 s, which is 10000000 in 100 ns
            // units, as the last assertion checks.
            cli.Digest.digestMarkList[2].InPoint100nsec = 0;
            cli.Digest.digestMarkList[2].InPoint45kHz = 45000;
            var marks = convert.ConvertFromCLI(cli).Digest.Data.Cast<DigestMarkIIS>().ToList();
            // People come back from the face flags: 0x05 gives both, 0x01 the first person only,
            // and 0x00 nobody.
            Assert.Equal(new[] { "Anna", "Ben" }, marks[0].PersonList.Select(p => p.PersonName).ToArray());
            Assert.Equal(new[] { "Anna" }, marks[1].PersonList.Select(p => p.PersonName).ToArray());
            Assert.Empty(marks[2].PersonList);
            Assert.Equal(10000000, marks[2].InPoint100nsec);
        }

        [Fact]
        public void DataConvertLeavesEmptySectionsOut()
        {
            // Both sections have a version but no data items.
            var scene = new ScenePrivateData { CameraInfo = Section(1), GpsInfo = Section(1) };
            ScenePrivateDataCLI cli = new DataConvert().ConvertToCLI(scene);
            Assert.Null(cli.CameraInfo);
            Assert.Null(cli.GpsInfo);
        }
    }
}
