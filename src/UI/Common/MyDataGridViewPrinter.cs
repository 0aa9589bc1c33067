using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 窗体调用的打印、预览。窗体自己的 PrintPage 事件调用 DrawDataGridView 画每一页
    /// </summary>
    public class MyDataGridViewPrinter : DataGridViewPrinter
    {
        /// <summary>
        /// 选择打印机后打印；printer 换成按本表格、本文档设置好的打印对象
        /// </summary>
        public void Print(DataGridView dgv, PrintDocument document, ref MyDataGridViewPrinter printer)
        {
            SetDataGridView(dgv, document);
            printer = this;
            using (PrintDialog dlgPrint = new PrintDialog())
            {
                dlgPrint.Document = document;
                dlgPrint.UseEXDialog = true;
                if (dlgPrint.ShowDialog() == DialogResult.OK)
                {
                    // Mono 的预览把它的预览控制器留在文档上，打印前换回打印到打印机的控制器
                    document.PrintController = new PrintControllerWithStatusDialog(new StandardPrintController());
                    document.Print();
                }
            }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        public void Preview(DataGridView dgv, PrintDocument document, ref MyDataGridViewPrinter printer)
        {
            SetDataGridView(dgv, document);
            printer = this;
            // Mono 的预览只在文档的控制器不是 PrintControllerWithStatusDialog 时才换上预览控制器，否则直接打印到打印机
            document.PrintController = new StandardPrintController();
            using (PrintPreviewDialog dlgPreview = new PrintPreviewDialog())
            {
                dlgPreview.Document = document;
                dlgPreview.WindowState = FormWindowState.Maximized;
                dlgPreview.ShowDialog();
            }
        }
    }
}
