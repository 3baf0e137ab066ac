/*
 * Tests SerialManagement over a port named COM3, which Mono looks up in the working directory. The
 * first test talks to the bike that test.sh starts: connect, a control command, a motor block
 * read, write and read-back, a battery sub-frame and an unknown command. The second test suspends
 * the bike's process to get a timeout. The third builds its own pty pair with socat, reads the
 * connect request and answers it by hand with a bad check value. Each test runs inside InPortDir,
 * and the block test writes the original block back so later tests read it unchanged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.MaintenanceSystem.View.Utility;
using Xunit;

namespace Lorvolin.Tests.Device
{
    /// <summary>
    /// SerialManagement as ConnectManager uses it, against the bike stand-in that test.sh starts
    /// (stubs/bike/run-bike.sh: port COM3 in BIKE_RUN_DIR, listed in the SERIALCOMM registry).
    /// </summary>
    public class SerialManagementTests
    {
        /// <summary>
        /// Falls back to run/bike relative to the working directory when BIKE_RUN_DIR is not set.
        /// </summary>
        private static readonly string RunDir = Environment.GetEnvironmentVariable("BIKE_RUN_DIR") ?? "run/bike";

        /// <summary>Runs with the working directory in which Mono finds the port COM3.</summary>
        private static void InPortDir(string dir, Action action)
        {
            // The working directory belongs to the whole process, so it is saved here and restored
            // in finally even when the action throws.
            string saved = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try { action(); }
            finally { Environment.CurrentDirectory = saved; }
        }

        private static Process Run(string file, string args)
        {
            // With UseShellExecute false the program is started directly, with no shell in
            // between.
            return Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
        }

        [Fact]
        public void ConnectFindsTheBikeAndDecodesItsAnswers()
        {
            InPortDir(RunDir, () =>
            {
                var serial = new SerialManagement(new IniStreamFileUtil());
                try
                {
                    // The control unit's connect code comes back as a ResultParamType number.
                    Assert.True(serial.Connect());
                    // The cast to int makes the assertion compare the raw number of the enum
                    // value.
                    Assert.Equal(16, (int)serial.GetResultParamType(serial.LastResult));

                    Assert.True(serial.WriteCommand(CommunicationTypeMode.MaintenanceToControl, 0x04, null, 3));
                    byte[] create = serial.GetResultData(true);
                    Assert.Equal(15, create.Length);
                    Assert.Equal(0x10, create[0]);

                    // Block read, write and read back, with the block sum BlockBase computes.
                    Assert.True(serial.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, 0x0A, new byte[] { 0x0F }, 3));
                    // The answer repeats the requested block number 0x0F.
                    Assert.Equal(0x0F, serial.GetResultBlkNo());
                    byte[] block = serial.GetResultBlkData();
                    Assert.Equal(128, block.Length);
                    // The sum covers bytes 0 to 123, the end index being inclusive: 128 − 4 − 1 =
                    // 123. It is then compared big-endian with bytes 124 to 127, so block[124] is
                    // the high byte.
                    uint sum = (uint)BlockBase.CreateBlockDataCheckSum(block, 0, 123);
                    Assert.Equal(sum, (uint)((block[124] << 24) | (block[125] << 16) | (block[126] << 8) | block[127]));

                    // Byte 10 is changed on a copy, so the original stays available to restore the
                    // bike's block.
                    byte[] changed = (byte[])block.Clone();
                    changed[10]++;
                    // The changed block is written first and the original second, so the bike ends
                    // with the block it had before the test.
                    foreach (byte[] data in new[] { changed, block })
                    {
                        // The write payload is the block number followed by the 128 block bytes.
                        // The test expects 0 in the second byte of the answer data.
                        Assert.True(serial.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, 0x12, new byte[] { 0x0F }.Concat(data).ToArray(), 3));
                        Assert.Equal(0, serial.GetResultData(true)[1]);
                        Assert.True(serial.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, 0x0A, new byte[] { 0x0F }, 3));
                        Assert.Equal(data, serial.GetResultBlkData());
                    }

                    // Battery: no command byte, the sub-frame is the payload both ways.
                    Assert.True(serial.WriteCommand(CommunicationTypeMode.MaintenanceToBattery, null,
                        new byte[] { 0xFF, 0xFF, 0x01, 0xA0, 0xFF, 0x60 }, 3));
                    // Only the first six bytes of the battery answer are checked, so any bytes
                    // after them may differ.
                    byte[] battery = serial.GetResultData(false);
                    Assert.Equal(new byte[] { 0xFF, 0xFF, 0x02, 0xFF, 0x00, 0x0C }, battery.Take(6).ToArray());

                    // A command the bike does not know is answered, but not done.
                    Assert.True(serial.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, 0x77, null, 3));
                    // The bike does answer, so WriteCommand returns true, but the answer's data
                    // fails verification and the result is Failed.
                    Assert.False(serial.IsResultVerifyData());
                    Assert.Equal(ResultParamType.Failed, serial.GetResultParamType(serial.LastResult));
                }
                finally
                {
                    // Closing in finally frees COM3 for the next test even when an assertion
                    // fails.
                    serial.Close();
                }
            });
        }

        [Fact]
        public void SilentBikeIsReportedAsTimeOut()
        {
            // bike.pid holds the pid of socat. pgrep -P lists its child process, which is the bike
            // that gets suspended.
            string socat = File.ReadAllText(Path.Combine(RunDir, "bike.pid")).Trim();
            Process find = Process.Start(new ProcessStartInfo("pgrep", "-P " + socat) { UseShellExecute = false, RedirectStandardOutput = true });
            // The output is read to its end before WaitForExit, the usual order with redirected
            // output, so a full pipe cannot block both processes.
            string bike = find.StandardOutput.ReadToEnd().Trim();
            find.WaitForExit();

            InPortDir(RunDir, () =>
            {
                var serial = new SerialManagement(new IniStreamFileUtil());
                // The timeout is set before Connect so that only this short limit applies to the
                // command that gets no answer.
                serial.CommandTimeout = 300;
                try
                {
                    Assert.True(serial.Connect());
                    // SIGSTOP freezes the bike but keeps the port open, so the command is sent and
                    // no answer comes.
                    Run("kill", "-STOP " + bike).WaitForExit();
                    Assert.False(serial.WriteCommand(CommunicationTypeMode.MaintenanceToControl, 0x04, null, 2));
                    // A silent port gives TimeOut as the result, not a receiving error.
                    Assert.Equal(ResultParamType.TimeOut, serial.LastResult.Parameter);
                }
                finally
                {
                    // SIGCONT in finally resumes the bike even if an assertion failed, so later
                    // tests find it answering.
                    Run("kill", "-CONT " + bike).WaitForExit();
                    serial.Close();
                }
            });
        }

        [Fact]
        public void AnswerWithBadCheckValueIsRejected()
        {
            // A port whose far end the test answers itself: COM3 in its own directory.
            string dir = Path.Combine(Path.GetTempPath(), "serial-peer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // socat links two raw ptys without echo: the program opens dir/COM3 and the test reads
            // and writes dir/peer.
            Process pair = Run("socat", string.Format("pty,link={0}/COM3,raw,echo=0 pty,link={0}/peer,raw,echo=0", dir));
            try
            {
                // Waits up to 50 × 100 ms = 5 s for socat to create the peer link.
                for (int i = 0; i < 50 && !File.Exists(Path.Combine(dir, "peer")); i++) System.Threading.Thread.Sleep(100);
                InPortDir(dir, () =>
                {
                    var serial = new SerialManagement(new IniStreamFileUtil());
                    serial.CommandTimeout = 500;
                    using (var peer = new FileStream(Path.Combine(dir, "peer"), FileMode.Open, FileAccess.ReadWrite))
                    {
                        // Connect runs on a task because it blocks until an answer arrives, and
                        // this thread must write that answer.
                        Task<bool> connect = Task.Run(() => serial.Connect());
                        byte[] request = new byte[7];
                        // Read may return fewer bytes than asked, so the loop keeps reading until
                        // all 7 request bytes are in.
                        for (int got = 0; got < request.Length;) got += peer.Read(request, got, request.Length - got);

                        // The answer as the control unit gives it (02 05 00 03 06 FF 10, crc 75 A3), its crc spoilt.
                        byte[] answer = { 0x02, 0x05, 0x00, 0x03, 0x06, 0xFF, 0x10, 0x75, 0xA4 };
                        peer.Write(answer, 0, answer.Length);
                        peer.Flush();
                        // Result blocks until Connect has seen the answer. Connect must return
                        // false even though an answer arrived.
                        Assert.False(connect.Result);
                        Assert.Equal(ResultParamType.ReceivingDataError, serial.LastResult.Parameter);
                        // request[4] must be 0xFF.
                        Assert.Equal(0xFF, request[4]);
                        // CreateCrc over request bytes 1 to 4 must equal bytes 5 and 6. So the
                        // request is one leading byte, four checked bytes and a two-byte check
                        // value.
                        Assert.Equal(serial.CreateCrc(request.Skip(1).Take(4).ToArray(), 4), request.Skip(5).ToArray());
                    }
                    serial.Close();
                });
            }
            finally
            {
                // Killing socat removes the ptys before their directory is deleted with everything
                // in it.
                pair.Kill();
                Directory.Delete(dir, true);
            }
        }
    }
}
