/*
 * Shows a filtered, paged list of warehouse entry records in a read-only grid, with subtotal and
 * total rows added to each page. On load the query combos are filled, the filters are cleared, the
 * first query runs, and the toolbar is enabled from the user's stored permissions. ShowInfo turns
 * the filter controls into a SQL where string and fetches one page through the shared pagemodel.
 * getTotal then inserts the summary rows into that page's table. The paging, query, refresh and
 * size-entry handlers all adjust pagemodel.PageIndex before calling ShowInfo, and the type,
 * variety and spec combos narrow each other through DataView row filters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Common;
using Maticsoft.Model.Public;
using Maticsoft.BLL.Main;
using Maticsoft.BLL.CK;

namespace UI.FrmCK
{
    public partial class frmEntryDemand : Form
    {
        int bTableID;
        string RptReportName;
        string RptViewerName;
        int len;
        string[] RptParmsName;
        object[] RptParmsValue;
        DataSet RptDs;
        string RpsDsName;
        /// <summary>
        /// Business object for entries; it supplies both the client name list and the paged query.
        /// </summary>
        CK_T_WarehousingEntry bll = new CK_T_WarehousingEntry();
        Maticsoft.Model.CK.CK_T_WarehousingEntry model = new Maticsoft.Model.CK.CK_T_WarehousingEntry();
        /// <summary>
        /// Supplies the item category list and the three levels of type, variety and spec rows that
        /// fill the cascading combos.
        /// </summary>
        CK_T_VarietyNorm bllVarietyNorm = new CK_T_VarietyNorm();
        CommonBase commonbase = new CommonBase();
        MyDataGridViewPrinter MyDataGridViewPrinter = new MyDataGridViewPrinter();
        Login login = new Login();
        /// <summary>
        /// Paging state shared by every query call. The form sets PageSize and PageIndex, and
        /// GetListEntryDemand receives it by ref; RecordCount, PageCount and RecordIndexBegin are
        /// then read back for the status text, the clamping and the row header numbers.
        /// </summary>
        PageInfo pagemodel = new PageInfo();
        /// <summary>
        /// Holds the current page. getTotal appends subtotal and total rows to its first table, so
        /// after a query it holds more rows than the database returned.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet dsChild = new DataSet();
        DataSet dsClientName = new DataSet();
        DataSet dsArticles = new DataSet();
        DataSet dsType = new DataSet();
        DataSet dsVariety = new DataSet();
        DataSet dsNorm = new DataSet();
        /// <summary>
        /// These views stay bound to the type, variety and spec combos, and the
        /// SelectedIndexChanged handlers narrow them by replacing RowFilter.
        /// </summary>
        DataView dvType = new DataView();
        DataView dvVariety = new DataView();
        DataView dvNorm = new DataView();
        /// <summary>
        /// DataAction=0为增加，1修改，2复制，3其他
        /// </summary>
        int DataAction = 3;
        /// <summary>
        /// Looks up per-module permission flags; LoadPower stores the result in modelMain, which
        /// ShowPower then reads.
        /// </summary>
        frmMain bllMain = new frmMain();
        Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();


        public frmEntryDemand()
        {
            InitializeComponent();
        }

        private void frmEntryDemand_Load(object sender, EventArgs e)
        {
            // The order matters: ShowInfo must run before ShowPower, because ShowPower enables
            // modify, delete and check only when the grid already has rows, and LoadPower must
            // fill modelMain before ShowPower reads its flags.
            LoadCbb();
            ClearQueryText();
            ShowInfo();
            LoadPower();
            ShowPower();
        }
        /// <summary>
        /// 加载控件列表数据
        /// </summary>
        private void LoadCbb()
        {
            string cNormNo = "";
            // The category combo gets a leading blank item, so choosing it clears the category
            // filter.
            dsArticles = bllVarietyNorm.GetListItemTypes();
            cbbArticlesQuery.Items.Clear();
            cbbArticlesQuery.Items.Add("");
            for (int i = 0; i < dsArticles.Tables[0].Rows.Count; i++)
            {
                cbbArticlesQuery.Items.Add(dsArticles.Tables[0].Rows[i]["cItemTypesName"].ToString());
            }

            // Each level is fetched with its own iNormRange and then limited by code length: 3
            // characters for types, 7 for varieties and 10 for specs. This length filter is kept
            // in every later RowFilter as well.
            cNormNo = " AND iNormRange IN (1)";
            dsType = bllVarietyNorm.GetListVarietyNorm(cNormNo);
            dvType = dsType.Tables[0].DefaultView;
            dvType.RowFilter = "len(cNormNo)=3";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            // Clearing Text after binding keeps the first bound item from showing as the
            // selection, so ShowInfo's first query applies no type filter.
            cbbTypeQuery.Text = "";

            cNormNo = " AND iNormRange IN (2)";
            dsVariety = bllVarietyNorm.GetListVarietyNorm(cNormNo);
            dvVariety = dsVariety.Tables[0].DefaultView;
            dvVariety.RowFilter = "len(cNormNo)=7";
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";

            cNormNo = " AND iNormRange IN (3)";
            dsNorm = bllVarietyNorm.GetListVarietyNorm(cNormNo);
            dvNorm = dsNorm.Tables[0].DefaultView;
            dvNorm.RowFilter = "len(cNormNo)=10";
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";

            dsClientName = bll.GetListClientName("");
            cbbClientNameQuery.DataSource = dsClientName.Tables[0].DefaultView;
            cbbClientNameQuery.DisplayMember = "cClientName";
            cbbClientNameQuery.Text = "";
        }
        /// <summary>
        /// 清空查询文本框数据
        /// </summary>
        private void ClearQueryText()
        {
            cbbArticlesQuery.Text = "";
            cbbTypeQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbNormQuery.Text = "";
            cbbClientNameQuery.Text = "";
            txtNoQuery1.Text = "";
            txtNoQuery2.Text = "";
            cbbKeeperCheckQuery.Text = "";
            cbbFinanceCheckQuery.Text = "";
            // Ticking the box also enables both date pickers through chkDate_CheckedChanged.
            chkDate.Checked = true;
            dtpDateQuery1.Value = DateTime.Today;
            dtpDateQuery3.Value = DateTime.Today;
            cbbPayTypeQuery.Text = "";
        }
        /// <summary>
        /// 自动大小改变事件
        /// </summary>
        private void frmEntryDemand_Resize(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)// 判断窗口最小化
            {
                // The grid fills the rest of the form with fixed margins. For example, with Height
                // 600 and the grid's Top at 151, the grid becomes 600 - 151 - 35 = 414 pixels
                // tall.
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;
                tc.Width = this.Width - tc.Left - 10;
            }
        }
        /// <summary>
        /// 加载工具栏功能栏权限
        /// </summary>
        private void LoadPower()
        {
            //从BLL传来了一个用户的部门ID和某个模块的名:得到用户对此模块内功能的权限modelMain
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_EntryDemandFrm");
        }

        /// <summary>
        /// 根据工具栏功能栏权限,确定用户具体某个功能是否可用
        /// </summary>
        private void ShowPower()
        {
            //主工具功能栏的功能
            tsCopy.Enabled = false;
            tsAdd.Enabled = false;
            tsModify.Enabled = false;
            tsDel.Enabled = false;
            tsCheck.Enabled = false;
            tsCheckCK.Enabled = false;
            tsCheckCW.Enabled = false;
            tsQuery.Enabled = false;
            tsSave.Enabled = false;
            tsUndo.Enabled = false;
            tsPrint.Enabled = false;
            tsPreview.Enabled = false;
            tsExcel.Enabled = false;
            tsTop.Enabled = false;
            tsLeft.Enabled = false;
            tsRight.Enabled = false;
            tsBottom.Enabled = false;

            // Within this form DataAction is set only to 3, by the initializer and by the query
            // and refresh handlers, so the view branch is the one taken here.
            switch (DataAction)
            {
                case 0://增加
                    ShowReadOnly(false);
                    //增加按纽可用
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 1://修改
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 2://复制
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 4:
                case 5:
                    ShowReadOnly(true);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 3://查询
                    ShowReadOnly(true);
                    //增加按纽可用
                    tsCopy.Enabled = modelMain.bAdd;
                    tsAdd.Enabled = modelMain.bAdd;
                    //如果有行可以编辑删除
                    if (dgvTable.Rows.Count >= 1)
                    {
                        tsModify.Enabled = modelMain.bModify;
                        tsDel.Enabled = modelMain.bDelete;
                        tsCheck.Enabled = modelMain.bCheck;
                        tsCheckCK.Enabled = modelMain.bCheckCK;
                        tsCheckCW.Enabled = modelMain.bCheckCW;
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
        /// 设置项可读已否
        /// </summary>
        private void ShowReadOnly(bool bReadOnly)
        {
        }
        /// <summary>
        /// 转义单引号
        /// </summary>
        private static string SqlText(string text)
        {
            // Doubling single quotes keeps a quote inside a value from ending the SQL or RowFilter
            // literal. For example, a'b becomes a''b. A null argument would throw.
            return text.Replace("'", "''");
        }
        /// <summary>
        /// 加载查询的数据
        /// </summary>
        private void ShowInfo()
        {
            string strWhere = "";
            // Every query starts from this condition, so every other filter is appended with a
            // leading AND.
            strWhere += "iStoreMark <> 2";
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                strWhere += " AND cArticles LIKE '%" + SqlText(cbbArticlesQuery.Text.Trim()) + "%'";
            }
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // The first three characters of the type text, taken with commonbase.Left, are
                // compared with the first three characters of cCode. Types are therefore matched
                // by code prefix, not by name.
                strWhere += " AND left(cCode,3) = '" + SqlText(commonbase.Left(cbbTypeQuery.Text.Trim(), 3)) + "'";
            }
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                strWhere += " AND cVariety LIKE '%" + SqlText(cbbVarietyQuery.Text.Trim()) + "%'";
            }
            if (cbbNormQuery.Text.Trim() != "")
            {
                strWhere += " AND cNorm LIKE '%" + SqlText(cbbNormQuery.Text.Trim()) + "%'";
            }
            if (cbbClientNameQuery.Text.Trim() != "")
            {
                strWhere += " AND cClientName LIKE '%" + SqlText(cbbClientNameQuery.Text.Trim()) + "%'";
            }
            if (txtNoQuery1.Text.Trim() != "")
            {
                // cNo is compared as text, so the bounds are lexical. From A0010 to A0020 matches
                // A0015, but 100 is less than 99 under this ordering.
                strWhere += " AND cNo >= '" + SqlText(txtNoQuery1.Text.Trim()) + "'";
            }
            if (txtNoQuery2.Text.Trim() != "")
            {
                strWhere += " AND cNo <= '" + SqlText(txtNoQuery2.Text.Trim()) + "'";
            }
            // Only the two exact option texts add a condition; the blank item leaves check status
            // unfiltered.
            if (cbbKeeperCheckQuery.Text.Trim() != "")
            {
                if (cbbKeeperCheckQuery.Text.Trim() == "已审核数据")
                {
                    strWhere += " AND iKeeperCheck = 1";
                }
                if (cbbKeeperCheckQuery.Text.Trim() == "未审核数据")
                {
                    strWhere += " AND iKeeperCheck = 0";
                }
            }
            if (cbbFinanceCheckQuery.Text.Trim() != "")
            {
                if (cbbFinanceCheckQuery.Text.Trim() == "已审核数据")
                {
                    strWhere += " AND iFinanceCheck = 1";
                }
                if (cbbFinanceCheckQuery.Text.Trim() == "未审核数据")
                {
                    strWhere += " AND iFinanceCheck = 0";
                }
            }
            // Both days are included, the last one whole, and the dates are written in the
            // yyyyMMdd format. They apply only while the date box is ticked. The load step ticks
            // it, so the first query covers today only.
            if (chkDate.Checked)
            {
                strWhere += " AND dDate >= '" + commonbase.GetDateValue(dtpDateQuery1.Value).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                strWhere += " AND dDate < '" + commonbase.GetDateValue(dtpDateQuery3.Value).AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
            }
            if (cbbPayTypeQuery.Text.Trim() != "")
            {
                // Pay type is an exact match, unlike the LIKE matching used for the name fields.
                strWhere += " AND cPayType = '" + SqlText(cbbPayTypeQuery.Text.Trim()) + "'";
            }
            //设置显示的条数
            #region 显示的条数
            //如果选择显示的数据为所有，那么PageSize---等于记录数RecordCount，
            if (tsPageSize.Text == "所有数据")
            {
                // A PageSize of 0 is how the all-data option is passed to GetListEntryDemand.
                pagemodel.PageSize = 0;
            }
            else
            {
                int iPageSize;
                // A blank, non-numeric, zero or negative size falls back to 50 and is written back
                // to the box, so the int.Parse that follows always succeeds.
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";//为了为空时加载记录
                }
                //得到用户显示的记录条数PageSize
                pagemodel.PageSize = int.Parse(tsPageSize.Text);
            }
            if (pagemodel.PageIndex < 1)//得到的当前页的索引赋给了tsPageIndex.Text，即正要显示的当前页
            {
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            // PageCount still comes from the previous query here, so the index is clamped against
            // the last known page count. When PageCount is 0, before any result, no upper clamp
            // applies.
            if (pagemodel.PageIndex > pagemodel.PageCount && pagemodel.PageCount > 0)
            {
                pagemodel.PageIndex = pagemodel.PageCount;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            #endregion
            // This call fills pagemodel's counts through the ref parameter, and the grid is bound
            // to the table's default view.
            ds = bll.GetListEntryDemand(strWhere, ref pagemodel);
            dgvTable.DataSource = ds.Tables[0].DefaultView;
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // Column 0 is the hidden bWESID column, and DataGridView cannot make a hidden cell
                // current, so the first visible column is used.
                dgvTable.CurrentCell = dgvTable[1, 0];//第0行1列的单格
                this.tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
                //得到统计合计值行
                getTotal();
            }
            else
            {
                // An empty result restores the placeholder text and skips getTotal, which would
                // otherwise insert summary rows into an empty page.
                this.tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }

        /// <summary>
        /// 统计本页中的小计、合计data数据行的信息
        /// </summary>
        private void getTotal()
        {
            // Walks the grid rows in order and keeps a running quantity and amount for the current
            // cType group. When cType changes it inserts a 小计 row into ds.Tables[0] at that
            // position and starts a new group. At the end it appends a final 小计 row and a 合计 row
            // that holds the sum of all subtotals.
            decimal dFQuantity = 0, dFTotalPrice = 0;
            decimal dFQuantityAll = 0, dFTotalPriceAll = 0;
            int iRows = dgvTable.Rows.Count;
            for (int i = 0; i < iRows; i++)
            {
                if (i == 0)
                {
                    // Blank cells are skipped, so a row with no quantity or amount adds nothing to
                    // the group.
                    if (dgvTable.Rows[i].Cells["fQuantity"].Value.ToString() != "")
                    {
                        dFQuantity = commonbase.GetNumber(dgvTable.Rows[i].Cells["fQuantity"].Value.ToString(), 2);
                    }
                    if (dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString() != "")
                    {
                        dFTotalPrice = commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString(), 2);
                    }
                }
                else
                {
                    //本行物品类别与上一行的不同是最后一件物品类别
                    if (dgvTable.Rows[i].Cells["cType"].Value.ToString() != dgvTable.Rows[i - 1].Cells["cType"].Value.ToString())
                    {
                        // This names the same table the grid is bound to, so the new row becomes
                        // part of the displayed page.
                        DataTable dtAge = new DataTable();
                        dtAge = ds.Tables[0];
                        DataRow dr = dtAge.NewRow();
                        dr["cType"] = "小计";
                        dr["fQuantity"] = dFQuantity.ToString();
                        dr["fTotalPrice"] = dFTotalPrice.ToString();
                        // Worked example: with types A, A, B and quantities 2, 3, 5, a subtotal of
                        // 5 is inserted at index 2. The B row moves to index 3, and i and iRows
                        // step past the inserted row so the loop continues with that B row.
                        dtAge.Rows.InsertAt(dr, i);
                        // Grid row i is styled as the subtotal row.
                        dgvTable.Rows[i].DefaultCellStyle.BackColor = Color.AntiqueWhite;
                        dgvTable.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                        dFQuantityAll += dFQuantity;
                        dFTotalPriceAll += dFTotalPrice;
                        dFQuantity = 0;
                        dFTotalPrice = 0;
                        i += 1;iRows += 1;
                        // The row now at index i is the first row of the new group, so its values
                        // start the new running totals instead of being added to them.
                        if (dgvTable.Rows[i].Cells["fQuantity"].Value.ToString() != "")
                        {
                            dFQuantity = commonbase.GetNumber(dgvTable.Rows[i].Cells["fQuantity"].Value.ToString(), 2);
                        }
                        if (dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString() != "")
                        {
                            dFTotalPrice = commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString(), 2);
                        }
                    }
                    else//本行物品类别与上一行的相同：
                    {
                        if (dgvTable.Rows[i].Cells["fQuantity"].Value.ToString() != "")
                        {
                            dFQuantity += commonbase.GetNumber(dgvTable.Rows[i].Cells["fQuantity"].Value.ToString(), 2);
                        }
                        if (dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString() != "")
                        {
                            dFTotalPrice += commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString(), 2);
                        }
                    }
                }
            }
            // Continuing the example, iRows is now 4. The B subtotal of 5 is added at index 4 and
            // the total of 10 at index 5, which are the rows styled next.
            DataTable dt = new DataTable();
            dt = ds.Tables[0];
            DataRow dr1 = dt.NewRow();//插入小计行
            dr1["cType"] = "小计";
            dr1["fQuantity"] = dFQuantity.ToString();
            dr1["fTotalPrice"] = dFTotalPrice.ToString();
            dt.Rows.Add(dr1);
            dgvTable.Rows[iRows].DefaultCellStyle.BackColor = Color.AntiqueWhite;
            dgvTable.Rows[iRows].DefaultCellStyle.ForeColor = Color.Red;
            dFQuantityAll += dFQuantity;
            dFTotalPriceAll += dFTotalPrice;
            dFQuantity = 0;
            dFTotalPrice = 0;
            DataTable dt1 = new DataTable();
            dt1 = ds.Tables[0];
            DataRow dr2 = dt1.NewRow();//插入合计行
            dr2["cType"] = "合计";
            dr2["fQuantity"] = dFQuantityAll.ToString();
            dr2["fTotalPrice"] = dFTotalPriceAll.ToString();
            dt1.Rows.Add(dr2);
            // The total row gets red text but keeps the default background, which sets it apart
            // from the subtotal rows.
            dgvTable.Rows[iRows + 1].DefaultCellStyle.ForeColor = Color.Red;
            dFQuantityAll = 0;
            dFTotalPriceAll = 0;

        }


        /// <summary>
        /// 查询或转换，重置DataAction=3，重新执行ShowInfo()函数
        /// </summary>
        private void tsQuery_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            // A new filter can change the page count, so the query always starts again from page
            // 1.
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
            //转换权限
            ShowPower();
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void tsPrint_Click(object sender, EventArgs e)
        {
            //传递要打印的字符串
            string title = "";
            // The document name is the login company name and the report title on two lines,
            // presumably for the printer class to use as the heading.
            title += login.getLoginCompanyName + "\n";
            title += "入库单查询";
            MyPrintDocument.DocumentName = title;
            //引用MyDataGridViewPrinter类
            //调用MyDataGridViewPrinter类的Print函数
            MyDataGridViewPrinter.Print(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }
        /// <summary>
        /// 打印预览
        /// </summary> 
        private void tsPreview_Click(object sender, EventArgs e)
        {
            //传递要打印的字符串
            string title = "";
            title += login.getLoginCompanyName + "\n";
            title += "入库单查询";
            MyPrintDocument.DocumentName = title;
            //引用MyDataGridViewPrinter类
            //调用MyDataGridViewPrinter类的Preview函数
            MyDataGridViewPrinter.Preview(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        private void tsExcel_Click(object sender, EventArgs e)
        {
            string strTitle = "入库单查询";
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            // The export writes only after the user confirms a file name; cancelling the dialog
            // does nothing.
            saveDialog.FileName = strTitle.Trim();
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = saveDialog.FileName;
                commonbase.ExportExcel(strTitle.Trim(), filename.Trim(), dgvTable);
            }
        }


        /// <summary>
        /// PrintPage事件
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // HasMorePages is set only when the printer reports more to draw. Otherwise it keeps
            // its default of false, and the print job ends after this page.
            bool bMorePagesToPrint = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (bMorePagesToPrint)
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// 移动首行
        /// </summary>
        private void tsTop_Click(object sender, EventArgs e)
        {
            // These four buttons move by page, not by row: they change PageIndex and run the query
            // again.
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        /// <summary>
        /// 前一行
        /// </summary>
        private void tsLeft_Click(object sender, EventArgs e)
        {
            // Going back from page 1 gives 0, and ShowInfo clamps that back up to 1.
            pagemodel.PageIndex -= 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        /// <summary>
        /// 后一行
        /// </summary>
        private void tsRight_Click(object sender, EventArgs e)
        {
            // Going past the last page is clamped to PageCount by ShowInfo, once a query has set
            // PageCount above 0.
            pagemodel.PageIndex += 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        /// <summary>
        /// 尾行
        /// </summary>
        private void tsBottom_Click(object sender, EventArgs e)
        {
            // PageCount comes from the last query, so this jumps to the last page as it was known
            // at that time.
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            // The box and pagemodel.PageIndex are both reset to the first page here.
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = "1";
            ShowInfo();
            // Permissions are reloaded on refresh, so a change to the user's rights takes effect
            // without reopening the form.
            LoadPower();
            ShowPower();
            dgvTable.Enabled = true;
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void tsExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 当前行
        /// </summary>
        int bTableRow;
        int bChildRow;
        /// <summary>
        /// Stores the clicked row index; DataGridView passes -1 for a click on a column header.
        /// </summary>
        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            bTableRow = e.RowIndex;
        }

        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The rectangle is the row header, less 4 pixels, so the right-aligned number keeps a
            // small gap from the header's edge.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            // Each number is the row's index on the page plus RecordIndexBegin, so numbering can
            // continue across pages. The inserted subtotal and total rows get numbers too.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + pagemodel.RecordIndexBegin).ToString(), dgvTable.RowHeadersDefaultCellStyle.Font, rectangle, dgvTable.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers are usable only while the date filter is on, which matches ShowInfo
            // adding the date conditions only when the box is ticked.
            dtpDateQuery1.Enabled = chkDate.Checked;
            dtpDateQuery3.Enabled = chkDate.Checked;
        }

        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The digit-only key filter runs on the other keys. An empty box on Enter keeps
                // the current page and shows it again in the box.
                int iPageIndex;
                if (!int.TryParse(tsPageIndex.Text, out iPageIndex))
                {
                    iPageIndex = pagemodel.PageIndex;
                    tsPageIndex.Text = iPageIndex.ToString();
                }
                // An out-of-range page number is not rejected here; ShowInfo clamps it to between
                // 1 and the last known PageCount.
                pagemodel.PageIndex = iPageIndex;
                ShowInfo();
            }
            else
                commonbase.txtKeyPress(sender, e);
        }

        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // A new page size changes how the records split into pages, so the view returns to
                // page 1.
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
                ShowInfo();
            }
            else
                commonbase.txtKeyPress(sender, e);
        }

        private void cbbArticlesQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                // Narrows the type list to level-3 rows of the chosen category. With no category,
                // every type row with a category is allowed. The value is quote-escaped because
                // RowFilter uses the same literal syntax as SQL.
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles='" + SqlText(cbbArticlesQuery.Text.Trim()) + "'";
            }
            else
            {
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles is not null";
            }
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            // Clearing the type text removes a selection that may no longer be in the narrowed
            // list.
            cbbTypeQuery.Text = "";
        }
        private void cbbTypeQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // Varieties are kept only when cLastNorm begins with the first three characters of
                // the chosen type, the same prefix ShowInfo compares with cCode.
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm like '" + SqlText(commonbase.Left(cbbTypeQuery.Text.Trim(), 3)) + "%'";
            }
            else
            {
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm is not null";
            }
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";
        }
        private void cbbVarietyQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                // Specs are matched when cLastName contains the variety text anywhere, not by
                // prefix as in the type-to-variety step.
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName like '%" + SqlText(cbbVarietyQuery.Text.Trim()) + "%'";
            }
            else
            {
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName is not null";
            }
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";
        }
    }
}
