/*
 * Checks that a log saved from a connected window can be loaded back, and that a log the program
 * cannot read is refused. SaveAfterConnect connects, raises LogSaveStart and returns the saved
 * path together with the serials read while connected. The first test loads that file in a new
 * window that never connects, and expects the same serials and History mode. The second test
 * re-encrypts the log with a raised major version and also writes a three-byte file; it expects
 * both loads to fail with FileError. Each test deletes its files in finally, even when an
 * assertion fails.
 */
using System;
using System.IO;
using System.Text;
using Lorvolin.ApplicationFramework;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Job 5: log save (LogSaveStart, LogManager, AES file) and log load (LogLoad). The command line's -HISTORY
    /// raises the same LogLoad through the window's OnFunctionAction, whose key check refuses it here (no key).
    /// </summary>
    public class LogJobTests
    {
        /// <summary>Saves a log after a connect and returns its path.</summary>
        private static string SaveAfterConnect(out string serials)
        {
            // The window is disposed before the path is returned, so the saved file outlives the
            // window that wrote it.
            using (var window = new MainWindow())
            {
                Assert.True(window.Connect());
                // The serials are read while the port is open, so the load test can compare them
                // with the values the loaded log restores.
                serials = window.Manager.ConnectionControl.SerialNo + "/" + window.Manager.MotorControl.GetSerialNo();
                var e = window.Act(RequestEventType.LogSaveStart);
                var result = Assert.IsType<ResultParameter>(e.Data);
                Assert.Equal(ResultParamType.Success, result.Parameter);
                // On Success the result's Value carries the full path of the log that was written.
                return (string)result.Value;
            }
        }

        [Fact]
        public void SavedLogLoadsBackInAFreshWindowWithTheSameValues()
        {
            string serials;
            string path = SaveAfterConnect(out serials);
            try
            {
                Assert.Equal(".pctd", Path.GetExtension(path));
                // named by the display's and the motor's serials, the motor's unit and production date
                Assert.StartsWith("00074565-012345-NUA125RA-20160415-", Path.GetFileName(path));
                // The section header must not appear in the raw bytes, which shows the log is
                // stored encrypted and not as plain text.
                Assert.DoesNotContain("[File]", Encoding.UTF8.GetString(File.ReadAllBytes(path)));
                using (var window = new MainWindow())
                {
                    // This window is never connected, so the serials and model it shows can only
                    // come from the log itself.
                    var e = window.Act(RequestEventType.LogLoad, path);
                    Assert.Equal(ResultParamType.Success, ((ResultParameter)e.Data).Parameter);
                    Assert.Equal(ApplicationMode.History, window.Manager.ApplicationMode);
                    Assert.Equal("PCT16S36", window.Manager.MotorControl.ModelName);
                    Assert.Equal(serials, window.Manager.ConnectionControl.SerialNo + "/" + window.Manager.MotorControl.GetSerialNo());
                    Assert.Equal("74565/012345", serials);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void LogOfANewerProgramVersionOrNotALogIsRefused()
        {
            string serials;
            string path = SaveAfterConnect(out serials);
            string junk = path + ".junk";
            try
            {
                // The same log, its [File] Version raised above the running program's.
                using (var aes = new AesCryptWrapper())
                {
                    string text = Encoding.UTF8.GetString(aes.Decrypt(path));
                    // at points just past "Version="; for a value such as 1.2.3, parts becomes 1,
                    // 2, 3 and the major part is raised to 2.
                    int at = text.IndexOf("Version=", StringComparison.Ordinal) + "Version=".Length;
                    // The version value ends at the carriage return of its line.
                    int end = text.IndexOf('\r', at);
                    string[] parts = text.Substring(at, end - at).Split('.');
                    parts[0] = (int.Parse(parts[0]) + 1).ToString();
                    // Only the version text is replaced; everything before and after it is kept
                    // byte for byte.
                    byte[] newer = Encoding.UTF8.GetBytes(text.Substring(0, at) + string.Join(".", parts) + text.Substring(end));
                    Assert.True(aes.Encrypt(path, newer, newer.Length));
                }
                // Three bytes cannot be a readable encrypted log, so this covers the "not a log"
                // case.
                File.WriteAllBytes(junk, new byte[] { 1, 2, 3 });
                using (var window = new MainWindow())
                {
                    var e = window.Act(RequestEventType.LogLoad, path);
                    Assert.Equal(ResultParamType.FileError, ((ResultParameter)e.Data).Parameter);
                    e = window.Act(RequestEventType.LogLoad, junk);
                    Assert.Equal(ResultParamType.FileError, ((ResultParameter)e.Data).Parameter);
                    // Neither refused load may switch the window into History mode.
                    Assert.NotEqual(ApplicationMode.History, window.Manager.ApplicationMode);
                }
            }
            finally
            {
                File.Delete(path);
                File.Delete(junk);
            }
        }
    }
}
