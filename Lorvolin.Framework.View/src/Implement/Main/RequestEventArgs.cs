using System;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// 要求イベントデータ
    /// </summary>
    /// <remarks>
    /// RequestEventHandler passes it by ref, so a handler answers its sender by setting Data
    /// (for example a ResultParameter).
    /// </remarks>
    public class RequestEventArgs : EventArgs
    {
        /// <summary>
        /// コンストラクタ（要求種別：未定義）
        /// </summary>
        public RequestEventArgs()
            : this(RequestEventType.Undefined, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="eventType">要求種別</param>
        public RequestEventArgs(RequestEventType eventType)
            : this(eventType, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="eventType">要求種別</param>
        /// <param name="data">要求データ</param>
        public RequestEventArgs(RequestEventType eventType, object data)
        {
            this.EventType = eventType;
            this.Data = data;
        }

        /// <summary>
        /// 要求種別を取得します。
        /// </summary>
        public RequestEventType EventType { get; private set; }

        /// <summary>
        /// 要求データ（結果）を取得・設定します。
        /// </summary>
        public object Data { get; set; }
    }
}
