/*
 * Reads a parameter text file whose first line holds a version number. From that version it builds
 * the ordered list of tags that the following lines must match, then parses each line into a local
 * value according to its tag. The virtual per-version methods decide which tags appear, with
 * _maxReadVersion as the upper bound of a range starting at 5.0. GetIsControlParamRead decides
 * whether the control-unit lines are parsed or left at their defaults, and subclasses can override
 * either. Only when no line failed and enough lines were read are the values copied into a
 * PeripheralLengthParameter and returned through the event arguments as Success; otherwise the
 * result is FileError.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength
{
    //---using---//
    using System;
    using System.Collections.Generic;
    using System.IO;

    using Lorvolin.Framework.View.Interface;
    using Lorvolin.Framework.View.Resource.Factory;
    //---using---//

    internal class LoadPrmFile16Mmodel : LoadPrmFile16Cmodel
    {
        //-----------------------//
        #region 継承フィールド

        protected double _maxReadVersion = 7.0;

        #endregion

        //-----------------------//
        #region 継承メソッド

        #region コンストラクタ

        public LoadPrmFile16Mmodel(FunctionManager funcManager)
            :base(funcManager)
        {
        }

        #endregion

        #region 継承メソッド

        /// <summary>
        /// コントロールパラメータ読み込みするかを取得する
        /// </summary>
        protected virtual bool GetIsControlParamRead(double version)
        {
            // Starts from the base class answer and only turns it off for specific motor, control
            // unit and version combinations; every other combination keeps the base value.
            bool ret = IsControlParamRead();

            ControlApparatusType controlType = _funcManager.ControlApparatus;
            MotorApparatusType motorType = _funcManager.MotorApparatus;

            // For a Center2016_X1 motor, the version that disables control parameters depends on
            // the control unit: version 6 with BikeTechECU, version 7 with any other unit. For
            // example, version 7 with BikeTechECU keeps the base value.
            if (motorType == MotorApparatusType.Center2016_X1)
            {
                if (controlType == ControlApparatusType.BikeTechECU)
                {
                    if (version == 6)
                    {
                        ret = false;
                    }
                }
                else if (version == 7)
                {
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// モーターライトパラメータを書き込む
        /// </summary>
        /// <param name="paramTagList"></param>
        protected virtual void WriteMotorLightParam(double version, ref List<PARAM_TAG> paramTagList)
        {
            // Versions from 5.0 up to _maxReadVersion inclusive carry two light lines. Any other
            // version carries one line under a dummy tag, which the parsing switch reads and
            // ignores. With _maxReadVersion 7.0, version 6 adds two tags and version 4 adds one.
            if (5.0 <= version && version <= _maxReadVersion)
            {
                paramTagList.Add(PARAM_TAG.MOTOR_LIGHT36V);
                paramTagList.Add(PARAM_TAG.MOTOR_LIGHT6V);
            }
            else
            {
                paramTagList.Add(PARAM_TAG.MOTOR_LIGHT_DUMMY);
            }
        }

        /// <summary>
        /// Diパラメータを書き込む
        /// </summary>
        /// <param name="paramTagList"></param>
        protected virtual void WriteDiParam(double version, ref List<PARAM_TAG> paramTagList)
        {
            // Only versions in the same 5.0 to _maxReadVersion range carry a Di line; outside it
            // no tag is added at all, so the expected line count drops by one instead of using a
            // dummy.
            if (5.0 <= version && version <= _maxReadVersion)
            {
                //パラメータタグ設定
                paramTagList.Add(PARAM_TAG.MOTOR_Di2);
            }
        }

        /// <summary>
        /// バーコードパラメータを書き込む
        /// </summary>
        /// <param name="paramTagList"></param>
        protected virtual void WriteBarcodParam(double version, ref List<PARAM_TAG> paramTagList)
        {
            // Inverse of the range check: versions below 5.0 or above _maxReadVersion carry three
            // barcode lines that are read and ignored through dummy tags, while in-range versions
            // carry none.
            if (!(5.0 <= version && version <= _maxReadVersion))
            {
                paramTagList.Add(PARAM_TAG.MOTOR_TORQUEBARCODE_DUMMY);
                paramTagList.Add(PARAM_TAG.MOTOR_TORQUEBARCODE_CHECK_DUMMY);
                paramTagList.Add(PARAM_TAG.MOTOR_MOTORBARCODE_DUMMY);
            }
        }

        /// <summary>
        /// PRM情報ファイルデータ読み込み
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public override bool LoadFileInfo(string path, ref RequestEventArgs e)
        {
            // Throughout this method, true means a failure has been seen, and it ends the read
            // loop.
            bool result = false;
            int viewCounter = 0;

            // Initial value only; after the version line is read it is replaced by the
            // version-aware GetIsControlParamRead.
            bool isControlParamRead = IsControlParamRead();

            //結果格納用
            double wheel = 0;           //ホイール周長値
            int rear = 0;               //リアギア比値
            double inner = 0;           //インナーギア比値
            int gear = 0;               //ギア比値
            int light36V = 0;           //ライト制御値
            int light6V = 0;           //ライト制御値

            bool isPowerOnLight = false;//ライト点灯制御値
            bool isDD = false;          //DD仕様仕向制御値
            bool isDi = false;          //Di仕様仕向制御値
            string info1 = string.Empty;      //メーカー情報1H]
            string info2 = string.Empty;      //メーカー情報2H[タ
            string info3 = string.Empty;      //メーカー情報3H[タ
            bool isInfo1 = false;       //メーカー情報チェック1
            bool isInfo2 = false;       //メーカー情報チェック2
            bool isInfo3 = false;       //メーカー情報チェック3

            double controlWheel = 0;    //コントロールホイール周長値
            // Control values start from the base class defaults, so these defaults are what get
            // stored when control parameters are not read.
            int controlBackLightOn = ControlBackLightOnValue; //バックライトON時間制御値
            int controlBackLightOff = ControlBackLightOffValue; //バックライトOFF時間制御値
            int controlContrastValue = ControlContrastValue;  //コントラスト制御値
            ControlLanguageType controlLangNum = ControlLanguageValue;  //言語制御値
            ControlUnitType controlUnit = ControlUnitTypeValue; //単位制御値
            ControlDisplayType controlDisplayType = ControlDisplayTypeValue; //表示替え
            // Stays null unless the clock line is read and parsed.
            DateTime? dispDateTime = null; //時刻制御値
            string firmPath = string.Empty; //Firmware格納ファイルパス
            bool isFirmpath = false;    //Firmパスチェック

            //ファイル読込・格納データ取得用
            PeripheralLengthParameter prmData = new PeripheralLengthParameter(path);
            List<PARAM_TAG> paramTagList = new List<PARAM_TAG>();

            //テキストファイル読み込み
            try
            {
                //変数
                bool isCRLF = false;
                // Decimal point style passed to the line cleanup for every value except the
                // firmware path.
                ResourceFactory.DecimalPointType dpType = ResourceFactory.GetDecimalPointType();
                double version = 0;

                //テキストファイル読み込み
                StreamReader sr = new StreamReader(path);
                
                //ファイル終端まで格納
                while (sr.Peek() >= 0)
                {
                    //変数初期化
                    string readVal = string.Empty;

                    //バッファに格納
                    if (LoadBuffer(ref sr, ref viewCounter, ref isCRLF, ref readVal))
                    {
                        //バージョンチェック
                        if (viewCounter == 0)
                        {
                            // GetVersionNo and the other Get helpers are negated, so a false
                            // return sets result and aborts the read. The version is range-checked
                            // by IsLoadCheck and stored only when it was parsed.
                            result = !GetVersionNo(readVal, ref version);
                            if (!result)
                            {
                                //読込対応可能かチェック
                                result = !IsLoadCheck(version);

                                // 取得バージョンの保持
                                prmData.LoadFileVersion = version;
                            }

                            //パラメータ一覧表作成
                            paramTagList.Add(PARAM_TAG.FILE_VERSION);

                            // The tag list is built even when the version check failed, but the
                            // loop then breaks on result before reading any further line.
                            paramTagList.Add(PARAM_TAG.MOTOR_WHELL);
                            paramTagList.Add(PARAM_TAG.MOTOR_REAR_GEAR);
                            paramTagList.Add(PARAM_TAG.MOTOR_INNER_GEAR);
                            paramTagList.Add(PARAM_TAG.MOTOR_FRONT_GEAR);     
                            
                            //バージョン別にパラメータを書き込む
                            WriteMotorLightParam(version, ref paramTagList);

                            //1.0、2.0のバージョンには点灯設定パラメータは存在しない
                            if (version != 1.0 &&
                                version != 2.0)
                            {
                                // Versions 1.0 and 2.0 have no power-on light line, so this tag is
                                // added for every other version, including those outside the 5.0
                                // range.
                                paramTagList.Add(PARAM_TAG.MOTOR_POWER_ON_LIGHT);
                            }

                            paramTagList.Add(PARAM_TAG.MOTOR_DD);

                            //バージョン別にパラメータを書き込む
                            WriteDiParam(version, ref paramTagList);
                            
                            paramTagList.Add(PARAM_TAG.MOTOR_MAKER1);
                            paramTagList.Add(PARAM_TAG.MOTOR_MAKER1CHECK);
                            paramTagList.Add(PARAM_TAG.MOTOR_MAKER2);
                            paramTagList.Add(PARAM_TAG.MOTOR_MAKER2CHECK);
                            paramTagList.Add(PARAM_TAG.MOTOR_MAKER3);
                            paramTagList.Add(PARAM_TAG.MOTOR_MAKER3CHECK);
                            // Control lines are always listed, so they are always consumed;
                            // whether their values are used is decided later by
                            // isControlParamRead.
                            paramTagList.Add(PARAM_TAG.CONTROL_WHEEL);
                            paramTagList.Add(PARAM_TAG.CONTROL_BackLightOn);
                            paramTagList.Add(PARAM_TAG.CONTROL_BackLightOff);
                            paramTagList.Add(PARAM_TAG.CONTROL_Contrast);
                            paramTagList.Add(PARAM_TAG.CONTROL_LANGUAGE);
                            paramTagList.Add(PARAM_TAG.CONTROL_UNIT);
                            paramTagList.Add(PARAM_TAG.CONTROL_DisplayType);
                            paramTagList.Add(PARAM_TAG.CONTROL_CLOCK);

                            // バージョン別にパラメータを書き込む
                            WriteBarcodParam(version, ref paramTagList);

                            // For version 6 with _maxReadVersion 7.0 the list has 26 tags. These
                            // are the version, four motor values, two lights, the power-on light,
                            // DD, Di, six maker entries and eight control entries, then the two
                            // firmware tags, with no barcode dummies.
                            paramTagList.Add(PARAM_TAG.FRM_PATH_CHECK);
                            // The control read decision needs the version, so it is taken only
                            // after the whole list is built, before any control line is reached.
                            paramTagList.Add(PARAM_TAG.FRM_PATH);

                            //コントロールパラメータ読み込みするかを取得する
                            isControlParamRead = GetIsControlParamRead(version);
                        }
                        else
                        {
                            //パラメータ一覧表
                            if (paramTagList.Count <= viewCounter)
                            {
                                //読込失敗
                                break;
                            }

                            // Reaching this point means viewCounter is inside the list. Lines past
                            // its end stop the loop above without setting result, so they do not
                            // fail the load by themselves.
                            PARAM_TAG paramTag = paramTagList[viewCounter];

                            // The firmware path is taken as read, without the break-character
                            // cleanup and decimal point handling applied to the other values.
                            if (paramTag != PARAM_TAG.FRM_PATH)
                            {
                                //改行文字除去
                                readVal = ResourceFactory.GetBreakCharString(readVal, dpType);
                            }

                            //パラメータ各出し入れ
                            switch (paramTag)
                            {
                                // Each case parses the line into its local. The dummy light and
                                // barcode tags fall to the default case, so their lines are read
                                // and discarded.
                                case PARAM_TAG.MOTOR_WHELL:         //ホイール周長値
                                    result = !GetPrmWheelValue(readVal, ref wheel);
                                    break;
                                case PARAM_TAG.MOTOR_REAR_GEAR:     //リアギア比値
                                    result = !GetPrmRearGearValue(readVal, ref rear);
                                    break;
                                case PARAM_TAG.MOTOR_INNER_GEAR:    //インナーギア比値
                                    result = !GetPrmInnerGearRatioValue(readVal, ref inner);
                                    break;
                                case PARAM_TAG.MOTOR_FRONT_GEAR:    //ギア比値
                                    result = !GetPrmFrontGearValue(readVal, ref gear);
                                    break;
                                case PARAM_TAG.MOTOR_LIGHT36V:     //ライト制御値
                                    result = !GetPrmLightValue(readVal, ref light36V);
                                    break;
                                case PARAM_TAG.MOTOR_LIGHT6V:     //ライト制御値
                                    result = !GetPrmLightValue(readVal, ref light6V);
                                    break;
                                case PARAM_TAG.MOTOR_POWER_ON_LIGHT://ライト点灯制御値
                                    result = !GetPrmPowerOnLightValue(readVal, ref isPowerOnLight);
                                    break;
                                case PARAM_TAG.MOTOR_DD:            //DD仕様仕向制御値
                                    result = !GetPrmDDValue(readVal, ref isDD);
                                    break;
                                // The Di line is parsed with the same helper as the DD line.
                                case PARAM_TAG.MOTOR_Di2:           //Di仕様仕向制御値
                                    result = !GetPrmDDValue(readVal, ref isDi);
                                    break;
                                // Maker text lines are copied verbatim and cannot fail; only their
                                // check lines are parsed.
                                case PARAM_TAG.MOTOR_MAKER1:        //メーカー情報1H]
                                    info1 = readVal;
                                    break;
                                case PARAM_TAG.MOTOR_MAKER1CHECK:   //メーカー情報チェック1
                                    result = !GetPrmMakerInfoCheckValue(readVal, ref isInfo1);
                                    break;
                                case PARAM_TAG.MOTOR_MAKER2:        //メーカー情報2H[タ
                                    info2 = readVal;
                                    break;
                                case PARAM_TAG.MOTOR_MAKER2CHECK:   //メーカー情報チェック2
                                    result = !GetPrmMakerInfoCheckValue(readVal, ref isInfo2);
                                    break;
                                case PARAM_TAG.MOTOR_MAKER3:        //メーカー情報3H[タ
                                    info3 = readVal;
                                    break;
                                case PARAM_TAG.MOTOR_MAKER3CHECK:   //メーカー情報チェック3     
                                    result = !GetPrmMakerInfoCheckValue(readVal, ref isInfo3);
                                    break;
                                case PARAM_TAG.CONTROL_WHEEL:    //コントロールホイール周長
                                    // When control parameters are not read, the line is still
                                    // consumed. The wheel value then comes from the connection's
                                    // default tire length divided by 1000, so 2096 becomes 2.096.
                                    if (isControlParamRead)
                                    {
                                        result = !GetPrmControlWheelValue(readVal, ref controlWheel);
                                    }
                                    else
                                    {
                                        //未設定時はECU標準値に設定
                                        ConnectionControl connectionControl = _funcManager.ConnectionControl;
                                        controlWheel = connectionControl.GetTirePeripheralDefaultLength() / 1000d;
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_BackLightOn:
                                    // The remaining control cases skip parsing when disabled,
                                    // leaving the base class default assigned at the start.
                                    if (isControlParamRead)
                                    {
                                        result = !GetPrmBackLightOnValue(readVal, ref controlBackLightOn);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_BackLightOff:
                                    if (isControlParamRead)
                                    {
                                        result = !GetPrmBackLightOffValue(readVal, ref controlBackLightOff);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_Contrast:    //コントロールコントラスト
                                    if (isControlParamRead)
                                    {
                                        result = !GetPrmContrastValue(readVal, ref controlContrastValue);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_LANGUAGE:    //コントロール言語
                                    if (isControlParamRead)
                                    {
                                        result = !GetPrmLangNumValue(readVal, ref controlLangNum);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_UNIT:       //コントロール単位
                                    if (isControlParamRead)
                                    {
                                        result = !GetPrmUnitValue(readVal, ref controlUnit);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_DisplayType:       //コントロール表示替え
                                    if (isControlParamRead)
                                    {
                                        result = !GetPrmDisplayTypeValue(readVal, ref controlDisplayType);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_CLOCK:    //コントロール時刻
                                    // The clock parse is not assigned to result, so an unparsable
                                    // clock line never fails the load.
                                    if (isControlParamRead)
                                    {
                                        //変換に失敗したらNULLを返す
                                        GetPrmDispTimeValue(readVal,ref dispDateTime);                                            
                                    }
                                    break;
                                case PARAM_TAG.FRM_PATH_CHECK:      //Firmパスチェック
                                    // The check flag is parsed here but does not gate the
                                    // existence test on the next line.
                                    result = !GetPrmFirmPathCheckValue(readVal, ref isFirmpath);
                                    break;
                                case PARAM_TAG.FRM_PATH:            //Firmパス
                                    try
                                    {
                                        firmPath = readVal;

                                        // The firmware file must exist whatever the check flag
                                        // says. File.Exists returns false instead of throwing for
                                        // empty, invalid or inaccessible paths, and the catch
                                        // turns any other exception into a failure.
                                        if (!File.Exists(firmPath))
                                        {
                                            result = true;// in case of: no File
                                        }
                                    }
                                    catch
                                    {
                                        result = true;// in case of: file proplem
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }

                        // Any failure stops reading at once, leaving viewCounter on the failing
                        // line.
                        if (result)
                        {
                            //エラーチェック
                            break;
                        }

                        //加算
                        viewCounter++;
                    }
                }

                //終了
                sr.Close();
            }
            catch
            {
                // Any exception while opening or reading the file, including one from the helpers,
                // counts as a failure.
                result = true;
            }

            //予想読み込み数と、実際の読み込み数が違っていたら失敗
            if ((viewCounter + 1 < paramTagList.Count)
                || result)
            {
                // Fails when an error was seen or too few lines were read. The condition allows
                // one line fewer than the list: with 26 tags, a final viewCounter of 25 passes and
                // 24 fails. prmData is still returned, carrying the loaded version if it was
                // parsed.
                e.Data = new ResultParameter(Lorvolin.Framework.View.Interface.ResultParamType.FileError, prmData);
                return false;
            }

            //値設定
            try
            {
                //空ファイルを作成する
                CreatePrmEmptyFile(path);

                //整備用ツール内パラメータ
                prmData.WheelPerimeter = wheel;                 //ホイール周長値
                prmData.RearGear = rear;                        //リアギア比値
                prmData.InnerGear = inner;                      //インナーギア比値
                prmData.MotorGear = gear;                       //ギア比値
                prmData.MotorLight36V = light36V;               //ライト制御値
                prmData.MotorLight6V = light6V;                 //ライト制御値
                prmData.IsMotorPowerOnLight = isPowerOnLight;   //ライト点灯制御値
                prmData.IsMotorDD = isDD;                       //DD仕様仕向制御値
                prmData.IsMotorDi2 = isDi;                      //DI仕様仕向制御値
                prmData.MakerInfo1 = info1;                     //メーカー情報1H]
                prmData.IsMakerInfo1 = isInfo1;                 //メーカー情報チェック1
                prmData.MakerInfo2 = info2;                     //メーカー情報2H[タ
                prmData.IsMakerInfo2 = isInfo2;                 //メーカー情報チェック2
                prmData.MakerInfo3 = info3;                     //メーカー情報3H[タ
                prmData.IsMakerInfo3 = isInfo3;                 //メーカー情報チェック3

                // The firmware path is stored only when its check flag is set, although its
                // existence was validated either way.
                prmData.IsFrmFilePathCheck = isFirmpath;        //Firmパスチェック
                if (prmData.IsFrmFilePathCheck)
                {
                    prmData.FrmFilePath = firmPath;             //Firmパス
                }

                //コントロール部パラメータ
                prmData.IsControlParamRead = isControlParamRead;        //コントロールパラメータ読み込みするか
                // When control parameters were not read, these hold the defaults assigned at the
                // start, and the wheel holds the ECU default length.
                prmData.ControlWheelPerimeter = controlWheel;           //コントロールホイール周長値
                prmData.ControlBackLightOn = controlBackLightOn;        //バックライトON時間
                prmData.ControlBackLightOff = controlBackLightOff;      //バックライトOFF時間
                prmData.ControlContrast = controlContrastValue;         //コントラスト制御値
                prmData.ControlLanguage = controlLangNum;               //言語制御値
                prmData.ControlUnit = controlUnit;                      //単位制御値
                prmData.ControlDisplayType = controlDisplayType;        //表示替え
                prmData.ControlTime = dispDateTime;                     //時刻制御値
                e.Data = new ResultParameter(Lorvolin.Framework.View.Interface.ResultParamType.Success, prmData);
            }
            catch
            {
                // An exception from creating the empty file or from any assignment reports
                // FileError instead of Success.
                e.Data = new ResultParameter(Lorvolin.Framework.View.Interface.ResultParamType.FileError, prmData);
                return false;
            }

            //結果返し
            return true;
        }

        #endregion

        #endregion

        //-----------------------//
    }
}
