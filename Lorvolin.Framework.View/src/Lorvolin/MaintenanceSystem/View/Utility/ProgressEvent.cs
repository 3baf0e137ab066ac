/*
 * Event data carrying either a progress percentage or a text message; whichever constructor is
 * used, the other property keeps its default.
 */
using System;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    /// <summary>
    /// 進捗通知イベント。進捗(0～100)かメッセージのどちらかを運ぶ。
    /// </summary>
    public class ProgressEvent : EventArgs
    {
        /// <summary>進捗(0～100)。メッセージ通知では0。</summary>
        public double Progress { get; private set; }

        /// <summary>表示メッセージ。進捗通知では null。</summary>
        public string Message { get; private set; }

        /// <summary>
        /// 進捗通知
        /// </summary>
        public ProgressEvent(double progress)
        {
            Progress = progress;
        }

        /// <summary>
        /// メッセージ通知
        /// </summary>
        public ProgressEvent(string message)
        {
            // Progress stays 0 here, so a non-null Message is what marks a message notice.
            Message = message;
        }
    }
}
