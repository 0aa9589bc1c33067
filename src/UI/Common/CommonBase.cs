/*
 * Shared helpers for WinForms screens: standard prompt boxes, conversion of input text to database
 * values, null-safe substring functions, KeyPress handlers that restrict text boxes to digits, and
 * export of a DataGridView to an .xls file through NPOI. The export reuses DataGridViewPrinter's
 * column order, grouped-caption detection and cell text, so a sheet shows the same columns,
 * headers and values as a printed page. The class keeps no state, so one instance can serve any
 * number of forms.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using BorderStyle = NPOI.SS.UserModel.BorderStyle;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;

namespace Common
{
    /// <summary>
    /// 界面公用方法：提示框、取值、字符串截取、按键限制、导出Excel
    /// </summary>
    public class CommonBase
    {
        #region 提示框
        /// <summary>
        /// 一般提示
        /// </summary>
        public void MessageBoxShow(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 必填项为空或输入不正确（如数量、单价为 0）
        /// </summary>
        public void MessageBoxShowCheck(string fieldName)
        {
            MessageBox.Show("[" + fieldName + "]不能为空或输入不正确，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 增加、修改没有保存任何记录时：数据已存在
        /// </summary>
        public void MessageBoxShowExists()
        {
            MessageBox.Show("数据已存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 操作结果：action 为 增加、修改、删除、审核，count 为处理的记录数
        /// </summary>
        public void MessageBoxShowSave(string action, long count)
        {
            // Zero and negative counts both report failure, so callers pass the number of records
            // actually saved.
            if (count > 0)
            {
                MessageBox.Show(action + "成功，共" + count + "条记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(action + "失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 操作结果及所用时间（HH:mm:ss）；count 为 0 表示保存失败
        /// </summary>
        public void MessageBoxShowSave(string action, long count, string elapsed)
        {
            if (count > 0)
            {
                MessageBox.Show(action + "成功，共" + count + "条记录，用时" + elapsed + "！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(action + "失败，用时" + elapsed + "！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 删除确认（是/否）；text 为空时用默认提示
        /// </summary>
        public DialogResult MessageBoxShowDelete(string text)
        {
            // Null, empty and blank-only text all fall back to the default question.
            if (text == null || text.Trim() == "")
            {
                text = "您确定要删除当前数据吗？";
            }
            return MessageBox.Show(text, "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 保存、审核确认（是/否）
        /// </summary>
        public DialogResult MessageBoxShowOK(string text)
        {
            return MessageBox.Show(text, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        #endregion

        #region 取值
        /// <summary>
        /// 空字符串返回 null（数据库中存 NULL），其它原样返回
        /// </summary>
        public string GetStringValue(string value)
        {
            // Only null and empty become null; a blank string such as a single space is returned
            // unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            return value;
        }

        /// <summary>
        /// 日期部分（时间为 00:00:00）
        /// </summary>
        public DateTime GetDateValue(DateTime value)
        {
            return value.Date;
        }

        /// <summary>
        /// 文本转数值并保留 decimals 位小数（四舍五入）；空或不是数值时为 0
        /// </summary>
        public decimal GetNumber(string value, int decimals)
        {
            decimal dNumber;
            // The trimmed text is parsed with the current culture, accepting thousands separators,
            // signs and exponents; null, empty or unparsable text gives 0.
            if (value == null || !decimal.TryParse(value.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out dNumber))
            {
                return 0;
            }
            // decimals is clamped to 0..28, the range Math.Round accepts, and midpoints round away
            // from zero: "2.345" with 2 decimals gives 2.35, where the default banker's rounding
            // would give 2.34.
            return Math.Round(dNumber, Math.Max(0, Math.Min(decimals, 28)), MidpointRounding.AwayFromZero);
        }
        #endregion

        #region 字符串截取
        /// <summary>
        /// 左边 length 个字符；不足时返回整个字符串
        /// </summary>
        public string Left(string value, int length)
        {
            // A null string or a non-positive length gives an empty string; "abcdef" with length 3
            // gives "abc".
            if (value == null || length <= 0)
            {
                return "";
            }
            return value.Length <= length ? value : value.Substring(0, length);
        }

        /// <summary>
        /// 右边 length 个字符；不足时返回整个字符串
        /// </summary>
        public string Right(string value, int length)
        {
            if (value == null || length <= 0)
            {
                return "";
            }
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }

        /// <summary>
        /// 从 startIndex（从 0 开始）到末尾的字符串
        /// </summary>
        public string Mid(string value, int startIndex)
        {
            // A negative start is treated as 0 and returns the whole string, while a start at or
            // past the end gives an empty string; "abcdef" from 2 gives "cdef".
            if (value == null || startIndex >= value.Length)
            {
                return "";
            }
            return value.Substring(Math.Max(0, startIndex));
        }
        #endregion

        #region 按键限制
        /// <summary>
        /// 限制只能输入数字和退格键（sender 可以是 TextBox 或工具栏的文本框、下拉框）
        /// </summary>
        public void txtKeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled suppresses the character, so anything outside 0-9 except backspace,
            // including control characters from shortcuts such as Ctrl+V, never reaches the box.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 限制只能输入数字、一个小数点和退格键（数量、单价）
        /// </summary>
        public void txtKeyCharPress(object sender, KeyPressEventArgs e)
        {
            // The sender is cast to TextBox, so these two handlers only work on controls that are
            // TextBox instances; both apply the same rule.
            KeyDecimalPress((TextBox)sender, e);
        }

        /// <summary>
        /// 限制只能输入数字、一个小数点和退格键（数量、单价）
        /// </summary>
        public void txtKeyCharNumberPress(object sender, KeyPressEventArgs e)
        {
            KeyDecimalPress((TextBox)sender, e);
        }

        private void KeyDecimalPress(TextBox txtBox, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // 已有小数点（且不在被替换的选中文字里）时不能再输入
                if (txtBox.Text.IndexOf('.') >= 0 && txtBox.SelectedText.IndexOf('.') < 0)
                {
                    e.Handled = true;
                }
            }
            else if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }
        #endregion

        #region 导出Excel
        /// <summary>
        /// 把表格显示的内容（可见列、按显示顺序的行）写入 .xls：第一行标题，然后列标题和各行；title 也是工作表名
        /// </summary>
        public void ExportExcel(string title, string fileName, DataGridView dgv)
        {
            WriteExcel(title, new string[] { title }, fileName, dgv, 1);
        }

        /// <summary>
        /// 同上，前三行为公司名称、标题、副标题；headerRows 为 2 时写两层列标题（上层是几列共同的 ToolTipText，见 frmCheckReport）
        /// </summary>
        public void ExportExcel(string companyName, string title, string subTitle, string fileName, DataGridView dgv, int headerRows)
        {
            WriteExcel(title, new string[] { companyName, title, subTitle }, fileName, dgv, headerRows);
        }

        /// <summary>
        /// Writes the titles from row 0, each merged across all exported columns, then one or two
        /// header rows, then every visible, non-new grid row in display order, and finally saves
        /// the workbook to fileName, replacing any existing file.
        /// </summary>
        private void WriteExcel(string sheetName, string[] titles, string fileName, DataGridView dgv, int headerRows)
        {
            List<DataGridViewColumn> columns = DataGridViewPrinter.GetVisibleColumns(dgv);
            // Group captions are only looked up when two header rows are requested; even then they
            // come back null when no columns share a caption, and a single header row is written.
            string[] groups = headerRows > 1 ? DataGridViewPrinter.GetGroupCaptions(columns) : null;
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(WorkbookUtil.CreateSafeSheetName(sheetName));
            ICellStyle titleStyle = CreateStyle(workbook, 14, false);
            ICellStyle headerStyle = CreateStyle(workbook, 10, true);
            ICellStyle cellStyle = workbook.CreateCellStyle();
            cellStyle.BorderLeft = cellStyle.BorderRight = cellStyle.BorderTop = cellStyle.BorderBottom = BorderStyle.Thin;
            int lastColumn = Math.Max(0, columns.Count - 1);
            int r = 0;
            foreach (string title in titles)
            {
                SetCell(sheet, r, 0, title, titleStyle);
                if (lastColumn > 0)
                {
                    sheet.AddMergedRegion(new CellRangeAddress(r, r, 0, lastColumn));
                }
                r++;
            }
            // 列标题
            for (int c = 0; c < columns.Count; c++)
            {
                // Excel widths are in 1/256 of a character; pixels are divided by 7 per character
                // plus 2 spare, capped at Excel's 255-character limit, so a 100-pixel column gives
                // (14 + 2) * 256 = 4096.
                sheet.SetColumnWidth(c, Math.Min(255, columns[c].Width / 7 + 2) * 256);
                if (groups == null)
                {
                    SetCell(sheet, r, c, columns[c].HeaderText, headerStyle);
                }
                else if (groups[c] == null)
                {
                    // A column without a group caption spans both header rows: its text goes in
                    // the upper cell, a styled empty cell keeps the borders in the lower one, and
                    // the two are merged.
                    SetCell(sheet, r, c, columns[c].HeaderText, headerStyle);
                    SetCell(sheet, r + 1, c, "", headerStyle);
                    sheet.AddMergedRegion(new CellRangeAddress(r, r + 1, c, c));
                }
                else
                {
                    // Only the first column of a run carries the group caption; later columns of
                    // the run get empty cells that the merge below covers.
                    SetCell(sheet, r, c, c > 0 && groups[c - 1] == groups[c] ? "" : groups[c], headerStyle);
                    SetCell(sheet, r + 1, c, columns[c].HeaderText, headerStyle);
                    // When the run ends at this column, walk back to its first column and merge
                    // the upper row across the run: with groups null, G, G, null, reaching c = 2
                    // merges columns 1 to 2. A single-column group is left unmerged.
                    if (c > 0 && groups[c - 1] == groups[c] && (c + 1 == columns.Count || groups[c + 1] != groups[c]))
                    {
                        int first = c;
                        while (first > 0 && groups[first - 1] == groups[c])
                        {
                            first--;
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(r, r, first, c));
                    }
                }
            }
            r += groups == null ? 1 : 2;
            // 各行（含小计、合计行）
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.Visible || row.IsNewRow)
                {
                    continue;
                }
                for (int c = 0; c < columns.Count; c++)
                {
                    // Cells are looked up by the column's own Index because columns is in display
                    // order.
                    DataGridViewCell cell = row.Cells[columns[c].Index];
                    object value = cell.Value;
                    // Numeric values are stored as Excel numbers so sums and formulas work in the
                    // sheet; everything else, including dates and booleans, is written as the
                    // grid's formatted text.
                    if (value is int || value is long || value is short || value is decimal || value is double || value is float)
                    {
                        SetCell(sheet, r, c, null, cellStyle).SetCellValue(Convert.ToDouble(value));
                    }
                    else
                    {
                        SetCell(sheet, r, c, DataGridViewPrinter.GetCellText(cell), cellStyle);
                    }
                }
                r++;
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }

        /// <summary>
        /// Every style made here is bold and centered both ways; border adds thin lines on all four
        /// sides, which the header style uses and the title style does not.
        /// </summary>
        private static ICellStyle CreateStyle(HSSFWorkbook workbook, short points, bool border)
        {
            IFont font = workbook.CreateFont();
            font.FontHeightInPoints = points;
            font.IsBold = true;
            ICellStyle style = workbook.CreateCellStyle();
            style.SetFont(font);
            style.Alignment = HorizontalAlignment.Center;
            style.VerticalAlignment = VerticalAlignment.Center;
            if (border)
            {
                style.BorderLeft = style.BorderRight = style.BorderTop = style.BorderBottom = BorderStyle.Thin;
            }
            return style;
        }

        private static ICell SetCell(ISheet sheet, int rowIndex, int columnIndex, string text, ICellStyle style)
        {
            // Reuses a row created by an earlier call, so cells written column by column end up in
            // one row.
            IRow row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            ICell cell = row.CreateCell(columnIndex);
            cell.CellStyle = style;
            // Null text leaves the cell blank so the caller can set a numeric value on the
            // returned cell instead.
            if (text != null)
            {
                cell.SetCellValue(text);
            }
            return cell;
        }
        #endregion
    }
}
