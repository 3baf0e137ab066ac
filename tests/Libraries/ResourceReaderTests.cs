/*
 * Checks that CResourceReader reads texts and the language name from the generated text assembly,
 * and returns null for an unknown id. With serving switched off, construction throws an exception
 * whose Caption data entry is in the current culture's language.
 */
using System;
using System.Globalization;
using System.Threading;
using Util.Resource;
using Xunit;

namespace Lorvolin.Tests.Libraries
{
    [Collection("YTTextResource")]
    public class ResourceReaderTests
    {
        [Fact]
        public void ReadsTheTextAssemblyAndFailsInTheUsersLanguageWithoutIt()
        {
            YTTextResource.Install();
            using (CResourceReader reader = new CResourceReader())
            {
                Assert.Equal("Start error", reader.GetResourceString("STRING_MESSAGE_EXECUTE_ERROR_CAPTION_ID"));
                Assert.Null(reader.GetResourceString("NO_SUCH_ID"));
                string lang = null;
                Assert.True(reader.GetLangName(ref lang));
                Assert.Equal("en", lang);
            }

            // The culture and Serve are restored in finally so that later tests in the collection
            // see the assembly and the original culture again.
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            YTTextResource.Serve = false;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // A German culture gives a German caption.
                Exception ex = Assert.Throws<Exception>(() => new CResourceReader());
                Assert.Equal("Startfehler", ex.Data["Caption"]);
                // An unsupported language falls back to Japanese.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
                ex = Assert.Throws<Exception>(() => new CResourceReader());
                Assert.Equal("起動エラー", ex.Data["Caption"]);
            }
            finally
            {
                YTTextResource.Serve = true;
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }
    }
}
