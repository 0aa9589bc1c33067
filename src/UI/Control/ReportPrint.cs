using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;

namespace UI.Control
{
    /// <summary>
    /// 单据报表直接打印（不预览），按 RptReportName 保存的页面设置打印到打印机
    /// </summary>
    public class ReportPrint
    {
        /// <summary>
        /// 页面设置的报表名称，如“入库单”
        /// </summary>
        public string RptReportName { get; set; }
        /// <summary>
        /// 嵌入的报表，如 FrmPublic.Report.CK.rptWarehousingEntry.rdlc
        /// </summary>
        public string RptViewerName { get; set; }
        /// <summary>
        /// 参数个数
        /// </summary>
        public int len { get; set; }
        public string[] RptParmsName { get; set; }
        public object[] RptParmsValue { get; set; }

        public void Print()
        {
            LocalReport report = new LocalReport();
            report.ReportEmbeddedResource = "UI." + RptViewerName;
            report.SetParameters(GetReportParameters(len, RptParmsName, RptParmsValue));
            PageSettings ps = frmPageSettings.GetPageSettings(RptReportName);
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = RptReportName;
                document.PrinterSettings = ps.PrinterSettings;
                document.DefaultPageSettings = ps;
                document.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    // 以磅为单位画（Mono 打印时，文字只有在以磅为单位时才画在正确的位置）
                    Rectangle m = e.MarginBounds;
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    report.Draw(e.Graphics, new RectangleF(m.X * 0.72f, m.Y * 0.72f, m.Width * 0.72f, m.Height * 0.72f));
                };
                document.Print();
            }
        }

        /// <summary>
        /// 报表参数：RptParmsName[i] 对应 RptParmsValue[i]（i 小于 len）；日期按日期控件的短日期格式
        /// </summary>
        public static List<ReportParameter> GetReportParameters(int len, string[] names, object[] values)
        {
            List<ReportParameter> parameters = new List<ReportParameter>();
            for (int i = 0; i < len; i++)
            {
                object value = values[i];
                parameters.Add(new ReportParameter(names[i], value is DateTime ? ((DateTime)value).ToShortDateString() : Convert.ToString(value)));
            }
            return parameters;
        }
    }
}
