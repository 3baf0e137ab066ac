/*
 * Checks the web for newer bike firmware, picks a firmware file and writes it to the bike, built
 * on the base class's application update check. CheckFirmUpdateFunction downloads two update-info
 * files, each with an older fallback, collects their entries in _firmUpdateInfos and sorts them by
 * priority. SearchUpdateFrmFileFunction then walks that list, downloading missing files and asking
 * _firmUpdateManager whether each is a usable update, before falling back to files already in the
 * local folder. The search needs the manager and list the check builds, so the two must run in
 * that order; FrmUpdateCheck and DoWebUpdateCheckWorkThread chain them over a progress range.
 * OnWebUpdate then hands off to the application update or, after confirmation, writes the firmware
 * on a worker thread behind a modal progress form, with outcomes shared through LastResultParam,
 * CheckParameter and ProgressValue.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Main.Manager.Function.WebUpdate;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 全機能バイク本体最新Firm更新チェッククラス。
    /// </summary>
    /// <remarks>
    /// 要求事項。
    /// ・コンストラクタ内部で各Managerからパラメータを取得し、子クラス側で個別にパラメータを取得しなくても良いようにしておく。
    /// </remarks>
    internal class AllWebUpdate : AppWebUpdate
    {
        /// <summary>Firm更新情報ファイル情報を格納するクラスオブジェクトフィールド（web.ini更新情報ファイル情報）</summary>
        protected FirmUpdateManager _firmUpdateManager;
        /// <summary>Firm更新ファイル情報（web.ini更新情報ファイル情報）</summary>
        private List<MaintenanceSystem.View.Utility.FrmUpdateInfo> _firmUpdateInfos;

        /// <summary>
        /// 全機能バイク本体最新Firm更新チェック用コンストラクタ。
        /// </summary>
        /// <param name="baseForm">基底となるWindowsForm。</param>
        /// <param name="iniUtil">INIファイル操作クラスオブジェクト。</param>
        /// <param name="funcManager">機能管理クラスオブジェクト。</param>
        /// <param name="connectManager">通信設定管理クラスオブジェクト。</param>
        public AllWebUpdate(Form baseForm, IniStreamFileUtil iniUtil, FunctionManager funcManager, ConnectManager connectManager)
            : base(baseForm, iniUtil, funcManager, connectManager)
        {
        }

        /// <summary>
        /// Firm更新チェック処理。
        /// </summary>
        /// <param name="startProgress">開始進捗状況。</param>
        /// <param name="endProgress">終了進捗状況。</param>
        /// <returns>true:処理成功、false:処理失敗。</returns>
        public bool FrmUpdateCheck(double startProgress = 0.0, double endProgress = 100.0)
        {
            //最終ダウンロード結果パラメータを初期化（ベースフォーム表示前になるので、この処理はSetProcessResultを使用できない）
            CheckParameter = new AppWebUpdateResultParameter();

            // Splits the range evenly between the info check and the file search; with the
            // defaults 0 and 100, half is 50, so the check reports over 0–50 and the search over
            // 50–100.
            double half = startProgress + (endProgress - startProgress) / 2;

            //全機能バイク本体最新Firmバージョン情報更新チェック
            bool res = CheckFirmUpdateFunction(startProgress, half);
            // The search only runs when the check returned true, so a NoLocalFile or network
            // result ends here with false.
            if (res)
            {
                //全機能バイク本体最新Firm更新ファイル検索終了
                res = SearchUpdateFrmFileFunction(half, endProgress);
            }

            // The returned flag is coarse; details of the outcome are left in LastResultParam and
            // CheckParameter.
            return res;
        }

        /// <summary>
        /// Firmファイル更新をチェックする処理スレッド。
        /// </summary>
        /// <param name="data">スレッドデータ。</param>
        protected override void DoWebUpdateCheckWorkThread(object data)
        {
            // Runs on the worker thread behind the progress form; the catch swallows any exception
            // so that ProgressClose below is still reached and the modal form closes.
            try
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoWebUpdateCheckWorkThread] Start");

                bool res = true;
                // Only when this flag is set does the firmware check follow the app check, with
                // progress split 0–50 for the app, 50–60 for the update info and 60–100 for the
                // file search; otherwise the app check takes the whole 0–100 range.
                if (_funcManager.IsConnectControlWithVersionError)
                {
                    res = CheckAppUpdateFunction(0.0, 50.0);
                    // A pending app update takes precedence, so the firmware steps are skipped
                    // when the app manager reports one; a null app manager counts as no app
                    // update.
                    if (_appUpdateManager == null || !_appUpdateManager.IsAppUpdate)
                    {
                        res = CheckFirmUpdateFunction(50.0, 60.0);
                        if (res)
                        {
                            // The search result is not assigned to res, so the Fail log below
                            // reflects only the app check or the info check.
                            SearchUpdateFrmFileFunction(60.0, 100.0);
                        }
                    }
                }
                else
                {
                    res = CheckAppUpdateFunction(0.0, 100.0);
                }

                // Forces the bar to full whichever branch ran, including when the firmware steps
                // were skipped.
                ProgressValue = 100.0;

                if (!res)
                {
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

            //進捗ステータスフォームを閉じる
            ProgressClose();
        }

        /// <summary>
        /// Web上に格納されているFirm更新情報ファイル情報をチェックする処理。
        /// </summary>
        /// <param name="startProgress">開始進捗状況。</param>
        /// <param name="endProgress">終了進捗状況。</param>
        /// <returns>true:正常、false:異常発生</returns>
        protected bool CheckFirmUpdateFunction(double startProgress, double endProgress)
        {
            //全機能バイク本体Firm情報ファイル（機種名、バージョン情報）Web最新情報リスト初期化
            _firmUpdateInfos = new List<MaintenanceSystem.View.Utility.FrmUpdateInfo>();
            // A fresh manager on every call; until this line has run, SearchUpdateFrmFileFunction
            // and OnFrmUpdate see a null manager and return false.
            _firmUpdateManager = new FirmUpdateManager(_iniUtil, _funcManager);

            //Web更新用クラス初期化
            _webAccessCtrl = new AppWebUpdateCtrl(_iniUtil);

            // The proxy helper receives the newly created control by reference, so this must come
            // after the assignment above.
            IWebProxy webProxy = GetWebProxy(ref _webAccessCtrl);

            // The server folder is the web path followed by the firmware info segment and the
            // update segment, joined with a slash; both info files below share it and the same
            // download folder.
            string serverUrl = string.Format("{0}{1}/{2}", _webAccessCtrl.GetPctWebPath(),
                _firmUpdateManager.GetFirmInfo(), _firmUpdateManager.GetUpdateInfo());
            string downloadDir = _funcManager.UpdateFilePath;

            // Two info files are checked in this order, each paired with an older file name that
            // GetUpdateInfos tries when the current one fails.
            var infoFiles = new FirmUpdateInfoDownloadInfo[]
            {
                new FirmUpdateInfoDownloadInfo(serverUrl, downloadDir,
                                 _firmUpdateManager.GetFirmUpdateInfoFile(), _firmUpdateManager.GetOldFirmUpdateInfoFile()),
                new FirmUpdateInfoDownloadInfo(serverUrl, downloadDir,
                                 _firmUpdateManager.GetResFirmUpdateInfoFile(), _firmUpdateManager.GetOldResFirmUpdateInfoFile()),
            };

            //ダウンロード先のフォルダでもバイクに書き込みは行わないのできれいにしとく
            DeleteFolder(downloadDir, "extract");

            //Web情報更新ファイルダウンロード主処理
            var progress = new DownloadProgress(startProgress, endProgress, infoFiles.Length * 2 + 1);

            //ダウンロード進捗状況パーセンテージイベント
            _webAccessCtrl.ProgressValueEvent += delegate(object sender, EventArgs progEvent)
            {
                // The handler is attached to the control created just above, so handlers left from
                // earlier calls stay on their old controls and do not fire here.
                ProgressEvent progressEvent = progEvent as ProgressEvent;
                if (progressEvent != null)
                {
                    // Maps the download percentage into the share reserved for the current
                    // download: with progress.Value 0, DownloadTotalProgress 20 and an event at 50
                    // percent, the value is 10.
                    var progressValue = progress.Value + progressEvent.Progress / 100.0 * progress.DownloadTotalProgress;
                    // Only moves the bar forward, so a later event with a smaller value cannot
                    // make it jump back.
                    if (ProgressValue < progressValue)
                    {
                        ProgressValue = progressValue;
                    }
                }
            };

            // With two info files the tracker has 2*2+1 = 5 steps; each GetUpdateInfos call uses
            // two of them whether or not its fallback runs, so over 0–50 the bar reaches 20 after
            // the first file and 40 after the second.
            WebExceptionStatus webStatus = WebExceptionStatus.UnknownError;
            UpdateInfoResult res = UpdateInfoResult.DownloadFailed;
            // Stops at the first file that is not Success, so res and webStatus describe that
            // file; entries already added by earlier files stay in _firmUpdateInfos.
            for (int i = 0; i < infoFiles.Length; ++i)
            {
                res = GetUpdateInfos(infoFiles[i], progress, webProxy, out webStatus);
                if (res != UpdateInfoResult.Success)
                {
                    break;
                }
            }

            // Sorting puts the highest version first, and among equal versions rescue firmware
            // before the rest, so the search below tries the best candidate first.
            if (1 < _firmUpdateInfos.Count)
            {
                _firmUpdateInfos.Sort(new FirmPriorityComparer(_funcManager));
            }

            // Snaps to the end of the range however many tracker steps were used, which covers the
            // fifth step that is never advanced.
            ProgressValue = endProgress;

            // InvalidFile is treated like Success and lets the search run on whatever was
            // collected; NoLocalFile records Success yet returns false, so FrmUpdateCheck skips
            // the search; a download failure maps webStatus to a network error.
            switch (res)
            {
                case UpdateInfoResult.InvalidFile:
                case UpdateInfoResult.Success:
                    LastResultParam = ResultParamType.Success;
                    return true;

                case UpdateInfoResult.NoLocalFile:
                    LastResultParam = ResultParamType.Success;
                    return false;

                default:
                    LastResultParam = GetDetailNetworkError(webStatus);
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFirmUpdateFunction] Not VersionInfoFile");
                    return false;
            }
        }

        /// <summary>
        /// Firm更新情報ファイルを取得する
        /// </summary>
        /// <param name="downloadInfo">ダウンロード情報</param>
        /// <param name="progress">進捗状況</param>
        /// <param name="webProxy">プロキシ</param>
        /// <param name="webStatus">ダウンロードエラー時の結果</param>
        /// <returns>更新情報取得結果</returns>
        private UpdateInfoResult GetUpdateInfos(FirmUpdateInfoDownloadInfo downloadInfo, DownloadProgress progress, IWebProxy webProxy, out WebExceptionStatus webStatus)
        {
            // Stays DownloadFailed when Download itself returns false.
            var res = UpdateInfoResult.DownloadFailed;
            string tmpFilePath = downloadInfo.UpdateInfoDownloadPath;

            //ダウンロード先のWebバージョン情報ファイルが存在したらとりあえず削除しておく
            DeleteFile(tmpFilePath);

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program,
                                       string.Format("[CheckFirmUpdateFunction] FrmUpdateInfo={0}", tmpFilePath));

            // Reserves two steps' worth of the range for this download's progress events, although
            // the Next below advances only one step.
            progress.SetDownloadSteps(2);

            HttpWebRequest webReq = CreateHttpRequest(webProxy, downloadInfo.UpdateInfoUrl);
            if (_webAccessCtrl.Download(webReq, tmpFilePath, out webStatus))
            {
                // A download that reports success but leaves no file yields NoLocalFile, which
                // also skips the fallback.
                if (System.IO.File.Exists(tmpFilePath))
                {
                    res = UpdateInfoResult.InvalidFile;

                    // Parses into a temporary list and appends to the shared list only when
                    // UpdateCheck succeeds, so a rejected file adds no entries and the result
                    // stays InvalidFile.
                    var tmpInfos = new List<MaintenanceSystem.View.Utility.FrmUpdateInfo>();
                    if (_firmUpdateManager.UpdateCheck(tmpFilePath, tmpInfos))
                    {
                        _firmUpdateInfos.AddRange(tmpInfos);
                        res = UpdateInfoResult.Success;
                    }
                }
                else
                {
                    res = UpdateInfoResult.NoLocalFile;
                }
            }

            // The local copy is removed after parsing whatever the outcome; only the parsed
            // entries are kept.
            DeleteFile(tmpFilePath);

            // Advances one step; the second is used by the Next after the fallback block, so each
            // info file always uses exactly two steps.
            progress.Next();

            // The older file is tried after DownloadFailed or InvalidFile, but not after a
            // timeout; webStatus here comes from the first Download.
            if (res != UpdateInfoResult.Success
             && res != UpdateInfoResult.NoLocalFile
             && webStatus != WebExceptionStatus.Timeout)
            {
                // WEB更新情報への格納時期と、プログラムへの格納時期が異なる場合に
                // 「最新の情報が存在しない」に該当するが、その対応として、
                // 前回リリースのWEB更新情報の確認を行う
                progress.SetDownloadSteps(1);

                // Snaps the bar to the end of the first step before the fallback download begins,
                // and this download's events now span a single step.
                ProgressValue = progress.Value;

                tmpFilePath = downloadInfo.OldUpdateInfoDownloadPath;

                //ダウンロード先のWebバージョン情報ファイルが存在したらとりあえず削除しておく
                DeleteFile(tmpFilePath);

                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program,
                                           string.Format("[CheckFirmUpdateFunction] OldFrmUpdateInfo={0}", tmpFilePath));

                webReq = CreateHttpRequest(webProxy, downloadInfo.OldUpdateInfoUrl);

                // Reset so the fallback decides the result alone; here a missing file after a
                // successful download gives DownloadFailed rather than NoLocalFile, because both
                // checks share one condition.
                res = UpdateInfoResult.DownloadFailed;
                // This second attempt overwrites webStatus, so a network error reported by the
                // caller reflects the fallback request.
                if (_webAccessCtrl.Download(webReq, tmpFilePath, out webStatus) && System.IO.File.Exists(tmpFilePath))
                {
                    res = UpdateInfoResult.InvalidFile;

                    var tmpInfos = new List<MaintenanceSystem.View.Utility.FrmUpdateInfo>();
                    if (_firmUpdateManager.UpdateCheck(tmpFilePath, tmpInfos))
                    {
                        _firmUpdateInfos.AddRange(tmpInfos);
                        res = UpdateInfoResult.Success;
                    }
                }

                DeleteFile(tmpFilePath);
            }
            progress.Next();

            // Returns one of the four results; CheckFirmUpdateFunction stops its loop on anything
            // but Success.
            return res;
        }

        /// <summary>
        /// Firm更新ファイル検索主処理（該当バージョン情報ファイルが存在する場合のみ使用可）。
        /// </summary>
        /// <param name="startProgress">開始進捗状況。</param>
        /// <param name="endProgress">終了進捗状況。</param>
        /// <returns>検索結果</returns>
        protected bool SearchUpdateFrmFileFunction(double startProgress, double endProgress)
        {
            // Preset to Failed so the null-manager return leaves that result; each later return
            // overwrites it with Cancel or Success.
            LastResultParam = ResultParamType.Failed;
            if (_firmUpdateManager == null)
            {
                return false;
            }

            // The progress handler below reads these two fields at the moment each event fires,
            // and the loop resets them for every entry.
            _StartProgress = startProgress;
            _ProgressRate = endProgress;
            string findFrm = string.Empty;
            string msgFrm = string.Empty;
            var broken = new List<string>(); // 破損しているファイル

            // A null list skips the web search and goes straight to the local folder check.
            if (_firmUpdateInfos != null)
            {
                // A new control, as in the info check, keeps this handler off any earlier control.
                _webAccessCtrl = new AppWebUpdateCtrl(_iniUtil);

                IWebProxy webProxy = GetWebProxy(ref _webAccessCtrl);

                _webAccessCtrl.ProgressValueEvent += delegate(object sender, EventArgs progEvent)
                {
                    ProgressEvent progressEvent = progEvent as ProgressEvent;
                    if (progressEvent != null)
                    {
                        // Uses whatever per-entry start and rate are set when the event arrives
                        // and, as in the info check, only ever raises ProgressValue.
                        double progressValue = _StartProgress + progressEvent.Progress * _ProgressRate;
                        if (ProgressValue < progressValue)
                        {
                            ProgressValue = progressValue;
                        }
                    }
                };

                var dir = _funcManager.UpdateFirmPath;
                var checkCount = 0;
                var findCount = _firmUpdateInfos.Count;
                // Each entry gets an equal slice of 0.8; with 4 entries the slice is 0.2, so entry
                // 0 uses 0–0.2 and entry 1 uses 0.2–0.4. With an empty list the double division
                // gives infinity, which goes unused because the loop body never runs.
                var numResult = 0.8 / findCount; // 確認作業の進捗値

                var isConfirm = true; // ダウンロードの確認ダイアログ表示済かどうか

                // Entries are visited in the order set by the sort; the loop ends at the first
                // accepted file, at a failed download, or when the manager's flag says to stop.
                foreach (var updateInfo in _firmUpdateInfos)
                {
                    // 確認処理による進捗範囲をセット
                    _StartProgress = numResult * checkCount++;
                    // checkCount was incremented on the line above, so this is the end of the same
                    // slice.
                    _ProgressRate = numResult * checkCount;

                    // ファイルのアドレスを事前に保持(ダウンロード前にセット)
                    msgFrm = System.IO.Path.Combine(_funcManager.UpdateFirmPath, ParseDownloadFileName(updateInfo.UpdateFileURL));

                    // A file already in the update folder is not downloaded again and goes
                    // straight to the manager's check.
                    if (!System.IO.File.Exists(msgFrm))
                    {
                        // 初回だけ確認ダイアログを表示
                        if (isConfirm)
                        {
                            // Cleared before the dialog, so later missing files download without
                            // asking even after this one.
                            isConfirm = false;

                            var dialogResult = DialogResult.Yes;

                            MethodInvoker msgInvoker = delegate
                            {
                                IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                                dialogResult = MessageUtil.Show(notice.FrmUpdateDownloadMessage, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            };
                            // Runs the dialog through the base form, because this method runs on a
                            // worker thread when called from DoWebUpdateCheckWorkThread;
                            // dialogResult is read after this call returns.
                            ControlUtil.SafelyOperated(_baseForm, msgInvoker);

                            // ダウンロードを中止する場合
                            if (dialogResult != DialogResult.OK)
                            {
                                // Any answer other than OK clears the candidate list, records
                                // Cancel and returns before the local folder check.
                                _firmUpdateInfos.Clear();
                                LastResultParam = ResultParamType.Cancel;
                                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[SearchUpdateFrmFileFunction] Cancel");
                                return false;
                            }
                        }

                        // On return msgFrm holds the path DownLoadExecute reports, replacing the
                        // one computed above.
                        bool ret = DownLoadExecute(dir, updateInfo.UpdateFileURL, webProxy, out msgFrm);
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[SearchUpdateFrmFileFunction] Ret={0}, Download={1}", ret, msgFrm));

                        //ダウンロードできなかったら(ダウンロードを途中でやめた場合を想定)先に進めない
                        if (!ret)
                        {
                            // A failed download ends the loop with findFrm still empty, so the
                            // local folder check below still runs.
                            break;
                        }
                    }

                    bool isBrokenFrm, isContinue;
                    // Besides deciding whether the file is usable, the manager sets two flags that
                    // govern what happens to a file it rejects.
                    bool isUpdateFrm = _firmUpdateManager.IsUpdateFrmFileCheck(msgFrm, out isBrokenFrm, out isContinue);
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[SearchUpdateFrmFileFunction] IsUpdateFrmFileCheck={0}", isUpdateFrm));
                    if (!isUpdateFrm)
                    {
                        if (isBrokenFrm)
                        {
                            // A broken file is deleted only if the user agrees; otherwise it is
                            // remembered so the local folder check does not offer it again.
                            if (IsBrokenFrmFileDeleteCheck(new List<string>() { msgFrm }))
                            {
                                DeleteFile(msgFrm);
                            }
                            else
                            {
                                broken.Add(msgFrm);
                            }
                        }

                        // When isContinue comes back false the next candidate is tried; when true
                        // the search stops without a match.
                        if (!isContinue)
                        {
                            continue;
                        }
                        break;
                    }
                    else
                    {
                        // The first accepted file ends the search, and the non-empty findFrm skips
                        // the local folder check.
                        findFrm = msgFrm;
                        break;
                    }
                }
            }

            //Firmファイルが見つかっていない場合、ローカルフォルダ内ファイル更新ファイルチェックを行う
            if (string.IsNullOrEmpty(findFrm))
            {
                // Runs when no downloaded or existing candidate was accepted, including after a
                // failed download.
                List<string> msgResult;
                _firmUpdateManager.IsUpdateFrmLocalFolderCheck(out msgResult);

                // Files the user already chose to keep are taken out of the result so they are not
                // offered for deletion a second time.
                if (msgResult != null)
                {
                    // ダウンロードを試したが破損していた可能性のあるファイルを除外する
                    foreach (var file in broken)
                    {
                        if (msgResult.Contains(file))
                        {
                            msgResult.Remove(file);
                        }
                    }

                    // The copy is what the dialog lists; if the user answers Yes, every file still
                    // in msgResult is deleted.
                    var fileList = new List<string>();
                    foreach (string file in msgResult)
                    {
                        fileList.Add(file);
                    }

                    // ファイルサイズでチェックした結果からデータの異常（破損）が検出されたかどうか
                    if (IsBrokenFrmFileDeleteCheck(fileList))
                    {
                        // データの異常（破損）が検出されたファイルを削除する
                        foreach (var file in msgResult)
                        {
                            DeleteFile(file);
                        }
                    }
                }
            }

            // Copies the manager's two update flags into CheckParameter for the caller.
            CheckParameter.IsControlUpdate = _firmUpdateManager.IsControlUpdate;
            CheckParameter.IsMotorUpdate = _firmUpdateManager.IsMotorUpdate;

            // Reached alike after a found file, a failed download or no match at all, so true here
            // means the search finished, not that an update file exists.
            LastResultParam = ResultParamType.Success;
            ProgressValue = endProgress;

            return true;
        }

        /// <summary>
        /// ダウンロードしたファイルサイズでデータの異常（破損）が検出されたかどうかの判定を行い、
        /// データの異常（破損）が検出されたファイルを一括で削除するかどうかの問い合わせ
        /// </summary>
        /// <param name="msgList">チェック結果エラー発生時の詳細情報（ファイルパス付きファイル名）</param>
        private bool IsBrokenFrmFileDeleteCheck(List<string> msgList)
        {
            // Null or empty input returns false without showing any dialog.
            if (msgList == null || 0 >= msgList.Count)
            {
                return false;
            }

            var result = DialogResult.Yes;

            //ダイアログ処理を別スレッドで処理する（非同期処理のため注意）
            MethodInvoker invoker = delegate
            {
                IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                // The path list is passed with the message so the user sees which files the answer
                // applies to.
                result = MessageUtil.Show(notice.ErrorMessage + "\n" + notice.BikeFindUpdatefileBrokenFrmMessage,
                                                        msgList,
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            };
            ControlUtil.SafelyOperated(_baseForm, invoker);

            // Only Yes counts as agreement to delete; No leaves the files in place.
            return result == DialogResult.Yes;
        }

        /// <summary>
        /// Web経由でのファームアップデート処理（更新処理完了まで待つ同期処理版）。
        /// </summary>
        protected override void OnWebUpdate()
        {
            // Any exception from either update is swallowed, and OnFrmUpdate's return value is
            // discarded; the outcome is read from LastResultParam.
            try
            {
                // When the app manager reports a pending app update, only the app update runs in
                // this call.
                if (_appUpdateManager != null && _appUpdateManager.IsAppUpdate)
                {
                    // アプリ更新を行う
                    OnAppUpdate();
                    return;
                }

                // Firmファイルを更新する
                OnFrmUpdate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Firmファイル更新確認ダイアログと、Firmファイル更新と進捗を行う
        /// </summary>
        /// <returns>ファームウェア更新処理結果</returns>
        private bool OnFrmUpdate()
        {
            // The null-manager and empty-path guards return false without touching
            // LastResultParam.
            if (_firmUpdateManager == null)
            {
                return false;
            }

            var path = _firmUpdateManager.UpdateFrmPath;
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }

            IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
            // Unlike the search dialogs, this one is shown directly, so it runs on the thread
            // calling OnWebUpdate.
            DialogResult msgResult = MessageUtil.Show
                (
                    notice.BikeFindUpdatefileConfirmMessage,
                    new List<string>() { path },
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question
                );

            // Timed from after the confirmation, so the logged duration covers the worker's run
            // while the progress form is open.
            DateTime before = DateTime.Now;

            if (msgResult == DialogResult.OK)
            {
                //進捗ステータス画面を表示する
                _progressForm = CreateProgress();
                var thread = new System.Threading.Thread(DoFrmUpdateCheckWorkThread);
                // The worker starts before ShowDialog blocks; it ends the modal form through
                // ProgressClose when it finishes.
                thread.Start(this);

                //モーダルで実行（処理結果によってベースフォームを表示するか判断させるため）
                _progressForm.ShowDialog(_baseForm);
            }
            else
            {
                // Cancel is the only path here that sets LastResultParam; after OK the method
                // returns true whatever the update result was.
                LastResultParam = ResultParamType.Cancel;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[OnFrmUpdate] Cancel");
                return false;
            }
            
            TimeSpan difference = DateTime.Now - before;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[OnFrmUpdate] AllTime={0}", difference.TotalMilliseconds));

            return true;
        }

        /// <summary>
        /// 全機能バイク本体Firmファイル更新コマンド送信処理スレッド。
        /// </summary>
        /// <param name="data">スレッドデータ。</param>
        private void DoFrmUpdateCheckWorkThread(object data)
        {
            try
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoFrmUpdateCheckWorkThread] Start");

                //バイクへの通信に失敗したらそこで終了する
                if (!_connectManager.ReConnect())
                {
                    // When reconnecting fails no update is attempted and the result is Failed.
                    LastResultParam = ResultParamType.Failed;
                }
                else
                {
                    if (!FrmUpdateExecute())
                    {
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoFrmUpdateCheckWorkThread] Fail");
                    }
                }
            }
            catch
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[DoFrmUpdateCheckWorkThread] Exception Error");
            }
            finally
            {
                // The connection is closed in every case, including after a failed reconnect or an
                // exception.
                if (_connectManager != null)
                {
                    _connectManager.Close();
                }
            }

            //進捗ステータスフォームを閉じる
            ProgressClose();
        }

        /// <summary>
        /// 全機能バイク本体Firmファイル更新コマンド送信をする実行メソッド。
        /// </summary>
        /// <returns>true:正常、false:異常復帰</returns>
        protected bool FrmUpdateExecute()
        {
            // Checked again on the worker; an empty path records Failed before any update is
            // attempted.
            var updatePath = _firmUpdateManager.UpdateFrmPath;
            if (string.IsNullOrEmpty(updatePath))
            {
                LastResultParam = ResultParamType.Failed;
                return false;
            }

            // The same file path goes to both parameter objects, each enabled, and the update
            // reports over the full 0–100 range.
            var param = new BikeUpdateParameter(new SwFirmUpdateParameter(true, updatePath), new MtFirmUpdateParameter(true, updatePath));
            return OnBikeFirmUpdate(0, 100, param);
        }

        /// <summary>
        /// バイク本体Firmファイル更新メソッド。
        /// </summary>
        /// <param name="startPos">開始進捗状況。</param>
        /// <param name="endPos">終了進捗状況。</param>
        /// <param name="param">バイト本体Firm更新処理パラメータ。</param>
        /// <returns>true:処理成功、false:処理失敗。</returns>
        protected bool OnBikeFirmUpdate(int startPos, int endPos, UpdateParameter param)
        {
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[bike FirmUpdate] OnBikeFirmUpdate Start");

            try
            {
                //バイク本体Firm更新クラスを使用する
                var update = new BikeFirmUpdate(_baseForm, _funcManager, _connectManager);

                //見つけたアップデートファイルをそのままアップデートする
                update.IncludeRescueFile = true;

                // Scales event progress into the given range: for 0 to 100 blockPos is 1.0, so an
                // event at 37 sets 37; for 20 to 60 it is 0.4, and 37 maps to 34.8.
                var blockPos = (endPos - startPos) / 100.0;
                update.ProgressValueEvent += delegate(object sender, EventArgs e)
                {
                    // The handler swallows its own exceptions, so a failed progress or message
                    // update does not propagate into the firmware write.
                    try
                    {
                        ProgressEvent progressEvent = e as ProgressEvent;
                        if (progressEvent != null)
                        {
                            var last = ProgressValue;
                            var next = startPos + blockPos * progressEvent.Progress;
                            // Ignores zero and any value not above the current bar, so the bar
                            // never moves back.
                            if (next > 0 && last < next)
                            {
                                ProgressValue = next;
                            }
                            if (!string.IsNullOrEmpty(progressEvent.Message))
                            {
                                SetProgressMessage(progressEvent.Message);
                            }
                        }
                    }
                    catch
                    {
                    }
                };

                update.UpdateFunction(param);

                var result = update.LastResultParam;
                // Write and receive errors become UpdateError, as does an exception below; that is
                // the only case where this method returns false.
                if (result == ResultParamType.ParamWriteError || result == ResultParamType.WriteError || result == ResultParamType.RecevieError)
                {
                    LastResultParam = ResultParamType.UpdateError;
                }

                // The detailed result is stored whether or not the write succeeded.
                CheckParameter.BikeUpdateResult = update.CreateResult();

                update.Dispose();
            }
            catch
            {
                // An exception anywhere in the block, including while constructing the updater,
                // also records UpdateError.
                LastResultParam = ResultParamType.UpdateError;
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[bike FirmUpdate] OnBikeFirmUpdate End");

            //明示的にありえないエラーが発生したら特定エラーを送って終了同様の動作とする。
            return (LastResultParam != ResultParamType.UpdateError);
        }

        /// <summary>
        /// Firm更新情報ファイルダウンロードに必要なURLやファイル名を格納するクラス
        /// </summary>
        private sealed class FirmUpdateInfoDownloadInfo
        {
            /// <summary>
            /// 初期化
            /// </summary>
            /// <param name="serverUrl">サーバURL</param>
            /// <param name="downloadDir">ダウンロード先ディレクトリ</param>
            /// <param name="updateInfoFileName">Firm更新情報ファイル名</param>
            /// <param name="oldUpdateInfoFileName">インターネット上で最後に公開されている過去のFirm更新情報ファイル名</param>
            public FirmUpdateInfoDownloadInfo(string serverUrl, string downloadDir, string updateInfoFileName, string oldUpdateInfoFileName)
            {
                // Both URLs join the shared server path with a slash, while local paths use
                // Path.Combine: server S and name N give S/N and a file N inside downloadDir.
                UpdateInfoUrl = string.Format("{0}/{1}", serverUrl, updateInfoFileName);
                OldUpdateInfoUrl = string.Format("{0}/{1}", serverUrl, oldUpdateInfoFileName);
                UpdateInfoDownloadPath = System.IO.Path.Combine(downloadDir, updateInfoFileName);
                OldUpdateInfoDownloadPath = System.IO.Path.Combine(downloadDir, oldUpdateInfoFileName);
            }
            /// <summary>Firm更新情報ファイルダウンロードにURL</summary>
            public string UpdateInfoUrl { get; private set; }
            /// <summary>Firm更新情報ファイル名（インターネット上で最後に公開されている過去）</summary>
            public string OldUpdateInfoUrl { get; private set; }
            /// <summary>Firm更新情報ファイルダウンロードにフルパス</summary>
            public string UpdateInfoDownloadPath { get; private set; }
            /// <summary>Firm更新情報ファイルダウンロードにフルパス  （インターネット上で最後に公開されている過去）</summary>
            public string OldUpdateInfoDownloadPath { get; private set; }
        }

        /// <summary>
        /// Firm更新情報ファイルダウンロード進捗の確認情報を格納するクラス
        /// 初期化時点で最終的な進捗状況を算出しておき、確認の進行に合わせて進捗状況を算出する。
        /// </summary>
        private sealed class DownloadProgress
        {
            /// <summary>ダウンロードの単位回数</summary>
            private int _steps = 0;

            /// <summary>
            /// 初期化
            /// </summary>
            /// <param name="start">進捗開始位置</param>
            /// <param name="end">進捗終了位置</param>
            /// <param name="totalSteps">すべてのダウンロードを終えるためのステップ数</param>
            public DownloadProgress(double start, double end, int totalSteps)
            {
                // Value starts at the range start and the download share starts at one step, so
                // progress events before the first SetDownloadSteps call still map within one
                // step.
                Start = start;
                End = end;
                TotalSteps = totalSteps;
                Value = start;
                SetDownloadSteps(1);
            }
            /// <summary>進捗開始位置</summary>
            public double Start { get; private set; }
            /// <summary>進捗終了位置</summary>
            public double End { get; private set; }
            /// <summary>ダウンロードの総回数</summary>
            public int TotalSteps { get; private set; }
            /// <summary>１ダウンロードあたりの最大進捗</summary>
            public double DownloadTotalProgress { get; private set; }
            /// <summary>現在の進捗</summary>
            public double Value { get; private set; }

            /// <summary>
            /// 進捗を進める
            /// </summary>
            /// <returns>現在の進捗</returns>
            public double Next()
            {
                // Pre-increments the step count; at or past TotalSteps it snaps to End so rounding
                // cannot leave the bar short. With Start 0, End 50 and 5 steps, the first three
                // calls give 10, 20 and 30.
                if (TotalSteps <= ++_steps)
                {
                    Value = End;
                }
                else
                {
                    Value = Start + ((End - Start) * _steps / TotalSteps);
                }
                return Value;
            }

            /// <summary>
            /// １ダウンロード完了した場合に加算するダウンロード進捗を算出する。
            /// </summary>
            /// <param name="step">何回（何ファイル）ダウンロードしたら１ダウンロード完了とするか</param>
            public void SetDownloadSteps(int step)
            {
                // The share of the range covered by the given number of steps: for the range 0–50
                // with 5 total steps, one step is 10 and two are 20.
                DownloadTotalProgress = (End - Start) * step / TotalSteps;
            }
        }

        /// <summary>
        /// Firm更新情報の優先度比較を行う
        /// <para>バージョン情報による比較を最優先する。</para>
        /// <para>同じバージョンだった場合、レスキューFirmを優先させる。</para>
        /// <para>それ以外の場合、デバイス名順とする</para>
        /// </summary>
        private sealed class FirmPriorityComparer : IComparer<MaintenanceSystem.View.Utility.FrmUpdateInfo>
        {
            /// <summary>機能管理クラスオブジェクト</summary>
            private readonly FunctionManager _manager;

            /// <summary>
            /// 初期化
            /// </summary>
            /// <param name="manager">機能管理クラスオブジェクト</param>
            public FirmPriorityComparer(FunctionManager manager)
            {
                _manager = manager;
            }

            /// <summary>
            /// Firm更新情報の優先度比較を行う
            /// </summary>
            /// <param name="info1">比較対象のFirm更新情報</param>
            /// <param name="info2">比較対象のFirm更新情報</param>
            /// <returns>比較結果</returns>
            public int Compare(MaintenanceSystem.View.Utility.FrmUpdateInfo info1, MaintenanceSystem.View.Utility.FrmUpdateInfo info2)
            {
                // バージョン情報比較
                var verCompare = ToInt(info2.FrmVersion) - ToInt(info1.FrmVersion);

                // verCompare is info2 minus info1, so the higher version sorts first: versions 105
                // and 110 give 5, placing info2 ahead.
                if (verCompare != 0)
                {
                    return verCompare;
                }

                // 通常のFirmよりレスキューFirmを優先
                bool isRescue1 = _manager.IsRescueFirmFile(info1.DeviceName);
                bool isRescue2 = _manager.IsRescueFirmFile(info2.DeviceName);
                // A rescue entry sorts before a non-rescue one of the same version.
                if (isRescue1 && !isRescue2)
                {
                    return -1;
                }
                if (isRescue2 && !isRescue1)
                {
                    return 1;
                }

                // Both or neither entry is rescue, so device name order breaks the tie.
                return string.Compare(info1.DeviceName, info2.DeviceName);
            }

            /// <summary>
            /// 文字列のバージョン情報を数値型に変換する。
            /// </summary>
            /// <param name="value">バージョン文字列</param>
            /// <returns>変換可の場合は数値</returns>
            private int ToInt(string value)
            {
                var num = 0;
                try
                {
                    // Tries decimal first and falls back to hexadecimal, so "0110" reads as 110
                    // while "01A0" reads as 416; a string that is neither throws from the
                    // fallback, and List.Sort reports that as an InvalidOperationException.
                    num = int.Parse(value);
                }
                catch
                {
                    num = int.Parse(value, System.Globalization.NumberStyles.HexNumber);
                }
                return num;
            }
        }

        /// <summary>
        /// Firm更新情報ファイルダウンロード結果
        /// </summary>
        private enum UpdateInfoResult
        {
            /// <summary>ダウンロード失敗</summary>
            DownloadFailed = 0,
            /// <summary>ローカルファイル無し</summary>
            NoLocalFile = 1,
            /// <summary>Firm更新情報ファイルが無効</summary>
            InvalidFile = 2,
            /// <summary>成功</summary>
            Success = 3,
        }
    }
}
