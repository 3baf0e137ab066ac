/*
 * Runs one diagnosis pass. OnCheck takes a date from the request and resets the diagnosis data
 * held by the function manager. It then hands the work to a background thread while a modal
 * progress dialog blocks the caller. The worker reconnects, runs the overridable CheckFunction,
 * closes the connection and calls ProgressClose. OnCheck then packs LastResultParam and
 * CheckParameter into e.Data. Subclasses supply the actual checks through CheckFunction and the
 * empty virtual hooks.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 診断チェック基底クラス
    /// </summary>
    internal class BaseDiagnosisCheck : BaseProgressCheck
    {
        #region public メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="baseForm">親フォーム</param>
        /// <param name="funcManager">機能マネージャ</param>
        /// <param name="connectManager">接続マネージャ</param>
        public BaseDiagnosisCheck(Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
            : base(baseForm, funcManager, connectManager)
        {
        }

        /// <summary>
        /// 診断用チェック呼び出し
        /// </summary>
        /// <param name="e">要求情報クラス</param>
        /// <returns>成功=true/失敗=false</returns>
        public bool OnCheck(ref RequestEventArgs e)
        {
            // 診断日時を取得
            this.DignosisCheckTime = this.GetDateTime(ref e);

            // Reset before every run. In this class only the worker's catch sets it to Failed, so
            // without this reset a Failed from an earlier run would be reported again.
            this.LastResultParam = ResultParamType.Success;

            // 機能マネージャのデータを初期化
            this._funcManager.BatteryControl.ClearForDiagnosis();
            this._funcManager.MotorControl.ClearForDiagnosis();
            this._funcManager.ConnectionControl.ClearForDiagnosis();
            this._funcManager.DiagnosisManager.ClearForDiagnosis();
            // The time copied here is the one GetDateTime chose: the request's date, or the local
            // clock if none could be read.
            this._funcManager.DiagnosisManager.DignosisCheckTime = this.DignosisCheckTime;

            // A new dialog is built for each run and shows a percentage on a 0 to 100 scale,
            // starting at 0.
            this._progressForm = new Lorvolin.Framework.View.Implement.Dialog.ProgressFormNormal();
            this._progressForm.Title = this._funcManager.ApplicationTitle;
            this._progressForm.Message1 = ResourceFactory.GetMainFormStringManager().CreateMainArea().ProgressWaitMessage;
            this._progressForm.Message2 = string.Empty;
            this._progressForm.UnitText = ResourceFactory.GetMainFormStringManager().CreateUnit().Percent;
            this._progressForm.VisibleUnitText = true;
            this._progressForm.Minimum = 0.0;
            this._progressForm.Maximum = 100.0;
            this._progressForm.Value = 0.0;

            try
            {
                // チェック用情報クラスを作成
                this.CheckParameter = new DiagnosisCheckResultParameter(this._connectManager);

                // The thread is started before ShowDialog because ShowDialog blocks this thread
                // until the dialog closes. The argument passed to the thread is never read.
                Thread thread = new Thread(new ParameterizedThreadStart(this.DoCheckWorkThread));
                thread.Start(this);

                this._progressForm.ShowDialog(this._baseForm);

                // On entry e.Data carried the request date; here it is overwritten with the
                // outcome, so callers read the result from the same property.
                e.Data = new ResultParameter(this.LastResultParam, this.CheckParameter);
                if (this.LastResultParam != ResultParamType.Success)
                {
                    return false;
                }
            }
            catch
            {
                // If the exception came before the line that sets e.Data, e.Data still holds the
                // request input when false is returned.
                return false;
            }

            return true;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// チェック用情報クラス　プロパティ
        /// </summary>
        public DiagnosisCheckResultParameter CheckParameter
        {
            get;
            // Replaced by a new object on every OnCheck run, built from the connection manager
            // before the worker starts.
            set;
        }

        /// <summary>
        /// 診断日時 プロパティ
        /// </summary>
        public DateTime DignosisCheckTime
        {
            get;
            // Set only by OnCheck, at the start of each run.
            private set;
        }

        #endregion プロパティ

        #region protected メソッド

        /// <summary>
        /// クライアントから送られた日時を取得する
        /// </summary>
        /// <param name="e">EventArgs 日時が入っていることを期待</param>
        /// <returns>クライアントからの日時</returns>
        protected DateTime GetDateTime(ref RequestEventArgs e)
        {
            // Fallback value. If e.Data is not a ResultParameter, or its Value is not a DateTime
            // so the cast throws, the local current time is returned. Example: a Value holding a
            // string throws InvalidCastException, the empty catch swallows it, and Now is
            // returned.
            DateTime dateTime = DateTime.Now;
            try
            {
                ResultParameter eve = e.Data as ResultParameter;

                if (eve != null)
                {
                    dateTime = (DateTime)eve.Value;
                }
            }
            catch
            {
            }

            return dateTime;
        }

        /// <summary>
        /// 診断機工程メソッド
        /// </summary>
        /// <param name="data">使用しない</param>
        private void DoCheckWorkThread(object data)
        {
            try
            {
                try
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Start");

                    // Runs on the worker thread, so the reconnect and every check below happen off
                    // the UI thread while the dialog is shown.
                    this._connectManager.ReConnect();

                    if (!this.CheckFunction())
                    {
                        // A false return is only logged. It does not change LastResultParam here,
                        // so the run can still report Success.
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Fail");
                    }
                }
                catch
                {
                    // An exception from ReConnect or CheckFunction fails the run; the connection is
                    // still closed and the dialog still closed below.
                    this.LastResultParam = ResultParamType.Failed;
                    // The exception itself is not logged, only this marker.
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Exception Error");
                }
            }
            finally
            {
                if (this._connectManager != null)
                {
                    // Placed in finally so the connection is closed whether the checks succeed,
                    // fail or throw.
                    this._connectManager.Close();
                }
            }

            // Reached on both the normal and the exception path. It is the worker's only step that
            // touches the dialog OnCheck is waiting on.
            this.ProgressClose();
        }
        #endregion protected メソッド

        #region Virtual メソッド

        /// <summary>
        /// 機能のチェック処理
        /// </summary>
        /// <returns>成功=true/失敗=false</returns>
        protected virtual bool CheckFunction()
        {
            // Default: no checks at all, reported as success. Subclasses override this to do the
            // work on the worker thread.
            return true;
        }

        /// <summary>
        /// （仮想関数）バッテリー制御の異常確認
        /// </summary>
        /// <param name="isConnection">通信が接続できるか(true:通信が接続できる、false:通信が接続できない)</param>
        protected virtual void CheckBatteryControlError(bool isConnection)
        {
        }

        /// <summary>
        /// （仮想関数）通信の異常を確認
        /// </summary>
        protected virtual void CheckConnectionControlError()
        {
        }

        /// <summary>
        /// （仮想関数）アシストユニット制御の異常確認
        /// </summary>
        /// <param name="isMotor">（true:モータ、false:500系モータ）</param>
        protected virtual void CheckMotorControlError(bool isMotor)
        {
        }
        #endregion Virtual メソッド
    }
}
