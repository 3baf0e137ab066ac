/*
 * Connects a new MainWindow and checks that the manager found all four machine kinds and read the
 * motor control's model name.
 */
using Lorvolin.Framework.View.Interface;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>Job 1: connect after start (and ConnectReload) reads the stand-in's control unit, motor and battery.</summary>
    public class ConnectJobTests
    {
        [Fact]
        public void ConnectAfterStartIdentifiesControlMotorAndBattery()
        {
            using (var window = new MainWindow())
            {
                Assert.True(window.Connect());
                // The mask compares only these four flags, so other bits set in ConnectMachine do
                // not affect the result.
                Assert.Equal(MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, window.Manager.ConnectMachine & (MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery));
                Assert.Equal("PCT16S36", window.Manager.MotorControl.ModelName);
            }
        }
    }
}
