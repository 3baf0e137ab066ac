/*
 * Writes PRM parameter files and appends write logs. CreateLines turns a PeripheralLengthParameter
 * into text lines whose set and order depend on FileVersion. Numbers use the invariant culture,
 * checks are written as "1" or "0", and an empty text item becomes two blank lines. SaveFileInfo
 * overwrites the target file with these lines. SavePeripheralLengthWriteLog appends them to a log
 * file between a header line and a motor data line. Both report failure by return value and catch
 * every exception. All output goes through WriteLines, which writes UTF-8 without a byte order
 * mark.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;

    using Lorvolin.Framework.View.Interface;

    /// <summary>
    /// PRM ファイル保存クラス。
    /// パラメータのファイルバージョンに合わせて、LoadPrmFile が同じバージョンで選ぶ読込クラスの行構成で書き込む。
    /// </summary>
    internal class SavePrmFile
    {
        #region 定数

        /// <summary>書込みログファイル名</summary>
        public const string WRITE_LOG_FILE_NAME = "PeripheralLengthWrite.log";

        #endregion

        #region ファイル保存

        /// <summary>
        /// 周長制御パラメータファイルを保存する。
        /// </summary>
        /// <param name="path">保存先ファイルパス</param>
        /// <param name="e">入力:ResultParameter(PeripheralLengthParameter) / 出力:保存結果</param>
        /// <returns>成否</returns>
        public bool SaveFileInfo(string path, ref RequestEventArgs e)
        {
            // e.Data is both input and output: every path through this method replaces it with a
            // new ResultParameter.
            ResultParameter result = e.Data as ResultParameter;
            PeripheralLengthParameter param = (result != null) ? result.Value as PeripheralLengthParameter : null;
            if (param == null)
            {
                // Missing input, or input of the wrong type, gives FileError with no parameter
                // attached.
                e.Data = new ResultParameter(ResultParamType.FileError);
                return false;
            }

            try
            {
                WriteLines(path, CreateLines(param), false);
                // The path is stored only after the write succeeds, so a failed save leaves
                // PrmFilePath as it was.
                param.PrmFilePath = path;
                e.Data = new ResultParameter(ResultParamType.Success, param);
                return true;
            }
            catch
            {
                // Any exception during the write is reported as FileError, with the parameter
                // attached.
                e.Data = new ResultParameter(ResultParamType.FileError, param);
                return false;
            }
        }

        /// <summary>
        /// 書込み後パラメータをログフォルダの書込みログに追記する。
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        /// <param name="folder">ログフォルダ</param>
        /// <param name="motorResults">書込み後にモータから読み出したデータ(読めなかったときnull)</param>
        /// <param name="param">書き込んだパラメータ</param>
        /// <returns>成否</returns>
        public bool SavePeripheralLengthWriteLog(FunctionManager manager, string folder, byte[] motorResults, ref PeripheralLengthParameter param)
        {
            // Returns false without touching the log when there is no folder or no parameter.
            if (string.IsNullOrEmpty(folder) || param == null)
            {
                return false;
            }

            try
            {
                List<string> lines = new List<string>();
                // The header uses local time with seconds; if GetSerialNo throws, the catch below
                // turns that into false.
                lines.Add(string.Format("[{0}] SerialNo={1}",
                    DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture), manager.MotorControl.GetSerialNo()));
                lines.AddRange(CreateLines(param));
                // BitConverter gives "01-AB" for two bytes, which becomes "01 AB"; null motor data
                // writes "MotorData=" with nothing after it.
                lines.Add("MotorData=" + ((motorResults == null) ? string.Empty : BitConverter.ToString(motorResults).Replace('-', ' ')));
                // A blank line separates one log entry from the next.
                lines.Add(string.Empty);
                WriteLines(Path.Combine(folder, WRITE_LOG_FILE_NAME), lines, true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region 行の作成

        /// <summary>
        /// パラメータファイルの行を作成する。値のない文字列項目は空行2行(読込側で値なしの1項目)にする。
        /// </summary>
        private static List<string> CreateLines(PeripheralLengthParameter param)
        {
            double version = param.FileVersion;
            List<string> lines = new List<string>();

            // The version is compared as an exact double; 0 selects the layout with no version
            // line.
            if (version == 0)
            {
                // 1.3 モデル: バージョン行なしの固定14行
                lines.Add(Number(param.WheelPerimeter));
                lines.Add(Number((int)param.RearGear));
                lines.Add(Number(param.InnerGear));
                lines.Add(Number((int)param.MotorGear));
                AddControlLines(lines, param);
                lines.Add(Check(param.IsFrmFilePathCheck));
                AddFrmPath(lines, param);
                return lines;
            }

            // For example, version 5 writes "VERSION=5", since Number prints whole doubles without
            // decimals.
            lines.Add(BaseLoadPrmFile.VALUE_VERSION + Number(version));
            lines.Add(Number(param.WheelPerimeter));
            lines.Add(Number((int)param.RearGear));
            lines.Add(Number(param.InnerGear));
            lines.Add(Number((int)param.MotorGear));
            // From version 5 the light is written as two numbers (36V and 6V); below 5 it is a
            // single check line.
            if (5 <= version)
            {
                lines.Add(Number(param.MotorLight36V));
                lines.Add(Number(param.MotorLight6V));
            }
            else
            {
                lines.Add(Check(param.IsMotorLight));
            }
            // 1.0、2.0のバージョンには点灯設定パラメータは存在しない
            if (version != 1 && version != 2)
            {
                lines.Add(Check(param.IsMotorPowerOnLight));
            }
            lines.Add(Check(param.IsMotorDD));
            if (5 <= version)
            {
                lines.Add(Check(param.IsMotorDi2));
            }
            AddText(lines, param.MakerInfo1);
            lines.Add(Check(param.IsMakerInfo1));
            AddText(lines, param.MakerInfo2);
            lines.Add(Check(param.IsMakerInfo2));
            AddText(lines, param.MakerInfo3);
            lines.Add(Check(param.IsMakerInfo3));
            // From version 12, eight lines are added between the maker items and the control
            // lines.
            if (12 <= version)
            {
                lines.Add(Number((byte)param.AssistModeSwitchingOrder1));
                lines.Add(Number((byte)param.AssistModeSwitchingOrder2));
                lines.Add(Number((byte)param.AssistModeSwitchingOrder3));
                lines.Add(Number((byte)param.AssistModeSwitchingOrder4));
                lines.Add(Number((byte)param.AssistModeSwitchingOrder5));
                // Only the state of the Loop flag is stored, as a check line.
                lines.Add(Check(param.AssistModeSelFlag.IsOn(MotorAssistModeSelFlag.Loop)));
                lines.Add(Number(param.StartUpAssistMode));
                lines.Add(Number(param.AssistStopCapacity));
            }
            AddControlLines(lines, param);
            // The three barcode-related items are written only for versions below 5.
            if (version < 5)
            {
                AddText(lines, param.TorqueBarcode);
                lines.Add(Check(param.IsRotateSensor));
                AddText(lines, param.MotorBarcode);
            }
            lines.Add(Check(param.IsFrmFilePathCheck));
            AddFrmPath(lines, param);
            // Example for version 5 with all texts set and a firmware path: 1 version line, 4 gear
            // lines, 2 light lines, power-on, DD, Di2, 6 maker lines, 8 control lines, the path
            // check and the path, 26 lines in all. Each empty maker text adds one line.
            return lines;
        }

        /// <summary>
        /// 操作系パラメータ(外周、バックライトON/OFF、コントラスト、言語、単位、表示、時計)の行
        /// </summary>
        private static void AddControlLines(List<string> lines, PeripheralLengthParameter param)
        {
            // The same eight lines in the same order for every version, including the version 0
            // layout.
            lines.Add(Number(param.ControlWheelPerimeter));
            lines.Add(Number(param.ControlBackLightOn));
            lines.Add(Number(param.ControlBackLightOff));
            lines.Add(Number(param.ControlContrast));
            lines.Add(Number((int)param.ControlLanguage));
            lines.Add(Number((int)param.ControlUnit));
            lines.Add(Number((int)param.ControlDisplayType));
            // 時計がないときは読込側で変換に失敗して null になる値を書く
            lines.Add(param.ControlTime.HasValue ?
                param.ControlTime.Value.ToString(BaseLoadPrmFile.CLOCK_FORMAT, CultureInfo.InvariantCulture) : "-");
        }

        /// <summary>
        /// ファームウェアのパスは読込時に存在を確認するので、ないときは行を書かない(最終行なので省略できる)。
        /// </summary>
        private static void AddFrmPath(List<string> lines, PeripheralLengthParameter param)
        {
            // A null or empty path writes no line, so the file ends with the path check line.
            if (!string.IsNullOrEmpty(param.FrmFilePath))
            {
                lines.Add(param.FrmFilePath);
            }
        }

        private static void AddText(List<string> lines, string text)
        {
            // For example, a null MakerInfo2 writes "" and ""; LoadBuffer counts that pair as one
            // empty item, whereas a single blank line would be skipped.
            if (string.IsNullOrEmpty(text))
            {
                lines.Add(string.Empty);
                lines.Add(string.Empty);
            }
            else
            {
                lines.Add(text);
            }
        }

        private static string Check(bool value)
        {
            // Matches GetPrmCheckValue, which accepts only "1" and "0".
            return value ? "1" : "0";
        }

        private static string Number(double value)
        {
            // The invariant culture gives '.' as the decimal point, so 26.5 becomes "26.5". Int
            // and byte arguments widen to double and print without decimals, so 3 becomes "3".
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static void WriteLines(string path, List<string> lines, bool append)
        {
            // BOMなし: LoadPrmFile.GetFileVersion は1行目をそのまま "VERSION=" と比べる
            using (StreamWriter writer = new StreamWriter(path, append, new UTF8Encoding(false)))
            {
                // The using block disposes the writer, which flushes every line; with append true
                // the log file is created if it does not exist.
                foreach (string line in lines)
                {
                    writer.WriteLine(line);
                }
            }
        }

        #endregion
    }
}
