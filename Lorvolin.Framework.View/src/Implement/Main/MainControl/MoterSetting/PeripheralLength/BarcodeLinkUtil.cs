/*
 * Validates scanned barcode values and reads barcode settings through the FunctionManager's
 * profile lookups, with each failed check showing its own warning dialog before returning false.
 * The three check methods reject empty input with the same required-parameter warning. The torque
 * and parts checks then pass the value to a per-call utility's SetBarcode, while the trigger check
 * only compares it with the configured trigger barcode. CheckBarcodeLinkFile uses a ref path as
 * both the file being edited and the output. It finds the parameter file linked to a maker-info
 * string and tells the caller whether to load it, overwrite the current file, or do nothing.
 */
using System.Windows.Forms;

using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.Framework.View.Interface;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength
{
    public class BarcodeLinkUtil
    {
        /// <summary>
        /// None tells the caller to take no action. Find means a linked file exists and nothing is
        /// being edited. OverWrite means the user agreed to replace the file being edited.
        /// </summary>
        public enum LinkBarcodeCheckType
        {
            None,
            Find,
            OverWrite
        }

        /// <summary>
        /// Returns true only when the value is non-empty and TorqueBarcodUtil.SetBarcode succeeds;
        /// every failure has already shown a warning, so callers need no dialog of their own.
        /// </summary>
        public static bool IsMotorTorqueBarcodeCheck(FunctionManager manager, string paramValue)
        {
            if (string.IsNullOrEmpty(paramValue))
            {
                IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();
                MessageUtil.Show(str.PeripheralLengthParameterRequiredWarning,
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                return false;
            }

            // A new utility is created on each call, so nothing carries over between scans; a
            // false result reuses the write-value error text shared by all three checks.
            TorqueBarcodUtil torqueUtil = new TorqueBarcodUtil();
            if (!torqueUtil.SetBarcode(manager, paramValue))
            {
                var notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                string errMsg = notice.MotorActuatorSensorWriteValueError;

                MessageUtil.Show(errMsg,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Same flow as the torque check, but the value is handed to MotorBarcodUtil instead.
        /// </summary>
        public static bool IsMotorPartsBarcodeCheck(FunctionManager manager, string paramValue)
        {
            if (string.IsNullOrEmpty(paramValue))
            {
                IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();
                MessageUtil.Show(str.PeripheralLengthParameterRequiredWarning,
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                return false;
            }

            MotorBarcodUtil motorUtil = new MotorBarcodUtil();
            if (!motorUtil.SetBarcode(manager, paramValue))
            {
                var notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                string errMsg = notice.MotorActuatorSensorWriteValueError;

                MessageUtil.Show(errMsg,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes nothing: the scan is accepted only when it equals the configured trigger barcode,
        /// and an empty scan is rejected first with the required-parameter warning.
        /// </summary>
        public static bool IsTriggerBarcodeCheck(FunctionManager manager, string paramValue)
        {
            if (string.IsNullOrEmpty(paramValue))
            {
                IMainString str = ResourceFactory.GetNoticeStringManager().CreateMain();
                MessageUtil.Show(str.PeripheralLengthParameterRequiredWarning,
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                return false;
            }

            string triggerBarcode = manager.GetPrivateProfileString(
                                           IniFileDefine.BARCODE_SECTION_NAME,
                                           IniFileDefine.BARCODE_KEY_NAME_TRIGGER_BARCODE,
                                           IniFileDefine.BARCODE_KEY_NAME_TRIGGER_BARCODE_DEFAULT);

            // An empty stored entry is replaced by the default; otherwise the comparison would be
            // against an empty string, and a non-empty scan would never match.
            if (string.IsNullOrEmpty(triggerBarcode))
            {
                triggerBarcode = IniFileDefine.BARCODE_KEY_NAME_TRIGGER_BARCODE_DEFAULT;
            }


            // The comparison ignores case, so a scan of "trg01" matches a stored "TRG01"; any
            // other difference shows the write-value error and returns false.
            if (string.Compare(paramValue, triggerBarcode, true) != 0)
            {
                var notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                string errMsg = notice.MotorActuatorSensorWriteValueError;

                MessageUtil.Show(errMsg,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        //配線長の読込設定(読込タイミング時定数)
        public static int GetBarcodeIntervalTime(FunctionManager manager)
        {
            // Returns the stored input interval, with the default constant passed as the fallback
            // to the manager's lookup.
            return manager.GetPrivateProfileInt(
                                    IniFileDefine.BARCODE_SECTION_NAME,
                                    IniFileDefine.BARCODE_KEY_NAME_INPUT_INTERVAL,
                                    IniFileDefine.BARCODE_KEY_NAME_INPUT_INTERVAL_DEFAULT);
        }

        //配線長の読込設定(トリガバーコード)
        public static string GetTriggerBarcode(FunctionManager manager)
        {
            // Unlike IsTriggerBarcodeCheck, this returns the lookup result as it is and does not
            // replace an empty string with the default.
            return manager.GetPrivateProfileString(
                                    IniFileDefine.BARCODE_SECTION_NAME,
                                    IniFileDefine.BARCODE_KEY_NAME_TRIGGER_BARCODE,
                                    IniFileDefine.BARCODE_KEY_NAME_TRIGGER_BARCODE_DEFAULT);
        }

        //配線長の読込設定(メーカー情報1)
        public static int GetMakerInfo1BarcodeLength(FunctionManager manager)
        {
            // Each of the three maker-info length getters reads its own key from the same barcode
            // section, passing its own default constant.
            return manager.GetPrivateProfileInt(
                                    IniFileDefine.BARCODE_SECTION_NAME,
                                    IniFileDefine.BARCODE_KEY_NAME_INPUT_MAKERINFO1_LENGTH,
                                    IniFileDefine.BARCODE_KEY_NAME_INPUT_MAKERINFO1_LENGTH_DEFAULT);
        }

        //配線長の読込設定(メーカー情報2)
        public static int GetMakerInfo2BarcodeLength(FunctionManager manager)
        {
            return manager.GetPrivateProfileInt(
                                    IniFileDefine.BARCODE_SECTION_NAME,
                                    IniFileDefine.BARCODE_KEY_NAME_INPUT_MAKERINFO2_LENGTH,
                                    IniFileDefine.BARCODE_KEY_NAME_INPUT_MAKERINFO2_LENGTH_DEFAULT);
        }

        //配線長の読込設定(メーカー情報3)
        public static int GetMakerInfo3BarcodeLength(FunctionManager manager)
        {
            // The third maker-info length is looked up the same way as the first two.
            return manager.GetPrivateProfileInt(
                                    IniFileDefine.BARCODE_SECTION_NAME,
                                    IniFileDefine.BARCODE_KEY_NAME_INPUT_MAKERINFO3_LENGTH,
                                    IniFileDefine.BARCODE_KEY_NAME_INPUT_MAKERINFO3_LENGTH_DEFAULT);
        }

        /// <summary>
        /// メーカー情報から、紐付いたパラメータファイルを探す。
        /// (編集中のファイルをまた読み込む場合は、何もせず、確認する場合)
        /// </summary>
        /// <param name="manager">FunctionManagerオブジェクト</param>
        /// <param name="barcodeSettingInfo">バーコード設定情報</param>
        /// <param name="makerInfo">文字列</param>
        /// <param name="prmPath">紐付いているパラメータファイルのパス(リストア時に利用)</param>
        /// <returns>確認結果</returns>
        public static LinkBarcodeCheckType CheckBarcodeLinkFile(
                                    FunctionManager manager,
                                    BarcodeSettingFileInfo barcodeSettingInfo,
                                    string makerInfo,
                                    ref string prmPath)
        {
            // The incoming path is saved before prmPath is cleared, so a null settings object
            // returns None with an empty path.
            string currentPrmPath = prmPath;    //現在編集中のファイル名
            prmPath = string.Empty;

            if (barcodeSettingInfo == null)
            {
                return LinkBarcodeCheckType.None;
            }

            // Only Front2014 selects the Front barcode type; every other apparatus value falls
            // through to Rear.
            MotorApparatusType apparatusType = manager.MotorApparatus;
            BarcodeSettingFileInfo.BarcodeType barcodeType = 
                     (apparatusType == MotorApparatusType.Front2014) ? BarcodeSettingFileInfo.BarcodeType.Front : 
                                                                       BarcodeSettingFileInfo.BarcodeType.Rear;

            //リンクファイルが設定されているか確認する。
            prmPath = barcodeSettingInfo.GetLinkBarcodePrmFilePath(barcodeType, makerInfo);

            // There is no linked file for this maker info, so the caller has nothing to load.
            if (string.IsNullOrEmpty(prmPath))
            {
                return LinkBarcodeCheckType.None;
            }

            // The paths are compared case-insensitively, so editing "A.prm" while the link is
            // "a.PRM" returns None. prmPath keeps the linked path on this return, as on every
            // return after the lookup.
            if (string.Compare(currentPrmPath, prmPath, true) == 0)
            {
                //バーコードに紐付けられたファイルはすでに読み込むファイルと同じ場合は、
                //処理をしない
                return LinkBarcodeCheckType.None;
            }

            //パラメータのリンクファイルを読み込む

            if (!string.IsNullOrEmpty(currentPrmPath))
            {
                //現在パラメータファイルを編集中の場合は、確認メッセージを表示
                var notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                // The user is asked only when a file is already being edited; with no current
                // file, this is skipped and Find is returned.
                DialogResult result = MessageUtil.Show(notice.PeripheralLengthPrmLoadModifyQuesition,
                                                       MessageBoxButtons.YesNo,
                                                       MessageBoxIcon.Information);

                // Answering No returns None, but prmPath still holds the linked path, so callers
                // must act on the result, not on whether the path is empty.
                if (result != DialogResult.Yes)
                {
                    return LinkBarcodeCheckType.None;
                }
                else
                {
                    //パラメータファイルを上書く
                    //パラメータファイルの名前を用意する
                    return LinkBarcodeCheckType.OverWrite;
                }
            }

            //新規ファイル読み込みの場合は、パラメータファイルの名前を用意する
            return LinkBarcodeCheckType.Find;
        }
    }
}
