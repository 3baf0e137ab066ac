/*
 * Static factory that returns a new mail service and a tooltip with fixed timings.
 */
using System.Windows.Forms;
namespace Lorvolin.MaintenanceSystem.View.External
{
    /// <summary>
    /// メール送信サービス生成クラス
    /// </summary>
    public class Factory
    {
        /// <summary>
        /// MailServiceのインスタンスを返す
        /// </summary>
        /// <returns></returns>
        public static IMailService CrateMailService()
        {
            return new MailService();
        }

        public static ToolTip CreateToolTip()
        {
            // Delays are in milliseconds: 1.5 s before the first display, 1 s between tips, and
            // hidden after 2.5 s.
            return new ToolTip()
            {
                ShowAlways = true,
                InitialDelay = 1500,
                ReshowDelay = 1000,
                AutoPopDelay = 2500
            };
        }
    }
}
