/*
 * Helper for system check windows that lists errors and handles error erasing, using only the
 * FunctionManager given to the constructor. AddItemDatas fills a three-column ListView from an
 * IErrorSet. The Is... methods decide from mode, connection support, version and motor apparatus
 * type whether erasing is allowed. IsErrorEraseQuestion asks for confirmation. WriteControlClear
 * and WriteMotorClear send the clear command and pass its result to ShowErrorMessage, which takes
 * its text and icon from GetErrorEraseMessage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Interface.Notice;

namespace Lorvolin.Framework.View.Implement.Window.SystemCheck
{
    public class SystemCheckUtil
    {
        public FunctionManager Manager { get; set; }

        public SystemCheckUtil(FunctionManager manager)
        {
            Manager = manager;
        }

        /// <summary>
        /// Adds one row with Overview, Cause and the first line of Action[0]. Each further line of
        /// Action[0], and every line of Action[1] onward, becomes its own row with only the third
        /// column filled. For example, Action {"a\nb", "c"} gives rows [Overview, Cause, a], ["",
        /// "", b] and ["", "", c]. An exception ends the method silently and keeps the rows already
        /// added.
        /// </summary>
        public void AddItemDatas(ListView listView, IErrorSet error)
        {
            try
            {
                List<string> items = new List<string>();
                items.Add(error.Overview);
                items.Add(error.Cause);

                string[] actions = null;
                if (error.Action != null && error.Action.Length > 0)
                {
                    actions = error.Action[0].Split('\n');
                    if (actions != null && actions.Length > 0)
                        items.Add(actions[0]);
                }

                var item = listView.Items.Add(new ListViewItem(items.ToArray()));
                // Turning off the item-wide style lets the first cell alone turn red when Result
                // is "1", leaving the other cells unchanged.
                if (error.Result == "1")
                {
                    item.UseItemStyleForSubItems = false;
                    ListViewItem.ListViewSubItem sub = item.SubItems[0];
                    {
                        sub.ForeColor = Color.Red;
                    }
                }

                if (actions != null)
                {
                    for (int idx = 1; idx < actions.Length; idx++)
                        AddActionItem(listView, actions[idx]);
                }

                if (error.Action != null)
                {
                    for (int idx = 1; idx < error.Action.Length; idx++)
                    {
                        string[] actions2 = error.Action[idx].Split('\n');
                        foreach(string s in actions2)
                            AddActionItem(listView, s);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Empty or null lines are skipped. The two blank columns line the text up under the third
        /// column of the main row.
        /// </summary>
        private void AddActionItem(ListView listView, string measure)
        {
            try
            {
                if (string.IsNullOrEmpty(measure))
                    return;

                List<string> items = new List<string>();
                items.Add("");
                items.Add("");
                items.Add(measure);

                listView.Items.Add(new ListViewItem(items.ToArray()));
            }
            catch
            { }
        }

        public bool IsEnableControlErrorEraseFunction()
        {
            //履歴モードでは使用不可
            if (Manager.ApplicationMode == ApplicationMode.History)
                return false;

            //有効な制御ユニットが接続されていない場合は使用不可
            if (Manager.IsInvalidControlConnect)
                return false;

            return true;
        }

        public bool IsControlErrorEraseFunction()
        {
            //エラー解除操作をサポートしているか
            if (!Manager.ConnectionControl.IsDiagnosisSupported)
                return false;

            //コネクションのバージョンでのサポートチェック
            int version = Manager.ConnectionControl.GetConnectVersion();
            // Versions below 1 disallow erasing, and 1 or higher allow it.
            if (version < 1)
                return false;

            return true;
        }

        public bool IsEnableMotorErrorEraseFunction()
        {
            //履歴モードでは使用不可
            if (Manager.ApplicationMode == ApplicationMode.History)
                return false;

            return true;
        }

        /// <summary>
        /// Returns true only for the nine apparatus types listed. Any other value, including enum
        /// members added later, gives false.
        /// </summary>
        public bool IsMotorErrorEraseFunction()
        {
            MotorApparatusType apparatus = Manager.MotorApparatus;
            switch (apparatus)
            {
                case MotorApparatusType.Center2013:
                case MotorApparatusType.Center2014:
                case MotorApparatusType.Front2014:
                case MotorApparatusType.Center2016_X0:
                case MotorApparatusType.Center2016_X1:
                case MotorApparatusType.Center2017_X0:
                case MotorApparatusType.Center2017_X1:
                case MotorApparatusType.Center2017_GX0:
                case MotorApparatusType.Center2017_ENX0:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true only for OK, so Cancel or closing the dialog counts as a refusal.
        /// </summary>
        public bool IsErrorEraseQuestion()
        {
            IMainString main = ResourceFactory.GetNoticeStringManager().CreateMain();
            DialogResult ans = MessageUtil.Show(main.ControlErrorEraseQuestion, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (ans != DialogResult.OK)
                return false;

            return true;
        }

        public bool WriteControlClear()
        {
            try
            {
                // An exception here skips ShowErrorMessage, so the caller gets false with no
                // message shown.
                ResultParamType result = Manager.WriteControlClearErrorCommand(false, false);
                return ShowErrorMessage(result);
            }
            catch
            { }
            return false;
        }

        public bool WriteMotorClear(MachineType type)
        {
            try
            {
                // Unlike the control clear, this passes true as the second argument. An exception
                // gives false with no message.
                ResultParamType result = Manager.WriteMotorClearErrorCommand(type, true, false);
                return ShowErrorMessage(result);
            }
            catch
            { }
            return false;
        }

        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
        }

        /// <summary>
        /// Uses the list overload only when there are detail lines. The return value depends only
        /// on the result being Success, not on which message was shown. For example, VerifyError
        /// shows the erase error with a VerifyError detail and an exclamation icon, then returns
        /// false.
        /// </summary>
        public bool ShowErrorMessage(ResultParamType resultParam)
        {
            List<string> msgList;
            System.Windows.Forms.MessageBoxIcon icon;
            string msg = GetErrorEraseMessage(resultParam, out msgList, out icon);
            if (!string.IsNullOrEmpty(msg))
            {
                if (msgList == null || 0 >= msgList.Count)
                    MessageUtil.Show(msg, MessageBoxButtons.OK, icon);
                else
                    MessageUtil.Show(msg, msgList, icon);
            }
            return resultParam == ResultParamType.Success;
        }

        /// <summary>
        /// Success gives the asterisk icon, the success text and an empty list. VerifyError gives
        /// the error text with one detail line. Any other result gives the error text only. In
        /// every case msgList is a new list, never null.
        /// </summary>
        private string GetErrorEraseMessage(ResultParamType resultParam, out List<string> msgList, out System.Windows.Forms.MessageBoxIcon icon)
        {
            msgList = new List<string>();
            string errorMessage = string.Empty;
            icon = MessageBoxIcon.Exclamation;

            IMainString main = ResourceFactory.GetNoticeStringManager().CreateMain();
            if (resultParam == ResultParamType.Success)
            {
                icon = MessageBoxIcon.Asterisk;
                errorMessage = main.ControlErrorEraseSuccess;
            }
            else if (resultParam == ResultParamType.VerifyError)
            {
                errorMessage = main.ControlErrorEraseError;
                msgList.Add(main.VerifyError);
            }
            else
            {
                errorMessage = main.ControlErrorEraseError;
            }

            return errorMessage;
        }
    }
}
