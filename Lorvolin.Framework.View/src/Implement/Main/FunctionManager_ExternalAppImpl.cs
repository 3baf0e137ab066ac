/*
 * Starts an external application service, such as the mail service, and tracks its lifetime.
 * ProcessStart stores the service in _externalService, subscribes the start and exit handlers, and
 * runs it. The handlers then act on the stored service, and OnProcessFinished releases it if it is
 * a mail service, either when it exits or when starting fails.
 */
using System;

using Lorvolin.MaintenanceSystem.View.External;
using Lorvolin.ApplicationFramework;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// 外部アプリ起動
    /// </summary>
    public partial class FunctionManager
    {
        #region 外部アプリ起動メソッド

        /// <summary>
        /// プロセスを開始します。
        /// </summary>
        /// <param name="service">外部アプリケーションサービス</param>
        /// <returns>failed:false success:true</returns>
        protected bool ProcessStart(IExternalAppService service)
        {
            int flag = 0;
            // The field is overwritten on each call, so the handlers act on the most recently
            // started service rather than on the event's sender.
            _externalService = service;

            // 外部アプリケーション起動イベント
            _externalService.ProcessStarted += OnProcessStarted;

            // 外部アプリケーション終了イベント
            _externalService.ProcessExited += OnProcessCompleted;

            try
            {
                _externalService.ExecuteProcess();
            }
            catch (ServiceException se)
            {
                OnProcessFinished(_externalService);
                // Any exception releases the service through OnProcessFinished before the flag is
                // chosen. HResult -2147024770 selects flag 2 and anything else selects flag 1, but
                // both return false.
                if (se.HResult == -2147024770)
                {
                    flag = 2;
                }
                else
                {
                    flag = 1;
                }
            }
            catch (Exception)
            {
                OnProcessFinished(_externalService);
                flag = 1;
            }

            if (flag == 1)
            {
                return false;
            }
            else if (flag == 2)
            {
                // No application
                return false;
            }
            return true;
        }

        /// <summary>
        /// 外部アプリケーション起動イベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント</param>
        protected void OnProcessStarted(object sender, EventArgs e)
        {
            // Events whose sender is not an IExternalAppService are ignored.
            IExternalAppService service = sender as IExternalAppService;

            if (service == null)
            {
                return;
            }

            // 起動アプリケーションのアクティブ処理
            OnProcessActive(_externalService);
        }

        /// <summary>
        /// 外部アプリケーション終了イベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント</param>
        protected void OnProcessCompleted(object sender, EventArgs e)
        {
            IExternalAppService service = sender as IExternalAppService;

            if (service == null)
            {
                return;
            }

            // 起動アプリケーション終了処理
            OnProcessFinished(_externalService);
        }

        /// <summary>
        /// 外部アプリケーションが起動時に呼ばれます。
        /// </summary>
        /// <param name="service">外部アプリケーションサービス</param>
        protected void OnProcessActive(IExternalAppService service)
        {
        }

        /// <summary>
        /// 外部アプリケーションが終了時に呼ばれます。
        /// 外部アプリケーションのプロセスを解放します。<br/>
        /// </summary>
        /// <param name="service">外部アプリケーションサービス</param>
        protected void OnProcessFinished(IExternalAppService service)
        {
            // Only services that implement IMailService have anything to release; other services
            // are left as they are.
            IMailService mailService = service as IMailService;
            if (mailService != null)
            {
                mailService.Finish();
            }
        }

        #endregion
    }
}
