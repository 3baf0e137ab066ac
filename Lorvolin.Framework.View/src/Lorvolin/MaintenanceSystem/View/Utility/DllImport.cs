/*
 * Declares kernel32 imports for a raw memory copy and for the private-profile functions that read
 * and write keys in INI files.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Lorvolin.MaintenanceSystem.View.Utility
{
    internal class DllImport
    {
        [DllImport("KERNEL32.DLL")]
        internal static extern void CopyMemory(IntPtr dst, IntPtr src, int size);

        /// <summary>
        /// Without a CharSet, these two use the default ANSI marshaling, while the write below
        /// binds to the wide entry point explicitly with Unicode strings and SetLastError.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        internal static extern uint GetPrivateProfileString(String lpAppName, String lpKeyName, String lpDefault, StringBuilder lpReturnedString, uint nSize, String lpFileName);

        [DllImport("KERNEL32.DLL")]
        internal static extern uint GetPrivateProfileInt(String lpAppName, String lpKeyName, int nDefault, string lpFileName);

        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern uint WritePrivateProfileString(String lpAppName, String lpKeyName, String lpString, string lpFileName);
    }
}
