/*
 * Starts an executable from the entry assembly's directory as a child process, tracks it, and lets
 * subclasses and subscribers hook each stage of the launch. ExecuteProcess runs the stages in
 * order: file check, PreProcessStarted, the SetStartInfo hook, PreProcessExited, start and idle
 * wait, then OnStarted and ProcessStarted. Launch, wait and kill share one lock around the tracked
 * process field. The exit handler runs on the thread that raises Process.Exited, calls OnExited
 * and ProcessExited, and then clears the field. Disposal kills a process that is still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Lorvolin.ApplicationFramework;

namespace Lorvolin.MaintenanceSystem.View.External
{
    /// <summary>
    /// 外部アプリケーション連携機能
    /// </summary>
    public abstract class ExternalAppService : ServiceBase
    {
        /// <summary>
        /// The launched process. It is set only after a successful start and idle wait, and reset
        /// to null by the exit handler or when the start hooks throw.
        /// </summary>
        private Process _process;

        /// <summary>
        /// When true, the launch sleeps only 10 ms after Start. Otherwise it sleeps 300 ms and then
        /// waits for the process to reach input idle.
        /// </summary>
        private readonly bool _skipWaitIdle;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="exeFileName">起動する実行ファイル名</param>
        protected ExternalAppService(string exeFileName)
            : this(exeFileName, false)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="exeFileName">起動する実行ファイル名</param>
        /// <param name="skipWaitIdle">起動後の待機処理を行わないならtrue</param>
        protected ExternalAppService(string exeFileName, bool skipWaitIdle)
        {
            this.ExeFileName = exeFileName;
            _skipWaitIdle = skipWaitIdle;
        }

        /// <summary>
        /// マネージリソースを破棄する
        /// </summary>
        /// <remarks>
        /// 実行中の外部プロセスが残っていれば強制終了します。
        /// </remarks>
        protected override void OnDisposeManagedResource()
        {
            try
            {
                // Kill is skipped for a process that has already exited, and any error here is
                // swallowed so base disposal still runs.
                if (_process != null && !_process.HasExited)
                {
                    _process.Kill();
                }
            }
            catch (Exception)
            { }

            base.OnDisposeManagedResource();
        }

        /// <summary>
        /// 外部アプリケーションの終了ハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Process_Exited(object sender, EventArgs e)
        {
            try
            {
                // This runs without taking the shared lock. Exceptions from the hook or from
                // subscribers are swallowed so that the field reset below still happens.
                this.OnExited();
                EventHandler handler = ProcessExited;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
            catch (Exception)
            { }

            // The field is cleared only when the exiting process is still the tracked one, so a
            // late exit from an earlier launch does not drop a newer process.
            if (ReferenceEquals(sender, _process))
            {
                _process = null;
            }
        }

        /// <summary>
        /// 外部プロセス
        /// </summary>
        public Process Process
        {
            get
            {
                lock (_lockObj)
                {
                    return _process;
                }
            }
        }

        /// <summary>
        /// 外部プロセスの終了コードを取得する
        /// </summary>
        /// <value>外部プロセスが実行されていない場合-1</value>
        public int ExitCode
        {
            get
            {
                lock (_lockObj)
                {
                    // Returns -1 whenever no process is tracked, which includes after the exit
                    // handler has cleared the field. Process.ExitCode itself throws while the
                    // process is still running.
                    return _process == null ? -1 : _process.ExitCode;
                }
            }
        }

        /// <summary>
        /// 外部アプリケーションが起動した場合に発生する
        /// </summary>
        public event EventHandler ProcessStarted;

        /// <summary>
        /// 外部アプリケーションが終了した場合に発生する
        /// </summary>
        public event EventHandler ProcessExited;

        /// <summary>
        /// 外部プロセスの開始前処理の前に発生する
        /// </summary>
        public event EventHandler PreProcessStarted;

        /// <summary>
        /// 外部プロセスの開始前処理の後に発生する
        /// </summary>
        public event EventHandler PreProcessExited;

        /// <summary>
        /// Launches with the Normal window style.
        /// </summary>
        public void ExecuteProcess()
        {
            ExecuteProcess(ProcessWindowStyle.Normal);
        }

        /// <summary>
        /// 外部アプリケーションを起動する
        /// </summary>
        /// <param name="windowStyle">起動ウィンドウスタイル</param>
        public void ExecuteProcess(ProcessWindowStyle windowStyle)
        {
            lock (_lockObj)
            {
                try
                {
                    Process p = new Process();
                    p.StartInfo.FileName = ExeFullPath;
                    p.StartInfo.WindowStyle = windowStyle;

                    // Fails before any event fires. This ServiceException passes through the outer
                    // catch without being wrapped.
                    if (!File.Exists(p.StartInfo.FileName))
                    {
                        throw new ServiceException("file not found", unchecked((int)0x8007007E));
                    }

                    {
                        EventHandler handler = PreProcessStarted;
                        if (handler != null)
                        {
                            handler(this, EventArgs.Empty);
                        }
                    }

                    // Once SetStartInfo has been called, PreProcessExited is raised whether it
                    // throws or returns, so the end event pairs with PreProcessStarted in both
                    // cases.
                    try
                    {
                        this.SetStartInfo(p.StartInfo);
                    }
                    catch (Exception err)
                    {
                        EventHandler handler = PreProcessExited;
                        if (handler != null)
                        {
                            handler(this, EventArgs.Empty);
                        }

                        throw err;
                    }

                    {
                        EventHandler handler = PreProcessExited;
                        if (handler != null)
                        {
                            handler(this, EventArgs.Empty);
                        }
                    }

                    // A subclass can clear FileName in SetStartInfo. Arguments is then given to
                    // Process.Start as the file to open, and the result is neither tracked nor
                    // watched for exit.
                    if(string.IsNullOrEmpty(p.StartInfo.FileName)){
                        Process.Start(p.StartInfo.Arguments);
                    }
                    else
                    {
                        // Exit notification is enabled and hooked before Start, so a process that
                        // ends quickly still reaches the exit handler.
                        p.EnableRaisingEvents = true;
                        p.Exited += Process_Exited;
                        p.Start();
                        if (_skipWaitIdle)
                        {
                            Thread.Sleep(10);
                        }
                        else
                        {
                            // The fixed sleep comes before WaitForInputIdle. WaitForInputIdle
                            // throws for a process without a graphical interface, and that error
                            // is wrapped as ServiceException by the outer catch.
                            Thread.Sleep(300);
                            p.WaitForInputIdle();
                        }

                        // The process is stored only after the wait. Until then, Process,
                        // JoinProcess and KillProcess block on the same lock.
                        _process = p;
                    }
                    try
                    {
                        this.OnStarted();
                        EventHandler handler = ProcessStarted;
                        if (handler != null)
                        {
                            handler(this, EventArgs.Empty);
                        }
                    }
                    catch (Exception)
                    {
                        // If OnStarted or a ProcessStarted subscriber throws, the tracked process
                        // is killed and cleared before the original exception propagates.
                        if (_process != null && !_process.HasExited)
                        {
                            _process.Kill();
                        }
                        _process = null;

                        throw;
                    }
                }
                catch (ServiceException)
                {
                    throw;
                }
                catch (Exception err)
                {
                    // Any other failure is wrapped with the current method, so callers of
                    // ExecuteProcess see only ServiceException.
                    throw new ServiceException(err.Message, MethodBase.GetCurrentMethod(), err);
                }
            }
        }

        /// <summary>
        /// 外部アプリケーションの終了を待機する
        /// </summary>
        public void JoinProcess()
        {
            lock (_lockObj)
            {
                try
                {
                    // Holds the shared lock for the whole wait, so ExecuteProcess and KillProcess
                    // on this instance block until the process exits. The exit handler does not
                    // take the lock and still runs.
                    if (_process != null)
                    {
                        _process.WaitForExit();
                    }
                }
                catch (ServiceException)
                {
                    throw;
                }
                catch (Exception err)
                {
                    throw new ServiceException(err.Message, MethodBase.GetCurrentMethod(), err);
                }
            }
        }

        /// <summary>
        /// 外部アプリケーションの終了を指定待機時間内で待機する
        /// </summary>
        /// <param name="millisecondsTimeout">待機する終了までの時間</param>
        /// <returns>外部アプリケーションが終了した場合true</returns>
        public bool JoinProcess(int millisecondsTimeout)
        {
            lock (_lockObj)
            {
                try
                {
                    if (_process != null)
                    {
                        // Returns true immediately when no process is tracked, for example before
                        // any launch or after the exit handler has run. Otherwise, false means the
                        // timeout elapsed while the process was still running.
                        return _process.WaitForExit(millisecondsTimeout);
                    }
                    else
                    {
                        return true;
                    }
                }
                catch (ServiceException)
                {
                    throw;
                }
                catch (Exception err)
                {
                    throw new ServiceException(err.Message, MethodBase.GetCurrentMethod(), err);
                }
            }
        }

        /// <summary>
        /// 外部アプリケーションを強制終了する
        /// </summary>
        /// <remarks>ユーザ入力で確認なしで使用しないでください</remarks>
        public void KillProcess()
        {
            lock (_lockObj)
            {
                try
                {
                    // Does nothing when no process is tracked. Errors from Kill are wrapped as
                    // ServiceException.
                    if (_process != null)
                    {
                        _process.Kill();
                    }
                }
                catch (ServiceException)
                {
                    throw;
                }
                catch (Exception err)
                {
                    throw new ServiceException(err.Message, MethodBase.GetCurrentMethod(), err);
                }
            }
        }

        /// <summary>
        /// 外部アプリケーションの実行ファイル名を取得する
        /// </summary>
        public string ExeFileName { get; protected set; }

        /// <summary>
        /// 外部アプリケーションの実行ファイルのフルパスを取得する
        /// </summary>
        public string ExeFullPath
        {
            get
            {
                // Resolves ExeFileName against the directory of the entry assembly. For example,
                // tool.exe with the entry assembly at C:\App\Main.exe gives C:\App\tool.exe. An
                // absolute ExeFileName is returned unchanged by Path.Combine.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), this.ExeFileName);
            }
        }
        
        /// <summary>
        /// 外部アプリケーション起動前に呼び出される
        /// </summary>
        protected virtual void SetStartInfo(ProcessStartInfo startInfo)
        {
        }

        /// <summary>
        /// 外部アプリケーションが起動した場合に呼び出される
        /// </summary>
        protected virtual void OnStarted()
        {

        }

        /// <summary>
        /// 外部アプリケーションが終了した場合に呼び出される
        /// </summary>
        protected virtual void OnExited()
        {

        }
    }
}
