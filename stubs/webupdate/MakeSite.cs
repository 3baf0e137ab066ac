// Builds the site of the web update stand-in with the program's own writers:
// the update-info files through UpdateToolEditor.UpdateXMLUtil (plain, as FrmUpdateXMLUtil and
// AppUpdateManager read them), one firmware package for the stand-in bike (.frm: update.dat through
// FrmFileXMLUtil, firmware data encrypted by AesCryptWrapper) and one application package (.zip
// holding UpdatePatch.exe).
// serve.sh runs it, writes the .crc files and serves the folder.
// Usage: MakeSite.exe <site folder> <base url ending in /> <UpdatePatch.exe> <app version>
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Lorvolin.ApplicationFramework;
using Lorvolin.MaintenanceSystem.View.Utility;
using UpdateToolEditor;
using UpdateToolEditor.UpdateXML;

internal static class MakeSite
{
    // The connected bike of the bike stand-in (stubs/bike): switch no 00, motor PCT16S36, unit no NUA125RA.
    private const string HardVer = "00";
    private const string MotorModel = "PCT16S36";
    private const string UnitNo = "NUA125RA";
    private const string FirmVer = "0200";
    private const string FrmName = UnitNo + "001.frm";

    private static int Main(string[] args)
    {
        string site = args[0], url = args[1], patch = args[2], appVersion = args[3];

        // firmware package: motor and switch firmware data and update.dat, zipped
        string work = Path.Combine(site, "frm.work");
        Directory.CreateDirectory(work);
        var info = new FrmFileInfo { IsAutoCheck = true, FileName = FrmName, FormatVer = "1",
                                     MotorInfo = new List<MotorInfo>(), ControlInfo = new List<ControlInfo>() };
        info.MotorInfo.Add(new MotorInfo { ModelName = MotorModel, FirmRangeMin = "0000", FirmRangeMax = "FFFF",
                                           FirmVer = FirmVer, DATE = "20160415",
                                           DATA = Encrypt(work, "motor.dat", Motor()), RelationDATA = "motor.dat",
                                           Parameter = Encrypt(work, "param.dat", Parameter()), RelationParameter = "param.dat" });
        info.ControlInfo.Add(new ControlInfo { HardVer = HardVer, FirmVer = FirmVer,
                                               DATA = Encrypt(work, "switch.dat", Pattern(0x50, 1024)), RelationDATA = "switch.dat" });
        if (!new FrmFileXMLUtil().CreateUpdateXML(Path.Combine(work, "update.dat"), info, true)) return 1;
        Directory.CreateDirectory(Path.Combine(site, "firmware"));
        ZipFile.CreateFromDirectory(work, Path.Combine(site, "firmware", FrmName));
        Directory.Delete(work, true);

        // firmware update-info files: the package for the motor unit and for the rescue (RES) unit name
        if (!FirmInfo(site, "FrmUpdateInfo.xml", UnitNo, url + "firmware/" + FrmName)) return 1;
        if (!FirmInfo(site, "FrmResUpdateInfo.xml", "RES" + HardVer + "S", url + "firmware/" + FrmName)) return 1;

        // application package and its update-info file
        Directory.CreateDirectory(Path.Combine(site, "app"));
        using (ZipArchive zip = ZipFile.Open(Path.Combine(site, "app", "LorvolinUpdate.zip"), ZipArchiveMode.Create))
        {
            zip.CreateEntryFromFile(patch, "UpdatePatch.exe");
        }
        var app = new AppInfo { Version = appVersion, UpdateFileURL = url + "app/LorvolinUpdate.zip",
                                SupportVerRange = new List<SupportVerInfo> { new SupportVerInfo { MinVer = "0.0.0.0", MaxVer = appVersion } } };
        var appInfo = new UpdateInfo { FormatVer = UpdateXMLUtil.FormatVer, ApplicationInfo = new List<AppInfo> { app } };
        string dir = Path.Combine(site, "MaintenanceAppInfo", "UpdateInfo");
        Directory.CreateDirectory(dir);
        return UpdateXMLUtil.CreateUpdateXML(false, Path.Combine(dir, "AppUpdateInfo.xml"), appInfo, false) ? 0 : 1;
    }

    /// <summary>Firmware as the bike receives it: a counting pattern.</summary>
    private static byte[] Pattern(int seed, int length)
    {
        var data = new byte[length];
        for (int i = 0; i < data.Length; i++) data[i] = (byte)(seed + i);
        return data;
    }

    /// <summary>A motor image ends in the crc of what is before it (low, high; twice), which the motor checks.</summary>
    private static byte[] Motor()
    {
        byte[] data = Pattern(0x30, 1024);
        byte[] crc = new Lorvolin.Framework.View.Implement.Main.Manager.SerialManagement(new IniStreamFileUtil()).CreateCrc(data, data.Length - 4);
        data[1020] = data[1022] = crc[1];
        data[1021] = data[1023] = crc[0];
        return data;
    }

    /// <summary>Motor parameters as [block no][128 bytes] records: block 1F as the stand-in holds it (zero, its sum FFFFFFFF).</summary>
    private static byte[] Parameter()
    {
        var data = new byte[129];
        data[0] = 0x1F;
        data[125] = data[126] = data[127] = data[128] = 0xFF;
        return data;
    }

    /// <summary>The data encrypted like a shipped .dat.</summary>
    private static string Encrypt(string dir, string name, byte[] data)
    {
        string path = Path.Combine(dir, name);
        using (var aes = new AesCryptWrapper())
        {
            aes.Encrypt(path, data, data.Length);
        }
        return path;
    }

    private static bool FirmInfo(string site, string file, string unit, string frmUrl)
    {
        var fw = new FirmwareInfo { DeviceType = unit, UpdateFileURL = frmUrl,
                                    Version = new List<FirmwareVerInfo> { new FirmwareVerInfo { FirmVer = FirmVer, ParamVer = "" } } };
        var info = new UpdateInfo { FormatVer = UpdateXMLUtil.FormatVer, FirmwareInfo = new List<FirmwareInfo> { fw } };
        string dir = Path.Combine(site, "MaintenanceFirmInfo", "UpdateInfo");
        Directory.CreateDirectory(dir);
        return UpdateXMLUtil.CreateUpdateXML(false, Path.Combine(dir, file), info, false);
    }
}
