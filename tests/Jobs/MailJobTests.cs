using System.IO;
using System.Linq;
using System.Threading;
using Lorvolin.MaintenanceSystem.View.External;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// The Mail job (FunctionManager.OnMail) hands the last log to sendmail.exe beside the program;
    /// the mail program stand-in (stubs/sendmail) leaves the message in its outbox.
    /// </summary>
    public class MailJobTests
    {
        [Fact]
        public void MailJobLeavesTheMessageWithTheLogAttachedInTheOutbox()
        {
            string log = Path.Combine(Path.GetTempPath(), "01234567-PCT16S36-1-20160415-261213.pctd");
            File.WriteAllBytes(log, new byte[] { 0x50, 0x43, 0x54, 0x44, 0x00, 0xFF });

            // As OnMail and ProcessStart do it.
            IMailService service = Lorvolin.MaintenanceSystem.View.External.Factory.CrateMailService();
            service.AttachMent = log;
            var exited = new ManualResetEvent(false);
            service.ProcessExited += (sender, e) => exited.Set();

            // The runner is the program here: sendmail.exe goes beside it as the build puts it beside the program.
            string exe = ((MailService)service).ExeFullPath;
            bool copied = !File.Exists(exe);
            if (copied)
            {
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(MailJobTests).Assembly.Location), "sendmail.exe"), exe);
            }
            string outbox = Path.Combine(Path.GetDirectoryName(exe), "outbox");
            string[] before = Directory.Exists(outbox) ? Directory.GetDirectories(outbox) : new string[0];
            try
            {
                service.ExecuteProcess();
                Assert.True(exited.WaitOne(20000));
                service.Finish();

                string message = Assert.Single(Directory.GetDirectories(outbox).Except(before));
                Assert.Contains("Attachment: " + Path.GetFileName(log), File.ReadAllText(Path.Combine(message, "message.txt")));
                Assert.Equal(File.ReadAllBytes(log), File.ReadAllBytes(Path.Combine(message, Path.GetFileName(log))));
                Directory.Delete(message, true);
            }
            finally
            {
                if (copied)
                {
                    File.Delete(exe);
                }
                File.Delete(log);
            }
        }
    }
}
