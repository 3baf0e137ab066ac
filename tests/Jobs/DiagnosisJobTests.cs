using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using Lorvolin.Framework.View.Implement.Main.Manager;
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
        public void DiagnosisShowsNoErrorThenTheControlErrorTheStandInHolds()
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
            }
        }
    }
}
