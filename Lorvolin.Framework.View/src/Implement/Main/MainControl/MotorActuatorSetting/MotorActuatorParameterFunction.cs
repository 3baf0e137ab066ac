/*
 * Checks a motor/actuator part value the user has chosen, and reports how writing it turned out.
 * IsMotorActuatorParamCheck runs three checks in a fixed order: empty value, same value as before,
 * then MotorBarcodUtil.SetBarcode with the Manager property. It shows a warning and stops at the
 * first one that fails. UpdateFunction handles the write start and write end request events. On
 * write end it turns the ResultParameter in e.Data into a message through
 * GetParameterUpdateMessage, shows it, and tells the caller whether to go on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorActuatorSetting
{
    /// <summary>
    /// MotorActuatorParameter機能クラス
    /// </summary>
    public class MotorActuatorParameterFunction
    {
        #region プロパティ
        /// <summary>
        /// function manager
        /// </summary>
        public FunctionManager Manager { get; set; }
        #endregion

        #region メソッド
        /// <summary>
        /// モータ・アクチュエータ関連現在配部品の選択後のチェック
        /// </summary>
        /// <param name="paramValue">パラメータ値</param>
        /// <param name="orgpPramValue">元のパラメータ値</param>
        /// <returns>処理結果</returns>
        public bool IsMotorActuatorParamCheck(string paramValue,string orgpPramValue)
        {
            //選択されて無い場合の処理
            if(string.IsNullOrEmpty(paramValue))
            {
                // Null and empty are both rejected here, so the comparison and SetBarcode below
                // never see an empty value.
                IMainString noticeString = ResourceFactory.GetNoticeStringManager().CreateMain();
                string message = noticeString.MotorActuatorSensorRequiredWarning;
                MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //同じ場合の処理
            if (string.Compare(paramValue,orgpPramValue,true) == 0)
            {
                // The comparison above ignores case, so "ab12" against an original "AB12" counts
                // as the same and is rejected. A null original never matches a non-empty value, so
                // that case passes on.
                IMainString noticeString = ResourceFactory.GetNoticeStringManager().CreateMain();
                string message = noticeString.MotorActuatorSensorWriteSameBarcodeError;
                MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            //データ書込みチェック
            MotorBarcodUtil util = new MotorBarcodUtil();
            // SetBarcode is reached only after both checks pass. Its true result is the only way
            // to reach the final return true.
            if (false == util.SetBarcode(this.Manager, paramValue))
            {
                IMainString noticeString = ResourceFactory.GetNoticeStringManager().CreateMain();
                string message = noticeString.MotorActuatorSensorWriteValueError;
                MessageUtil.Show(message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// ファンクション毎排他処理要求イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        /// <returns>true:処理続行 false:以後の処理を止める</returns>
        public bool UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Write start needs no work and lets processing continue. Any event type other than
            // start and end also falls through to return true.
            if (e.EventType == RequestEventType.MotorActuatorSettingWriteStart)
            {   // 登録開始
                // 処理無し
                return true;
            }
            else if (e.EventType == RequestEventType.MotorActuatorSettingWriteEnd)
            {   // 登録実施終了
                if (e.Data != null)
                {
                    List<string> msgList;
                    MessageBoxIcon icon;
                    // GetParameterUpdateMessage fills msgList and icon. A Cancel result yields a
                    // null message, so nothing is shown and true is returned.
                    string message = GetParameterUpdateMessage(e.Data as ResultParameter, out msgList, out icon);
                        
                    if (!string.IsNullOrEmpty(message))
                    {
                        // An empty list gives a plain OK box and processing continues. A non-empty
                        // list, which only write and receive errors produce, is shown with its
                        // details and returns false so later processing stops.
                        if (msgList == null || 0 >= msgList.Count)
                        {
                            MessageUtil.Show(message, MessageBoxButtons.OK, icon);
                        }
                        else
                        {
                            MessageUtil.Show(message, msgList, icon);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// モータ・アクチュエータ書込み完了メッセージ取得
        /// </summary>
        /// <param name="resultParam">更新結果</param>
        /// <param name="msgList">メッセージリスト</param>
        /// <param name="icon">メッセージボックスアイコン</param>
        /// <returns>更新完了メッセージ</returns>
        /// <remarks>更新完了メッセージを返します。</remarks>
        private string GetParameterUpdateMessage(ResultParameter resultParam, out List<string> msgList, out MessageBoxIcon icon)
        {
            // These are the defaults: an empty list, no message and the Warning icon. Only the
            // success branch changes the icon, so every error text is shown as a warning.
            msgList = new List<string>();
            string message = null;
            icon = MessageBoxIcon.Warning;
            IMainString noticeString = ResourceFactory.GetNoticeStringManager().CreateMain();

            if (resultParam.Parameter == ResultParamType.NONE)
            {   // 処理成功
                icon = MessageBoxIcon.Information;
                message = noticeString.MotorActuatorSensorWriteSuccess;
            }
            // 結果取得	
            else if (resultParam.Parameter == ResultParamType.Cancel)
            {
                // このタイプの場合は何もしない
                message = null;
            }
            // 結果取得	
            else if (resultParam.Parameter == ResultParamType.WriteError
                || resultParam.Parameter == ResultParamType.RecevieError)
            {
                // 書込みエラー
                message = noticeString.MotorActuatorSensorWriteError;
                // Only these two result types add the communication error detail, which makes
                // UpdateFunction return false. Any other unmatched type falls to the else branch
                // with the same main message and an empty list.
                msgList.Add(noticeString.CommuniationError);
            }
            else
            {   // 中断(エラー以外すべてこのタイプを返す)
                message = noticeString.MotorActuatorSensorWriteError;
            }

            return message;
        }
        #endregion
    }
}
