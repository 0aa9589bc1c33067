using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using UI.Control;

namespace UI.FrmPublic
{
    /// <summary>
    /// 单据报表预览：嵌入的报表 RptViewerName 及其参数，按页面设置排版
    /// </summary>
    public class frmPrintReport : Form
    {
        private ReportViewer rptViewer;

        public frmPrintReport()
        {
            Text = "打印预览";
            Size = new System.Drawing.Size(900, 750);   // 调用方设为最大化；窗口管理器不支持最大化时也够看一页
        }

        /// <summary>
        /// 页面设置的报表名称：三种单据的窗体都用“入库单”（与它们给 ReportPrint 的相同）
        /// </summary>
        private readonly string RptReportName = "入库单";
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

        protected override void OnLoad(EventArgs e)
        {
            rptViewer = new ReportViewer();
            rptViewer.Dock = DockStyle.Fill;
            Controls.Add(rptViewer);
            rptViewer.LocalReport.ReportEmbeddedResource = "UI." + RptViewerName;
            rptViewer.LocalReport.SetParameters(ReportPrint.GetReportParameters(len, RptParmsName, RptParmsValue));
            rptViewer.SetPageSettings(frmPageSettings.GetPageSettings(RptReportName));
            rptViewer.RefreshReport();
            base.OnLoad(e);
        }
    }
}
