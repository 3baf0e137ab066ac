using System;

namespace Lorvolin.MaintenanceSystem.View.External
{
    /// <summary>
    /// 外部アプリケーション連携機能のインタフェース
    /// </summary>
    public interface IExternalAppService
    {
        /// <summary>外部アプリケーションが起動した場合に発生する</summary>
        event EventHandler ProcessStarted;

        /// <summary>外部アプリケーションが終了した場合に発生する</summary>
        event EventHandler ProcessExited;

        /// <summary>外部アプリケーションを起動する</summary>
        void ExecuteProcess();
    }

    /// <summary>
    /// メール送信アプリケーション連携機能のインタフェース
    /// </summary>
    public interface IMailService : IExternalAppService
    {
        /// <summary>添付ファイルのパス</summary>
        string AttachMent { get; set; }

        /// <summary>送信後の後処理</summary>
        void Finish();
    }
}
