/*
 * Checks IniFileUtil's profile writes by reading them back through the program's own
 * private-profile import declarations, which are reached by reflection. A later write replaces an
 * earlier one, and integers are written in a form the integer read understands. Missing keys or
 * sections return the given default.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using Lorvolin.MaintenanceSystem.View.Utility;
using Xunit;

namespace Lorvolin.Tests.Win32
{
    public class IniFileTests
    {
        // The program's own KERNEL32.DLL declarations (internal class DllImport), sent to the
        // stand-in stubs/win32 by the dllmap in the program's config.
        private static object Call(string name, params object[] args)
        {
            // Call finds the method by name, and the arguments must match its parameter types
            // exactly, hence the unsigned 256u sizes at the call sites.
            Type t = typeof(IniFileUtil).Assembly.GetType("Lorvolin.MaintenanceSystem.View.Utility.DllImport");
            return t.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
        }

        [Fact]
        public void IniFileWrittenAndReadThroughPrivateProfileCalls()
        {
            string path = Path.Combine(Path.GetTempPath(), "lorvolin-mail-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                IniFileUtil ini = new IniFileUtil(path);
                ini.WritePrivateProfileString("Input", "Subject", "Log ü");
                ini.WritePrivateProfileInt("Input", "Count", 3);
                ini.WritePrivateProfileString("Input", "Subject", "Log 2");

                StringBuilder sb = new StringBuilder(256);
                // The return value is the number of characters copied, 5 for "Log 2", which shows
                // that the second write replaced the first.
                Assert.Equal(5u, Call("GetPrivateProfileString", "Input", "Subject", "none", sb, 256u, path));
                Assert.Equal("Log 2", sb.ToString());
                Assert.Equal(3u, Call("GetPrivateProfileInt", "Input", "Count", 0, path));
                // For a missing key the buffer is filled with the default "none".
                Call("GetPrivateProfileString", "Input", "AttachMent", "none", sb, 256u, path);
                Assert.Equal("none", sb.ToString());
                // A missing section gives the default 7.
                Assert.Equal(7u, Call("GetPrivateProfileInt", "Other", "Count", 7, path));
            }
            finally
            {
                // The temporary profile file is removed even when an assertion fails.
                File.Delete(path);
            }
        }
    }
}
