/*
 * Checks two dialogs used for key checks before a job. PasswordDialog compares an entry with the
 * password stored in the USB key section of the settings, case-sensitively, and rejects everything
 * when no password is stored. ConnectModuleDialog's check is run on a pseudo-terminal where
 * nothing answers, and on an empty port name; both give an unknown maker type.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.MaintenanceSystem.View.Utility;
using Xunit;

namespace Lorvolin.Tests.Screens
{
    /// <summary>
    /// The dialogs MediaBrowserMain puts in front of a job when the [UsbKey] type asks for a
    /// password or for the attestation key.
    /// </summary>
    public class KeyDialogTests
    {
        [Fact]
        public void PasswordDialogAcceptsOnlyThePasswordOfTheSettings()
        {
            var ini = new IniStreamFileUtil();
            ini.AddData(IniFileDefine.USBKEY_SECTION_NAME, IniFileDefine.USBKEY_KEY_NAME_PASSWORD, "Shop-1234");
            using (var dialog = new PasswordDialog(ini))
            {
                // This entry differs only in case and is rejected.
                Assert.False(dialog.IsPassword("shop-1234"));
                Assert.False(dialog.IsPassword(""));
                Assert.True(dialog.IsPassword("Shop-1234"));
            }

            // Settings without a password accept nothing, the empty entry included.
            using (var dialog = new PasswordDialog(new IniStreamFileUtil()))
            {
                // An empty entry does not match an absent password.
                Assert.False(dialog.IsPassword(""));
                Assert.False(dialog.IsPassword("Shop-1234"));
            }
        }

        [Fact]
        public void ConnectModuleCheckOnAPortWhereNoKeyAnswersIsUnknown()
        {
            // A pseudo-terminal pair: the dialog opens one end, nothing listens on the other.
            var socat = new ProcessStartInfo("socat", "-d -d pty,raw,echo=0 pty,raw,echo=0")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            using (Process process = Process.Start(socat))
            {
                try
                {
                    string port = null;
                    while (port == null)
                    {
                        // With -d -d the relay prints each pty path on standard error; the loop
                        // reads until one appears and fails if the stream ends first.
                        string line = process.StandardError.ReadLine();
                        Assert.NotNull(line);
                        Match match = Regex.Match(line, @"PTY is (\S+)");
                        if (match.Success)
                        {
                            port = match.Groups[1].Value;
                        }
                    }

                    // The maker type passed in is Company, yet with no reply the check returns
                    // Unknown.
                    using (var dialog = new ConnectModuleDialog(new IniStreamFileUtil(), MaintenanceMakerType.Company))
                    {
                        Assert.Equal(MaintenanceMakerType.Unknown, dialog.Check(port));
                        Assert.Equal(MaintenanceMakerType.Unknown, dialog.Check(""));
                    }
                }
                finally
                {
                    // Kill runs in finally so the relay process does not outlive the test,
                    // whatever failed.
                    process.Kill();
                }
            }
        }
    }
}
