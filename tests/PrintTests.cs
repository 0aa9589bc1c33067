/*
 * Tests printing, print preview and Excel export by driving screens and reading back what they
 * produce. Print jobs go to a PDF printer that writes files into PdfDir. StartPrinting opens the
 * main window and installs one timer that answers modal dialogs, so print and preview calls return
 * without a person. PrintedPdf wraps a print action and waits for exactly one new complete PDF.
 * PdfPages, PdfText and raw Latin-1 regexes then check that PDF, while xls exports are read back
 * with NPOI. BlankSlip compares a voucher screen's report parameters with the preview and with the
 * printed slip.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Common;
using Microsoft.Reporting.WinForms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using UI.FrmCK;
using UI.FrmPublic;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// Printing to the PDF printer of stubs/printer.sh (jobs land in ~/PDF), preview, Excel export and the voucher reports.
    /// </summary>
    [Collection("UI")]
    public class PrintTests
    {
        static readonly string PdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
        static System.Windows.Forms.Timer dialogTimer;

        /// <summary>Opens the main window; the print dialog is answered with OK, a preview is closed after a second.</summary>
        static void StartPrinting()
        {
            Start();
            // The timer is static and is created only on the first call. Later calls only open the
            // main window, and the first timer keeps answering dialogs for every test in the run.
            if (dialogTimer != null) return;
            // Holds the time a preview dialog was first seen. MaxValue means no preview is being
            // timed.
            DateTime seen = DateTime.MaxValue;
            dialogTimer = new System.Windows.Forms.Timer { Interval = 100 };
            // A Windows Forms timer ticks on the message loop, and that loop includes the loop of
            // a dialog shown modally. The handler can therefore close a dialog while the test
            // thread is blocked inside ShowDialog.
            dialogTimer.Tick += delegate
            {
                // Takes a snapshot with ToList because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    // Matches by runtime type name. Setting DialogResult on a modal form ends its
                    // modal loop with OK.
                    if (f.GetType().Name == "DialogForm") f.DialogResult = DialogResult.OK;
                    if (f is PrintPreviewDialog && seen == DateTime.MaxValue) seen = DateTime.Now;
                    // With 100 ms ticks, a preview stays open for about 1.0 to 1.1 s. Resetting
                    // seen gives the next preview its own second.
                    if (f is PrintPreviewDialog && DateTime.Now - seen > TimeSpan.FromSeconds(1)) { seen = DateTime.MaxValue; f.Close(); }
                }
            };
            dialogTimer.Start();
        }

        /// <summary>Runs print and returns the one PDF file it left in ~/PDF.</summary>
        static string PrintedPdf(Action print)
        {
            // IsValid is false when no default printer is installed.
            Assert.True(new PrinterSettings().IsValid, "no printer: run stubs/printer.sh");
            Directory.CreateDirectory(PdfDir);
            // A snapshot of the existing files, taken so the new job can be told apart from them.
            var before = new HashSet<string>(Directory.GetFiles(PdfDir));
            print();
            // Makes up to 300 passes, 100 ms apart, which is about 30 s before the timeout. The
            // sleep sits in the increment, so the first check runs at once.
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
                foreach (string f in Directory.GetFiles(PdfDir, "*.pdf").Where(f => !before.Contains(f)))
                    if (Latin1(f).TrimEnd().EndsWith("%%EOF"))
                    {
                        // Waits 1.5 s and then requires exactly one new file of any extension. A
                        // second job, for example from a preview that also printed, fails the test
                        // instead of being ignored.
                        Thread.Sleep(1500);
                        Assert.Single(Directory.GetFiles(PdfDir), g => !before.Contains(g));
                        return f;
                    }
            throw new TimeoutException("no PDF appeared in " + PdfDir);
        }

        static string Latin1(string file) { return File.ReadAllText(file, Encoding.GetEncoding(28591)); }

        /// <summary>
        /// Every page-tree node carries a /Count, and the root holds the total, so the largest
        /// value is the page count. For example, nodes with 10 and 150 give 150. A file with no
        /// /Count makes Max throw.
        /// </summary>
        static int PdfPages(string pdf) { return Regex.Matches(Latin1(pdf), @"/Count (\d+)").Cast<Match>().Max(m => int.Parse(m.Groups[1].Value)); }

        static string PdfText(string pdf)
        {
            // The "-" argument makes pdftotext write the text to standard output. The quotes keep
            // a path that contains spaces as one argument.
            var psi = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            using (Process p = Process.Start(psi)) return p.StandardOutput.ReadToEnd();
        }

        /// <summary>
        /// Builds four columns and hides cKey, so printed and exported output must leave out 编号.
        /// ToolTipText on quantity and price is the group caption for a two-row header. For rows =
        /// 2 the data is 物品0/K0/0/1.5, 物品1/K1/1/1.5 and then 合计/""/2/null. The form is shown so the
        /// grid is laid out before printing.
        /// </summary>
        static DataGridView Grid(Form form, int rows)
        {
            var dgv = new DataGridView { AllowUserToAddRows = false, Width = 600 };
            dgv.Columns.Add("cName", "物品名称");
            dgv.Columns.Add("cKey", "编号");
            dgv.Columns.Add("fQuantity", "数量");
            dgv.Columns.Add("fPrice", "单价");
            dgv.Columns["cKey"].Visible = false;
            dgv.Columns["fQuantity"].ToolTipText = dgv.Columns["fPrice"].ToolTipText = "本月入库数";
            for (int i = 0; i < rows; i++) dgv.Rows.Add("物品" + i, "K" + i, (decimal)i, 1.5m);
            dgv.Rows.Add("合计", "", (decimal)rows, null);
            form.Controls.Add(dgv);
            form.Show();
            return dgv;
        }

        [Fact]
        public void GridPrintsAsManyPdfPagesAsItsRowsNeed()
        {
            StartPrinting();
            // one document and printer for both grids, as a screen keeps them: preview, print, preview, print
            var doc = new PrintDocument { DocumentName = "总公司\n测试报表" };
            var printer = new MyDataGridViewPrinter();
            int pages = 0;
            // Counts pages across every run of doc. Printing continues while DrawDataGridView
            // returns true.
            doc.PrintPage += (s, e) => { pages++; e.HasMorePages = printer.DrawDataGridView(e.Graphics); };
            // Three rows must fit on one page, and 150 rows must need more than two.
            foreach (int rows in new[] { 3, 150 })
                using (var form = new Form())
                {
                    DataGridView dgv = Grid(form, rows);
                    int previewPages = 0;
                    string pdf = PrintedPdf(() =>
                    {
                        printer.Preview(dgv, doc, ref printer);
                        // The preview renders through the same PrintPage handler. Its count is
                        // kept aside and pages is reset, so only the real print is compared with
                        // the PDF.
                        previewPages = pages;
                        pages = 0;
                        printer.Print(dgv, doc, ref printer);
                    });
                    Assert.Equal(pages, PdfPages(pdf));
                    Assert.True(rows == 3 ? pages == 1 : pages > 2, pages + " pages for " + rows + " rows");
                    Assert.True(previewPages >= pages);
                    // Removes spaces so the checks don't depend on how pdftotext spaces out CJK
                    // text.
                    string text = PdfText(pdf).Replace(" ", "");
                    // Expects both lines of the document name, the column and group headers, the
                    // first and last item, the total row and a page footer carrying the final page
                    // number.
                    foreach (string s in new[] { "总公司", "测试报表", "物品名称", "本月入库数", "物品0", "物品" + (rows - 1), "合计", "第" + pages + "页" })
                        Assert.Contains(s, text);
                    Assert.DoesNotContain("K1", text);
                    File.Delete(pdf);
                }
        }

        static string[] Cells(IRow row)
        {
            // Numeric cells become their double text, so 2 gives "2" and 1.5 gives "1.5". Other
            // cells are read as strings, which is how the empty price of the total row compares
            // equal to "".
            return row.Cells.Select(c => c.CellType == CellType.Numeric ? c.NumericCellValue.ToString() : c.StringCellValue).ToArray();
        }

        [Fact]
        public void ExportWritesTheVisibleGridToXls()
        {
            StartPrinting();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            using (var form = new Form())
            {
                DataGridView dgv = Grid(form, 2);
                new CommonBase().ExportExcel("物品表", file, dgv);
                ISheet sheet;
                using (FileStream fs = File.OpenRead(file)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("物品表", sheet.SheetName);
                Assert.Equal("物品表", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal(new[] { "物品名称", "数量", "单价" }, Cells(sheet.GetRow(1)));
                // Row 0 is the title and row 1 the visible headers. Rows 2 and 3 are items, so row
                // 3 is 物品1, and row 4 is the total.
                Assert.Equal(new[] { "物品1", "1", "1.5" }, Cells(sheet.GetRow(3)));
                Assert.Equal(new[] { "合计", "2", "" }, Cells(sheet.GetRow(4)));
                Assert.Null(sheet.GetRow(5));

                // 进出存盘点月报表: company, title and sub-title, then two header rows (group caption from ToolTipText)
                new CommonBase().ExportExcel("总公司", "2026年12月进出存盘点月报表", "截止日期：2026-12-01 至 2026-12-31", file, dgv, 2);
                using (FileStream fs = File.OpenRead(file)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("截止日期：2026-12-01 至 2026-12-31", sheet.GetRow(2).GetCell(0).StringCellValue);
                // 物品名称 spans rows 3 and 4, so row 4 is blank under it. 本月入库数 spans the quantity
                // and price columns.
                Assert.Equal(new[] { "物品名称", "本月入库数", "" }, Cells(sheet.GetRow(3)));
                Assert.Equal(new[] { "", "数量", "单价" }, Cells(sheet.GetRow(4)));
                Assert.Equal(new[] { "物品0", "0", "1.5" }, Cells(sheet.GetRow(5)));
                Assert.Equal(5, sheet.NumMergedRegions); // three title rows, 物品名称 over two rows, 本月入库数 over two columns
            }
            File.Delete(file);
        }

        /// <summary>
        /// Turns a parameter into the text expected on the report: short date for DateTime values,
        /// Convert.ToString for anything else.
        /// </summary>
        static string Text(object value) { return value is DateTime ? ((DateTime)value).ToShortDateString() : Convert.ToString(value); }

        /// <summary>A blank slip (打印空白) through the screen's preview and print buttons.</summary>
        static void BlankSlip<T>(string menu, bool landscape) where T : Form
        {
            // chkWhite selects the blank slip. Its preview opens a frmPrintReport, whose
            // parameters are read from the screen's RptParmsName and RptParmsValue arrays.
            T frm = Open<T>(menu);
            Field<CheckBox>(frm, "chkWhite").Checked = true;
            Click(frm, "tsPreview");
            string[] names = Field<string[]>(frm, "RptParmsName");
            object[] values = Field<object[]>(frm, "RptParmsValue");
            Assert.Equal(Field<int>(frm, "len"), names.Length);
            // Last() picks the preview that was opened most recently.
            frmPrintReport preview = Application.OpenForms.OfType<frmPrintReport>().Last();
            LocalReport report = preview.Controls.OfType<ReportViewer>().Single().LocalReport;
            Assert.Equal("UI." + Field<string>(frm, "RptViewerName"), report.ReportEmbeddedResource);
            var shown = Field<Dictionary<string, string>>(report, "values");
            // The parameter names must match the keys of the report's values map in any order, and
            // each value must match its Text form.
            Assert.Equal(names.OrderBy(n => n), shown.Keys.OrderBy(n => n));
            for (int i = 0; i < names.Length; i++) Assert.Equal(Text(values[i]), shown[names[i]]);
            preview.Close();

            // The dialog timer answers the print dialog that the button raises.
            string pdf = PrintedPdf(() => Click(frm, "tsPrint"));
            string text = PdfText(pdf);
            // Each parameter is printed as its name, a full-width colon and its value.
            for (int i = 0; i < names.Length; i++) Assert.Contains(names[i] + "：" + Text(values[i]), text);
            Match box = Regex.Match(Latin1(pdf), @"/MediaBox\s*\[\s*0 0 ([\d.]+) ([\d.]+)");
            // Compares the first MediaBox: a width larger than the height means landscape, for
            // example 842 × 595.
            Assert.Equal(landscape, double.Parse(box.Groups[1].Value) > double.Parse(box.Groups[2].Value));
            File.Delete(pdf);
            frm.Close();
        }

        [Fact]
        public void VoucherReportsGetEveryParameterTheirScreenSets()
        {
            StartPrinting();
            // Page settings for 入库单 are kept in this file. Its contents are saved so the user's
            // file can be restored afterwards.
            string settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "UI", "PageSettings_入库单.txt");
            string saved = File.Exists(settings) ? File.ReadAllText(settings) : null;
            try
            {
                // Deleting the file makes 入库单 start from its defaults, so it is expected to print
                // portrait.
                if (saved != null) File.Delete(settings);
                BlankSlip<frmWarehousingEntry>("mnuWarehousingEntry", false);
                // 页面设置 of the slips: landscape, then each slip prints landscape
                var frm = Open<frmOutEnter>("mnuOutEnter");
                Click(frm, "tsPageSettings");
                Form page = Application.OpenForms.OfType<UI.Control.frmPageSettings>().Last();
                Field<CheckBox>(page, "chkLandscape").Checked = true;
                ((Button)page.AcceptButton).PerformClick();
                BlankSlip<frmOutEnter>("mnuOutEnter", true);
                BlankSlip<frmUndoEnter>("mnuUndoEnter", true);
            }
            finally
            {
                // Puts back the saved file, or removes the one the test created.
                if (saved != null) File.WriteAllText(settings, saved); else if (File.Exists(settings)) File.Delete(settings);
            }
        }
    }
}
