/*
 * Declares the User32.dll entry points and constants the program uses to suspend window redraw,
 * take pending messages from the queue and edit a window's system menu.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorvolin.ApplicationFramework
{
    /// <summary>
    /// User32.dll の呼び出し定義
    /// </summary>
    public static class User32ApiWrapper
    {
        /// <summary>再描画の許可/禁止メッセージ</summary>
        public const int WM_SETREDRAW = 0x000B;

        /// <summary>ウィンドウメッセージ</summary>
        public enum EWindowsMessage
        {
            /// <summary>
            /// WM_MOUSEFIRST and WM_MOUSELAST bound the mouse message range, in the form
            /// PeekMessage takes as its filter minimum and maximum.
            /// </summary>
            WM_MOUSEFIRST = 0x0200,
            WM_MOUSELAST = 0x020D,
        }

        /// <summary>PeekMessage のオプション</summary>
        [Flags]
        public enum EPeekMessageOption : uint
        {
            PM_NOREMOVE = 0x0000,
            PM_REMOVE = 0x0001,
            PM_NOYIELD = 0x0002,
        }

        /// <summary>メッセージ構造体</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MSG
        {
            /// <summary>
            /// Field order must match the native MSG layout, with its POINT flattened into ptX and
            /// ptY, because LayoutKind.Sequential marshals fields in declaration order.
            /// </summary>
            public IntPtr hwnd;
            public uint message;
            public IntPtr wParam;
            public IntPtr lParam;
            public uint time;
            public int ptX;
            public int ptY;
        }

        /// <summary>
        /// With WM_SETREDRAW, wParam 0 stops a window repainting and 1 lets it repaint again.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("User32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool PeekMessage(out MSG lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax, EPeekMessageOption wRemoveMsg);

        [DllImport("User32.dll")]
        public static extern IntPtr GetSystemMenu(IntPtr hWnd, uint bRevert);

        [DllImport("User32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool RemoveMenu(IntPtr hMenu, uint uPosition, uint uFlags);
    }
}
