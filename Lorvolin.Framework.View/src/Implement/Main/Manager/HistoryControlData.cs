/*
 * Saves and restores the switch unit's part of the operation history file, one section at a time.
 * InitSectionData fills two base-class tables keyed by section name: one holds save handlers and
 * the other holds load handlers, and each handler gets the section name and works through AddData
 * and GetData. Save handlers read current values from FunctionManager.ConnectionControl, and in
 * one place MotorControl, and write them as string key/value pairs. Load handlers read those
 * strings back and push them into ConnectionControl. The state and rewrite sections are written,
 * but their load handlers do nothing, while the inspection and command sections are both saved and
 * restored. HistoryControlDataOldVersion reuses the same handlers under the section names of older
 * files.
 */
using System;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>操作履歴ファイルデータ:システム動作制御部分</summary>
    internal class HistoryControlData : HistoryFuncData
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="manager">ファンクションマネージャー</param>
        public HistoryControlData(FunctionManager manager)
            : base(manager)
        {
            // TitleComment is rebuilt from an empty string, so the three appends below yield
            // exactly three semicolon-prefixed lines, each ended by HistoryData.NewLineCode, with
            // the middle line naming the block.
            TitleComment = "";
            TitleComment += ";----------------------------" + HistoryData.NewLineCode;
            TitleComment += "; Switch Information" + HistoryData.NewLineCode;
            TitleComment += ";----------------------------" + HistoryData.NewLineCode;
        }

        /// <summary>セクションデータを初期化</summary>
        protected override void InitSectionData()
        {
            // Save table: each section name maps to the handler that writes that section. The nine
            // keys here are the same nine used in the load table below, so every section written
            // under these names has a matching reader. Adding a section means adding one entry
            // with the same name to each table.
            _dicUpdateTo.Add("SwCmdCreateDataParam", new FuncSectionDelegate(FuncUpToSwCmdCreateDataParam));
            _dicUpdateTo.Add("SwCmdUserDataParam", new FuncSectionDelegate(FuncUpToSwCmdUserDataParam));
            _dicUpdateTo.Add("SwCmdCurrentError", new FuncSectionDelegate(FuncUpToSwCmdCurrentError));
            _dicUpdateTo.Add("SwCmdErrorParam", new FuncSectionDelegate(FuncUpToSwCmdErrorParam));
            _dicUpdateTo.Add("SwCmdConnectParam", new FuncSectionDelegate(FuncUpToSwCmdConnectParam));
            _dicUpdateTo.Add("SwCmdMaintenance", new FuncSectionDelegate(FuncUpToSwCmdMaintenance));
            _dicUpdateTo.Add("SwitchState", new FuncSectionDelegate(FuncUpToSwitchStateData));
            _dicUpdateTo.Add("SwitchRewrite", new FuncSectionDelegate(FuncUpToSwitchRewriteData));
            _dicUpdateTo.Add("SwitchInspection", new FuncSectionDelegate(FuncUpToSwitchInspectionData));

            // Load table with the same keys as the save table. The SwitchState and SwitchRewrite
            // entries point at handlers with empty bodies, so those two sections are output only.
            // Reading a file leaves the matching ConnectionControl values as they were.
            _dicUpdateFrom.Add("SwCmdCreateDataParam", new FuncSectionDelegate(FuncUpFromSwCmdCreateDataParam));
            _dicUpdateFrom.Add("SwCmdUserDataParam", new FuncSectionDelegate(FuncUpFromSwCmdUserDataParam));
            _dicUpdateFrom.Add("SwCmdCurrentError", new FuncSectionDelegate(FuncUpFromSwCmdCurrentError));
            _dicUpdateFrom.Add("SwCmdErrorParam", new FuncSectionDelegate(FuncUpFromSwCmdErrorParam));
            _dicUpdateFrom.Add("SwCmdConnectParam", new FuncSectionDelegate(FuncUpFromSwCmdConnectParam));
            _dicUpdateFrom.Add("SwCmdMaintenance", new FuncSectionDelegate(FuncUpFromSwCmdMaintenance));
            _dicUpdateFrom.Add("SwitchState", new FuncSectionDelegate(FuncUpFromSwitchStateData));
            _dicUpdateFrom.Add("SwitchRewrite", new FuncSectionDelegate(FuncUpFromSwitchRewriteData));
            _dicUpdateFrom.Add("SwitchInspection", new FuncSectionDelegate(FuncUpFromSwitchInspectionData));
        }

        #region 状態・結果セクション

        /// <summary>スイッチ状態セクション:操作履歴の保存</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpToSwitchStateData(string section)
        {
            // This value is read once, before any entry is written. It is used only at the end of
            // the method, to choose which set of cradle and connection entries to write.
            ControlApparatusType controlApparatus = FunctionManager.ControlApparatus;

            // 製造年月日
            AddData(section, "ProductionDate", FunctionManager.ConnectionControl.GetCreateDate("ja-JP"));
            // 製造連番
            AddData(section, "SerialNo", FunctionManager.ConnectionControl.GetSerialNo());
            // HW Version
            AddData(section, "HardVer", FunctionManager.ConnectionControl.GetHWVersion());
            // SW Version
            AddData(section, "SoftVer", FunctionManager.ConnectionControl.GetSoftVersion());
            // 出荷時設定
            AddData(section, "ShipmentParam", FunctionManager.ConnectionControl.GetShipmentParam());
            // バックライト全点灯時間
            AddData(section, "BackLightLightingTime", FunctionManager.ConnectionControl.GetBackLightLightingTime());
            // バックライト全点灯待機時間
            AddData(section, "BackLightLightingDelayTime", FunctionManager.ConnectionControl.GetBackLightLightingDelayTime());
            // 積算距離
            AddData(section, "AdditionDistance", FunctionManager.ConnectionControl.GetAdditionDistance());
            // トリップ距離
            AddData(section, "TripDistance", FunctionManager.ConnectionControl.GetTripDistance());
            // 平均速度
            AddData(section, "AverageSpeed", FunctionManager.ConnectionControl.GetAverageSpeed());
            // 最大速度
            AddData(section, "MaximumSpeed", FunctionManager.ConnectionControl.GetMaximumSpeed());
            // 車輪外周
            AddData(section, "WheelPerimeter", FunctionManager.ConnectionControl.GetUserDataTirePeripheralLength());
            // 時刻
            AddData(section, "Time", string.Format("{0:D2}{1:D2}", FunctionManager.ConnectionControl.UserHour, FunctionManager.ConnectionControl.UserMinute));
            // 表示コントラスト
            AddData(section, "CfgContrast", FunctionManager.ConnectionControl.GetContrast());
            // バックライト点灯時間
            AddData(section, "CfgBackLightOn", FunctionManager.ConnectionControl.GetBackLightOn());
            // バックライトOFF時間
            AddData(section, "CfgBackLightOff", FunctionManager.ConnectionControl.GetBackLightOff());
            // 表示項目
            AddData(section, "CfgDispItem", ((int)FunctionManager.ConnectionControl.UserDisplayType).ToString());
            // 単位系
            AddData(section, "CfgUnit", ((int)FunctionManager.ConnectionControl.UserUnitType).ToString());
            // 言語
            AddData(section, "CfgLanguage", ((int)FunctionManager.ConnectionControl.UserDataLanguageType).ToString());
            // モーター通信CRCエラー回数
            AddData(section, "ErrTimesMotorCrcError", FunctionManager.ConnectionControl.GetMotorCrcError());
            // モーター通信タイムアウト回数
            AddData(section, "ErrTimesMotorTimeOutError", FunctionManager.ConnectionControl.GetMotorTimeOutError());
            // LCD通信エラー回数
            AddData(section, "ErrTimesLcdConnectError", FunctionManager.ConnectionControl.GetLcdConnectError());
            // 「メーター表示器の通信エラー」エラー
            AddData(section, "ErrConnect", ConvertFromBoolData(FunctionManager.ConnectionControl.ERROR_Connect, FunctionManager.ConnectionControl.ERROR_COUNT_Connect));
            // 「EEPROM」エラー
            AddData(section, "ErrE2PRM", ConvertFromBoolData(FunctionManager.ConnectionControl.ERROR_EPROM, FunctionManager.ConnectionControl.ERROR_COUNT_EPROM));
            // 「LCD表示器不良」エラー
            AddData(section, "ErrDD", ConvertFromBoolData(FunctionManager.ConnectionControl.ERROR_DD, FunctionManager.ConnectionControl.ERROR_COUNT_DD));
            // 「検定関係値不整合」エラー
            AddData(section, "ErrAttestation", ConvertFromBoolData(FunctionManager.ConnectionControl.ERROR_Attestation, FunctionManager.ConnectionControl.ERROR_COUNT_Attestation));
            // 「速度センサ異常」エラー
            AddData(section, "ErrAverageSpeed", ConvertFromBoolData(FunctionManager.ConnectionControl.ERROR_AverageSpeed, FunctionManager.ConnectionControl.ERROR_COUNT_AverageSpeed));
            // 「操作ボタン操作」エラー
            AddData(section, "ErrDeadBattery", ConvertFromBoolData(FunctionManager.ConnectionControl.ERROR_ControlDeadBattery, FunctionManager.ConnectionControl.ERROR_COUNT_ControlDeadBattery));
            // 「コンピュータ無通信」エラー
            AddData(section, "ErrUpdate", ConvertFromBoolData(FunctionManager.ConnectionControl.ERROR_Update, FunctionManager.ConnectionControl.ERROR_COUNT_Update));
            // 「USB通信正常・充電停止」エラー
            AddData(section, "ErrUsbCharge", ConvertFromBoolData(FunctionManager.ConnectionControl.ERROR_USB_Power, FunctionManager.ConnectionControl.ERROR_COUNT_USB_Power));
            // The last three entries depend on the apparatus type. For anything other than
            // Ergonomic, ErrCradle is the fixed text "3, 3", and the two connection entries come
            // from the negated IsConnectControlToHand and IsCradle flags passed through the
            // one-argument ConvertFromBoolData. For Ergonomic it is the other way round: ErrCradle
            // is built from the cradle error flag and its count like the other error entries, and
            // ConCtrlToHand and ConCradle are the fixed text "3". Every key is written in both
            // branches, so the section always holds the same set of keys.
            if (controlApparatus != ControlApparatusType.Ergonomic)
            {
                // 「クレードル形状・色異常」エラー
                AddData(section, "ErrCradle", "3, 3");
                // ケーブル方式・手元スイッチ状態
                AddData(section, "ConCtrlToHand", ConvertFromBoolData(!FunctionManager.ConnectionControl.IsConnectControlToHand).ToString());
                // クレードル方式状態
                AddData(section, "ConCradle", ConvertFromBoolData(!FunctionManager.ConnectionControl.IsCradle).ToString());
            }
            else
            {
                // 「クレードル形状・色異常」エラー
                AddData(section, "ErrCradle", ConvertFromBoolData(FunctionManager.ConnectionControl.ERROR_Cradle, FunctionManager.ConnectionControl.ERROR_COUNT_Cradle));
                // ケーブル方式・手元スイッチ状態
                AddData(section, "ConCtrlToHand", "3");
                // クレードル方式
                AddData(section, "ConCradle", "3");
            }
        }

        /// <summary>スイッチ状態セクション:操作履歴の読込み</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpFromSwitchStateData(string section)
        {
            // No data
        }

        /// <summary>スイッチ再書込みセクション:操作履歴の保存</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpToSwitchRewriteData(string section)
        {
            // 積算距離
            AddData(section, "AdditionDistance", FunctionManager.ConnectionControl.GetAdditionDistance());
            // トリップ距離
            AddData(section, "TripDistance", FunctionManager.ConnectionControl.GetTripDistance());
            // 平均速度
            AddData(section, "AverageSpeed", FunctionManager.ConnectionControl.GetAverageSpeed());
            // 最大速度
            AddData(section, "MaximumSpped", FunctionManager.ConnectionControl.GetMaximumSpeed());
            // 車輪外周
            AddData(section, "WheelPerimeter", FunctionManager.ConnectionControl.GetUserDataTirePeripheralLength());
            // バックライト点灯時間
            AddData(section, "BackLightOn", FunctionManager.ConnectionControl.GetBackLightOn());
            // バックライト消灯時間
            AddData(section, "BackLightOff", FunctionManager.ConnectionControl.GetBackLightOff());
            // 表示コントラスト
            AddData(section, "Contrast", FunctionManager.ConnectionControl.GetContrast());
            // 言語
            AddData(section, "Language", ((int)FunctionManager.ConnectionControl.UserDataLanguageType).ToString());
            // 単位系
            AddData(section, "Unit", ((int)FunctionManager.ConnectionControl.UserUnitType).ToString());
            // 表示項目
            AddData(section, "DisplayType", ((int)FunctionManager.ConnectionControl.UserDisplayType).ToString());
            // 時刻
            AddData(section, "Time", string.Format("{0:D2}{1:D2}",
                FunctionManager.ConnectionControl.UserHour,
                FunctionManager.ConnectionControl.UserMinute));
            // モーター通信CRCエラー回数
            AddData(section, "ErrTimesMotorCrcError", FunctionManager.ConnectionControl.ErrorMotorCrc.ToString());
            // モーター通信タイムアウト回数
            AddData(section, "ErrTimesMotorTimeout", FunctionManager.ConnectionControl.ErrorMotorTimeOut.ToString());
            // 累積エラー回数
            AddData(section, "ErrTimesCumulativeErrorInfo", FunctionManager.ConnectionControl.ERROR_COUNT_ALL);
            // LCD通信エラー回数
            AddData(section, "ErrTimesLcdConnect", FunctionManager.ConnectionControl.ErrorLcdConnect.ToString());
            // 検定機能有無
            AddData(section, "AttestationAvailable", FunctionManager.ConnectionControl.IsAttestation.ToString());
            // カロリー表示有無
            AddData(section, "ShowCalorie", FunctionManager.ConnectionControl.IsCalorie.ToString());
            // 残量推定表示有無
            AddData(section, "ShowRemainDistance", FunctionManager.ConnectionControl.IsRemainderDistance.ToString());
            // オートライト
            AddData(section, "LightAvailable", FunctionManager.ConnectionControl.IsLight.ToString());
            // バックライト全点灯時間
            AddData(section, "BackLightLightingTime",FunctionManager.ConnectionControl.BackLightLightingTime.ToString());
            // バックライト全点灯待機時間
            AddData(section, "BackLightLightingDelayTime", FunctionManager.ConnectionControl.BackLightLightingDelayTime.ToString());
        }

        /// <summary>スイッチ再書込みセクション:操作履歴の読込み</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpFromSwitchRewriteData(string section)
        {
            // No data
        }

        /// <summary>スイッチ機能チェック結果セクション:操作履歴の保存</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpToSwitchInspectionData(string section)
        {
            // モデル番号
            AddData(section, "ModelNo", FunctionManager.ConnectionControl.GetModelNo());
            // 製品番号
            AddData(section, "SerialNo", FunctionManager.ConnectionControl.GetSerialNo());
            // 製品HW版数
            AddData(section, "HardVer", FunctionManager.ConnectionControl.GetHWVersion());
            // SW版数
            AddData(section, "SoftVer", FunctionManager.ConnectionControl.GetSoftVersion());
            // 製造年月
            AddData(section, "ProductionDate", FunctionManager.ConnectionControl.GetCreateDate("ja-JP"));
            // 電源オフボタン(All)
            if (FunctionManager.ConnectionControl.IsAllResultControlVisible)
            {
                // Each test item follows the same pattern. When its control is visible, the result
                // enum is written as its integer value; otherwise the literal "3" is written.
                // FuncUpFromSwitchInspectionData reads "3" back as ControlSwitchTestResult.NotYet
                // and any other text through int.Parse and a cast. A result written as, for
                // example, "1" is therefore restored as (ControlSwitchTestResult)1.
                AddData(section, "SwAll", ((int)FunctionManager.ConnectionControl.AllResult).ToString());
            }
            else
            {
                // Hidden item: "3" is written whatever AllResult currently holds, and the loader
                // turns it into NotYet.
                AddData(section, "SwAll", "3");
            }
            // 歩行補助ボタン(UP)
            if (FunctionManager.ConnectionControl.IsUpButtonControlVisible)
            {
                // Same pattern for key SwUp, which the loader restores into UpButtonResult.
                AddData(section, "SwUp", ((int)FunctionManager.ConnectionControl.UpButtonResult).ToString());
            }
            else
            {
                AddData(section, "SwUp", "3");
            }
            // 歩行補助ボタン(DOWN)
            if (FunctionManager.ConnectionControl.IsDownButtonControlVisible)
            {
                // Key SwDown pairs with DownButtonResult in the reader.
                AddData(section, "SwDown", ((int)FunctionManager.ConnectionControl.DownButtonResult).ToString());
            }
            else
            {
                AddData(section, "SwDown", "3");
            }
            // 変速機構ボタン(UP/DOWN)
            if (FunctionManager.MotorControl.IsShiftButtonDiagnosisEnabled)
            {
                // Unlike every other item, the condition for the two shift entries is
                // MotorControl.IsShiftButtonDiagnosisEnabled rather than a ConnectionControl
                // visibility flag, although the results themselves are read from
                // ConnectionControl. Both entries are written together, so they are either both
                // real results or both "3".
                AddData(section, "MtShftUp", ((int)FunctionManager.ConnectionControl.MotorShiftUpButtonResult).ToString());
                AddData(section, "MtShftDown", ((int)FunctionManager.ConnectionControl.MotorShiftDownButtonResult).ToString());
            }
            else
            {
                // Diagnosis is disabled here, so both shift keys get "3", which the loader maps to
                // NotYet for each.
                AddData(section, "MtShftUp", "3");
                AddData(section, "MtShftDown", "3");
            }
            // ライトボタン
            if (FunctionManager.ConnectionControl.IsLightButtonControlVisible)
            {
                // Key text must match the text read in FuncUpFromSwitchInspectionData exactly; a
                // key spelled differently there would be read as missing and that result would not
                // be restored.
                AddData(section, "SwLight", ((int)FunctionManager.ConnectionControl.LightButtonResult).ToString());
            }
            else
            {
                AddData(section, "SwLight", "3");
            }
            // Dispボタン
            if (FunctionManager.ConnectionControl.IsDDButtonControlVisible)
            {
                // Key SwDD pairs with DDButtonResult.
                AddData(section, "SwDD", ((int)FunctionManager.ConnectionControl.DDButtonResult).ToString());
            }
            else
            {
                AddData(section, "SwDD", "3");
            }
            // Changeボタン
            if (FunctionManager.ConnectionControl.IsChangeButtonControlVisible)
            {
                // Key SwChgDisp is read back into ChangeButtonResult.
                AddData(section, "SwChgDisp", ((int)FunctionManager.ConnectionControl.ChangeButtonResult).ToString());
            }
            else
            {
                AddData(section, "SwChgDisp", "3");
            }
            // Resetボタン
            if (FunctionManager.ConnectionControl.IsResetButtonControlVisible)
            {
                // Key SwReset pairs with ResetButtonResult.
                AddData(section, "SwReset", ((int)FunctionManager.ConnectionControl.ResetButtonResult).ToString());
            }
            else
            {
                AddData(section, "SwReset", "3");
            }
            // 電源オンボタン(Power ON)
            if (FunctionManager.ConnectionControl.IsPowerButtonControlVisible)
            {
                // Key SwPowerOn pairs with PowerButtonResult.
                AddData(section, "SwPowerOn", ((int)FunctionManager.ConnectionControl.PowerButtonResult).ToString());
            }
            else
            {
                AddData(section, "SwPowerOn", "3");
            }
            // 残量
            if (FunctionManager.ConnectionControl.IsResidualQuantityControlVisible)
            {
                // The remaining items, from SwRemain to SwLEDAll, use the same visible-or-"3"
                // rule. Their keys and result properties pair up with the reader blocks in the
                // same order.
                AddData(section, "SwRemain", ((int)FunctionManager.ConnectionControl.ResidualQuantityResult).ToString());
            }
            else
            {
                AddData(section, "SwRemain", "3");
            }
            // 速度
            if (FunctionManager.ConnectionControl.IsSpeedControlVisible)
            {
                // Key SwSpeed pairs with SpeedResult.
                AddData(section, "SwSpeed", ((int)FunctionManager.ConnectionControl.SpeedResult).ToString());
            }
            else
            {
                AddData(section, "SwSpeed", "3");
            }
            // パワーバー
            if (FunctionManager.ConnectionControl.IsPowerBarControlVisible)
            {
                // Key SwPowerBar pairs with PowerBarResult.
                AddData(section, "SwPowerBar", ((int)FunctionManager.ConnectionControl.PowerBarResult).ToString());
            }
            else
            {
                AddData(section, "SwPowerBar", "3");
            }
            // 時刻
            if (FunctionManager.ConnectionControl.IsMarkTimeControlVisible)
            {
                // Key SwMarkTime pairs with MarkTimeResult.
                AddData(section, "SwMarkTime", ((int)FunctionManager.ConnectionControl.MarkTimeResult).ToString());
            }
            else
            {
                AddData(section, "SwMarkTime", "3");
            }
            // ドット表示
            if (FunctionManager.ConnectionControl.IsDotDisplayControlVisible)
            {
                // Key SwDotDisplay pairs with DotDisplayResult.
                AddData(section, "SwDotDisplay", ((int)FunctionManager.ConnectionControl.DotDisplayResult).ToString());
            }
            else
            {
                AddData(section, "SwDotDisplay", "3");
            }
            // 表示コントラスト
            if (FunctionManager.ConnectionControl.IsContrastControlVisible)
            {
                // Key SwContrast pairs with ContrastResult.
                AddData(section, "SwContrast", ((int)FunctionManager.ConnectionControl.ContrastResult).ToString());
            }
            else
            {
                AddData(section, "SwContrast", "3");
            }
            // バックライト点灯時間
            if (FunctionManager.ConnectionControl.IsBackLightControlVisible)
            {
                // Key SwBackLight pairs with BackLightResult.
                AddData(section, "SwBackLight", ((int)FunctionManager.ConnectionControl.BackLightResult).ToString());
            }
            else
            {
                AddData(section, "SwBackLight", "3");
            }
            // ＬＥＤ全点灯
            if (FunctionManager.ConnectionControl.IsLEDAllControlVisible)
            {
                // Last item. All eighteen result keys written in this method, the Sw and MtShft
                // entries, have a reader block in FuncUpFromSwitchInspectionData in the same
                // order. The model, serial, version and date entries at the top are write only.
                AddData(section, "SwLEDAll", ((int)FunctionManager.ConnectionControl.LEDAllResult).ToString());
            }
            else
            {
                AddData(section, "SwLEDAll", "3");
            }
        }

        /// <summary>スイッチ機能チェック結果セクション:操作履歴の読込み</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpFromSwitchInspectionData(string section)
        {
            // Only the eighteen result keys are read back. A null from GetData skips the item and
            // leaves AllResult unchanged, so a file that lacks some keys loads without resetting
            // those results.
            string result = GetData(section, "SwAll");
            if (result != null)
            {
                // The text is compared before any parsing, so "3" becomes NotYet directly rather
                // than through the integer cast.
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.AllResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    // Any other text goes through int.Parse, which throws FormatException for
                    // non-numeric text such as an empty string. The cast to the enum accepts any
                    // int, so a number with no named member is stored as it is.
                    FunctionManager.ConnectionControl.AllResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwUp follows the same three cases as SwAll (missing, "3" or a number) and restores
            // UpButtonResult.
            result = GetData(section, "SwUp");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.UpButtonResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.UpButtonResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwDown follows the same three cases and restores DownButtonResult.
            result = GetData(section, "SwDown");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.DownButtonResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.DownButtonResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // The shift results are restored whatever MotorControl.IsShiftButtonDiagnosisEnabled
            // is now; that flag only decides what the save handler writes.
            result = GetData(section, "MtShftUp");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.MotorShiftUpButtonResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.MotorShiftUpButtonResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // MtShftDown is handled independently of MtShftUp, so a file holding only one of the
            // two keys restores only that one.
            result = GetData(section, "MtShftDown");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.MotorShiftDownButtonResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.MotorShiftDownButtonResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwLight restores LightButtonResult by the same rule.
            result = GetData(section, "SwLight");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.LightButtonResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.LightButtonResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwDD restores DDButtonResult by the same rule.
            result = GetData(section, "SwDD");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.DDButtonResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.DDButtonResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwChgDisp restores ChangeButtonResult by the same rule.
            result = GetData(section, "SwChgDisp");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.ChangeButtonResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.ChangeButtonResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwReset restores ResetButtonResult by the same rule.
            result = GetData(section, "SwReset");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.ResetButtonResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.ResetButtonResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwPowerOn restores PowerButtonResult by the same rule.
            result = GetData(section, "SwPowerOn");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.PowerButtonResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.PowerButtonResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwRemain restores ResidualQuantityResult by the same rule.
            result = GetData(section, "SwRemain");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.ResidualQuantityResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.ResidualQuantityResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwSpeed restores SpeedResult by the same rule.
            result = GetData(section, "SwSpeed");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.SpeedResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.SpeedResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwPowerBar restores PowerBarResult by the same rule.
            result = GetData(section, "SwPowerBar");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.PowerBarResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.PowerBarResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwMarkTime restores MarkTimeResult by the same rule.
            result = GetData(section, "SwMarkTime");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.MarkTimeResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.MarkTimeResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwDotDisplay restores DotDisplayResult by the same rule.
            result = GetData(section, "SwDotDisplay");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.DotDisplayResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.DotDisplayResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwContrast restores ContrastResult by the same rule.
            result = GetData(section, "SwContrast");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.ContrastResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.ContrastResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwBackLight restores BackLightResult by the same rule.
            result = GetData(section, "SwBackLight");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.BackLightResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.BackLightResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
            // SwLEDAll is the last result key, restored into LEDAllResult by the same rule.
            result = GetData(section, "SwLEDAll");
            if (result != null)
            {
                if ("3" == result)
                {
                    FunctionManager.ConnectionControl.LEDAllResult = ControlSwitchTestResult.NotYet;
                }
                else
                {
                    FunctionManager.ConnectionControl.LEDAllResult = (ControlSwitchTestResult)int.Parse(result);
                }
            }
        }
        #endregion

        #region コマンドセクション

        /// <summary>コマンドセクション1:操作履歴の保存</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpToSwCmdCreateDataParam(string section)
        {
            // The command bytes from GetCmdDataCreateDataParam are turned into text by
            // ConvertFromCmdData and stored under the single key "Data".
            // FuncUpFromSwCmdCreateDataParam reverses this with ConvertToCmdData, so the two
            // conversions must stay inverse to each other.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.ConnectionControl.GetCmdDataCreateDataParam()));
        }

        /// <summary>コマンドセクション1:操作履歴の読込み</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpFromSwCmdCreateDataParam(string section)
        {
            // A missing Data key is skipped. An empty string is not handled separately here,
            // unlike in the current-error, connect and maintenance readers, so it is handed to
            // ConvertToCmdData as it is.
            string stringData = GetData(section, "Data");
            if (stringData != null)
            {
                FunctionManager.ConnectionControl.SetCreateDataParam(ConvertToCmdData(stringData));
            }
        }

        /// <summary>コマンドセクション2:操作履歴の保存</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpToSwCmdUserDataParam(string section)
        {
            // Uses the same single "Data" key and text form as section 1, filled from the
            // user-data command bytes.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.ConnectionControl.GetCmdDataUserDataParam()));
        }

        /// <summary>コマンドセクション2:操作履歴の読込み</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpFromSwCmdUserDataParam(string section)
        {
            // Same rule as section 1: the section is skipped when the key is missing; otherwise
            // the text is decoded and passed to SetUserDataParam.
            string stringData = GetData(section, "Data");
            if (stringData != null)
            {
                FunctionManager.ConnectionControl.SetUserDataParam(ConvertToCmdData(stringData));
            }
        }

        /// <summary>コマンドセクション3:操作履歴の保存</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpToSwCmdCurrentError(string section)
        {
            // Writes the current-error command bytes; the reader treats an empty stored value as
            // "no current error".
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.ConnectionControl.GetCmdDataCurrentError()));
        }

        /// <summary>コマンドセクション3:操作履歴の読込み</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpFromSwCmdCurrentError(string section)
        {
            // A missing key leaves the current error untouched, which is different from an empty
            // value.
            string stringData = GetData(section, "Data");
            if (stringData != null)
            {
                // Empty text is taken to mean no data, so SetCurrentError gets null instead of a
                // decoded array. Any other text is decoded as in the other command sections.
                if (string.IsNullOrEmpty(stringData))
                {
                    FunctionManager.ConnectionControl.SetCurrentError(null);
                }
                else
                {
                    FunctionManager.ConnectionControl.SetCurrentError(ConvertToCmdData(stringData));
                }
                
            }
        }

        /// <summary>コマンドセクション4:操作履歴の保存</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpToSwCmdErrorParam(string section)
        {
            // Error-parameter bytes are stored under "Data" in the same way.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.ConnectionControl.GetCmdDataErrorParam()));
        }

        /// <summary>コマンドセクション4:操作履歴の読込み</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpFromSwCmdErrorParam(string section)
        {
            // As in section 1, there is no empty-string case: any present value is decoded and
            // passed to SetErrorParam.
            string stringData = GetData(section, "Data");
            if (stringData != null)
            {
                FunctionManager.ConnectionControl.SetErrorParam(ConvertToCmdData(stringData));
            }
        }

        /// <summary>コマンドセクション5:操作履歴の保存</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpToSwCmdConnectParam(string section)
        {
            // ConvertFromCmdData receives the connect-parameter bytes, but the reader uses only
            // the first decoded byte.
            AddData(section, "Data", ConvertFromCmdData(FunctionManager.ConnectionControl.GetCmdDataConnectParam()));
        }

        /// <summary>コマンドセクション5:操作履歴の読込み</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpFromSwCmdConnectParam(string section)
        {
            string stringData = GetData(section, "Data");
            if (stringData != null)
            {
                // Empty text clears the parameter by passing null.
                if (string.IsNullOrEmpty(stringData))
                {
                    FunctionManager.ConnectionControl.SetConnectParam(null);
                }
                else
                {
                    // Only element [0] of the decoded array is passed on. For stored bytes {5, 7},
                    // SetConnectParam receives 5.
                    FunctionManager.ConnectionControl.SetConnectParam(ConvertToCmdData(stringData)[0]);
                }
            }
        }

        /// <summary>コマンドセクション10:操作履歴の保存</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpToSwCmdMaintenance(string section)
        {
            // ConnectValue is cast to byte and wrapped in a one-element array, so it is stored
            // with the same text conversion as the command sections. In the default unchecked
            // context the cast keeps the low eight bits, so 300 becomes 44.
            AddData(section, "Data", ConvertFromCmdData(new byte[] { (byte)FunctionManager.ConnectionControl.ConnectValue }));
        }

        /// <summary>コマンドセクション10:操作履歴の読込み</summary>
        /// <param name="section">セクション名</param>
        protected void FuncUpFromSwCmdMaintenance(string section)
        {
            // A missing key leaves ConnectValue unchanged.
            string stringData = GetData(section, "Data");
            if (stringData != null)
            {
                // This reverses the save: empty text gives 0; otherwise the first decoded byte
                // becomes ConnectValue, so a saved 44 reads back as 44.
                FunctionManager.ConnectionControl.ConnectValue = string.IsNullOrEmpty(stringData) ?
                    0 : ConvertToCmdData(stringData)[0];
            }
        }
        #endregion
    }

    /// <summary>操作履歴ファイルデータ:システム動作制御部分（旧バージョンの操作履歴ファイル読込み用）</summary>
    internal class HistoryControlDataOldVersion : HistoryControlData
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="manager">ファンクションマネージャー</param>
        public HistoryControlDataOldVersion(FunctionManager manager)
            : base(manager)
        {
        }

        /// <summary>セクションデータを初期化</summary>
        protected override void InitSectionData()
        {
            // This override replaces the base registration and does not call the base version, so
            // only these eight sections exist for this class. There is no maintenance section, so
            // ConnectValue is neither written nor read through it. The three switch sections use
            // the same names and handlers as the base class.
            _dicUpdateTo.Add("SwitchState", new FuncSectionDelegate(FuncUpToSwitchStateData));
            _dicUpdateTo.Add("SwitchRewrite", new FuncSectionDelegate(FuncUpToSwitchRewriteData));
            _dicUpdateTo.Add("SwitchInspection", new FuncSectionDelegate(FuncUpToSwitchInspectionData));
            // SwitchCommand1 to SwitchCommand5 map in order to the create-data, user-data,
            // current-error, error and connect parameter handlers. These are the same handlers the
            // base class registers under the SwCmd names, so old and new files hold the same data
            // under different section names.
            _dicUpdateTo.Add("SwitchCommand1", new FuncSectionDelegate(FuncUpToSwCmdCreateDataParam));
            _dicUpdateTo.Add("SwitchCommand2", new FuncSectionDelegate(FuncUpToSwCmdUserDataParam));
            _dicUpdateTo.Add("SwitchCommand3", new FuncSectionDelegate(FuncUpToSwCmdCurrentError));
            _dicUpdateTo.Add("SwitchCommand4", new FuncSectionDelegate(FuncUpToSwCmdErrorParam));
            _dicUpdateTo.Add("SwitchCommand5", new FuncSectionDelegate(FuncUpToSwCmdConnectParam));

            // The load table mirrors the save table. As in the base class, the SwitchState and
            // SwitchRewrite load handlers do nothing.
            _dicUpdateFrom.Add("SwitchState", new FuncSectionDelegate(FuncUpFromSwitchStateData));
            _dicUpdateFrom.Add("SwitchRewrite", new FuncSectionDelegate(FuncUpFromSwitchRewriteData));
            _dicUpdateFrom.Add("SwitchInspection", new FuncSectionDelegate(FuncUpFromSwitchInspectionData));
            // The legacy command sections are read by the current readers. For example, an old
            // file whose SwitchCommand3 section holds an empty Data value clears the current
            // error, just as a current file does.
            _dicUpdateFrom.Add("SwitchCommand1", new FuncSectionDelegate(FuncUpFromSwCmdCreateDataParam));
            _dicUpdateFrom.Add("SwitchCommand2", new FuncSectionDelegate(FuncUpFromSwCmdUserDataParam));
            _dicUpdateFrom.Add("SwitchCommand3", new FuncSectionDelegate(FuncUpFromSwCmdCurrentError));
            _dicUpdateFrom.Add("SwitchCommand4", new FuncSectionDelegate(FuncUpFromSwCmdErrorParam));
            _dicUpdateFrom.Add("SwitchCommand5", new FuncSectionDelegate(FuncUpFromSwCmdConnectParam));
        }
    }
}
