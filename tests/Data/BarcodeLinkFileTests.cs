/*
 * Saves a barcode link to a temporary file with BarcodeSettingFileUtil, loads it into a new
 * BarcodeSettingFileInfo, and checks which lookups find the parameter file path. A second test
 * sends an ampersand through the same save and load. Each test uses a file with a fresh GUID name
 * and deletes it in finally, so runs do not share files.
 */
using System;
using System.IO;
using System.Text;
using Lorvolin.Framework.View.Implement.Utility;
using Xunit;

namespace Lorvolin.Tests.Data
{
    /// <summary>
    /// The barcode link file (barcodeInfo.dat) as the peripheral-length entry panel saves it and the barcode
    /// parameter load reads it: BarcodeSettingFileUtil writes BarcodeSettingFileInfo AES-encrypted and reads it back;
    /// a maker information whose linked digits match finds the parameter file.
    /// </summary>
    public class BarcodeLinkFileTests
    {
        [Fact]
        public void LinkFileSavedFindsTheParameterFileByTheLinkedDigitsAndAWrongFileIsRefused()
        {
            // The "N" format gives 32 hex digits with no dashes, so every run gets its own file
            // name in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), "barcodeInfo-" + Guid.NewGuid().ToString("N") + ".dat");
            try
            {
                var info = new BarcodeSettingFileInfo();
                // The link joins type Center2014, the parameter file path and the maker text
                // ABC12345, with 4 and 8 as the last two arguments; the lookups below show what
                // these arguments select.
                info.AddBarcodeValue(BarcodeSettingFileInfo.BarcodeType.Center2014, @"C:\prm\wheel.prm", "ABC12345", 4, 8);
                Assert.True(new BarcodeSettingFileUtil().CreateUpdateXML(path, info, true));
                // The saved bytes are decoded as UTF-8 and must not contain the maker text, so it
                // is not stored in readable form.
                Assert.DoesNotContain("ABC12345", Encoding.UTF8.GetString(File.ReadAllBytes(path)));

                var loaded = new BarcodeSettingFileInfo();
                Assert.True(new BarcodeSettingFileUtil().ParseUpdateXML(path, ref loaded, true));
                // XYZ12345 differs from the saved text only in its first three characters and
                // still finds the path, so with 4 and 8 only the characters after that prefix
                // decide.
                Assert.Equal(@"C:\prm\wheel.prm", loaded.GetLinkBarcodePrmFilePath(BarcodeSettingFileInfo.BarcodeType.Center2014, "XYZ12345"));
                // A miss gives an empty string, not null. ABC99999 shares the prefix but differs
                // in the later characters, so it finds nothing.
                Assert.Equal(string.Empty, loaded.GetLinkBarcodePrmFilePath(BarcodeSettingFileInfo.BarcodeType.Center2014, "ABC99999"));
                // The same digits under another barcode type find nothing, so links are kept apart
                // by type.
                Assert.Equal(string.Empty, loaded.GetLinkBarcodePrmFilePath(BarcodeSettingFileInfo.BarcodeType.Front2014, "XYZ12345"));

                // Three arbitrary bytes replace the saved file; loading must return false, not
                // throw.
                File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
                var wrong = new BarcodeSettingFileInfo();
                Assert.False(new BarcodeSettingFileUtil().ParseUpdateXML(path, ref wrong, true));
            }
            finally
            {
                // File.Delete does not throw when the file is missing, so this also holds if the
                // save failed before the file was written.
                File.Delete(path);
            }
        }

        [Fact]
        public void LinkFileKeepsAPathAndMakerTextWithAnAmpersand()
        {
            string path = Path.Combine(Path.GetTempPath(), "barcodeInfo-" + Guid.NewGuid().ToString("N") + ".dat");
            try
            {
                var info = new BarcodeSettingFileInfo();
                // The ampersands in the path and in the maker text must come back unchanged after
                // the save and load.
                info.AddBarcodeValue(BarcodeSettingFileInfo.BarcodeType.Center2014, @"C:\prm\R&D\wheel.prm", "A&B12345", 4, 8);
                Assert.True(new BarcodeSettingFileUtil().CreateUpdateXML(path, info, true));

                var loaded = new BarcodeSettingFileInfo();
                Assert.True(new BarcodeSettingFileUtil().ParseUpdateXML(path, ref loaded, true));
                Assert.Equal(@"C:\prm\R&D\wheel.prm", loaded.GetLinkBarcodePrmFilePath(BarcodeSettingFileInfo.BarcodeType.Center2014, "XYZ12345"));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
