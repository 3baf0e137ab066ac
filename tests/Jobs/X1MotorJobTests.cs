/*
 * Drives the transmission diagnosis of the motor panel end to end through the main window, with
 * the X1MotorBike fixture shared by the class. After connecting, it selects the motor panel,
 * switches it to the transmission tab and runs the tab's shift test. It then presses three
 * action-panel buttons in order: read the initial data, read the current transmission points, and
 * write the bottom voltages. Each step is checked through the result flag the motor control keeps
 * for it, and the two reads are also checked by the values they leave behind.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Action;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using Lorvolin.Framework.View.Interface;
using Xunit;
using Transmission = Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.TransmissionDiagnosis.TransmissionDiagnosis;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Job 15 on the 2016 X1 centre motor, the bike the stand-in presents for this class
    /// (center2016x1.txt): the transmission tab's test and the transmission buttons of the action panel.
    /// </summary>
    public class X1MotorJobTests : IClassFixture<X1MotorBike>
    {
        [Fact]
        public void TransmissionTabTestsTheShiftAndItsButtonsReadTheSettingsAndFixTheBottomVoltages()
        {
            using (var window = new MainWindow())
            {
                Assert.True(window.Connect());
                var panel = Assert.IsType<MotorPanel>(FrontMotorJobTests.Machine(window, "_motorRadioButton"));
                // The transmission tab is selected before it is searched for in the panel.
                panel.TabType = MotorTabTypeIndex.TransmissionDiagnosis;
                var tab = FrontMotorJobTests.Find<Transmission>(panel);
                var motor = window.Manager.MotorControl;
                // the shift test reads the gear position after each shift (the current data's SFT)
                FrontMotorJobTests.RunTest(window, tab, tab.Controls.Find("_swTestButton", true)[0]);
                Assert.Equal(MotorTestResult.OK, motor.TdTotalDiagnosisResult);

                // The transmission buttons sit on the action panel, not on the tab, so they are
                // found there; the tab is still passed to RunTest.
                Control buttons = ((ActionPanel)window.Manager.ActionPanel).MotorTransmissionDiagnosis;
                FrontMotorJobTests.RunTest(window, tab, buttons.Controls.Find("_transmissionInit", true)[0]);
                Assert.Equal(MotorTestResult.OK, motor.TdGetInitDataResult);
                // The initial data gives a second-gear readjust voltage of 150 and a first-gear
                // one of 58, compared as two bytes in that order.
                Assert.Equal(new byte[] { 150, 58 }, new[] { motor.Td2ndReAdjustVolt, motor.Td1stReAdjustVolt });
                FrontMotorJobTests.RunTest(window, tab, buttons.Controls.Find("_transmissionCurrent", true)[0]);
                Assert.Equal(MotorTestResult.OK, motor.TdGetTransmissionPointResult);
                // The current-value boxes show the points read by the previous button, 149 and 59,
                // each one off from the readjust values above.
                Assert.Equal(new[] { "149", "59" }, new[] { tab.Controls.Find("_textBox2GearCurValue", true)[0].Text, tab.Controls.Find("_textBox1GearCurValue", true)[0].Text });
                // This runs last, after both reads.
                FrontMotorJobTests.RunTest(window, tab, buttons.Controls.Find("_transmissionBottomVolt", true)[0]);
                Assert.Equal(MotorTestResult.OK, motor.TdSetTransmissionPointResult);
            }
        }
    }
}
