using System;
using System.IO;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Job 16: peripheral-length (wheel circumference) file save and load, the write (G_Write, read back by a connect)
    /// and the store write (flag change bits, read back by the job's own verify).
    /// </summary>
    public class PeripheralLengthJobTests
    {
        [Fact]
        public void ParameterFileSavedLoadsBackWithTheSameValues()
        {
            string dir = Path.Combine(Path.GetTempPath(), "prm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                using (var window = new MainWindow())
                {
                    Assert.True(window.Connect());
                    // the folders of the settings, kept for the other tests (dir is deleted at the end)
                    string[] folders = { window.Manager.SaveFolderPath, window.Manager.LoadFolderPath };
                    window.Manager.SaveFolderPath = dir;
                    var param = new PeripheralLengthParameter(window.Manager) { WheelPerimeter = 2.105, RearGear = 8, InnerGear = 1.8, MotorGear = 18 };
                    var e = window.Act(RequestEventType.PeripheralLengthFileSave, new ResultParameter(ResultParamType.Success, param));
                    Assert.Equal(ResultParamType.Success, ((ResultParameter)e.Data).Parameter);
                    string path = Assert.Single(Directory.GetFiles(dir, "*.prm"));

                    e = window.Act(RequestEventType.PeripheralLengthFileLoad, path);
                    Assert.Equal(ResultParamType.Success, ((ResultParameter)e.Data).Parameter);
                    var loaded = Assert.IsType<PeripheralLengthParameter>(((ResultParameter)e.Data).Value);
                    Assert.Equal(new[] { 2.105, 8, 1.8, 18 }, new[] { loaded.WheelPerimeter, loaded.RearGear, loaded.InnerGear, loaded.MotorGear });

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
        public void WriteStoresTheWheelValuesInTheMotorAndAWriteWithoutValuesIsRefused()
        {
            using (var window = new MainWindow())
            {
                Assert.True(window.Connect());
                // A value this run has not written before: the stand-in keeps what earlier runs wrote.
                int tire = 2000 + DateTime.Now.Millisecond % 200;
                var param = new PeripheralLengthParameter(window.Manager) { WheelPerimeter = tire / 1000.0, RearGear = 8, InnerGear = 1.8, MotorGear = 18 };
                var e = window.Act(RequestEventType.PeripheralLengthWrite, new ResultParameter(ResultParamType.Success, param));
                Assert.Equal(ResultParamType.Success, ((ResultParameter)e.Data).Parameter);
                Assert.True(window.Connect());
                Assert.Equal(tire, window.Manager.MotorControl.Tire);

                e = window.Act(RequestEventType.PeripheralLengthWrite, null);
                Assert.Equal(ResultParamType.ParameterError, ((ResultParameter)e.Data).Parameter);
                Assert.Equal(ApplicationMode.MismatchApplication, window.Manager.ApplicationMode);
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
