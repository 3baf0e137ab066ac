using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Lorvolin.ApplicationFramework;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using Lorvolin.Framework.View.Interface;
using Lorvolin.MaintenanceSystem.View.Utility;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Job 12: firmware update from a .frm package (bike, control unit, motor) against the bike stand-in,
    /// which keeps the chunks and acknowledges the end only when the image it received has the right crc.
    /// </summary>
    public class FirmwareJobTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "frm-" + Guid.NewGuid().ToString("N"));
        private readonly MainWindow _window = new MainWindow();

        /// <summary>The firmware the packages carry, as the bike receives it (decrypted).</summary>
        private readonly byte[] _motor = Pattern(0x30, 1024), _switch = Pattern(0x50, 1000);

        public FirmwareJobTests()
        {
            Directory.CreateDirectory(_dir);
            Assert.True(_window.Connect());
            // a motor image ends in the crc of what is before it (low, high; twice), which the motor checks
            byte[] crc = new Lorvolin.Framework.View.Implement.Main.Manager.SerialManagement(_window.IniUtil).CreateCrc(_motor, _motor.Length - 4);
            _motor[1020] = _motor[1022] = crc[1];
            _motor[1021] = _motor[1023] = crc[0];
            // The stand-in's port never goes away: no unplug/replug wait ([FirmUpdate] timeout).
            _window.IniUtil.AddData("FirmUpdate", "timeout", "0");
            File.Delete(Taken(0x03));
            File.Delete(Taken(0x05));
            _folders = new[] { _window.Manager.UpdateFirmPath, _window.Manager.LoadFolderPath };
        }

        /// <summary>The update and load folders of the settings before the test.</summary>
        private readonly string[] _folders;

        public void Dispose()
        {
            _window.Manager.UpdateFirmPath = _folders[0];
            _window.Manager.LoadFolderPath = _folders[1];
            _window.Dispose();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// A package as the program reads it (update.dat through FrmFileXMLUtil, data encrypted by
        /// AesCryptWrapper, zipped), named for the connected motor unit; spoil/damage change the switch data before/after update.dat.
        /// </summary>
        private string Package(bool motorCrc = true, Action<string> spoil = null, Action<string> damage = null)
        {
            string name = _window.Manager.MotorControl.UnitNoForUpdate;
            name = name + new string('0', 8 - name.Length) + "001.frm";
            string work = Path.Combine(_dir, "work");
            Directory.CreateDirectory(work);
            byte[] motor = (byte[])_motor.Clone();
            if (!motorCrc) motor[0] ^= 0xFF;
            // motor parameters: block 1F as the stand-in holds it (zero, its sum FFFFFFFF), so nothing changes there
            byte[] param = new byte[129];
            param[0] = 0x1F;
            param[125] = param[126] = param[127] = param[128] = 0xFF;
            var info = new FrmFileInfo { IsAutoCheck = true, FileName = name, FormatVer = "1", MotorInfo = new List<MotorInfo>(), ControlInfo = new List<ControlInfo>() };
            info.MotorInfo.Add(new MotorInfo { ModelName = _window.Manager.MotorControl.ModelName, FirmRangeMin = "0000", FirmRangeMax = "FFFF", FirmVer = "0200", DATE = "20160415",
                                               DATA = Encrypt(work, "motor.dat", motor), RelationDATA = "motor.dat", Parameter = Encrypt(work, "param.dat", param), RelationParameter = "param.dat" });
            info.ControlInfo.Add(new ControlInfo { HardVer = _window.Manager.ConnectionControl.SwitchNo.ToString("X2"), FirmVer = "0200", DATA = Encrypt(work, "switch.dat", _switch), RelationDATA = "switch.dat" });
            spoil?.Invoke(Path.Combine(work, "switch.dat"));
            Assert.True(new FrmFileXMLUtil().CreateUpdateXML(Path.Combine(work, "update.dat"), info, true));
            damage?.Invoke(Path.Combine(work, "switch.dat"));
            string frm = Path.Combine(_dir, name);
            ZipFile.CreateFromDirectory(work, frm);
            Directory.Delete(work, true);
            return frm;
        }

        /// <summary>Where the stand-in writes the firmware image it took (control 05, motor 03).</summary>
        private static string Taken(int mode)
        {
            return Path.Combine(MainWindow.RunDir, "firmware-" + mode.ToString("X2") + ".bin");
        }

        private static byte[] Pattern(int seed, int length)
        {
            var data = new byte[length];
            for (int i = 0; i < data.Length; i++) data[i] = (byte)(seed + i);
            return data;
        }

        private static string Encrypt(string dir, string name, byte[] data)
        {
            string path = Path.Combine(dir, name);
            using (var aes = new AesCryptWrapper())
            {
                aes.Encrypt(path, data, data.Length);
            }
            return path;
        }

        private ResultParameter Write(RequestEventType type, object data)
        {
            return (ResultParameter)_window.Act(type, new ResultParameter(ResultParamType.Success, data)).Data;
        }

        [Fact]
        public void BikeFirmUpdateWritesMotorAndControlFirmwareFromTheUpdateFolder()
        {
            Package();
            _window.Manager.UpdateFirmPath = _dir;
            var bike = new BikeUpdateFunction { Manager = _window.Manager };
            var e = new RequestEventArgs(RequestEventType.BikeFirmUpdateStart);
            bike.UpdateFunction(_window.Form, ref e);
            var result = (ResultParameter)_window.Act(RequestEventType.BikeFirmUpdateWrite, e.Data).Data;
            e = new RequestEventArgs(RequestEventType.BikeFirmUpdateEnd, result);
            bike.UpdateFunction(_window.Form, ref e);
            string success = Lorvolin.Framework.View.Resource.Factory.ResourceFactory.GetNoticeStringManager().CreateMain().BikeFirmUpdateSuccess;
            Assert.Contains(_window.Dialogs, d => d.Contains(success));
            Assert.Equal(ResultParamType.BikeFirmUpdateSuccess, result.Parameter);
            var done = (AutoUpdateResultParameter)result.Value;
            Assert.True(done.IsMotorFirmUpdate && done.IsControlFirmUpdate);
            Assert.Equal(_motor, File.ReadAllBytes(Taken(0x03)));
            Assert.Equal(_switch, File.ReadAllBytes(Taken(0x05)));
        }

        [Fact]
        public void ControlAndMotorFirmUpdateWriteTheChosenPackage()
        {
            string frm = Package();
            Assert.Equal(ResultParamType.Success, Write(RequestEventType.ControlFirmUpdateWrite, new SwFirmUpdateParameter(true, frm)).Parameter);
            Assert.Equal(_switch, File.ReadAllBytes(Taken(0x05)));
            Assert.Equal(ResultParamType.Success, Write(RequestEventType.MotorFirmUpdateWrite, new MtFirmUpdateParameter(true, frm)).Parameter);
            Assert.Equal(_motor, File.ReadAllBytes(Taken(0x03)));
        }

        [Fact]
        public void DamagedPackageIsRefused()
        {
            // data that no longer matches its MD5 in update.dat: the package is not taken
            string frm = Package(damage: path => File.AppendAllText(path, "x"));
            Assert.Equal(ResultParamType.NoFile, Write(RequestEventType.ControlFirmUpdateWrite, new SwFirmUpdateParameter(true, frm)).Parameter);
            // data that does not decrypt (its MD5 written for what is there)
            File.Delete(frm);
            frm = Package(spoil: path => File.WriteAllBytes(path, Pattern(1, 100)));
            Assert.Equal(ResultParamType.FileError, Write(RequestEventType.ControlFirmUpdateWrite, new SwFirmUpdateParameter(true, frm)).Parameter);
            // a motor image whose own crc is wrong: the stand-in refuses the end
            File.Delete(frm);
            frm = Package(motorCrc: false);
            Assert.Equal(ResultParamType.WriteError, Write(RequestEventType.MotorFirmUpdateWrite, new MtFirmUpdateParameter(true, frm)).Parameter);
            Assert.False(File.Exists(Taken(0x03)) || File.Exists(Taken(0x05)));
        }

        [Fact]
        public void UpdateFrmFileLoadTakesThePickedPackageAndRefusesARescueOne()
        {
            string frm = Package();
            _window.Files.Enqueue(frm);
            var loaded = (ResultParameter)_window.Act(RequestEventType.UpdateFrmFileLoad).Data;
            Assert.Equal(ResultParamType.Success, loaded.Parameter);
            Assert.Equal(frm, loaded.Value);
            Assert.Equal(_dir, _window.Manager.LoadFolderPath);

            string rescue = Path.Combine(_dir, "RES01S001.frm");
            File.Copy(frm, rescue);
            _window.Files.Enqueue(rescue);
            Assert.Equal(ResultParamType.Cancel, ((ResultParameter)_window.Act(RequestEventType.UpdateFrmFileLoad).Data).Parameter);
            // refused with a message box after the file dialog (SelectFileFormatError)
            Assert.StartsWith("MessageBoxForm", _window.Dialogs[_window.Dialogs.Count - 1]);
        }
    }
}
