using System.IO;
using System.Linq;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Job 7: Mail (FunctionManager.OnMail) hands the last saved or opened log to sendmail.exe beside the program;
    /// the mail program stand-in (stubs/sendmail) leaves the message with the log in its outbox.
    /// </summary>
    public class MailJobTests
    {
        [Fact]
        public void MailJobLeavesTheMessageWithTheLastLogAttachedInTheOutbox()
        {
            using (var window = new MainWindow())
            {
                // The log the job attaches is the last one saved or opened (OnLogSave / OnLogLoad set it).
                string log = Path.Combine(MainWindow.RunDir, "01234567-PCT16S36-1-20160415-261213.pctd");
                File.WriteAllBytes(log, new byte[] { 0x50, 0x43, 0x54, 0x44, 0x00, 0xFF });
                window.Manager.LastHistoryPath = log;

                string outbox = Path.Combine(Path.GetDirectoryName(typeof(MailJobTests).Assembly.Location), "outbox");
                string[] before = Directory.Exists(outbox) ? Directory.GetDirectories(outbox) : new string[0];
                var mail = window.Act(RequestEventType.Mail).Data as ResultParameter;
                Assert.Equal(ResultParamType.Success, mail.Parameter);

                string message = null;
                Assert.True(window.WaitFor(() => (message = Directory.Exists(outbox) ? Directory.GetDirectories(outbox).Except(before).SingleOrDefault() : null) != null
                    && File.Exists(Path.Combine(message, "message.txt")), 20000));
                System.Threading.Thread.Sleep(200);
                Assert.Contains("Attachment: " + Path.GetFileName(log), File.ReadAllText(Path.Combine(message, "message.txt")));
                Assert.Equal(File.ReadAllBytes(log), File.ReadAllBytes(Path.Combine(message, Path.GetFileName(log))));
                Directory.Delete(message, true);
                File.Delete(log);
            }
        }
    }
}
