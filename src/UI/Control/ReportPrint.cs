using System;

namespace UI.Control
{
    /// <summary>
    /// 单据报表直接打印（打印随下一步提供）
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
            throw new NotImplementedException("打印尚未提供。");
        }
    }
}
