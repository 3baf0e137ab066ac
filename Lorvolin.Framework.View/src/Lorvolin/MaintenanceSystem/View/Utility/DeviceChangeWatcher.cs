/*
 * Watches device-change messages through a WH_CALLWNDPROC hook installed for the thread that calls
 * Begin, so Begin must run on the thread whose windows receive those messages. The hook procedure
 * turns each WM_DEVICECHANGE into a DeviceChangeEventArgs and adds it to a queue. A background
 * thread polls that queue and raises DeviceChanged, so handlers run on that thread rather than on
 * the hooked thread. The hook, the queue and the handler delegate are static and shared by all
 * instances, and only the instance whose Begin installed the hook disposes it in End.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Runtime.InteropServices;


namespace Lorvolin.MaintenanceSystem.View.Utility
{
    /// <summary>
    /// USBデバイス着脱監視クラス
    /// </summary>
    public class DeviceChangeWatcher
        : IDisposable
    {
        #region フィールド

        /// <summary>
        /// Win32Hook
        /// </summary>
        private static Win32Hook _hook = null;

        /// <summary>
        /// 監視スレッド
        /// </summary>
        private Thread _thread;

        /// <summary>
        /// 終了フラグ
        /// </summary>
        private bool _endThread;

        /// <summary>
        /// イベントキュー
        /// </summary>
        private static Queue<DeviceChangeEventArgs> _eventQueue = new Queue<DeviceChangeEventArgs>();

        /// <summary>
        /// フックオーナーか判定するフラグ
        /// </summary>
        private bool _hookOwner;

        /// <summary>
        /// 変化検知をユーザー側に通知するイベント
        /// </summary>
        private static DeviceChangeEventHandler _eventHandler = null;

        /// <summary>
        /// Windows Messageのコード
        /// </summary>
        private const uint WM_DEVICECHANGE = 0x0219;            // デバイス変化

        /// <summary>
        /// デバイスのタイプを表すコード
        /// </summary>
        private const uint DBT_DEVTYP_VOLUME = 0x00000002;      // ボリューム

        #endregion

        #region 構造体

        /// <summary>
        /// Device Broadcast Header構造体
        /// </summary>
        private struct DEV_BROADCAST_HDR
        {
            /// <summary>
            /// Field order and sizes follow the native header, and PtrToStructure reads the fields
            /// in this order, so reordering them breaks reading.
            /// </summary>
            public uint dbch_size;              // バッファサイズ
            public uint dbch_devicetype;        // デバイスの種類
            public uint dbch_reserved;          // 予約
        }

        /// <summary>
        /// Device Broadcast Volume構造体
        /// </summary>
        private struct DEV_BROADCAST_VOLUME
        {
            public uint dbcv_size;              // バッファサイズ
            public uint dbcv_devicetype;        // デバイスの種類
            public uint dbcv_reserved;          // 予約
            /// <summary>
            /// Holds one bit per drive letter with bit 0 as A, so a mask of 0x10 names drive E.
            /// </summary>
            public uint dbcv_unitmask;          // 論理ドライブ番号
            public uint dbcv_flags;             // フラグ
        }

        #endregion

        #region システムコール

        /// <summary>
        /// スレッドのID取得
        /// </summary>
        /// <returns>スレッドのID</returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetCurrentThreadId();

        #endregion

        #region デストラクタ

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~DeviceChangeWatcher()
        {
            //終了
            End();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposeメソッド
        /// </summary>
        void IDisposable.Dispose()
        {
            //終了
            End();
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 監視&イベント通知開始
        /// </summary>
        /// <returns></returns>
        public bool Begin()
        {
            //登録済み確認
            if (_hook != null)
            {
                // Because the hook is static, a second watcher, or a second Begin on the same one,
                // gets false. It then starts no thread and does not own the hook.
                return false;
            }

            //フックプロシージャ登録
            _hook = new Win32Hook(Win32Hook.HookType.WH_CALLWNDPROC, new Win32Hook.HookProc(CallWndProc), IntPtr.Zero, GetCurrentThreadId());

            //念のため、フックオーナーフラグON
            _hookOwner = true;

            //終了フラグ設定
            _endThread = false;

            //スレッド起動
            _thread = new Thread(EventQueueWatchThread);
            // As a background thread it does not keep the process alive if End is never called.
            _thread.IsBackground = true;
            _thread.Start();

            return true;
        }

        /// <summary>
        /// フックプロシージャ
        /// </summary>
        /// <param name="code">フックコード</param>
        /// <param name="wParam">wParam</param>
        /// <param name="lParam">lParam</param>
        /// <returns>次のフックの戻り値</returns>
        private static int CallWndProc(int code, IntPtr wParam, IntPtr lParam)
        {
            // Negative codes skip all processing and go straight to the next hook, as the hook
            // procedure contract requires.
            if (code >= 0)
            {
                // For this hook type, lParam points to the CWPSTRUCT that describes the message
                // being sent.
                Win32Hook.CWPSTRUCT cwp = (Win32Hook.CWPSTRUCT)Marshal.PtrToStructure(lParam, typeof(Win32Hook.CWPSTRUCT));

                DeviceChangeEventArgs eventArgs;

                //デバイス変化の場合
                if (WM_DEVICECHANGE == cwp.message)
                {
                    //イベントパラメーターの設定
                    uint eventType = (uint)((IntPtr)cwp.wParam).ToInt32();
                    // Every WM_DEVICECHANGE enqueues exactly one event. Only volume broadcasts
                    // carry flags and a unit mask, and every other case passes zero for both.
                    eventArgs = null;

                    //Paramの値が異常値ではない場合
                    if (cwp.lParam != IntPtr.Zero && eventType != 0xFFFF)
                    {
                        //デバイス情報の取得
                        DEV_BROADCAST_HDR header = (DEV_BROADCAST_HDR)Marshal.PtrToStructure(cwp.lParam, typeof(DEV_BROADCAST_HDR));

                        //USBメモリの場合
                        if (DBT_DEVTYP_VOLUME == header.dbch_devicetype)
                        {
                            //情報を取り出す
                            DEV_BROADCAST_VOLUME volume = (DEV_BROADCAST_VOLUME)Marshal.PtrToStructure(cwp.lParam, typeof(DEV_BROADCAST_VOLUME));
                            //イベントパラメーターに設定
                            eventArgs = new DeviceChangeEventArgs(eventType, volume.dbcv_flags, volume.dbcv_unitmask);
                        }
                        else
                        {
                            // For other device types only the common header is read, because their
                            // layout beyond it is not used here.
                            eventArgs = new DeviceChangeEventArgs(eventType, 0, 0);
                        }
                    }
                    else
                    {
                        eventArgs = new DeviceChangeEventArgs(eventType, 0, 0);
                    }

                    //キューロック
                    lock (_eventQueue)
                    {
                        //キューにイベント追加
                        _eventQueue.Enqueue(eventArgs);
                    }
                }
            }

            //次のフックへ送る
            return _hook.CallNextHook(code, wParam, lParam);
        }

        /// <summary>
        /// イベントキューの監視スレッド
        /// </summary>
        private void EventQueueWatchThread()
        {
            DeviceChangeEventArgs eventArgs = null;

            // Each pass delivers at most one event. A queued burst is drained without sleeping,
            // and an empty queue costs a one-second pause, so an event can arrive up to about a
            // second late.
            while (!_endThread)
            {
                //ロック
                Monitor.Enter(_eventQueue);

                //キューがなければ1秒待機
                if (_eventQueue.Count == 0)
                {
                    // The lock is released before sleeping so the hook procedure can enqueue while
                    // this thread waits.
                    Monitor.Exit(_eventQueue);
                    Thread.Sleep(1000);
                }
                else
                {
                    //キューから変化イベントを取ってくる
                    eventArgs = _eventQueue.Dequeue();
                    //ロック解除
                    Monitor.Exit(_eventQueue);
                }

                //変化イベントがあれば
                if (eventArgs != null)
                {
                    //デリゲート存在チェック
                    if (_eventHandler != null)
                    {
                        //変化を通知する
                        _eventHandler.Invoke(this, eventArgs);
                    }
                }
                // Reset after each pass so that an empty-queue pass does not raise the previous
                // event again.
                eventArgs = null;
            }
        }

        /// <summary>
        /// 監視&イベント通知終了
        /// </summary>
        public void End()
        {
            //監視スレッド終了
            if (_thread != null)
            {
                // The loop sees this flag only at the top of a pass, so Join can wait for a
                // one-second sleep plus any handler that is running.
                _endThread = true;
                _thread.Join();
                _thread = null;
            }

            //フック自分担当の場合
            if (_hook != null && _hookOwner)
            {
                //破棄
                _hook.Dispose();
                // Clearing the static field lets a later Begin on any instance install a new hook.
                // The queue is not cleared, so events still in it are delivered after that Begin.
                _hook = null;
            }
        }

        #endregion

        #region イベント

        /// <summary>
        /// 変更検知をユーザー側に通知するイベント
        /// </summary>
        public event DeviceChangeEventHandler DeviceChanged
        {
            // Handlers go into the static delegate, so a subscription made on any instance
            // receives events from whichever instance runs the thread. They stay subscribed after
            // End unless they are removed.
            add { _eventHandler += value; }
            remove { _eventHandler -= value; }
        }

        #endregion
    }
}
