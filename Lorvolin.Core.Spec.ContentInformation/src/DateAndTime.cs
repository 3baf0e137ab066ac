using System;

namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    ///     A local time with its offset from UTC.
    /// </summary>
    public struct DateAndTime
    {
        /// <summary>
        ///     The local time.
        /// </summary>
        public DateTime DateTime;

        /// <summary>
        ///     Set true if calculated UTC is valid.
        /// </summary>
        public bool ValidUtc;

        /// <summary>
        ///     Calculated UTC_LOCAL_BIAS (in minute).
        /// </summary>
        public Int32 Bias;

        /// <summary>
        ///     Indicate if the DST time zone is used.
        /// </summary>
        public bool SummerTime;

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="time">
        ///     The local time.
        /// </param>
        public DateAndTime(DateTime time)
        {
            DateTime = time;
            ValidUtc = false;
            Bias = 0;
            SummerTime = false;
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="time">
        ///     The local time.
        /// </param>
        /// <param name="bias">
        ///     The timezone difference utc - bias(in minute).
        /// </param>
        /// <param name="summerTime">
        ///     In summer time or not.
        /// </param>
        public DateAndTime(DateTime time, Int32 bias, bool summerTime)
        {
            DateTime = time;
            // Bias is accepted only within plus or minus 12 hours (720 minutes); outside that
            // range ValidUtc stays false and Bias and SummerTime keep their zero defaults.
            ValidUtc = (-720 <= bias && bias <= 720);
            Bias = 0;
            SummerTime = false;
            if (ValidUtc)
            {
                Bias = bias;
                SummerTime = summerTime;
            }
        }

        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="localTime">
        ///     The local time.
        /// </param>
        /// <param name="utc">
        ///     The UTC.
        /// </param>
        /// <param name="summerTime">
        ///     Indicate if the DST time zone is used.
        /// </param>
        public DateAndTime(DateTime localTime, DateTime utc, bool summerTime)
        {
            DateTime = localTime;
            ValidUtc = false;
            Bias = 0;
            SummerTime = false;
            try
            {
                // A UTC before year 1601 (for example default(DateTime)) is treated as absent, and
                // UTC and DST are taken from the machine's current time zone, so ValidUtc stays
                // false.
                if (utc.Year < 1601 || utc.Month < 1 || utc.Day < 1)
                {
                    TimeZone tz = TimeZone.CurrentTimeZone;
                    utc = tz.ToUniversalTime(localTime);
                    summerTime = tz.IsDaylightSavingTime(localTime);
                }
                else ValidUtc = true;
                // Bias is local minus UTC in minutes, e.g. local 09:00 and UTC 00:00 give 540. The
                // Days part of the span is ignored, so the range check sees only the hours and
                // minutes.
                TimeSpan tsBias = localTime.Subtract(utc);
                int bias = tsBias.Hours*60 + tsBias.Minutes;
                if (-720 <= bias && bias <= 720)
                {
                    Bias = bias;
                    SummerTime = summerTime;
                }
                else ValidUtc = false;
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Returns DateTime minus Bias; Bias already holds the DST hour. With bias 540 and local
        /// 09:00, the result is 00:00.
        /// </summary>
        public DateTime ToUtc()
        {
            try
            {
                DateTime utc = DateTime;
                Int32 bias = Bias;

                // Without a valid stored bias, the current machine's offset for this time, DST
                // included, is used instead.
                if (!ValidUtc)
                {
                    TimeZone tz = TimeZone.CurrentTimeZone;
                    TimeSpan ts = tz.GetUtcOffset(utc);
                    bias = ts.Hours*60 + ts.Minutes;
                }
                return utc.AddMinutes(-bias);
            }
            catch (Exception e)
            {
                throw new ContentInformationException("UTC convert failed.",
                                                  System.Reflection.MethodBase.GetCurrentMethod(), e);
            }
        }
    }
}
