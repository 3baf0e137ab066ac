using System;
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

        /// <summary>
        /// Runs the message loop so the Interval timer can fire: for the given time, or until
        /// done returns true (mono's first timer tick can take a while).
        /// </summary>
        private static void PumpMessages(int milliseconds, Func<bool> done = null)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds && (done == null || !done()))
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
                PumpMessages(500);
                Assert.Equal(0, count);

                box.Text = "";
                box.Type("1234");
                PumpMessages(500);
                Assert.Equal(0, count);

                box.Type("5");
                PumpMessages(3000, () => count > 0);
                PumpMessages(300);
                Assert.Equal(1, count);
            }
        }
    }
}
