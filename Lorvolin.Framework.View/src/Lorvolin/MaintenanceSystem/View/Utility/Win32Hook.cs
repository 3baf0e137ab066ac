/*
 * Installs a Windows hook for the life of the object. The constructor registers the procedure with
 * SetWindowsHookEx, CallNextHook passes a message on down the hook chain, and Dispose removes the
 * hook.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    /// <summary>
    /// Windowsフック(SetWindowsHookEx)の登録と解除を行うクラス
    /// </summary>
    public class Win32Hook : IDisposable
    {
        /// <summary>フックの種類</summary>
        public enum HookType : int
        {
            WH_CALLWNDPROC = 4,
        }

        /// <summary>フックプロシージャ</summary>
        public delegate int HookProc(int code, IntPtr wParam, IntPtr lParam);

        /// <summary>WH_CALLWNDPROC で渡されるメッセージ情報</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CWPSTRUCT
        {
            /// <summary>
            /// Field order follows the native CWPSTRUCT, which the lParam of a WH_CALLWNDPROC
            /// procedure points to, so it can be read with Marshal.PtrToStructure.
            /// </summary>
            public IntPtr lParam;
            public IntPtr wParam;
            public uint message;
            public IntPtr hwnd;
        }

        [DllImport("User32.dll")]
        private static extern IntPtr SetWindowsHookEx(HookType idHook, HookProc lpfn, IntPtr hMod, int dwThreadId);

        [DllImport("User32.dll")]
        private static extern int CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("User32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        /// <summary>フックハンドル</summary>
        private IntPtr _handle;

        /// <summary>登録したプロシージャ(GCに回収されないよう保持する)</summary>
        private readonly HookProc _proc;

        /// <summary>
        /// フックを登録します。
        /// </summary>
        public Win32Hook(HookType type, HookProc proc, IntPtr hMod, int threadId)
        {
            _proc = proc;
            // SetWindowsHookEx returns zero when registration fails; the handle is then zero and
            // Dispose skips the unhook.
            _handle = SetWindowsHookEx(type, _proc, hMod, threadId);
        }

        /// <summary>
        /// 次のフックへ送ります。
        /// </summary>
        public int CallNextHook(int code, IntPtr wParam, IntPtr lParam)
        {
            // A hook procedure returns this value so that later hooks in the chain still receive
            // the message.
            return CallNextHookEx(_handle, code, wParam, lParam);
        }

        /// <summary>
        /// フックを解除します。
        /// </summary>
        public void Dispose()
        {
            // Zeroing the handle after unhooking makes a second Dispose do nothing.
            if (_handle != IntPtr.Zero)
            {
                UnhookWindowsHookEx(_handle);
                _handle = IntPtr.Zero;
            }
        }
    }
}
