using System.Windows.Forms;

namespace UI.FrmPublic
{
    /// <summary>
    /// 单据报表预览（随打印一起提供）
    /// </summary>
    public class frmPrintReport : Form
    {
        public frmPrintReport()
        {
            Text = "打印预览";
        }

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
    }
}
