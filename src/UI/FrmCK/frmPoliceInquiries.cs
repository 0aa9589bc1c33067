/*
 * Finds stock items whose alarm quantity is greater than their current quantity, narrowed by
 * category, type, item name, specification and barcode filters, and shows them one page at a time
 * in dgvTable. On load, LoadCbb fills the filter combos, ShowInfo builds the WHERE clause and runs
 * the paged query, and LoadPower then ShowPower enable toolbar buttons from the user's permission
 * record. The three filter combos are chained: picking a category narrows the types, a type
 * narrows the item names, and an item name narrows the specifications, by changing the RowFilter
 * of DataViews kept as fields. All paging state lives in pagemodel, which the toolbar, the page
 * box, the page-size box and the row-number painter share, while print, preview and Excel export
 * work on whatever the grid currently shows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace UI.FrmCK
{
    public partial class frmPoliceInquiries : System.Windows.Forms.Form
    {
        /// <summary>
        /// Index of the last clicked grid row; ShowInfo resets it to 0 after a query that returns
        /// rows.
        /// </summary>
        private int bTableRow;
        private Maticsoft.BLL.Main.frmMain bllMain = new Maticsoft.BLL.Main.frmMain();
        private Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();
        private Maticsoft.BLL.CK.CK_T_WarehousingEntry bll = new Maticsoft.BLL.CK.CK_T_WarehousingEntry();
        private Maticsoft.Model.CK.CK_T_WarehousingEntry model = new Maticsoft.Model.CK.CK_T_WarehousingEntry();
        private Maticsoft.BLL.CK.CK_T_VarietyNorm bllVarietyNorm = new Maticsoft.BLL.CK.CK_T_VarietyNorm();
        private Common.CommonBase commonbase = new Common.CommonBase();
        private Common.MyDataGridViewPrinter MyDataGridViewPrinter = new Common.MyDataGridViewPrinter();
        private Common.Login login = new Common.Login();
        private Maticsoft.Model.Public.PageInfo pagemodel = new Maticsoft.Model.Public.PageInfo();
        private DataSet ds = new DataSet();
        private DataSet dsChild = new DataSet();
        private DataSet dsClientName = new DataSet();
        private DataSet dsArticles = new DataSet();
        private DataSet dsType = new DataSet();
        private DataSet dsVariety = new DataSet();
        private DataSet dsNorm = new DataSet();
        /// <summary>
        /// Kept as fields, because the SelectedIndexChanged handlers later replace the RowFilter on
        /// these same views to chain the combos.
        /// </summary>
        private DataView dvType = new DataView();
        private DataView dvVariety = new DataView();
        private DataView dvNorm = new DataView();

        /// <summary>
        /// Mode codes for ShowPower; in the shown code DataAction is only ever set to DA_Query, so
        /// the editing branches are not reached from this form.
        /// </summary>
        const int DA_Bottom = 0;
        const int DA_Modify = 1;
        const int DA_AddEmpty = 2;
        const int DA_Query = 3;
        const int DA_AddCopy = 4;
        int DataAction = DA_Query;

        public frmPoliceInquiries()
        {
            InitializeComponent();
        }

        private void frmPoliceInquiries_Load(object sender, EventArgs e)
        {
            // Order matters: ShowInfo reads the combos that LoadCbb fills, and ShowPower reads
            // both modelMain from LoadPower and the grid's row count from ShowInfo.
            LoadCbb();
            ClearQueryText();
            ShowInfo();
            LoadPower();
            ShowPower();
        }

        /// <summary>
        /// 加载下拉列表
        /// </summary>
        private void LoadCbb()
        {
            string where = "";
            //加载物品类别
            dsArticles = bllVarietyNorm.GetListItemTypes();
            cbbArticlesQuery.Items.Clear();
            // A leading blank item lets the user clear the category; the combo is a DropDownList,
            // so it can only show text from its items.
            cbbArticlesQuery.Items.Add("");
            for (int i = 0; i < dsArticles.Tables[0].Rows.Count; i++)
            {
                cbbArticlesQuery.Items.Add(dsArticles.Tables[0].Rows[i]["cItemTypesName"].ToString());
            }
            //加载类型
            where = " AND iNormRange IN (1)";
            // Each level is loaded with a different iNormRange and then kept by the length of
            // cNormNo (3, 7 or 10 characters); the cascade handlers keep the same length test in
            // their filters.
            dsType = bllVarietyNorm.GetListVarietyNorm(where);
            dvType = dsType.Tables[0].DefaultView;
            dvType.RowFilter = "len(cNormNo)=3";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            // Clearing Text after binding leaves no type chosen, so ShowInfo adds no type
            // condition until the user picks one.
            cbbTypeQuery.Text = "";
            //加载品项
            where = " AND iNormRange IN (2)";
            dsVariety = bllVarietyNorm.GetListVarietyNorm(where);
            dvVariety = dsVariety.Tables[0].DefaultView;
            dvVariety.RowFilter = "len(cNormNo)=7";
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";
            //加载规格
            where = " AND iNormRange IN (3)";
            dsNorm = bllVarietyNorm.GetListVarietyNorm(where);
            dvNorm = dsNorm.Tables[0].DefaultView;
            dvNorm.RowFilter = "len(cNormNo)=10";
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";
        }

        /// <summary>
        /// 清除查询条件
        /// </summary>
        private void ClearQueryText()
        {
            cbbArticlesQuery.Text = "";
            cbbTypeQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbVarietyQuery.Text = "";
            txtCodeQuery.Text = "";
        }

        //自适应
        private void frmPoliceInquiries_Resize(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                // The 35 and 10 pixel margins keep the grid and tab control inside the window
                // border; skipping this while minimized avoids computing sizes from the tiny
                // minimized window.
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;
                tc.Width = this.Width - tc.Left - 10;
            }
        }

        /// <summary>
        /// 加载权限
        /// </summary>
        private void LoadPower()
        {
            // Reads the current user's rights for this form's key; ShowPower uses its bAdd,
            // bModify, bDelete, bCheck, bQuery, bPrint and bExcel flags.
            modelMain = bllMain.GetModel(login.getArchivesInfoID, "CK_PoliceInquiriesFrm");
        }

        /// <summary>
        /// 控制权限
        /// </summary>
        private void ShowPower()
        {
            // Every button starts disabled, and only the branch for the current DataAction turns
            // some back on.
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
                case DA_Bottom:
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case DA_Modify:
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case DA_AddEmpty:
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case DA_Query:
                    ShowReadOnly(true);
                    // tsAdd, tsModify, tsDel, tsCheck, tsSave and tsUndo are hidden in the
                    // designer, so enabling them has no visible effect unless they are shown.
                    tsAdd.Enabled = modelMain.bAdd;
                    // Modify, delete and check need a row to act on, so they stay disabled when
                    // the query returned nothing.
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
                case DA_AddCopy:
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
            }
        }

        private void ShowReadOnly(bool bReadOnly)
        {
        }

        /// <summary>
        /// 显示查询信息
        /// </summary>
        private void ShowInfo()
        {
            // The base condition keeps only rows whose alarm level is above stock on hand and
            // whose iStoreMark is not 2; each filled filter adds one more AND clause.
            string where = "";
            where += "iStoreMark <> 2 AND fAlarmNumber > fQuantytyPd";
            #region 查询语句
            //检查是否构成查询条件
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                where += " AND cArticles LIKE '%" + cbbArticlesQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            // Only the first three characters of the chosen type are compared with the first three
            // characters of cCode, for example a type text beginning "A01" matches codes starting
            // "A01".
            if (cbbTypeQuery.Text.Trim() != "")
            {
                where += " AND left(cCode,3) = '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3).Replace("'", "''") + "'";
            }
            // Single quotes in user text are doubled before being put into the SQL string
            // literals.
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                where += " AND cVariety LIKE '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            if (cbbNormQuery.Text.Trim() != "")
            {
                where += " AND cNorm LIKE '%" + cbbNormQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txtCodeQuery.Text.Trim() != "")
            {
                where += " AND cCode LIKE '%" + txtCodeQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            #endregion

            //获取每页显示记录数
            if (tsPageSize.Text == "所有数据")
            {
                // A page size of 0 stands for "all rows" when passed to the query.
                pagemodel.PageSize = 0;
            }
            else
            {
                int iPageSize;
                // Text that is not a positive integer, for example "abc" or "0", is put back to
                // "50" before it is parsed.
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";
                }
                pagemodel.PageSize = int.Parse(tsPageSize.Text);
            }

            //获取当前页号
            if (pagemodel.PageIndex < 1)
            {
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            // PageCount here is whatever the previous query left in pagemodel; the upper limit is
            // applied only once there is a known page count above 0.
            if (pagemodel.PageIndex > pagemodel.PageCount && pagemodel.PageCount > 0)
            {
                pagemodel.PageIndex = pagemodel.PageCount;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }

            //查询数据库
            ds = bll.GetListPoliceInquiries(where, ref pagemodel);
            dgvTable.DataSource = ds.Tables[0].DefaultView;
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // Column 0 is the hidden iNormID column and a DataGridView cannot make a hidden
                // cell current, so the first visible column is used.
                dgvTable.CurrentCell = dgvTable[1, 0];
                bTableRow = 0;
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
            }
            else
            {
                tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void tsQuery_Click(object sender, EventArgs e)
        {
            // A new query always starts again from page 1, so the old page number cannot land past
            // the end of a smaller result.
            DataAction = DA_Query;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
            ShowPower();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void tsPrint_Click(object sender, EventArgs e)
        {
            string strTitle = "";
            // The document name carries the company name and the report title on two lines; the
            // grid printer uses it as the document title.
            strTitle += login.getLoginCompanyName + "\n";
            strTitle += "进出存报警量查询";
            MyPrintDocument.DocumentName = strTitle;
            MyDataGridViewPrinter.Print(this.dgvTable, this.MyPrintDocument, ref MyDataGridViewPrinter);
        }

        /// <summary>
        /// 预览
        /// </summary>
        private void tsPreview_Click(object sender, EventArgs e)
        {
            string strTitle = "";
            strTitle += login.getLoginCompanyName + "\n";
            strTitle += "进出存报警量查询";
            MyPrintDocument.DocumentName = strTitle;
            MyDataGridViewPrinter.Preview(this.dgvTable, this.MyPrintDocument, ref MyDataGridViewPrinter);
        }

        /// <summary>
        /// 打印 打印页事件
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // DrawDataGridView reports whether rows are left over; setting HasMorePages makes the
            // PrintDocument raise PrintPage again for the next page.
            bool hasMorePages = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (hasMorePages)
                e.HasMorePages = true;
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void tsExcel_Click(object sender, EventArgs e)
        {
            string sFile = "进出存报警量查询";
            //设置Excel默认文件类型
            saveDialog.DefaultExt = "xls";
            //设置Excel文件选择类型
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = sFile.Trim();
            if (this.saveDialog.ShowDialog() == DialogResult.OK)
            {
                string address = this.saveDialog.FileName;
                commonbase.ExportExcel(sFile.Trim(), address.Trim(), this.dgvTable);
            }
        }

        /// <summary>
        /// 首页
        /// </summary>
        private void tsTop_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        /// <summary>
        /// 上一页
        /// </summary>
        private void tsLeft_Click(object sender, EventArgs e)
        {
            // There is no lower bound here; ShowInfo moves page 0 back up to 1, so pressing it on
            // page 1 reloads page 1.
            pagemodel.PageIndex = pagemodel.PageIndex - 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void tsRight_Click(object sender, EventArgs e)
        {
            // Going past the last page is pulled back by ShowInfo to PageCount when PageCount is
            // above 0.
            pagemodel.PageIndex = pagemodel.PageIndex + 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        /// <summary>
        /// 尾页
        /// </summary>
        private void tsBottom_Click(object sender, EventArgs e)
        {
            // When no query has produced pages yet, PageCount 0 gives page 0, which ShowInfo turns
            // into page 1.
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            DataAction = DA_Query;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = "1";
            // Refresh only resets the page and the permissions; the grid is reloaded on the
            // next query.
            LoadPower();
            ShowPower();
            // Keeps the grid enabled after a refresh, so it can be clicked and scrolled again.
            this.dgvTable.Enabled = true;
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void tsExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 表格(单击)
        /// </summary>
        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when a column header is clicked, so bTableRow can hold -1.
            bTableRow = e.RowIndex;
        }

        /// <summary>
        /// 表格绘制行头序号
        /// </summary>
        private void dgvTable_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            // The row header is narrowed by 4 pixels, so the right-aligned number does not touch
            // the header's right edge.
            Rectangle rectangle = new Rectangle(
            e.RowBounds.Location.X,
            e.RowBounds.Location.Y,
            dgvTable.RowHeadersWidth - 4,
            e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics,
            (e.RowIndex + pagemodel.RecordIndexBegin).ToString(),
            dgvTable.RowHeadersDefaultCellStyle.Font,
            rectangle,
            dgvTable.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// 输入页索引
        /// </summary>
        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) jumps to the typed page; other keys are passed to
            // commonbase.txtKeyPress.
            if (e.KeyChar == 13)
            {
                int iPageIndex;
                // If the text does not parse, iPageIndex stays 0 and ShowInfo then loads page 1.
                int.TryParse(tsPageIndex.Text, out iPageIndex);
                pagemodel.PageIndex = iPageIndex;
                ShowInfo();
            }
            else
                commonbase.txtKeyPress(sender, e);
        }

        /// <summary>
        /// 输入每页显示记录数
        /// </summary>
        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // A new page size changes the page count, so the index goes back to page 1 before
                // the reload.
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
                ShowInfo();
            }
            else
                commonbase.txtKeyPress(sender, e);
        }

        /// <summary>
        /// 物品类别下拉索引改变时
        /// </summary>
        private void cbbArticlesQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                // Types are narrowed to the chosen category; with no category, any type row with a
                // category is kept.
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles='" + cbbArticlesQuery.Text.Trim() + "'";
            }
            else
            {
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles is not null";
            }
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            // Rebinding and clearing Text leaves no type chosen, so a type picked under another
            // category does not stay in the box.
            cbbTypeQuery.Text = "";
        }

        /// <summary>
        /// 类型下拉索引改变时
        /// </summary>
        private void cbbTypeQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // Item names whose cLastNorm starts with the first three characters of the chosen
                // type are kept, the same three-character match ShowInfo uses against cCode.
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm like '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3) + "%'";
            }
            else
            {
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm is not null";
            }
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";
        }

        /// <summary>
        /// 品项下拉索引改变时
        /// </summary>
        private void cbbVarietyQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                // Specifications whose cLastName contains the chosen item name text are kept;
                // quotes are doubled so the DataView filter expression still parses.
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName like '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName is not null";
            }
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";
        }

        /// <summary>
        /// 报警监控
        /// </summary>
        private void tsJk_Click(object sender, EventArgs e)
        {
            // Opens the alarm monitoring list as a separate modeless window; each click creates a
            // new instance.
            frmPoliceInquiriesList fm = new frmPoliceInquiriesList();
            fm.Show();
        }
    }
}
