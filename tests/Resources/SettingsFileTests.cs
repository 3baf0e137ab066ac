/*
 * Checks the encrypted settings files. Text encrypted with AesCryptWrapper is loaded by
 * IniStreamFileUtil, which accepts a file only when its BASE section has a check entry. The first
 * test writes its own files to a temp folder. It covers empty values falling back to defaults, a
 * file without the check entry, and a leading byte order mark, using both IniStreamFileUtil
 * classes. The second test compares each shipped plain-text settings file with the decryption of
 * its .dat counterpart.
 */
using System;
using System.IO;
using System.Text;
using Lorvolin.ApplicationFramework;
using Lorvolin.MaintenanceSystem.View.Utility;
using Xunit;

namespace Lorvolin.Tests.Resources
{
    public class SettingsFileTests
    {
        /// <summary>
        /// This is the folder of the assembly holding AesCryptWrapper, where the shipped .dat files
        /// and the Settings folder sit.
        /// </summary>
        private static string BinDir
        {
            get { return Path.GetDirectoryName(typeof(AesCryptWrapper).Assembly.Location); }
        }

        [Fact]
        public void SettingsFileWrittenAndReadBack()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lorvolin-ini-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // base.dat is one of the files IniStreamFileUtil decrypts with mode 2.
                string path = Path.Combine(dir, "base.dat");
                byte[] text = Encoding.UTF8.GetBytes("[BASE]\ncheck=1\n[SerialPort]\nboundrate=9600\nreadTimeOut=\n");
                using (AesCryptWrapper aes = new AesCryptWrapper(2))
                {
                    Assert.True(aes.Encrypt(path, text, text.Length));
                }
                // The file on disk differs from the plain text, so Encrypt did transform it.
                Assert.NotEqual(text, File.ReadAllBytes(path));

                IniStreamFileUtil ini = new IniStreamFileUtil();
                Assert.True(ini.Load(path, true));
                Assert.Equal(9600, ini.GetIntData("SerialPort", "boundrate", 38400));
                // readTimeOut is present but empty, so the default 2000 comes back rather than
                // zero.
                Assert.Equal(2000, ini.GetIntData("SerialPort", "readTimeOut", 2000));

                // Without [BASE] check the file does not count as loaded.
                text = Encoding.UTF8.GetBytes("[SerialPort]\nboundrate=9600\n");
                using (AesCryptWrapper aes = new AesCryptWrapper(2))
                {
                    Assert.True(aes.Encrypt(path, text, text.Length));
                }
                Assert.False(new IniStreamFileUtil().Load(path, true));

                // A file saved with a UTF-8 byte order mark before its first section still loads.
                text = Encoding.UTF8.GetBytes("\uFEFF[BASE]\ncheck=1\n");
                using (AesCryptWrapper aes = new AesCryptWrapper(2))
                {
                    Assert.True(aes.Encrypt(path, text, text.Length));
                }
                Assert.True(new IniStreamFileUtil().Load(path, true));
                var resIni = new Lorvolin.Framework.View.Resource.Implement.IniStreamFileUtil();
                // This class takes the mode explicitly, 2 here, and reads the same file.
                Assert.True(resIni.Load(path, 2, true));
                Assert.Equal(1, resIni.GetIntData("BASE", "check", 0));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ShippedSettingsFilesAreTheirTextEncrypted()
        {
            string[] texts = Directory.GetFiles(Path.Combine(BinDir, "Settings"), "*.ini");
            // Six plain-text files are shipped, and each must have a matching .dat next to the
            // assembly.
            Assert.Equal(6, texts.Length);
            foreach (string text in texts)
            {
                string dat = Path.Combine(BinDir, Path.GetFileNameWithoutExtension(text) + ".dat");
                string name = Path.GetFileName(dat);
                // setting.dat and periSetting.dat use mode 1; every other file uses mode 2.
                int mode = (name == "setting.dat" || name == "periSetting.dat") ? 1 : 2;
                using (AesCryptWrapper aes = new AesCryptWrapper(mode))
                {
                    Assert.Equal(File.ReadAllBytes(text), aes.Decrypt(dat));
                }
                // Every shipped file also passes the BASE check; the file name serves as the
                // failure message.
                Assert.True(new IniStreamFileUtil().Load(dat, true), name);
            }
        }
    }
}
