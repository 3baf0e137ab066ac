/*
 * Checks two culture helpers: the language key for a traditional Chinese culture and the
 * placeholder date-time format under the invariant culture. The thread culture is restored
 * afterwards.
 */
using System.Globalization;
using System.Threading;
using Util.Culture;
using Xunit;

namespace Lorvolin.Tests.Libraries
{
    public class UtilTests
    {
        [Fact]
        public void CultureMaskAndChineseLanguageKey()
        {
            var saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-TW");
                // zh-TW still maps to the simplified Chinese key.
                Assert.Equal("zh-CHS", CurrentCultureInfo.GetLanguageName());
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                Assert.Equal("--/--/---- --:--:--", CurrentCultureInfo.GetCurrentDateTimeFormat());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
