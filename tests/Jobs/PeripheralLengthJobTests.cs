using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Main.Action;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Job 16: peripheral length (wheel circumference). The write, the .prm save and the .frm load from the
    /// buttons of Motor → "Motor peripheral length" as the motor panel hosts the page; the repeat write from
    /// scanned barcodes; the store write. Each is read back from the bike stand-in or the files written.
    /// </summary>
    public class PeripheralLengthJobTests
    {
        /// <summary>The peripheral-length page of the window's motor panel, after the diagnosis check.</summary>
        private static Control Page(MainWindow w)
        {
            Assert.True(w.Connect());
            w.Act(RequestEventType.DiagnosisStart, new ResultParameter(ResultParamType.Success, DateTime.Now));
            w.Form.OnLoadingAction(new RequestEventArgs(RequestEventType.ChangeDevice, new MachineChangeParameter(RequestEventType.MotorDeviceSetting, false)));
            Application.DoEvents();
            return Find(Assert.IsType<MotorPanel>(w.Manager.MainPanel), "MotorCustomPeripheralLength");
        }

        private static Control Find(Control root, string name)
        {
            return root.Controls.Find(name, true).Single();
        }

        /// <summary>The sub-page shown (write, entry or repeat).</summary>
        private static Control Shown(Control page)
        {
            return Find(page, "_functionPanel").Controls[0];
        }

        /// <summary>Types into a numeric box as a user does (its text box, not its Value).</summary>
        private static void Type(Control numeric, string text)
        {
            numeric.Controls.OfType<TextBox>().Single().Text = text;
        }

        /// <summary>A barcode scanned into a box: its text, then the box's end-of-scan event.</summary>
        private static void Scan(Control box, string text)
        {
            box.Text = text;
            box.GetType().GetMethod("OnLengthEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, null);
        }

        private static ActionPanel Action(MainWindow w)
        {
            return (ActionPanel)w.Manager.ActionPanel;
        }

        [Fact]
        public void WriteFromThePageSendsNothingWhenTheKeyIsRefused()
        {
            using (var window = new MainWindow())
            {
                Control write = Shown(Page(window));
                var motor = window.Manager.MotorControl;
                int tire = motor.Tire;
                ((NumericUpDown)Find(write, "_userWheelNumeric")).Value = (2001 + tire % 200) / 1000m;
                var seen = new List<RequestEventType>();
                Action(window).ActionEvent += (object sender, ref RequestEventArgs e) => seen.Add(e.EventType);
                int refused = window.KeyDialogsRefused, shown = window.Dialogs.Count;
                window.Answers.Enqueue(DialogResult.Yes);
                FrontMotorJobTests.Click(Action(window).MotorControlSetting.Controls["_write"]);
                // the key refused, the action ends at its Start: the page asks nothing, the bike keeps its length
                Assert.Equal(refused + 1, window.KeyDialogsRefused);
                Assert.Equal(RequestEventType.PeripheralLengthWriteStart, Assert.Single(seen));
                Assert.Equal(shown, window.Dialogs.Count);
                Assert.True(window.Connect());
                Assert.Equal(tire, motor.Tire);
            }
        }

        [Fact]
        public void WriteFromThePageStoresTwoValuesKeepsTheMakerInformationAndWarnsOutOfRange()
        {
            using (var window = new MainWindow())
            {
                window.HoldKey();
                Control write = Shown(Page(window));
                var motor = window.Manager.MotorControl;
                Func<string, string> text = s => s.Trim('\0', ' ');
                Func<string[]> maker = () => new[] { motor.GetRudUserData1(false), motor.GetRudUserData2(false), motor.GetRudUserData3(false) }.Select(text).ToArray();
                string[] held = maker();
                Assert.DoesNotContain(string.Empty, held);
                // the maker boxes show what the bike holds
                Assert.Equal(held, new[] { "_userMotorMakerInfo1", "_userMotorMakerInfo2", "_userMotorMakerInfo3" }.Select(n => text(Find(write, n).Text)));

                // a wheel outside 1.000-2.500 typed into its box: leaving it for the next box warns
                Control wheel = Find(write, "_userWheelNumeric");
                wheel.Focus();
                Type(wheel, "2.600");
                ((ContainerControl)write).SelectNextControl(wheel, true, true, true, true);
                Assert.Contains(window.Dialogs, d => d.StartsWith("InvalidValueDialog"));

                // a value the bike does not hold
                int tire = 2001 + motor.Tire % 200;
                ((NumericUpDown)wheel).Value = tire / 1000m;
                ((NumericUpDown)Find(write, "_userRearGearNumeric")).Value = 17;
                window.Answers.Enqueue(DialogResult.Yes);
                FrontMotorJobTests.Click(Action(window).MotorControlSetting.Controls["_write"]);
                Assert.True(window.Connect());
                Assert.Equal(new[] { tire, 17 }, new[] { motor.Tire, motor.Rsp });
                Assert.Equal(held, maker());

                var e = window.Act(RequestEventType.PeripheralLengthWrite, null);
                Assert.Equal(ResultParamType.ParameterError, ((ResultParameter)e.Data).Parameter);
                Assert.Equal(ApplicationMode.MismatchApplication, window.Manager.ApplicationMode);
            }
        }

        [Fact]
        public void ParameterFileSavedFromThePageLoadsBackWithItsValuesAndFrmFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "prm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                using (var window = new MainWindow())
                {
                    // the folders of the settings, kept for the other tests (dir is deleted at the end)
                    string[] folders = { window.Manager.SaveFolderPath, window.Manager.LoadFolderPath };
                    window.HoldKey();
                    Control write = Shown(Page(window));
                    var buttons = Action(window).MotorControlSetting.Controls;
                    string frm = Path.Combine(dir, "unit.frm"), path = Path.Combine(dir, "bike.prm");
                    File.WriteAllText(frm, string.Empty);
                    window.Files.Enqueue(frm);
                    FrontMotorJobTests.Click(buttons["_upgradeFileOpen"]);
                    Assert.Equal("unit.frm", Find(write, "_frmFileNameLabel").Text);

                    var wheel = (NumericUpDown)Find(write, "_userWheelNumeric");
                    wheel.Value = 2.105m;
                    window.Files.Enqueue(path);
                    FrontMotorJobTests.Click(buttons["_save"]);
                    string[] lines = File.ReadAllLines(path);
                    Assert.Equal(new[] { "2.105", frm }, new[] { lines[1], lines.Last() });

                    // the load button: the Manager reads the file, the page takes it
                    wheel.Value = 2.2m;
                    window.Files.Enqueue(path);
                    FrontMotorJobTests.Click(buttons["_load"]);
                    Assert.Equal(2.105m, wheel.Value);
                    Assert.Equal("bike.prm", Find(write, "_fileNameLabel").Text);

                    // A file of a newer format than the program reads, and an empty one, are refused.
                    File.WriteAllText(path, "VERSION=99\r\n2.105\r\n");
                    Assert.Equal(ResultParamType.ReadError, ((ResultParameter)window.Act(RequestEventType.PeripheralLengthFileLoad, path).Data).Parameter);
                    File.WriteAllText(path, string.Empty);
                    Assert.Equal(ResultParamType.ReadError, ((ResultParameter)window.Act(RequestEventType.PeripheralLengthFileLoad, path).Data).Parameter);
                    window.Manager.SaveFolderPath = folders[0];
                    window.Manager.LoadFolderPath = folders[1];
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RepeatWriteSendsTheValuesOfTheFileLinkedToTheScannedBarcode()
        {
            string dir = Path.Combine(Path.GetTempPath(), "prm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (var window = new MainWindow())
            {
                string[] folders = { window.Manager.SaveFolderPath, window.Manager.LoadFolderPath };
                // the screen a reload returns to, which the repeat write sets in the user settings
                MachineType reloadTo = window.Manager.ReloadMachinePanelType;
                window.HoldKey();
                try
                {
                    Control page = Page(window);
                    string path = Path.Combine(dir, "line.prm");
                    int tire = 2000 + DateTime.Now.Millisecond % 200;
                    ((NumericUpDown)Find(Shown(page), "_userWheelNumeric")).Value = tire / 1000m;
                    ((NumericUpDown)Find(Shown(page), "_userRearGearNumeric")).Value = 18;
                    window.Files.Enqueue(path);
                    FrontMotorJobTests.Click(Action(window).MotorControlSetting.Controls["_save"]);
                    Assert.True(File.Exists(path));

                    // entry sub-tab: the file read, linked to maker information whose characters 1 to 5 are "LINKA"
                    ((RadioButton)Find(page, "_radioButtonEntry")).Checked = true;
                    Control entry = Shown(page);
                    window.Files.Enqueue(path);
                    FrontMotorJobTests.Click(Action(window).MotorControlSettingEntry.Controls["_load"]);
                    Find(entry, "_userMotorMakerInfo1").Text = "LINKA0001";
                    Type(Find(entry, "_barcodeNoStartNumeric"), "1");
                    Type(Find(entry, "_barcodeNoEndNumeric"), "5");
                    FrontMotorJobTests.Click(Action(window).MotorControlSettingEntry.Controls["_save"]);
                    var links = new BarcodeSettingFileInfo();
                    Assert.True(new BarcodeSettingFileUtil().ParseUpdateXML(window.Manager.SettingBarcodePath, ref links, true));
                    var link = Assert.Single(links.BarcodeInfo[BarcodeSettingFileInfo.BarcodeType.Rear]);
                    Assert.Equal(new object[] { "LINKA0001", 1, 5, path }, new object[] { link.MakerInfo1, link.LinkStart, link.LinkEnd, link.PrmFilePath });

                    // repeat sub-tab: a bike's maker information scanned, then the trigger barcode
                    ((RadioButton)Find(page, "_radioButtonRepeat")).Checked = true;
                    Control repeat = Shown(page);
                    Scan(Find(repeat, "_userMotorMakerInfo1"), "LINKA0002");
                    bool written = false;
                    ((MotorPanel)window.Manager.MainPanel).ActionEvent += (object sender, ref RequestEventArgs e) => written |= e.EventType == RequestEventType.PeripheralLengthWriteEnd;
                    Scan(Find(repeat, "_userTriggerBarcode"), "PCTSYSTEMV3");
                    // the write waits for a reload of the bike
                    Assert.True(window.WaitFor(() => written, 30000));
                    Assert.True(window.Connect());
                    var motor = window.Manager.MotorControl;
                    Assert.Equal(new[] { tire, 18 }, new[] { motor.Tire, motor.Rsp });
                    Assert.Equal("LINKA0002", motor.GetRudUserData1(false).Trim('\0', ' '));
                }
                finally
                {
                    File.Delete(window.Manager.SettingBarcodePath);
                    window.Manager.ReloadMachinePanelType = reloadTo;
                    window.Manager.SaveFolderPath = folders[0];
                    window.Manager.LoadFolderPath = folders[1];
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void StoreWriteChangesTheMotorFlagsAndReadsThemBack()
        {
            using (var window = new MainWindow())
            {
                Assert.True(window.Connect());
                // The DD flag set, then cleared: each write is verified against the flags read back after it.
                foreach (bool dd in new[] { true, false })
                {
                    var param = new PeripheralLengthParameter(window.Manager) { IsMotorDD = dd };
                    var result = (ResultParameter)window.Act(RequestEventType.PeripheralLengthStoreWrite, new ResultParameter(ResultParamType.Success, param)).Data;
                    Assert.Equal(ResultParamType.Success, result.Parameter);
                    Assert.Equal(dd, (((PeripheralLengthResultParameter)result.Value).WriteAfterFlag1 & 0x02) != 0);
                }
            }
        }
    }
}
