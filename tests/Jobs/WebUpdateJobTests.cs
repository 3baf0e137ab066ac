/*
 * Runs the web update job against a local HTTP server script. xUnit builds a new instance for each
 * test, so every test gets its own temp folder, its own site folder and its own server on a free
 * loopback port. The constructor starts the server and Dispose stops it, then deletes the folder.
 * Two tests go through the connected window's WebUpdaeExecute request. One calls the download step
 * directly through the nested Job subclass, and one drives WebAccessCtrl.Download against a raw
 * TCP server that cuts the body short.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.MaintenanceSystem.View.Utility;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Job 11: the web update (WebUpdaeExecute) against the web update stand-in (stubs/webupdate/serve.sh),
    /// started here on a free port of 127.0.0.1 with its own site folder and the application version it offers.
    /// </summary>
    public class WebUpdateJobTests : IDisposable
    {
        /// <summary>
        /// The script is located relative to the test assembly's folder, four levels up.
        /// </summary>
        private static readonly string Serve = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(WebUpdateJobTests).Assembly.Location), "../../../../stubs/webupdate/serve.sh"));
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "webupdate-" + Guid.NewGuid().ToString("N"));
        private readonly string _site;
        private readonly string _url;

        /// <summary>AllWebUpdate with the download its firmware search uses (DownLoadExecute).</summary>
        private sealed class Job : AllWebUpdate
        {
            public Job(Form form, IniStreamFileUtil iniUtil) : base(form, iniUtil, null, null) { }

            public bool Fetch(string url, string dir, out string path)
            {
                // The download needs a web access control, which Fetch builds from the same ini
                // before calling the protected DownLoadExecute.
                _webAccessCtrl = new AppWebUpdateCtrl(_iniUtil);
                return DownLoadExecute(dir, url, null, out path);
            }
        }

        public WebUpdateJobTests()
        {
            _site = Path.Combine(_dir, "site");
            // Port 0 makes the OS pick a free port; the listener is stopped so the script can bind
            // that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _url = string.Format("http://127.0.0.1:{0}/", port);
            Run("start " + port, "0.0.0.1");
        }

        private void Run(string args, string appVersion)
        {
            // The script path is quoted so a folder with spaces still runs.
            var start = new ProcessStartInfo("bash", "\"" + Serve + "\" " + args) { UseShellExecute = false };
            start.EnvironmentVariables["WEBUPDATE_SITE"] = _site;
            start.EnvironmentVariables["WEBUPDATE_APP_VERSION"] = appVersion;
            using (Process p = Process.Start(start))
            {
                p.WaitForExit();
                // A nonzero exit fails the test, even when it happens during construction or
                // Dispose.
                Assert.Equal(0, p.ExitCode);
            }
        }

        public void Dispose()
        {
            Run("stop", "");
            Directory.Delete(_dir, true);
        }

        /// <summary>The main window, connected, with [WebUpdate] Url pointing at this stand-in.</summary>
        private MainWindow Window()
        {
            var window = new MainWindow();
            Assert.True(window.Connect());
            window.IniUtil.AddData("WebUpdate", "Url", _url);
            // The stand-in's port never goes away: no unplug/replug wait ([FirmUpdate] timeout).
            window.IniUtil.AddData("FirmUpdate", "timeout", "0");
            return window;
        }

        [Fact]
        public void WebUpdateWritesTheNewerFirmwareOfTheServerToTheBike()
        {
            string taken = Path.Combine(MainWindow.RunDir, "firmware-03.bin");
            // The old image is deleted first, so the byte read at the end proves this run wrote
            // it.
            File.Delete(taken);
            using (MainWindow window = Window())
            {
                string folder = window.Manager.UpdateFirmPath;
                // Downloads land in this test's folder; the old path is restored in finally so the
                // window's settings are left as they were.
                window.Manager.UpdateFirmPath = _dir;
                try
                {
                    var result = (ResultParameter)window.Act(RequestEventType.WebUpdaeExecute, new AppUpdateParameter(false)).Data;
                    Assert.Equal(ResultParamType.Success, result.Parameter);
                    var check = (AppWebUpdateResultParameter)result.Value;
                    Assert.False(check.IsAppUpdate);
                    Assert.True(check.IsMotorUpdate && check.IsControlUpdate);
                    Assert.Equal(ResultParamType.BikeFirmUpdateSuccess, check.BikeUpdateResult.Parameter);
                }
                finally
                {
                    window.Manager.UpdateFirmPath = folder;
                }
            }
            // downloaded beside the other packages, and the motor image (first byte 30) is in the bike
            Assert.True(File.Exists(Path.Combine(_dir, "NUA125RA001.frm")));
            Assert.Equal(0x30, File.ReadAllBytes(taken)[0]);
        }

        [Fact]
        public void WebUpdateStartsTheUpdaterOfANewerApplication()
        {
            Run("start " + new Uri(_url).Port, "99.0.0.0");
            string log = Path.Combine(Path.GetTempPath(), "UpdatePatch.log");
            File.Delete(log);
            using (MainWindow window = Window())
            {
                // The queued Yes answers the window's question whether to run the application
                // update.
                window.Answers.Enqueue(DialogResult.Yes);
                var result = (ResultParameter)window.Act(RequestEventType.WebUpdaeExecute, new AppUpdateParameter(false)).Data;
                Assert.Equal(ResultParamType.Success, result.Parameter);
                Assert.True(((AppWebUpdateResultParameter)result.Value).IsAppUpdate);
            }
            // UpdatePatch.exe from the package ran from the extract folder with the restart argument
            Assert.True(SpinWait.SpinUntil(() => File.Exists(log), 10000));
            Assert.Contains("extract", File.ReadAllText(log));
        }

        [Fact]
        public void PackageWhoseCrcDoesNotMatchIsRefused()
        {
            // This replaces the checksum file that the site serves for the package, so the
            // checksum no longer matches the package.
            File.WriteAllText(Path.Combine(_site, "firmware", "NUA125RA001.crc"), new string('0', 32) + "\n");
            var iniUtil = new IniStreamFileUtil();
            string ini = Path.Combine(_dir, "webUpdate.ini");
            // The test builds its own ini instead of using the window's, giving the control only
            // what it reads here.
            File.WriteAllText(ini, "[BASE]\ncheck=1\n[WebUpdate]\nUrl=" + _url + "\nCertificateCheck=0\nTimeOut=10\n");
            Assert.True(iniUtil.Load(ini, false));
            using (var form = new Form())
            {
                var job = new Job(form, iniUtil);
                string frm;
                Assert.False(job.Fetch(_url + "firmware/NUA125RA001.frm", _dir, out frm));
                Assert.Equal(ResultParamType.UpdateConfirmError, job.LastResultParam);
            }
            // A refused package leaves no file with its base name in the folder.
            Assert.Empty(Directory.GetFiles(_dir, "NUA125RA001.*"));
        }

        [Fact]
        public void DownloadCutShortIsNotTakenAsDone()
        {
            // a server that announces 100 bytes and closes the connection after 10
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var server = listener.AcceptTcpClientAsync().ContinueWith(t =>
            {
                using (TcpClient client = t.Result)
                {
                    NetworkStream s = client.GetStream();
                    var request = new StreamReader(s, Encoding.ASCII);
                    // The loop reads request headers up to the blank line, or up to the end of the
                    // stream, before replying.
                    while (!string.IsNullOrEmpty(request.ReadLine())) { }
                    // The reply claims 100 bytes but carries 10; leaving the using block closes
                    // the connection.
                    byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 100\r\n\r\n0123456789");
                    s.Write(reply, 0, reply.Length);
                }
            });
            var web = new WebAccessCtrl();
            WebExceptionStatus status;
            string url = string.Format("http://127.0.0.1:{0}/NUA125RA001.frm", ((IPEndPoint)listener.LocalEndpoint).Port);
            // Download must report failure for the short body rather than treating the file as
            // complete.
            Assert.False(web.Download(web.CreateHttpObject(url), Path.Combine(_dir, "NUA125RA001.frm"), out status));
            // Waiting on the server task makes sure it finished, and any exception it threw
            // surfaces here.
            Assert.True(server.Wait(10000));
            listener.Stop();
        }
    }
}
