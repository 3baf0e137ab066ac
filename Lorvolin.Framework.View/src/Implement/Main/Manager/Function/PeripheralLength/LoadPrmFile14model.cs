/*
 * Parses a parameter file with one value per line into a PeripheralLengthParameter and reports
 * Success or FileError through e.Data. The first non-blank line holds a version number. That
 * version decides whether the file is accepted, and it builds the ordered list of fields that the
 * following lines map to, one field per line. Each value is parsed by a base-class GetPrm helper,
 * and the first failed parse stops reading. Only once the whole file passes the completeness check
 * are the parsed values copied into the result. The CONTROL_ fields are filled only when
 * IsControlParamRead allows it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength
{
    /// <summary>
    /// XXX415WA以降の機種
    /// パラメータファイル　読み込み
    /// </summary>
    class LoadPrmFile14model : BaseLoadPrmFile
    {
        #region インナーenum宣言

        /// <summary>
        /// 出力パラメータ
        /// </summary>
        public enum PARAM_TAG
        {
            /// <summary>バージョン</summary>
            FILE_VERSION = 0,			/* バージョン情報 */
            /// <summary>モータ車輪外周長(mm)</summary>
            MOTOR_WHELL,				/* モータ --> タイヤ外周長(mm) */
            /// <summary>モータ リヤギア数</summary>
            MOTOR_REAR_GEAR,			/* モータ --> リヤギア数 */
            /// <summary>モータ インナーギア倍率</summary>
            MOTOR_INNER_GEAR,			/* モータ --> インナーギア倍率 */
            /// <summary>モータ フロントギア数</summary>
            MOTOR_FRONT_GEAR,			/* モータ --> フロントギア数 */
            /// <summary>モータ ライト</summary>
            MOTOR_LIGHT,				/* モータ --> ライト */
            /// <summary>モータ ライトのON表記</summary>
            MOTOR_POWER_ON_LIGHT,		/* モータ --> ライト常時点灯 */
            /// <summary>モータ DD</summary>
            MOTOR_DD,					/* モータ --> DD */
            /// <summary>モータ コードチェック1</summary>
            MOTOR_MAKER1,				/* モータ --> モータメーカー情報-1 */
            /// <summary>モータ コードチェック1チェック</summary>
            MOTOR_MAKER1CHECK,			/* モータ --> モータメーカー情報-1チェック */
            /// <summary>モータ コードチェック2</summary>
            MOTOR_MAKER2,				/* モータ --> モータメーカー情報-2 */
            /// <summary>モータ コードチェック2チェック</summary>
            MOTOR_MAKER2CHECK,			/* モータ --> モータメーカー情報-2チェック */
            /// <summary>モータ コードチェック3</summary>
            MOTOR_MAKER3,				/* モータ --> モータメーカー情報-3 */
            /// <summary>モータ コードチェック3チェック</summary>
            MOTOR_MAKER3CHECK,			/* モータ --> モータメーカー情報-3チェック */
            /// <summary>操作 車輪外周長(mm)</summary>
            CONTROL_WHEEL,				/* 操作  --> タイヤ外周長(mm) */
            /// <summary>操作 バックライトON(分)</summary>
            CONTROL_BackLightOn,		/* 操作  --> バックライト－タイムON(分) */
            /// <summary>操作 バックライトOFF(分)</summary>
            CONTROL_BackLightOff,		/* 操作  --> バックライト－タイムOFF(分) */
            /// <summary>操作 コントラスト</summary>
            CONTROL_Contrast,			/* 操作  --> コントラスト調整(1～10) */
            /// <summary>操作 言語</summary>
            CONTROL_LANGUAGE,			/* 操作  --> 言語選択 */
            /// <summary>操作 単位</summary>
            CONTROL_UNIT,				/* 操作  --> 距離・速度単位 */
            /// <summary>操作 表示内容</summary>
            CONTROL_DisplayType,		/* 操作  --> 表示内容 */
            /// <summary>操作 表示時計</summary>
            CONTROL_CLOCK,				/* 操作  --> 表示時計 */
            /// <summary>モータ トルクセンサ回転センサコード</summary>
            MOTOR_TORQUEBARCODE,		/* モータ   --> トルクセンサ回転センサコード */
            /// <summary>モータ トルクセンサ回転センサコードチェック</summary>
            MOTOR_TORQUEBARCODE_CHECK,	/* モータ   --> トルクセンサ回転センサチェック */
            /// <summary>モータ モーターユニットコード</summary>
            MOTOR_MOTORBARCODE,			/* モータ   --> モーターユニットコード */
            /// <summary>ファーム選択チェック</summary>
            FRM_PATH_CHECK,				/* ｼｽﾃﾑ   --> ファーム選択チェック */
            /// <summary>ファーム選択パス</summary>
            FRM_PATH					/* ｼｽﾃﾑ   --> ファーム選択パス */
        }

        #endregion

        #region ディフォルトコンストラクタ

        /// <summary>
        /// LoadPrmFile14model
        /// </summary>
        public LoadPrmFile14model(FunctionManager funcManager)
            : base(funcManager)
        {
        }

        #endregion

        #region ファイル情報の取得

        /// <summary>
        /// パラメータファイルを読み込む
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="e">変換結果</param>
        /// <returns>取り込みが行われたか</returns>
        public override bool LoadFileInfo(string path, ref RequestEventArgs e)
        {
            //error flag
            bool checkFlag = false;
            StreamReader inFile;
            string dataString;
            // tagNo indexes tagRow, where index 0 is the version line. It advances once for each
            // value line consumed and once for each pair of consecutive blank lines.
            int tagNo = 0;

            // 戻り値用のパラメータ
            PeripheralLengthParameter cell = new PeripheralLengthParameter();
            // The path is set first so that even a FileError result carries it.
            cell.PrmFilePath = path;
            // 以下、デフォルト値で初期化
            double valueMotorWheel = 0;
            // These defaults remain in the result for any field whose line is skipped. For
            // example, all CONTROL_ values stay at 0, English, Km and Distance when isSiyo is
            // false.
            int valueMotorRearGear = 0;
            double valueMotorInner = 0;
            int valueMotorFrontGear = 0;
            bool valueMotorLight = false;
            bool valueMotorPowerOnLight = false;
            bool valueMotorDD = false;
            double valueConWheel = 0;
            int valueConBackLightOn = 0;
            int valueConBackLightOff = 0;
            int valueConContrast = 0;
            ControlLanguageType valueConlang = ControlLanguageType.English;
            ControlUnitType valueConUnit = ControlUnitType.Km;
            ControlDisplayType valueConDisdata = ControlDisplayType.Distance;
            // ControlTime stays null unless a clock line is read with isSiyo true and the parse
            // sets it.
            DateTime? valueConDisTime = null;

            bool valueMotorMaker1Check = false;
            bool valueMotorMaker2Check = false;
            bool valueMotorMaker3Check = false;

            bool valueMotorBarcodeCheck = false;

            bool valueFrmPathCheck = false;

            string valueMotorMaker1 = string.Empty;
            string valueMotorMaker2 = string.Empty;
            string valueMotorMaker3 = string.Empty;

            string valueTorqueBarcode = string.Empty;

            string valueMotorBarcode = string.Empty;

            string valueFrmPath = string.Empty;

            //操作パラメータも読み込むか
            bool isSiyo = IsControlParamRead();

            // The list stays empty until the version line is seen. If it is still empty after
            // reading, the file is rejected.
            List<PARAM_TAG> tagRow = new List<PARAM_TAG>();

            // This flag pairs up blank lines so that a single blank line is ignored while two in a
            // row stand for one field.
            bool is_first_blank = false;

            try
            {
                // 小数点の文字列を取得
                ResourceFactory.DecimalPointType decimalPointType = ResourceFactory.GetDecimalPointType();

                inFile = new StreamReader(path);
                // Reading continues until end of file, until a field fails, or until there are
                // more lines than fields.
                while (inFile.Peek() >= 0)
                {

                    dataString = inFile.ReadLine();
                    // Trimming makes whitespace-only lines count as blank, and it removes
                    // surrounding spaces from every stored value, including the string fields.
                    dataString = dataString.Trim();

                    // 行の長さを取得
                    int length = dataString.Length;
                    // Example: value, blank, value keeps the next field in line. Value, blank,
                    // blank, value skips one field, which keeps its default. Three blanks skip one
                    // field and arm the flag again.
                    if (length < 1)
                    {
                        if (is_first_blank)
                        {
                            is_first_blank = false;
                            tagNo++;
                        }
                        else
                        {
                            is_first_blank = true;
                        }
                        continue;
                    }

                    // Resetting here keeps blanks that are separated by a value line from being
                    // counted as a pair.
                    is_first_blank = false;

                    if (tagNo == 0)
                    {

                        double version = 0;
                        // If the version cannot be parsed or IsLoadCheck rejects it, checkFlag is
                        // set. The field list is still built, but the loop then stops before tagNo
                        // advances, so the result is FileError.
                        checkFlag = !this.GetVersionNo(dataString, ref version);
                        if (!checkFlag)
                        {
                            checkFlag = !this.IsLoadCheck(version);
                        }


                        tagRow.Add(PARAM_TAG.FILE_VERSION);
                        tagRow.Add(PARAM_TAG.MOTOR_WHELL);
                        tagRow.Add(PARAM_TAG.MOTOR_REAR_GEAR);
                        tagRow.Add(PARAM_TAG.MOTOR_INNER_GEAR);
                        tagRow.Add(PARAM_TAG.MOTOR_FRONT_GEAR);
                        tagRow.Add(PARAM_TAG.MOTOR_LIGHT);
                        // Versions 1 and 2 have no MOTOR_POWER_ON_LIGHT line, which gives 26
                        // fields instead of 27. In those files the line after MOTOR_LIGHT is
                        // parsed as MOTOR_DD, and in later versions it is parsed as
                        // MOTOR_POWER_ON_LIGHT.
                        if (version != 1 && version != 2)
                        {
                            tagRow.Add(PARAM_TAG.MOTOR_POWER_ON_LIGHT);
                        }
                        tagRow.Add(PARAM_TAG.MOTOR_DD);
                        tagRow.Add(PARAM_TAG.MOTOR_MAKER1);
                        tagRow.Add(PARAM_TAG.MOTOR_MAKER1CHECK);
                        tagRow.Add(PARAM_TAG.MOTOR_MAKER2);
                        tagRow.Add(PARAM_TAG.MOTOR_MAKER2CHECK);
                        tagRow.Add(PARAM_TAG.MOTOR_MAKER3);
                        tagRow.Add(PARAM_TAG.MOTOR_MAKER3CHECK);

                        tagRow.Add(PARAM_TAG.CONTROL_WHEEL);
                        tagRow.Add(PARAM_TAG.CONTROL_BackLightOn);
                        tagRow.Add(PARAM_TAG.CONTROL_BackLightOff);
                        tagRow.Add(PARAM_TAG.CONTROL_Contrast);
                        tagRow.Add(PARAM_TAG.CONTROL_LANGUAGE);
                        tagRow.Add(PARAM_TAG.CONTROL_UNIT);
                        tagRow.Add(PARAM_TAG.CONTROL_DisplayType);
                        tagRow.Add(PARAM_TAG.CONTROL_CLOCK);

                        tagRow.Add(PARAM_TAG.MOTOR_TORQUEBARCODE);
                        tagRow.Add(PARAM_TAG.MOTOR_TORQUEBARCODE_CHECK);

                        tagRow.Add(PARAM_TAG.MOTOR_MOTORBARCODE);

                        tagRow.Add(PARAM_TAG.FRM_PATH_CHECK);
                        tagRow.Add(PARAM_TAG.FRM_PATH);

                    }
                    else
                    {
                        // Once every field has been read, any further line ends reading without an
                        // error. This also catches a tagNo pushed past the list by blank lines.
                        if (tagRow.Count <= tagNo)
                        {
                            break;
                        }


                        PARAM_TAG tag = tagRow[tagNo];

                        // Every line except the FRM_PATH line is passed through GetBreakCharString
                        // with the decimal point type, so the FRM_PATH text is kept as written.
                        if (tag != PARAM_TAG.FRM_PATH)
                        {
                            dataString = ResourceFactory.GetBreakCharString(dataString, decimalPointType);
                        }
                        switch (tag)
                        {
                            // タイヤ外周長 情報
                            case PARAM_TAG.MOTOR_WHELL:
                                checkFlag = !this.GetPrmWheelValue(dataString, ref valueMotorWheel);
                                break;
                            // リヤギア数 情報
                            case PARAM_TAG.MOTOR_REAR_GEAR:
                                checkFlag = !this.GetPrmRearGearValue(dataString, ref valueMotorRearGear);
                                break;
                            // インナーギア数 情報
                            case PARAM_TAG.MOTOR_INNER_GEAR:
                                checkFlag = !this.GetPrmInnerGearRatioValue(dataString, ref valueMotorInner);
                                break;
                            // フロントギア数 情報
                            case PARAM_TAG.MOTOR_FRONT_GEAR:
                                checkFlag = !this.GetPrmFrontGearValue(dataString, ref valueMotorFrontGear);
                                break;
                            // ライト（常時点灯）
                            case PARAM_TAG.MOTOR_LIGHT:
                                checkFlag = !this.GetPrmLightValue(dataString, ref valueMotorLight);
                                break;
                            // ライト（ON表記）
                            case PARAM_TAG.MOTOR_POWER_ON_LIGHT:
                                checkFlag = !this.GetPrmPowerOnLightValue(dataString, ref valueMotorPowerOnLight);
                                break;
                            // ダイレクトドライブ
                            case PARAM_TAG.MOTOR_DD:
                                checkFlag = !this.GetPrmDDValue(dataString, ref valueMotorDD);
                                break;
                            // モータメーカー情報 情報-1
                            case PARAM_TAG.MOTOR_MAKER1:
                                // Maker strings are stored without validation. checkFlag is left
                                // untouched, and it is false at this point, since a true value
                                // would already have ended the loop.
                                valueMotorMaker1 = dataString;
                                break;
                            // モータメーカー情報-1 情報
                            case PARAM_TAG.MOTOR_MAKER1CHECK:
                                checkFlag = !this.GetPrmMakerInfoCheckValue(dataString, ref valueMotorMaker1Check);
                                break;
                            // モータメーカー情報-2 情報
                            case PARAM_TAG.MOTOR_MAKER2:
                                valueMotorMaker2 = dataString;
                                break;
                            // モータメーカー情報-2 情報
                            case PARAM_TAG.MOTOR_MAKER2CHECK:
                                checkFlag = !this.GetPrmMakerInfoCheckValue(dataString, ref valueMotorMaker2Check);
                                break;
                            // モータメーカー情報-3 情報
                            case PARAM_TAG.MOTOR_MAKER3:
                                valueMotorMaker3 = dataString;
                                break;
                            // モータメーカー情報-3 情報
                            case PARAM_TAG.MOTOR_MAKER3CHECK:
                                checkFlag = !this.GetPrmMakerInfoCheckValue(dataString, ref valueMotorMaker3Check);
                                break;
                            // 車輪外周長 情報
                            case PARAM_TAG.CONTROL_WHEEL:
                                // When isSiyo is false, CONTROL_ lines are still consumed and
                                // tagNo still advances, which keeps the later fields aligned. The
                                // values themselves keep their defaults.
                                if (isSiyo)
                                {
                                    checkFlag = !this.GetPrmControlWheelValue(dataString, ref valueConWheel);
                                }
                                break;
                            // バックライトON 情報
                            case PARAM_TAG.CONTROL_BackLightOn:
                                if (isSiyo)
                                {
                                    checkFlag = !this.GetPrmBackLightOnValue(dataString, ref valueConBackLightOn);
                                }
                                break;
                            // バックライトOFF 情報
                            case PARAM_TAG.CONTROL_BackLightOff:
                                if (isSiyo)
                                {
                                    checkFlag = !this.GetPrmBackLightOffValue(dataString, ref valueConBackLightOff);
                                }
                                break;
                            // コントラスト調整 情報
                            case PARAM_TAG.CONTROL_Contrast:
                                if (isSiyo)
                                {
                                    checkFlag = !this.GetPrmContrastValue(dataString, ref valueConContrast);
                                }
                                break;
                            // 言語選択 情報
                            case PARAM_TAG.CONTROL_LANGUAGE:
                                if (isSiyo)
                                {
                                    checkFlag = !this.GetPrmLangNumValue(dataString, ref valueConlang);
                                }
                                break;
                            // 単位 情報
                            case PARAM_TAG.CONTROL_UNIT:
                                if (isSiyo)
                                {
                                    checkFlag = !this.GetPrmUnitValue(dataString, ref valueConUnit);
                                }
                                break;
                            // 表示内容 情報
                            case PARAM_TAG.CONTROL_DisplayType:
                                if (isSiyo)
                                {
                                    checkFlag = !this.GetPrmDisplayTypeValue(dataString, ref valueConDisdata);
                                }
                                break;
                            // 表示時計 情報
                            case PARAM_TAG.CONTROL_CLOCK:
                                if (isSiyo)
                                {
                                    // Unlike the other parsed fields, the return value is not used
                                    // here, so this line never sets checkFlag.
                                    this.GetPrmDispTimeValue(dataString, ref valueConDisTime);
                                }

                                break;
                            // トルクセンサ回転センサコード 情報
                            case PARAM_TAG.MOTOR_TORQUEBARCODE:
                                valueTorqueBarcode = dataString;
                                break;
                            // トルクセンサ回転センサコードチェック 情報
                            case PARAM_TAG.MOTOR_TORQUEBARCODE_CHECK:
                                checkFlag = !this.GetPrmTorqueBarcodeCheckValue(dataString, ref valueMotorBarcodeCheck);
                                break;
                            // モーターユニットコード 情報
                            case PARAM_TAG.MOTOR_MOTORBARCODE:
                                valueMotorBarcode = dataString;
                                break;
                            // フーム パス有無情報
                            case PARAM_TAG.FRM_PATH_CHECK:
                                checkFlag = !this.GetPrmFirmPathCheckValue(dataString, ref valueFrmPathCheck);
                                break;
                            case PARAM_TAG.FRM_PATH:
                                //ファームパスのファイル存在チェック
                                try
                                {
                                    // The FRM_PATH line is stored as written. Its file must exist
                                    // whether or not FRM_PATH_CHECK was true; otherwise the load
                                    // fails. An exception from the check also counts as a failure.
                                    valueFrmPath = dataString;
                                    if (!File.Exists(valueFrmPath))
                                    {
                                        checkFlag = true;
                                    }
                                }
                                catch
                                {
                                    checkFlag = true;
                                }
                                break;
                        }
                    }

                    // A failed field stops reading before tagNo advances, and the check after the
                    // loop then reports FileError because of checkFlag.
                    if (checkFlag)
                    {
                        break;
                    }
                    // This advances past the version line or the value just handled, so the next
                    // non-blank line maps to the following entry of tagRow.
                    tagNo++;
                }
                // An exception anywhere in the loop skips this line and lands in the empty catch.
                // In that case the check below decides the result from how far tagNo got.
                inFile.Close();
            }
            catch
            {
                //例外発生時：なにもしない
            }

            // Example with 27 fields: a complete file ends with tagNo 27, and 28 < 27 is false, so
            // it is accepted. Stopping after FRM_PATH_CHECK leaves tagNo 26, and 27 < 27 is false,
            // so a missing FRM_PATH line is still accepted. Stopping after MOTOR_MOTORBARCODE
            // leaves tagNo 25, and 26 < 27 is true, so the file is rejected.
            if ((tagRow.Count == 0) || (tagNo + 1 < tagRow.Count) || checkFlag)
            {
                // On rejection the result carries a cell in which only PrmFilePath is set.
                e.Data = new ResultParameter(ResultParamType.FileError, cell);
                return false;
            }

            try
            {
                // CreatePrmEmptyFile runs before any values are copied. If it throws, the catch
                // below reports FileError with a partly filled cell.
                this.CreatePrmEmptyFile(path);

                cell.WheelPerimeter = valueMotorWheel;
                cell.RearGear = valueMotorRearGear;
                cell.InnerGear = valueMotorInner;
                cell.MotorGear = valueMotorFrontGear;
                cell.IsMotorLight = valueMotorLight;
                cell.IsMotorPowerOnLight = valueMotorPowerOnLight;
                cell.IsMotorDD = valueMotorDD;
                cell.MakerInfo1 = valueMotorMaker1;
                cell.IsMakerInfo1 = valueMotorMaker1Check;
                cell.MakerInfo2 = valueMotorMaker2;
                cell.IsMakerInfo2 = valueMotorMaker2Check;
                cell.MakerInfo3 = valueMotorMaker3;
                cell.IsMakerInfo3 = valueMotorMaker3Check;

                cell.TorqueBarcode = valueTorqueBarcode;
                cell.IsRotateSensor = valueMotorBarcodeCheck;

                cell.MotorBarcode = valueMotorBarcode;

                cell.IsFrmFilePathCheck = valueFrmPathCheck;
                // FrmFilePath is copied only when FRM_PATH_CHECK was true. Otherwise the existence
                // check above still applied, but the path is not kept.
                if (cell.IsFrmFilePathCheck)
                {
                    cell.FrmFilePath = valueFrmPath;
                }

                // The flag is stored so that readers of the result can tell whether the CONTROL_
                // values were parsed or are defaults.
                cell.IsControlParamRead = isSiyo;
                cell.ControlWheelPerimeter = valueConWheel;
                cell.ControlBackLightOn = valueConBackLightOn;
                cell.ControlBackLightOff = valueConBackLightOff;
                cell.ControlContrast = valueConContrast;
                cell.ControlLanguage = valueConlang;
                cell.ControlUnit = valueConUnit;
                cell.ControlDisplayType = valueConDisdata;
                cell.ControlTime = valueConDisTime;

                // e.Data is set only after every assignment has succeeded, and then the method
                // returns true.
                e.Data = new ResultParameter(ResultParamType.Success, cell);
            }
            catch
            {
                // Any exception while creating the file or filling the cell changes the result to
                // FileError and returns false.
                e.Data = new ResultParameter(ResultParamType.FileError, cell);
                return false;
            }

            return true;
        }

        #endregion
    }
}
