/*
 * Tests the program's start-up and the main window's own jobs. Most tests open a MainWindow in a
 * using block and drive the program through its Connect, Act and WaitFor helpers. They check the
 * outcome on the Manager, on the form, and on the window's Dialogs and KeyDialogsRefused records.
 * The Field helper reaches private fields by reflection, so a renamed field shows up here as a
 * NullReferenceException. One test runs the program's entry point itself and answers its message
 * boxes from a timer. Another freezes the process that serves the bike and sends it SIGCONT in a
 * finally block, so later tests find it running again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Framework.View.Factory;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Main.Action;
using Lorvolin.Framework.View.Implement.Main.Common;
using Lorvolin.Framework.View.Implement.Main.Machine;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// The start and the window's own jobs: initialize, version info, exit,
    /// and connect when the bike stops answering.
    /// </summary>
    public class StartAndWindowTests
    {
        /// <summary>
        /// GetField with NonPublic|Instance finds only fields declared on the runtime type itself,
        /// not private fields of its base classes. An unknown name gives null, and GetValue on it
        /// throws.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        [Fact]
        public void StartWithoutKeyEndsAtTheKeyMessage()
        {
            // Program.Main as the program runs it; each message box is read and answered OK.
            var messages = new List<string>();
            bool mainOpened = false;
            // A Windows Forms timer ticks on the UI thread's message loop, which a modal message
            // box keeps pumping, so the handler runs every 100 ms while Main blocks inside a
            // dialog.
            using (var user = new Timer { Interval = 100 })
            {
                user.Tick += (sender, e) =>
                {
                    // The snapshot matters because closing a form removes it from OpenForms during
                    // the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form is MediaBrowserMain)
                        {
                            mainOpened = true;
                            form.Close();
                        }
                        else if (form.Modal)
                        {
                            // The modal form's text is read from its private msgbox_text field
                            // before the box is answered, so messages keeps the order in which the
                            // boxes appeared.
                            messages.Add(Field<string>(form, "msgbox_text"));
                            form.DialogResult = DialogResult.OK;
                        }
                    }
                };
                user.Start();
                Stopwatch watch = Stopwatch.StartNew();
                // Invoke blocks until Main returns; the empty array stands for the command line
                // with no arguments.
                typeof(FormFactory).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60));
            }
            Assert.False(mainOpened);
            // Exactly one message is expected, the USB connect check notice, and no main form, so
            // start-up stops at that notice.
            Assert.Equal(new[] { ResourceFactory.GetNoticeStringManager().CreateMain().UsbConnectCheck }, messages);
        }

        [Fact]
        public void MainWindowHasItsPanelsAndRefusesKeyBoundJobsWithoutTheKey()
        {
            using (var window = new MainWindow())
            {
                MediaBrowserMain form = window.Form;
                Assert.True(form.Visible);
                // Assert.Same checks that the Manager holds the very panel objects the form
                // created, not copies.
                Assert.Same(Field<MenuPanel>(form, "_menuPanel"), window.Manager.MenuPanel);
                Assert.Same(Field<MachinePanel>(form, "_machinePanel"), window.Manager.MachinePanel);
                Assert.Same(Field<CommonPanel>(form, "_commonPanel"), window.Manager.CommonPanel);
                ActionPanel actionPanel = Field<ActionPanel>(form, "_actionPanel");
                Assert.Same(actionPanel, window.Manager.ActionPanel);
                foreach (Control panel in new Control[] { window.Manager.MenuPanel as Control, window.Manager.MachinePanel as Control, window.Manager.CommonPanel as Control, actionPanel })
                {
                    // FindForm walks up the parent chain, so each panel must really be placed on
                    // this form.
                    Assert.Same(form, panel.FindForm());
                }
                Assert.True(window.Connect());

                // The torque sensor button of the motor action area: its write request is bound to
                // the key, which refuses here, so the Manager never writes and the request ends Cancel.
                var seen = new List<KeyValuePair<RequestEventType, object>>();
                actionPanel.ActionEvent += (object sender, ref RequestEventArgs e) => seen.Add(new KeyValuePair<RequestEventType, object>(e.EventType, e.Data));
                Button write = (Button)actionPanel.MotorControlTorqueSetting.Controls["_write"];
                int refused = window.KeyDialogsRefused, dialogs = window.Dialogs.Count;
                // OnClick is protected, so reflection raises the button's Click handlers directly,
                // as a click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(write, new object[] { EventArgs.Empty });

                Assert.Equal(refused + 1, window.KeyDialogsRefused);
                var job = Assert.Single(seen, s => s.Key == RequestEventType.MotorTorqueSensorWrite);
                Assert.Equal(ResultParamType.Cancel, Assert.IsType<ResultParameter>(job.Value).Parameter);
                Assert.Equal(dialogs, window.Dialogs.Count);
            }
        }

        [Fact]
        public void ConnectToABikeThatStopsAnsweringEndsAsFailedWithOnlyTheComputer()
        {
            // bike.pid holds the parent's process id; pgrep -P prints the ids of its children, and
            // here the child answers as the bike.
            string socat = File.ReadAllText(Path.Combine(MainWindow.RunDir, "bike.pid")).Trim();
            Process find = Process.Start(new ProcessStartInfo("pgrep", "-P " + socat) { UseShellExecute = false, RedirectStandardOutput = true });
            string bike = find.StandardOutput.ReadToEnd().Trim();
            find.WaitForExit();

            using (var window = new MainWindow())
            {
                // SIGSTOP freezes the process while its port stays open, so requests get no reply
                // rather than an error.
                Process.Start("kill", "-STOP " + bike).WaitForExit();
                try
                {
                    Stopwatch watch = Stopwatch.StartNew();
                    window.Act(RequestEventType.ConnectReloadPrepare);
                    window.Act(RequestEventType.ConnectReload);
                    // The first wait proves the reload started within 5 s. The second allows up to
                    // 60 s for it to end, yet the reload must finish inside the 30 s checked next.
                    Assert.True(window.WaitFor(() => window.Manager.IsConnectReload, 5000));
                    Assert.True(window.WaitFor(() => !window.Manager.IsConnectReload, 60000));
                    Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30));
                    // After the failed reload only the computer counts as connected.
                    Assert.Equal(MachineType.Computer, window.Manager.ConnectMachine);
                    Assert.Equal(ResultParamType.Failed, Field<ConnectManager>(window.Form, "_connectManager").LastResult.Parameter);
                }
                finally
                {
                    Process.Start("kill", "-CONT " + bike).WaitForExit();
                }
            }
        }

        [Fact]
        public void InitializeClearsWhatTheConnectShowed()
        {
            using (var window = new MainWindow())
            {
                Assert.True(window.Connect());
                Assert.Equal("PCT16S36", window.Manager.MotorControl.ModelName);
                // the top information strip (ConnectControl): the motor's serial and the battery's pack
                object strip = Field<object>(window.Manager.CommonPanel, "_connectControl");
                Label serial = Field<Label>(Field<object>(strip, "_controllerParam"), "_serialTextBox");
                Label pack = Field<Label>(Field<object>(strip, "_batteryParam"), "_packText");
                // The strip's serial label is polled for up to 5 s, because it may not show the
                // serial yet when Connect returns.
                Assert.True(window.WaitFor(() => serial.Text == window.Manager.MotorControl.GetSerialNo(), 5000));

                // From the window the initialize button's request is bound to the key (FunctionExecuteCheck):
                // the Manager's part, then the window's hand-on to its panels (OnFunctionAction).
                RequestEventArgs e = window.Act(RequestEventType.Initialize);
                // Act covers only the Manager's part, so the same event arguments are handed to
                // every observer panel, as the form's own hand-on would do.
                foreach (IBaseFunction panel in Field<List<IBaseFunction>>(window.Form, "_listObservarble"))
                {
                    panel.UpdateFunction(window.Form, ref e);
                }

                Assert.Equal(MachineType.Unknown, window.Manager.ConnectMachine);
                Assert.NotEqual("PCT16S36", window.Manager.MotorControl.ModelName);
                // After initialize, both strip labels fall back to the common None string.
                string none = ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                Assert.Equal(none, serial.Text);
                Assert.Equal(none, pack.Text);
            }
        }

        [Fact]
        public void VersionInfoShowsTheProgramsVersion()
        {
            using (var window = new MainWindow())
            {
                window.Act(RequestEventType.VersionInfo);

                // Exactly one dialog is recorded, and its text starts with the dialog's type name
                // followed by its contents.
                string dialog = Assert.Single(window.Dialogs);
                Assert.StartsWith("VersionInfoDialog:", dialog);
                Assert.Contains(window.Manager.ApplicationShortTitle, dialog);
                // the version of the running executable: the program's own when it runs, the test runner's here
                Assert.Contains(FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion, dialog);
            }
            // the program's executable carries its assembly's version, and its name as product
            Assembly program = typeof(FormFactory).Assembly;
            // The version is read from the program assembly's file on disk, not from the running
            // executable.
            FileVersionInfo exe = FileVersionInfo.GetVersionInfo(program.Location);
            Assert.Equal(program.GetName().Version.ToString(), exe.FileVersion);
            Assert.Equal(program.GetName().Name, exe.ProductName);
        }

        [Fact]
        public void ExitClosesTheMainWindow()
        {
            using (var window = new MainWindow())
            {
                window.Act(RequestEventType.CloseWindow);
                // The form is polled for up to 5 s until it is hidden.
                Assert.True(window.WaitFor(() => !window.Form.Visible, 5000));
            }
        }
    }
}
