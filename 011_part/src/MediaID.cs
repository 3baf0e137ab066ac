/*
 * Finds an identifier for the medium in an optical drive and records what kind of source it came
 * from. If the drive is flagged for BD or DVD media, the ID is read by sending a SCSI INQUIRY for
 * a vital product data page. Otherwise up to four index files at fixed paths are probed in order,
 * and the first one whose parse does not throw ends the search. The constructor swallows every
 * exception, so a failed probe leaves the fields at their last assigned values.
 * GetSdUtilityDllPath separately reads a DLL path from an XML file that sits beside the executing
 * assembly.
 */
using System;
using System.Text;
using System.IO;
using Lorvolin.Core.DriveControl;
using System.Xml;
using System.Reflection;

using Lorvolin.Core.DeviceControl;
using Lorvolin.Core.DeviceControl.Command;
using DriveType = Lorvolin.Core.DriveControl.DriveType;

public partial class MediaInfo
{
    /// <summary>
    /// Stays Unknown only when the drive is not optical; every other path assigns a kind before
    /// trying to read the ID.
    /// </summary>
    private MediaKind m_mediaType = MediaKind.Unknown;
    /// <summary>
    /// Null whenever no ID could be read, including after a swallowed exception.
    /// </summary>
    private string m_mediaId = null;

    public MediaInfo(IDrive drive)
    {
        // A non-optical drive returns at once, with type Unknown and a null ID.
        if (drive.Type != DriveType.Optical) return;

        // Because the kind is assigned before GetBdMediaId runs, a failed INQUIRY is swallowed
        // here and leaves DeviceSerial with a null ID.
        try
        {
            // BD is tested first, so a drive with both the BD and DVD flags takes this branch;
            // both branches make the same call.
            if ((drive.TypeFlags & DriveTypeFlags.BdMedia) == DriveTypeFlags.BdMedia)
            {
                m_mediaType = MediaKind.DeviceSerial;
                m_mediaId = GetBdMediaId(drive);
            }
            else if ((drive.TypeFlags & DriveTypeFlags.DvdMedia) == DriveTypeFlags.DvdMedia)
            {
                m_mediaType = MediaKind.DeviceSerial;
                m_mediaId = GetBdMediaId(drive);
            }
            else
            {
                // Set to 1 as soon as a parser returns without throwing, which stops the later
                // probes.
                int nProcessEnd = 0;

                // Assigned before any file is found, so the kind stays Avchd even when none of the
                // four files exists.
                m_mediaType = MediaKind.Avchd;

                string strAVCHDFileName = string.Format(@"{0}:\PRIVATE\AVCHD\BDMV\INDEX.BDM", drive.Letter);
                if (File.Exists(strAVCHDFileName))
                {
                    try
                    {
                        m_mediaId = GetAVCHDMediaId(strAVCHDFileName);
                        // This is reached even when the parser returns null on a header mismatch,
                        // so the remaining files are skipped in that case too.
                        nProcessEnd = 1;
                    }
                    catch (Exception)
                    {
                    }
                }

                // A parse that throws leaves the flag at 0, so the next candidate file is tried.
                if (nProcessEnd == 0)
                {
                    strAVCHDFileName = string.Format(@"{0}:\DCIM\INDEX.DAT", drive.Letter);
                    if (File.Exists(strAVCHDFileName))
                    {
                        try
                        {
                            m_mediaId = GetDCIMMediaId(strAVCHDFileName);
                            nProcessEnd = 1;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (nProcessEnd == 0)
                {
                    strAVCHDFileName = string.Format(@"{0}:\SD_VIDEO\MELBETEC_EXT\INDEX.DAT", drive.Letter);
                    if (File.Exists(strAVCHDFileName))
                    {
                        try
                        {
                            m_mediaId = GetSdVideoMediaId(strAVCHDFileName);
                            nProcessEnd = 1;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (nProcessEnd == 0)
                {
                    strAVCHDFileName = string.Format(@"{0}:\PRIVATE\AVC_MP4\INDEX.DAT", drive.Letter);
                    if (File.Exists(strAVCHDFileName))
                    {
                        try
                        {
                            // This file is read with the same MIDX-header parser as the DCIM
                            // index.
                            m_mediaId = GetDCIMMediaId(strAVCHDFileName);
                            nProcessEnd = 1;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Returns the kind recorded by the constructor.
    /// </summary>
    public MediaKind MediaType
    {
        get
        {
            return m_mediaType;
        }
    }

    /// <summary>
    /// Returns the ID string, which may be null.
    /// </summary>
    public String MediaID
    {
        get
        {
            return m_mediaId;
        }
    }

    #region Drive media ID

    /// <summary>
    /// Reads the media ID from the drive's unit serial number page
    /// </summary>
    /// <param name="drive">IDrive</param>
    /// <returns>MEDIA-ID, or null if there is none</returns>
    private string GetBdMediaId(IDrive drive)
    {
        IInquiry cmImquiry = null;
        IDataBuffer db = null;
        byte[] buf = null;

        string mediaId = null;

        // This cast throws if the drive's DeviceControl does not implement ICommandFactory; the
        // constructor then swallows the exception.
        ICommandFactory cmFact = (ICommandFactory)drive.DeviceControl;
        cmImquiry = (IInquiry)cmFact.CreateCommand(OperationCode.Inquiry);

        // EVPD makes the page code below select a vital product data page rather than the standard
        // inquiry data.
        cmImquiry.EVPD = true;

        //Unit Serial Number page
        cmImquiry.PageOrOperationCode = 0x80;

        SenseInfo si = cmImquiry.Send();

        // Any sense result other than NoSense is turned into an exception instead of reading an
        // undefined buffer.
        if (si.ErrorCode != (byte)SenseKeyCode.NoSense)
        {
            throw new DriveAccessException("INQUIRY command CHECK CONDITION status.",
                -2147467259,
                System.Reflection.MethodBase.GetCurrentMethod(),
                null);
        }

        db = cmImquiry.DataBuffer;

        // In a VPD page, byte 3 holds the payload length and the payload starts at byte 4. A
        // length of 10 reads bytes 4 to 13 as ASCII, and a length of 0 returns null.
        int length = db.ReadByte(3);
        if (length > 0)
        {
            buf = db.ReadBytes(4, (uint)length);
            mediaId = System.Text.Encoding.ASCII.GetString(buf);
        }

        return mediaId;
    }

    #endregion

    #region SD card media ID

    /// <summary>
    /// Path of the AVCHD database parser DLL from the configuration file
    /// </summary>
    /// <returns>DLL path, or null if there is none</returns>
    private string GetSdUtilityDllPath()
    {
        string strSdDllPath = null;
        string configPath;
        try
        {
            XmlDocument xDoc = new XmlDocument();
            // With no resolver set, the loader does not fetch external DTDs or entities.
            xDoc.XmlResolver = null;
            // The config path is the assembly path with its extension swapped, so Lib.dll becomes
            // Lib.config in the same folder.
            configPath = Path.ChangeExtension(Assembly.GetExecutingAssembly().Location, "config");
            Uri uConfigPath = new Uri(configPath);
            xDoc.Load(uConfigPath.ToString());

            XmlElement tempNode;
            XmlElement configurationNode = xDoc["configuration"];
            if (configurationNode == null)
            {
                return null;
            }

            XmlElement modulesNode = configurationNode["modules"];
            if (modulesNode == null)
            {
                return null;
            }

            XmlNodeList cmdNodeList = modulesNode.ChildNodes;
            if (cmdNodeList == null)
            {
                return null;
            }

            bool isCommonDir = false;

            // Every module element is scanned, so if several are named AVCHDDatabaseParser, the
            // last one with a path name wins. isCommonDir stays true once any match sets it.
            foreach (XmlNode node in cmdNodeList)
            {
                if (node.NodeType != XmlNodeType.Element) continue;

                XmlAttributeCollection mAttributeCollection = ((XmlElement)node).Attributes;
                XmlAttribute nameAtr = mAttributeCollection["name"];
                if (nameAtr == null || nameAtr.Value.CompareTo("AVCHDDatabaseParser") != 0) continue;

                tempNode = node["path"];
                if (tempNode == null) continue;

                XmlAttribute tempAtr = tempNode.Attributes["name"];
                if (tempAtr == null) continue;

                strSdDllPath = tempAtr.Value;    //value of attribute name attribute of node

                XmlAttribute relativeAtr = tempNode.Attributes["relative"];
                // Any value other than "0" marks the path as relative to the assembly's directory.
                if (relativeAtr != null && relativeAtr.Value.CompareTo("0") != 0) isCommonDir = true;
            }

            if (isCommonDir)
            {
                // The trailing separator makes the Uri treat the folder as the base; without it,
                // the last folder name would be replaced when combining.
                Uri uCurrentDir = new Uri(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar);
                Uri uCombine = new Uri(uCurrentDir, strSdDllPath);
                strSdDllPath = uCombine.LocalPath;
            }

            return strSdDllPath;

        }
        catch (Exception)
        {
            // Any failure to load or parse the file yields null rather than an exception.
            return null;
        }
    }

    /// <summary>
    /// Media ID from an index file with the "MIDX" header
    /// </summary>
    /// <param name="filename">filename</param>
    /// <returns>MEDIA-ID, or null if there is none</returns>
    private string GetDCIMMediaId(string filename)
    {
        System.IO.FileStream strm = null;
        byte[] buf;
        buf = null;

        try
        {
            // FileShare.Read lets other readers keep the file open while it is read.
            using (strm = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                buf = new byte[32];
                int nLen = strm.Read(buf, 0, 32);
                // A file shorter than 32 bytes throws here and is rewrapped by the catch below.
                if (nLen < 32)
                {
                    throw new DriveAccessException(string.Format("File reading failed."), -2147467259, System.Reflection.MethodBase.GetCurrentMethod(), null);
                }

                // A wrong signature or version returns null without throwing. The constructor
                // still treats that as a finished probe.
                if (buf[0] != 'M' || buf[1] != 'I' || buf[2] != 'D' || buf[3] != 'X') return null;
                if (buf[12] != 0 || buf[13] != 1) return null;
                // Bytes 14 and 15 are a big-endian ID length that must be at least 16. For
                // example, 0x00 and 0x10 give 16, which passes.
                if ((((uint)buf[14]) << 8 | (uint)buf[15]) < 16) return null;

                //file offset 16-31(16 bytes)
                StringBuilder sb = new System.Text.StringBuilder();
                // Each of the 16 bytes becomes two uppercase hex digits, so byte 0x0A becomes "0A"
                // and the result has 32 characters.
                for (int i = 16; i <= 31; i++)
                {
                    sb.AppendFormat("{0:X2}", (uint)buf[i]);
                }

                return sb.ToString();
            }
        }
        catch (Exception e)
        {
            // Every failure, including the short-read exception thrown above, is rewrapped with
            // the original as its inner exception.
            throw new DriveAccessException("SD Card ID reading failed.", -2147467259, System.Reflection.MethodBase.GetCurrentMethod(), e);
        }
    }

    /// <summary>
    /// Media ID from an index file with the "VA" header
    /// </summary>
    /// <param name="filename">filename</param>
    /// <returns>MEDIA-ID, or null if there is none</returns>
    private string GetSdVideoMediaId(string filename)
    {
        System.IO.FileStream strm = null;
        byte[] buf = null;

        try
        {
            using (strm = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                buf = new byte[32];
                int nLen = strm.Read(buf, 0, 32);
                // Only 28 bytes are required because the ID ends at offset 27, even though up to
                // 32 bytes are read.
                if (nLen < 28)
                {
                    throw new DriveAccessException(string.Format("File reading failed."), -2147467259, System.Reflection.MethodBase.GetCurrentMethod(), null);
                }

                if (buf[0] != 'V' || buf[1] != 'A') return null;
                if (buf[8] != 0 || buf[9] != 1) return null;
                // The big-endian length sits at bytes 10 and 11 here, four bytes earlier than in
                // the MIDX layout, because the signature is two bytes long.
                if ((((uint)buf[10]) << 8 | (uint)buf[11]) < 16) return null;

                //file offset 12-27(16 bytes)
                StringBuilder sb = new System.Text.StringBuilder();
                // Bytes 12 to 27 are formatted as 32 uppercase hex characters.
                for (int i = 12; i <= 27; i++)
                {
                    sb.AppendFormat("{0:X2}", (uint)buf[i]);
                }

                return sb.ToString();
            }
        }
        catch (Exception e)
        {
            throw new DriveAccessException("SD Card ID reading failed.", -2147467259, System.Reflection.MethodBase.GetCurrentMethod(), e);
        }
    }

    #endregion
}

/// <summary>
/// Lists the values MediaType can report; the constructor above assigns only Unknown, Avchd and
/// DeviceSerial.
/// </summary>
public enum MediaKind
{
    Unknown = 0,
    Avchd = 1,
    DeviceSerial = 2,
    SdVideo = 3,
}
