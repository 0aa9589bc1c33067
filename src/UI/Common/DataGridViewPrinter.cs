/*
 * Paginates a DataGridView onto printed pages: each call of DrawDataGridView draws one page from
 * the row where the previous call stopped, keeping that row and the page count in fields.
 * SetDataGridView must run first; it hooks the document's BeginPrint so every new print or preview
 * restarts at the first row and page 1. The static helpers for visible columns, grouped captions
 * and cell text are shared with the Excel export.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 把 DataGridView 画到打印页上：两行标题（PrintDocument.DocumentName，即“公司名称\n报表名称”）、
    /// 列标题、可见的列和行，一页放不下时续页。每次打印（BeginPrint）都从第一行重新开始
    /// </summary>
    public class DataGridViewPrinter
    {
        protected DataGridView dgvTable;
        protected PrintDocument printDocument;
        private int iRowIndex;   // 下一页从这一行开始
        private int iPageNo;     // 已画的页数

        /// <summary>
        /// 设置要打印的表格和打印文档
        /// </summary>
        protected void SetDataGridView(DataGridView dgv, PrintDocument document)
        {
            if (printDocument != null)
            {
                // Detaching from the previous document stops it from resetting this printer's
                // counters, and detaching first keeps a repeated call with the same document from
                // subscribing twice.
                printDocument.BeginPrint -= printDocument_BeginPrint;
            }
            dgvTable = dgv;
            printDocument = document;
            printDocument.BeginPrint += printDocument_BeginPrint;
            iRowIndex = 0;
            iPageNo = 0;
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Without this reset, a print after a preview would start past the last row and draw
            // only headers.
            iRowIndex = 0;
            iPageNo = 0;
        }

        /// <summary>
        /// 画一页；还有下一页时返回 true
        /// </summary>
        public bool DrawDataGridView(Graphics g)
        {
            if (dgvTable == null || printDocument == null)
            {
                return false;
            }
            // 以磅为单位画（Mono 打印时，文字只有在以磅为单位时才画在正确的位置）；纸张、页边距是百分之一英寸，列宽是像素
            g.PageUnit = GraphicsUnit.Point;
            PageSettings ps = printDocument.DefaultPageSettings;
            // Paper and margins are in hundredths of an inch and a point is 1/72 inch, so
            // multiplying by 0.72 converts them: an 827-wide portrait paper is about 595 points
            // wide. Landscape swaps width and height.
            float pageWidth = (ps.Landscape ? ps.PaperSize.Height : ps.PaperSize.Width) * 0.72f;
            float pageHeight = (ps.Landscape ? ps.PaperSize.Width : ps.PaperSize.Height) * 0.72f;
            RectangleF page = new RectangleF(ps.Margins.Left * 0.72f, ps.Margins.Top * 0.72f,
                pageWidth - (ps.Margins.Left + ps.Margins.Right) * 0.72f, pageHeight - (ps.Margins.Top + ps.Margins.Bottom) * 0.72f);
            List<DataGridViewColumn> columns = GetVisibleColumns(dgvTable);
            string[] groups = GetGroupCaptions(columns);
            int totalWidth = 0;
            foreach (DataGridViewColumn column in columns)
            {
                totalWidth += column.Width;
            }
            // 每像素 0.75 磅；表格比纸宽时按比例缩小列宽和字号
            float scale = Math.Min(0.75f, page.Width / Math.Max(1, totalWidth));
            float left = page.Left + (page.Width - totalWidth * scale) / 2;
            iPageNo++;

            using (Font titleFont = new Font(dgvTable.Font.FontFamily, 16f, FontStyle.Bold))
            using (Font companyFont = new Font(dgvTable.Font.FontFamily, 11f))
            using (Font font = new Font(dgvTable.Font.FontFamily, Math.Max(5f, dgvTable.Font.SizeInPoints * scale / 0.75f)))
            using (Font headerFont = new Font(font, FontStyle.Bold))
            using (StringFormat center = new StringFormat())
            {
                center.Alignment = StringAlignment.Center;
                center.LineAlignment = StringAlignment.Center;
                float y = page.Top;
                // 标题：第一行公司名称，最后一行报表名称
                string[] titles = (printDocument.DocumentName ?? "").Split('\n');
                for (int i = 0; i < titles.Length; i++)
                {
                    Font f = i == titles.Length - 1 ? titleFont : companyFont;
                    float h = f.GetHeight(g) * 1.4f;
                    g.DrawString(titles[i].Trim(), f, Brushes.Black, new RectangleF(page.Left, y, page.Width, h), center);
                    y += h;
                }
                y += 5;
                // 列标题（有上层标题时画两层）
                float rowHeight = font.GetHeight(g) + 5;
                // Each header band is two text lines tall so wrapped captions fit; when groups
                // exist, ungrouped columns span both bands.
                float headerHeight = font.GetHeight(g) * 2 + 5;
                float x = left;
                for (int c = 0; c < columns.Count; c++)
                {
                    float w = columns[c].Width * scale;
                    if (groups == null || groups[c] == null)
                    {
                        DrawCell(g, columns[c].HeaderText, headerFont, new RectangleF(x, y, w, groups == null ? headerHeight : headerHeight * 2), center, true);
                    }
                    else
                    {
                        // The group caption is drawn once, at the first column of its run, across
                        // the summed width of all columns that share it.
                        if (c == 0 || groups[c - 1] != groups[c])
                        {
                            float spanWidth = 0;
                            for (int k = c; k < columns.Count && groups[k] == groups[c]; k++)
                            {
                                spanWidth += columns[k].Width * scale;
                            }
                            DrawCell(g, groups[c], headerFont, new RectangleF(x, y, spanWidth, headerHeight), center, true);
                        }
                        DrawCell(g, columns[c].HeaderText, headerFont, new RectangleF(x, y + headerHeight, w, headerHeight), center, true);
                    }
                    x += w;
                }
                y += groups == null ? headerHeight : headerHeight * 2;
                // 行：画到页底为止，每页至少一行
                float bottom = page.Bottom - rowHeight;
                int iRows = 0;
                for (; iRowIndex < dgvTable.Rows.Count; iRowIndex++)
                {
                    DataGridViewRow row = dgvTable.Rows[iRowIndex];
                    if (!row.Visible || row.IsNewRow)
                    {
                        continue;
                    }
                    // A row that would cross into the strip reserved for the page number ends the
                    // page and stays in iRowIndex for the next call; the iRows check forces at
                    // least one row per page, so a page too short for any row still moves forward.
                    if (y + rowHeight > bottom && iRows > 0)
                    {
                        break;
                    }
                    x = left;
                    foreach (DataGridViewColumn column in columns)
                    {
                        DataGridViewCell cell = row.Cells[column.Index];
                        using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
                        {
                            string align = cell.InheritedStyle.Alignment.ToString();
                            // Content alignment names end in Left, Center or Right, so the suffix
                            // gives the horizontal alignment; NotSet and Left become Near, and the
                            // vertical position is always centered.
                            format.Alignment = align.EndsWith("Right") ? StringAlignment.Far : align.EndsWith("Center") ? StringAlignment.Center : StringAlignment.Near;
                            format.LineAlignment = StringAlignment.Center;
                            format.Trimming = StringTrimming.EllipsisCharacter;
                            DrawCell(g, GetCellText(cell), font, new RectangleF(x, y, column.Width * scale, rowHeight), format, false);
                        }
                        x += column.Width * scale;
                    }
                    y += rowHeight;
                    iRows++;
                }
                g.DrawString("第 " + iPageNo + " 页", companyFont, Brushes.Black, new RectangleF(page.Left, page.Bottom - rowHeight, page.Width, rowHeight), center);
            }
            // Skipping hidden and new rows first keeps trailing hidden rows from causing an extra
            // page with no data rows.
            return NextVisibleRow() < dgvTable.Rows.Count;
        }

        private int NextVisibleRow()
        {
            while (iRowIndex < dgvTable.Rows.Count && (!dgvTable.Rows[iRowIndex].Visible || dgvTable.Rows[iRowIndex].IsNewRow))
            {
                iRowIndex++;
            }
            return iRowIndex;
        }

        private static void DrawCell(Graphics g, string text, Font font, RectangleF rect, StringFormat format, bool header)
        {
            if (header)
            {
                g.FillRectangle(Brushes.Gainsboro, rect);
            }
            g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
            rect.Inflate(-2, 0);
            g.DrawString(text, font, Brushes.Black, rect, format);
        }

        /// <summary>
        /// 可见列，按显示顺序
        /// </summary>
        public static List<DataGridViewColumn> GetVisibleColumns(DataGridView dgv)
        {
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column.Visible)
                {
                    columns.Add(column);
                }
            }
            // The Columns collection is in Index order, which differs from the on-screen order
            // after columns are reordered, so sorting by DisplayIndex matches what the user sees.
            columns.Sort(delegate (DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
            return columns;
        }

        /// <summary>
        /// 两层列标题的上层：相邻可见列的 ToolTipText 相同且不同于列标题时（如进出存盘点月报表的“上月实有数”），
        /// 它是这几列共同的上层标题；其它列为 null。没有上层标题时返回 null
        /// </summary>
        public static string[] GetGroupCaptions(List<DataGridViewColumn> columns)
        {
            string[] groups = new string[columns.Count];
            bool bGroup = false;
            for (int c = 0; c < columns.Count; c++)
            {
                string tip = columns[c].ToolTipText;
                // A tip that is empty or merely repeats the column's own caption is not a group
                // caption.
                if (string.IsNullOrEmpty(tip) || tip == columns[c].HeaderText)
                {
                    continue;
                }
                // A caption needs a neighbour with the same tip: tips "", "S", "S" under headers
                // A, B, C give null, "S", "S", while a lone column with its own tip stays null.
                if ((c > 0 && columns[c - 1].ToolTipText == tip) || (c + 1 < columns.Count && columns[c + 1].ToolTipText == tip))
                {
                    groups[c] = tip;
                    bGroup = true;
                }
            }
            return bGroup ? groups : null;
        }

        /// <summary>
        /// 单元格显示的文字（复选框为 √）
        /// </summary>
        public static string GetCellText(DataGridViewCell cell)
        {
            object value = cell.FormattedValue;
            if (value is bool || value is CheckState)
            {
                // Check box cells format to bool or CheckState; only true or Checked becomes a
                // check mark, and Indeterminate is left blank.
                return true.Equals(value) || CheckState.Checked.Equals(value) ? "√" : "";
            }
            return value == null || value is Image ? "" : value.ToString();
        }
    }
}
