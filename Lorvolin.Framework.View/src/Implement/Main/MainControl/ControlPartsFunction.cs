/*
 * Handles the remote-control firmware update request events. UpdateFunction looks at e.EventType.
 * On the start event it asks the user to pick a firmware package for MachineType.Control. It then
 * stores either a Success result carrying a SwFirmUpdateParameter or a Cancel result in e.Data. On
 * the end event it turns the ResultParameter found in e.Data into a main notice message, a list of
 * detail lines and an icon, and shows them through MessageUtil. All texts come from the notice
 * string manager of ResourceFactory.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Resource.Interface.Notice;

namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    /// <summary>
    /// リモコンパーツ　機能に関するクラス
    /// </summary>
    public class ControlPartsFunction
    {
        /// <summary>
        /// プロパティ保持用のインスタンス：機能マネージャクラス
        /// </summary>
        public FunctionManager Manager { get; set; }

        #region リモコンファーム更新
        /// <summary>
        /// リモコンファーム更新開始前にファームパッケージを選択する
        /// </summary>
        /// <param name="e">リクエストイベントクラス</param>
        private void OnControlFirmUpdateStart(ref RequestEventArgs e)
        {
            // Starts empty and is overwritten by the out parameter of GetSelectFrmPackageFile.
            string path = string.Empty;

            // フォルダ一覧から更新パッケージを設定する
            if (FileUtil.GetSelectFrmPackageFile(out path, MachineType.Control, string.Empty) == true)
            {
                // 選択後、ファームデータを格納する
                e.Data = new ResultParameter(
                    ResultParamType.Success, new SwFirmUpdateParameter(true, path)
                    );
                // Returning here keeps the Cancel assignment below from replacing the Success
                // result.
                return;
            }

            // When no package was selected, Cancel is stored with a null value.
            // GetFirmUpdateMessage maps Cancel to a null message, which shows no box.
            e.Data = new ResultParameter(ResultParamType.Cancel, null);
            return;
        }
        #endregion


        #region ファーム更新
        /// <summary>
        /// ファーム更新クラス
        /// </summary>
        /// <param name="sender">呼出し画面情報</param>
        /// <param name="e">リクエストイベントクラス</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Only the two control firmware event types are handled. Any other event type leaves e
            // unchanged.
            if (e.EventType == RequestEventType.ControlFirmUpdateStart)
            {
                // 開始
                OnControlFirmUpdateStart(ref e);
            }
            else if (e.EventType == RequestEventType.ControlFirmUpdateEnd)
            {
                // A null e.Data at the end event means there is nothing to report, so no message
                // box appears.
                if (e.Data != null)
                {
                    // エラー内容のメッセージボックスを作る
                    MessageBoxIcon picIcon;
                    List<string> list;
                    // The out parameters are always assigned, so list and picIcon are usable even
                    // when msg comes back null.
                    string msg = GetFirmUpdateMessage(e.Data as ResultParameter, out list, out picIcon);
                    // A null msg comes only from the Cancel branch, so a cancelled selection stays
                    // silent.
                    if (msg != null)
                    {
                        /* 前バージョンの記述による互換性を保持するための記載
                         * リスト件数がない場合は、直接メッセージを記載する方式に切替える。
                         */
                        int cnt = list.Count;

                        // With no detail lines, a plain OK box shows msg alone. Otherwise the list
                        // overload is used. For example, Success yields one line (PowerReset), so
                        // it takes the list path, while UpdateLatestVersionSuccess yields none and
                        // takes the plain path.
                        if (cnt <= 0)
                        {
                            MessageUtil.Show(msg, MessageBoxButtons.OK, picIcon);
                        }
                        else
                        {
                            MessageUtil.Show(msg, list, picIcon);                            
                        }
                    }
                }
            }
        }


        /// <summary>
        /// ファーム更新結果のメッセージを取得する
        /// </summary>
        /// <param name="resultParam">更新結果</param>
        /// <param name="msgList">>出力表示もとのメッセージリスト</param>
        /// <param name="icon">メッセージに使用するアイコン</param>
        /// <returns>メッセージコード：対象の型は存在しない場合、Null</returns>
        private string GetFirmUpdateMessage(ResultParameter resultParam, out List<string> msgList, out MessageBoxIcon icon)
        {
            // The list is always created, even for Cancel, so the caller can read Count without a
            // null check.
            msgList = new List<string>();
            string resMsg = null;

            // デフォルト値はエラーシンボル
            icon = MessageBoxIcon.Warning;

            // The notice string set is fetched from the resource factory on each call.
            IMainString noticeMess = ResourceFactory.GetNoticeStringManager().CreateMain();

            if (resultParam.Parameter == ResultParamType.Success)
            {
                // Both success outcomes switch the default Warning icon to Information. Every
                // failure branch keeps Warning.
                icon = MessageBoxIcon.Information;
                resMsg = noticeMess.ControlSwitchFirmUpdateSuccess;    // 正常終了メッセージ
                msgList.Add(noticeMess.PowerReset);     // 電源を切る

            }
            else if (resultParam.Parameter == ResultParamType.UpdateLatestVersionSuccess)
            {
                // ファームバージョンが、最新版と一致
                icon = MessageBoxIcon.Information;
                // The up-to-date case adds no detail lines, so the caller shows a plain OK box.
                resMsg = noticeMess.BikeFirmUpdateNoUpdateMessage;
            }
            else if (resultParam.Parameter == ResultParamType.Cancel)
            {
                // ファイル未選択の場合、メッセージを表示しない (操作キャンセル)
            }
            else if (resultParam.Parameter == ResultParamType.FileError)
            {
                // File errors list the fixed error line first, then the file detail if Value is a
                // string.
                resMsg = noticeMess.ControlSwitchFirmUpdateFail;    
                msgList.Add(noticeMess.FirmwareFileError);        // ファイル異常

                // ファイル情報を追加
                if (resultParam.Value is string)
                {
                    // Value is appended only when it is a string. Any other type, or null, is
                    // skipped.
                    msgList.Add((string)resultParam.Value);
                }

            }
            else if (resultParam.Parameter == ResultParamType.NoFile)
            {
                resMsg = noticeMess.ControlSwitchFirmUpdateFail;
                msgList.Add(noticeMess.SearchFirmwareFileError);

                // ファイル情報を追加
                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }

            }
            else if ((resultParam.Parameter == ResultParamType.WriteError) || (resultParam.Parameter == ResultParamType.RecevieError))
            {
                // Write errors and receive errors share the same text: communication error, then
                // power reset, then the optional detail.
                resMsg = noticeMess.ControlSwitchFirmUpdateFail;
                msgList.Add(noticeMess.CommuniationError);
                msgList.Add(noticeMess.PowerReset);

                // ファイル情報を追加
                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }

            }
            else if (resultParam.Parameter == ResultParamType.MaintenanceModeFailed)
            {
                // A maintenance mode failure also tells the user to reset power, then appends any
                // string detail.
                resMsg = noticeMess.ControlSwitchFirmUpdateFail;
                msgList.Add(noticeMess.MaintenanceModeError);
                msgList.Add(noticeMess.PowerReset);

                // ファイル情報を追加
                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }

            }
            else
            {
                // Any result type not matched above falls back to the generic failure text with a
                // power reset line.
                resMsg = noticeMess.ControlSwitchFirmUpdateFail;
                msgList.Add(noticeMess.PowerReset);

            }

            // resMsg stays null only in the Cancel branch. Every other branch assigns a notice
            // string.
            return resMsg;
        }
        #endregion

    }
}
