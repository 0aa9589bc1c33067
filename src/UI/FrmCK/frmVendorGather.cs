/*
 * Shows a supplier summary report in a grid. It loads companies into a filter combo box, queries
 * rows by date range and company, and inserts pay-type subtotal, category total and grand total
 * rows into the bound table. The Load handler calls LoadCbb, ShowInfo, LoadPower and ShowPower in
 * that order, because the query reads dsCompany and the button states read both the permission
 * model and the grid's row count. The query, refresh and print/export handlers share ds, modelMain
 * and DataAction. A row-header painter numbers every grid row, summary rows included.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace UI.FrmCK
{
    public partial class frmVendorGather : Form
    {
        /// <summary>
        /// Loads the per-user permission record for this form into modelMain (see LoadPower).
        /// </summary>
        private Maticsoft.BLL.Main.frmMain bllMain = new Maticsoft.BLL.Main.frmMain();
        /// <summary>
        /// Holds the permission flags (bAdd, bModify, bQuery, bPrint, bExcel, ...) that ShowPower
        /// copies onto the toolbar buttons.
        /// </summary>
        private Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();
        private Maticsoft.BLL.CK.CK_T_WarehousingEntry bll = new Maticsoft.BLL.CK.CK_T_WarehousingEntry();
        private Maticsoft.BLL.OA.OA_T_Company bllCompany = new Maticsoft.BLL.OA.OA_T_Company();
        private CommonBase commonbase = new CommonBase();
        private MyDataGridViewPrinter MyDataGridViewPrinter = new MyDataGridViewPrinter();
        private Login login = new Login();
        private Maticsoft.Model.Public.PageInfo pagemodel = new Maticsoft.Model.Public.PageInfo();
        /// <summary>
        /// The report rows bound to dgvTable; ShowInfo and the Getfmoney helpers insert summary
        /// rows straight into its first table.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Company list shared by the combo box and ShowInfo, which looks up a company's cCompanyNo
        /// by its displayed name.
        /// </summary>
        private DataSet dsCompany = new DataSet();
        /// <summary>
        /// Button-state mode read by ShowPower; every assignment in this form sets it to 3, the
        /// browsing mode.
        /// </summary>
        private int DataAction = 3;
        /// <summary>
        /// Index of the last clicked grid row, or -1 after a header click.
        /// </summary>
        private int bTableRow;
        public frmVendorGather()
        {
            InitializeComponent();
        }

        #region 窗体相关

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmVendorGather_Load(object sender, EventArgs e)
        {
            // ShowInfo must follow LoadCbb because it reads dsCompany, and ShowPower must follow
            // both ShowInfo and LoadPower because it needs the row count and modelMain.
            LoadCbb();
            ShowInfo();
            LoadPower();
            ShowPower();
        }
        /// <summary>
        /// 加载下拉菜单
        /// </summary>
        private void LoadCbb()
        {
            dsCompany = bllCompany.GetList("");
            cbbOrganizationQuery.DataSource = dsCompany.Tables[0].DefaultView;
            cbbOrganizationQuery.DisplayMember = "cCompanyName";
        }
        /// <summary>
        /// 窗体大小改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmVendorGather_Resize(object sender, EventArgs e)
        {
            // Skips resizing while minimized, so controls are not shrunk to the minimized form
            // size; otherwise the group box and grid stretch to the form width with a 10-pixel
            // margin.
            if (this.WindowState != FormWindowState.Minimized)
            {
                gupQuery.Width = this.Width - gupQuery.Left - 10;
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;
            }
        }

        #endregion
        #region 权限

        /// <summary>
        /// 权限
        /// </summary>
        private void LoadPower()
        {
            // The permission record is keyed by the logged-in archive ID and this form's key
            // string.
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_VendorGatherFrm");
        }
        /// <summary>
        /// 权限显示
        /// </summary>
        private void ShowPower()
        {
            // Every action button is disabled first, so only the switch below turns buttons back
            // on.
            tsAdd.Enabled = false;
            tsModify.Enabled = false;
            tsDel.Enabled = false;
            tsQuery.Enabled = false;
            tsCheck.Enabled = false;

            tsSave.Enabled = false;
            tsUndo.Enabled = false;
            tsPrint.Enabled = false;
            tsPreview.Enabled = false;
            tsExcel.Enabled = false;
            tsTop.Enabled = false;
            tsLeft.Enabled = false;
            tsRight.Enabled = false;
            tsBottom.Enabled = false;

            switch (DataAction)
            {
                case 0:
                case 1:
                case 2:
                case 4:
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 3:
                    ShowReadOnly(true);
                    tsAdd.Enabled = modelMain.bAdd;
                    // Modify, delete and check need an existing row, so they stay disabled on an
                    // empty result.
                    if (int.Parse(dgvTable.RowCount.ToString()) > 0)
                    {
                        tsModify.Enabled = modelMain.bModify;
                        tsDel.Enabled = modelMain.bDelete;
                        tsCheck.Enabled = modelMain.bCheck;
                    }
                    tsQuery.Enabled = modelMain.bQuery;
                    tsPrint.Enabled = modelMain.bPrint;
                    tsPreview.Enabled = modelMain.bPrint;
                    tsExcel.Enabled = modelMain.bExcel;
                    tsTop.Enabled = true;
                    tsLeft.Enabled = true;
                    tsRight.Enabled = true;
                    tsBottom.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// 只读
        /// </summary>
        /// <param name="bReadOnly"></param>
        private void ShowReadOnly(bool bReadOnly)
        {

        }
        #endregion
        #region 加载报表

        /// <summary>
        /// 列表
        /// </summary>
        private void ShowInfo()
        {
            decimal fmoney00 = 0;
            decimal fmoney01 = 0;
            decimal fmoney02 = 0;
            string strwhere = "";

            // Both date bounds are inclusive; each clause starts with " AND ", so the business
            // layer is expected to prepend its own condition.
            strwhere = strwhere + " AND dDate >= '" + commonbase.GetDateValue(dtpDate1Query.Value) + "'";
            strwhere = strwhere + " AND dDate <= '" + commonbase.GetDateValue(dtpDate2Query.Value) + "'";
            // Uses the first company whose name matches the combo text; with no match, no company
            // filter is added.
            if (cbbOrganizationQuery.Text.Trim() != "")
            {
                for (int i = 0; i < dsCompany.Tables[0].Rows.Count; i++)
                {
                    if (dsCompany.Tables[0].Rows[i]["cCompanyName"].ToString() == cbbOrganizationQuery.Text.Trim())
                    {
                        strwhere = strwhere + " AND cSubstationNo = '" + dsCompany.Tables[0].Rows[i]["cCompanyNo"].ToString() + "'";
                        break;
                    }
                }
            }
            ds = bll.GetListVendorGather(strwhere);
            dgvTable.DataSource = ds.Tables[0].DefaultView;

            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // Column 1 is the first visible column, because column 0 (cSubstationNo) is hidden
                // and a hidden cell cannot be made current.
                dgvTable.CurrentCell = dgvTable[1, 0];
                bTableRow = 0;
                int round = dgvTable.RowCount;
                // A single row gets no subtotal or total rows at all.
                if (round == 1)
                {
                    return;
                }
                else
                {
                    // fmoney00 is the grand total, fmoney01 the category (cArticles) total and
                    // fmoney02 the pay-type subtotal; all three start from row 0.
                    int i = 0;
                    fmoney00 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);
                    fmoney01 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);
                    fmoney02 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);
                    i = 1;
                    // Rows must arrive grouped by cArticles, then cPayType. Each InsertAt shifts
                    // the later grid rows down by one, so i and round are bumped to step over the
                    // inserted row. Example rows A/cash 10, A/cash 5, A/card 3, B/cash 7 end as
                    // 10, 5, A cash subtotal 15, 3, A card subtotal 3, A total 18, 7, B cash
                    // subtotal 7, B total 7, grand total 25.
                    for (; i < round; i++)
                    {
                        // On a category change, the previous pay-type subtotal goes in first, then
                        // the category total, and row i again points at the row that started the
                        // new group.
                        if (dgvTable.Rows[i].Cells["cArticles"].Value.ToString() != dgvTable.Rows[i - 1].Cells["cArticles"].Value.ToString())
                        {
                            Getfmoney02(i, fmoney02);
                            round++;
                            i++;
                            fmoney02 = 0;
                            fmoney02 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);

                            // Getfmoney01 labels the total from row i-1, which is now the subtotal
                            // row just inserted, so it carries the previous category.
                            Getfmoney01(i, fmoney01);
                            round++;
                            i++;
                            fmoney01 = 0;
                            fmoney01 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);

                            fmoney00 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);
                        }
                        else
                        {
                            // A pay-type change within the same category closes only the subtotal;
                            // the category and grand totals keep accumulating.
                            if (dgvTable.Rows[i].Cells["cPayType"].Value.ToString() != dgvTable.Rows[i - 1].Cells["cPayType"].Value.ToString())
                            {
                                Getfmoney02(i, fmoney02);
                                round++;
                                i++;
                                fmoney02 = 0;
                                fmoney02 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);

                                fmoney01 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);
                                fmoney00 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);
                            }
                            else
                            {
                                fmoney00 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);
                                fmoney01 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);
                                fmoney02 += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotal"].Value.ToString(), 2);
                            }
                        }
                    }
                    // After the loop i equals the row count, so the last subtotal, the last
                    // category total and the grand total are appended at the end in that order.
                    Getfmoney02(i, fmoney02);
                    round++;
                    i++;
                    fmoney02 = 0;

                    Getfmoney01(i, fmoney01);
                    round++;
                    i++;
                    fmoney01 = 0;

                    Getfmoney00(i, fmoney00);
                    fmoney00 = 0;
                }
            }

        }

        /// <summary>
        /// Inserts a pay-type subtotal row at irow, labelled from the row above with "小计"
        /// (subtotal) appended; cSubstationNo is left unset.
        /// </summary>
        private void Getfmoney02(int irow, decimal fmoney02)
        {
            DataTable table = new DataTable();
            table = ds.Tables[0];
            DataRow dr = table.NewRow();

            dr["cArticles"] = dgvTable.Rows[irow - 1].Cells["cArticles"].Value.ToString();
            dr["cPayType"] = dgvTable.Rows[irow - 1].Cells["cPayType"].Value.ToString() + "小计";
            dr["cClientName"] = "";
            dr["fTotal"] = fmoney02.ToString();
            table.Rows.InsertAt(dr, irow);
        }

        /// <summary>
        /// Inserts a category total row at irow whose pay-type cell reads the category name plus
        /// "合计" (total).
        /// </summary>
        private void Getfmoney01(int irow, decimal fmoney01)
        {
            DataTable table = new DataTable();
            table = ds.Tables[0];
            DataRow dr = table.NewRow();

            dr["cArticles"] = dgvTable.Rows[irow - 1].Cells["cArticles"].Value.ToString();
            dr["cPayType"] = dgvTable.Rows[irow - 1].Cells["cArticles"].Value.ToString() + "合计";
            dr["cClientName"] = "";
            dr["fTotal"] = fmoney01.ToString();
            table.Rows.InsertAt(dr, irow);
        }

        /// <summary>
        /// Inserts the grand total row, labelled "合计" in the category column.
        /// </summary>
        private void Getfmoney00(int irow, decimal fmoney00)
        {
            DataTable table = new DataTable();
            table = ds.Tables[0];
            DataRow dr = table.NewRow();

            dr["cArticles"] = "合计";
            dr["cPayType"] = "";
            dr["cClientName"] = "";
            dr["fTotal"] = fmoney00.ToString();
            table.Rows.InsertAt(dr, irow);
        }

        #endregion
        #region 增删改查审核

        #region 查

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsQuery_Click(object sender, EventArgs e)
        {
            // ShowPower runs after ShowInfo so the row-dependent buttons reflect the new result.
            DataAction = 3;
            ShowInfo();
            ShowPower();
        }
        #endregion
        #region 打印

        private void tsPrint_Click(object sender, EventArgs e)
        {
            string str = "";
            // The document name is the login company name, a newline, then the report title.
            str = str + login.getLoginCompanyName + "\n";
            str = str + "供货商汇总月报表";
            MyPrintDocument.DocumentName = str;
            MyDataGridViewPrinter.Print(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        private void tsPreview_Click(object sender, EventArgs e)
        {
            string str = "";
            str = str + login.getLoginCompanyName + "\n";
            str = str + "供货商汇总月报表";
            MyPrintDocument.DocumentName = str;
            MyDataGridViewPrinter.Preview(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            bool byMorePages;
            // The printer draws one page per call and returns true while rows remain; that value
            // drives HasMorePages.
            byMorePages = ((DataGridViewPrinter)MyDataGridViewPrinter).DrawDataGridView(e.Graphics);
            if (byMorePages) e.HasMorePages = true;
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsExcel_Click(object sender, EventArgs e)
        {
            string str = "供货商汇总月报表";
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = str.Trim();
            // The export runs only when the dialog returns OK, and it writes the grid as shown,
            // summary rows included.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string FileName = "";
                FileName = saveDialog.FileName;
                commonbase.ExportExcel(str.Trim(), FileName.Trim(), dgvTable);
            }
        }
        #endregion

        #region 基本操作

        /// <summary>
        /// Resets the mode and page index and reapplies permissions; it does not call ShowInfo, so
        /// the grid keeps its current rows.
        /// </summary>
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = "1";
            LoadPower();
            ShowPower();
            dgvTable.Enabled = true;
        }

        private void tsExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #endregion
        #region 列表操作

        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bTableRow = e.RowIndex;
        }

        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle;
            // The row header is 4 pixels narrower than its full width, so the right-aligned number
            // is not drawn against the border.
            rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            // Draws a 1-based row number, so the first grid row shows 1.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvTable.RowHeadersDefaultCellStyle.Font, rectangle, dgvTable.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        #endregion

    }
}
