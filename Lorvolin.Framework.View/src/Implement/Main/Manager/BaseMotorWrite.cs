/*
 * Base for managers that write to the motor behind a modal progress dialog. OnUpdate takes the
 * barcode text from the request, builds a 0 to 100 percent dialog, starts DoUpdateWorkThread on a
 * new thread and then blocks in ShowDialog until the worker closes the dialog. The worker
 * reconnects, runs the derived UpdateFunction, closes the connection in a finally block and then
 * closes the dialog. The outcome crosses threads through LastResultParam, which OnUpdate copies
 * into e.Data together with the connection's last result once the dialog returns.
 */
using Lorvolin.Framework.View.Implement.Main;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// モーターソフトウェア書込み系マネージャーのベースクラス
    /// </summary>
    /// <remarks>
    /// 進捗表示フォームの表示まで行う。
    /// </remarks>
    class BaseMotorWrite : BaseProgressCheck
    {
        #region フィールド

        /// <summary>
        /// Barcode text taken from the request by OnUpdate and read by a derived UpdateFunction on
        /// the worker thread; it is null when the request carried a null value.
        /// </summary>
        protected string _barcodeValue;
        #endregion

        #region バーチャルメソッド

        /// <summary>
        /// インスタンスを生成する
        /// </summary>
        /// <param name="baseForm">親画面</param>
        /// <param name="funcManager">機能マネージャのインスタンス</param>
        /// <param name="connectManager">接続マネージャのインスタンス</param>
        public BaseMotorWrite(Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
            : base(baseForm, funcManager, connectManager)
        {
        }
        #endregion

        /// <summary>
        /// 更新処理を実行する。
        /// </summary>
        /// <param name="e">取得データ</param>
        public virtual void OnUpdate(ref RequestEventArgs e)
        {
            // Reset to Success first, so a run ends as Success unless the worker or a derived
            // class records a failure.
            LastResultParam = ResultParamType.Success;

            //パラメータ引数解析
            try
            {
                // If e.Data is not a ResultParameter, param is null and the next line throws; a
                // non-string Value throws on the cast; both cases land in the catch below.
                ResultParameter param = e.Data as ResultParameter;
                _barcodeValue = (string)param.Value;
            }
            catch
            {
                LastResultParam = ResultParamType.ParameterError;
                e.Data = new ResultParameter(LastResultParam);
                return;
            }

            try
            {
                //進捗状況画面作成
                _progressForm = new Lorvolin.Framework.View.Implement.Dialog.ProgressFormNormal();
                _progressForm.Title = _funcManager.ApplicationTitle;
                _progressForm.Message1 = Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateMainArea().ProgressWaitMessage;
                _progressForm.Message2 = string.Empty;
                _progressForm.UnitText = Resource.Factory.ResourceFactory.GetMainFormStringManager().CreateUnit().Percent;
                _progressForm.VisibleUnitText = true;
                _progressForm.Minimum = 0;
                _progressForm.Maximum = 100;
                _progressForm.Value = 0;
                _progressForm.CancelButtonVisible = false;

                //処理は別スレッドで、完了後、画面を閉じます。  
                System.Threading.Thread thread = new System.Threading.Thread(DoUpdateWorkThread);
                thread.Start(this);

                // The thread is started before ShowDialog so the worker runs while this modal call
                // blocks; control returns here only after the worker calls ProgressClose.
                _progressForm.ShowDialog(_baseForm);

                e.Data = new ResultParameter(LastResultParam, _connectManager.LastResult);
            }
            catch
            {
            }
        }

        /// <summary>
        /// スレッドの処理
        /// </summary>
        /// <param name="data">データ</param>
        private void DoUpdateWorkThread(object data)
        {
            try
            {
                try
                {
                    //基台へ再接続
                    if (!_connectManager.ReConnect())
                    {
                        LastResultParam = ResultParamType.Failed;
                    }
                    else
                    {
                        // The bool returned here is not read; results reach OnUpdate only through
                        // LastResultParam.
                        UpdateFunction();
                    }
                }
                catch
                {
                    LastResultParam = ResultParamType.Failed;
                }
            }
            finally
            {
                if (_connectManager != null)
                {
                    _connectManager.Close();
                }
            }
            ProgressClose();
        }

        /// <summary>
        /// 派生クラスの実際の更新処理を実行する。
        /// </summary>
        /// <returns>成否</returns>
        protected virtual bool UpdateFunction()
        {
            return true;
        }
    }
}
