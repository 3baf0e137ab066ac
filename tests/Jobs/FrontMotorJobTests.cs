using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Main.Action;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting;
using Lorvolin.Framework.View.Interface;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Jobs 15 and 17 on the 2014 front motor with its torque and rotation sensors, the bike the
    /// stand-in presents for this class (front2014.txt): the cadence test of the motor's crank sensor
    /// tab, the actuator and torque sensor panels of the machine panel's motor and torque buttons.
    /// </summary>
    public class FrontMotorJobTests : IClassFixture<FrontMotorBike>
    {
        internal static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        internal static T Find<T>(Control root) where T : Control
        {
            return root as T ?? root.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
        }

        /// <summary>Clicks a button of the machine panel and returns the main panel it shows.</summary>
        internal static Control Machine(MainWindow window, string button)
        {
            Click(((Control)window.Manager.MachinePanel).Controls.Find(button, true).Single());
            Application.DoEvents();
            return (Control)window.Manager.MainPanel;
        }

        /// <summary>Clicks a test panel's button and lets its job run to its end (its messages answered OK).</summary>
        internal static void RunTest(MainWindow window, Control panel, Control button)
        {
            Click(button);
            Assert.True(window.WaitFor(() => !DiagnosisJobTests.Field<bool>(panel, "_isDiagnosisThread"), 60000));
        }

        private static Control Shown(Control panel, string name)
        {
            return panel.Controls.Find(name, true).Single();
        }

        [Fact]
        public void CadenceTestOfTheCrankSensorTabReadsTheCadenceTheMotorReports()
        {
            using (var window = new MainWindow())
            {
                Assert.True(window.Connect());
                // the rider turns the crank at 60 rpm
                Assert.True(DiagnosisJobTests.Send(window, CommunicationTypeMode.MaintenanceToMotor, 36, 60, 0, 0, 0));
                var panel = Assert.IsType<MotorPanel>(Machine(window, "_controllerRadioButton"));
                panel.TabType = MotorTabTypeIndex.SettingSensor;
                var sensor = Find<SettingSensor>(panel);
                RunTest(window, sensor, Shown(sensor, "_swTestButton"));
                Assert.Equal(MotorTestResult.OK, window.Manager.MotorControl.CrankDiagnosisResult);
                Assert.Equal(60, window.Manager.MotorControl.CrankDiagnosisCadence);
            }
        }

        [Fact]
        public void StoreMotorPanelShowsTheCentreMotorConnectedAfterTheFrontOne()
        {
            using (var window = new MainWindow(MaintenanceMakerType.Store))
            {
                Assert.True(window.Connect());
                var panel = Assert.IsType<MotorPanel>(Machine(window, "_controllerRadioButton"));
                Assert.NotNull(Find<MotorFrontStoreParameter>(panel));
                // the shop's next bike: the 2016 centre motor of bike.txt, checked as the diagnosis panel's start does
                BikeState.Run("stop");
                BikeState.Run("start");
                try
                {
                    Assert.True(window.Connect());
                    window.Act(RequestEventType.DiagnosisStart, new ResultParameter(ResultParamType.Success, DateTime.Now));
                    Assert.Same(panel, Machine(window, "_motorRadioButton"));
                    var store = Find<MotorCenterStoreParameter>(panel);
                    Assert.Equal("01-02-03-7D52-0116-040F-00FF", Shown(store, "_labelValueSoftVersion").Text);
                }
                finally
                {
                    BikeState.Run("stop");
                    BikeState.Run("start", "front2014.txt");
                }
            }
        }

        /// <summary>Barcodes as the barcode utilities read them: hex fields, X/Y/Z for A/B/C in one-digit fields, the CRC-16 of the text last.</summary>
        [Fact]
        public void ActuatorAndTorqueSensorPanelsShowTheMotorsBarcodesAndTheWritesStoreNewOnes()
        {
            using (var window = new MainWindow())
            {
                Assert.True(window.Connect());
                Control actuator = Assert.IsType<MotorActuatorPanel>(Machine(window, "_motorRadioButton"));
                Assert.Equal("0F40E012C018F3F", Shown(actuator, "_labelMotorBarcode").Text);
                Control torque = Assert.IsType<MotorTorquePanel>(Machine(window, "_torqueRadioButton"));
                Assert.Equal("0F40E012D2040608014377", Shown(torque, "_labelTorqueBarcode").Text);

                // behind the key, new barcodes typed and written with each panel's write button
                // (without the key: StartAndWindowTests)
                window.HoldKey();
                Machine(window, "_motorRadioButton");
                Shown(actuator, "_writeTextBox").Text = "1450E0190012219";
                Click(((ActionPanel)window.Manager.ActionPanel).MotorControlActuatorSetting.Controls["_write"]);
                Assert.Equal(new byte[] { 0x14, 0x05, 0x0E, 0x01, 0x90, 0x01, 0x22, 0x19 }, ParameterJobTests.Read(window, CommunicationTypeMode.MaintenanceToMotor, 0x1B));
                Machine(window, "_torqueRadioButton");
                Shown(torque, "_writeTextBox").Text = "1450E0191204060801A724";
                Click(((ActionPanel)window.Manager.ActionPanel).MotorControlTorqueSetting.Controls["_write"]);
                Assert.Equal(new byte[] { 0x14, 0x05, 0x0E, 0x01, 0x91, 0x20, 0x40, 0x60, 0x80, 0x01, 0xA7, 0x24 }, ParameterJobTests.Read(window, CommunicationTypeMode.MaintenanceToMotor, 0x18));
            }
        }
    }
}
