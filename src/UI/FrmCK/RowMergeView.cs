using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace UI.FrmCK
{
    /// <summary>
    /// 带合并列标题的 DataGridView：AddSpanHeader 定义的标题画在所跨各列标题的上半部分，
    /// 各列自己的标题画在下半部分。没有合并标题时与普通 DataGridView 相同。
    /// </summary>
    public class RowMergeView : DataGridView
    {
        /// <summary>
        /// 一个合并标题：从第 iStartColumn 列（设计器中的列序号）起跨 iColumnCount 列
        /// </summary>
        private class SpanHeader
        {
            public int iStartColumn;
            public int iColumnCount;
            public string cHeaderText;
        }

        private List<SpanHeader> spanHeaders = new List<SpanHeader>();
        private List<string> mergeColumnNames = new List<string>();
        private Color mergeColumnHeaderBackColor = SystemColors.Control;

        /// <summary>
        /// 合并列的名称（不会为 null）
        /// </summary>
        public List<string> MergeColumnNames
        {
            get { return mergeColumnNames; }
            set { mergeColumnNames = value ?? new List<string>(); }
        }

        /// <summary>
        /// 合并标题的背景色
        /// </summary>
        public Color MergeColumnHeaderBackColor
        {
            get { return mergeColumnHeaderBackColor; }
            set { mergeColumnHeaderBackColor = value; }
        }

        /// <summary>
        /// 增加合并标题：从 startColumnIndex 列起跨 columnCount 列，显示 text
        /// </summary>
        public void AddSpanHeader(int startColumnIndex, int columnCount, string text)
        {
            SpanHeader span = new SpanHeader();
            span.iStartColumn = startColumnIndex;
            span.iColumnCount = columnCount;
            span.cHeaderText = text;
            spanHeaders.Add(span);
            ReDrawHead();
        }

        /// <summary>
        /// 重画列标题（滚动后合并标题与列对齐）
        /// </summary>
        public void ReDrawHead()
        {
            if (ColumnHeadersVisible)
            {
                Invalidate(new Rectangle(0, 0, ClientSize.Width, ColumnHeadersHeight));
            }
        }

        /// <summary>
        /// 绑定数据时 Rows.RemoveAt 删除所绑定的数据行（与 .NET 相同；Mono 只删表格行，表格与数据脱节）
        /// </summary>
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new BoundRowCollection(this);
        }

        private class BoundRowCollection : DataGridViewRowCollection
        {
            public BoundRowCollection(DataGridView dataGridView) : base(dataGridView) { }

            public override void RemoveAt(int index)
            {
                DataRowView item = this[index].DataBoundItem as DataRowView;
                if (item != null)
                {
                    item.Delete();
                    return;
                }
                base.RemoveAt(index);
            }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            ReDrawHead();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex != -1 || e.ColumnIndex < 0)
            {
                return;
            }
            SpanHeader span = null;
            foreach (SpanHeader item in spanHeaders)
            {
                if (e.ColumnIndex >= item.iStartColumn && e.ColumnIndex < item.iStartColumn + item.iColumnCount)
                {
                    span = item;
                    break;
                }
            }
            if (span == null)
            {
                return;
            }

            // 合并标题的位置：本列左边减去它前面可见的同组列宽，宽度为同组可见列宽之和
            Rectangle rectCell = e.CellBounds;
            int iLeft = rectCell.X;
            int iWidth = 0;
            int iLastVisible = e.ColumnIndex;
            for (int i = span.iStartColumn; i < span.iStartColumn + span.iColumnCount && i < Columns.Count; i++)
            {
                if (!Columns[i].Visible)
                {
                    continue;
                }
                if (i < e.ColumnIndex)
                {
                    iLeft -= Columns[i].Width;
                }
                iWidth += Columns[i].Width;
                iLastVisible = i;
            }
            int iHalf = rectCell.Height / 2;
            Rectangle rectTop = new Rectangle(iLeft, rectCell.Y, iWidth, iHalf);
            Rectangle rectBottom = new Rectangle(rectCell.X, rectCell.Y + iHalf, rectCell.Width, rectCell.Height - iHalf);

            GraphicsState state = e.Graphics.Save();
            e.Graphics.SetClip(rectCell, CombineMode.Intersect);
            using (SolidBrush brushBack = new SolidBrush(mergeColumnHeaderBackColor))
            using (Pen penGrid = new Pen(GridColor))
            {
                e.Graphics.FillRectangle(brushBack, rectCell);
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
                TextRenderer.DrawText(e.Graphics, span.cHeaderText, e.CellStyle.Font, rectTop, e.CellStyle.ForeColor, flags);
                TextRenderer.DrawText(e.Graphics, Columns[e.ColumnIndex].HeaderText, e.CellStyle.Font, rectBottom, e.CellStyle.ForeColor, flags | TextFormatFlags.EndEllipsis);
                // 合并标题下的横线、列之间的竖线（组的最后一列画满高）、底线
                e.Graphics.DrawLine(penGrid, rectCell.Left, rectCell.Top + iHalf, rectCell.Right - 1, rectCell.Top + iHalf);
                int iLineTop = e.ColumnIndex == iLastVisible ? rectCell.Top : rectCell.Top + iHalf;
                e.Graphics.DrawLine(penGrid, rectCell.Right - 1, iLineTop, rectCell.Right - 1, rectCell.Bottom - 1);
                e.Graphics.DrawLine(penGrid, rectCell.Left, rectCell.Bottom - 1, rectCell.Right - 1, rectCell.Bottom - 1);
            }
            e.Graphics.Restore(state);
            e.Handled = true;
        }
    }
}
