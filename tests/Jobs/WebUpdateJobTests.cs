using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.MaintenanceSystem.View.Utility;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// The web update job's firmware step against the web update stand-in (stubs/webupdate/serve.sh),
    /// started here on a free port of 127.0.0.1 with its own site folder.
    /// </summary>
    public class WebUpdateJobTests : IDisposable
    {
        private static readonly string Serve = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(WebUpdateJobTests).Assembly.Location), "../../../../stubs/webupdate/serve.sh"));
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "webupdate-" + Guid.NewGuid().ToString("N"));
        private readonly string _site;
        private readonly Form _form = new Form();
        private readonly IniStreamFileUtil _iniUtil = new IniStreamFileUtil();
        private readonly Job _job;

        /// <summary>AllWebUpdate with the download its firmware search uses (DownLoadExecute).</summary>
        private sealed class Job : AllWebUpdate
        {
            public Job(Form form, IniStreamFileUtil iniUtil) : base(form, iniUtil, null, null) { }

            public bool Fetch(string url, string dir, out string path)
            {
                _webAccessCtrl = new AppWebUpdateCtrl(_iniUtil);
                return DownLoadExecute(dir, url, null, out path);
            }
        }

        public WebUpdateJobTests()
        {
            _site = Path.Combine(_dir, "site");
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Run("start " + port);

            // The [WebUpdate] settings as webUpdate.dat ships them, pointing at this stand-in.
            string ini = Path.Combine(_dir, "webUpdate.ini");
            File.WriteAllText(ini, string.Format("[BASE]\ncheck=1\n[WebUpdate]\nUrl=http://127.0.0.1:{0}/\nCertificateCheck=0\nTimeOut=10\n", port));
            Assert.True(_iniUtil.Load(ini, false));
            _job = new Job(_form, _iniUtil);
        }

        private void Run(string args)
        {
            var start = new ProcessStartInfo("bash", "\"" + Serve + "\" " + args) { UseShellExecute = false };
            start.EnvironmentVariables["WEBUPDATE_SITE"] = _site;
            using (Process p = Process.Start(start))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        public void Dispose()
        {
            Run("stop");
            _form.Dispose();
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void FirmwareInfoOnTheServerLeadsToTheNewerPackage()
        {
            // The update-info file is fetched as CheckFirmUpdateFunction fetches it.
            var ctrl = new AppWebUpdateCtrl(_iniUtil);
            string url = ctrl.GetPctWebPath() + "MaintenanceFirmInfo/UpdateInfo/FrmUpdateInfo.xml";
            string info = Path.Combine(_dir, "FrmUpdateInfo.xml");
            WebExceptionStatus status;
            Assert.True(ctrl.Download(ctrl.CreateHttpObject(ctrl.GetCurrentLoginID(), ctrl.GetCurrentPassword(), url), info, out status));

            var infos = new Dictionary<string, List<FrmUpdateInfo>>();
            Assert.True(FrmUpdateXMLUtil.ParseUpdateXML(info, ref infos));
            // The repair unit name of a bike whose control unit answers with a version error.
            FrmUpdateInfo firmware = Assert.Single(infos["REP01S"]);
            Assert.Equal("0200", firmware.FrmVersion);

            // The package and its .crc, as SearchUpdateFrmFileFunction downloads it.
            string frm;
            Assert.True(_job.Fetch(firmware.UpdateFileURL, _dir, out frm));
            Assert.Equal(Path.Combine(_dir, "LVFW0200.frm"), frm);
            Assert.True(File.Exists(frm));
        }

        [Fact]
        public void PackageWhoseCrcDoesNotMatchIsRefused()
        {
            File.WriteAllText(Path.Combine(_site, "firmware", "LVFW0200.crc"), new string('0', 32) + "\n");
            string url = new AppWebUpdateCtrl(_iniUtil).GetPctWebPath() + "firmware/LVFW0200.frm";

            string frm;
            Assert.False(_job.Fetch(url, _dir, out frm));
            Assert.Equal(ResultParamType.UpdateConfirmError, _job.LastResultParam);
            Assert.Empty(Directory.GetFiles(_dir, "LVFW0200.*"));
        }
    }
}
