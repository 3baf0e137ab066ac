/*
 * Turns update requests from the main window into result data and dialogs for app web updates and
 * bike firmware updates. UpdateFunction dispatches on the event type: the two Start events
 * overwrite e.Data through the ref parameter with a ResultParameter, and the two End events read
 * the ResultParameter left in e.Data and build a message to show. The web-update message builder
 * hands over to the firmware message builder whenever the result carries a bike update result. The
 * firmware Start handler and the firmware message builder both read Manager, so it has to be set
 * before those events arrive.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    /// <summary>
    /// 自転車の更新機能をまとめます。
    /// </summary>
    public class BikeUpdateFunction
    {
        /// <summary>
        /// Supplies the firmware path for the firmware Start request and the logging setting read
        /// when firmware messages are built; both paths dereference it.
        /// </summary>
        public FunctionManager Manager
        {
            get;
            set;
        }

        /// <summary>
        /// 更新処理
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">被更新用のイベントパラメーター</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Event types not matched below leave e untouched and show nothing.
            RequestEventType eventType = e.EventType;
            if (eventType == RequestEventType.WebUpdaeStart)
            {
                // ｱﾌﾟﾘとｺﾝﾄﾛｰﾙｽｲｯﾁのWeb更新開始要求
                OnAppWebUpdate(ref e);
            }
            else if (eventType == RequestEventType.WebUpdaeEnd)
            {
                // A missing result means there is nothing to report, so no dialog appears.
                if (e.Data != null)
                {
                    MessageBoxIcon icon;
                    List<string> msgList;
                    string resultMsg = GetAppWebUpdateMessage(e.Data as ResultParameter, out msgList, out icon);
                    if (resultMsg != null)
                    {
                        // An empty detail list gets a plain OK box; otherwise the list is passed
                        // along with the main message to the other Show overload.
                        if (msgList.Count == 0)
                        {
                            MessageUtil.Show(resultMsg, MessageBoxButtons.OK, icon);
                        }
                        else
                        {
                            MessageUtil.Show(resultMsg, msgList, icon);
                        }
                    }
                }
            }
            else if (eventType == RequestEventType.BikeFirmUpdateStart)
            {
                // ｺﾝﾄﾛｰﾙｽｲｯﾁとﾓｰﾀｰMCUのﾌｧｰﾑ更新開始要求
                OnBikeFirmUpdateStart(ref e);
            }
            else if (eventType == RequestEventType.BikeFirmUpdateEnd)
            {
                // Same display rule as the web-update branch, but the text comes from the firmware
                // result codes.
                if (e.Data != null)
                {
                    MessageBoxIcon icon;
                    List<string> msgList;
                    string resultMsg = GetFirmUpdateMessage(e.Data as ResultParameter, out msgList, out icon);
                    if (resultMsg != null)
                    {
                        if (msgList.Count == 0)
                        {
                            MessageUtil.Show(resultMsg, MessageBoxButtons.OK, icon);
                        }
                        else
                        {
                            MessageUtil.Show(resultMsg, msgList, icon);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 自転車ﾌｧｰﾑ更新を開始する
        /// </summary>
        /// <param name="e"></param>
        private void OnBikeFirmUpdateStart(ref RequestEventArgs e)
        {
            // The switch and motor parameters are built from the same Manager.UpdateFirmPath, and
            // the result is always Success at this point; if anything throws, the exception is
            // discarded and e.Data keeps what it held before.
            try
            {
                e.Data = new ResultParameter(
                                ResultParamType.Success,
                                new BikeUpdateParameter(
                                                new SwFirmUpdateParameter(false, Manager.UpdateFirmPath),
                                                new MtFirmUpdateParameter(false, Manager.UpdateFirmPath)));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Web更新メッセージを取得する
        /// </summary>
        /// <param name="resultParam">更新処理中の結果パラメータ</param>
        /// <param name="msgList">メッセージリスト</param>
        /// <param name="icon">メッセージアイコン</param>
        /// <returns>更新メッセージ</returns>
        private string GetAppWebUpdateMessage(ResultParameter resultParam, out List<string> msgList, out MessageBoxIcon icon)
        {
            // Defaults are an empty list, no message and a Warning icon. A null return tells the
            // caller to show nothing, which is what happens for Cancel and for a successful app
            // update.
            msgList = new List<string>();
            string ret = null;
            icon = MessageBoxIcon.Warning;
            AppWebUpdateResultParameter webUpdatePrm = resultParam.Value as AppWebUpdateResultParameter;
            Resource.Interface.Notice.IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
            if (resultParam.Parameter == ResultParamType.Success) // 更新成功
            {
                icon = MessageBoxIcon.Information;
                // When the app itself was not updated, a control or motor update defers to the
                // firmware message. Example: Success with IsAppUpdate false, IsControlUpdate true
                // and a BikeUpdateResult of BikeFirmUpdateSuccess yields the BikeFirmUpdateSuccess
                // text, an Information icon and a list holding PowerReset.
                if (!webUpdatePrm.IsAppUpdate)
                {
                    if (webUpdatePrm.IsControlUpdate || webUpdatePrm.IsMotorUpdate)
                    {
                        ResultParameter bikeUpdatePrm = webUpdatePrm.BikeUpdateResult;
                        if (bikeUpdatePrm != null)
                        {
                            // This call replaces msgList and icon with the ones the firmware
                            // builder creates.
                            ret = GetFirmUpdateMessage(bikeUpdatePrm, out msgList, out icon);
                        }
                        else
                        {
                            ret = mainString.NoUpdateMessage;
                        }
                    }
                    else if (!webUpdatePrm.IsAppRunCheck)
                    {
                        // Nothing was updated and no run check was requested, so report no update;
                        // with IsAppRunCheck set, ret stays null and no dialog is shown.
                        ret = mainString.NoUpdateMessage;
                    }
                }
            }
            else if (resultParam.Parameter != ResultParamType.Cancel)
            {
                // Each known failure code gets the generic failure text, plus one detail line for
                // connection, receive and user-cancel errors; UpdateConfirmError has none.
                if (resultParam.Parameter == ResultParamType.NotWebConnect)
                {
                    // 未接続
                    icon = MessageBoxIcon.Warning;
                    ret = mainString.UpdateFailedError;
                    msgList.Add(mainString.InternetConectError);
                }
                else if (resultParam.Parameter == ResultParamType.UpdateConfirmError)
                {
                    icon = MessageBoxIcon.Warning;
                    ret = mainString.UpdateFailedError;
                }
                else if (resultParam.Parameter == ResultParamType.RecevieError)
                {
                    icon = MessageBoxIcon.Warning;
                    ret = mainString.UpdateFailedError;
                    msgList.Add(mainString.CommuniationErrorMessage);
                }
                else if (resultParam.Parameter == ResultParamType.UpdateUserCancel)
                {
                    icon = MessageBoxIcon.Warning;
                    ret = mainString.UpdateFailedError;
                    msgList.Add(mainString.UpdateAdminiUserCancelMessage);
                }
                else
                {
                    // Any other failure code falls back to the bike update result when there is
                    // one, so a firmware failure during a web update is reported with the firmware
                    // text.
                    ResultParameter bikeUpdatePrm = webUpdatePrm.BikeUpdateResult;
                    if (bikeUpdatePrm != null)
                    {
                        ret = GetFirmUpdateMessage(bikeUpdatePrm, out msgList, out icon);
                    }
                    else
                    {
                        icon = MessageBoxIcon.Warning;
                        ret = mainString.UpdateFailedError;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Web更新を開始する
        /// </summary>
        /// <param name="e">更新用イベントパラメータ</param>
        private void OnAppWebUpdate(ref RequestEventArgs e)
        {
            try
            {
                ResultParamType retResult = ResultParamType.Success;
                // Only an AppUpdateParameter with IsAppRunCheck false triggers the network-access
                // prompt; a null or other payload, or a run check, goes straight to Success.
                AppUpdateParameter prm = e.Data as AppUpdateParameter;
                if ((null != prm) && !prm.IsAppRunCheck)
                {
                    string msg = string.Empty;
                    Resource.Interface.Notice.IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                    msg = mainString.NetworkAccessMessage + "\n" + mainString.NetworkAccessWarningMessage + "\n" + mainString.FunctionAnswer;
                    DialogResult result = MessageUtil.Show(msg, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result != DialogResult.Yes)
                    {
                        // ネットワーク接続を許可しなかったらｷｬﾝｾﾙ扱いにする
                        retResult = ResultParamType.Cancel;
                    }
                }
                // The request payload is replaced by the result, which the caller reads back
                // through the ref argument; if anything above throws, the exception is discarded
                // and e.Data is left as it was.
                e.Data = new ResultParameter(retResult);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 自転車ﾌｧｰﾑ更新ﾒｯｾｰｼﾞを取得する
        /// </summary>
        /// <param name="resultParam">更新処理中の結果パラメータ</param>
        /// <param name="msgList">更新ログリスト</param>
        /// <returns>更新ﾒｯｾｰｼﾞ</returns>
        private string GetFirmUpdateMessage(ResultParameter resultParam, out List<string> msgList, out MessageBoxIcon icon)
        {
            // Success and NoParamFile both mean nothing needed updating. NoFile keeps the Warning
            // icon set above, and Cancel leaves ret null so the caller shows nothing, though
            // detail lines may still be collected below.
            msgList = new List<string>();
            string ret = null;
            icon = MessageBoxIcon.Warning;
            Resource.Interface.Notice.IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
            if ((resultParam.Parameter == ResultParamType.Success) ||
                (resultParam.Parameter == ResultParamType.NoParamFile))
            {
                icon = MessageBoxIcon.Information;
                ret = mainString.BikeFirmUpdateNoUpdateMessage;
            }
            else if (resultParam.Parameter == ResultParamType.BikeFirmUpdateSuccess)
            {
                icon = MessageBoxIcon.Information;
                ret = mainString.BikeFirmUpdateSuccess;
                msgList.Add(mainString.PowerReset);
            }
            else if (resultParam.Parameter == ResultParamType.NoFile)
            {
                // 自動更新中にﾌｧｲﾙの検索に失敗した場合の処理
                ret = mainString.SearchFirmwareFileError;
            }
            else if (resultParam.Parameter != ResultParamType.Cancel)
            {
                icon = MessageBoxIcon.Warning;
                ret = mainString.CommuniationErrorMessage;
            }

            // Detail lines are added only when the firmware-update section's log key reads "true"
            // in any letter case; "false" is passed to Manager as the default value.
            string loggingEnable = "false";
            loggingEnable = Manager.GetPrivateProfileString(IniFileDefine.FIRMUPDATE_SECTION_NAME,
                                                                 IniFileDefine.FIRMUPDATE_KEY_NAME_LOG,
                                                                 loggingEnable);
            if (string.Compare("true", loggingEnable, true) == 0)
            {
                // Only an AutoUpdateResultParameter carries per-unit outcomes; any other Value
                // adds no lines.
                AutoUpdateResultParameter retPrm = resultParam.Value as AutoUpdateResultParameter;
                if (retPrm != null)
                {
                    if (retPrm.IsControlFirmUpdate)
                    {
                        msgList.Add(mainString.ControlSwitchFirmUpdateSuccess);
                    }
                    if (retPrm.IsMotorFirmUpdate)
                    {
                        msgList.Add(mainString.MotorFirmUpdateSuccess);
                    }
                    if (retPrm.IsMotorParameterUpdate)
                    {
                        msgList.Add(mainString.MotorParameterFileWriteSuccess);
                    }
                    // ErrorMachineType is tested as bit flags, so Control and Motor can both be
                    // set; each failing unit adds its failure text followed by FrmFile, which
                    // gives the same file name twice when both fail.
                    MachineType m = retPrm.ErrorMachineType;
                    if ((m & MachineType.Control) == MachineType.Control)
                    {
                        msgList.Add(mainString.ControlSwitchFirmUpdateFail);
                        msgList.Add(retPrm.FrmFile);
                    }
                    if ((m & MachineType.Motor) == MachineType.Motor)
                    {
                        msgList.Add(mainString.MotorFirmUpdateFail);
                        msgList.Add(retPrm.FrmFile);
                    }
                }
            }
            return ret;
        }
    }
}
