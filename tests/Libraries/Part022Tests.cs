/*
 * Covers three start-up helpers: the screen resolution check, the single-instance mutex, and the
 * confirmation flag kept in the current user's registry settings. The tests that use resources
 * install the generated text resource assembly first. The class joins the YTTextResource
 * collection, so it does not run alongside other tests that switch off serving that assembly.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Util.Resource;
using Xunit;

namespace Lorvolin.Tests.Libraries
{
    [Collection("YTTextResource")]
    public class Part022Tests
    {
        [Fact]
        public void ScreenOf1024x768x16OrMorePassesTheResolutionCheck()
        {
            YTTextResource.Install();
            // test.sh runs under xvfb-run, whose screen (1280x1024x24 on Debian) meets the minimum.
            Screen screen = Screen.PrimaryScreen;
            // The test checks the minimum itself, so the check below runs on a screen that should
            // pass and must return without throwing.
            Assert.True(screen.Bounds.Width >= 1024 && screen.Bounds.Height >= 768 && screen.BitsPerPixel >= 16);
            using (CResourceReader reader = new CResourceReader())
            {
                Module1.CheckScreenResolution(reader);
            }
        }

        [Fact]
        public void OnlyTheFirstInstanceGetsTheMutex()
        {
            YTTextResource.Install();
            // A fresh GUID in the name keeps the mutex from clashing with any other run.
            string name = "Lorvolin.Tests.Single." + Guid.NewGuid().ToString("N");
            using (CResourceReader reader = new CResourceReader())
            using (Mutex first = Module1.CreateSingleInstanceMutex(name, reader))
            {
                Assert.NotNull(first);
                // A second request for the same name, while the first mutex is held, returns null.
                Assert.Null(Module1.CreateSingleInstanceMutex(name, reader));
                // The first mutex is owned by this thread, so it is released before disposal.
                first.ReleaseMutex();
            }
        }

        [Fact]
        public unsafe void RegistryFlagWrittenByOneStoreIsReadByTheOther()
        {
            // Mono keeps HKEY_CURRENT_USER under $HOME/.mono/registry (MONO_REGISTRY_PATH moves only
            // HKEY_LOCAL_MACHINE), so the value is removed again at the end.
            string settings = "Software\\" + Application.CompanyName + "\\" + Application.ProductName + "\\Settings";
            bool flag = true;
            try
            {
                using (CRegistryData data = new CRegistryData())
                using (SettingsStore store = new SettingsStore())
                {
                    // GetConfirmationFlag overwrites the initial true with false here.
                    data.GetConfirmationFlag(&flag);
                    Assert.False(flag);
                    data.SetConfirmationFlag(true);
                    // SettingsStore reads what CRegistryData wrote, and below CRegistryData sees
                    // what the store wrote, so both share the one Init value.
                    store.ReadInitFlag(&flag);
                    Assert.True(flag);
                    store.WriteInitFlag(false);
                    data.GetConfirmationFlag(&flag);
                    Assert.False(flag);
                }
            }
            finally
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(settings, true))
                {
                    // With false, DeleteValue does not throw if the value is missing; a null key
                    // means the settings key never existed.
                    if (key != null) key.DeleteValue("Init", false);
                }
            }
        }
    }
}
