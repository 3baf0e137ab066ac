/*
 * Base class for the PRM parameter file readers: derived classes implement LoadFileInfo and use
 * these helpers to read lines and convert each item. LoadBuffer skips blank lines but counts a
 * pair of them as one empty item, which matches how SavePrmFile writes an empty text item. The
 * converters use the invariant culture and report success by their return value. GetInt and
 * GetDouble set the target to 0 when parsing fails, while GetEnum and GetPrmCheckValue leave it
 * unchanged and the clock converter sets it to null. Most GetPrm* methods only forward to one of
 * these converters. The current display settings are read live from
 * FunctionManager.ConnectionControl.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength
{
    using System;
    using System.Globalization;
    using System.IO;

    using Lorvolin.Framework.View.Interface;

    /// <summary>
    /// PRM ファイル読込の基底クラス。
    /// 各モデルの読込クラスが使う行の読込と値の変換を持つ。
    /// </summary>
    internal abstract class BaseLoadPrmFile
    {
        #region 定数

        /// <summary>バージョン行の先頭</summary>
        public const string VALUE_VERSION = "VERSION=";

        /// <summary>読込可能な最新のファイルバージョン(Center2017_GX0 + BikeTechECU)</summary>
        public const double MAX_FILE_VERSION = 15;

        /// <summary>時計行の書式</summary>
        public const string CLOCK_FORMAT = "yyyy/MM/dd HH:mm";

        #endregion

        #region フィールド

        /// <summary>機能マネージャ</summary>
        protected FunctionManager _funcManager;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// インスタンスを生成する
        /// </summary>
        /// <param name="funcManager">機能マネージャのインスタンス</param>
        protected BaseLoadPrmFile(FunctionManager funcManager)
        {
            // Kept for derived readers; ControlApparatus, LogFilePath and ConnectionControl are
            // read from it on each use, never cached.
            this._funcManager = funcManager;
        }

        #endregion

        #region 読込

        /// <summary>
        /// パラメータファイルを読み込む
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="e">読込結果(ResultParameter)</param>
        /// <returns>成否</returns>
        public abstract bool LoadFileInfo(string path, ref RequestEventArgs e);

        /// <summary>
        /// 1行読み込む。空行は読み飛ばし、2行続く空行は値なしの1項目として count を進める。
        /// </summary>
        /// <param name="reader">読込中のファイル</param>
        /// <param name="count">項目位置</param>
        /// <param name="isBreak">直前の行が空行だったか</param>
        /// <param name="value">読み込んだ値(前後の空白を除く)</param>
        /// <returns>値のある行を読み込んだか</returns>
        protected bool LoadBuffer(ref StreamReader reader, ref int count, ref bool isBreak, ref string value)
        {
            // ReadLine returns null at end of file, and that becomes an empty string, so reading
            // past the end acts like reading blank lines.
            value = (reader.ReadLine() ?? string.Empty).Trim();
            if (value.Length < 1)
            {
                // Example: the lines "26", "", "", "1" give true, then false with isBreak set,
                // then false with count advanced by one and isBreak cleared, then true. Count is
                // only advanced here for a blank pair; on a true return, moving count on is left
                // to the caller.
                if (isBreak)
                {
                    isBreak = false;
                    count++;
                }
                else
                {
                    isBreak = true;
                }
                return false;
            }
            // Clearing the flag here means a single blank line followed by a value counts as
            // nothing at all.
            isBreak = false;
            return true;
        }

        /// <summary>
        /// このツールで読込可能なバージョンか
        /// </summary>
        protected bool IsLoadCheck(double version)
        {
            // Both bounds are inclusive: 0 and 15 pass, while -1 and 15.5 fail.
            return 0 <= version && version <= MAX_FILE_VERSION;
        }

        /// <summary>
        /// 操作系パラメータを読み込むか。操作部を使う制御装置のときだけ読み込む。
        /// </summary>
        protected bool IsControlParamRead()
        {
            // Only the four listed control types return true; any other ControlApparatusType value
            // returns false.
            switch (_funcManager.ControlApparatus)
            {
                case ControlApparatusType.Ergonomic:
                case ControlApparatusType.CenterLcdSwitch:
                case ControlApparatusType.SideLcdSwitch:
                case ControlApparatusType.OtherSwitch:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 管理フォルダ(ログフォルダ)に読み込んだファイルと同名の空の.prmファイルを作成する
        /// </summary>
        protected void CreatePrmEmptyFile(string path)
        {
            // With no log folder set, nothing is created and no error is reported.
            string folder = _funcManager.LogFilePath;
            if (string.IsNullOrEmpty(folder))
            {
                return;
            }
            // Only the file name of the source path is kept, so "x\y.prm" becomes "y.prm" inside
            // the log folder.
            string emptyFile = Path.Combine(folder, Path.GetFileName(path));
            if (!File.Exists(emptyFile))
            {
                // File.Create returns an open stream, and Close releases it so that the
                // zero-length file is not held open; an existing file keeps its contents.
                File.Create(emptyFile).Close();
            }
        }

        #endregion

        #region 操作系パラメータの初期値(現在の設定値)

        /// <summary>
        /// These are the current settings of the connected control, used as the initial values of
        /// the control items; each get reads them again.
        /// </summary>
        protected int ControlBackLightOnValue
        {
            get { return _funcManager.ConnectionControl.PLUsrBackLightOnLevel; }
        }

        protected int ControlBackLightOffValue
        {
            get { return _funcManager.ConnectionControl.PLUsrBackLightOffLevel; }
        }

        protected int ControlContrastValue
        {
            get { return _funcManager.ConnectionControl.PLUsrContransLevel; }
        }

        protected ControlLanguageType ControlLanguageValue
        {
            get { return _funcManager.ConnectionControl.PLUsrLanguageType; }
        }

        protected ControlUnitType ControlUnitTypeValue
        {
            get { return _funcManager.ConnectionControl.PLUsrUnitType; }
        }

        protected ControlDisplayType ControlDisplayTypeValue
        {
            get { return _funcManager.ConnectionControl.PLUsrDisplayType; }
        }

        #endregion

        #region 値の変換(成功時 true)

        /// <summary>
        /// "VERSION=n" の n を取得する
        /// </summary>
        protected bool GetVersionNo(string source, ref double version)
        {
            // The prefix match ignores case, so "version=5" is accepted; the rest goes through
            // GetDouble, so "VERSION=5,0" gives 5.
            if (!source.StartsWith(VALUE_VERSION, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // If the prefix is missing the version is left unchanged, but if the number fails to
            // parse GetDouble sets it to 0.
            return GetDouble(source.Substring(VALUE_VERSION.Length), ref version);
        }

        /// <summary>
        /// The GetPrm* aliases only forward to a converter; the name identifies the item, and the
        /// rules are those of GetDouble, GetInt, GetEnum or GetPrmCheckValue.
        /// </summary>
        protected bool GetPrmWheelValue(string source, ref double value) { return GetDouble(source, ref value); }

        protected bool GetPrmRearGearValue(string source, ref int value) { return GetInt(source, ref value); }

        protected bool GetPrmInnerGearRatioValue(string source, ref double value) { return GetDouble(source, ref value); }

        protected bool GetPrmFrontGearValue(string source, ref int value) { return GetInt(source, ref value); }

        protected bool GetPrmLightValue(string source, ref int value) { return GetInt(source, ref value); }

        /// <summary>
        /// This bool overload reads the light as a check value, which is the form SavePrmFile
        /// writes for versions below 5.
        /// </summary>
        protected bool GetPrmLightValue(string source, ref bool value) { return GetPrmCheckValue(source, ref value); }

        protected bool GetPrmPowerOnLightValue(string source, ref bool value) { return GetPrmCheckValue(source, ref value); }

        protected bool GetPrmDDValue(string source, ref bool value) { return GetPrmCheckValue(source, ref value); }

        protected bool GetPrmMakerInfoCheckValue(string source, ref bool value) { return GetPrmCheckValue(source, ref value); }

        protected bool GetPrmTorqueBarcodeCheckValue(string source, ref bool value) { return GetPrmCheckValue(source, ref value); }

        protected bool GetPrmFirmPathCheckValue(string source, ref bool value) { return GetPrmCheckValue(source, ref value); }

        protected bool GetPrmControlWheelValue(string source, ref double value) { return GetDouble(source, ref value); }

        protected bool GetPrmBackLightOnValue(string source, ref int value) { return GetInt(source, ref value); }

        protected bool GetPrmBackLightOffValue(string source, ref int value) { return GetInt(source, ref value); }

        protected bool GetPrmContrastValue(string source, ref int value) { return GetInt(source, ref value); }

        protected bool GetPrmLangNumValue(string source, ref ControlLanguageType value) { return GetEnum(source, ref value); }

        protected bool GetPrmUnitValue(string source, ref ControlUnitType value) { return GetEnum(source, ref value); }

        protected bool GetPrmDisplayTypeValue(string source, ref ControlDisplayType value) { return GetEnum(source, ref value); }

        /// <summary>
        /// 時計の値を取得する。変換に失敗したら null にする。
        /// </summary>
        protected bool GetPrmDispTimeValue(string source, ref DateTime? value)
        {
            DateTime time;
            // Only the exact CLOCK_FORMAT text passes; the "-" that SavePrmFile writes when there
            // is no clock fails here.
            if (DateTime.TryParseExact(source, CLOCK_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
            {
                value = time;
                return true;
            }
            // Unlike the other converters, a failure still overwrites the target, here with null.
            value = null;
            return false;
        }

        /// <summary>
        /// チェック値 "1"(あり) / "0"(なし) を取得する
        /// </summary>
        protected bool GetPrmCheckValue(string source, ref bool value)
        {
            int check = 0;
            // After trimming only "0" and "1" are accepted; "2" or "yes" return false and leave
            // value unchanged.
            if (!GetInt(source, ref check) || (check != 0 && check != 1))
            {
                return false;
            }
            value = (check == 1);
            return true;
        }

        /// <summary>
        /// 小数点はピリオドとカンマのどちらでも読む(GetBreakCharStringで言語の小数点に変わるため)
        /// </summary>
        private static bool GetDouble(string source, ref double value)
        {
            // A comma becomes a period before parsing, so "26,5" reads as 26.5. Because TryParse
            // writes its out value, a failure sets the target to 0.
            return double.TryParse(source.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private static bool GetInt(string source, ref int value)
        {
            // Integer style allows surrounding spaces and a leading sign, so "3.0" fails; a
            // failure sets the target to 0.
            return int.TryParse(source.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        private static bool GetEnum<T>(string source, ref T value) where T : struct
        {
            // Parsing into a local keeps the target unchanged on failure. A number that is not a
            // defined member of T returns false even when it parses.
            int number = 0;
            if (!GetInt(source, ref number) || !Enum.IsDefined(typeof(T), number))
            {
                return false;
            }
            value = (T)Enum.ToObject(typeof(T), number);
            return true;
        }

        #endregion
    }
}
