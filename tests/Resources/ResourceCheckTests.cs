/*
 * Checks that the resource table check passes on the tables beside the program and fails on
 * altered copies. The program files and resource XML are copied to a temporary folder, changed,
 * and checked in a new AppDomain based there. CheckInDomain stores its result as domain data,
 * which the test reads back. Three changes are tried in turn: an edited check string, removed
 * empty id attributes, and a notice table cut short. Between cases each domain is unloaded and the
 * notice file restored. The temporary folder is deleted at the end.
 */
using System.Linq;
using System;
using System.IO;
using Lorvolin.Framework.View.Resource.Factory;
using Xunit;

namespace Lorvolin.Tests.Resources
{
    public class ResourceCheckTests
    {
        private static string BinDir
        {
            // The folder holding the assembly that defines ResourceFactory.
            get { return Path.GetDirectoryName(typeof(ResourceFactory).Assembly.Location); }
        }

        [Fact]
        public void ResourceCheckPassesOnShippedTablesAndFailsOnBrokenOne()
        {
            Assert.True(ResourceFactory.ChkResource());

            // The managers cache their tables, so the broken copy is checked in a fresh domain
            // whose program folder holds the same files with one check entry changed.
            string dir = Path.Combine(Path.GetTempPath(), "lorvolin-rescheck-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppDomain domain = null;
            try
            {
                // Only .dll and .exe files are copied, so the new domain loads the same code from
                // the copy.
                foreach (string dll in Directory.GetFiles(BinDir, "*.*").Where(f => f.EndsWith(".dll") || f.EndsWith(".exe")))
                {
                    File.Copy(dll, Path.Combine(dir, Path.GetFileName(dll)));
                }
                foreach (string xml in Directory.GetFiles(Path.Combine(BinDir, "Resource"), "*.xml", SearchOption.AllDirectories))
                {
                    // Cutting off BinDir and its separator keeps each XML file's path under
                    // Resource.
                    string target = Path.Combine(dir, xml.Substring(BinDir.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(xml, target);
                }
                string notice = Path.Combine(dir, "Resource", "en", "Notice", "MainString.xml");
                // Changes the value of the ResourceCheck entry so it no longer matches the
                // expected string.
                File.WriteAllText(notice, File.ReadAllText(notice).Replace(
                    "id=\"ResourceCheck\" string=\"Maintenance\"", "id=\"ResourceCheck\" string=\"Maintenance 2\""));

                // ApplicationBase points the new domain's program folder at the copy, so its check
                // reads the altered tables.
                domain = AppDomain.CreateDomain("rescheck", null, new AppDomainSetup { ApplicationBase = dir });
                domain.DoCallBack(CheckInDomain);
                // The bool crosses domains as boxed data, so the result is compared as an object.
                Assert.Equal(false, domain.GetData("ok"));

                // Group entries written without an id attribute keep their table whole.
                AppDomain.Unload(domain);
                domain = null;
                // The notice table is restored from the program folder first, so only the error
                // table change is tested here.
                File.Copy(Path.Combine(BinDir, "Resource", "en", "Notice", "MainString.xml"), notice, true);
                string errors = Path.Combine(dir, "Resource", "en", "ErrorSet", "ErrorString.xml");
                File.WriteAllText(errors, File.ReadAllText(errors).Replace("<smart.string id=\"\" group=", "<smart.string group="));
                domain = AppDomain.CreateDomain("rescheck2", null, new AppDomainSetup { ApplicationBase = dir });
                domain.DoCallBack(CheckInDomain);
                Assert.Equal(true, domain.GetData("ok"));

                // A table cut short after its check entry (a copy broken off) fails the check.
                AppDomain.Unload(domain);
                // The domain is cleared once unloaded, so finally does not unload it twice.
                domain = null;
                string text = File.ReadAllText(notice);
                // Keeps the text up to and including the end of the line holding the ResourceCheck
                // entry.
                File.WriteAllText(notice, text.Substring(0, text.IndexOf('\n', text.IndexOf("id=\"ResourceCheck\"")) + 1));
                domain = AppDomain.CreateDomain("rescheck3", null, new AppDomainSetup { ApplicationBase = dir });
                domain.DoCallBack(CheckInDomain);
                Assert.Equal(false, domain.GetData("ok"));
            }
            finally
            {
                if (domain != null)
                {
                    AppDomain.Unload(domain);
                }
                Directory.Delete(dir, true);
            }
        }

        private static void CheckInDomain()
        {
            // Runs inside the new domain, and the result is handed back through domain data.
            AppDomain.CurrentDomain.SetData("ok", ResourceFactory.ChkResource());
        }
    }
}
