using System;
using System.Globalization;

namespace Util.Culture
{
    public class CurrentCultureInfo : IDisposable
    {
        public CurrentCultureInfo()
        {
        }

        private void CurrentCultureInfo_Destroy()
        {
        }

        /// <summary>
        /// Returns the two-letter culture name, except that all Chinese cultures become "zh-CHS".
        /// That value is the key used by CResourceReader.
        /// </summary>
        public static string GetLanguageName()
        {
            string strLanguageName = null;

            CultureInfo CCInfo = null;
            CCInfo = CultureInfo.CurrentCulture;
            strLanguageName = CCInfo.TwoLetterISOLanguageName;

            // TwoLetterISOLanguageName is "zh" for both simplified and traditional cultures. The
            // result must equal the "zh-CHS" entry in the supported list.
            if (string.Compare(strLanguageName, "zh") == 0)
            {
                strLanguageName = "zh-CHS";
            }

            return strLanguageName;
        }

        /// <summary>
        /// Builds a mask of the current culture's short date and long time patterns. Each pattern
        /// letter becomes '-', and every other character, such as '/', ':' or a space, is kept as
        /// written. For example, "yyyy/MM/dd" gives "----/--/--", and "h:mm:ss tt" gives "-:--:--
        /// --". Together they form "----/--/-- -:--:-- --".
        /// </summary>
        public static string GetCurrentDateTimeFormat()
        {
            string strDate = null, strTime = null;
            System.Globalization.DateTimeFormatInfo DTFormat = null;
            string strDateTime = null;

            CultureInfo CCInfo = null;
            CCInfo = CultureInfo.CurrentCulture;
            DTFormat = CCInfo.DateTimeFormat;
            strDate = DTFormat.ShortDatePattern;
            // Replacing one character at a time keeps the mask the same length as the pattern. No
            // replacement targets '-', so the order of the steps does not matter.
            strDate = strDate.Replace("y", "-");
            strDate = strDate.Replace("M", "-");
            strDate = strDate.Replace("d", "-");
            strTime = DTFormat.LongTimePattern;
            strTime = strTime.Replace("H", "-");
            strTime = strTime.Replace("h", "-");
            strTime = strTime.Replace("m", "-");
            strTime = strTime.Replace("s", "-");
            strTime = strTime.Replace("t", "-");
            strDateTime = string.Format("{0} {1}", strDate, strTime);

            return strDateTime;
        }

        #region Dispose パターン
        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            Dispose(true);
            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Release disposable objects used by this instance here.
                CurrentCultureInfo_Destroy();
            }
        }
        #endregion

    } // CurrentCultureInfo
} // Util.Culture
