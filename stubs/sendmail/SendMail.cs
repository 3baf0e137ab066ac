// Stand-in for the mail program sendmail.exe that the Mail job starts. It sends
// nothing: it reads the hand-off file the program wrote (sendmail.exe -IO "<temp>\EXP_SENDMAIL.xml",
// an ini file: [Input] Subject, Message, AttachMent) and leaves the message in the outbox folder
// beside this exe, one folder per message holding message.txt and a copy of the attachment.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace SendMail
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string file = null;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (string.Equals(args[i], "-IO", StringComparison.OrdinalIgnoreCase)) file = args[i + 1];
            }
            if (file == null || !File.Exists(file))
            {
                Console.Error.WriteLine("usage: sendmail.exe -IO <mail file>");
                return 1;
            }

            Dictionary<string, string> input = ReadSection(file, "Input");
            string subject, message, attachment;
            input.TryGetValue("Subject", out subject);
            input.TryGetValue("Message", out message);
            input.TryGetValue("AttachMent", out attachment);

            string dir = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "outbox",
                                      DateTime.Now.ToString("yyyyMMdd-HHmmss-fff"));
            Directory.CreateDirectory(dir);
            var text = new StringBuilder();
            // The program names no recipient; the mail window this stands in for asks the user.
            text.Append("To: \n");
            text.Append("Subject: ").Append(subject).Append('\n');
            if (!string.IsNullOrEmpty(attachment))
            {
                string local = attachment.Replace('\\', '/');
                File.Copy(local, Path.Combine(dir, Path.GetFileName(local)));
                text.Append("Attachment: ").Append(Path.GetFileName(local)).Append('\n');
            }
            text.Append('\n').Append(message).Append('\n');
            File.WriteAllText(Path.Combine(dir, "message.txt"), text.ToString());
            Console.WriteLine(dir);

            // The program counts the start as done only while the mail window is still open
            // (ExternalAppService waits for it to become idle), so stay up as that window would.
            Thread.Sleep(2000);
            return 0;
        }

        /// <summary>key=value lines of one [section], as the private-profile calls read them.</summary>
        private static Dictionary<string, string> ReadSection(string file, string section)
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                {
                    int end = line.IndexOf(']');
                    inSection = end > 0 && string.Equals(line.Substring(1, end - 1).Trim(), section, StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection && !line.StartsWith(";") && line.IndexOf('=') > 0)
                {
                    int eq = line.IndexOf('=');
                    values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            return values;
        }
    }
}
