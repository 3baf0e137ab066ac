using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Window;
using Lorvolin.Framework.View.Implement.Window.MachineCheck;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>Job 3: the diagnosis (system check) and its checklist window.</summary>
    public class DiagnosisJobTests
    {
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Sends one frame to the stand-in on the program's own link (a read sent with data stores it).</summary>
        internal static bool Send(MainWindow window, CommunicationTypeMode mode, byte cmd, params byte[] data)
        {
            var connect = Field<ConnectManager>(window.Manager, "_connectManager");
            try
            {
                return connect.ReConnect() && connect.WriteCommand(mode, cmd, data);
            }
            finally
            {
                connect.Close();
            }
        }

        /// <summary>The unattended start the menu raises, as the diagnosis panel handles it; returns the panel's result line.</summary>
        private static string Diagnose(MainWindow window)
        {
            var panel = Field<DiagnosisPanel>(window.Form, "_diagnosisPanel");
            var e = new RequestEventArgs(RequestEventType.UserDiagnosisStart);
            panel.UpdateFunction(window.Form, ref e);
            return Field<Label>(panel, "_labelSystemCheck").Text;
        }

        private static string ErrNo(MainAreaGroupIDs id)
        {
            return ResourceFactory.GetErrorSetManager().CreateErrorString().GetErrorSet(id).ErrNo;
        }

        [Fact]
        public void DiagnosisShowsNoErrorThenTheControlErrorTheStandInHoldsAndFailsWhenTheBikeIsSilent()
        {
            string complete = ResourceFactory.GetMainFormStringManager().CreateMainArea().DiagnosisSystemCheckLabelComplete;
            using (var window = new MainWindow())
            {
                Assert.True(window.Connect());
                var diagnosis = window.Manager.DiagnosisManager;

                // no error held: the control reads "no error" (status 14)
                Assert.Equal(complete, Diagnose(window));
                Assert.Contains(window.Dialogs, d => d.StartsWith("SystemCheckFrom:"));
                Assert.Equal(14, diagnosis.ControlData.DxStatus);
                Assert.Equal(ErrNo(MainAreaGroupIDs.MN17F2_4), diagnosis.ControlData.DxErrInfo.ErrNo);

                // the stand-in's control holds an EEPROM error (current error bit 1): status 2 and its code
                Assert.True(Send(window, CommunicationTypeMode.MaintenanceToControl, (byte)BoardCommandType.VER_CHK, 0x02));
                try
                {
                    Assert.Equal(complete, Diagnose(window));
                    Assert.Equal(2, diagnosis.ControlData.DxStatus);
                    Assert.Equal(ErrNo(MainAreaGroupIDs.MN2F2_4), diagnosis.ControlData.DxErrInfo.ErrNo);
                    Assert.True(window.Manager.ConnectionControl.ERROR_EPROM);
                }
                finally
                {
                    Send(window, CommunicationTypeMode.MaintenanceToControl, (byte)BoardCommandType.VER_CHK, 0x00);
                }

                // a bike that stops answering: the check ends in the error line
                DeviceTestJobTests.Silent(() => Assert.Equal(ResourceFactory.GetMainFormStringManager().CreateMainArea().DiagnosisSystemCheckLabelError, Diagnose(window)));
            }
        }

        [Fact]
        public void CheckListOpensAfterTheDiagnosisWithTheBatteryPageForTheConnectedBattery()
        {
            // Step 2, the checklist, is offered to the key types the Company key is not (here Option).
            using (var window = new MainWindow(MaintenanceMakerType.Option))
            using (var timer = new Timer { Interval = 10 })
            {
                Assert.True(window.Connect());
                Diagnose(window);
                string[] pages = null;
                bool batteryEnabled = false;
                // the window is kept open (the fixture's answer None) until its pages are read
                timer.Tick += (sender, e) =>
                {
                    var list = Application.OpenForms.OfType<MachineCheckList>().FirstOrDefault(f => f.Visible);
                    if (list == null) return;
                    var grid = Field<Panel>(list, "_gridPanel");
                    pages = grid.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.GetType().Name).OrderBy(n => n).ToArray();
                    batteryEnabled = Field<BatteryCheck>(list, "_batteryPanel").IsEnableCheckList();
                    window.Answers.Clear();
                    list.DialogResult = DialogResult.Cancel;
                };
                for (int i = 0; i < 100; i++) window.Answers.Enqueue(DialogResult.None);
                timer.Start();
                var request = new RequestEventArgs(RequestEventType.UserDiagnosisCheckList);
                Field<DiagnosisPanel>(window.Form, "_diagnosisPanel").UpdateFunction(window.Form, ref request);
                // the centre motor gets the one motor page; motor parts and torque pages are the front motor's
                Assert.Equal(new[] { "BatteryCheck", "ControlPartsCheck", "MotorCheck" }, pages);
                Assert.True(batteryEnabled);
            }
        }
    }
}
