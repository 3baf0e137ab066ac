/*
 * Handles the motor-related request events that UpdateFunction receives, choosing one branch per
 * call from e.EventType. The start events ask the user for input, either through a
 * firmware-package file selector or a yes/no question. They write a ResultParameter back into
 * e.Data through the ref argument, so the raiser learns the outcome. The end events read a
 * ResultParameter from e.Data and turn its Parameter into a headline, optional detail lines and an
 * icon through a Get…Message helper. They then show it with MessageUtil. Every helper takes its
 * text from an IMainString that it builds from ResourceFactory on each call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Main.MainControl;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.MainControl
{
    /// <summary>
    /// モータ接続時の機能詳細クラス
    /// </summary>
    public class MotorParameterFunction
    {
        #region プロパティ

        /// <summary>
        /// 機能管理クラス
        /// </summary>
        public FunctionManager Manager { set; get; }

        #endregion

        /// <summary>
        /// 機能更新處理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">送信イベント</param>
        public void UpdateFunction(object sender, ref RequestEventArgs e)
        {
            // Event types are tested in order. An event type that no branch matches leaves e
            // unchanged and shows nothing.
            if (e.EventType == RequestEventType.MotorFirmUpdateStart)
            {
                // The selected firmware path comes back to the caller in e.Data.
                OnMotorFirmUpdateStart(ref e);
            }
            else if (e.EventType == RequestEventType.MotorFirmUpdateEnd)
            {
                // A completed update with no Data shows no dialog.
                if (e.Data != null)
                {
                    MessageBoxIcon msgIcon;
                    List<string> msgList;
                    string strMsg = GetFirmUpdateMessage(e.Data as ResultParameter, out msgList, out msgIcon);

                    // Only the Cancel result gives a null headline, and that suppresses the dialog
                    // entirely.
                    if (!string.IsNullOrEmpty(strMsg))
                    {
                        // With no detail lines a plain OK box is shown; otherwise the overload
                        // that lists the lines is used. For example, Success carries one
                        // PowerReset line, so it takes the list overload.
                        if (msgList == null || 0 >= msgList.Count)
                        {
                            MessageUtil.Show(strMsg, MessageBoxButtons.OK, msgIcon);
                        }
                        else
                        {
                            MessageUtil.Show(strMsg, msgList, msgIcon);
                        }
                    }
                }
            }
            else if (e.EventType == RequestEventType.MotorParameterWriteStart)
            {
                // Starting as empty means the path is defined even when the selector is cancelled.
                string strFilePath = string.Empty;

                // This uses the same selector call, with MachineType.Motor and an empty third
                // argument, as the firmware start handler. The chosen path is wrapped in a
                // ParamWriteParameter instead.
                if (FileUtil.GetSelectFrmPackageFile(out strFilePath, MachineType.Motor, ""))
                {
                    e.Data = new ResultParameter(ResultParamType.Success, new ParamWriteParameter(strFilePath));
                }
                else
                {
                    // A cancelled selection returns Cancel with no value, so the raiser can stop
                    // without writing.
                    e.Data = new ResultParameter(ResultParamType.Cancel, null);
                }
            }
            else if (e.EventType == RequestEventType.MotorParameterWriteEnd)
            {
                if (e.Data != null)
                {
                    MessageBoxIcon msgIcon;
                    List<string> msgList;
                    // The display pattern matches firmware completion, but the text is for
                    // parameter writing.
                    string strMsg = GetParameterUpdateMessage(e.Data as ResultParameter, out msgList, out msgIcon);

                    if (!string.IsNullOrEmpty(strMsg))
                    {
                        if (msgList == null || 0 >= msgList.Count)
                        {
                            MessageUtil.Show(strMsg, MessageBoxButtons.OK, msgIcon);
                        }
                        else
                        {
                            MessageUtil.Show(strMsg, msgList, msgIcon);
                        }
                    }
                }
            }
            else if (e.EventType == RequestEventType.LogInitializeStart)
            {
                IMainString mainString = ResourceFactory.GetNoticeStringManager().CreateMain();
                // The question uses the information icon and offers only Yes and No.
                DialogResult iMsgResult = MessageUtil.Show(mainString.MotorLogEraseQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                // Yes maps to Success. Any other dialog result maps to Warning rather than Cancel,
                // and the raiser reads that as the user declining the erase.
                e.Data = new ResultParameter(DialogResult.Yes == iMsgResult ? ResultParamType.Success : ResultParamType.Warning);
            }
            else if (e.EventType == RequestEventType.LogInitializeEnd)
            {
                // The erase outcome is reported by OnLogInitialize, which checks the Data type
                // itself.
                OnLogInitialize(ref e);
            }
            else if (e.EventType == RequestEventType.MotorAttestationCancel && e.Data != null)
            {
                // The null check sits in the branch condition, so an attestation event without
                // Data matches no branch and does nothing.
                MessageBoxIcon msgIcon;
                List<string> msgList;
                // This helper has no Cancel case, so every result produces a headline to show.
                string strMsg = GetAttestationCancelMessage(e.Data as ResultParameter, out msgList, out msgIcon);

                if (!string.IsNullOrEmpty(strMsg))
                {
                    if (msgList == null || 0 >= msgList.Count)
                    {
                        MessageUtil.Show(strMsg, MessageBoxButtons.OK, msgIcon);
                    }
                    else
                    {
                        MessageUtil.Show(strMsg, msgList, msgIcon);
                    }
                }
            }
        }

        /// <summary>
        /// EEPファーム書込み開始イベント処理
        /// </summary>
        /// <param name="e">エベントパラメータ</param>
        private void OnMotorFirmUpdateStart(ref RequestEventArgs e)
        {
            string strFilePath = string.Empty;

            // A true return means a file was chosen; strFilePath then holds its path.
            if (FileUtil.GetSelectFrmPackageFile(out strFilePath, MachineType.Motor, ""))
            {
                // The flag passed as true is stored as given, next to the chosen path, for the
                // update routine to read.
                e.Data = new ResultParameter(ResultParamType.Success, new MtFirmUpdateParameter(true, strFilePath));
            }
            else
            {
                e.Data = new ResultParameter(ResultParamType.Cancel, null);
            }
        }

        private bool IsFirmFileSelect()
        {
            bool isProc = false;
            if (Manager.IsVersionErrorMotorConnect)
            {
                //バージョン不整合モータ対応済み
                switch (Manager.MotorApparatus)
                {
                    case MotorApparatusType.Front2014:
                    case MotorApparatusType.Center2014:
                    case MotorApparatusType.Center2016_X0:
                    case MotorApparatusType.Center2016_X1:
                    case MotorApparatusType.Center2017_X0:
                    case MotorApparatusType.Center2017_X1:
                    case MotorApparatusType.Center2017_ENX0:
                    case MotorApparatusType.Center2017_GX0:
                        break;

                    default:
                        //バージョン不整合モータ（主部ファーム書き込み不可）
                        //変更するファーム情報ファイルを選択しない場合はファーム更新不可
                        isProc = true;
                        break;
                }
            }
            else
            {
                //通常のモータ接続では、ファーム更新にてファーム情報ファイルの選択あり
                if (0 < Manager.GetPrivateProfileInt(IniFileDefine.TEST_SECTION_NAME, IniFileDefine.TEST_KEY_MT_FIRMUP_SELECTFILE, 0))
                {
                    isProc = true;
                }
            }
            return isProc;
        }

        private string GetFirmUpdateMessage(ResultParameter resultParam, out List<string> msgList, out MessageBoxIcon icon)
        {
            // A fresh list is made on every call, so callers get an empty list rather than null
            // when no detail lines apply.
            msgList = new List<string>();
            string message = null;
            // Warning is the default icon. Only the success-type results below switch to Asterisk.
            icon = MessageBoxIcon.Warning;

            IMainString main = ResourceFactory.GetNoticeStringManager().CreateMain();

            //エラー内容によるメッセージ表示
            if (ResultParamType.Success == resultParam.Parameter)
            {
                // A successful write is informational, and the single detail line asks for a power
                // reset.
                icon = MessageBoxIcon.Asterisk;
                message = main.MotorFirmUpdateSuccess;
                msgList.Add(main.PowerReset);
            }
            //最新バージョンファームのため更新はしない
            else if (ResultParamType.UpdateLatestVersionSuccess == resultParam.Parameter)
            {
                icon = MessageBoxIcon.Asterisk;
                // An already-current firmware is reported as information with no detail lines, so
                // it shows as an OK box. It uses the BikeFirmUpdateNoUpdateMessage text as it
                // stands.
                message = main.BikeFirmUpdateNoUpdateMessage;
            }
            else if (ResultParamType.Cancel == resultParam.Parameter)
            {
                // A null headline tells UpdateFunction to show nothing.
                message = null;
            }
            else if (ResultParamType.FileError == resultParam.Parameter)
            {
                // Each failure branch shares the MotorFirmUpdateFail headline and differs only in
                // detail lines. A string Value is appended last. For example, FileError with Value
                // "a.bin" yields the lines [FirmwareFileError, "a.bin"].
                message = main.MotorFirmUpdateFail;
                msgList.Add(main.FirmwareFileError);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if (ResultParamType.NoFile == resultParam.Parameter)
            {
                message = main.MotorFirmUpdateFail;
                msgList.Add(main.SearchFirmwareFileError);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if (ResultParamType.NoParamFile == resultParam.Parameter)
            {
                message = main.MotorFirmUpdateFail;
                msgList.Add(main.SearchParamFileError);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if (ResultParamType.ParamFileError == resultParam.Parameter)
            {                
                message = main.MotorFirmUpdateFail;
                msgList.Add(main.ParameterFileError);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if (ResultParamType.ModelName == resultParam.Parameter)
            {
                message = main.MotorFirmUpdateFail;
                msgList.Add(main.ParameterFileError);
                // Model-name and version mismatches are shown as a parameter file error, with the
                // specific cause in parentheses on the next line.
                msgList.Add("( " + main.ModelNameError + " )");

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if (ResultParamType.VersionError == resultParam.Parameter)
            {
                message = main.MotorFirmUpdateFail;
                msgList.Add(main.ParameterFileError);
                msgList.Add("( " + main.VerionError + " )");

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if (ResultParamType.ParamWriteError == resultParam.Parameter)
            {
                message = main.MotorFirmUpdateFail;
                // A parameter write error reads as a communication failure and adds the
                // power-reset instruction.
                msgList.Add(main.CommuniationError);
                msgList.Add(main.PowerReset);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if (ResultParamType.VerifyError == resultParam.Parameter)
            {
                message = main.MotorFirmUpdateFail;
                msgList.Add(main.ParameterFileError);
                msgList.Add("( " + main.VerifyError  + " )");
                // Verification failure produces the longest list: file error, cause in
                // parentheses, power reset, and then any string Value.
                msgList.Add(main.PowerReset);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if ((ResultParamType.WriteError == resultParam.Parameter) ||
                (ResultParamType.RecevieError == resultParam.Parameter))
            {
                // Send and receive errors share one branch and produce identical messages.
                message = main.MotorFirmUpdateFail;
                msgList.Add(main.CommuniationError);
                msgList.Add(main.PowerReset);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else
            {
                // Any result not matched above still reports failure with a power-reset line, but
                // Value is not shown here.
                message = main.MotorFirmUpdateFail;
                msgList.Add(main.PowerReset);
            }

            return message;
        }

        private string GetParameterUpdateMessage(ResultParameter resultParam, out List<string> msgList, out MessageBoxIcon icon)
        {
            // This mirrors the firmware helper, but none of its messages add a power-reset line.
            msgList = new List<string>();
            string message = null;
            icon = MessageBoxIcon.Warning;

            IMainString main = ResourceFactory.GetNoticeStringManager().CreateMain();

            //エラー内容によるメッセージ表示
            if (ResultParamType.Success == resultParam.Parameter)
            {
                icon = MessageBoxIcon.Asterisk;
                // Success has no detail lines, so it shows as a plain OK box.
                message = main.MotorParameterFileWriteSuccess;
            }
            else if (ResultParamType.Cancel == resultParam.Parameter)
            {
                // Cancel gives a null headline, so no dialog appears.
                message = null;
            }
            else if (ResultParamType.FileError == resultParam.Parameter)
            {
                message = main.MotorParameterFileWriteError;
                msgList.Add(main.ParameterFileError);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if (ResultParamType.ModelName == resultParam.Parameter)
            {
                message = main.MotorParameterFileWriteError;
                // Here the cause text is shown directly, without the parentheses the firmware
                // messages use.
                msgList.Add(main.ModelNameError);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if (ResultParamType.VersionError == resultParam.Parameter)
            {
                message = main.MotorParameterFileWriteError;
                msgList.Add(main.VerionError);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if ((ResultParamType.WriteError == resultParam.Parameter) ||
                (ResultParamType.RecevieError == resultParam.Parameter))
            {
                // Send and receive errors share this branch.
                message = main.MotorParameterFileWriteError;
                msgList.Add(main.CommuniationError);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else if (ResultParamType.VerifyError == resultParam.Parameter)
            {
                message = main.MotorParameterFileWriteError;
                msgList.Add(main.VerifyError);

                if (resultParam.Value is string)
                {
                    msgList.Add((string)resultParam.Value);
                }
            }
            else
            {
                // Unmatched results show only the headline, in an OK box with the Warning icon.
                message = main.MotorParameterFileWriteError;
            }

            return message;
        }

        private string GetAttestationCancelMessage(ResultParameter resultParam, out List<string> msgList, out MessageBoxIcon icon)
        {
            msgList = new List<string>();
            // Both branches below overwrite this initial empty string.
            string message = string.Empty;
            icon = MessageBoxIcon.Warning;

            IMainString main = ResourceFactory.GetNoticeStringManager().CreateMain();

            //エラー内容によるメッセージ表示
            if (ResultParamType.Success == resultParam.Parameter)
            {
                // Only Success is treated as a completed attestation cancel.
                icon = MessageBoxIcon.Asterisk;
                message = main.MotorAttestationSuccess;
            }
            else
            {
                // Every other result, Cancel included, is reported as an error with a
                // communication-error detail line.
                message = main.MotorAttestationError;
                msgList.Add(main.CommuniationErrorMessage);
            }

            return message;
        }

        /// <summary>
        /// ログ初期化終了イベント処理
        /// </summary>
        /// <param name="e">エベントパラメータ</param>
        private void OnLogInitialize(ref RequestEventArgs e)
        {
            // The as-cast gives null when Data is missing or of another type, and the method then
            // returns without showing anything.
            ResultParameter resultParam = e.Data as ResultParameter;
            if (null == resultParam)
            {
                return;

            }
            IMainString main = ResourceFactory.GetNoticeStringManager().CreateMain();

            if (ResultParamType.Success == resultParam.Parameter)
            {
                // A successful erase is shown as an information box.
                MessageUtil.Show(main.MotorLogEraseSuccess, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Any non-success result is shown as a warning, with no further detail.
                MessageUtil.Show(main.MotorLogEraseError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
