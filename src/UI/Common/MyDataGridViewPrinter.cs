using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 窗体调用的打印、预览（打印随下一步提供）
    /// </summary>
    public class MyDataGridViewPrinter : DataGridViewPrinter
    {
        /// <summary>
        /// 打印
        /// </summary>
        public void Print(DataGridView dgv, PrintDocument document, ref MyDataGridViewPrinter printer)
        {
            throw new NotImplementedException("打印尚未提供。");
        }

        /// <summary>
        /// 预览
        /// </summary>
        public void Preview(DataGridView dgv, PrintDocument document, ref MyDataGridViewPrinter printer)
        {
            throw new NotImplementedException("预览尚未提供。");
        }
    }
}
