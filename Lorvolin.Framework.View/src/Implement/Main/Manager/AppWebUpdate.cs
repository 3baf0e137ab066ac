/*
 * Checks a web server for a newer version of the application and, if the user accepts, downloads,
 * verifies, extracts and launches the update package. OnCheck reads an ini switch and runs
 * CheckAppUpdateFunction on a worker thread, while the UI thread either pumps messages or shows a
 * modal progress form. If the check reports Success, OnWebUpdate hands off to OnAppUpdate, which
 * prompts the user and runs AppUpdateExecute on a second worker. The worker threads and the UI
 * thread share LastResultParam, ProgressValue, CheckParameter, _appUpdateManager and
 * _webAccessCtrl, so the check has to run before the update. Package and release-note downloads
 * are retried once and verified against a companion .crc file.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.ApplicationFramework;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Implement.Main.Manager.Function.WebUpdate;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.MaintenanceSystem.View.Utility;
using System.Collections.Generic;
using ISettingString = Lorvolin.Framework.View.Resource.Interface.MainForm.ISettingString;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Check WebUpdate Process
    /// </summary>
    internal class AppWebUpdate : BaseProgressCheck
    {
        /// <summary>
        /// Key=Value Ini
        /// </summary>
        protected IniStreamFileUtil _iniUtil;

        /// <summary>
        /// Web Access Control
        /// </summary>
        protected AppWebUpdateCtrl _webAccessCtrl;

        /// <summary>
        /// AppManager(SWUpdate)
        /// </summary>
        protected AppUpdateManager _appUpdateManager;

        /// <summary>
        /// Thread
        /// </summary>        
        protected Thread _webUpdateCheckWorkThread;

        /// <summary>
        /// Check Update Result Parameter
        /// </summary>
        public AppWebUpdateResultParameter CheckParameter { get; protected set; }

        /// <summary>
        /// Check UpdateInfo Time
        /// </summary>
        public DateTime UpdateCheckTime { get; protected set; }

        /// <summary>
        /// Offset and scale that the AppUpdateExecute progress handler applies to the control's
        /// download progress. The handler reads these fields at each event, so changing them
        /// between downloads moves later reports into a new band: 0–50, then 50–75, then 75–85.
        /// </summary>
        protected double _StartProgress;
        protected double _ProgressRate;

        /// <summary>
        /// Create WebUpdate Process
        /// </summary>
        /// <param name="baseForm">Base Form</param>
        /// <param name="iniUtil">Key=Value File</param>
        /// <param name="funcManager">funcManager</param>
        /// <param name="connectManager">connect manager</param>
        public AppWebUpdate(Form baseForm , IniStreamFileUtil iniUtil,
                               FunctionManager funcManager, ConnectManager connectManager)
            : base(baseForm, funcManager, connectManager)
        {
            // Kept for the object's lifetime. Each check and each update builds a new
            // AppUpdateManager and AppWebUpdateCtrl from it, and IsUpdateApplication reads the
            // on/off switch from it.
            _iniUtil = iniUtil;
        }

        /// <summary>
        /// After the base cancel, if the check worker is still running, this waits for it to end
        /// instead of stopping it. The caller therefore returns only after the worker has finished
        /// writing the shared result and progress state.
        /// </summary>
        protected override void CancelProcess()
        {
            //Process
            base.CancelProcess();

            if ((null != _webUpdateCheckWorkThread) && (true == _webUpdateCheckWorkThread.IsAlive))
            {
                ProgressFormNormal progTask = null;
                try
                {
                    //Progress Wait
                    progTask = CreateProgress();
                    // The form is shown without its bar as a plain wait indicator. Show is
                    // modeless, so the loop below keeps messages flowing with DoEvents and
                    // re-checks the thread every 100 ms, testing for null too because OnCheck
                    // clears the same field.
                    progTask.ProgressVisible = false;
                    progTask.Show(_baseForm);
                    while ((null != _webUpdateCheckWorkThread) && (true == _webUpdateCheckWorkThread.IsAlive))
                    {                        
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                }
                catch
                {                    
                }
                finally
                {
                    // The wait form is closed and disposed even if showing it or waiting threw;
                    // errors during the wait are swallowed.
                    if (null != progTask)
                    {
                        ProgressClose(progTask);
                        progTask.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// WebUpdateCheck
        /// </summary>
        /// <param name="e">Event Parameter</param>
        /// <returns>Result</returns>
        public bool OnCheck(ref RequestEventArgs e)
        {
            // This value reports only whether OnCheck itself threw; the outcome of the check goes
            // back in e.Data as LastResultParam together with CheckParameter.
            bool result = true;

            //User Not Cancel
            _isProcessCancel = false;

            //Check Param
            bool appRunCheck = false;    //App Run Only

            //Interface
            LastResultParam = ResultParamType.Success;

            // Any exception in this block makes the method return false and skips the replacement
            // of e.Data, so the caller then sees its own request object unchanged.
            try
            {
                //Check Param
                AppUpdateParameter Param = e.Data as AppUpdateParameter;
                // Data that is missing or of another type leaves appRunCheck false, which selects
                // the visible progress-dialog path below.
                if (Param != null)
                {
                    appRunCheck = Param.IsAppRunCheck;

                }
                //Result Check
                CheckParameter = new AppWebUpdateResultParameter();
                // A new result object is made for every call; AppUpdateExecute later sets
                // IsAppUpdate on this same instance from its worker thread.
                CheckParameter.IsAppRunCheck = appRunCheck;

                //App Update
                if (IsUpdateApplication())
                {
                    // App-run path: no window is shown, and the UI thread polls the worker every
                    // 100 ms while pumping messages so the form stays responsive.
                    if (true == appRunCheck)
                    {
                        //UpdateCheck 1.Before Wait 2.No Display
                        _webUpdateCheckWorkThread = new Thread(new ParameterizedThreadStart(DoWebUpdateCheckWorkThread));
                        // The argument passed to the thread is not read by the worker method.
                        _webUpdateCheckWorkThread.Start(this);

                        //Progress Wait
                        do
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(100);
                        }
                        while (true == _webUpdateCheckWorkThread.IsAlive);
                    }
                    else
                    {
                        //UpdateCheck 1.Menu 2.Display                        
                        _progressForm = CreateProgress();
                        // Menu path: the progress form is created before the worker starts, so the
                        // worker's progress updates and its final ProgressClose have a form to act
                        // on.
                        _webUpdateCheckWorkThread = new Thread(new ParameterizedThreadStart(DoWebUpdateCheckWorkThread));
                        _webUpdateCheckWorkThread.Start(this);
                        // ShowDialog returns only when the form closes. The worker calls
                        // ProgressClose after its try block, so this happens on success, failure
                        // and exception alike.
                        _progressForm.ShowDialog(_baseForm);
                    }

                    // OnWebUpdate still checks IsAppUpdate, so a Success with no newer version
                    // ends here without a prompt.
                    if (false == _isProcessCancel && LastResultParam == ResultParamType.Success)
                    {
                        //Web Update
                        OnWebUpdate();
                    }
                }

                //Return Result
                e.Data = new ResultParameter(LastResultParam, CheckParameter);

            }
            catch
            {
                // Exceptions from the update prompt and its dialogs also land here, because
                // OnWebUpdate runs inside the same try.
                result = false;
            }

            //Clear Thread
            _webUpdateCheckWorkThread = null;

            // The thread field is cleared on both the normal and the exception path before
            // returning, so a later CancelProcess finds no worker to wait for.
            return result;
        }

        /// <summary>
        /// Web Update Check Thread
        /// </summary>
        /// <param name="data">UpdateInfo</param>
        protected virtual void DoWebUpdateCheckWorkThread(object data)
        {
            // Runs on the worker thread. Exceptions are only logged, and ProgressClose sits
            // outside the try, so the waiting progress dialog is closed even after a failure.
            try
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoWebUpdateCheckWorkThread] Start");

                //Start:0% - End:100%            
                bool result = CheckAppUpdateFunction(0, 100);

                //Progress Max
                ProgressValue = 100;
                // A false result is only logged. The caller reads the outcome from
                // LastResultParam, which CheckAppUpdateFunction sets on each path that returns
                // normally.
                if (!result)
                {
                    //Failed           
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoWebUpdateCheckWorkThread] Fail");
                }

            }
            catch
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoWebUpdateCheckWorkThread] Exception Error");
            }
            finally
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoWebUpdateCheckWorkThread] End");
            }

            ProgressClose();
        }

        /// <summary>
        /// CheckAppWebUpdate to UpdateCheck
        /// </summary>
        /// <param name="startProgress">Start Progress</param>
        /// <param name="endProgress">End Progress</param>
        /// <returns>UpdateResult</returns>
        protected bool CheckAppUpdateFunction(double startProgress, double endProgress)
        {
            // Returns true only when the version info file was downloaded and found on disk. If
            // the download succeeds but the file does not exist, it returns false yet still sets
            // Success.
            bool result = false;

            //DownloadFile Download Progress (0%->100):Success
            double progressRate = (endProgress - startProgress) / 200;

            // A fresh manager is made on every check. OnWebUpdate, OnAppUpdate and
            // AppUpdateExecute later read its state (IsAppUpdate, versions, URLs), so they rely on
            // this having run first. With a 0→100 range the progressRate above is 100/200 = 0.5,
            // so control progress 100 maps to 50.
            _appUpdateManager = new AppUpdateManager(_iniUtil, _funcManager);

            //Path
            string appInfoPath = _appUpdateManager.GetAppInfo();
            string updateInfoPath = _appUpdateManager.GetUpdateInfo();
            string updateFile = _appUpdateManager.GetUpdateInfoFile();
            string oldFileUpdateFile = _appUpdateManager.GetOldUpdateInfoFile();

            //WebAccess Create
            _webAccessCtrl = new AppWebUpdateCtrl(_iniUtil);
            IWebProxy webProxy = GetWebProxy(ref _webAccessCtrl);

            //URL
            string pctWebPath = _webAccessCtrl.GetPctWebPath();
            string tmpUrl = string.Format(@"{0}{1}/{2}", pctWebPath, appInfoPath, updateInfoPath);
            string url = @tmpUrl + @"/" + updateFile;
            string oldFileUrl = @tmpUrl + @"/" + oldFileUpdateFile;

            //File
            string resultPath = _funcManager.UpdateFilePath;
            // Uses the default folder argument, so this removes resultPath\extract left from an
            // earlier update before any download starts.
            DeleteFolder(resultPath);

            //Create WebRequest
            HttpWebRequest tmpHttpReq = CreateHttpRequest(webProxy, url);

            //Event
            _webAccessCtrl.ProgressValueEvent +=
                delegate(object sender, EventArgs progEvent)
                {
                    ProgressEvent progress = progEvent as ProgressEvent;
                    if (null != progress)
                    {
                        // The anonymous method captures the local variables startProgress and
                        // progressRate, not their current values, so reassigning them in the
                        // fallback branch also changes how later progress events are mapped.
                        ProgressValue = startProgress + (progress.Progress * progressRate);
                    }
                };

            //Save File Delete
            string tmpFilePath = System.IO.Path.Combine(resultPath, updateFile);
            // Removes a stale copy first, so a failed download cannot leave an older file behind
            // for the File.Exists test further down.
            DeleteFile(tmpFilePath);

            //Log
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[UpdateCheckFunction] Download={0}", tmpFilePath));

            //VersionInfo
            WebExceptionStatus tmpWebStatus = WebExceptionStatus.Success;
            bool downloadResult = _webAccessCtrl.Download(tmpHttpReq, tmpFilePath, out tmpWebStatus);
            // A timeout skips the fallback and goes straight to the error path; any other failure
            // tries the old info file. With a 0→100 range the fallback sets startProgress to 50
            // and progressRate to 50/400 = 0.125, so control progress 100 maps to 62.5.
            if (false == downloadResult && tmpWebStatus != WebExceptionStatus.Timeout)
            {
                //Half Progress for Confirm
                startProgress += (endProgress - startProgress) / 2;
                progressRate = ((endProgress - startProgress) / 400);

                //Save File Delete
                tmpFilePath = System.IO.Path.Combine(resultPath, oldFileUpdateFile);
                DeleteFile(tmpFilePath);

                //Log
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[UpdateCheckFunction] OldDownload={0}", tmpFilePath));

                // Each attempt needs its own request object, so a new one is built for the
                // fallback URL.
                tmpHttpReq = CreateHttpRequest(webProxy, oldFileUrl);

                downloadResult = _webAccessCtrl.Download(tmpHttpReq, tmpFilePath, out tmpWebStatus);
            }

            //Error
            if (false == downloadResult)
            {
                //Delete
                DeleteFile(tmpFilePath);
                // The status and the file deleted are those of the last attempt made: the
                // fallback's if it ran, otherwise the first download's.
                LastResultParam = GetDetailNetworkError(tmpWebStatus);
                ProgressValue = endProgress;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoWebUpdateCheckWorkThread] Not VersionInfoFile");

                return false;
            }

            //Progress Fixed
            double progressFixed = ((endProgress - startProgress) * 3 / 4);

            //VersionInfo
            if (ProgressValue < progressFixed)
            {
                // progressFixed uses the possibly shifted start. It is 75 after a first-try
                // success, but (100 − 50) × 3/4 = 37.5 after the fallback, which is below that
                // band's start of 50, so the floor raises progress only in the first case.
                ProgressValue = progressFixed;
            }

            // A reported download success with no file on disk skips all processing and leaves
            // result false.
            if (File.Exists(tmpFilePath))
            {
                //Check Update
                _appUpdateManager.UpdateCheck(tmpFilePath);

                // Release notes are fetched only when an update exists and the manager has a note
                // URL. A failed note download is otherwise ignored: DownLoadExecute may set
                // LastResultParam, but the Success assignment just after overwrites it.
                if (true == _appUpdateManager.IsAppUpdate)
                {                                     
                    if (!string.IsNullOrEmpty(_appUpdateManager.DownloadReleaseNoteUrl))
                    {
                        //ReleaseNote
                        string newFile = string.Empty;
                        // On success newFile holds the final renamed path, not the .tmp path, so
                        // the parse and the delete act on the verified file.
                        if (DownLoadExecute(resultPath, _appUpdateManager.DownloadReleaseNoteUrl, webProxy, out newFile))
                        {
                            //Parse                            
                            _appUpdateManager.ParseAppReleaseNote(newFile);

                            //File Delete
                            DeleteFile(newFile);
                        }

                    }
                }

                //File Delete
                DeleteFile(tmpFilePath);

                result = true;
            }

            LastResultParam = ResultParamType.Success;

            ProgressValue = endProgress;

            return result;
        }

        /// <summary>
        /// WebUpdate ApplUpdate
        /// </summary>
        protected virtual void OnWebUpdate()
        {
            //SWUpdate
            if (null != _appUpdateManager && _appUpdateManager.IsAppUpdate)
            {
                // The bool returned is discarded; the outcome stays in LastResultParam and
                // CheckParameter.
                OnAppUpdate();
            }
        }

        /// <summary>
        /// Check UpdateApp
        /// </summary>
        /// <returns>True=Update</returns>
        private bool IsUpdateApplication()
        {
            // A missing key defaults to "true", so the check stays on unless the ini holds some
            // other value.
            string tmpPrgUpdateCheck = _iniUtil.GetStringData(IniFileDefine.FUNCTION_SECTION_NAME, IniFileDefine.FUNCTION_KEY_KEY_NAME_WEB_UPDATE_CHECK, "true");

            // The comparison ignores case, so "TRUE" or "True" enable the check, and any other
            // text, including "1" or "yes", disables it.
            return (0 == string.Compare("true", tmpPrgUpdateCheck, true));
        }

        /// <summary>
        /// Update Confirm
        /// </summary>
        /// <returns></returns>
        protected bool OnAppUpdate()
        {
            //Message
            string updateMsg = String.Empty;
            IMainString noticeMainString = ResourceFactory.GetNoticeStringManager().CreateMain();
            //Version
            if (null != _appUpdateManager)
            {
                ISettingString settingStr = ResourceFactory.GetMainFormStringManager().CreateSetting();
                // The version line is added only when both versions are known; otherwise the
                // prompt ends with an empty line after the blank separator.
                if(!string.IsNullOrEmpty(_appUpdateManager.AppUpdateCurVersion) && !string.IsNullOrEmpty(_appUpdateManager.AppUpdateUpdateVersion))
                    updateMsg = string.Format("{0} [{1}] -> [{2}]", settingStr.VersionInfoVersionLabel, _appUpdateManager.AppUpdateCurVersion, _appUpdateManager.AppUpdateUpdateVersion);
            }
            // Layout: the three notice strings each on their own line, then a blank line, then the
            // "label [current] -> [new]" version text.
            string pushMsg = string.Format("{0}\n{1}\n{2}\n\n{3}", noticeMainString.FindApplicationUpdatefileMessage,
                                                                   noticeMainString.UpdateCautionMessage,
                                                                   noticeMainString.UpdateAdminiUserCancelMessage,
                                                                   updateMsg);
            DialogResult updateQuestion = DialogResult.Cancel;
            // A non-empty DownloadReleaseNote is passed as the single list entry to the release
            // note dialog with Yes/No buttons; otherwise a plain Yes/No message box is shown.
            if (!string.IsNullOrEmpty(_appUpdateManager.DownloadReleaseNote))
            {
                List<string> urlList = new List<string>();
                urlList.Add(_appUpdateManager.DownloadReleaseNote);
                ReleaseNoteInfomationDlg releaseDlg= new ReleaseNoteInfomationDlg(_funcManager, pushMsg, urlList, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                updateQuestion = releaseDlg.ShowDialog();
            }
            else
            {
                //Push Dialog
                updateQuestion = MessageUtil.Show(pushMsg, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }


            //Start
            DateTime startTime = DateTime.Now;

            // OK is accepted as well as Yes, so the confirming button of either dialog starts the
            // update.
            if (updateQuestion == DialogResult.Yes || updateQuestion == DialogResult.OK)
            {
                //Thread Start
                _progressForm = CreateProgress();
                // As with the check, the work runs on a worker while ShowDialog blocks, and the
                // worker's ProgressClose ends the modal wait. This thread is held only in a local
                // variable, so CancelProcess does not wait for it.
                Thread tmpThread = new Thread(new ParameterizedThreadStart(DoAppUpdateCheckWorkThread));
                tmpThread.Start(this);

                //Progress Form
                _progressForm.ShowDialog(_baseForm);
            }
            else
            {
                //Cancel
                LastResultParam = ResultParamType.Cancel;
                // Declining sets Cancel and returns false before any download takes place.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[OnAppUpdate] Cancel");

                return false;
            }

            //Proc Time End && Calc
            TimeSpan procTime = DateTime.Now - startTime;
            // Logs the milliseconds from the user's answer to the progress form closing, which
            // covers download, checksum, extraction and launch.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[OnAppUpdate] AllTime={0}", procTime.TotalMilliseconds));

            return true;
        }

        /// <summary>
        /// Thread Sv Check Task
        /// </summary>
        private void DoAppUpdateCheckWorkThread(object data)
        {
            // Same structure as the check worker: failures and exceptions are only logged, and
            // ProgressClose runs after the try so the dialog always closes.
            try
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoAppUpdateCheckWorkThread] Start");

                if (!AppUpdateExecute())
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoAppUpdateCheckWorkThread] Fail");
                }
            }
            catch
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoAppUpdateCheckWorkThread] Exception Error");
            }
            finally
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoAppUpdateCheckWorkThread] End");
            }

            ProgressClose();
        }

        /// <summary>
        /// App WebUpdate
        /// </summary>
        /// <returns>Exec Result</returns>
        protected bool AppUpdateExecute()
        {
            //Progress
            _StartProgress = 0;                 //0%
            // First band: control progress 0–100 maps to 0–50.
            _ProgressRate = (0.5);            //50%

            string tmpUrl = _appUpdateManager.DownloadFileUrl;

            //URL
            if (String.IsNullOrEmpty(tmpUrl))
            {
                // With no package URL there is nothing to fetch, so Failed is set without touching
                // the network or the progress value.
                LastResultParam = ResultParamType.Failed;

                return false;
            }
            //WebAccess Create
            _webAccessCtrl = new AppWebUpdateCtrl(_iniUtil);
            IWebProxy webProxy = GetWebProxy(ref _webAccessCtrl);

            //PctNet Info
            string pctID = _webAccessCtrl.GetCurrentLoginID();
            string pctPwd = _webAccessCtrl.GetCurrentPassword();

            //Create WebRequest
            HttpWebRequest tmpHttpReq = _webAccessCtrl.CreateHttpObject(pctID, pctPwd, tmpUrl, webProxy);

            //File
            string resultPath = _funcManager.UpdateFilePath;

            //Name
            string fileName = ParseDownloadFileName(tmpUrl);
            if (String.IsNullOrEmpty(fileName))
            {
                LastResultParam = ResultParamType.Failed;

                return false;
            }
            // Example: ".../pkg/App%20Full.zip" gives fileName "App Full.zip", the download target
            // "App Full.zip.tmp" and the checksum name "App Full.crc". The package keeps its .tmp
            // name until its checksum matches and it is moved.
            string tmpFileName = fileName + ".tmp";
            string crcName = Path.ChangeExtension(fileName, @"crc");

            //Event
            _webAccessCtrl.ProgressValueEvent +=
                delegate(object sender, EventArgs progEvent)
                {
                    ProgressEvent progress = progEvent as ProgressEvent;
                    if (null != progress)
                    {
                        // Reads the fields when each event fires, so the band changes below apply
                        // to the downloads that follow.
                        ProgressValue = _StartProgress + (progress.Progress * _ProgressRate);
                    }
                };

            //Save Temp
            string filePath = System.IO.Path.Combine(resultPath, tmpFileName);

            //Log
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AppUpdateFunction] Download={0}", filePath));

            //ZipFile Retry
            WebExceptionStatus tmpWebStatus = WebExceptionStatus.Success;
            // On failure the package is fetched once more with a new request, and that retry
            // reports progress into the 50–75 band.
            bool downLoadresult = _webAccessCtrl.Download(tmpHttpReq, filePath, out tmpWebStatus);
            if (false == downLoadresult)
            {
                //Progress (50%->75%):Success
                _StartProgress = 50;
                _ProgressRate = (0.25);

                //Delete
                DeleteFile(filePath);

                tmpHttpReq = _webAccessCtrl.CreateHttpObject(pctID, pctPwd, tmpUrl, webProxy);

                WebExceptionStatus tmpWebStatus2;
                downLoadresult = _webAccessCtrl.Download(tmpHttpReq, filePath, out tmpWebStatus2);
                // Status choice after two failures: a first status that maps to RecevieError is
                // kept, while one that maps to NotWebConnect is replaced by the second status.
                // Timeout then NameResolutionFailure reports RecevieError, and
                // NameResolutionFailure then Timeout also reports RecevieError.
                if (downLoadresult)
                {
                    //Success
                    tmpWebStatus = WebExceptionStatus.Success;
                }
                else if (GetDetailNetworkError(tmpWebStatus) != ResultParamType.RecevieError)
                {
                    tmpWebStatus = tmpWebStatus2;
                }
            }

            //Error
            if (false == downLoadresult)
            {
                LastResultParam = GetDetailNetworkError(tmpWebStatus);
                // Progress is pushed to 100 on each failure here and below, so the dialog ends
                // full before ProgressClose.
                ProgressValue = 100;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AppUpdateFunction] Download Fail={0}", LastResultParam));

                return false;
            }

            //Progress (75%->100%):Success
            if (ProgressValue < 75)
            {
                // The bar is raised to 75 after the package if the control reported less. The
                // checksum download then maps to 75–85 (75 + 100 × 0.1).
                ProgressValue = 75;
            }
            _StartProgress = 75;
            _ProgressRate = (0.1);

            //CrcDownload
            string tmpCrcFilePath = System.IO.Path.Combine(resultPath, crcName);

            //Log
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AppUpdateFunction] Download={0}", tmpCrcFilePath));

            //Delete
            DeleteFile(tmpCrcFilePath);

            //CrcUrl
            string tmpCrcUrl = CreateCrcURL(tmpUrl);
            // The checksum URL keeps the package URL's scheme, host, port and folders; see
            // CreateCrcURL.
            tmpHttpReq = _webAccessCtrl.CreateHttpObject(pctID, pctPwd, tmpCrcUrl, webProxy);

            //Download
            downLoadresult = _webAccessCtrl.Download(tmpHttpReq, tmpCrcFilePath, out tmpWebStatus);

            //Error
            if (false == downLoadresult)
            {
                // A failed checksum download also deletes the package temp file, so no unverified
                // package is left in the update folder.
                LastResultParam = GetDetailNetworkError(tmpWebStatus);
                ProgressValue = 100;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AppUpdateFunction] Crc Download Fail={0}", LastResultParam));

                //Delete
                DeleteFile(filePath);

                return false;
            }

            //Compare
            if (!CrcFileCreator.MD5Compare(filePath, tmpCrcFilePath))
            {
                //Error
                LastResultParam = ResultParamType.UpdateConfirmError;
                // The package is compared against the downloaded checksum file with
                // CrcFileCreator.MD5Compare; a mismatch reports UpdateConfirmError and removes
                // both files.
                ProgressValue = 100;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AppUpdateFunction] Crc Fail={0}", LastResultParam));

                //Delete
                DeleteFile(filePath);

                //Crc Delete
                DeleteFile(tmpCrcFilePath);

                return false;
            }

            //Crc Delete
            DeleteFile(tmpCrcFilePath);

            //Rename
            string newFile = System.IO.Path.Combine(resultPath, fileName);
            // The fixed folder "extract" sits under the update path, and the launcher files are
            // looked for only at its top level.
            string newExtractFile = System.IO.Path.Combine(resultPath, @"extract");

            //Update
            string extractWebUpdateFile = System.IO.Path.Combine(newExtractFile, @"UpdatePatch.exe");
            //Update For Last Setup Form
            string extractSetupFile = System.IO.Path.Combine(newExtractFile, @"Setup.exe");


            //Delete
            DeleteFile(newFile);
            // An empty folder argument makes DeleteFolder remove newExtractFile itself rather than
            // a subfolder. Together with deleting newFile this clears leftovers, since File.Move
            // throws when the destination already exists.
            DeleteFolder(newExtractFile, String.Empty);

            //Move
            System.IO.File.Move(filePath, newFile);

            //Dir
            System.IO.Directory.CreateDirectory(newExtractFile);
            using (ZipUtilWrapper zipUtil = new ZipUtilWrapper())
            {
                // A negative return from Extract counts as failure: the archive is deleted, the
                // folder is removed recursively, and Failed is reported.
                if (zipUtil.Extract(newFile, newExtractFile) < 0)
                {
                    //Not Extract
                    File.Delete(newFile);
                    Directory.Delete(newExtractFile, true);
                    LastResultParam = ResultParamType.Failed;
                    ProgressValue = 100;
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AppUpdateFunction] Decompress Fail={0}", newFile));

                    return false;
                }
            }

            //Zip File Delete
            File.Delete(newFile);

            LastResultParam = ResultParamType.Success;

            // Set before the launch is tried, and reset to false on each launch failure below.
            CheckParameter.IsAppUpdate = true;

            //Progress End
            ProgressValue = 100;

            //Start
            try
            {
                // UpdatePatch.exe takes precedence and receives
                // AppUpdateManager.CreateAppUpdateArgs(true). Setup.exe is started with no
                // arguments. If neither file exists the result is Failed.
                if (File.Exists(extractWebUpdateFile))
                {
                    //Update Execute
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AppUpdateFunction] Update Path={0}", extractWebUpdateFile));
                    System.Diagnostics.Process.Start(extractWebUpdateFile, AppUpdateManager.CreateAppUpdateArgs(true));                   
                }
                else if (File.Exists(extractSetupFile))
                {
                    //Setup Execute
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AppUpdateFunction] Setup Path={0}", extractSetupFile));
                    System.Diagnostics.Process.Start(extractSetupFile);
                }
                else
                {
                    //Not Extract
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[AppUpdateFunction] Exec Fail");
                    CheckParameter.IsAppUpdate = false;
                    LastResultParam = ResultParamType.Failed;

                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exec Failed
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[AppUpdateFunction] Update Fail");

                CheckParameter.IsAppUpdate = false;
                //Premition Error?
                System.ComponentModel.Win32Exception tmpException = ex as System.ComponentModel.Win32Exception;
                // A Win32Exception carrying this exact error code from Process.Start is reported
                // as UpdateUserCancel; any other exception is reported as Failed.
                if (null != tmpException && (tmpException.ErrorCode == -2147467259))
                {
                    LastResultParam = ResultParamType.UpdateUserCancel;
                }
                else
                {
                    LastResultParam = ResultParamType.Failed;
                }
                return false;
            }
            // True means the extracted program was started; Process.Start does not wait for it to
            // finish.
            return true;
        }
        /// <summary>
        /// Downloads one file into baseDownLoadPath with the same retry, checksum and rename steps
        /// as AppUpdateExecute, but without progress updates. It uses _webAccessCtrl as the caller
        /// left it, so CheckAppUpdateFunction must have created it. On true downloadPath is the
        /// final file; on false it may be empty or name the temp path.
        /// </summary>
        protected bool DownLoadExecute(string baseDownLoadPath, string downloadUrl, IWebProxy webProxy, out string downloadPath)
        {
            downloadPath = string.Empty;
            //file path
            string dwonLoadFileName = ParseDownloadFileName(downloadUrl);
            // The name is derived before the empty check; Path.Combine with "" returns the base
            // folder, so nothing fails before that check.
            string dwonLoadFilePath = System.IO.Path.Combine(baseDownLoadPath, dwonLoadFileName);

            string dwonLoadFileNameTmp = dwonLoadFileName + ".tmp";

            //File
            if (dwonLoadFileName == String.Empty)
            {
                LastResultParam = ResultParamType.Failed;
                return false;
            }

            //File
            if (!Directory.Exists(baseDownLoadPath))
            {
                // If the folder cannot be created the method returns false without setting
                // LastResultParam.
                try
                {
                    Directory.CreateDirectory(baseDownLoadPath);
                }
                catch
                {
                    return false;
                }
            }

            //Delete
            DeleteFile(dwonLoadFilePath);

            //PctNet Info
            string pctID = _webAccessCtrl.GetCurrentLoginID();
            string pctPwd = _webAccessCtrl.GetCurrentPassword();


            //Create WebRequest
            HttpWebRequest tmpHttpReq = _webAccessCtrl.CreateHttpObject(pctID, pctPwd, downloadUrl, webProxy);

            //Save Temp
            downloadPath = System.IO.Path.Combine(baseDownLoadPath, dwonLoadFileNameTmp);

            //Log
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[DownLoadExecute] Download={0}", downloadPath));

            //Download
            WebExceptionStatus tmpWebStatus = WebExceptionStatus.Success;
            bool downLoadresult = _webAccessCtrl.Download(tmpHttpReq, downloadPath, out tmpWebStatus);
            if (false == downLoadresult)
            {
                //Delete
                DeleteFile(downloadPath);

                tmpHttpReq = _webAccessCtrl.CreateHttpObject(pctID, pctPwd, downloadUrl, webProxy);

                WebExceptionStatus tmpWebStatus2;
                downLoadresult = _webAccessCtrl.Download(tmpHttpReq, downloadPath, out tmpWebStatus2);
                // The same status rule as in AppUpdateExecute applies: a first status that maps to
                // RecevieError is kept, otherwise the retry's status is used.
                if (downLoadresult)
                {
                    //Success
                    tmpWebStatus = WebExceptionStatus.Success;
                }
                else if (GetDetailNetworkError(tmpWebStatus) != ResultParamType.RecevieError)
                {
                    tmpWebStatus = tmpWebStatus2;
                }
            }

            //Error
            if (false == downLoadresult)
            {
                LastResultParam = GetDetailNetworkError(tmpWebStatus);
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[AppUpdateFunction] Download Fail={0}", LastResultParam));

                return false;
            }


            //CrcDownload
            string tmpCrcName = System.IO.Path.ChangeExtension(dwonLoadFileName, @"crc");
            string tmpCrcFilePath = System.IO.Path.Combine(baseDownLoadPath, tmpCrcName);

            //Log
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[DownLoadExecute] Download={0}", tmpCrcFilePath));

            //Delete
            DeleteFile(tmpCrcFilePath);

            //CrcUrl
            string tmpCrcUrl = CreateCrcURL(downloadUrl);
            tmpHttpReq = _webAccessCtrl.CreateHttpObject(pctID, pctPwd, tmpCrcUrl, webProxy);

            //Download
            downLoadresult = _webAccessCtrl.Download(tmpHttpReq, tmpCrcFilePath, out tmpWebStatus);

            //Error
            if (false == downLoadresult)
            {
                LastResultParam = GetDetailNetworkError(tmpWebStatus);
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[DownLoadExecute] Crc Download Fail={0}", LastResultParam));

                //Delete
                DeleteFile(downloadPath);

                return false;
            }

            //Compare
            if (!CrcFileCreator.MD5Compare(downloadPath, tmpCrcFilePath))
            {
                //Error
                LastResultParam = ResultParamType.UpdateConfirmError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[DownLoadExecute] Crc Fail={0}", LastResultParam));

                //Delete
                DeleteFile(downloadPath);

                //Crc Delete
                DeleteFile(tmpCrcFilePath);

                return false;
            }

            //Crc Delete
            DeleteFile(tmpCrcFilePath);

            //FileName Rename
            try
            {
                // If the move throws, the temp file is deleted and false is returned, while
                // downloadPath still names that deleted temp path.
                File.Move(downloadPath, dwonLoadFilePath);
                downloadPath = dwonLoadFilePath;
            }
            catch
            {
                DeleteFile(downloadPath);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Get Network Error
        /// </summary>
        /// <param name="webStatus"></param>
        /// <returns></returns>
        protected ResultParamType GetDetailNetworkError(WebExceptionStatus webStatus)
        {            
            // Only these four statuses count as no connection. Everything else, including Timeout,
            // ProtocolError and even Success, maps to RecevieError; in this class it is called
            // only after a failed download.
            if (WebExceptionStatus.NameResolutionFailure == webStatus ||
                WebExceptionStatus.ReceiveFailure == webStatus ||
                WebExceptionStatus.SendFailure == webStatus ||
                WebExceptionStatus.ServerProtocolViolation == webStatus)
            {
                return ResultParamType.NotWebConnect;
            }

            return ResultParamType.RecevieError;
        }

        /// <summary>
        /// Paser Download Zip File Name
        /// </summary>
        /// <param name="url">URL</param>
        /// <returns>FileName</returns>
        protected string ParseDownloadFileName(string url)
        {
            string tmpFileName = "";

            //FileName
            Uri tmpWebURL = new Uri(url);
            int tmpSegmentsPath = tmpWebURL.Segments.Length - 1;
            if (0 < tmpSegmentsPath)
            {
                tmpFileName = tmpWebURL.Segments[tmpSegmentsPath];
            }

            return Uri.UnescapeDataString(tmpFileName);
        }

        /// <summary>
        /// Crc Filename Create EscapeDataString
        /// </summary>
        /// <param name="downloadUrl">Download NotEscape Url</param>
        /// <returns>Crc Name Escape Url</returns>
        protected string CreateCrcURL(string downloadUrl)
        {
            string tmpBaseUrl = "";

            //CrcUrl
            Uri tmpWebURL = new Uri(downloadUrl);
            tmpBaseUrl = tmpWebURL.GetLeftPart(UriPartial.Authority);
            for (int i = 0; i < tmpWebURL.Segments.Length - 1; i++)
            {
                tmpBaseUrl += tmpWebURL.Segments[i];
            }

            //FileName
            string tmpFileName = "";
            int tmpSegmentsPath = tmpWebURL.Segments.Length - 1;
            if (0 < tmpSegmentsPath)
            {
                tmpFileName = tmpWebURL.Segments[tmpSegmentsPath];
            }

            // The name is unescaped before ChangeExtension and escaped again afterwards, so its
            // characters follow EscapeDataString's encoding rather than the original URL's.
            string tmpCrcName = System.IO.Path.ChangeExtension(Uri.UnescapeDataString(tmpFileName), @"crc");
            tmpBaseUrl += Uri.EscapeDataString(tmpCrcName);

            return tmpBaseUrl;
        }

        /// <summary>
        /// Create WebProxy
        /// </summary>
        /// <returns>WebProxy</returns>
        protected IWebProxy GetWebProxy(ref AppWebUpdateCtrl ctrl)
        {
            IWebProxy webProxy = null;

            //WebServer Access
            UseProxyType tmpUseProxy = base._funcManager.ProxyType;

            // Any other proxy type leaves null, which is passed as is to CreateHttpObject. The ref
            // parameter is only read here.
            switch (tmpUseProxy)
            {
                case UseProxyType.InternetExploer:
                    webProxy = ctrl.CrateIEProxy();
                    break;

                case UseProxyType.UsePoroxyServer:
                    webProxy = ctrl.CreateProxy(_funcManager.ProxyAddress, _funcManager.ProxyPort);
                    break;
                default:
                    break;
            }

            return webProxy;
        }

        /// <summary>
        /// Delete File
        /// </summary>
        /// <returns>Result</returns>
        protected bool DeleteFile(string path)
        {
            try
            {
                if (System.IO.File.Exists(path))
                {
                    FileInfo delFileInfo = new FileInfo(path);

                    if (delFileInfo.Exists)
                    {
                        // The read-only flag is cleared first because FileInfo.Delete throws on a
                        // read-only file. The method returns true when the file is absent, and
                        // false only when an exception occurs.
                        if ((delFileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            //Readonly
                            delFileInfo.Attributes = FileAttributes.Normal;
                        }

                        //Delete
                        delFileInfo.Delete();
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Delete Folder
        /// </summary>
        protected void DeleteFolder(string path, string folder = @"extract")
        {
            try
            {
                string tmpExtractFolder = string.Empty;
                // The default "extract" targets path\extract, while an empty or null folder
                // targets path itself. Errors are printed to the console and swallowed, so callers
                // cannot tell that a delete failed.
                if (!string.IsNullOrEmpty(folder))
                {
                    tmpExtractFolder = Path.Combine(path, folder);
                }
                else
                {
                    tmpExtractFolder = path;
                }
                
                if (Directory.Exists(tmpExtractFolder))
                {
                    FileUtil.DeleteDirectory(tmpExtractFolder);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            return;
        }

        /// <summary>
        /// Builds a request with the current login ID and password from _webAccessCtrl, so the
        /// control must already exist when this is called, as CheckAppUpdateFunction ensures by
        /// creating it first.
        /// </summary>
        protected HttpWebRequest CreateHttpRequest(IWebProxy webProxy, string path)
        {
            //WebAccess 
            string tmpLoginID = _webAccessCtrl.GetCurrentLoginID();
            string tmpPassword = _webAccessCtrl.GetCurrentPassword();

            //Create WebRequest
            HttpWebRequest tmpHttpReq = _webAccessCtrl.CreateHttpObject(tmpLoginID, tmpPassword, path, webProxy);

            return tmpHttpReq;
        }
    }
}
