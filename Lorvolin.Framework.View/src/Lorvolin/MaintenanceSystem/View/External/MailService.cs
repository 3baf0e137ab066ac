/*
 * Prepares input for an external mail-sending program and supplies its command line. Callers set
 * Subject, Message, AttachMent and optionally WorkDirectoryPath. SetStartInfo, the override that
 * fills the ProcessStartInfo, writes those values as INI keys under an Input section into
 * EXP_SENDMAIL.xml and passes that file's path after -IO. Finish deletes the file afterwards and
 * clears the stored path.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

using Lorvolin.ApplicationFramework;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.MaintenanceSystem.View.External
{
    /// <summary>
    /// メール送信アプリケーションサービスクラスを表す。
    /// </summary>
    public class MailService : ExternalAppService, IMailService
    {
        /// <summary>
        /// メール送信アプリケーションのファイル名を表す。
        /// </summary>
        public const string EXE_FILENAME = "sendmail.exe";

        /// <summary>
        /// メール送信アプリケーションが起動時に受け取るコマンド名を表す。
        /// </summary>
        public const string COMMAND_NAME = "EXP_SENDMAIL";

        /// <summary>
        /// データファイルを一時保存するワークディレクトリのパスを取得、または設定する。
        /// </summary>
        public string WorkDirectoryPath { get; set; }

        /// <summary>
        /// 件名
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// 本文
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 添付ファイル
        /// </summary>
        public string AttachMent { get; set; }

        /// <summary>
        /// セクション名を表す
        /// </summary>
        private string SECTION_NAME = "Input";

        /// <summary>
        /// キー名（件名）を表す
        /// </summary>
        private string KEY_NAME_SUBJECT = "Subject";

        /// <summary>
        /// キー名（本文）を表す
        /// </summary>
        private string KEY_NAME_MESSAGE = "Message";

        /// <summary>
        /// キー名（添付ファイル）を表す
        /// </summary>
        private string KEY_NAME_ATTACHMENT = "AttachMent";

        /// <summary>
        /// ファイルパスを表す
        /// </summary>
        private string _filePath = string.Empty;

        /// <summary>
        /// <see cref="MailService"/>クラスの新しいインスタンスを初期化する。
        /// </summary>
        public MailService()
            : base(EXE_FILENAME)
        {
        }

        /// <summary>
        /// ファイルを削除する
        /// </summary>
        public void Finish()
        {
            // Delete errors are swallowed. If the delete throws, _filePath keeps its value so a
            // later Finish can try again. An empty path, as before any start or after an earlier
            // Finish, makes File.Delete throw, and that is ignored the same way.
            try
            {
                File.Delete(_filePath);
                _filePath = string.Empty;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 外部のアプリケーションの実行に必要な情報を設定する。
        /// </summary>
        /// <param name="startInfo">アプリケーションの実行に必要な情報が設定されたインスタンス。</param>
        protected override void SetStartInfo(ProcessStartInfo startInfo)
        {
            string path1 = WorkDirectoryPath;
            // A null or empty WorkDirectoryPath falls back to the current user's temp directory.
            if (string.IsNullOrEmpty(path1)) {
                path1 = Path.GetTempPath();
            }
            // The file name is fixed, so every send from the same directory reuses one file. A key
            // that Create skips keeps any value still held by an undeleted earlier file.
            _filePath = Path.Combine(path1, COMMAND_NAME + ".xml");
            Create(_filePath);

            // The path is quoted so that spaces in the directory stay within one argument, e.g.
            // -IO "C:\My Temp\EXP_SENDMAIL.xml".
            startInfo.Arguments = string.Format(" -IO \"{0}\"", _filePath);
        }

        /// <summary>
        /// Writes only properties that are neither null nor empty, so an unset value produces no
        /// key rather than an empty one. Returns true whenever it does not throw; every failure
        /// surfaces as a ServiceException.
        /// </summary>
        protected bool Create(string filePath)
        {
            bool res = true;

            try
            {
                IniFileUtil ini = new IniFileUtil(filePath);

                #region 件名
                if (!string.IsNullOrEmpty(Subject)) {
                    ini.WritePrivateProfileString(SECTION_NAME, KEY_NAME_SUBJECT, Subject);
                }
                #endregion 件名

                #region 本文
                if (!string.IsNullOrEmpty(Message)) {
                    ini.WritePrivateProfileString(SECTION_NAME, KEY_NAME_MESSAGE, Message);
                }
                #endregion 本文

                #region 添付ファイル
                if (!string.IsNullOrEmpty(AttachMent)) {
                    ini.WritePrivateProfileString(SECTION_NAME, KEY_NAME_ATTACHMENT, AttachMent);
                }
                #endregion 添付ファイル

            }
            catch (ServiceException exp)
            {
                throw exp;
            }
            catch (Exception exp)
            {
                // Other exceptions are wrapped in a ServiceException with the same message,
                // keeping the original as the inner exception.
                throw new ServiceException(exp.Message, exp);
            }

            return res;
        }
    }
}
