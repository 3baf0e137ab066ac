using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using Lorvolin.Framework.View.Implement.Main;
using Lorvolin.Framework.View.Interface;
using Xunit;

namespace Lorvolin.Tests.Jobs
{
    /// <summary>
    /// Job 6: Print (PrintFunction through PrintDocument) prints the connected bike's report on the
    /// default printer, the cups-pdf stand-in (stubs/printer/setup.sh), which leaves it as a PDF in ~/PDF
    /// of the printing user. Mono's printer Graphics reports an empty VisibleClipBounds, from which the
    /// page handler scales its layout, so the page itself is drawn here onto a bitmap by the same handler.
    /// </summary>
    public class PrintJobTests
    {
        private static readonly string PdfDir = "/root/PDF";

        [Fact]
        public void PrintJobSendsTheBikeReportToThePdfPrinter()
        {
            using (var window = new MainWindow())
            {
                Assert.True(window.Connect());
                string[] before = Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf") : new string[0];
                window.Act(RequestEventType.PrintPrepare);
                window.Act(RequestEventType.Print);
                string pdf = null;
                Assert.True(window.WaitFor(() => (pdf = Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf").Except(before).FirstOrDefault() : null) != null, 60000));
                File.Delete(pdf);

                // The page the job's PrintPage handler draws for this bike: header, control, motor and battery boxes.
                var type = typeof(FunctionManager).Assembly.GetType("Lorvolin.Framework.View.Implement.Main.Manager.PrintFunction");
                object print = System.Activator.CreateInstance(type, window.Manager);
                using (var page = new Bitmap(675, 1130))
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    var e = new PrintPageEventArgs(g, new Rectangle(0, 0, 675, 1130), new Rectangle(0, 0, 675, 1130), new PageSettings());
                    type.GetMethod("pd_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(print, new object[] { null, e });
                    // The title bar (blue) and the control unit's box (its result colour) are drawn.
                    Assert.Equal(Color.Blue.ToArgb(), page.GetPixel(100, 90).ToArgb());
                    Assert.NotEqual(Color.White.ToArgb(), page.GetPixel(400, 280).ToArgb());
                }
            }
        }
    }
}
