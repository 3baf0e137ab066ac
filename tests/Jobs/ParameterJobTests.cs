/*
 * Drives motor and display parameter jobs through MainWindow.Act and checks each result by reading
 * the device back. The read-back goes through the FunctionManager's private ConnectManager, which
 * is fetched by reflection. Connected waits until a job's worker has released the port, then
 * reconnects, runs the read and closes again in finally. This lets jobs and reads take turns on
 * the same port. Package builds a .frm motor package for MotorParameterWrite. Most tests restore
 * what they changed (a display reset, the original motor blocks), and the failure test restarts
 * the bike in finally after stopping it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.ApplicationFramework;
using Lorvolin.MaintenanceSystem.View.Utility;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Jobs 13, 14: motor parameter write, log clear and attestation cancel; display parameter
    /// write, reset, clear, initialise and user data (the actuator and torque sensor settings of job 17:
    /// FrontMotorJobTests). Each is read back from the bike stand-in through the program's own ConnectManager.
    /// </summary>
    public class ParameterJobTests
    {
        /// <summary>Runs f on the window's ConnectManager, connected.</summary>
        private static T Connected<T>(MainWindow w, Func<ConnectManager, T> f)
        {
            // The same private field is used by the failure test below; both tests depend on that
            // field name.
            var cm = (ConnectManager)typeof(FunctionManager).GetField("_connectManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w.Manager);
            // a job's worker closes the port after its progress window has closed: let it end first
            w.WaitFor(() => !cm.IsConnectPort, 5000);
            // The port was closed by the job's worker, so every read opens its own connection.
            Assert.True(cm.ReConnect());
            try
            {
                return f(cm);
            }
            finally
            {
                // Closing in finally frees the port for the next job even when f throws or an
                // assertion fails.
                cm.Close();
            }
        }

        /// <summary>Sends one command through the window's ConnectManager and returns the answer.</summary>
        internal static byte[] Read(MainWindow w, CommunicationTypeMode mode, byte cmd, params byte[] data)
        {
            return Connected(w, cm =>
            {
                // An empty data array is sent as null, so commands without data carry no payload.
                Assert.True(cm.WriteCommand(mode, cmd, data.Length > 0 ? data : null));
                // A motor block read (command 0x0A) answers with block data and takes
                // GetResultBlkData; every other command takes GetResultData(true).
                return mode == CommunicationTypeMode.MaintenanceToMotor && cmd == 0x0A ? cm.GetResultBlkData() : cm.GetResultData(true);
            });
        }

        private static ResultParamType Result(RequestEventArgs e)
        {
            // The handlers leave a ResultParameter in Data; Parameter holds the job's outcome.
            return ((ResultParameter)e.Data).Parameter;
        }

        private static RequestEventArgs Control(MainWindow w, RequestEventType type, ControlPartsWriteParameterInfo info)
        {
            // Display jobs take their settings wrapped in a Success ResultParameter, as the panels
            // pass them.
            return w.Act(type, new ResultParameter(ResultParamType.Success, info));
        }

        [Fact]
        public void DisplayUserDataWriteIsStoredInTheDisplay()
        {
            using (var w = new MainWindow())
            {
                Assert.True(w.Connect());
                var info = new ControlPartsWriteParameterInfo { Contrast = 3, BackLightOn = 4, BackLightOff = 1, TirePeripheralLength = 2100, Time = new DateTime(2026, 1, 1, 8, 45, 0) };
                Assert.Equal(ResultParamType.Success, Result(Control(w, RequestEventType.ControlParameterWriteUserData, info)));
                byte[] user = Read(w, CommunicationTypeMode.MaintenanceToControl, 0x05);
                // User data bytes 15 and 16 hold 8 and 45, the hour and minute of the Time written
                // above.
                Assert.Equal(new byte[] { 8, 45 }, user.Skip(15).Take(2));
                // The reset returns the display's user data to its own values for the tests that
                // follow.
                Assert.Equal(ResultParamType.Success, Result(Control(w, RequestEventType.ControlParameterReset, info)));
            }
        }

        [Fact]
        public void DisplaySettingWriteIsStoredInTheDisplay()
        {
            using (var w = new MainWindow())
            {
                Assert.True(w.Connect());
                var info = new ControlPartsWriteParameterInfo { LightAvailable = 1, ShowCalorie = 1, BackLightLightingTime = 300, BackLightLightingDelayTime = 5 };
                Assert.Equal(ResultParamType.Success, Result(Control(w, RequestEventType.ControlParameterWrite, info)));
                byte[] create = Read(w, CommunicationTypeMode.MaintenanceToControl, 0x04);
                // In this run, 0x01 followed by 0x2C reads as 300, the lighting time set above,
                // high byte first.
                Assert.Equal(new byte[] { 0x05, 0x01, 0x2C, 0x00, 0x05 }, create.Skip(10).Take(5));
                // The light setting written is also reflected in the program's own display state.
                Assert.Equal(1, w.Manager.ConnectionControl.IsLight);
                Assert.Equal(ResultParamType.Success, Result(Control(w, RequestEventType.ControlParameterReset, info)));
            }
        }

        /// <summary>Reset and initialise bring the user data back to the display's own; clear zeroes the ODO shown.</summary>
        [Fact]
        public void DisplayResetClearAndInitialize()
        {
            using (var w = new MainWindow())
            {
                Assert.True(w.Connect());
                var info = new ControlPartsWriteParameterInfo { Contrast = 2, Time = new DateTime(2026, 1, 1, 21, 5, 0) };
                // the display's own user data, whatever an earlier test wrote (the peripheral-length write sets its clock to FF 00)
                Assert.Equal(ResultParamType.Success, Result(Control(w, RequestEventType.ControlParameterReset, info)));
                // This snapshot is taken after a reset, so the later comparisons do not depend on
                // what another test wrote earlier.
                byte[] initial = Read(w, CommunicationTypeMode.MaintenanceToControl, 0x05);
                foreach (var type in new[] { RequestEventType.ControlParameterReset, RequestEventType.ControlParameterInitialize })
                {
                    Assert.Equal(ResultParamType.Success, Result(Control(w, RequestEventType.ControlParameterWriteUserData, info)));
                    // The write must first change the data; otherwise the restore check after it
                    // would prove nothing.
                    Assert.NotEqual(initial, Read(w, CommunicationTypeMode.MaintenanceToControl, 0x05));
                    Assert.Equal(ResultParamType.Success, Result(Control(w, type, info)));
                    Assert.Equal(initial, Read(w, CommunicationTypeMode.MaintenanceToControl, 0x05));
                }
                // The ODO is set only in the program's state, so the clear can be seen by its
                // return to 0.
                w.Manager.ConnectionControl.UserDataODO = 5;
                Assert.Equal(ResultParamType.Success, Result(Control(w, RequestEventType.ControlParameterClear, info)));
                Assert.Equal(0, w.Manager.ConnectionControl.UserDataODO);
            }
        }

        [Fact]
        public void MotorLogClearLeavesBlocks14And15ClearedWithTheirSum()
        {
            using (var w = new MainWindow())
            {
                Assert.True(w.Connect());
                // Both blocks are kept so that they can be written back at the end.
                byte[][] before = { Read(w, CommunicationTypeMode.MaintenanceToMotor, 0x0A, 14), Read(w, CommunicationTypeMode.MaintenanceToMotor, 0x0A, 15) };
                // A log in block 15: total 5 (38-41), a maximum 9 (109), with its sum.
                byte[] logged = (byte[])before[1].Clone();
                logged[41] = 5;
                logged[109] = 9;
                // The checksum covers the block from offset 0 with 123 as the other bound; its
                // four bytes go to offsets 124 to 127, high byte first, as the check below reads
                // them.
                Array.Copy(ParameterWrite.ConvertToMotorData((uint)BlockBase.CreateBlockDataCheckSum(logged, 0, 123), 4), 0, logged, 124, 4);
                Assert.True(Connected(w, cm => cm.MotorParameterUpdateWriteData(15, logged)));
                Assert.Equal(ResultParamType.Success, Result(w.Act(RequestEventType.LogInitialize, new ResultParameter(ResultParamType.Success))));
                // Block 14 takes the log with its sum; block 15's log fields go back to zero.
                byte[] block14 = Read(w, CommunicationTypeMode.MaintenanceToMotor, 0x0A, 14);
                Assert.Equal(BlockBase.CreateBlockDataCheckSum(block14, 0, 123), (ulong)(uint)((block14[124] << 24) | (block14[125] << 16) | (block14[126] << 8) | block14[127]));
                // The clear adds block 15's total of 5 to the total block 14 already held.
                Assert.Equal(before[0][41] + 5, block14[41]);
                Assert.Equal(9, block14[109]);
                byte[] block15 = Read(w, CommunicationTypeMode.MaintenanceToMotor, 0x0A, 15);
                // Offsets 38 to 41 and the nine bytes from 109 must all be zero, not only the two
                // bytes set above.
                Assert.All(block15.Skip(38).Take(4).Concat(block15.Skip(109).Take(9)), b => Assert.Equal(0, b));
                // The original blocks are written back so that later tests find the motor as it
                // was.
                Assert.True(Connected(w, cm => cm.MotorParameterUpdateWriteData(14, before[0]) && cm.MotorParameterUpdateWriteData(15, before[1])));
            }
        }

        [Fact]
        public void MotorAttestationCancel()
        {
            using (var w = new MainWindow())
            {
                Assert.True(w.Connect());
                Assert.Equal(ResultParamType.Success, Result(w.Act(RequestEventType.MotorAttestationCancel)));
            }
        }

        /// <summary>A motor package (.frm: update.dat and the AES parameter file of [block number][128 bytes] records) for the stand-in's model.</summary>
        private static string Package(byte[] parameter)
        {
            // A fresh GUID folder under the temp path keeps concurrent or repeated packages apart.
            string dir = Path.Combine(Path.GetTempPath(), "param-" + Guid.NewGuid().ToString("N"));
            string pkg = Path.Combine(dir, "pkg");
            Directory.CreateDirectory(pkg);
            using (var aes = new AesCryptWrapper())
            {
                Assert.True(aes.Encrypt(Path.Combine(pkg, "param.dat"), parameter, parameter.Length));
                // data.dat is sixteen zero bytes, encrypted; only param.dat matters to these
                // tests.
                Assert.True(aes.Encrypt(Path.Combine(pkg, "data.dat"), new byte[16], 16));
            }
            var motor = new MotorInfo { ModelName = "PCT16S36", FirmRangeMin = "00", FirmRangeMax = "FF", FirmVer = "01-02-03", DATE = "20260101",
                Parameter = Path.Combine(pkg, "param.dat"), RelationParameter = "param.dat", DATA = Path.Combine(pkg, "data.dat"), RelationDATA = "data.dat" };
            var info = new FrmFileInfo { FormatVer = "1", FileName = "NUA16S36001.frm", IsAutoCheck = false, MotorInfo = new List<MotorInfo> { motor }, ControlInfo = new List<ControlInfo> { new ControlInfo { HardVer = "FF", FirmVer = "001", DATA = motor.DATA, RelationDATA = "data.dat" } } };
            Assert.True(new FrmFileXMLUtil().CreateUpdateXML(Path.Combine(pkg, "update.dat"), info));
            string frm = Path.Combine(dir, "NUA16S36001.frm");
            // The .frm goes beside pkg, not inside it, so the archive holds only update.dat,
            // param.dat and data.dat.
            ZipFile.CreateFromDirectory(pkg, frm);
            return frm;
        }

        private static RequestEventArgs WriteParameter(MainWindow w, byte[] parameter)
        {
            return w.Act(RequestEventType.MotorParameterWrite, new ResultParameter(ResultParamType.Success, new ParamWriteParameter(Package(parameter))));
        }

        /// <summary>Block 10 differs and is written and read back; block 0F is the motor's own and stays; a file that is no whole number of records is refused.</summary>
        [Fact]
        public void MotorParameterWriteWritesTheDifferingBlocks()
        {
            using (var w = new MainWindow())
            {
                Assert.True(w.Connect());
                // Block 10 gets the bytes 7 through 134, which differ from anything the motor is
                // likely to hold.
                byte[] block10 = Enumerable.Range(0, 128).Select(i => (byte)(i + 7)).ToArray();
                byte[] block0F = Read(w, CommunicationTypeMode.MaintenanceToMotor, 0x0A, 0x0F);
                byte[] before10 = Read(w, CommunicationTypeMode.MaintenanceToMotor, 0x0A, 0x10);
                // Each record is a block number followed by 128 bytes, so this file is 2 × 129 =
                // 258 bytes.
                byte[] file = new byte[] { 0x0F }.Concat(block0F).Concat(new byte[] { 0x10 }).Concat(block10).ToArray();
                Assert.Equal(ResultParamType.Success, Result(WriteParameter(w, file)));
                Assert.Equal(block10, Read(w, CommunicationTypeMode.MaintenanceToMotor, 0x0A, 0x10));
                Assert.Equal(block0F, Read(w, CommunicationTypeMode.MaintenanceToMotor, 0x0A, 0x0F));

                // 200 bytes is not a whole number of 129-byte records, so the write ends in
                // FileError.
                Assert.Equal(ResultParamType.FileError, Result(WriteParameter(w, file.Take(200).ToArray())));
                // Block 10's original bytes are written back.
                Assert.Equal(ResultParamType.Success, Result(WriteParameter(w, new byte[] { 0x10 }.Concat(before10).ToArray())));
            }
        }

        /// <summary>With the bike gone the jobs end in Failed and say so, they write nothing.</summary>
        [Fact]
        public void JobsFailWhenTheBikeDoesNotAnswer()
        {
            using (var w = new MainWindow())
            {
                Assert.True(w.Connect());
                // From here the bike does not answer, so each job must fail.
                BikeState.Run("stop");
                try
                {
                    Assert.Equal(ResultParamType.Failed, Result(Control(w, RequestEventType.ControlParameterReset, new ControlPartsWriteParameterInfo())));
                    Assert.Equal(ResultParamType.Failed, Result(w.Act(RequestEventType.MotorTorqueSensorWrite, new ResultParameter(ResultParamType.Success, "1412021302850789654DA5"))));
                    Assert.Equal(ResultParamType.Failed, Result(w.Act(RequestEventType.LogInitialize, new ResultParameter(ResultParamType.Success))));
                    Assert.Equal(ResultParamType.Failed, Result(w.Act(RequestEventType.MotorAttestationCancel)));
                    // the display's error clear that went unanswered is no success
                    var cm = (ConnectManager)typeof(FunctionManager).GetField("_connectManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w.Manager);
                    Assert.False(new ControlClearLog(w.Manager, cm).ClearError(false));
                }
                finally
                {
                    // The bike is restarted even if an assertion fails, so later tests can
                    // connect.
                    BikeState.Run("start");
                }
            }
        }
    }
}
