/*
 * Builds a diagnosis report for the connected control unit, motor and battery, and sends it to a
 * printer, with an optional preview first. OnPrint reads a preview switch through the function
 * manager and, if it is on, shows a PrintPreviewDialog whose close button is relabelled so that it
 * confirms printing. It then shows a PrintDialog and runs PrintDocument.Print on a worker thread
 * while it keeps the UI pumping. Both documents use pd_PrintPage, which scales a fixed 675×1130
 * logical page onto the printable area and draws a header plus one or two pages of sections,
 * chosen by the shared _curPageNumber cursor. Each section is made of title/result/value boxes
 * whose text shrinks in half-point steps until it fits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Image.MainForm;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.Common;
using Lorvolin.Framework.View.Resource.Interface.MainForm;



namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// One instance draws for one FunctionManager. _curPageNumber carries state between PrintPage
    /// events, so one preview or print run must finish before the next one starts.
    /// </summary>
    [SuppressMessage("Resharper", "PossibleNullReferenceException")]
    internal class PrintFunction : IDisposable
    {
        #region 定数

        // ReSharper disable once InconsistentNaming
        private const int _measureTextMargin = 2;   // SetMeasurableCharacterRange(MeasureCharacterRanges)でテキストどうしが重なるのを防ぐマージン

        // ReSharper disable once InconsistentNaming
        private const int _minimumFontSize = 5;    // サイズ自動調整時の最小値

        // 拡大率の設定（基準サイズを指定）
        private const float DefaultHeight = 1130f;

        /// <summary>
        /// All drawing coordinates below are in a logical page 675 units wide and 1130 high, which
        /// PrintDrawSetting fits onto the real printable area. For example, the header ends at 191
        /// and the page-1 footer sits at 1090.
        /// </summary>
        private const float DefaultWidth = 675f;

        #endregion

        #region 変数

        /// <summary>
        /// Supplies every printed value (diagnosis data, unit objects, company details, apparatus
        /// types) and the INI reader that holds the preview switch.
        /// </summary>
        protected FunctionManager _funcManager;

        // ReSharper disable once InconsistentNaming
        private int _curPageNumber; //印刷ページカーソル

        #endregion

        #region コンストラクタ

        /// <summary>
        /// The manager is only stored here, and nothing is drawn until OnPrint runs.
        /// </summary>
        public PrintFunction(FunctionManager funcManager)
        {
            _funcManager = funcManager;
        }

        #endregion

        #region IDisposibleの実装

        /// <summary>
        /// Nothing is released here, and the manager passed to the constructor is not disposed.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// 印刷処理
        /// </summary>
        public void OnPrint()
        {
            // The preview and the print use this same counter, so it is set to 1 before each.
            _curPageNumber = 1; //印刷ページカーソルを最初に

            //印刷プレビューのチェック
            if (!printPreview())
                return;

            // Without this reset, the print would start at whatever page number the preview left
            // behind. For Front2014 that is 3, which would send pd_PrintPage straight to page 2.
            _curPageNumber = 1; //印刷ページカーソルを最初に

            // PrintPage is wired before the dialog opens. The using block outlives the worker
            // thread because the wait loop below only exits once that thread has ended.
            using (var pd = new PrintDocument())
            {
                pd.PrintPage += pd_PrintPage;

                //ダイアログの作成
                using (var dialg = new PrintDialog())
                {
                    // A fresh PrinterSettings is used, so earlier choices and the preview
                    // document's settings are not carried over.
                    dialg.PrinterSettings = new PrinterSettings();
                    dialg.PrinterSettings.MinimumPage = 1; //印刷ページ範囲の最小値0→1
                    dialg.PrinterSettings.MaximumPage = 5;
                    dialg.PrinterSettings.FromPage = 1;
                    // ToPage is 2 for a Front2014 motor and 1 otherwise, matching the number of
                    // pages pd_PrintPage produces.
                    dialg.PrinterSettings.ToPage = GetTotalPageNum();
                    dialg.PrinterSettings.Copies = 1; //印刷部数=1
                    // This lets the user pick a page range in the dialog. pd_PrintPage still
                    // decides which page to draw from _curPageNumber alone.
                    dialg.AllowSomePages = true;

                    //ダイアログの表示
                    if (dialg.ShowDialog() != DialogResult.OK)
                        return;

                    //印刷オブジェクトの設定
                    pd.PrinterSettings = dialg.PrinterSettings;

                    // Exceptions from starting the thread are swallowed, so a failure here ends
                    // OnPrint without any message.
                    try
                    {
                        // Print runs on a separate thread, and the PrintPage handlers for this
                        // document therefore run on that thread through Print.
                        var t = new Thread(PrintWork);
                        t.Start(pd);
                        // The UI thread polls every 10 ms and calls DoEvents so that windows keep
                        // repainting and responding until the worker finishes.
                        do
                        {
                            Application.DoEvents();
                            Thread.Sleep(10);
                        } while (t.IsAlive);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 印刷処理
        /// </summary>
        public static void PrintWork(object target)
        {
            try
            {
                // The worker thread gets the application's language so that resource strings and
                // date formats drawn from it match the rest of the application rather than the
                // thread's default culture. If the LCID is unknown or the lookup throws, printing
                // continues under the current culture.
                var lcid = ResourceFactory.GetApplicationLcid();
                if (lcid != Thread.CurrentThread.CurrentCulture.LCID)
                {
                    var culture = new CultureInfo(lcid);
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = culture;
                }
            }
            catch
            {
            }

            //印刷オブジェクト引数からキャスト
            var pd = target as PrintDocument;
            // A non-PrintDocument argument is ignored silently. Print errors are swallowed as
            // well, so the waiting loop in OnPrint simply ends.
            if (pd != null)
            {
                try
                {
                    pd.Print(); //印刷処理を行ないます。
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns true when printing should go ahead. That happens when the preview is switched
        /// off or when the user confirms in the preview. It returns false when the preview window
        /// is closed any other way.
        /// </summary>
        private bool printPreview()
        {
            // The INI value defaults to -1, and only 1 turns the preview on. If reading the INI
            // throws, the catch falls through and the preview is shown.
            try
            {
                //印刷プレビュー無し
                var number = _funcManager.GetPrivateProfileInt(IniFileDefine.FUNCTION_SECTION_NAME, IniFileDefine.FUNCTION_KEY_NAME_PRINT_PREVIEW, -1);
                if (number != 1)
                    return true;
            }
            catch
            {
            }

            // This document draws through the same pd_PrintPage as the print, so the preview
            // advances _curPageNumber exactly as printing does.
            using (var pd = new PrintDocument())
            {
                pd.PrintPage += pd_PrintPage;

                // These values mirror the ones OnPrint gives the PrintDialog, so the preview shows
                // the same page count.
                pd.PrinterSettings.MinimumPage = 1; //印刷ページ範囲の最小値0→1
                pd.PrinterSettings.MaximumPage = 5;
                pd.PrinterSettings.FromPage = 1;
                pd.PrinterSettings.ToPage = GetTotalPageNum();
                pd.PrinterSettings.Copies = 1; //印刷部数=1

                using (var preview = new PrintPreviewDialog())
                {
                    preview.Document = pd;
                    preview.Width = 600;
                    preview.Height = 800;
                    preview.UseAntiAlias = true;

                    // The preview dialog's built-in toolbar is searched by type name and item
                    // name. The close button is given the print label and an extra handler, so
                    // clicking it closes the dialog with OK instead of Cancel.
                    foreach (Control con in preview.Controls)
                    {
                        if (con.GetType().Name == "ToolStrip")
                        {
                            var ts = con as ToolStrip;
                            foreach (ToolStripItem toolStripItem in ts.Items)
                            {
                                if (toolStripItem.Name == "closeToolStripButton")
                                {
                                    toolStripItem.Text =
                                        ResourceFactory.GetMainFormStringManager().CreateSetting().PrintPreviewPrint;

                                    toolStripItem.Click += closeToolStripButton_Click;
                                }
                            }
                            // Only the first ToolStrip found is handled.
                            break;
                        }
                    }

                    // OK comes only from the relabelled button. Closing the window returns a
                    // different result, and the method then returns false.
                    var res = preview.ShowDialog();
                    if (res == DialogResult.OK)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The sender's Owner is the ToolStrip and its Parent is the preview dialog. Setting
        /// DialogResult on the dialog closes it with OK. If the chain is not as expected, the cast
        /// or access fails and is ignored.
        /// </summary>
        private void closeToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                var item = sender as ToolStripItem;
                var owner = item.Owner.Parent as PrintPreviewDialog;
                owner.DialogResult = DialogResult.OK;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called once per page. For Front2014 the first call draws page 1 and asks for another
        /// page, and the second call draws page 2 and stops. Every other motor type gets a single
        /// page.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                var g = e.Graphics;
                // The motor apparatus type alone decides between one page and two.
                var cer = _funcManager.MotorApparatus;

                PrintDrawSetting(g);

                if (cer == MotorApparatusType.Front2014)
                {
                    if (_curPageNumber == 1)
                    {
                        PrintPage1(g);
                        e.HasMorePages = true;
                    }
                    else
                    {
                        PrintPage2(g);
                        e.HasMorePages = false;
                    }
                }
                else
                {
                    PrintPage1(g);
                    e.HasMorePages = false;
                }
            }
            catch
            {
            }

            // The increment sits outside the try, so the cursor advances even when drawing a page
            // throws.
            _curPageNumber++;
        }

        /// <summary>
        /// Uses the smaller of the two ratios between printable size and logical size, so the
        /// 675×1130 layout keeps its proportions. For example, a clip of 800×1130 gives ratios
        /// 1.185 and 1.0, so the magnification is 1.0. VisibleClipBounds is read again after
        /// scaling, so the offset uses scaled units: (800 − 675) / 2 = 62.5.
        /// </summary>
        private void PrintDrawSetting(Graphics g)
        {
            //-----拡大設定-----
            //水平比率、垂直比率の小さいほうを抜粋（比率を保つため）
            var magnification = g.VisibleClipBounds.Width / DefaultWidth < g.VisibleClipBounds.Height / DefaultHeight
                ? g.VisibleClipBounds.Width / DefaultWidth
                : g.VisibleClipBounds.Height / DefaultHeight;
            //描画オブジェクト拡大
            g.ScaleTransform(magnification, magnification);
            //描画原点移動（横方向中心）
            g.TranslateTransform((g.VisibleClipBounds.Width - DefaultWidth * magnification) / 2, 0);
        }

        /// <summary>
        /// Draws the parts shared by every page: the customer line, the blue title band, the
        /// version and report number at the top right, company name, address and phone, and the
        /// footer with dates and the inspector signature mark.
        /// </summary>
        private void PrintDrawHader(Graphics g)
        {
            var resMainUnit = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            var resCommon = ResourceFactory.GetCommonString();
            var resSetting = ResourceFactory.GetMainFormStringManager().CreateSetting();

            // This is the right edge that the header and the dashed separators line up on, 25
            // units inside the 675 logical width.
            const int x2 = 650;

            var recTitle = new Rectangle(24, 37, 486, 20);
            var recTitleBase = new Rectangle(24, 80, 486, 29);
            var recReultRight = new Rectangle(512, 37, x2 - 512, 20);
            var recReportNo = new Rectangle(512, 72, x2 - 512, 20);
            var recReportDate = new Rectangle(512, 92, x2 - 512, 20);
            // The company name and address rows run from x 24 to 650, and the phone row starts at
            // x 300 on the same right edge.
            var recMakerName = new Rectangle(24, 112, x2 - 24, 20);
            var recMakerAddress = new Rectangle(24, 132, x2 - 24, 20);
            var recMakerPhone = new Rectangle(300, 152, x2 - 300, 20);
            var recMakerDate = new Rectangle(24, 171, 146, 20);
            var recInspectionDate = new Rectangle(174, 171, 190, 20);
            // The footer sits at y 1090, just below the last box on page 1, which ends at 1079.
            var recFooterTriangle = new Rectangle(450, 1090, 25, 20);
            var recFooterInspector = new Rectangle(240, 1090, 200, 20);

            var titleString = resMainUnit.PrintTitle;
            var measuredDateString = resMainUnit.PrintHeaderMeasuredDate;
            // Each null value falls back to a resource placeholder text, so a row always has
            // something to draw. An empty string is kept as it is, and putString then skips it.
            var customerNameString = _funcManager.DiagnosisManager.CustomerName ??
                                     resMainUnit.PrintHeaderCustomerName;
            // The check time is printed as a short date and a short time separated by two spaces,
            // using the thread culture that PrintWork set.
            var checkDateString = _funcManager.DiagnosisManager.DignosisCheckTime.ToShortDateString()
                                  + "  " + _funcManager.DiagnosisManager.DignosisCheckTime.ToShortTimeString();
            var reportNoString = _funcManager.DiagnosisManager.ReportNo ?? resMainUnit.PrintHeaderReportNumber;
            var makeTimeString = DateTime.Now.Date.ToShortDateString();
            var makerNameString = _funcManager.PrintCompanyName ?? resMainUnit.PrintHeaderMakerName;
            var makerAddressString = _funcManager.PrintAddress ?? resMainUnit.PrintHeaderMakerAddress;
            var makerPhoneString = _funcManager.PrintPhoneNumber ?? resMainUnit.PrintHeaderMakerPhoneNumber;
            var inspectionString = resMainUnit.PrintFooterInspectedBy;

            // Fonts and the shared StringFormat are disposed when the header is done. formatLeft
            // is reused with its alignment changed before each block.
            using (var titleFont = new Font(resCommon.BaseNormalFontName, 14))
            using (var makerFont = new Font(resCommon.BaseNormalFontName, 10.5F, FontStyle.Bold))
            using (var normalFont = new Font(resCommon.BaseNormalFontName, 11))
            using (var minFont = new Font(resCommon.BaseNormalFontName, 9.5F))
            using (var formatLeft = new StringFormat(StringFormatFlags.NoClip))
            {
                formatLeft.Alignment = StringAlignment.Near;
                formatLeft.LineAlignment = StringAlignment.Center;

                //
                // [ヘッダー（１行目1欄）]
                //

                putString(g, recTitle, normalFont, customerNameString, formatLeft);
                // The customer name sits on an underline drawn along the bottom of its rectangle.
                g.DrawLine(Pens.Black, recTitle.Left, recTitle.Bottom, recTitle.Right, recTitle.Bottom);

                //
                // [ヘッダー（２行目1欄）]
                //

                g.FillRectangle(Brushes.Blue, recTitleBase);
                formatLeft.LineAlignment = StringAlignment.Center;
                formatLeft.Alignment = StringAlignment.Center;
                g.DrawString(titleString, titleFont, Brushes.White, recTitleBase, formatLeft);

                //
                // [ヘッダー（１行目2欄）]
                //

                formatLeft.Alignment = StringAlignment.Far;
                formatLeft.LineAlignment = StringAlignment.Center;
                // The version shown is the FileVersion of the running executable, prefixed with
                // the localised version label.
                var vi = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
                var ver = resSetting.VersionInfoVersionLabel + " " + vi.FileVersion;
                putString(g, recReultRight, normalFont, ver, formatLeft);

                //
                // [ヘッダー（２行目2欄）]
                //

                var reportNoSrylg = string.IsNullOrEmpty(reportNoString)
                    ? string.Empty
                    : resMainUnit.PrintHeaderReport + reportNoString;
                // An empty report number leaves the row blank instead of printing the label with
                // nothing after it.
                putString(g, recReportNo, minFont, reportNoSrylg, formatLeft);
                putString(g, recReportDate, minFont, makeTimeString, formatLeft);

                //
                // [ヘッダー（３行目）]
                //

                putString(g, recMakerName, minFont, makerNameString, formatLeft);

                //
                // [ヘッダー（４行目）]
                //

                //改行コードをスペースに置換
                putString(g, recMakerAddress, minFont, makerAddressString.Replace('\n', ' '), formatLeft);
                putString(g, recMakerPhone, minFont, makerPhoneString, formatLeft);

                //
                // [フッター（１行目）]
                //

                if (ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
                {
                    // In Japanese, four trailing spaces are added and the flag makes them count.
                    // With Far alignment the label then ends four spaces short of the box's right
                    // edge. Setting FormatFlags here replaces the NoClip flag for the rest of the
                    // header.
                    measuredDateString = measuredDateString + "    ";
                    formatLeft.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
                }

                // Uses the shrunken font when modifyFontSize returns one and otherwise the 10.5 pt
                // bold font. The shrunken font is disposed right after drawing.
                var font = modifyFontSize(g, recMakerDate, measuredDateString, makerFont);
                formatLeft.Alignment = StringAlignment.Far;
                g.DrawString(measuredDateString, font == null ? makerFont : font, Brushes.Black, recMakerDate, formatLeft);
                if (font != null)
                    font.Dispose();
                g.DrawRectangle(Pens.Black, recInspectionDate);
                formatLeft.Alignment = StringAlignment.Center;
                if (!ResourceFactory.IsJapaneseLCID(ResourceFactory.GetApplicationLcid()))
                {
                    //Fontの下部が切れないようにRectanglerを調整
                    recInspectionDate.Y += 1;
                }
                // The check date is centred in a bordered box to the right of the measured-date
                // label.
                g.DrawString(checkDateString, normalFont, Brushes.Black, recInspectionDate, formatLeft);
                formatLeft.Alignment = StringAlignment.Far;
                // The "inspected by" label is right-aligned in a box ending at x 440. The two
                // diagonals then draw an X mark at 450–475, and a line runs from 475 to 650 for
                // the signature.
                g.DrawString(inspectionString, normalFont, Brushes.Black, recFooterInspector, formatLeft);
                g.DrawLine(Pens.Black, recFooterTriangle.Left, recFooterTriangle.Top, recFooterTriangle.Right, recFooterTriangle.Bottom);
                g.DrawLine(Pens.Black, recFooterTriangle.Left, recFooterTriangle.Bottom, recFooterTriangle.Right, recFooterTriangle.Top);
                g.DrawLine(Pens.Black, recFooterTriangle.Right, recFooterTriangle.Bottom, recFooterTriangle.Right + 175,
                    recFooterTriangle.Bottom);
            }
        }

        /// <summary>
        /// Draws the control, motor and battery sections and the comment box. Starting at y 201,
        /// each section adds 10 for the title, 124 for the 114-high result box plus a gap, and 50
        /// for each row of value boxes. The comment box therefore starts at 963 and ends at 1079,
        /// just above the footer.
        /// </summary>
        private void PrintPage1(Graphics g)
        {
            PrintDrawHader(g);

            var resMainUnit = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            var resCommon = ResourceFactory.GetMainFormStringManager().CreateCommon();
            var resCommon2 = ResourceFactory.GetCommonString();
            var resUnit = ResourceFactory.GetMainFormStringManager().CreateUnit();

            var motorApparatus = _funcManager.MotorApparatus;
            // The control unit's distance unit is passed to the motor's total-distance reading,
            // while the label appended to it comes from the application's unit setting.
            var controlUnitType = _funcManager.ConnectionControl.UserUnitType;

            // Each section has its own pair of header and body colours: orange for control, blue
            // for motor, green for battery, and blue with white for the comment.
            var headerColor = Color.FromArgb(153, 204, 255);
            var itemColor = Color.FromArgb(204, 255, 255);
            var resultColor = Color.FromArgb(0, 255, 00);
            var failColor = Color.FromArgb(204, 255, 204);
            var failColor2 = Color.FromArgb(255, 204, 00);
            var comentColor = Color.FromArgb(255, 204, 153);
            var comentItemColor = headerColor;
            var comentColor2 = Color.FromArgb(255, 255, 255);

            var isMile = _funcManager.AppDistanceUnitType == ControlUnitType.Mile;
            var unit = isMile ? resUnit.Mile : resUnit.Km;

            var controlAboutTitle = resMainUnit.PrintControlAbout;
            var motorAboutTitle = motorApparatus == MotorApparatusType.Front2014 ? resMainUnit.PrintMotorController : resMainUnit.PrintMotorAbout;
            var batteryAboutTitle = resMainUnit.PrintBatteryAbout;
            var resultControl = resMainUnit.PrintControlResult;
            var controlPartsNumberTitle = resMainUnit.PrintControlPartsNumber;
            var controlPCTPartsNumberTitle = resMainUnit.PrintControlBRIRORENPartsNumber;
            var controlProductDateTitle = resMainUnit.PrintControlProductDate;
            var controlSerialNumberTitle = resMainUnit.PrintControlSerialNumber;
            var motorTotalDistanceTitle = resMainUnit.PrintMotorTotalDistance;
            var motorPowerOnTimesTitle = resMainUnit.PrintMotorPowerOnTimes;
            var batteryFullChargeCountTitle = resMainUnit.PrintBatteryFullChargeCount;
            var batteryDesignCapacityTitle = resMainUnit.PrintBatteryDesignCapacity;
            var batteryTheoreticalCapacityTitle = resMainUnit.PrintBatteryTheoreticalCapacity;
            var makersCommentTitle = resMainUnit.PrintMakersComment;

            var controlPartsNumberDataString = _funcManager.DiagnosisManager.ControlNo;
            // With an invalid control connection, the second part number shows the "None" text
            // instead of diagnosis data.
            var controlPCTPartsNumberDataString = _funcManager.IsInvalidControlConnect ? resCommon.None : _funcManager.DiagnosisManager.PCTControlNo;
            var controlProductDateDataString = _funcManager.ConnectionControl.GetCreateDate();
            var controlSerialNumberDataString = _funcManager.ConnectionControl.GetSerialNo();
            var motorPartsNumberDataString = _funcManager.DiagnosisManager.MotorNo;
            var motorPCTPartsNumberDataString = _funcManager.MotorControl.UnitNo;
            var motorProductDateDataString = _funcManager.MotorControl.GetCreaetDate();
            var motorSerialNumberDataString = _funcManager.MotorControl.GetSerialNo();
            var motorTotalDistanceDataString = _funcManager.MotorControl.GetTotalDistance(controlUnitType, MotorDataType.Normal) + " " + unit;
            var motorPowerOnTimesDataString = _funcManager.MotorControl.GetPowerOnTimes(MotorDataType.Normal) + " " + resUnit.Times;
            var batteryPartsNumberDataString = _funcManager.DiagnosisManager.BatteryNo;
            var batteryPCTPartsNumberDataString = _funcManager.DiagnosisManager.PCTBatteryNo;
            var batteryProductDateDataString = _funcManager.BatteryControl.GetBatteryPackProductionDate();
            var batteryFullChargeCountDataString = _funcManager.BatteryControl.GetFullChargingNum() + " " + resUnit.Times;
            var batteryDesignCapacityDataString = _funcManager.BatteryControl.GetDesignCapacity() + " " + resUnit.MAh;
            var batteryTheoreticalCapacityDataString = _funcManager.BatteryControl.GetEducationCapacity();
            var makersCommentDataString = _funcManager.DiagnosisManager.Memo;
            var footerInspectorString = resMainUnit.PrintFooterInspectedBy;

            using (var titleFont = new Font(resCommon2.BaseNormalFontName, 13.5f, FontStyle.Underline))
            using (var makerFont = new Font(resCommon2.BaseNormalFontName, 10.5f, FontStyle.Bold))
            using (var normalFont = new Font(resCommon2.BaseNormalFontName, 11))
            using (var penDot = new Pen(Color.Black))
            {
                penDot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

                //
                // [部品情報（制御ユニット）]
                //

                var top = 0;
                MachineType machineType;

                machineType = MachineType.Control;

                // The control icon depends on the control apparatus type. putSubTitle disposes it
                // after drawing.
                Bitmap image = GetPrintControlImage();

                top = 201;
                g.DrawLine(penDot, 24, top, 650, top);

                top += 10;
                // The subtitle is on the left, and the icon is centred between the title text and
                // y top+114, the bottom of the result box.
                putSubTitle(g, new RectangleF(24, top, 146, 30), titleFont, controlAboutTitle, image, top + 94 + 20);

                // An invalid control connection replaces the error details with a fixed
                // single-line message, while the title line comes from getResultTitle as usual.
                if (_funcManager.IsInvalidControlConnect)
                {
                    var message = new List<string>();
                    message.Add(ResourceFactory.GetMainFormStringManager().CreateCommon().CompensationOut);
                    putResultBoxFixMessage(g, 175, top, 451, 20, 94, failColor2, comentColor, makerFont, normalFont,
                        getResultTitle(machineType, resultControl), message);
                }
                else
                {
                    putResultBox(g, 175, top, 451, 20, 94, failColor2, comentColor, makerFont, normalFont,
                        getResultTitle(machineType, resultControl), machineType);
                }

                // 124 = 20 header + 94 body + 10 gap. Each row of value boxes is 40 high and the
                // next row starts 50 lower.
                top += 124;
                putBox(g, 50, top, 275, 20, 20, failColor2, comentColor, makerFont, normalFont, controlPartsNumberTitle,
                    controlPartsNumberDataString);
                putBox(g, 350, top, 275, 20, 20, failColor2, comentColor, makerFont, normalFont, controlPCTPartsNumberTitle,
                    controlPCTPartsNumberDataString);

                top += 50;
                putBox(g, 50, top, 275, 20, 20, failColor2, comentColor, makerFont, normalFont, controlProductDateTitle,
                    controlProductDateDataString);
                putBox(g, 350, top, 275, 20, 20, failColor2, comentColor, makerFont, normalFont, controlSerialNumberTitle,
                    controlSerialNumberDataString);

                image.Dispose();

                //
                // [部品情報（モーター）]
                //

                machineType = MachineType.Motor;

                // The motor icon and the section title both switch for Front2014.
                image = motorApparatus == MotorApparatusType.Front2014
                    ? MainFormImage.printMotorController
                    : MainFormImage.printMotor;

                top += 50;
                g.DrawLine(penDot, 24, top, 650, top);

                top += 10;
                // The layout is mirrored here: the subtitle is on the right at x 504, and the
                // result box runs from x 50 to 501.
                putSubTitle(g, new RectangleF(504, top, 146, 30), titleFont, motorAboutTitle, image, top + 94 + 20);
                putResultBox(g, 50, top, 451, 20, 94, headerColor, itemColor, makerFont, normalFont, getResultTitle(machineType, resultControl), machineType);

                top += 124;
                putBox(g, 50, top, 275, 20, 20, headerColor, itemColor, makerFont, normalFont, controlPartsNumberTitle,
                    motorPartsNumberDataString);
                putBox(g, 350, top, 275, 20, 20, headerColor, itemColor, makerFont, normalFont, controlPCTPartsNumberTitle,
                    motorPCTPartsNumberDataString);

                top += 50;
                putBox(g, 50, top, 275, 20, 20, headerColor, itemColor, makerFont, normalFont, controlProductDateTitle,
                    motorProductDateDataString);
                putBox(g, 350, top, 275, 20, 20, headerColor, itemColor, makerFont, normalFont, controlSerialNumberTitle,
                    motorSerialNumberDataString);

                top += 50;
                putBox(g, 50, top, 275, 20, 20, headerColor, itemColor, makerFont, normalFont, motorTotalDistanceTitle,
                    motorTotalDistanceDataString);
                putBox(g, 350, top, 275, 20, 20, headerColor, itemColor, makerFont, normalFont, motorPowerOnTimesTitle,
                    motorPowerOnTimesDataString);

                //
                // [部品情報（バッテリー）]
                //

                machineType = MachineType.Battery;

                top += 50;
                g.DrawLine(penDot, 24, top, 650, top);

                top += 10;
                // The battery icon is passed straight from the resource and is disposed by
                // putSubTitle.
                putSubTitle(g, new RectangleF(24, top, 146, 30), titleFont, batteryAboutTitle, MainFormImage.printBattery, top + 94 + 20);

                putResultBox(g, 175, top, 451, 20, 94, resultColor, failColor, makerFont, normalFont, getResultTitle(machineType, resultControl), machineType);

                top += 124;
                putBox(g, 50, top, 275, 20, 20, resultColor, failColor, makerFont, normalFont, controlPartsNumberTitle,
                    batteryPartsNumberDataString);
                putBox(g, 350, top, 275, 20, 20, resultColor, failColor, makerFont, normalFont, controlPCTPartsNumberTitle,
                    batteryPCTPartsNumberDataString);

                top += 50;
                putBox(g, 50, top, 275, 20, 20, resultColor, failColor, makerFont, normalFont, batteryDesignCapacityTitle,
                    batteryDesignCapacityDataString);
                putBox(g, 350, top, 275, 20, 20, resultColor, failColor, makerFont, normalFont, batteryFullChargeCountTitle,
                    batteryFullChargeCountDataString);

                top += 50;
                g.DrawLine(penDot, 24, top, 650, top);

                //
                // [メーカーコメント]
                //

                top += 10;
                // The comment box is 96 high. The extra margin of 4 indents the memo text so that
                // it starts at x 56 instead of 52.
                putBox(g, 50, top, 575, 20, 96, comentItemColor, comentColor2, makerFont, normalFont, makersCommentTitle,
                    makersCommentDataString, 4);
                // This keeps the cursor advance consistent with the 126-unit box plus gap,
                // although nothing is drawn after it.
                top += 126;
            }
        }

        /// <summary>
        /// Draws the second page used only for Front2014. It shows a torque section followed by an
        /// actuator section when the motor reports a torque sensor, and only the actuator section
        /// otherwise. Each section ends with a dashed line.
        /// </summary>
        private void PrintPage2(Graphics g)
        {
            PrintDrawHader(g);

            var torqueSensor = _funcManager.MotorControl.TorqueSensor;

            var resMainUnit = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            var resCommon = ResourceFactory.GetCommonString();
            ResourceFactory.GetMainFormStringManager().CreateUnit();

            var headerColor = Color.FromArgb(153, 204, 255);
            var itemColor = Color.FromArgb(204, 255, 255);
            var failColor2 = Color.FromArgb(255, 204, 00);
            var commentColor = Color.FromArgb(255, 204, 153);

            var motorTorqueAboutTitle = resMainUnit.PrintMotorToruque;
            var motorPartsAboutTitle = resMainUnit.PrintMotorParts;
            var resultControl = resMainUnit.PrintControlResult;
            var motorProductDateTitle = resMainUnit.PrintControlProductDate;

            using (var titleFont = new Font(resCommon.BaseNormalFontName, 13.5f, FontStyle.Underline))
            using (var makerFont = new Font(resCommon.BaseNormalFontName, 10.5f, FontStyle.Bold))
            using (var normalFont = new Font(resCommon.BaseNormalFontName, 11))
            using (var penDot = new Pen(Color.Black))
            {
                penDot.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

                var top = 0;
                MachineType machineType;

                //
                // [部品情報（トルクコントロールユニット）]
                //

                if (torqueSensor)
                {
                    machineType = MachineType.MotorTorque;

                    // With a torque sensor the cursor goes 201 → 211 → 335, then gains a blank row
                    // of 50 and reaches 435 for the actuator section's line.
                    top = 201;
                    g.DrawLine(penDot, 24, top, 650, top);

                    top += 10;
                    putSubTitle(g, new RectangleF(24, top, 146, 30), titleFont, motorTorqueAboutTitle, MainFormImage.printMotorTorque, top + 94 + 20);
                    putResultBox(g, 175, top, 451, 20, 94, failColor2, commentColor, makerFont, normalFont, getResultTitle(machineType, resultControl), machineType);

                    top += 124;
                    putBox(g, 50, top, 275, 20, 20, failColor2, commentColor, makerFont, normalFont, motorProductDateTitle,
                        _funcManager.MotorControl.GetTorqueCreaetDate());

                    top += 50;

                    machineType = MachineType.MotorActuator;

                    top += 50;
                    g.DrawLine(penDot, 24, top, 650, top);

                    top += 10;
                    putSubTitle(g, new RectangleF(504, top, 146, 30), titleFont, motorPartsAboutTitle, MainFormImage.printMotorParts, top + 94 + 20);
                    putResultBox(g, 50, top, 451, 20, 94, headerColor, itemColor, makerFont, normalFont, getResultTitle(machineType, resultControl), machineType);

                    top += 124;
                    putBox(g, 50, top, 275, 20, 20, headerColor, itemColor, makerFont, normalFont, motorProductDateTitle,
                        _funcManager.MotorControl.GetMotorSensorCreaetDate());

                    // The actuator section's box row at 569 is followed by 150, so the closing
                    // line lands at 719.
                    top += 150;
                }
                else
                {
                    //
                    // [部品情報（アクチュエーター）]
                    //

                    machineType = MachineType.MotorActuator;

                    // Without a torque sensor, the actuator section takes the left-subtitle layout
                    // that the torque section would otherwise use.
                    top = 201;
                    g.DrawLine(penDot, 24, top, 650, top);

                    top += 10;
                    putSubTitle(g, new RectangleF(24, top, 146, 30), titleFont, motorPartsAboutTitle, MainFormImage.printMotorParts, top + 94 + 20);
                    putResultBox(g, 175, top, 451, 20, 94, failColor2, commentColor, makerFont, normalFont, getResultTitle(machineType, resultControl), machineType);

                    top += 124;
                    putBox(g, 50, top, 275, 20, 20, failColor2, commentColor, makerFont, normalFont, motorProductDateTitle,
                        _funcManager.MotorControl.GetMotorSensorCreaetDate());

                    // 335 + 100 puts the closing line at 435.
                    top += 100;
                }

                g.DrawLine(penDot, 24, top, 650, top);
            }
        }

        /// <summary>
        /// Builds the text for a result box header: the title, three spaces, then a status. The
        /// status is "None" for an invalid control connection, the error overview when getErrorInfo
        /// finds one, and the communication-error text otherwise. It returns an empty string if any
        /// lookup throws.
        /// </summary>
        [SuppressMessage("ReSharper", "UnusedParameter.Local")]
        private string getResultTitle(MachineType type, string title)
        {
            try
            {
                var resMainUnit = ResourceFactory.GetMainFormStringManager().CreateMainArea();

                var s = "   ";
                if (type == MachineType.Control)
                {
                    if (_funcManager.IsInvalidControlConnect)
                        return title + s + ResourceFactory.GetMainFormStringManager().CreateCommon().None;
                }

                // A null result means the unit is not connected, so the communication-error text
                // is used.
                var error = getErrorInfo(type);
                if (error != null)
                    return title + s + error.Overview;
                return title + s + resMainUnit.PrintCommunicationError;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Draws a coloured header band with the title centred vertically, then an outlined body of
        /// the second colour with the value shrunk to fit. For example, x 50 and width 275 with
        /// heights 20 and 20 give a text rectangle at x 52, y+22, 273 wide and 18 high.
        /// </summary>
        private void putBox(Graphics g, int x, int y,
            int width, int height1, int height2,
            Color color1, Color color2,
            Font font1, Font font2, string title, string data, int extraMargin = 0)
        {
            if (g == null)
                return;

            // The half-unit offset aligns the one-unit outline with the body fill, which starts
            // below the header band.
            g.FillRectangle(new SolidBrush(color1), x, y, width, height1);
            g.FillRectangle(new SolidBrush(color2), x, y + height1, width, height2);
            g.DrawRectangle(Pens.Black, x + 0.5F, y + height1 + 0.5F, width - 1, height2);

            var fmt = new StringFormat(0);
            fmt.LineAlignment = StringAlignment.Center;
            g.DrawString(title, font1, Brushes.Black, new RectangleF(x, y, width, height1), fmt);

            var rect = new RectangleF(
                x + _measureTextMargin + extraMargin,
                y + height1 + _measureTextMargin,
                width - _measureTextMargin - extraMargin,
                height2 - _measureTextMargin);
            // A null result means the value already fits, or is empty, so the original font is
            // used.
            var font = modifyFontSize(g, rect, data, font2);
            fmt.LineAlignment = StringAlignment.Near;
            g.DrawString(data, font == null ? font2 : font, Brushes.Black, rect, fmt);
            if (font != null)
                font.Dispose();
        }

        /// <summary>
        /// Works like putResultBox but draws a fixed list of lines instead of error details. The
        /// lines are stacked top to bottom in the body, with the font reduced until their total
        /// measured height fits.
        /// </summary>
        private void putResultBoxFixMessage(Graphics g, int x, int y,
            int width, int height1, int height2,
            Color color1, Color color2,
            Font font1, Font font2, string title, List<string> message)
        {
            if (g == null)
                return;

            g.FillRectangle(new SolidBrush(color1), x, y, width, height1);
            g.FillRectangle(new SolidBrush(color2), x, y + height1, width, height2);
            g.DrawRectangle(Pens.Black, x + 0.5F, y + height1 + 0.5F, width - 1, height2);

            var fmt = new StringFormat(0);
            fmt.LineAlignment = StringAlignment.Center;
            g.DrawString(title, font1, Brushes.Black, new RectangleF(x, y, width, height1), fmt);

            //
            // 診断結果メッセージ（指定メッセージ）
            //

            var resMainUnit = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            var resCommon = ResourceFactory.GetCommonString();

            Font condMesuFont = null;
            float down = 0.5F;

            // Each pass measures all messages in a layout rectangle ten times the body height, so
            // wrapping is measured without cutting. The loop stops when the sum is below height2 −
            // 4. Otherwise the next pass tries font2 reduced by another 0.5 pt. From 11 pt this
            // goes 10.5, 10, and so on, stopping after 5 pt even if the text still does not fit.
            while (true)
            {
                var font = condMesuFont == null ? font2 : condMesuFont;
                var roundRect = new RectangleF(_measureTextMargin, _measureTextMargin, width - _measureTextMargin * 2, height2 * 10);

                float measureMessageHeight = 0;
                for (var i = 0; i < message.Count; i++)
                {
                    var characterRanges = new[] { new CharacterRange(0, message[i].Length) };
                    fmt.SetMeasurableCharacterRanges(characterRanges);

                    measureMessageHeight += g.MeasureCharacterRanges(message[i], font, roundRect, fmt)[0].GetBounds(g).Size.Height;
                }

                if (measureMessageHeight < height2 - _measureTextMargin * 2)
                    break;

                // Only the previous reduced font is disposed. font2 belongs to the caller.
                if (condMesuFont != null)
                    condMesuFont.Dispose();

                var fontSize = font2.SizeInPoints - down;
                condMesuFont = new Font(
                    font2.Name,
                    fontSize);
                down += 0.5F;

                if (fontSize <= _minimumFontSize)
                    break;
            }

            fmt.LineAlignment = StringAlignment.Near;
            fmt.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;

            var condMesuRect = new RectangleF(x + _measureTextMargin, y + _measureTextMargin + height1, width, height2);

            // Each line is drawn at the current Y, then Y moves down by its measured height minus
            // 1 so that consecutive lines sit slightly tighter.
            for (var i = 0; i < message.Count; i++)
            {
                g.DrawString(message[i], condMesuFont == null ? font2 : condMesuFont, Brushes.Black, condMesuRect, fmt);
                var s = g.MeasureString(message[i], condMesuFont == null ? font2 : condMesuFont,
                    new SizeF(condMesuRect.Width, condMesuRect.Height), fmt);
                var y1 = s.Height - 1;
                condMesuRect.Y += y1;
                condMesuRect.Height -= y1;
            }

            if (condMesuFont != null)
                condMesuFont.Dispose();
        }

        //DiagnosisCheckCondition
        private void putResultBox(Graphics g, int x, int y,
            int width, int height1, int height2,
            Color color1, Color color2,
            Font font1, Font font2, string title, MachineType type = MachineType.Unknown)
        {
            if (g == null)
                return;

            g.FillRectangle(new SolidBrush(color1), x, y, width, height1);
            g.FillRectangle(new SolidBrush(color2), x, y + height1, width, height2);
            g.DrawRectangle(Pens.Black, x + 0.5F, y + height1 + 0.5F, width - 1, height2);

            var fmt = new StringFormat(0);
            fmt.LineAlignment = StringAlignment.Center;
            g.DrawString(title, font1, Brushes.Black, new RectangleF(x, y, width, height1), fmt);

            //
            // エラーコード
            //

            if (type == MachineType.Unknown)
                return;
            var err = getErrorInfo(type);
            if (err == null)
                return;

            //
            // 診断結果メッセージ（エラー情報）
            //

            var resMainUnit = ResourceFactory.GetMainFormStringManager().CreateMainArea();
            var resCommon = ResourceFactory.GetCommonString();

            Font condMesuFont = null;
            float down = 0.5F;

            while (true)
            {
                var font = condMesuFont == null ? font2 : condMesuFont;
                // The label column width is the wider of the condition and measure labels plus 8.
                // The cause and action texts are measured in the remaining width, because that is
                // where they will wrap.
                var roundRect = new RectangleF(_measureTextMargin, _measureTextMargin, width - _measureTextMargin * 2, height2 * 10);

                // A new StringFormat is used for measuring, so the header's centred line alignment
                // does not affect the height sums.
                fmt = new StringFormat(0);
                var characterRanges = new[] { new CharacterRange(0, resMainUnit.DiagnosisCheckCondition.Length) };
                fmt.SetMeasurableCharacterRanges(characterRanges);

                var regions = g.MeasureCharacterRanges(resMainUnit.DiagnosisCheckCondition, font, roundRect, fmt);
                var condWid = regions[0].GetBounds(g).Size.Width;

                var characterRanges2 = new[] { new CharacterRange(0, resMainUnit.DiagnosisCheckMeasure.Length) };
                fmt.SetMeasurableCharacterRanges(characterRanges2);

                var regions2 = g.MeasureCharacterRanges(resMainUnit.DiagnosisCheckMeasure, font, roundRect, fmt);
                var mesuWid = regions2[0].GetBounds(g).Size.Width;

                var wid = Math.Max(condWid, mesuWid) + 8;

                roundRect.X += wid;
                roundRect.Width -= wid;

                var causeRanges = new[] { new CharacterRange(0, err.Cause.Length) };
                fmt.SetMeasurableCharacterRanges(causeRanges);

                var regions3 = g.MeasureCharacterRanges(err.Cause, font, roundRect, fmt);
                var calcMeasureMessageHeight = regions3[0].GetBounds(g).Size.Height;

                if (err.Action != null)
                {
                    // Action lines are summed until the first null or empty entry.
                    for (var i = 0; i < err.Action.Length; i++)
                    {
                        if (string.IsNullOrEmpty(err.Action[i]))
                            break;

                        var actionRanges = new[] { new CharacterRange(0, err.Action[i].Length) };
                        fmt.SetMeasurableCharacterRanges(actionRanges);

                        var actionRegions = g.MeasureCharacterRanges(err.Action[i], font, roundRect, fmt);
                        calcMeasureMessageHeight += actionRegions[0].GetBounds(g).Size.Height;
                    }
                }

                // The stop rule is the same as in putResultBoxFixMessage: fit below height2 − 4,
                // or stop after the 5 pt step.
                if (calcMeasureMessageHeight < height2 - _measureTextMargin * 2)
                    break;

                if (condMesuFont != null)
                    condMesuFont.Dispose();

                var fontSize = font2.SizeInPoints - down;
                condMesuFont = new Font(
                    font2.Name,
                    fontSize);
                down += 0.5F;

                if (fontSize <= _minimumFontSize)
                    break;
            }

            fmt.LineAlignment = StringAlignment.Near;
            fmt.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;

            var condMesuRect = new RectangleF(x + _measureTextMargin, y + _measureTextMargin + height1, width, height2);
            // The labels are measured with a trailing space, and the MeasureTrailingSpaces flag
            // counts it, so the second column starts one space after the wider label.
            var condMesuString = resMainUnit.DiagnosisCheckCondition + " ";
            var condMesuSize = g.MeasureString(condMesuString, condMesuFont == null ? font2 : condMesuFont,
                condMesuRect.Size, fmt);

            var meaMesuString = resMainUnit.DiagnosisCheckMeasure + " ";
            var meaMesuSize = g.MeasureString(meaMesuString, condMesuFont == null ? font2 : condMesuFont,
                condMesuRect.Size, fmt);

            var mesuWidth = Math.Max(condMesuSize.Width, meaMesuSize.Width);

            g.DrawString(resMainUnit.DiagnosisCheckCondition, condMesuFont == null ? font2 : condMesuFont, Brushes.Black,
                condMesuRect, fmt);
            condMesuRect.X += mesuWidth;
            condMesuRect.Width -= mesuWidth;
            g.DrawString(err.Cause, condMesuFont == null ? font2 : condMesuFont, Brushes.Black, condMesuRect, fmt);
            var measureMessageSize = g.MeasureString(err.Cause, condMesuFont == null ? font2 : condMesuFont,
                condMesuRect.Size, fmt);

            // The measure label starts one cause-height lower (minus 1) and back at the left edge.
            // The action lines then use the same indented column.
            var addHeight = measureMessageSize.Height - 1;
            condMesuRect.Y += addHeight;
            condMesuRect.Height -= addHeight;
            condMesuRect.X -= mesuWidth;
            condMesuRect.Width += mesuWidth;

            g.DrawString(resMainUnit.DiagnosisCheckMeasure, condMesuFont == null ? font2 : condMesuFont, Brushes.Black,
                condMesuRect, fmt);
            var actionMeasureSize = g.MeasureString(meaMesuString, condMesuFont == null ? font2 : condMesuFont,
                new SizeF(condMesuRect.Width, condMesuRect.Height), fmt);

            condMesuRect.X += mesuWidth;
            condMesuRect.Width -= mesuWidth;

            if (err.Action != null)
            {
                // Each action is drawn and the cursor moves down by its measured height minus 1,
                // so multi-line actions stack without overlapping.
                for (var i = 0; i < err.Action.Length; i++)
                {
                    g.DrawString(err.Action[i], condMesuFont == null ? font2 : condMesuFont, Brushes.Black, condMesuRect, fmt);
                    actionMeasureSize = g.MeasureString(err.Action[i],
                        condMesuFont == null ? font2 : condMesuFont,
                        new SizeF(condMesuRect.Width, condMesuRect.Height), fmt);

                    var calcY = actionMeasureSize.Height - 1;
                    condMesuRect.Y += calcY;
                    condMesuRect.Height -= calcY;
                }
            }

            if (condMesuFont != null)
                condMesuFont.Dispose();
        }

        /// <summary>
        /// Draws nothing for empty text. Otherwise it draws with a font that modifyFontSize has
        /// shrunk to fit and disposes that font afterwards.
        /// </summary>
        private void putString(Graphics g, Rectangle rect, Font font, string data, StringFormat format)
        {
            if (g == null)
                return;

            if (string.IsNullOrEmpty(data))
                return;

            Font tempfont = modifyFontSize(g, rect, data, font);
            g.DrawString(data, tempfont == null ? font : tempfont, Brushes.Black, rect, format);

            if (tempfont != null)
                tempfont.Dispose();
        }

        /// <summary>
        /// Draws the title centred at the top of rect. It then places a 60×60 icon centred
        /// horizontally in rect, and vertically midway between the bottom of the title text and
        /// bottomY. The icon is disposed after drawing, so callers must not reuse it.
        /// </summary>
        private void putSubTitle(Graphics g, RectangleF rect, Font font, string title, Bitmap icon, int bottomY)
        {
            if (g == null)
                return;

            var auglySqarBorderWid = new Size(60, 60);
            var fmt = new StringFormat(StringFormatFlags.NoClip);
            fmt.Alignment = StringAlignment.Center;
            fmt.LineAlignment = StringAlignment.Near;
            g.DrawString(title, font, Brushes.Black, rect, fmt);
            if (icon != null)
            {
                var titleSize = g.MeasureString(title, font, new SizeF(rect.Width, rect.Height), fmt);
                var titleBottomY = rect.Y + titleSize.Height;
                // For example, rect 24–170 gives x (24 + 170 − 60) / 2 = 67.
                var x2 = (rect.Left + rect.Right - auglySqarBorderWid.Width) / 2;
                var y2 = (titleBottomY + bottomY - auglySqarBorderWid.Height) / 2;

                g.DrawImage(icon, new RectangleF(x2, y2, auglySqarBorderWid.Width, auglySqarBorderWid.Height));
                icon.Dispose();
            }
        }

        /// <summary>
        /// Returns null when the text already fits, when it is empty, or when measuring throws, and
        /// the caller then uses its own font. Otherwise it returns a new, smaller Font that the
        /// caller must dispose.
        /// </summary>
        private Font modifyFontSize(Graphics g, RectangleF layoutRect, string text, Font font)
        {
            if (g == null)
                return null;

            if (string.IsNullOrEmpty(text))
                return null;

            try
            {
                // The target is the rectangle less 2 units each way. The measuring height is
                // multiplied by 10 so that wrapped text is measured at its full height instead of
                // being clipped.
                var w = layoutRect.Width - _measureTextMargin;
                var h = layoutRect.Height - _measureTextMargin;
                layoutRect.Height *= 10F;

                var sf = new StringFormat(0);
                var strRanges = new[] { new CharacterRange(0, text.Length) };
                sf.SetMeasurableCharacterRanges(strRanges);
                var rect2 = g.MeasureCharacterRanges(text, font, layoutRect, sf)[0].GetBounds(g);

                var size = rect2.Size;

                Font calcFont = null;
                float down = 0.5F;
                // Each pass disposes the previous candidate and tries the original size minus a
                // further 0.5 pt. An 11 pt font tries 10.5, 10, and so on. The loop stops once
                // both dimensions fit or after the 5 pt step, even if the text still overflows.
                while (size.Width > w || size.Height > h)
                {
                    if (calcFont != null)
                        calcFont.Dispose();

                    var fontSize = font.SizeInPoints - down;
                    calcFont = new Font(font.Name, fontSize);

                    var regions = g.MeasureCharacterRanges(text, calcFont, layoutRect, sf);
                    size = regions[0].GetBounds(g).Size;
                    down += 0.5F;

                    if (fontSize <= _minimumFontSize)
                        break;
                }

                return calcFont;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the diagnosis error set for a unit only when the manager reports that unit as
        /// connected. The control unit and all three motor parts use the version-error connection
        /// flags, and the battery uses its own connection flag. Any other type, or a unit that is
        /// not connected, yields null.
        /// </summary>
        private IErrorSet getErrorInfo(MachineType type)
        {
            IErrorSet err = null;

            if (type == MachineType.Control)
            {
                if (_funcManager.IsConnectControlWithVersionError)
                    err = _funcManager.DiagnosisManager.ControlData.DxErrInfo;
            }
            else if (type == MachineType.Motor)
            {
                if (_funcManager.IsConnectMotorWithVersionError)
                    err = _funcManager.DiagnosisManager.MotorControllerData.DxErrInfo;
            }
            else if (type == MachineType.MotorTorque)
            {
                if (_funcManager.IsConnectMotorWithVersionError)
                    err = _funcManager.DiagnosisManager.MotorTorqueData.DxErrInfo;
            }
            else if (type == MachineType.MotorActuator)
            {
                if (_funcManager.IsConnectMotorWithVersionError)
                    err = _funcManager.DiagnosisManager.MotorPartsData.DxErrInfo;
            }
            else if (type == MachineType.Battery)
            {
                if (_funcManager.IsConnectBattery)
                    err = _funcManager.DiagnosisManager.BatteryData.DxErrInfo;
            }
            return err;
        }

        /// <summary>
        /// Maps the control apparatus type to its print icon. OtherSwitch and any unlisted value
        /// share the generic control icon.
        /// </summary>
        private Bitmap GetPrintControlImage()
        {
            Bitmap image = null;
            var val = _funcManager.ControlApparatus;
            switch (val)
            {
                case ControlApparatusType.SideLcdSwitch:
                    image = MainFormImage.printControlTypeSideLcd;
                    break;

                case ControlApparatusType.LedSwitch:
                    image = MainFormImage.printControlTypeLED;
                    break;

                case ControlApparatusType.LedNoLightSwitch:
                    image = MainFormImage.printControlTypeLEDNoLight;
                    break;

                case ControlApparatusType.Ergonomic:
                    image = MainFormImage.printControlErgonomic;
                    break;

                case ControlApparatusType.BikeTechECU:
                    image = MainFormImage.printControlECU;
                    break;

                case ControlApparatusType.CanFit:
                    image = MainFormImage.printControlCAN;
                    break;

                case ControlApparatusType.OtherSwitch:
                default:
                    image = MainFormImage.printControl;
                    break;
            }

            return image;
        }

        /// <summary>
        /// The page count matches pd_PrintPage: two pages for a Front2014 motor, one otherwise. If
        /// reading the type throws, the count falls back to one.
        /// </summary>
        private int GetTotalPageNum()
        {
            try
            {
                var motorapp = _funcManager.MotorApparatus;
                if (motorapp == MotorApparatusType.Front2014) return 2;
            }
            catch
            {
            }

            return 1;
        }
    }
}
