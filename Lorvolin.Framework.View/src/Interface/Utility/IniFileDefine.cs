/*
 * Supplies the fixed locations and vocabulary for the application's settings files. It provides
 * several .dat paths beside the entry executable, a flag fixed at true, and section names, key
 * names, defaults and bounds for the values in those files. The paths are computed anew on each
 * read. Every other member is a public static field that is neither const nor readonly, so any
 * code may reassign it and all later readers see the change. Key names are unique only within a
 * section: "timeout" sits under both "BASE" and "FirmUpdate". The "No{0}" and "Key{0}" fields are
 * format strings, so string.Format with 1 gives "No1" or "Key1".
 */
using Lorvolin.Framework.View.Interface;
using System.IO;
using System.Reflection;

namespace Lorvolin.Framework.View.Interface.Utility
{
    /// <summary>
    /// INIファイル定義クラス
    /// </summary>
    public static class IniFileDefine
    {
        /// <summary>暗号かするか</summary>
        public static bool IsCrypt
        {
            // The getter has no backing field and reads nothing from disk, so neither runtime code
            // nor any settings file can switch the value off.
            get
            {
                // Hard-coded, so every caller that consults this flag takes its true branch.
                return true;
            }
        }

        /// <summary>基本設定ファイルパス</summary>
        public static string BasePath
        {
            // Recomputed on every access rather than cached. Nothing here checks that the file
            // exists, so callers must handle a missing file themselves.
            get
            {
                // GetEntryAssembly gives the assembly of the process's starting executable,
                // Location gives its full file path, and GetDirectoryName strips the file name.
                // Path.Combine then appends "base.dat", so an executable at D\Tool.exe yields
                // D\base.dat whatever the current working directory is. GetEntryAssembly can
                // return null when the process was started from unmanaged code, and reading
                // Location then throws a NullReferenceException out of this getter.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "base.dat");
            }
        }

        /// <summary>製品定義ファイルパス</summary>
        public static string TypePath
        {
            // Resolved the same way as BasePath, with only the file name differing. Moving the
            // executable therefore moves this file's expected location with it.
            get
            {
                // Yields "type.dat" in the entry executable's directory. This path and the
                // base.dat path are separate; nothing here merges their contents.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "type.dat");
            }
        }

        /// <summary>WEB更新設定ファイル名</summary>
        public static string WebUpdatePath
        {
            // Uses the same per-access resolution as the other path properties, so it fails the
            // same way when there is no entry assembly.
            get
            {
                // The result ends in "webUpdate.dat". On a case-sensitive file system the mixed
                // case must match the file on disk exactly.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "webUpdate.dat");
            }
        }

        /// <summary>設定ファイルパス</summary>
        public static string SettingPath
        {
            // Evaluated on each read like its siblings, so two reads can differ only if the entry
            // assembly's location could change, which it does not within one process.
            get
            {
                // Produces "setting.dat" beside the executable. This name is distinct from
                // "base.dat" and "periSetting.dat", so the three are separate files.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "setting.dat");
            }
        }
        
        /// <summary>基本パラメータ変更ファイルパス</summary>
        public static string ModifyParameterPath
        {
            // The property name and the file it returns do not share a word, so searching the code
            // for one will not find the other.
            get
            {
                // Returns "periSetting.dat" in the executable's directory.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "periSetting.dat");
            }
        }
        /// <summary>デバッグ機能ファイルパス</summary>
        public static string DebugTestPath
        {
            // Another path built from the entry executable's directory; nothing in this getter
            // depends on a debug build or flag.
            get
            {
                // Resolves to "debugtest.dat", all lower case, beside the executable.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "debugtest.dat");
            }
        }

        /// <summary>サポートパラメータファイルパス</summary>
        public static string SupportParameterPath
        {
            // Last of the seven path properties. All seven resolve into the same directory, so
            // every file they name sits beside the executable.
            get
            {
                // Returns "support.dat" in the executable's directory.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "support.dat");
            }
        }

        /// <summary>[LOG]セクション名</summary>
        public static string LOG_SECTION_NAME = "Log";
        /// <summary>[LOG]キー[write]</summary>
        public static string LOG_KEY_NAME_WRITE = "write";

        /// <summary>[USBKEY]セクション名</summary>
        public static string USBKEY_SECTION_NAME = "UsbKey";
        /// <summary>[USBKEY]キー[type]</summary>
        public static string USBKEY_KEY_NAME_TYPE = "type";
        /// <summary>[USBKEY]キー[type]のデフォルト値</summary>
        public static int USBKEY_KEY_NAME_TYPE_DEFAULT = 0;
        /// <summary>[USBKEY]キー[type]の最小値</summary>
        public static int USBKEY_KEY_NAME_TYPE_MIN = 0;
        /// <summary>[USBKEY]キー[type]の最大値</summary>
        public static int USBKEY_KEY_NAME_TYPE_MAX = 6;
        /// <summary>[USBKEY]キー[LimitDate]</summary>
        public static string USBKEY_KEY_NAME_LIMIT = "LimitDate";
        /// <summary>[USBKEY]キー[Password]: the password that PasswordDialog asks for when type is Password</summary>
        public static string USBKEY_KEY_NAME_PASSWORD = "Password";

        /// <summary>[Language]セクション名</summary>
        public static string LANGUAGE_SECTION_NAME = "Language";
        /// <summary>[LANGUAGE]キー[lcid]</summary>
        public static string LANGUAGE_KEY_NAME_LCID = "lcid";
        /// <summary>[LANGUAGE]キー[lcid]のデフォルト値</summary>
        public static int LANGUAGE_KEY_NAME_LCID_DEFAULT = 0;
        /// <summary>[LANGUAGE]キー[lcid]の最小値</summary>
        public static int LANGUAGE_KEY_NAME_LCID_MIN = 0;
        /// <summary>[LANGUAGE]キー[lcid]の最大値</summary>
        public static int LANGUAGE_KEY_NAME_LCID_MAX = 12;

        /// <summary>[SERIALPORT]セクション名</summary>
        public static string SERIALPORT_SECTION_NAME = "SerialPort";
        /// <summary>[SERIALPORT]キー[boundrate]</summary>
        public static string SERIALPORT_KEY_NAME_BOUNDRATE = "boundrate";
        /// <summary>[SERIALPORT]キー[boundrate]のデフォルト値</summary>
        public static int SERIALPORT_KEY_NAME_BOUNDRATE_DEFAULT = 38400;
        /// <summary>[SERIALPORT]キー[boundrate]の最小値</summary>
        public static int SERIALPORT_KEY_NAME_BOUNDRATE_MIN = 9600;
        /// <summary>[SERIALPORT]キー[boundrate]の最大値</summary>
        public static int SERIALPORT_KEY_NAME_BOUNDRATE_MAX = 38400;

        /// <summary>[SERIALPORT]キー[databit]</summary>
        public static string SERIALPORT_KEY_NAME_DATABIT = "databit";
        /// <summary>[SERIALPORT]キー[databit]のデフォルト値</summary>
        public static int SERIALPORT_KEY_NAME_DATABIT_DEFAULT = 8;
        /// <summary>[SERIALPORT]キー[databit]の最小値</summary>
        public static int SERIALPORT_KEY_NAME_DATABIT_MIN = 8;
        /// <summary>[SERIALPORT]キー[databit]の最大値</summary>
        public static int SERIALPORT_KEY_NAME_DATABIT_MAX = 9;
        /// <summary>[SERIALPORT]キー[readTimeOut]</summary>
        public static string SERIALPORT_KEY_NAME_READTIMEOUT = "readTimeOut";
        /// <summary>[SERIALPORT]キー[readTimeOut]のデフォルト値</summary>
        public static int SERIALPORT_KEY_NAME_READTIMEOUT_DEFAULT = 2000;
        /// <summary>[SERIALPORT]キー[readTimeOut]の最小値</summary>
        public static int SERIALPORT_KEY_NAME_READTIMEOUT_MIN = 1000;
        /// <summary>[SERIALPORT]キー[writeTimeOut]</summary>
        public static string SERIALPORT_KEY_NAME_WRITETIMEOUT = "writeTimeOut";
        /// <summary>[SERIALPORT]キー[writeTimeOut]のデフォルト値</summary>
        public static int SERIALPORT_KEY_NAME_WRITETIMEOUT_DEFAULT = 2000;
        /// <summary>[SERIALPORT]キー[writeTimeOut]の最小値</summary>
        public static int SERIALPORT_KEY_NAME_WRITETIMEOUT_MIN = 1000;

        /// <summary>[BASE]セクション名</summary>
        public static string BASE_SECTION_NAME = "BASE";
        /// <summary>[BASE]キー[check]</summary>
        public static string BASE_KEY_NAME_CHECK = "check";
        /// <summary>[BASE]キー[timeout]</summary>
        public static string BASE_KEY_NAME_TIMEOUT = "timeout";
        /// <summary>[BASE]キー[timeout]のデフォルト値</summary>
        public static int BASE_KEY_NAME_TIMEOUT_DEFAULT = 1500;
        /// <summary>[BASE]キー[timeout]の最小値</summary>
        public static int BASE_KEY_NAME_TIMEOUT_MIN = 0;
        /// <summary>[BASE]キー[timeout]の最大値</summary>
        public static int BASE_KEY_NAME_TIMEOUT_MAX = 100000;

        /// <summary>[BASE]キー[UserID]</summary>
        public static string BASE_KEY_NAME_USERID = "UserID";
        /// <summary>[BASE]キー[UserID]のデフォルト値</summary>
        public static int BASE_KEY_NAME_USERID_DEFAULT = 0;
        /// <summary>[BASE]キー[UserID]の最小値</summary>
        public static int BASE_KEY_NAME_USERID_MIN = 0;
        /// <summary>[BASE]キー[UserID]の最大値</summary>
        public static int BASE_KEY_NAME_USERID_MAX = 255;

        /// <summary>[FIRMUPDATE]セクション名</summary>
        public static string FIRMUPDATE_SECTION_NAME = "FirmUpdate";
        /// <summary>[FIRMUPDATE]キー[timeout]</summary>
        public static string FIRMUPDATE_KEY_NAME_TIMEOUT = "timeout";
        /// <summary>[FIRMUPDATE]キー[timeout]のデフォルト値</summary>
        public static int FIRMUPDATE_KEY_NAME_TIMEOUT_DEFAULT = 10000;
        /// <summary>[FIRMUPDATE]キー[timeout]の最小値</summary>
        public static int FIRMUPDATE_KEY_NAME_TIMEOUT_MIN = 0;
        /// <summary>[FIRMUPDATE]キー[timeout]の最大値</summary>
        public static int FIRMUPDATE_KEY_NAME_TIMEOUT_MAX = 100000;
        /// <summary>[FIRMUPDATE]キー[log]</summary>
        public static string FIRMUPDATE_KEY_NAME_LOG = "Log";

        /// <summary>[CONTROLPARTS]セクション名</summary>
        public static string CONTROLPARTS_SECTION_NAME = "ControlParts";
        /// <summary>[CONTROLPARTS]キー[ControlApparatus]</summary>
        public static string CONTROLPARTS_KEY_NAME_CONTROL_APPARATUS = "ControlApparatus";
        /// <summary>[CONTROLPARTS]キー[ParameterBackLightVisible]</summary>
        public static string CONTROLPARTS_KEY_NAME_PARAMETER_BACKLIGHT_VISIBLE = "ParameterBackLightVisible";

        /// <summary>[MOTORUNIT]セクション名</summary>
        public static string MOTORUNIT_SECTION_NAME = "MotorUnit";
        /// <summary>[MOTORUNIT]キー[CMD_SOFTUP_START_WAIT_C2016]</summary>
        public static string MOTORUNIT_KEY_NAME_CMD_SOFTUP_START_WAIT_C2016 = "CommandSoftUpdateStartWaitC2016";
        /// <summary>[MOTORUNIT]キー[CMD_SOFTUP_START_WAIT_C2016]のデフォルト値</summary>
        public static int MOTORUNIT_KEY_NAME_CMD_SOFTUP_START_WAIT_C2016_DEFAULT = 10000;
        /// <summary>[MOTORUNIT]キー[CMD_SOFTUP_RETRY]</summary>
        public static string MOTORUNIT_KEY_NAME_CMD_SOFTUP_RETRY = "CommandSoftUpdateRetry";
        /// <summary>[MOTORUNIT]キー[CMD_SOFTUP_RETRY]のデフォルト値</summary>
        public static int MOTORUNIT_KEY_NAME_CMD_SOFTUP_RETRY_DEFAULT = 0;
        /// <summary>[MOTORUNIT]キー[CMD_SOFTUP_END_INTERVAL_C2016]</summary>
        public static string MOTORUNIT_KEY_NAME_CMD_SOFTUP_END_INTERVAL_C2016 = "CommandSoftUpdateEndIntervalC2016";
        /// <summary>[MOTORUNIT]キー[CMD_STATE_CHECK_INTERVAL_C2016]</summary>
        public static string MOTORUNIT_KEY_NAME_CMD_STATE_CHECK_INTERVAL_C2016 = "CommandStateCheckIntervalC2016";
        /// <summary>[MOTORUNIT]キー[UNIT_FIRST_WORD_FRONT_MODEL]</summary>
        public static string MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_FRONT_MODEL = "UnitFirstWordFrontModel";
        /// <summary>[MOTORUNIT]キー[UNIT_FIRST_WORD_FRONT_MODEL]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_FRONT_MODEL_DEFAULT = "NUA";
        /// <summary>[MOTORUNIT]キー[UNIT_FIRST_WORD_CENTER_MODEL]</summary>
        public static string MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_CENTER_MODEL = "UnitFirstWordCenterModel";
        /// <summary>[MOTORUNIT]キー[UNIT_FIRST_WORD_CENTER_MODEL]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_CENTER_MODEL_DEFAULT = "NUA";
        /// <summary>[MOTORUNIT]キー[UNIT_FIRST_WORD_DISCONNECT]</summary>
        public static string MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_DISCONNECT = "UnitFirstWordDisconnect";
        /// <summary>[MOTORUNIT]キー[UNIT_FIRST_WORD_DISCONNECT]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_DISCONNECT_DEFAULT = "REP";
        /// <summary>[MOTORUNIT]キー[UNIT_FIRST_WORD_RESCUE]</summary>
        public static string MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_RESCUE = "UnitFirstWordRescue";
        /// <summary>[MOTORUNIT]キー[UNIT_FIRST_WORD_RESCUE]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_UNIT_FIRST_WORD_RESCUE_DEFAULT = "RES";

        /// <summary>[MOTORUNIT]キー[13center]</summary>
        public static string MOTORUNIT_KEY_NAME_13CENTER_MODEL = "Unit13CenterName";
        /// <summary>[MOTORUNIT]キー[13center]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_13CENTER_MODEL_DEFAULT = "PCT13S36";
        /// <summary>[MOTORUNIT]キー[14center]</summary>
        public static string MOTORUNIT_KEY_NAME_14CENTER_MODEL = "Unit14CenterName";
        /// <summary>[MOTORUNIT]キー[14center]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_14CENTER_MODEL_DEFAULT = "PCT14S36";
        /// <summary>[MOTORUNIT]キー[14front]</summary>
        public static string MOTORUNIT_KEY_NAME_14FRONT_MODEL = "Unit14FrontName";
        /// <summary>[MOTORUNIT]キー[14front]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_14FRONT_MODEL_DEFAULT = "PCT14F36";
        /// <summary>[MOTORUNIT]キー[16center]</summary>
        public static string MOTORUNIT_KEY_NAME_16CENTER_MODEL = "Unit16CenterName";
        /// <summary>[MOTORUNIT]キー[16center]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_16CENTER_MODEL_DEFAULT = "PCT16S36";
        /// <summary>[MOTORUNIT]キー[16centerX1]</summary>
        public static string MOTORUNIT_KEY_NAME_16CENTER_X1_MODEL = "Unit16CenterX1Name";
        /// <summary>[MOTORUNIT]キー[16centerX1]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_16CENTER_X1_MODEL_DEFAULT = "PCT16M36";

        /// <summary>[MOTORUNIT]キー[17center]</summary>
        public static string MOTORUNIT_KEY_NAME_17CENTER_MODEL = "Unit17CenterName";
        /// <summary>[MOTORUNIT]キー[17center]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_17CENTER_MODEL_DEFAULT = "PCT16S36";
        /// <summary>[MOTORUNIT]キー[17centerX1]</summary>
        public static string MOTORUNIT_KEY_NAME_17CENTER_X1_MODEL = "Unit17CenterX1Name";
        /// <summary>[MOTORUNIT]キー[17centerX1]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_17CENTER_X1_MODEL_DEFAULT = "PCT16M36";
        /// <summary>[MOTORUNIT]キー[17centerGX0]</summary>
        public static string MOTORUNIT_KEY_NAME_17CENTER_GX0_MODEL = "Unit17CenterGx0Name";
        /// <summary>[MOTORUNIT]キー[17centerGX0]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_17CENTER_GX0_MODEL_DEFAULT = "PCT18S36";
        /// <summary>[MOTORUNIT]キー[17centerENX0]</summary>
        public static string MOTORUNIT_KEY_NAME_17CENTER_ENX0_MODEL = "Unit17CenterENX0Name";
        /// <summary>[MOTORUNIT]キー[17centerENX0]のデフォルト値</summary>
        public static string MOTORUNIT_KEY_NAME_17CENTER_ENX0_MODEL_DEFAULT = "PCT17S36";

        /// <summary>[SWITCHCHECK]セクション名</summary>
        public static string SWITCHCHECK_SECTION_NAME = "SwitchCheck";
        /// <summary>[SWITCHCHECK]キー[passCount]</summary>
        public static string SWITCHCHECK_KEY_NAME_PASSCOUNT = "PassCount";
        /// <summary>[SWITCHCHECK]キー[passCount]のデフォルト値</summary>
        public static int SWITCHCHECK_KEY_NAME_PASSCOUNT_DEFAULT = 3;
        /// <summary>[SWITCHCHECK]キー[passCount]の最小値</summary>
        public static int SWITCHCHECK_KEY_NAME_PASSCOUNT_MIN = 0;
        /// <summary>[SWITCHCHECK]キー[passCount]の最大値</summary>
        public static int SWITCHCHECK_KEY_NAME_PASSCOUNT_MAX = 255;

        /// <summary>[MOTORCHECK]セクション名</summary>
        public static string MOTORCHECK_SECTION_NAME = "MotorCheck";
        /// <summary>[MOTORCHECK]キー[Torqueparam]</summary>
        public static string MOTORCHECK_KEY_NAME_TORQUE = "TorqueParam";

        /// <summary>[TORQUE - MINVALUE]キー</summary>
        public static string MOTORCHECK_KEY_NAME_TORQUE_MINVALUE = "TorqueMinValue";

        /// <summary>[MOTORCHECK]キー[Crankparam]</summary>
        public static string MOTORCHECK_KEY_NAME_CRANK = "CrankParam";

        /// <summary>[MOTORCHECK]キー[認証解除中以外]</summary>
        public static string MOTORCHECK_KEY_NAME_Deauthentication = "Deauthentication";

        /// <summary>[MOTORCHECK]キー[Transmission1stRangeMax]</summary>
        public static string MOTORCHECK_KEY_NAME_TD_1ST_RANGE_MAX = "Transmission1stRangeMax";

        /// <summary>[MOTORCHECK]キー[Transmission1stRangeMin]</summary>
        public static string MOTORCHECK_KEY_NAME_TD_1ST_RANGE_MIN = "Transmission1stRangeMin";

        /// <summary>[MOTORCHECK]キー[Transmission2ndRangeMax]</summary>
        public static string MOTORCHECK_KEY_NAME_TD_2ND_RANGE_MAX = "Transmission2ndRangeMax";

        /// <summary>[MOTORCHECK]キー[Transmission2ndRangeMin]</summary>
        public static string MOTORCHECK_KEY_NAME_TD_2ND_RANGE_MIN = "Transmission2ndRangeMin";

        /// <summary>[MOTORCHECK]キー[TransmissionCommandSendNum]</summary>
        public static string MOTORCHECK_KEY_NAME_TD_CMD_SEND_NUM = "TransmissionCommandSendNum";

        /// <summary>[WARRANTY]セクション名</summary>
        public static string WARRANTY_SECTION_NAME = "Warranty";

        /// <summary>[WARRANTY]キー[Motorterm]</summary>
        public static string WARRANTY_KEY_NAME_MOTOR_TERM = "Motorterm";
        /// <summary>[WARRANTY]キー[Motorterm]のデフォルト値</summary>
        public static int WARRANTY_KEY_NAME_MOTOR_TERM_DEFAULT = 30;
        /// <summary>[WARRANTY]キー[Motorterm]の最小値</summary>
        public static int WARRANTY_KEY_NAME_MOTOR_TERM_MIN = 1;
        /// <summary>[WARRANTY]キー[Motorterm]の最大値</summary>
        public static int WARRANTY_KEY_NAME_MOTOR_TERM_MAX = 99;

        /// <summary>[WARRANTY]キー[TQterm]</summary>
        public static string WARRANTY_KEY_NAME_MOTOR_TQ_TERM = "TQterm";
        /// <summary>[WARRANTY]キー[TQterm]のデフォルト値</summary>
        public static int WARRANTY_KEY_NAME_MOTOR_TQ_TERM_DEFAULT = 30;
        /// <summary>[WARRANTY]キー[TQterm]の最小値</summary>
        public static int WARRANTY_KEY_NAME_MOTOR_TQ_TERM_MIN = 1;
        /// <summary>[WARRANTY]キー[TQterm]の最大値</summary>
        public static int WARRANTY_KEY_NAME_MOTOR_TQ_TERM_MAX = 99;

        /// <summary>[WARRANTY]キー[MotorPartsterm]</summary>
        public static string WARRANTY_KEY_NAME_MOTOR_PARTS_TERM = "MotorPartstrem";
        /// <summary>[WARRANTY]キー[MotorPartsterm]のデフォルト値</summary>
        public static int WARRANTY_KEY_NAME_MOTOR_PARTS_TERM_DEFAULT = 30;
        /// <summary>[WARRANTY]キー[MotorPartsterm]の最小値</summary>
        public static int WARRANTY_KEY_NAME_MOTOR_PARTS_TERM_MIN = 1;
        /// <summary>[WARRANTY]キー[MotorPartsterm]の最大値</summary>
        public static int WARRANTY_KEY_NAME_MOTOR_PARTS_TERM_MAX = 99;

        /// <summary>[WARRANTY]キー[Switchterm]</summary>
        public static string WARRANTY_KEY_NAME_SWITCH_TERM = "Switchterm";
        /// <summary>[WARRANTY]キー[Switchterm]のデフォルト値</summary>
        public static int WARRANTY_KEY_NAME_SWITCH_TERM_DEFAULT = 30;
        /// <summary>[WARRANTY]キー[Switchterm]の最小値</summary>
        public static int WARRANTY_KEY_NAME_SWITCH_TERM_MIN = 1;
        /// <summary>[WARRANTY]キー[Switchterm]の最大値</summary>
        public static int WARRANTY_KEY_NAME_SWITCH_TERM_MAX = 99;

        /// <summary>[WARRANTY]キー[Battetyterm]</summary>
        public static string WARRANTY_KEY_NAME_BATTERY_TERM = "Battetyterm";
        /// <summary>[WARRANTY]キー[Battetyterm]のデフォルト値</summary>
        public static int WARRANTY_KEY_NAME_BATTERY_TERM_DEFAULT = 30;
        /// <summary>[WARRANTY]キー[Battetyterm]の最小値</summary>
        public static int WARRANTY_KEY_NAME_BATTERY_TERM_MIN = 1;
        /// <summary>[WARRANTY]キー[Battetyterm]の最大値</summary>
        public static int WARRANTY_KEY_NAME_BATTERY_TERM_MAX = 99;

        /// <summary>[BATTERY]セクション名</summary>
        public static string BATRTERY_SECTION_NAME = "Battery";
        /// <summary>[BATTERY]キー[GraphDuration]</summary>
        public static string BATRTERY_KEY_NAME_GRAPH_DURATION = "GraphDuration";
        /// <summary>[BATTERY]キー[GraphDuration]のデフォルト値</summary>
        public static int BATRTERY_KEY_NAME_GRAPH_DURATION_DEFAULT = 30;
        /// <summary>[BATTERY]キー[GraphDuration]の最小値</summary>
        public static int BATRTERY_KEY_NAME_GRAPH_DURATION_MIN = 5;
        /// <summary>[BATTERY]キー[GraphDuration]の最大値</summary>
        public static int BATRTERY_KEY_NAME_GRAPH_DURATION_MAX = 60;
        /// <summary>[BATTERY]キー[GraphXMax]</summary>
        public static string BATRTERY_KEY_NAME_GRAPH_XMAX = "GraphXMax";
        /// <summary>[BATTERY]キー[GraphXMax]のデフォルト値</summary>
        public static int BATRTERY_KEY_NAME_GRAPH_XMAX_DEFAULT = 40;
        /// <summary>[BATTERY]キー[GraphXMax]の最小値</summary>
        public static int BATRTERY_KEY_NAME_GRAPH_XMAX_MIN = 5;
        /// <summary>[BATTERY]キー[GraphXMax]の最大値</summary>
        public static int BATRTERY_KEY_NAME_GRAPH_XMAX_MAX = 60;
        /// <summary>[BATTERY]キー[GraphCapacity]</summary>
        public static string BATRTERY_KEY_NAME_GRAPH_CAPACITY = "GraphCapacity";
        /// <summary>[BATTERY]キー[GraphMode]</summary>
        public static string BATRTERY_KEY_NAME_GRAPH_MODE = "GraphMode";
        /// <summary>[BATTERY]キー[GraphMode]のデフォルト値</summary>
        public static int BATRTERY_KEY_NAME_GRAPH_MODE_DEFAULT = 0;
        /// <summary>[BATTERY]キー[GraphMode]の最小値</summary>
        public static int BATRTERY_KEY_NAME_GRAPH_MODE_MIN = 0;
        /// <summary>[BATTERY]キー[GraphMode]の最大値</summary>
        public static int BATRTERY_KEY_NAME_GRAPH_MODE_MAX = 1;
        /// <summary>[BATTERY]キー[DegradationRateBorderline]</summary>
        public static string BATRTERY_KEY_NAME_DEGRADATIONRATE_BORDERLINE = "DegradationRateBorderline";
        /// <summary>[BATTERY]キー[DegradationRateBorderline]のデフォルト値</summary>
        public static int BATRTERY_KEY_NAME_DEGRADATIONRATE_BORDERLINE_DEFAULT = 50;
        /// <summary>[BATTERY]キー[SimploVersions]</summary>
        public static string BATRTERY_KEY_NAME_SIMPLO_VERSIONS = "SimploVersions";
        /// <summary>[BATTERY]キー[SimploVersions]のデフォルト値</summary>
        public static int[] BATRTERY_KEY_NAME_SIMPLO_VERSIONS_DEFAULT = { 0x0E, 0x1E, 0x2E, 0x3E, 0x4E, 0x5E, 0x6E, 0x7E, 0x8E, 0x9E, 0xAE, 0xBE, 0xCE, 0xDE, 0xEE, 0xFE };
 
        /// <summary>[PERIPERAL_LENGTH]セクション名</summary>
        public static string PERIPERAL_LENGTH_SECTION_NAME = "PeripheralLength";

        /// <summary>[PERIPERAL_LENGTH]キー[WheelDefault]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_WHELLDEFAULT = "WheelDefault";
        /// <summary>[PERIPERAL_LENGTH]キー[WheelDefault]のデフォルト値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_WHELL_DEFAULT = 2183;
        /// <summary>[PERIPERAL_LENGTH]キー[WheelMaximum]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_WHELLMAXIMUM = "WheelMaximum";
        /// <summary>[PERIPERAL_LENGTH]キー[WheelMaximum]のデフォルト値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_WHELLMAXIMUM_DEFAULT = 2500;
        /// <summary>[PERIPERAL_LENGTH]キー[WheelMaximum]値の最小値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_WHELLMAXIMUM_MIN = 0;
        /// <summary>[PERIPERAL_LENGTH]キー[WheelMaximum]値の最大値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_WHELLMAXIMUM_MAX = 5000;
        /// <summary>[PERIPERAL_LENGTH]キー[WheelMinimum]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_WHELLMINIMUM = "WheelMinimum";
        /// <summary>[PERIPERAL_LENGTH]キー[WheelMinimum]のデフォルト値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_WHELLMINIMUM_DEFAULT = 1000;
        /// <summary>[PERIPERAL_LENGTH]キー[WheelMinimum]値の最小値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_WHELLMINIMUM_MIN = 0;
        /// <summary>[PERIPERAL_LENGTH]キー[WheelMinimum]値の最大値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_WHELLMINIMUM_MAX = 5000;

        /// <summary>[PERIPERAL_LENGTH]キー[RearGearDefault]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_RearGearDefault = "RearGearDefault";
        /// <summary>[PERIPERAL_LENGTH]キー[RearGearDefault]のデフォルト値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_RearGear_DEFAULT = 19;
        /// <summary>[PERIPERAL_LENGTH]キー[RearGearMaximum]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_RearGearMaximum = "RearGearMaximum";
        /// <summary>[PERIPERAL_LENGTH]キー[RearGearMaximum]のデフォルト値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_RearGearMaximum_DEFAULT = 50;
        /// <summary>[PERIPERAL_LENGTH]キー[RearGearMaximum]値の最小値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_RearGearMaximum_MIN = 0;
        /// <summary>[PERIPERAL_LENGTH]キー[RearGearMaximum]値の最大値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_RearGearMaximum_MAX = 50;
        /// <summary>[PERIPERAL_LENGTH]キー[RearGearMinimum]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_RearGearMinimum = "RearGearMinimum";
        /// <summary>[PERIPERAL_LENGTH]キー[RearGearMinimum]のデフォルト値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_RearGearMinimum_DEFAULT = 5;
        /// <summary>[PERIPERAL_LENGTH]キー[RearGearMinimum]値の最小値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_RearGearMinimum_MIN = 0;
        /// <summary>[PERIPERAL_LENGTH]キー[RearGearMinimum]値の最大値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_RearGearMinimum_MAX = 50;

        /// <summary>[PERIPERAL_LENGTH]キー[InnerGearDefault]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_InnerGearDefault = "InnerGearDefault";
        /// <summary>[PERIPERAL_LENGTH]キー[InnerGearDefault]のデフォルト値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_InnerGear_DEFAULT = 1.615;
        /// <summary>[PERIPERAL_LENGTH]キー[InnerGearMaximum]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_InnerGearMaximum = "InnerGearMaximum";
        /// <summary>[PERIPERAL_LENGTH]キー[InnerGearMaximum]のデフォルト値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_InnerGearMaximum_DEFAULT = 5;
        /// <summary>[PERIPERAL_LENGTH]キー[InnerGearMaximum]値の最小値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_InnerGearMaximum_MIN = 0;
        /// <summary>[PERIPERAL_LENGTH]キー[InnerGearMaximum]値の最大値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_InnerGearMaximum_MAX = 10;
        /// <summary>[PERIPERAL_LENGTH]キー[InnerGearMinimum]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_InnerGearMinimum = "InnerGearMinimum";
        /// <summary>[PERIPERAL_LENGTH]キー[InnerGearMinimum]のデフォルト値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_InnerGearMinimum_DEFAULT = 1;
        /// <summary>[PERIPERAL_LENGTH]キー[InnerGearMinimum]値の最小値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_InnerGearMinimum_MIN = 0;
        /// <summary>[PERIPERAL_LENGTH]キー[InnerGearMinimum]値の最大値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_InnerGearMinimum_MAX = 5;

        /// <summary>[PERIPERAL_LENGTH]キー[MotorGearDefault]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_MotorGearDefault = "MotorGearDefault";
        /// <summary>[PERIPERAL_LENGTH]キー[MotorGearDefault]のデフォルト値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_MotorGear_DEFAULT = 9;
        /// <summary>[PERIPERAL_LENGTH]キー[MotorGearMaximum]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_MotorGearMaximum = "MotorGearMaximum";
        /// <summary>[PERIPERAL_LENGTH]キー[MotorGearMaximum]のデフォルト値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_MotorGearMaximum_DEFAULT = 50;
        /// <summary>[PERIPERAL_LENGTH]キー[MotorGearMaximum]値の最小値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_MotorGearMaximum_MIN = 0;
        /// <summary>[PERIPERAL_LENGTH]キー[MotorGearMaximum]値の最大値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_MotorGearMaximum_MAX = 50;
        /// <summary>[PERIPERAL_LENGTH]キー[MotorGearMinimum]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_MotorGearMinimum = "MotorGearMinimum";
        /// <summary>[PERIPERAL_LENGTH]キー[MotorGearMinimum]のデフォルト値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_MotorGearMinimum_DEFAULT = 5;
        /// <summary>[PERIPERAL_LENGTH]キー[MotorGearMinimum]値の最小値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_MotorGearMinimum_MIN = 0;
        /// <summary>[PERIPERAL_LENGTH]キー[MotorGearMinimum]値の最大値</summary>
        public static int PERIPERAL_LENGTH_KEY_NAME_MotorGearMinimum_MAX = 50;

        /// <summary>[PERIPERAL_LENGTH]キー[ControlWheelDefault]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_ControlWheelDEFAULT= "ControlWheelDefault";
        /// <summary>[PERIPERAL_LENGTH]キー[ControlWheelDefault]のデフォルト値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_ControlWheel_DEFAULT= 2183;
        /// <summary>[PERIPERAL_LENGTH]キー[ControlWheelMaximum]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_ControlWheelMaximum= "ControlWheelMaximum";
        /// <summary>[PERIPERAL_LENGTH]キー[ControlWheelMaximum]のデフォルト値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_ControlWheelMaximum_DEFAULT = 2499;
        /// <summary>[PERIPERAL_LENGTH]キー[ControlWheelMaximum]値の最小値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_ControlWheelMaximum_MIN = 0;
        /// <summary>[PERIPERAL_LENGTH]キー[ControlWheelMaximum]値の最大値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_ControlWheelMaximum_MAX = 5000;
        /// <summary>[PERIPERAL_LENGTH]キー[ControlWheelMinimum]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_ControlWheelMinimum= "ControlWheelMinimum";
        /// <summary>[PERIPERAL_LENGTH]キー[ControlWheelMinimum]のデフォルト値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_ControlWheelMinimum_DEFAULT = 1000;
        /// <summary>[PERIPERAL_LENGTH]キー[ControlWheelMinimum]値の最小値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_ControlWheelMinimum_MIN = 0;
        /// <summary>[PERIPERAL_LENGTH]キー[ControlWheelMinimum]値の最大値</summary>
        public static double PERIPERAL_LENGTH_KEY_NAME_ControlWheelMinimum_MAX = 5000;

        /// <summary>[PERIPERAL_LENGTH]キー[SaveLoadLog]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_SaveLoadLog = "SaveLoadLog";

        /// <summary>[PERIPERAL_LENGTH]キー[SaveWriteLog]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_SaveWriteLog = "SaveWriteLog";

        /// <summary>[PERIPERAL_LENGTH]キー[ParameterFixedLocks]</summary>
        public static string PERIPERAL_LENGTH_KEY_NAME_ParameterFixedLocks = "ParameterFixedLocks";

        /// <summary>[FUNCTION]セクション名</summary>
        public static string FUNCTION_SECTION_NAME = "Function";
        /// <summary>[FUNCTION]キー[MultipleStart]</summary>
        public static string FUNCTION_KEY_NAME_MULTIPLE_START = "MultipleStart";
        /// <summary>[FUNCTION]キー[PrintPreview]</summary>
        public static string FUNCTION_KEY_NAME_PRINT_PREVIEW = "PrintPreview";
        /// <summary>[FUNCTION]キー[AutoMTshutdown]</summary>
        public static string FUNCTION_KEY_NAME_AUTO_MOTOR_SHUTDOWN = "AutoMTshutdown";
        /// <summary>[FUNCTION]キー[Autoshutdown]</summary>
        public static string FUNCTION_KEY_NAME_AUTO_SHUTDOWN = "Autoshutdown";
        /// <summary>[FUNCTION]キー[AutoClearSWParameter]</summary>
        public static string FUNCTION_KEY_NAME_AUTO_CLEAR_CONTROL_PARAMETER = "AutoClearSWParameter";
       
        /// <summary>[FUNCTION]キー[AppType]</summary>
        public static string FUNCTION_KEY_NAME_APPTYPE = "AppType";

        /// <summary>[FUNCTION]キー[CheckEntryDirPath]</summary>
        public static string FUNCTION_KEY_NAME_CHK_ENTRY_DIRPATH = "CheckEntryDirPath";

        /// <summary>[FUNCTION]キー[UpdateCheck]</summary>
        public static string FUNCTION_KEY_KEY_NAME_WEB_UPDATE_CHECK = "UpdateCheck";

        /// <summary>[FUNCTION]キー[PrmLoadNoLock]</summary>
        public static string FUNCTION_KEY_KEY_NAME_PRM_LOAD_NOLOCK = "PrmLoadNoLock";

        /// <summary>[BARCODE]セクション名</summary>
        public static string BARCODE_SECTION_NAME = "Barcode";
        /// <summary>[BARCODE]キー[InputInterval]</summary>
        public static string BARCODE_KEY_NAME_INPUT_INTERVAL = "InputInterval";
        /// <summary>[BARCODE]キー[InputInterval]のデフォルト値</summary>
        public static int BARCODE_KEY_NAME_INPUT_INTERVAL_DEFAULT = 800;
        /// <summary>[BARCODE]キー[TriggerBarcode]</summary>
        public static string BARCODE_KEY_NAME_TRIGGER_BARCODE = "TriggerBarcode";
        /// <summary>[BARCODE]キー[TriggerBarcode]のデフォルト値</summary>
        public static string BARCODE_KEY_NAME_TRIGGER_BARCODE_DEFAULT = "PCTSYSTEMV3";
        /// <summary>[BARCODE]キー[MakerInfo1Length]</summary>
        public static string BARCODE_KEY_NAME_INPUT_MAKERINFO1_LENGTH = "MakerInfo1Length";
        /// <summary>[BARCODE]キー[MakerInfo1Length]のデフォルト値</summary>
        public static int BARCODE_KEY_NAME_INPUT_MAKERINFO1_LENGTH_DEFAULT = 1;
        /// <summary>[BARCODE]キー[MakerInfo2Length]</summary>
        public static string BARCODE_KEY_NAME_INPUT_MAKERINFO2_LENGTH = "MakerInfo2Length";
        /// <summary>[BARCODE]キー[MakerInfo2Length]のデフォルト値</summary>
        public static int BARCODE_KEY_NAME_INPUT_MAKERINFO2_LENGTH_DEFAULT = 1;
        /// <summary>[BARCODE]キー[MakerInfo3Length]</summary>
        public static string BARCODE_KEY_NAME_INPUT_MAKERINFO3_LENGTH = "MakerInfo3Length";
        /// <summary>[BARCODE]キー[MakerInfo3Length]のデフォルト値</summary>
        public static int BARCODE_KEY_NAME_INPUT_MAKERINFO3_LENGTH_DEFAULT = 1;

        /// <summary>[WEBUPDATE]セクション名</summary>
        public static string WEBUPDATE_SECTION_NAME = "WebUpdate";
        /// <summary>[WEBUPDATE]キー[URL]</summary>
        public static string WEBUPDATE_KEY_NAME_URL = "Url";
        /// <summary>[WEBUPDATE]キー[AppInfo]</summary>
        public static string WEBUPDATE_KEY_NAME_APPINFO = "AppInfo";
        
        /// <summary>[WEBUPDATE]キー[AppUpdateInfo]</summary>
        public static string WEBUPDATE_KEY_NAME_INFOFILE = "AppUpdateInfo";
        /// <summary>[WEBUPDATE]キー[OldAppUpdateInfo]</summary>
        public static string WEBUPDATE_KEY_NAME_OLD_INFOFILE = "OldAppUpdateInfo";
        /// <summary>[WEBUPDATE]キー[FirmInfo]</summary>
        public static string WEBUPDATE_KEY_NAME_FIRMINFO = "FirmInfo";
        /// <summary>[WEBUPDATE]キー[FrmUpdateInfo]</summary>
        public static string WEBUPDATE_KEY_NAME_FIRM_INFOFILE = "FrmUpdateInfo";
        /// <summary>[WEBUPDATE]キー[OldFrmUpdateInfo]</summary>
        public static string WEBUPDATE_KEY_NAME_OLD_FIRM_INFOFILE = "OldFrmUpdateInfo";
        /// <summary>[WEBUPDATE]キー[FrmResUpdateInfo]</summary>
        public static string WEBUPDATE_KEY_NAME_RES_FIRM_INFOFILE = "FrmResUpdateInfo";
        /// <summary>[WEBUPDATE]キー[OldFrmResUpdateInfo]</summary>
        public static string WEBUPDATE_KEY_NAME_OLD_RES_FIRM_INFOFILE = "OldFrmResUpdateInfo";

        /// <summary>[WEBUPDATE]キー[LoginId]</summary>
        public static string WEBUPDATE_KEY_NAME_LOGINID = "LoginId";
        /// <summary>[WEBUPDATE]キー[Password]</summary>
        public static string WEBUPDATE_KEY_NAME_PASSWORD = "Password";
        /// <summary>[WEBUPDATE]キー[CertificateCheck]</summary>
        public static string WEBUPDATE_KEY_NAME_CERTIFICATE_CHECK = "CertificateCheck";
        /// <summary>[WEBUPDATE]キー[TimeOut]</summary>
        public static string WEBUPDATE_KEY_NAME_TIMEOUT = "TimeOut";

        /// <summary>[WEBUPDATE]キー[CustomerSupport]表示するか</summary>
        public static string WEBUPDATE_KEY_NAME_VISIBLE_CUSTOMER_SUPPORT = "CustomerSupport";

        /// <summary>[CUSTOMER_SUPPORT]セクション名</summary>
        public static string CUSTOMER_SUPPORT_SECTION_NAME = "CustomerSupport";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[日本語]</summary>
        public static string CUSTOMER_SUPPORT_NAME_JA = "ja";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[英語]</summary>
        public static string CUSTOMER_SUPPORT_NAME_EN = "en";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[ドイツ語]</summary>
        public static string CUSTOMER_SUPPORT_NAME_GE = "ge";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[フランス語]</summary>
        public static string CUSTOMER_SUPPORT_NAME_FR = "fr";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[スペイン語]</summary>
        public static string CUSTOMER_SUPPORT_NAME_SP = "sp";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[オランダ語]</summary>
        public static string CUSTOMER_SUPPORT_NAME_DU = "du";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[イタリア語]</summary>
        public static string CUSTOMER_SUPPORT_NAME_IT = "it";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[フィンランド語]</summary>
        public static string CUSTOMER_SUPPORT_NAME_FI = "fi";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[スウェーデン語]</summary>
        public static string CUSTOMER_SUPPORT_NAME_SW = "sw";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[ノルウェー語]</summary>
        public static string CUSTOMER_SUPPORT_NAME_NO = "no";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[デンマーク語]</summary>
        public static string CUSTOMER_SUPPORT_NAME_DA = "da";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[英語(米国)]</summary>
        public static string CUSTOMER_SUPPORT_NAME_EN_US = "en-us";
        /// <summary>[CUSTOMER_SUPPORT]キー名を展開[韓国]</summary>
        public static string CUSTOMER_SUPPORT_NAME_KO = "ko";

        /// <summary>[CUSTOMER_INFOMATION]セクション名</summary>
        public static string CUSTOMER_INFOMATION_SECTION_NAME = "CustomerInfo";
        /// <summary>[CUSTOMER_INFOMATION]情報名</summary>
        public static string CUSTOMER_INFOMATION_NAME_TYPE = "No{0}";
       
        /// <summary>[SUPPORT_PARAMETER_MOTOR]セクション名</summary>
        public static string SUPPORT_PARAMETER_MOTOR_SECTION_NAME = "MOTOR_UNIT_SUPPORT";
        /// <summary>[SUPPORT_PARAMETER_MOTOR]キー[SupportKey]</summary>
        public static string SUPPORT_PARAMETER_MOTOR_USEKEY_NAME_URL = "SupportKey";
        /// <summary>[SUPPORT_PARAMETER_MOTOR]キー[Key]</summary>
        public static string SUPPORT_PARAMETER_MOTOR_KEYNO_NAME_URL = "Key{0}";
       
        /// <summary>[TEST]セクション名</summary>
        public static string TEST_SECTION_NAME = "Test";
        /// <summary>[TEST]キー[MT_FirmUpSelectFile]</summary>
        public static string TEST_KEY_MT_FIRMUP_SELECTFILE = "MT_FirmUpSelectFile";
        /// <summary>[TEST]キー[MT_FirmUpConfirmFile]</summary>
        public static string TEST_KEY_MT_FIRMUP_CONFIRMFILE = "MT_FirmUpConfirmFile";
        /// <summary>[TEST]キー[SW_FirmUpSelectFile]</summary>
        public static string TEST_KEY_SW_FIRMUP_SELECTFILE = "SW_FirmUpSelectFile";
        /// <summary>[TEST]キー[SW_FirmUpConfirmFile]</summary>
        public static string TEST_KEY_SW_FIRMUP_CONFIRMFILE = "SW_FirmUpConfirmFile";
        /// <summary>[TEST]キー[MT_ParamOutputBlock]</summary>
        public static string TEST_KEY_MT_PARAM_OUTPUT_BLOCK = "MT_ParamOutputBlock";
        /// <summary>[TEST]キー[MT_ClearLogOutputBlock]</summary>
        public static string TEST_KEY_MT_CLEARLOG_OUTPUT_BLOCK = "MT_ClearLogOutputBlock";
    }
}
