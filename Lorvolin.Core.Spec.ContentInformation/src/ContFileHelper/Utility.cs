/*
 * Converts between DateTime and the FILETIMECLI and SYSTEMTIMECLI structures used by the content
 * management file code. FILETIME values are split into and joined from two 32-bit halves, and
 * SYSTEMTIME values are filled field by field from the DateTime parts.
 */
using System;
using Lorvolin.Core.MacsIntegrator.MediaOrchestra;

namespace Lorvolin.Core.Spec.ContentInformation.ContFileHelper
{
    /// <summary>
    /// Content management file utility.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 日時型をコンテンツ管理ファイル時間型へ変換.
        /// </summary>
        /// <param name="time">日時型.</param>
        /// <returns>コンテンツ管理ファイル時間型.</returns>
        public static FILETIMECLI DateTimeToContFileTime(DateTime time)
        {
            long tmpTime = 0;
            // Years before 1601 leave tmpTime at 0 instead of throwing. So does any time that
            // ToFileTime rejects, such as one that falls before 1601 once converted to UTC.
            if (time.Year >= 1601)
            {
                try
                {
                    tmpTime = time.ToFileTime();
                }
                catch (System.Exception)
                {
                }
            }
            FILETIMECLI rtn = new FILETIMECLI();
            // A value of 0x0000000100000002 splits into a high half of 1 and a low half of 2.
            rtn.dwHighDateTime = (uint)((tmpTime >> 32) & 0xffffffff);
            rtn.dwLowDateTime = (uint)(tmpTime & 0xffffffff);
            return rtn;
        }
        /// <summary>
        /// コンテンツ管理ファイル時間型を日時型へ変換.
        /// </summary>
        /// <param name="time">コンテンツ管理ファイル時間型.</param>
        /// <returns>日時型.</returns>
        public static DateTime ContFileTimeToDateTime(FILETIMECLI time)
        {
            // FromFileTime treats the joined 64-bit value as UTC and returns local time, the
            // inverse of the ToFileTime call above.
            return DateTime.FromFileTime(((long)time.dwHighDateTime << 32) | ((long)time.dwLowDateTime));
        }
        /// <summary>
        /// Convert to SYSTEMTIME.
        /// </summary>
        /// <param name="time">DateTime.</param>
        /// <returns>SYSTEMTIME.</returns>
        public static SYSTEMTIMECLI DateTimeToContSystemTime(DateTime time)
        {
            SYSTEMTIMECLI rtn = new SYSTEMTIMECLI();
            rtn.wYear = (ushort)time.Year;
            rtn.wMonth = (ushort)time.Month;
            rtn.wDayOfWeek = (ushort)time.DayOfWeek;
            rtn.wDay = (ushort)time.Day;
            rtn.wHour = (ushort)time.Hour;
            rtn.wMinute = (ushort)time.Minute;
            rtn.wSecond = (ushort)time.Second;
            // Milliseconds are always written as 0 here, whereas ToContSystemTime keeps them.
            rtn.wMilliseconds = 0;
            return rtn;
        }
        /// <summary>
        /// コンテンツ管理ファイル時間型を日時型へ変換.
        /// </summary>
        /// <param name="time">コンテンツ管理ファイル時間型.</param>
        /// <returns>日時型.</returns>
        public static DateTime ContSystemTimeToDateTime(SYSTEMTIMECLI time)
        {
            // Milliseconds and day of week are not read. A field outside the DateTime ranges, such
            // as month 13, makes the constructor throw ArgumentOutOfRangeException.
            return new DateTime(time.wYear, time.wMonth, time.wDay, time.wHour, time.wMinute, time.wSecond);
        }
        /// <summary>
        /// Convert to SYSTEMTIME.
        /// </summary>
        /// <param name="time">DateTime.</param>
        /// <param name="tz">Timezone.</param>
        /// <returns>SYSTEMTIME.</returns>
        public static SYSTEMTIMECLI ToContSystemTime(DateTime time, SIR_TimeZoneInfoCLI tz)
        {
            SYSTEMTIMECLI rtn = new SYSTEMTIMECLI();
            rtn.wYear = (ushort)time.Year;
            rtn.wMonth = (ushort)time.Month;
            rtn.wDayOfWeek = (ushort)time.DayOfWeek;
            rtn.wDay = (ushort)time.Day;
            rtn.wHour = (ushort)time.Hour;
            rtn.wMinute = (ushort)time.Minute;
            rtn.wSecond = (ushort)time.Second;
            rtn.wMilliseconds = (ushort)time.Millisecond;
            return rtn;
        }
    }
}
