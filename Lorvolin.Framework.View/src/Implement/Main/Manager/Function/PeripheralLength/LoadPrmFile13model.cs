/*
 * Reads a 1.3 model perimeter-control parameter file line by line into a PeripheralLengthParameter
 * returned in e.Data. Non-blank trimmed lines are matched by position to fourteen settings: wheel
 * perimeter, rear gear, inner gear ratio, assist gear, control wheel perimeter, backlight on and
 * off, contrast, language, unit, display type, time, the firmware write flag and the firmware file
 * path. Reading stops at the first value a parser rejects or after the path line. Fewer than three
 * accepted lines, or any rejected value, gives FileError; otherwise an empty .prm file is created
 * and Success is returned, defaults standing for lines the file did not reach.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Dialog;
using System.IO;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength
{
    /// <summary>
    /// PRM ファイル読込マネージャクラス(1.3 model)
    /// </summary>
    internal class LoadPrmFile13model : BaseLoadPrmFile
    {
        #region インターフェース
        /// <summary>
        /// インスタンスを生成する
        /// </summary>
        /// <param name="funcManager">機能マネージャのインスタンス</param>
        public LoadPrmFile13model(FunctionManager funcManager)
            : base(funcManager)
        {
        }

        /// <summary>
        /// 周長制御パラメータファイルを読み込む。
        /// </summary>
        /// <param name="path">パラメータファイルフルパス</param>
        /// <param name="e">取得データ</param>
        /// <returns>成否</returns>
        public override bool LoadFileInfo(string path, ref RequestEventArgs e)
        {
            //処理可能チェック
            if (!IsLoadCheck(0))
            {
                // When the load check fails, false is returned before e.Data is touched, so the
                // caller sees the request data unchanged.
                return false;
            }

            bool isFileError = false;
            // Index of the next expected setting; it advances only on accepted non-blank lines, so
            // blank lines are skipped without shifting positions.
            int checkCount = 0;
            //引数初期化
            double wheelPerimeter = 0;      //ホイール周長
            int rearGear = 0;               //リアギア
            double innerGear = 0;           //インナーギア比
            int motorGear = 0;              //アシストギア
            double controlWheelPerimeter = 0;               //ホイール周長制御
            int cotrolBackLightOn = 0;                      //バックライト制御ON
            int cotrolBackLightOff = 0;                     //バックライト制御OFF
            int cotrolContrast = 0;                         //コントラスト制御
            ControlLanguageType cotrolLanguage = ControlLanguageType.English;   //言語選択制御
            ControlUnitType cotrolUnit = ControlUnitType.Km;                    //単位選択制御
            ControlDisplayType cotrolDisplayType = ControlDisplayType.Distance; //表示切換制御
            DateTime? cotrolTime = null;           //時刻合わせ制御
            string frmFilePath = string.Empty;           //プログラム書込みファイル
            bool isFrmFilePathCheck = false;     //プログラム書込みファイルチェック
            // Taken before the file is opened and copied into the result as is.
            bool isControlParamRead = IsControlParamRead();    //操作系パラメータ読み込みチェック

            //周長制御パラメータ情報
            PeripheralLengthParameter param = new PeripheralLengthParameter();
            param.PrmFilePath = path;

            try
            {
                ResourceFactory.DecimalPointType point = ResourceFactory.GetDecimalPointType();

                //パラメータファイルを開いて読込
                StreamReader sr = new StreamReader(path);
                while (sr.Peek() >= 0)
                {
                    string str = sr.ReadLine();
                    str = str.Trim();
                    int length = str.Length;
                    if (length >= 1)        //何か入力されていたら
                    {
                        // Every line except the firmware file path is passed through
                        // GetBreakCharString with the current decimal point type; the path at
                        // index 13 is kept as written.
                        if (checkCount != 13)
                        {
                            str = ResourceFactory.GetBreakCharString(str, point);
                        }

                        switch (checkCount)
                        {
                            case 0://外周値をチェック
                                // Each parser returns false for an unusable value and hands the
                                // parsed value back through the ref argument; isFileError is
                                // overwritten on each line, but the loop leaves as soon as it
                                // becomes true.
                                isFileError = (GetPrmWheelValue(str, ref wheelPerimeter) == false);
                                break;
                            case 1: //リアギアをチェック
                                isFileError = (GetPrmRearGearValue(str, ref rearGear) == false);
                                break;
                            case 2: //インナーギアをチェック
                                isFileError = (GetPrmInnerGearRatioValue(str, ref innerGear) == false);
                                break;
                            case 3: //アシストギアをチェック
                                isFileError = (GetPrmFrontGearValue(str, ref motorGear) == false);
                                break;
                            case 4: //操作系周長をチェック
                                isFileError = (GetPrmControlWheelValue(str, ref controlWheelPerimeter) == false);
                                break;
                            case 5: //バックライト起動をチェック
                                isFileError = (GetPrmBackLightOnValue(str, ref cotrolBackLightOn) == false);
                                break;
                            case 6: //バックライト停止をチェック
                                isFileError = (GetPrmBackLightOffValue(str, ref cotrolBackLightOff) == false);
                                break;
                            case 7: //コントラストをチェック
                                isFileError = (GetPrmContrastValue(str, ref cotrolContrast) == false);
                                break;
                            case 8: //言語をチェック
                                isFileError = (GetPrmLangNumValue(str, ref cotrolLanguage) == false);
                                break;
                            case 9: //単位をチェック
                                isFileError = (GetPrmUnitValue(str, ref cotrolUnit) == false);
                                break;
                            case 10: //表示切換をチェック
                                isFileError = (GetPrmDisplayTypeValue(str, ref cotrolDisplayType) == false);
                                break;
                            case 11: //日付合わせをチェック
                                // The return of GetPrmDispTimeValue is not checked, so the time
                                // line never sets isFileError and cotrolTime keeps whatever the
                                // parser leaves, null by default.
                                GetPrmDispTimeValue(str, ref cotrolTime);
                                break;
                            case 12: //プログラム書込みチェック
                                isFileError = (GetPrmFirmPathCheckValue(str, ref isFrmFilePathCheck) == false);
                                break;

                            case 13:                //プログラム書込みファイルパス
                                try
                                {
                                    frmFilePath = str;
                                    // File.Exists returns false for a missing file and also for an
                                    // empty or malformed path, so any of these marks the file as
                                    // bad.
                                    if (System.IO.File.Exists(frmFilePath) == false)
                                    {
                                        isFileError = true;
                                    }
                                }
                                catch 
                                {
                                    isFileError = true;
                                }
                                break;
                        }
                        // Leaving here keeps checkCount at 13 after the path line, or at the index
                        // of the rejected line on error; the error flag then decides the result.
                        if (checkCount >= 13 || isFileError)
                        {
                            break;
                        }
                        checkCount++;
                    }
                }
                //最後に閉じます
                sr.Close();
            }
            catch
            {
                //ファイル読出し不正
            }

            //不正データか？
            if (checkCount < 3 || isFileError)
            {
                // Example: a file holding only wheel perimeter and rear gear ends with checkCount
                // 2 and lands here; a file whose open throws also lands here with checkCount 0.
                // Three accepted lines are enough to succeed, the remaining fields keeping their
                // defaults.
                e.Data = new ResultParameter(ResultParamType.FileError, param);
                return false;
            }

            //Success
            try
            {
                //管理ファイルに空の.prmファイルを作成する
                CreatePrmEmptyFile(path);

                //手押し周長

                param.WheelPerimeter = wheelPerimeter;
                param.RearGear = rearGear;
                param.InnerGear = innerGear;
                param.MotorGear = motorGear;

                //フォームファイル書込みパスチェック
                param.IsFrmFilePathCheck = isFrmFilePathCheck;
                // FrmFilePath is filled only when the firmware write flag is on; if the file
                // stopped before the path line, the path copied here stays empty.
                if (param.IsFrmFilePathCheck)
                {
                    param.FrmFilePath = frmFilePath;
                }

                //操作系パラメータ読み込みチェック
                param.IsControlParamRead = isControlParamRead;

                param.ControlWheelPerimeter = controlWheelPerimeter;
                param.ControlBackLightOn = cotrolBackLightOn;
                param.ControlBackLightOff = cotrolBackLightOff;
                param.ControlContrast = cotrolContrast;
                param.ControlLanguage = cotrolLanguage;
                param.ControlUnit = cotrolUnit;
                param.ControlDisplayType = cotrolDisplayType;
                param.ControlTime = cotrolTime;

                e.Data = new ResultParameter(ResultParamType.Success, param);

            }
            catch
            {
                // An exception from CreatePrmEmptyFile or a property setter turns the already
                // parsed values into a FileError result.
                e.Data = new ResultParameter(ResultParamType.FileError, param);
                return false;
            }

            return true;
        }
        #endregion
    }
}
