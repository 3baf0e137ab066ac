/*
 * Checks FileListing.ListFiles on a temporary folder holding a log file and a text file at the top
 * and another log file in a subfolder. With a pattern it returns only the matching top-level
 * files, with full path, size in bytes and last write time in local time. Without a pattern it
 * returns every top-level file but nothing from the subfolder.
 */
using System;
using System.IO;
using Xunit;

namespace Lorvolin.Tests.Libraries
{
    public class Part008Tests
    {
        [Fact]
        public void ListsTheMatchingFilesOfTheTopFolderWithSizeAndLocalTimes()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lorvolin-list-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            try
            {
                File.WriteAllText(Path.Combine(dir, "a.log"), "12345");
                File.WriteAllText(Path.Combine(dir, "b.txt"), "1");
                File.WriteAllText(Path.Combine(dir, "sub", "c.log"), "1");
                DateTime written = new DateTime(2020, 2, 29, 13, 14, 15, DateTimeKind.Local);
                // A fixed local write time lets the entry's time, including its kind, be compared
                // exactly.
                File.SetLastWriteTime(Path.Combine(dir, "a.log"), written);

                FileEntry[] entries = FileListing.ListFiles(dir, "*.log");

                FileEntry entry = Assert.Single(entries);
                Assert.Equal(Path.Combine(dir, "a.log"), entry.FileName);
                Assert.Equal(5, entry.Size);
                Assert.Equal(written, entry.LastWriteTime);
                Assert.Equal(DateTimeKind.Local, entry.LastWriteTime.Kind);
                // The result is two: a.log and b.txt, since the subfolder and its file are not
                // counted.
                Assert.Equal(2, FileListing.ListFiles(dir).Length);
            }
            finally
            {
                // The recursive delete removes the subfolder as well.
                Directory.Delete(dir, true);
            }
        }
    }
}
