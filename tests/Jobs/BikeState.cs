using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// The bike stand-in in the tests' run folder restarted with another state file of stubs/bike
    /// (run-bike.sh stop, start with the file), and restarted with bike.txt when disposed, so that the
    /// other tests find the bike they expect. Used as a class fixture: once for its test class.
    /// </summary>
    public class BikeState : IDisposable
    {
        protected BikeState(string file)
        {
            try
            {
                Run("stop");
                Run("start", file);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            Run("stop");
            Run("start");
        }

        /// <summary>Runs stubs/bike/run-bike.sh start|stop on the tests' run folder, with a state file of stubs/bike.</summary>
        public static void Run(string command, string file = null)
        {
            string bike = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(BikeState).Assembly.Location), "../../../../stubs/bike"));
            string state = file == null ? string.Empty : " \"" + Path.Combine(bike, file) + "\"";
            using (Process p = Process.Start(new ProcessStartInfo("bash", "-c '\"" + bike + "/run-bike.sh\" " + command + " \"" + MainWindow.RunDir + "\"" + state + " >/dev/null 2>&1 </dev/null'") { UseShellExecute = false }))
            {
                Assert.True(p.WaitForExit(60000));
                Assert.Equal(0, p.ExitCode);
            }
        }
    }

    /// <summary>The 2014 front motor with its torque and rotation sensors (stubs/bike/front2014.txt).</summary>
    public sealed class FrontMotorBike : BikeState
    {
        public FrontMotorBike() : base("front2014.txt")
        {
        }
    }

    /// <summary>The 2016 X1 centre motor, the one with the transmission (stubs/bike/center2016x1.txt).</summary>
    public sealed class X1MotorBike : BikeState
    {
        public X1MotorBike() : base("center2016x1.txt")
        {
        }
    }
}
