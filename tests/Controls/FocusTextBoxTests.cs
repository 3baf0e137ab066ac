using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Parts.Edit;
using Xunit;

namespace Lorvolin.Tests.Controls
{
    /// <summary>
    /// The barcode fields of the peripheral length screens rely on LengthEvent: it must come once
    /// the scanner has typed InputLength characters, and never for text the screen sets itself
    /// (a unit's stored barcode would otherwise load a parameter file).
    /// </summary>
    public class FocusTextBoxTests
    {
        private class ScannedTextBox : FocusTextBox
        {
            public void Type(string text)
            {
                foreach (char c in text)
                {
                    OnKeyPress(new KeyPressEventArgs(c));
                    this.Text += c;
                }
            }
        }

        /// <summary>Runs the message loop long enough for the Interval timer to fire.</summary>
        private static void PumpMessages()
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 500)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        [Fact]
        public void LengthEventComesOnceForTypedInputOnlyAtInputLength()
        {
            using (var box = new ScannedTextBox { InputLength = 5, Interval = 50 })
            {
                int count = 0;
                box.LengthEvent += (s, e) => count++;

                box.Text = "ABCDEFG";
                PumpMessages();
                Assert.Equal(0, count);

                box.Text = "";
                box.Type("1234");
                PumpMessages();
                Assert.Equal(0, count);

                box.Type("5");
                PumpMessages();
                Assert.Equal(1, count);
            }
        }
    }
}
