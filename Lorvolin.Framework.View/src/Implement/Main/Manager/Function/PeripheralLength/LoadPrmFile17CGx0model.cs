/*
 * Reads a line-based prm parameter file into a PeripheralLengthParameter and returns it in
 * RequestEventArgs.Data as a Success or FileError ResultParameter. LoadFileInfo parses the first
 * line as the file version. It then builds an ordered list of PARAM_TAG values whose positions map
 * each later line to one setting. The virtual Write*Param hooks and GetIsControlParamRead let the
 * version, the motor type and the control unit decide which lines exist and whether display
 * settings are taken from the file. Each later line is parsed by the base-class helper for its
 * tag, the first failure stops reading, and values are copied into the result only after a
 * complete, error-free read.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using System.Collections.Generic;
using System.IO;
namespace Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength
{
    class LoadPrmFile17CGx0model : BaseLoadPrmFile
    {
        /// <summary>
        /// Names of the settings a prm line can hold. The numeric values are not file positions: a
        /// line's meaning comes from where its tag sits in the list built in LoadFileInfo, and the
        /// *_DUMMY tags take up a line that is read but neither checked nor stored.
        /// </summary>
        protected enum PARAM_TAG
        {
            FILE_VERSION = 0,
            MOTOR_WHELL = 1,
            MOTOR_REAR_GEAR = 2,
            MOTOR_INNER_GEAR = 3,
            MOTOR_FRONT_GEAR = 4,
            MOTOR_LIGHT_DUMMY = 5,
            MOTOR_LIGHT36V = 6,
            MOTOR_LIGHT6V = 7,
            MOTOR_POWER_ON_LIGHT = 8,
            MOTOR_DD = 9,
            MOTOR_Di2 = 10,
            MOTOR_MAKER1 = 11,
            MOTOR_MAKER1CHECK = 12,
            MOTOR_MAKER2 = 13,
            MOTOR_MAKER2CHECK = 14,
            MOTOR_MAKER3 = 15,
            MOTOR_MAKER3CHECK = 16,
            MOTOR_ASSIST_SWITCHING_ORDER_1 = 17,
            MOTOR_ASSIST_SWITCHING_ORDER_2 = 18,
            MOTOR_ASSIST_SWITCHING_ORDER_3 = 19,
            MOTOR_ASSIST_SWITCHING_ORDER_4 = 20,
            MOTOR_ASSIST_SWITCHING_ORDER_5 = 21,
            MOTOR_ASSIST_SWITCHING_LOOP = 22,
            MOTOR_STARTUP_ASSISTMODE = 23,
            MOTOR_ASSIST_STOP_CAPACITY = 24,
            CONTROL_WHEEL = 25,
            CONTROL_BackLightOn = 26,
            CONTROL_BackLightOff = 27,
            CONTROL_Contrast = 28,
            CONTROL_LANGUAGE = 29,
            CONTROL_UNIT = 30,
            CONTROL_DisplayType = 31,
            CONTROL_CLOCK = 32,
            MOTOR_TORQUEBARCODE_DUMMY = 33,
            MOTOR_TORQUEBARCODE_CHECK_DUMMY = 34,
            MOTOR_MOTORBARCODE_DUMMY = 35,
            FRM_PATH_CHECK = 36,
            FRM_PATH = 37,
        }

        /// <summary>
        /// Inclusive upper bound of the version ranges tested in the Write*Param hooks, so changing
        /// it moves all of those ranges together. The constructor assigns the same 15.0 again.
        /// </summary>
        protected double _maxReadVersion = 15.0;

        public LoadPrmFile17CGx0model(FunctionManager funcManager)
            : base(funcManager)
        {
            _maxReadVersion = 15.0;
        }

        /// <summary>
        /// Starts from the base IsControlParamRead() and can only switch it off. For
        /// Center2017_ENX0 and Center2017_GX0 motors, a BikeTechECU control disables reading for
        /// the even versions 8, 10, 12 and 14, and any other control disables it for the odd
        /// versions 9, 11, 13 and 15. Example: a GX0 motor with a non-BikeTechECU control gives
        /// false at version 11.0 but keeps the base value at 10.0. Comparisons are exact, so 10.5
        /// matches none of them, and other motor types always keep the base value.
        /// </summary>
        protected virtual bool GetIsControlParamRead(double version)
        {
            bool result = IsControlParamRead();

            var control = _funcManager.ControlApparatus;
            var motor = _funcManager.MotorApparatus;

            if (motor == MotorApparatusType.Center2017_ENX0)
            {
                if (control == ControlApparatusType.BikeTechECU)
                {
                    if (version == 8.0 || version == 10.0 || version == 12.0 || version == 14.0)
                    {
                        result = false;
                    }
                }
                else
                {
                    if (version == 9.0 || version == 11.0 || version == 13.0 || version == 15.0)
                    {
                        result = false;
                    }
                }
            }
            else if (motor == MotorApparatusType.Center2017_GX0)
            {
                if (control == ControlApparatusType.BikeTechECU)
                {
                    if (version == 8.0 || version == 10.0 || version == 12.0 || version == 14.0)
                    {
                        result = false;
                    }
                }
                else
                {
                    if (version == 9.0 || version == 11.0 || version == 13.0 || version == 15.0)
                    {
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Versions 5 to _maxReadVersion carry two light lines (36 V, then 6 V), and any other
        /// version carries one placeholder line. Changing this shifts the position of every later
        /// line.
        /// </summary>
        protected virtual void WriteMotorLightParam(double version, ref List<PARAM_TAG> paramTagList)
        {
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
        /// The Di2 line exists only for versions 5 to _maxReadVersion. Older files have no line at
        /// all for it, not a placeholder.
        /// </summary>
        protected virtual void WriteDiParam(double version, ref List<PARAM_TAG> paramTagList)
        {
            if (5.0 <= version && version <= _maxReadVersion)
            {
                paramTagList.Add(PARAM_TAG.MOTOR_Di2);
            }
        }

        /// <summary>
        /// Uses the opposite range to the hooks above: versions outside 5 to _maxReadVersion get
        /// three barcode placeholder lines near the end, and versions inside get none.
        /// </summary>
        protected virtual void WriteBarcodParam(double version, ref List<PARAM_TAG> paramTagList)
        {
            if (!(5.0 <= version && version <= _maxReadVersion))
            {
                paramTagList.Add(PARAM_TAG.MOTOR_TORQUEBARCODE_DUMMY);
                paramTagList.Add(PARAM_TAG.MOTOR_TORQUEBARCODE_CHECK_DUMMY);
                paramTagList.Add(PARAM_TAG.MOTOR_MOTORBARCODE_DUMMY);
            }
        }

        /// <summary>
        /// Versions 12 to _maxReadVersion add eight assist lines in this order, between the maker
        /// lines and the control block.
        /// </summary>
        protected virtual void WriteAssistParam(double version, ref List<PARAM_TAG> paramTagList)
        {
            if (12 <= version && version <= _maxReadVersion)
            {
                paramTagList.Add(PARAM_TAG.MOTOR_ASSIST_SWITCHING_ORDER_1);
                paramTagList.Add(PARAM_TAG.MOTOR_ASSIST_SWITCHING_ORDER_2);
                paramTagList.Add(PARAM_TAG.MOTOR_ASSIST_SWITCHING_ORDER_3);
                paramTagList.Add(PARAM_TAG.MOTOR_ASSIST_SWITCHING_ORDER_4);
                paramTagList.Add(PARAM_TAG.MOTOR_ASSIST_SWITCHING_ORDER_5);
                paramTagList.Add(PARAM_TAG.MOTOR_ASSIST_SWITCHING_LOOP);
                paramTagList.Add(PARAM_TAG.MOTOR_STARTUP_ASSISTMODE);
                paramTagList.Add(PARAM_TAG.MOTOR_ASSIST_STOP_CAPACITY);
            }
        }

        /// <summary>
        /// int.Parse throws on text that is not an integer, and LoadFileInfo's outer catch turns
        /// that into a file error. The number is narrowed to a byte before the enum cast, and it
        /// counts as valid only if it equals a named MotorAssistMode member. mode is written even
        /// when the check fails.
        /// </summary>
        protected bool GetAssistMode(string source, ref MotorAssistMode mode)
        {
            mode = (MotorAssistMode)(byte)int.Parse(source);
            return System.Enum.IsDefined(typeof(MotorAssistMode), mode);
        }

        /// <summary>
        /// Parses a true/false value with the base GetPrmCheckValue and folds it into flag through
        /// Set for the target member. On a parse failure flag is left untouched and false is
        /// returned.
        /// </summary>
        protected bool GetAssistModeSelFlag(string source, MotorAssistModeSelFlag target, ref MotorAssistModeSelFlag flag)
        {
            bool value = false;
            if (GetPrmCheckValue(source, ref value))
            {
                flag = flag.Set(target, value);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Bounds are inclusive. value is assigned before the range test, so an out-of-range number
        /// is still written out, while non-numeric or overflowing text throws instead of returning
        /// false.
        /// </summary>
        protected bool GetInt32(string source, int min, int max, ref int value)
        {
            value = int.Parse(source);
            return  min <= value && value <= max;
        }

        // prmファイル読込み
        public override bool LoadFileInfo(string path, ref RequestEventArgs e)
        {
            // Every parse result is written into this one flag, so the loop must stop right after
            // any line that sets it, or the next successful line would clear the failure.
            bool isError = false;

            // Both the number of the current line and the index into parameterTagList. It is
            // advanced only after a line was handled without error, so at the end it counts the
            // processed lines.
            int readCount = 0;

            //読み込み
            bool isControlParamRead = IsControlParamRead();

            // These defaults stay in the result for any setting whose line is absent in this
            // version, for example the assist values below version 12.
            double motorWheelParam = 0;
            int motorReatGearParam = 0;
            double innerGearRatio = 0;
            int motorFrontGearParam = 0;
            int motorLight36VParam = 0;
            int motorLight6VParam = 0;
            bool motorPowerOnLightParam = false;
            bool motorDdParam = false;
            bool motorDi2Param = false;
            string motorMarker1 = string.Empty;
            string motorMarker2 = string.Empty;
            string motorMarker3 = string.Empty;
            bool isMotorMarker1 = false;
            bool isMotorMarker2 = false;
            bool isMotorMarker3 = false;
            MotorAssistMode motorAssistMode1 = MotorAssistMode.Off;
            MotorAssistMode motorAssistMode2 = MotorAssistMode.Off;
            MotorAssistMode motorAssistMode3 = MotorAssistMode.Off;
            MotorAssistMode motorAssistMode4 = MotorAssistMode.Off;
            MotorAssistMode motorAssistMode5 = MotorAssistMode.Off;
            MotorAssistModeSelFlag motorAssistModeSelFlag = MotorAssistModeSelFlag.None;
            int motorStartUpAssistMode = 0;
            int motorAssitStopCapacity = 0;

            double controlWheelParam = 0;
            // Control settings start from this object's current values, so when the file's control
            // lines are skipped, the result carries these values instead.
            int controlBackLightOnParam = this.ControlBackLightOnValue;
            int controlBackLightOffParam = this.ControlBackLightOffValue;
            int controlContrastParam = this.ControlContrastValue;
            ControlLanguageType controlLangParam = this.ControlLanguageValue;
            ControlUnitType controlUnitParam = this.ControlUnitTypeValue;
            ControlDisplayType controlDisplayTypeParam = this.ControlDisplayTypeValue;
            // Stays null unless the clock line is read, and that line's parse result is not
            // checked.
            System.DateTime? controlDisplayTime = null;

            string firmPath = string.Empty;
            bool isfileCheck = false;
            // Created before reading so that even a failed read can be returned in the FileError
            // result, carrying the version if it was parsed.
            PeripheralLengthParameter prARPPramFile = new PeripheralLengthParameter(path);

            // Filled once, when the version line is read; every later line is interpreted through
            // it.
            List<PARAM_TAG> parameterTagList = new List<PARAM_TAG>();

            try
            {
                string commomParameter;

                bool isBreak = false;


                double version = 0.0;

                // Fetched once and passed to GetBreakCharString for every value line.
                var decimaTtype = ResourceFactory.GetDecimalPointType();

                //StreamReaderでファイルを読む
                StreamReader objPrmFile = new StreamReader(path);

                // Peek returns -1 at the end of the stream, so the loop runs until the file is
                // exhausted or one of the breaks below fires.
                while (objPrmFile.Peek() >= 0)
                {
                    commomParameter = string.Empty;

                    // When LoadBuffer returns false, the increment of readCount below is skipped.
                    if (LoadBuffer(ref objPrmFile, ref readCount, ref isBreak, ref commomParameter))
                    {
                        // The first counted line is the version, and the whole layout of the file
                        // depends on it.
                        if (readCount == 0)
                        {
                            // If the version text does not parse, version stays 0.0 and
                            // LoadFileVersion is not set. The tag list is still built, but the
                            // error break ends the loop right after.
                            isError = !GetVersionNo(commomParameter, ref version);
                            if (!isError)
                            {
                                // A version that parses but fails IsLoadCheck is still recorded in
                                // the result before the load fails.
                                isError = !IsLoadCheck(version);
                                prARPPramFile.LoadFileVersion = version;
                            }

                            //1行目の文字列列挙
                            parameterTagList.Add(PARAM_TAG.FILE_VERSION);
                            // From here the order of the Add calls is the order of lines in the
                            // file. For version 15 this gives version, wheel, rear gear, inner
                            // gear, front gear, two light lines, power-on light, DD, Di2, three
                            // maker pairs, eight assist lines, eight control lines, path check and
                            // path: 34 tags, with no barcode placeholders.
                            parameterTagList.Add(PARAM_TAG.MOTOR_WHELL);
                            parameterTagList.Add(PARAM_TAG.MOTOR_REAR_GEAR);
                            parameterTagList.Add(PARAM_TAG.MOTOR_INNER_GEAR);
                            parameterTagList.Add(PARAM_TAG.MOTOR_FRONT_GEAR);
                            this.WriteMotorLightParam(version, ref parameterTagList);
                            // Versions 1.0 and 2.0 have no power-on light line.
                            if (version != 1.0 && version != 2.0)
                            {
                                parameterTagList.Add(PARAM_TAG.MOTOR_POWER_ON_LIGHT);
                            }
                            parameterTagList.Add(PARAM_TAG.MOTOR_DD);
                            WriteDiParam(version, ref parameterTagList);
                            parameterTagList.Add(PARAM_TAG.MOTOR_MAKER1);
                            parameterTagList.Add(PARAM_TAG.MOTOR_MAKER1CHECK);
                            parameterTagList.Add(PARAM_TAG.MOTOR_MAKER2);
                            parameterTagList.Add(PARAM_TAG.MOTOR_MAKER2CHECK);
                            parameterTagList.Add(PARAM_TAG.MOTOR_MAKER3);
                            parameterTagList.Add(PARAM_TAG.MOTOR_MAKER3CHECK);
                            WriteAssistParam(version, ref parameterTagList);

                            parameterTagList.Add(PARAM_TAG.CONTROL_WHEEL);
                            parameterTagList.Add(PARAM_TAG.CONTROL_BackLightOn);
                            parameterTagList.Add(PARAM_TAG.CONTROL_BackLightOff);
                            parameterTagList.Add(PARAM_TAG.CONTROL_Contrast);
                            parameterTagList.Add(PARAM_TAG.CONTROL_LANGUAGE);
                            parameterTagList.Add(PARAM_TAG.CONTROL_UNIT);
                            parameterTagList.Add(PARAM_TAG.CONTROL_DisplayType);
                            parameterTagList.Add(PARAM_TAG.CONTROL_CLOCK);

                            WriteBarcodParam(version, ref parameterTagList);

                            parameterTagList.Add(PARAM_TAG.FRM_PATH_CHECK);
                            parameterTagList.Add(PARAM_TAG.FRM_PATH);

                            // Replaces the initial IsControlParamRead() value now that the version
                            // is known, and the control lines that follow use it.
                            isControlParamRead = GetIsControlParamRead(version);
                        }
                        else
                        {
                            // Lines past the last tag end the read without an error, so trailing
                            // extra lines are ignored.
                            if (parameterTagList.Count <= readCount)
                            {
                                break;
                            }

                            var paramTag = parameterTagList[readCount];
                            // The firmware path is kept exactly as written, and every other value
                            // first goes through GetBreakCharString with the decimal point type.
                            if (paramTag != PARAM_TAG.FRM_PATH)
                            {
                                commomParameter = ResourceFactory.GetBreakCharString(commomParameter, decimaTtype);
                            }

                            // Tags with no case here (the light and barcode placeholders) use up
                            // their line without storing or checking it.
                            switch (paramTag)
                            {
                                case PARAM_TAG.MOTOR_WHELL:
                                    isError = !GetPrmWheelValue(commomParameter, ref motorWheelParam);
                                    break;
                                case PARAM_TAG.MOTOR_REAR_GEAR:
                                    isError = !GetPrmRearGearValue(commomParameter, ref motorReatGearParam);
                                    break;
                                case PARAM_TAG.MOTOR_INNER_GEAR:
                                    isError = !GetPrmInnerGearRatioValue(commomParameter, ref innerGearRatio);
                                    break;
                                case PARAM_TAG.MOTOR_FRONT_GEAR:
                                    isError = !GetPrmFrontGearValue(commomParameter, ref motorFrontGearParam);
                                    break;
                                case PARAM_TAG.MOTOR_LIGHT36V:
                                    isError = !GetPrmLightValue(commomParameter, ref motorLight36VParam);
                                    break;
                                case PARAM_TAG.MOTOR_LIGHT6V:
                                    isError = !GetPrmLightValue(commomParameter, ref motorLight6VParam);
                                    break;
                                case PARAM_TAG.MOTOR_POWER_ON_LIGHT:
                                    isError = !GetPrmPowerOnLightValue(commomParameter, ref motorPowerOnLightParam);
                                    break;
                                case PARAM_TAG.MOTOR_DD:
                                    isError = !GetPrmDDValue(commomParameter, ref motorDdParam);
                                    break;
                                case PARAM_TAG.MOTOR_Di2:
                                    // The Di2 line is parsed with the same helper as DD.
                                    isError = !GetPrmDDValue(commomParameter, ref motorDi2Param);
                                    break;
                                case PARAM_TAG.MOTOR_MAKER1:
                                    // Maker text is stored as converted, without any check.
                                    motorMarker1 = commomParameter;
                                    break;
                                case PARAM_TAG.MOTOR_MAKER1CHECK:
                                    isError = !GetPrmMakerInfoCheckValue(commomParameter, ref isMotorMarker1);
                                    break;
                                case PARAM_TAG.MOTOR_MAKER2:
                                    motorMarker2 = commomParameter;
                                    break;
                                case PARAM_TAG.MOTOR_MAKER2CHECK:
                                    isError = !GetPrmMakerInfoCheckValue(commomParameter, ref isMotorMarker2);
                                    break;
                                case PARAM_TAG.MOTOR_MAKER3:
                                    motorMarker3 = commomParameter;
                                    break;
                                case PARAM_TAG.MOTOR_MAKER3CHECK:
                                    isError = !GetPrmMakerInfoCheckValue(commomParameter, ref isMotorMarker3);
                                    break;
                                case PARAM_TAG.MOTOR_ASSIST_SWITCHING_ORDER_1:
                                    isError = !GetAssistMode(commomParameter, ref motorAssistMode1);
                                    break;
                                case PARAM_TAG.MOTOR_ASSIST_SWITCHING_ORDER_2:
                                    isError = !GetAssistMode(commomParameter, ref motorAssistMode2);
                                    break;
                                case PARAM_TAG.MOTOR_ASSIST_SWITCHING_ORDER_3:
                                    isError = !GetAssistMode(commomParameter, ref motorAssistMode3);
                                    break;
                                case PARAM_TAG.MOTOR_ASSIST_SWITCHING_ORDER_4:
                                    isError = !GetAssistMode(commomParameter, ref motorAssistMode4);
                                    break;
                                case PARAM_TAG.MOTOR_ASSIST_SWITCHING_ORDER_5:
                                    isError = !GetAssistMode(commomParameter, ref motorAssistMode5);
                                    break;
                                case PARAM_TAG.MOTOR_ASSIST_SWITCHING_LOOP:
                                    isError = !GetAssistModeSelFlag(commomParameter, MotorAssistModeSelFlag.Loop, ref motorAssistModeSelFlag);
                                    break;
                                case PARAM_TAG.MOTOR_STARTUP_ASSISTMODE:
                                    // The limits are read from _funcManager.MotorControl at load
                                    // time, not from the file.
                                    isError = !GetInt32(commomParameter,
                                        _funcManager.MotorControl.StartUpAssistModeMin,
                                        _funcManager.MotorControl.StartUpAssistModeMax,
                                        ref motorStartUpAssistMode);
                                    break;
                                case PARAM_TAG.MOTOR_ASSIST_STOP_CAPACITY:
                                    isError = !GetInt32(commomParameter,
                                        _funcManager.MotorControl.AssistStopCapacityMin,
                                        _funcManager.MotorControl.AssistStopCapacityMax,
                                        ref motorAssitStopCapacity);
                                    break;
                                case PARAM_TAG.CONTROL_WHEEL:
                                    // When control lines are not read, this line is still
                                    // consumed, and the perimeter falls back to the connection's
                                    // default tire length divided by 1000 (for example, 2100
                                    // becomes 2.1).
                                    if (isControlParamRead)
                                    {
                                        isError = !GetPrmControlWheelValue(commomParameter, ref controlWheelParam);
                                    }
                                    else
                                    {
                                        var obj = _funcManager.ConnectionControl;
                                        controlWheelParam = obj.GetTirePeripheralDefaultLength() / 1000d;
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_BackLightOn:
                                    if (isControlParamRead)
                                    {
                                        // When control reading is off, this and the following
                                        // control lines keep the values taken from this object
                                        // before the loop.
                                        isError = !GetPrmBackLightOnValue(commomParameter, ref controlBackLightOnParam);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_BackLightOff:
                                    if (isControlParamRead)
                                    {
                                        isError = !GetPrmBackLightOffValue(commomParameter, ref controlBackLightOffParam);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_Contrast:
                                    if (isControlParamRead)
                                    {
                                        isError = !GetPrmContrastValue(commomParameter, ref controlContrastParam);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_LANGUAGE:
                                    if (isControlParamRead)
                                    {
                                        isError = !GetPrmLangNumValue(commomParameter, ref controlLangParam);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_UNIT:
                                    if (isControlParamRead)
                                    {
                                        isError = !GetPrmUnitValue(commomParameter, ref controlUnitParam);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_DisplayType:
                                    if (isControlParamRead)
                                    {
                                        isError = !GetPrmDisplayTypeValue(commomParameter, ref controlDisplayTypeParam);
                                    }
                                    break;
                                case PARAM_TAG.CONTROL_CLOCK:
                                    if (isControlParamRead)
                                    {
                                        GetPrmDispTimeValue(commomParameter, ref controlDisplayTime); //判定しない
                                    }
                                    break;
                                case PARAM_TAG.FRM_PATH_CHECK:
                                    // The flag parsed here only decides later whether FrmFilePath
                                    // is filled in. It does not change the path check on the next
                                    // line.
                                    isError = !GetPrmFirmPathCheckValue(commomParameter, ref isfileCheck);
                                    break;
                                case PARAM_TAG.FRM_PATH:
                                    try
                                    {
                                        firmPath = commomParameter;
                                        // The path must exist whatever the previous flag says, and
                                        // a missing file fails the whole load.
                                        if (!File.Exists(firmPath))
                                        {
                                            isError = true;
                                        }
                                    }
                                    catch
                                    {
                                        isError = true;
                                    }
                                    break;
                            }
                        }

                        if (isError)
                        {
                            // Stops at the first failed line, which is why readCount is not
                            // advanced for it.
                            break;
                        }

                        readCount++;
                    }
                }

                //ファイルを閉じる
                objPrmFile.Close();
            }
            catch
            {
                // Exceptions from int.Parse in GetAssistMode and GetInt32, or from opening the
                // file, end up here as a file error.
                isError = true;
            }

            // The last line, the firmware path, is left out when no firmware is chosen (see
            // SavePrmFile.AddFrmPath), so readCount may end one below the tag count. Any smaller
            // value means the file was cut short.
            if (readCount + 1 < parameterTagList.Count)
            {
                // With 34 tags, a readCount of 33 (path line missing) passes, while 32 fails here.
                isError = true;
            }

            if (isError)
            {
                // The partly read values are dropped, and only the parameter object, holding the
                // version if it was parsed, is returned.
                e.Data = new ResultParameter(ResultParamType.FileError, prARPPramFile);
                return false;
            }

            // ファイルチェック
            try
            {
                // Runs before any value is stored. If it throws, the catch below reports a
                // FileError and none of the read values reach the result.
                CreatePrmEmptyFile(path);

                //読込値を保存
                prARPPramFile.WheelPerimeter = motorWheelParam;
                prARPPramFile.RearGear = motorReatGearParam;
                prARPPramFile.InnerGear = innerGearRatio;
                prARPPramFile.MotorGear = motorFrontGearParam;
                prARPPramFile.MotorLight36V = motorLight36VParam;
                prARPPramFile.MotorLight6V = motorLight6VParam;
                prARPPramFile.IsMotorPowerOnLight = motorPowerOnLightParam;
                prARPPramFile.IsMotorDD = motorDdParam;
                prARPPramFile.IsMotorDi2 = motorDi2Param;
                prARPPramFile.MakerInfo1 = motorMarker1;
                prARPPramFile.IsMakerInfo1 = isMotorMarker1;
                prARPPramFile.MakerInfo2 = motorMarker2;
                prARPPramFile.IsMakerInfo2 = isMotorMarker2;
                prARPPramFile.MakerInfo3 = motorMarker3;
                prARPPramFile.IsMakerInfo3 = isMotorMarker3;
                prARPPramFile.AssistModeSwitchingOrder1 = motorAssistMode1;
                prARPPramFile.AssistModeSwitchingOrder2 = motorAssistMode2;
                prARPPramFile.AssistModeSwitchingOrder3 = motorAssistMode3;
                prARPPramFile.AssistModeSwitchingOrder4 = motorAssistMode4;
                prARPPramFile.AssistModeSwitchingOrder5 = motorAssistMode5;
                prARPPramFile.AssistModeSelFlag = motorAssistModeSelFlag;
                prARPPramFile.StartUpAssistMode = motorStartUpAssistMode;
                prARPPramFile.AssistStopCapacity = motorAssitStopCapacity;
                prARPPramFile.IsFrmFilePathCheck = isfileCheck;
                if (prARPPramFile.IsFrmFilePathCheck)
                {
                    // FrmFilePath is filled only when the check flag is true, even though the path
                    // was checked for existence either way.
                    prARPPramFile.FrmFilePath = firmPath;
                }

                // Records whether the control values below came from the file or from the defaults
                // set before the loop.
                prARPPramFile.IsControlParamRead = isControlParamRead;
                prARPPramFile.ControlWheelPerimeter = controlWheelParam;
                prARPPramFile.ControlBackLightOn = controlBackLightOnParam;
                prARPPramFile.ControlBackLightOff = controlBackLightOffParam;
                prARPPramFile.ControlContrast = controlContrastParam;
                prARPPramFile.ControlLanguage = controlLangParam;
                prARPPramFile.ControlUnit = controlUnitParam;
                prARPPramFile.ControlDisplayType = controlDisplayTypeParam;
                prARPPramFile.ControlTime = controlDisplayTime;

                e.Data = new ResultParameter(ResultParamType.Success, prARPPramFile);
            }
            catch
            {
                e.Data = new ResultParameter(ResultParamType.FileError, prARPPramFile);
                return false;
            }

            return true;
        }
    }
}
