/*
 * Checks how MediaInfo finds a media kind and ID for a drive. Drives with no media flags are
 * looked up through index files. Read writes these files into the current directory under literal
 * "<letter>:\path" names, then removes them. BD and DVD drives are served by a fake device that
 * answers an INQUIRY command with a prepared unit serial number page. The fake inquiry records the
 * EVPD flag and page code it was sent, and the fake device supplies the error code, so tests can
 * check both the request and the failure path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lorvolin.Core.DeviceControl;
using Lorvolin.Core.DeviceControl.Command;
using Lorvolin.Core.DriveControl;
using Xunit;
using DriveType = Lorvolin.Core.DriveControl.DriveType;

namespace Lorvolin.Tests.Libraries
{
    // MediaInfo (011) reads the media ID of the drive it is given. The index files are looked up as
    // "<letter>:\...": under mono on Linux that is one file of that name in the current directory.
    public class MediaInfoTests
    {
        [Fact]
        public void DcimIndexGivesTheHexOfBytes16To31()
        {
            // These 16 header bytes put the 16 ID bytes at offsets 16 to 31, and the ID is read
            // back as uppercase hex of each byte in order.
            var header = new byte[] { (byte)'M', (byte)'I', (byte)'D', (byte)'X', 9, 9, 9, 9, 9, 9, 9, 9, 0, 1, 0, 0x10 };
            var info = Read('T', new Dictionary<string, byte[]> { { @"DCIM\INDEX.DAT", header.Concat(Id(0xA0)).ToArray() } });
            Assert.Equal(MediaKind.Avchd, info.MediaType);
            Assert.Equal("A0A1A2A3A4A5A6A7A8A9AAABACADAEAF", info.MediaID);
        }

        [Fact]
        public void SdVideoIndexHasTheIdAtBytes12To27()
        {
            // The SD-Video header is 12 bytes, so its ID starts at offset 12.
            var header = new byte[] { (byte)'V', (byte)'A', 9, 9, 9, 9, 9, 9, 0, 1, 0, 0x10 };
            var info = Read('U', new Dictionary<string, byte[]> { { @"SD_VIDEO\MELBETEC_EXT\INDEX.DAT", header.Concat(Id(0x10)).ToArray() } });
            Assert.Equal("101112131415161718191A1B1C1D1E1F", info.MediaID);
        }

        [Fact]
        public void FailedReadTriesTheNextIndexButAnUnknownHeaderEndsTheSearch()
        {
            var sd = new byte[] { (byte)'V', (byte)'A', 0, 0, 0, 0, 0, 0, 0, 1, 0, 0x10 }.Concat(Id(0x20)).ToArray();
            // A DCIM index shorter than its 32-byte header fails, so the SD-Video index is read.
            var info = Read('V', new Dictionary<string, byte[]> { { @"DCIM\INDEX.DAT", new byte[20] }, { @"SD_VIDEO\MELBETEC_EXT\INDEX.DAT", sd } });
            Assert.Equal("202122232425262728292A2B2C2D2E2F", info.MediaID);
            // A DCIM index of full length but another header gives no ID and no further reading.
            info = Read('W', new Dictionary<string, byte[]> { { @"DCIM\INDEX.DAT", new byte[32] }, { @"SD_VIDEO\MELBETEC_EXT\INDEX.DAT", sd } });
            // The media type is already set from the DCIM index even though no ID could be read
            // from it.
            Assert.Equal(MediaKind.Avchd, info.MediaType);
            Assert.Null(info.MediaID);
            // A drive that is not optical is not examined.
            info = new MediaInfo(new FakeDrive { Letter = 'V', Type = DriveType.Unknown });
            // The non-optical drive's media type stays Unknown.
            Assert.Equal(MediaKind.Unknown, info.MediaType);
            Assert.Null(info.MediaID);
        }

        [Fact]
        public void BdMediaIdIsTheUnitSerialNumberPage()
        {
            // Bytes 2 and 3 give a length of 5, so only "SN123" after the 4-byte header is taken
            // and the trailing 0 is left out.
            var page = new byte[] { 0, 0x80, 0, 5, (byte)'S', (byte)'N', (byte)'1', (byte)'2', (byte)'3', 0 };
            var device = new FakeDevice { Page = page };
            var info = new MediaInfo(new FakeDrive { Letter = 'X', Type = DriveType.Optical, TypeFlags = DriveTypeFlags.BdMedia, DeviceControl = device });
            Assert.Equal(MediaKind.DeviceSerial, info.MediaType);
            Assert.Equal("SN123", info.MediaID);
            // The serial is requested as a vital product data page with page code 0x80.
            Assert.True(device.Inquiry.Evpd);
            Assert.Equal(0x80, device.Inquiry.Page);
            // A CHECK CONDITION leaves the ID null.
            device = new FakeDevice { Page = page, Sense = 0x70 };
            info = new MediaInfo(new FakeDrive { Letter = 'X', Type = DriveType.Optical, TypeFlags = DriveTypeFlags.BdMedia, DeviceControl = device });
            Assert.Null(info.MediaID);
        }

        [Fact]
        public void DvdMediaIdIsTheUnitSerialNumberPageToo()
        {
            // Here the length is 3, so all of "DVD" is the ID.
            var page = new byte[] { 0, 0x80, 0, 3, (byte)'D', (byte)'V', (byte)'D' };
            var info = new MediaInfo(new FakeDrive { Letter = 'Y', Type = DriveType.Optical, TypeFlags = DriveTypeFlags.DvdMedia, DeviceControl = new FakeDevice { Page = page } });
            Assert.Equal("DVD", info.MediaID);
            Assert.Equal(MediaKind.DeviceSerial, info.MediaType);
        }

        /// <summary>
        /// Yields 16 consecutive byte values from first, so their hex form is easy to predict.
        /// </summary>
        private static IEnumerable<byte> Id(int first)
        {
            return Enumerable.Range(first, 16).Select(b => (byte)b);
        }

        /// <summary>
        /// Writes each given file under its drive-letter path, builds MediaInfo for an optical
        /// drive with no media flags, and always removes the files and folder afterwards, even when
        /// construction throws.
        /// </summary>
        private static MediaInfo Read(char letter, Dictionary<string, byte[]> files)
        {
            try
            {
                foreach (var f in files)
                {
                    // The file is moved in under its literal name, which File.Exists looks up; with
                    // MONO_IOMAP (as test.sh runs) the FileStream also needs the backslashes as folders.
                    var path = string.Format(@"{0}:\{1}", letter, f.Key);
                    // For example, "T:\DCIM\INDEX.DAT" becomes the folder "T:/DCIM".
                    Directory.CreateDirectory(Path.GetDirectoryName(path.Replace('\\', '/')));
                    File.WriteAllBytes("MediaInfoTests.tmp", f.Value);
                    // Writing to a temporary name and then moving gives the file its literal
                    // backslash name.
                    File.Move("MediaInfoTests.tmp", path);
                }
                return new MediaInfo(new FakeDrive { Letter = letter, Type = DriveType.Optical });
            }
            finally
            {
                foreach (var f in files)
                {
                    // Files are deleted by the same literal names before their folder tree is
                    // removed.
                    File.Delete(string.Format(@"{0}:\{1}", letter, f.Key));
                }
                // Removes the whole "<letter>:" folder tree made while writing the files.
                Directory.Delete(letter + ":", true);
            }
        }

        private class FakeDrive : IDrive
        {
            public DriveType Type { get; set; }
            public DriveTypeFlags TypeFlags { get; set; }
            public char Letter { get; set; }
            public IDeviceControl DeviceControl { get; set; }
        }

        /// <summary>
        /// Acts as its own command factory and data buffer. It accepts only INQUIRY and keeps the
        /// last inquiry it created so tests can read what was sent.
        /// </summary>
        private class FakeDevice : IDeviceControl, ICommandFactory, IDataBuffer
        {
            public byte[] Page;
            public byte Sense;
            public FakeInquiry Inquiry;
            /// <summary>
            /// Returns this same object whatever size is asked for, so reads go to Page.
            /// </summary>
            public IDataBuffer CreateDataBuffer(uint size) { return this; }
            public ICommand CreateCommand(OperationCode opeCode) { return CreateCommand(opeCode, 0); }
            public ICommand CreateCommand(OperationCode opeCode, uint dataBufSize)
            {
                Assert.Equal(OperationCode.Inquiry, opeCode);
                return Inquiry = new FakeInquiry { Device = this };
            }
            /// <summary>
            /// Throws if MediaInfo reads past the page.
            /// </summary>
            public byte ReadByte(uint offset) { return Page[offset]; }
            /// <summary>
            /// Skip and Take cut a request running past the end of Page short instead of throwing.
            /// </summary>
            public byte[] ReadBytes(uint offset, uint length) { return Page.Skip((int)offset).Take((int)length).ToArray(); }
        }

        /// <summary>
        /// Records the write-only request properties into fields that tests can read.
        /// </summary>
        private class FakeInquiry : IInquiry
        {
            public FakeDevice Device;
            public bool Evpd;
            public byte Page;
            public bool EVPD { set { Evpd = value; } }
            public byte PageOrOperationCode { set { Page = value; } }
            public IDataBuffer DataBuffer { get { return Device; } }
            /// <summary>
            /// The error code comes from the device's Sense field, which is 0 unless a test sets
            /// it.
            /// </summary>
            public SenseInfo Send() { return new SenseInfo { ErrorCode = Device.Sense }; }
        }
    }
}
