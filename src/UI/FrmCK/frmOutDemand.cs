/*
 * Runs a query form for outbound stock records. On load it fills the filter combo boxes, turns the
 * filter controls into a condition string and asks the business layer for one page of rows. It
 * binds that page to the grid and then adds per-type subtotal rows and a grand-total row. Paging
 * state lives in pagemodel, which is shared by ShowInfo, the page buttons, the Enter-key handlers
 * and the row-header painter. Toolbar buttons are enabled from permission flags loaded for the
 * logged-in user, and ShowPower must run after ShowInfo because it checks the grid's row count.
 * Print, preview and Excel export all work on the grid as it is shown, so the total rows are
 * included.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Maticsoft.BLL.Main;
using Maticsoft.BLL.CK;
using Maticsoft.BLL.Public;
using Common;

namespace UI.FrmCK
{
    /// <summary>
    /// 出库单查询
    /// </summary>
    public class frmOutDemand : Form
    {
        Maticsoft.BLL.Main.frmMain bllMain = new Maticsoft.BLL.Main.frmMain();
        /// <summary>
        /// Holds the permission flags that LoadPower fetches; ShowPower reads bAdd, bModify,
        /// bDelete, bQuery, bPrint, bExcel and the check flags from it, so LoadPower has to run
        /// first.
        /// </summary>
        Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();
         /// <summary>
         /// Supplies the paged query rows and the lists behind the user-firm and user-object combo
         /// boxes.
         /// </summary>
         Maticsoft.BLL.CK.CK_T_OutEnter bll = new Maticsoft.BLL.CK.CK_T_OutEnter();
         Maticsoft.Model.CK.CK_T_OutEnter model = new Maticsoft.Model.CK.CK_T_OutEnter();

        Maticsoft.BLL.CK.CK_T_VarietyNorm bllVarietyNorm = new Maticsoft.BLL.CK.CK_T_VarietyNorm();
        CommonBase commonbase = new CommonBase();
        MyDataGridViewPrinter MyDataGridViewPrinter = new MyDataGridViewPrinter();
        Login login = new Login();
        Maticsoft.Model.Public.PageInfo pagemodel = new Maticsoft.Model.Public.PageInfo();
        /// <summary>
        /// Holds the page that is bound to dgvTable; getTotal inserts its subtotal and total rows
        /// into ds.Tables[0], so the table and the grid share the same rows.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet dsChild = new DataSet();
        DataSet dsVarietyName = new DataSet();
        DataSet dsArticles = new DataSet();
        DataSet dsType = new DataSet();
        DataSet dsVariety = new DataSet();
        DataSet dsNorm = new DataSet();
        /// <summary>
        /// These views back the type, variety and norm combo boxes; the two SelectedIndexChanged
        /// handlers rewrite the RowFilter of dvVariety and dvNorm to narrow the lower lists.
        /// </summary>
        DataView dvType = new DataView();
        DataView dvVariety = new DataView();
        DataView dvNorm = new DataView();
        /// <summary>
        /// Starts at 3, the browse mode in ShowPower's switch; values 4 and 5 make the screen
        /// read-only and enable only save and undo.
        /// </summary>
        int DataAction = 3;                     //数据操作 0--Add 1--Modify 2--Query 
        int bTableID;
        int bTableRow;
        int bChildRow;
        string RptReportName;
        string RptViewerName;
        int len;
        string[] RptParmsName;
        object[] RptParmsValue;
        DataSet RptDs;
        string RpsDsName;
        #region Init
        public frmOutDemand()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters here. The combo boxes get their data sources before ClearQueryText
        /// blanks them, the query runs before ShowPower counts grid rows, and LoadPower fills
        /// modelMain before ShowPower reads it.
        /// </summary>
        private void frmOutDemand_Load(object sender, EventArgs e)
        {
            //界面Load事件
            LoadCbb();
            ClearQueryText();
            ClearText();
            ShowInfo();
            LoadPower();
            ShowPower();
        }

        /// <summary>
        /// Each filter list is fetched once here and only filtered in memory after that; the
        /// item-type list is added as plain strings, while the others are bound to DataViews.
        /// </summary>
        private void LoadCbb()
        {
            string str = "";
            //物料类型下拉框
                dsArticles = bllVarietyNorm.GetListItemTypes();
                cbbArticlesQuery.Items.Clear();
                // The empty first item is the only way to clear the item-type filter, because that
                // combo is a DropDownList and its text cannot be typed.
                cbbArticlesQuery.Items.Add("");
                for (int i = 0; i < dsArticles.Tables[0].Rows.Count; i++)
                {
                    cbbArticlesQuery.Items.Add(dsArticles.Tables[0].Rows[i]["cItemTypesName"].ToString());
                }

            //物料类别下拉框
            str = " AND iNormRange IN (1)";
            dsType = bllVarietyNorm.GetListVarietyNorm(str);
            dvType = dsType.Tables[0].DefaultView;
            // Only codes of length 3 stay in the type list; the variety and norm lists below keep
            // lengths 7 and 10 in the same way.
            dvType.RowFilter = "len(cNormNo)=3";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            // Binding a DataSource selects its first row, so the text is blanked afterwards to
            // leave the filter empty.
            cbbTypeQuery.Text = "";


            //品名下拉框
            str = " AND iNormRange IN (2)";
            dsVariety = bllVarietyNorm.GetListVarietyNorm(str);
            dvVariety = dsVariety.Tables[0].DefaultView;
            dvVariety.RowFilter = "len(cNormNo)=7";
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";

            //规格型号下拉框
            str = " AND iNormRange IN (3)";
            dsNorm = bllVarietyNorm.GetListVarietyNorm(str);
            dvNorm = dsNorm.Tables[0].DefaultView;
            dvNorm.RowFilter = "len(cNormNo)=10";
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";

            //领用厂家
            cbbUseFirmQuery.DataSource = bll.GetListShipmenter("").Tables[0].DefaultView;
            cbbUseFirmQuery.DisplayMember = "cShipmenter";
            cbbUseFirmQuery.Text = "";

            //使用对象
            cbbUserQuery.DataSource = bll.GetListProjectType("").Tables[0].DefaultView;
            cbbUserQuery.DisplayMember = "cProjectType";
            cbbUserQuery.Text = "";
        }

        /// <summary>
        /// The date filter is switched on with both ends set to today, so the first ShowInfo shows
        /// only today's records until the user widens the range.
        /// </summary>
        private void ClearQueryText()
        {//查询界面控件数据置空
            
            cbbArticlesQuery.Text = "";
            cbbTypeQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbNormQuery.Text = "";

            cbbUseFirmQuery.Text = "";
            txtNoQuery1.Text = "";
            txtNoQuery2.Text = "";

            //审核
            cbbKeeperCheckQuery.Text = "";
            cbbFinanceCheckQuery.Text = "";

            chkDate.Checked = true;
            dtpDateQuery1.Value = System.DateTime.Today;
            dtpDateQuery3.Value = System.DateTime.Today;

            cbbUserQuery.Text = "";
        }

        private void ClearText()
        {
        }

        /// <summary>
        /// Skipped while the form is minimized, because the form's size then says nothing about the
        /// visible area.
        /// </summary>
        private void frmOutDemand_Resize(object sender, EventArgs e)
        {
            //RESIZE事件
            if (this.WindowState != FormWindowState.Minimized)
            {
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;
                tc.Width = this.Width - tc.Left - 10;
            }
        }
        #endregion

        #region 权限定义
        /// <summary>
        /// Looks up the flags for the current login's archive ID under the form key
        /// "CK_OutDemandFrm".
        /// </summary>
        private void LoadPower()
        {//界面权限
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_OutDemandFrm");
        }

        /// <summary>
        /// Every button is switched off first and then turned back on for the current mode, so no
        /// button stays enabled from an earlier mode.
        /// </summary>
        private void ShowPower()
        {//显示权限控制
            //工具栏控制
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
            //DataAction
            switch (DataAction)
            {
                // The add, modify and query modes unlock editing and offer only save and undo.
                case 0:  //增加
                case 1:  //修改
                case 2:  //查询
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 3:  //浏览
                    ShowReadOnly(true);
                    tsCopy.Enabled = modelMain.bAdd;
                    tsAdd.Enabled = modelMain.bAdd;
                    // Modify, delete and the check buttons need at least one row in the grid; with
                    // no rows they stay disabled even when the user has the permission.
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
                case 4:
                case 5:
                    ShowReadOnly(true);
                    //审核
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;

            }
        }

        private void ShowReadOnly(bool bReadOnly)
        {
        }
        #endregion

        #region 主函数
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b.
        /// </summary>
        private string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the condition from the filter controls, clamps the page index, runs the query and
        /// binds the result. The string starts with "iStoreMark &lt;&gt; 2" so that every later
        /// clause can begin with AND, and an empty control adds no clause.
        /// </summary>
        private void ShowInfo()
        {
            string str = "";
            str += " iStoreMark <> 2"; 

            //物料类型查询条件
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                // A substring match; the text is escaped by SqlText, but % and _ typed by the user
                // still act as LIKE wildcards.
                str += " AND cArticles LIKE '%"+SqlText(cbbArticlesQuery.Text.Trim())+"%'";
            }

            //物料类别查询条件
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // Only the leading part of the chosen type, cut by commonbase.Left with 3, is
                // compared, against left(cCode,3) in the query.
                str += " AND left(cCode,3) = '" + SqlText(commonbase.Left(cbbTypeQuery.Text.Trim(), 3)) + "'";
            }

            //品名查询条件
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                str += " AND cVariety LIKE '%" + SqlText(cbbVarietyQuery.Text.Trim()) + "%'";
            }

            //规格型号查询条件
            if (cbbNormQuery.Text.Trim() != "")
            {
                str += " AND cNorm LIKE '%" + SqlText(cbbNormQuery.Text.Trim()) + "%'";
            }

            //使用单位
            if (cbbUseFirmQuery.Text.Trim() != "")
            {
                str += " AND cUseFirm LIKE '%" + SqlText(cbbUseFirmQuery.Text.Trim()) + "%'";
            }

            //使用对象
            if (cbbUserQuery.Text.Trim() != "")
            {
                str += " AND cUser LIKE '%" + SqlText(cbbUserQuery.Text.Trim()) + "%'";
            }

            //出库单号查询条件
            if (txtNoQuery1.Text.Trim() != "")
            {
                // The two order-number bounds are inclusive and either one may be given alone;
                // they compare as strings, so "9" sorts after "10".
                str += " AND cNo >= '" + SqlText(txtNoQuery1.Text.Trim()) + "'";
            }
            if (txtNoQuery2.Text.Trim() != "")
            {
                str += " AND cNo <= '" + SqlText(txtNoQuery2.Text.Trim()) + "'";
            }
            
            //仓管员查询条件
            if (cbbKeeperCheckQuery.Text.Trim() != "")
            {
                // These combo boxes are DropDownLists holding "", 未审核数据 and 已审核数据, so the two
                // checks cover every non-empty choice.
                if (cbbKeeperCheckQuery.Text.Trim() == "已审核数据")
                {
                    str += " AND iKeeperCheck = 1";
                }
                if (cbbKeeperCheckQuery.Text.Trim() == "未审核数据")
                {
                    str += " AND iKeeperCheck = 0";
                }
            }
            if (cbbFinanceCheckQuery.Text.Trim() != "")
            {
                if (cbbFinanceCheckQuery.Text.Trim() == "已审核数据")
                {
                    str += " AND iFinanceCheck = 1";
                }
                if (cbbFinanceCheckQuery.Text.Trim() == "未审核数据")
                {
                    str += " AND iFinanceCheck = 0";
                }
            }

            //日期条件
            if (chkDate.Checked == true)
            {
                // Both days are included. The dates are written in the yyyyMMdd format, and the
                // upper bound includes the whole of the last day.
                str += " AND dDate >= '" + dtpDateQuery1.Value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                str += " AND dDate < '" + dtpDateQuery3.Value.Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
            }

            // "所有数据" is sent as page size 0. Any other entry is parsed as a number, and an entry
            // that is not a number, or is zero or less, is reset to 50.
            if (tsPageSize.Text == "所有数据")
            {
                pagemodel.PageSize = 0;
            }
            else
            {
                int iPageSize;
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";
                }
                // After the reset above, the text is always a positive integer here, so this Parse
                // cannot throw.
                pagemodel.PageSize = int.Parse(tsPageSize.Text);
            }
            // Covers page 0, which tsLeft produces when it is pressed on page 1, and negative
            // numbers typed into the page box.
            if (pagemodel.PageIndex < 1)
            {
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            // Clamps to the page count from the last query; while PageCount is 0 (no query yet, or
            // no rows) this step is skipped.
            if (pagemodel.PageIndex > pagemodel.PageCount && pagemodel.PageCount > 0)
            {
                pagemodel.PageIndex = pagemodel.PageCount;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            // pagemodel is passed by ref, and the code afterwards reads PageCount, RecordCount and
            // RecordIndexBegin from it.
            ds = bll.GetListOutDemand(str, ref pagemodel);
            // New filters can shrink the page count below the current page, for example to 3 pages
            // while page 7 is shown, so the query is run again for the last page.
            if (pagemodel.PageIndex > pagemodel.PageCount && pagemodel.PageCount > 0)
            {
                pagemodel.PageIndex = pagemodel.PageCount;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
                ds = bll.GetListOutDemand(str, ref pagemodel);
            }
            dgvTable.DataSource = ds.Tables[0].DefaultView;

            // With no rows, getTotal is not called, so an empty result shows no subtotal or total
            // rows.
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // Puts the current cell on the first row's cBinNo column and resets the remembered
                // row to match.
                dgvTable.CurrentCell = dgvTable["cBinNo", 0];
                bTableRow = 0;
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
                getTotal();
            }
            else
            {
                tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }
        
        /// <summary>
        /// Walks the grid in display order and sums fQuantity and fTotalPrice over each run of
        /// equal cType values; rows of one type that are not next to each other get separate
        /// subtotals. Example: types A, A, B with quantities 1, 2, 5 give the rows A 1, A 2, 小计 3,
        /// B 5, 小计 5, 合计 8. It is only called right after ds is fetched again, so the table never
        /// holds earlier total rows.
        /// </summary>
        private void getTotal()
        {
            decimal fQuantitySum = 0;
            decimal fQuantitySum2 = 0;
            decimal fPriceSum = 0;
            decimal fPriceSum2 = 0;
            int t = dgvTable.Rows.Count;
            for (int i = 0; i < t; i++)
            {
                if (i == 0)
                {
                    // A DBNull cell prints as an empty string, so empty quantities and amounts are
                    // skipped rather than passed to GetNumber.
                    if (dgvTable.Rows[i].Cells["fQuantity"].Value.ToString() != "")
                    {
                        fQuantitySum = commonbase.GetNumber(dgvTable.Rows[i].Cells["fQuantity"].Value.ToString(), 2);
                    }

                    if (dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString() != "")
                    {
                        fPriceSum = commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString(), 2);
                    }
                }
                else
                {
                    if (dgvTable.Rows[i].Cells["cType"].Value.ToString() !=
                        dgvTable.Rows[i - 1].Cells["cType"].Value.ToString())
                    {
                        // The row goes into the bound table at position i, so it appears in the
                        // grid at that index and can be coloured right away; this relies on the
                        // grid not being sorted differently from the table.
                        DataTable dt = new DataTable();
                        dt = ds.Tables[0];
                        DataRow dr = dt.NewRow();
                        dr["cType"] = "小计";
                        dr["fQuantity"] = fQuantitySum.ToString();
                        dr["fTotalPrice"] = fPriceSum.ToString();
                        dt.Rows.InsertAt(dr, i);

                        dgvTable.Rows[i].DefaultCellStyle.BackColor = Color.AntiqueWhite;
                        dgvTable.Rows[i].DefaultCellStyle.ForeColor = Color.Red;

                        fQuantitySum2 = fQuantitySum2 + fQuantitySum;
                        fPriceSum2 = fPriceSum2 + fPriceSum;

                        fQuantitySum = 0;
                        fPriceSum = 0;

                        // Moves i past the inserted subtotal onto the row that started the new
                        // type, and grows t because the table now has one more row.
                        i++;
                        t++;

                        // Starts the new run with that row's values, because the loop's next pass
                        // begins at the row after it.
                        if (dgvTable.Rows[i].Cells["fQuantity"].Value.ToString() != "")
                        {
                            fQuantitySum = commonbase.GetNumber(dgvTable.Rows[i].Cells["fQuantity"].Value.ToString(), 2);
                        }

                        if (dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString() != "")
                        {
                            fPriceSum = commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString(), 2);
                        }
                    }
                    else
                    {
                        if (dgvTable.Rows[i].Cells["fQuantity"].Value.ToString() != "")
                        {
                            fQuantitySum = fQuantitySum + commonbase.GetNumber(dgvTable.Rows[i].Cells["fQuantity"].Value.ToString(), 2);
                        }

                        if (dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString() != "")
                        {
                            fPriceSum = fPriceSum + commonbase.GetNumber(dgvTable.Rows[i].Cells["fTotalPrice"].Value.ToString(), 2);

                        }
                    }
                }
            }

            DataTable dt1 = new DataTable();
            dt1 = ds.Tables[0];
            DataRow dr1 = dt1.NewRow();
            dr1["cType"] = "小计";
            dr1["fQuantity"] = fQuantitySum.ToString();
            dr1["fTotalPrice"] = fPriceSum.ToString();
            dt1.Rows.Add(dr1);
            // The table now has t + 1 rows, so index t is the last subtotal and t + 1 will be the
            // grand total.
            dgvTable.Rows[t].DefaultCellStyle.BackColor = Color.AntiqueWhite;
            dgvTable.Rows[t].DefaultCellStyle.ForeColor = Color.Red;

            fQuantitySum2 = fQuantitySum2 + fQuantitySum;
            fPriceSum2 = fPriceSum2 + fPriceSum;

            fQuantitySum = 0;
            fPriceSum = 0;

            DataTable dt2 = new DataTable();
            dt2 = ds.Tables[0];
            DataRow dr2 = dt2.NewRow();
            dr2["cType"] = "合计";
            dr2["fQuantity"] = fQuantitySum2.ToString();
            dr2["fTotalPrice"] = fPriceSum2.ToString();
            dt2.Rows.Add(dr2);
            // The grand-total row only gets a red foreground, not the background colour used for
            // the subtotals.
            dgvTable.Rows[t + 1].DefaultCellStyle.ForeColor = Color.Red;

            fQuantitySum2 = 0;
            fPriceSum2 = 0;
        }
        #endregion

        #region 菜单栏
        /// <summary>
        /// Goes back to browse mode and runs the query again with the current filters; the page
        /// index is kept, and ShowInfo clamps it if needed.
        /// </summary>
        private void tsQuery_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            ClearText();
            ShowInfo();
            ShowPower();
        }

        private void tsPrint_Click(object sender, EventArgs e)
        {
            //打印表头
            string strReport = "";
            // The document name holds the company name and the title on two lines and is used as
            // the print header.
            strReport += login.getLoginCompanyName + "\n";
            strReport += "出库单查询";
            MyPrintDocument.DocumentName = strReport;
            MyDataGridViewPrinter.Print(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        private void tsPreview_Click(object sender, EventArgs e)
        {
            //打印预览
            string strReport = "";
            strReport += login.getLoginCompanyName + "\n";
            strReport += "出库单查询";
            MyPrintDocument.DocumentName = strReport;
            MyDataGridViewPrinter.Preview(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        /// <summary>
        /// DrawDataGridView reports whether more remains to print; setting HasMorePages makes the
        /// PrintDocument raise this event again for the next page.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //打印事件
            Boolean MoreToPrint = ((DataGridViewPrinter)MyDataGridViewPrinter).DrawDataGridView(e.Graphics);
            if (MoreToPrint == true)
            {
                e.HasMorePages = true;
            }
        }

        private void tsExcel_Click(object sender, EventArgs e)
        {
            //导出EXECL
            //导出表头
            string reportFileName = "出库单查询";
            // Nothing is written if the user cancels the dialog.
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = reportFileName.Trim();
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string SaveFileName = saveDialog.FileName;
                commonbase.ExportExcel(reportFileName.Trim(), SaveFileName.Trim(), dgvTable);
            }
        }
        

        #region 页码翻转
        private void tsTop_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsLeft_Click(object sender, EventArgs e)
        {
            // This may drop to 0; ShowInfo raises it back to 1.
            pagemodel.PageIndex--;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsRight_Click(object sender, EventArgs e)
        {
            // This may go past the last page; ShowInfo lowers it to PageCount when PageCount is
            // known.
            pagemodel.PageIndex++;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsBottom_Click(object sender, EventArgs e)
        {
            // Before any rows have been found, PageCount is 0, and ShowInfo then moves the index
            // back to 1.
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        #endregion

        /// <summary>
        /// Resets to browse mode on page 1, runs the query, reloads the permissions and then
        /// rebuilds the filter lists.
        /// </summary>
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = "1";
            ClearText();
            ShowInfo();
            LoadPower();
            ShowPower();
            dgvTable.Enabled = true;
            LoadCbb();
        }

        private void tsExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Control控件事件
        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when a column header is clicked.
            bTableRow = e.RowIndex;    //获取当前单元行
        }

        /// <summary>
        /// Draws each row's number in the row header as the grid index plus
        /// pagemodel.RecordIndexBegin, so with RecordIndexBegin 51, grid row 0 shows 51. Subtotal
        /// and total rows are numbered as well.
        /// </summary>
        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics,
            (e.RowIndex + pagemodel.RecordIndexBegin).ToString(),
            dgvTable.RowHeadersDefaultCellStyle.Font,
            rectangle,
            dgvTable.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// The date pickers are usable only while the date filter is on; ShowInfo ignores them
        /// otherwise.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            dtpDateQuery1.Enabled = chkDate.Checked;
            dtpDateQuery3.Enabled = chkDate.Checked;
        }


        #endregion

        #region 回车跳转
        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {//页码回车跳转
            // Character 13 is Enter. A non-numeric page number puts the box back to the current
            // page, and a number out of range is clamped by ShowInfo; other keys go to
            // commonbase.txtKeyPress.
            if (e.KeyChar == Convert.ToChar(13))
            {
                int iPageIndex;
                if (int.TryParse(tsPageIndex.Text, out iPageIndex))
                {
                    pagemodel.PageIndex = iPageIndex;
                }
                else
                {
                    tsPageIndex.Text = pagemodel.PageIndex.ToString();
                }
                ShowInfo();
                return;
            }
            commonbase.txtKeyPress(sender, e);
        }

        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {//页码回车跳转
            if (e.KeyChar == Convert.ToChar(13))
            {
                // A new page size changes how many pages exist, so the list restarts at page 1;
                // ShowInfo checks the size itself.
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
                ShowInfo();
                return;
            }
            commonbase.txtKeyPress(sender, e);
        }
        #endregion

        private void cbbTypeQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            //改变品名
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // Narrows the variety list to entries whose cLastNorm starts with the chosen
                // type's leading part; with no type chosen, every variety with a non-null
                // cLastNorm is listed.
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm like '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3) + "%'";
            }
            else
            {
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm is not null";
            }
            // The list is bound again and its text cleared, so a variety picked under the old type
            // does not stay in the filter.
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";
        }

        private void cbbVarietyQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            //改变规格型号
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                // Quotes are doubled here because the text ends up inside a DataView filter
                // literal; the norm list then holds only entries whose cLastName contains the
                // chosen variety.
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

        #region 系统自动生成代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer hides cut, copy, paste, add, modify, delete, the three check buttons, save
        /// and undo, so ShowPower enabling them does not make them visible.
        /// </summary>
        private ToolStripButton tsCut;
        private ToolStripButton tsCopy;
        private ToolStripButton tsPaste;
        private ToolStripSeparator tsLine01;
        private ToolStripButton tsAdd;
        private ToolStripButton tsModify;
        private ToolStripButton tsDel;
        private ToolStripButton tsQuery;
        private ToolStripButton tsCheck;
        private ToolStripButton tsCheckCK;
        private ToolStripButton tsCheckCW;
        private ToolStripSeparator tsLine02;
        private ToolStripButton tsSave;
        private ToolStripButton tsUndo;
        private ToolStripSeparator tsLine03;
        private ToolStripButton tsPrint;
        private ToolStripButton tsPreview;
        private ToolStripButton tsExcel;
        private ToolStripSeparator tsLine04;
        private ToolStripButton tsTop;
        private ToolStripButton tsLeft;
        private ToolStripTextBox tsPageIndex;
        private ToolStripButton tsRight;
        private ToolStripButton tsBottom;
        private ToolStripLabel tsWriteInfo;
        private ToolStripComboBox tsPageSize;
        private ToolStripSeparator tsLine05;
        private ToolStripButton tsRefresh;
        private ToolStripButton tsExit;
        private SaveFileDialog saveDialog;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;

        /// <summary>
        /// Its columns bind by DataPropertyName to the query's column names, and ShowInfo and
        /// getTotal address cells by the names cBinNo, cType, fQuantity and fTotalPrice, so
        /// renaming those columns breaks them.
        /// </summary>
        private DataGridView dgvTable;
        private TabControl tc;
        private TabPage tpQuery1;
        private ComboBox cbbUserQuery;
        private Label label12;
        private Label label23;
        private ComboBox cbbNormQuery;
        private Label label21;
        private CheckBox chkDate;
        private ComboBox cbbFinanceCheckQuery;
        private Label label20;
        private ComboBox cbbUseFirmQuery;
        private ComboBox cbbKeeperCheckQuery;
        private ComboBox cbbArticlesQuery;
        private TextBox txtNoQuery1;
        private Label label35;
        private Label label31;
        private Label label36;
        private TextBox txtNoQuery2;
        private Label label29;
        private Label label14;
        private ComboBox cbbTypeQuery;
        private Label label18;
        private DateTimePicker dtpDateQuery1;
        private DateTimePicker dtpDateQuery3;
        private Label label19;
        private ComboBox cbbVarietyQuery;
        private DataGridViewTextBoxColumn bOESID;
        private DataGridViewTextBoxColumn cBinNo;
        private DataGridViewTextBoxColumn cType;
        private DataGridViewTextBoxColumn cVariety;
        private DataGridViewTextBoxColumn cNorm;
        private DataGridViewTextBoxColumn cUnit;
        private DataGridViewTextBoxColumn fQuantity;
        private DataGridViewTextBoxColumn fPiecePrice;
        private DataGridViewTextBoxColumn fTotalPrice;
        private DataGridViewTextBoxColumn cArticles;
        private DataGridViewTextBoxColumn cUseFirm;
        private DataGridViewTextBoxColumn cUser;
        private DataGridViewTextBoxColumn cNo;
        private DataGridViewTextBoxColumn dDate;
        private DataGridViewCheckBoxColumn iKeeperCheck;
        private DataGridViewCheckBoxColumn iFinanceCheck;
        private DataGridViewTextBoxColumn cKeeperCheck;
        private DataGridViewTextBoxColumn cFinanceCheck;

        /// <summary>
        /// This stays null unless the designer adds components; Dispose checks for that before
        /// disposing it.
        /// </summary>
        private IContainer components = null;
        #endregion
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ToolStrip tsToolbar;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOutDemand));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.tsCut = new System.Windows.Forms.ToolStripButton();
            this.tsCopy = new System.Windows.Forms.ToolStripButton();
            this.tsPaste = new System.Windows.Forms.ToolStripButton();
            this.tsLine01 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAdd = new System.Windows.Forms.ToolStripButton();
            this.tsModify = new System.Windows.Forms.ToolStripButton();
            this.tsDel = new System.Windows.Forms.ToolStripButton();
            this.tsQuery = new System.Windows.Forms.ToolStripButton();
            this.tsCheck = new System.Windows.Forms.ToolStripButton();
            this.tsCheckCK = new System.Windows.Forms.ToolStripButton();
            this.tsCheckCW = new System.Windows.Forms.ToolStripButton();
            this.tsLine02 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSave = new System.Windows.Forms.ToolStripButton();
            this.tsUndo = new System.Windows.Forms.ToolStripButton();
            this.tsLine03 = new System.Windows.Forms.ToolStripSeparator();
            this.tsPrint = new System.Windows.Forms.ToolStripButton();
            this.tsPreview = new System.Windows.Forms.ToolStripButton();
            this.tsExcel = new System.Windows.Forms.ToolStripButton();
            this.tsLine04 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTop = new System.Windows.Forms.ToolStripButton();
            this.tsLeft = new System.Windows.Forms.ToolStripButton();
            this.tsPageIndex = new System.Windows.Forms.ToolStripTextBox();
            this.tsRight = new System.Windows.Forms.ToolStripButton();
            this.tsBottom = new System.Windows.Forms.ToolStripButton();
            this.tsWriteInfo = new System.Windows.Forms.ToolStripLabel();
            this.tsPageSize = new System.Windows.Forms.ToolStripComboBox();
            this.tsLine05 = new System.Windows.Forms.ToolStripSeparator();
            this.tsRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsExit = new System.Windows.Forms.ToolStripButton();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.dgvTable = new System.Windows.Forms.DataGridView();
            this.bOESID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBinNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVariety = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNorm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fPiecePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cArticles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUseFirm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iKeeperCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.iFinanceCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cKeeperCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFinanceCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tc = new System.Windows.Forms.TabControl();
            this.tpQuery1 = new System.Windows.Forms.TabPage();
            this.cbbUserQuery = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cbbNormQuery = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.cbbFinanceCheckQuery = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbbUseFirmQuery = new System.Windows.Forms.ComboBox();
            this.cbbKeeperCheckQuery = new System.Windows.Forms.ComboBox();
            this.cbbArticlesQuery = new System.Windows.Forms.ComboBox();
            this.txtNoQuery1 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtNoQuery2 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbbTypeQuery = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpDateQuery1 = new System.Windows.Forms.DateTimePicker();
            this.dtpDateQuery3 = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.cbbVarietyQuery = new System.Windows.Forms.ComboBox();
            tsToolbar = new System.Windows.Forms.ToolStrip();
            tsToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).BeginInit();
            this.tc.SuspendLayout();
            this.tpQuery1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsToolbar
            // 
            tsToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCut,
            this.tsCopy,
            this.tsPaste,
            this.tsLine01,
            this.tsAdd,
            this.tsModify,
            this.tsDel,
            this.tsQuery,
            this.tsCheck,
            this.tsCheckCK,
            this.tsCheckCW,
            this.tsLine02,
            this.tsSave,
            this.tsUndo,
            this.tsLine03,
            this.tsPrint,
            this.tsPreview,
            this.tsExcel,
            this.tsLine04,
            this.tsTop,
            this.tsLeft,
            this.tsPageIndex,
            this.tsRight,
            this.tsBottom,
            this.tsWriteInfo,
            this.tsPageSize,
            this.tsLine05,
            this.tsRefresh,
            this.tsExit});
            tsToolbar.Location = new System.Drawing.Point(0, 0);
            tsToolbar.Name = "tsToolbar";
            tsToolbar.Size = new System.Drawing.Size(993, 25);
            tsToolbar.TabIndex = 119;
            tsToolbar.Text = "tsToolbar";
            // 
            // tsCut
            // 
            this.tsCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCut.Image = ((System.Drawing.Image)(resources.GetObject("tsCut.Image")));
            this.tsCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCut.Name = "tsCut";
            this.tsCut.Size = new System.Drawing.Size(23, 22);
            this.tsCut.Text = "剪切";
            this.tsCut.ToolTipText = "剪切";
            this.tsCut.Visible = false;
            // 
            // tsCopy
            // 
            this.tsCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsCopy.Image")));
            this.tsCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCopy.Name = "tsCopy";
            this.tsCopy.Size = new System.Drawing.Size(23, 22);
            this.tsCopy.ToolTipText = "复制";
            this.tsCopy.Visible = false;
            // 
            // tsPaste
            // 
            this.tsPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPaste.Image = ((System.Drawing.Image)(resources.GetObject("tsPaste.Image")));
            this.tsPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPaste.Name = "tsPaste";
            this.tsPaste.Size = new System.Drawing.Size(23, 22);
            this.tsPaste.ToolTipText = "粘贴";
            this.tsPaste.Visible = false;
            // 
            // tsLine01
            // 
            this.tsLine01.Name = "tsLine01";
            this.tsLine01.Size = new System.Drawing.Size(6, 25);
            this.tsLine01.Visible = false;
            // 
            // tsAdd
            // 
            this.tsAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsAdd.Image")));
            this.tsAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAdd.Name = "tsAdd";
            this.tsAdd.Size = new System.Drawing.Size(23, 22);
            this.tsAdd.ToolTipText = "增加";
            this.tsAdd.Visible = false;
            // 
            // tsModify
            // 
            this.tsModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsModify.Image = ((System.Drawing.Image)(resources.GetObject("tsModify.Image")));
            this.tsModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsModify.Name = "tsModify";
            this.tsModify.Size = new System.Drawing.Size(23, 22);
            this.tsModify.ToolTipText = "修改";
            this.tsModify.Visible = false;
            // 
            // tsDel
            // 
            this.tsDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDel.Image = ((System.Drawing.Image)(resources.GetObject("tsDel.Image")));
            this.tsDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDel.Name = "tsDel";
            this.tsDel.Size = new System.Drawing.Size(23, 22);
            this.tsDel.ToolTipText = "删除";
            this.tsDel.Visible = false;
            // 
            // tsQuery
            // 
            this.tsQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsQuery.Image = ((System.Drawing.Image)(resources.GetObject("tsQuery.Image")));
            this.tsQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsQuery.Name = "tsQuery";
            this.tsQuery.Size = new System.Drawing.Size(23, 22);
            this.tsQuery.ToolTipText = "查询";
            this.tsQuery.Click += new System.EventHandler(this.tsQuery_Click);
            // 
            // tsCheck
            // 
            this.tsCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheck.Image = ((System.Drawing.Image)(resources.GetObject("tsCheck.Image")));
            this.tsCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheck.Name = "tsCheck";
            this.tsCheck.Size = new System.Drawing.Size(23, 22);
            this.tsCheck.Text = "审核";
            this.tsCheck.ToolTipText = "审核";
            this.tsCheck.Visible = false;
            // 
            // tsCheckCK
            // 
            this.tsCheckCK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheckCK.Image = ((System.Drawing.Image)(resources.GetObject("tsCheckCK.Image")));
            this.tsCheckCK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheckCK.Name = "tsCheckCK";
            this.tsCheckCK.Size = new System.Drawing.Size(23, 22);
            this.tsCheckCK.Text = "仓库审核";
            this.tsCheckCK.Visible = false;
            // 
            // tsCheckCW
            // 
            this.tsCheckCW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCheckCW.Image = ((System.Drawing.Image)(resources.GetObject("tsCheckCW.Image")));
            this.tsCheckCW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCheckCW.Name = "tsCheckCW";
            this.tsCheckCW.Size = new System.Drawing.Size(23, 22);
            this.tsCheckCW.Text = "财务审核";
            this.tsCheckCW.ToolTipText = "财务审核";
            this.tsCheckCW.Visible = false;
            // 
            // tsLine02
            // 
            this.tsLine02.Name = "tsLine02";
            this.tsLine02.Size = new System.Drawing.Size(6, 25);
            this.tsLine02.Visible = false;
            // 
            // tsSave
            // 
            this.tsSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSave.Image = ((System.Drawing.Image)(resources.GetObject("tsSave.Image")));
            this.tsSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSave.Name = "tsSave";
            this.tsSave.Size = new System.Drawing.Size(23, 22);
            this.tsSave.ToolTipText = "保存";
            this.tsSave.Visible = false;
            // 
            // tsUndo
            // 
            this.tsUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsUndo.Image = ((System.Drawing.Image)(resources.GetObject("tsUndo.Image")));
            this.tsUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsUndo.Name = "tsUndo";
            this.tsUndo.Size = new System.Drawing.Size(23, 22);
            this.tsUndo.ToolTipText = "返回";
            this.tsUndo.Visible = false;
            // 
            // tsLine03
            // 
            this.tsLine03.Name = "tsLine03";
            this.tsLine03.Size = new System.Drawing.Size(6, 25);
            // 
            // tsPrint
            // 
            this.tsPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsPrint.Image")));
            this.tsPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPrint.Name = "tsPrint";
            this.tsPrint.Size = new System.Drawing.Size(23, 22);
            this.tsPrint.ToolTipText = "打印";
            this.tsPrint.Click += new System.EventHandler(this.tsPrint_Click);
            // 
            // tsPreview
            // 
            this.tsPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsPreview.Image = ((System.Drawing.Image)(resources.GetObject("tsPreview.Image")));
            this.tsPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsPreview.Name = "tsPreview";
            this.tsPreview.Size = new System.Drawing.Size(23, 22);
            this.tsPreview.ToolTipText = "预览";
            this.tsPreview.Click += new System.EventHandler(this.tsPreview_Click);
            // 
            // tsExcel
            // 
            this.tsExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsExcel.Image = ((System.Drawing.Image)(resources.GetObject("tsExcel.Image")));
            this.tsExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExcel.Name = "tsExcel";
            this.tsExcel.Size = new System.Drawing.Size(23, 22);
            this.tsExcel.ToolTipText = "导出Excel";
            this.tsExcel.Click += new System.EventHandler(this.tsExcel_Click);
            // 
            // tsLine04
            // 
            this.tsLine04.Name = "tsLine04";
            this.tsLine04.Size = new System.Drawing.Size(6, 25);
            // 
            // tsTop
            // 
            this.tsTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsTop.Image = ((System.Drawing.Image)(resources.GetObject("tsTop.Image")));
            this.tsTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(23, 22);
            this.tsTop.ToolTipText = "首行";
            this.tsTop.Click += new System.EventHandler(this.tsTop_Click);
            // 
            // tsLeft
            // 
            this.tsLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsLeft.Image")));
            this.tsLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLeft.Name = "tsLeft";
            this.tsLeft.Size = new System.Drawing.Size(23, 22);
            this.tsLeft.ToolTipText = "上一行";
            this.tsLeft.Click += new System.EventHandler(this.tsLeft_Click);
            // 
            // tsPageIndex
            // 
            this.tsPageIndex.MaxLength = 4;
            this.tsPageIndex.Name = "tsPageIndex";
            this.tsPageIndex.Size = new System.Drawing.Size(40, 25);
            this.tsPageIndex.Text = "1";
            this.tsPageIndex.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsPageIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tsPageIndex_KeyPress);
            // 
            // tsRight
            // 
            this.tsRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRight.Image = ((System.Drawing.Image)(resources.GetObject("tsRight.Image")));
            this.tsRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRight.Name = "tsRight";
            this.tsRight.Size = new System.Drawing.Size(23, 22);
            this.tsRight.ToolTipText = "下一行";
            this.tsRight.Click += new System.EventHandler(this.tsRight_Click);
            // 
            // tsBottom
            // 
            this.tsBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBottom.Image = ((System.Drawing.Image)(resources.GetObject("tsBottom.Image")));
            this.tsBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBottom.Name = "tsBottom";
            this.tsBottom.Size = new System.Drawing.Size(23, 22);
            this.tsBottom.ToolTipText = "尾行";
            this.tsBottom.Click += new System.EventHandler(this.tsBottom_Click);
            // 
            // tsWriteInfo
            // 
            this.tsWriteInfo.Name = "tsWriteInfo";
            this.tsWriteInfo.Size = new System.Drawing.Size(149, 22);
            this.tsWriteInfo.Text = "共N条，共N页，显示条数：";
            // 
            // tsPageSize
            // 
            this.tsPageSize.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "150",
            "200",
            "250",
            "300",
            "350",
            "400",
            "450",
            "500",
            "所有数据"});
            this.tsPageSize.MaxLength = 6;
            this.tsPageSize.Name = "tsPageSize";
            this.tsPageSize.Size = new System.Drawing.Size(75, 25);
            this.tsPageSize.Text = "50";
            this.tsPageSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tsPageSize_KeyPress);
            // 
            // tsLine05
            // 
            this.tsLine05.Name = "tsLine05";
            this.tsLine05.Size = new System.Drawing.Size(6, 25);
            // 
            // tsRefresh
            // 
            this.tsRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsRefresh.Image")));
            this.tsRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsRefresh.ToolTipText = "刷新";
            this.tsRefresh.Click += new System.EventHandler(this.tsRefresh_Click);
            // 
            // tsExit
            // 
            this.tsExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsExit.Image = ((System.Drawing.Image)(resources.GetObject("tsExit.Image")));
            this.tsExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExit.Name = "tsExit";
            this.tsExit.Size = new System.Drawing.Size(23, 22);
            this.tsExit.ToolTipText = "退出";
            this.tsExit.Click += new System.EventHandler(this.tsExit_Click);
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // dgvTable
            // 
            this.dgvTable.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvTable.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bOESID,
            this.cBinNo,
            this.cType,
            this.cVariety,
            this.cNorm,
            this.cUnit,
            this.fQuantity,
            this.fPiecePrice,
            this.fTotalPrice,
            this.cArticles,
            this.cUseFirm,
            this.cUser,
            this.cNo,
            this.dDate,
            this.iKeeperCheck,
            this.iFinanceCheck,
            this.cKeeperCheck,
            this.cFinanceCheck});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTable.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTable.Location = new System.Drawing.Point(0, 153);
            this.dgvTable.Name = "dgvTable";
            this.dgvTable.ReadOnly = true;
            this.dgvTable.RowTemplate.Height = 23;
            this.dgvTable.Size = new System.Drawing.Size(1036, 215);
            this.dgvTable.TabIndex = 120;
            this.dgvTable.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTable_RowPostPaint);
            this.dgvTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTable_CellClick);
            // 
            // bOESID
            // 
            this.bOESID.DataPropertyName = "bOESID";
            dataGridViewCellStyle4.NullValue = null;
            this.bOESID.DefaultCellStyle = dataGridViewCellStyle4;
            this.bOESID.HeaderText = "bOESID";
            this.bOESID.Name = "bOESID";
            this.bOESID.ReadOnly = true;
            this.bOESID.Visible = false;
            // 
            // cBinNo
            // 
            this.cBinNo.DataPropertyName = "cBinNo";
            this.cBinNo.HeaderText = "柜号";
            this.cBinNo.Name = "cBinNo";
            this.cBinNo.ReadOnly = true;
            this.cBinNo.Width = 40;
            // 
            // cType
            // 
            this.cType.DataPropertyName = "cType";
            this.cType.HeaderText = "类型";
            this.cType.Name = "cType";
            this.cType.ReadOnly = true;
            this.cType.Width = 80;
            // 
            // cVariety
            // 
            this.cVariety.DataPropertyName = "cVariety";
            this.cVariety.HeaderText = "物品名称";
            this.cVariety.Name = "cVariety";
            this.cVariety.ReadOnly = true;
            this.cVariety.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cNorm
            // 
            this.cNorm.DataPropertyName = "cNorm";
            this.cNorm.HeaderText = "规格型号";
            this.cNorm.Name = "cNorm";
            this.cNorm.ReadOnly = true;
            this.cNorm.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cNorm.Width = 120;
            // 
            // cUnit
            // 
            this.cUnit.DataPropertyName = "cUnit";
            this.cUnit.HeaderText = "单位";
            this.cUnit.Name = "cUnit";
            this.cUnit.ReadOnly = true;
            this.cUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cUnit.Width = 40;
            // 
            // fQuantity
            // 
            this.fQuantity.DataPropertyName = "fQuantity";
            this.fQuantity.HeaderText = "数量";
            this.fQuantity.MaxInputLength = 5;
            this.fQuantity.Name = "fQuantity";
            this.fQuantity.ReadOnly = true;
            this.fQuantity.Width = 60;
            // 
            // fPiecePrice
            // 
            this.fPiecePrice.DataPropertyName = "fPiecePrice";
            this.fPiecePrice.HeaderText = "单价";
            this.fPiecePrice.Name = "fPiecePrice";
            this.fPiecePrice.ReadOnly = true;
            this.fPiecePrice.Width = 60;
            // 
            // fTotalPrice
            // 
            this.fTotalPrice.DataPropertyName = "fTotalPrice";
            this.fTotalPrice.HeaderText = "金额";
            this.fTotalPrice.Name = "fTotalPrice";
            this.fTotalPrice.ReadOnly = true;
            this.fTotalPrice.Width = 80;
            // 
            // cArticles
            // 
            this.cArticles.DataPropertyName = "cArticles";
            this.cArticles.HeaderText = "物品类型";
            this.cArticles.Name = "cArticles";
            this.cArticles.ReadOnly = true;
            this.cArticles.Width = 80;
            // 
            // cUseFirm
            // 
            this.cUseFirm.DataPropertyName = "cUseFirm";
            this.cUseFirm.HeaderText = "使用单位";
            this.cUseFirm.Name = "cUseFirm";
            this.cUseFirm.ReadOnly = true;
            // 
            // cUser
            // 
            this.cUser.DataPropertyName = "cUser";
            this.cUser.HeaderText = "使用对象";
            this.cUser.Name = "cUser";
            this.cUser.ReadOnly = true;
            // 
            // cNo
            // 
            this.cNo.DataPropertyName = "cNo";
            this.cNo.HeaderText = "出库单号";
            this.cNo.Name = "cNo";
            this.cNo.ReadOnly = true;
            this.cNo.Width = 80;
            // 
            // dDate
            // 
            this.dDate.DataPropertyName = "dDate";
            this.dDate.HeaderText = "出库日期";
            this.dDate.Name = "dDate";
            this.dDate.ReadOnly = true;
            this.dDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dDate.Width = 80;
            // 
            // iKeeperCheck
            // 
            this.iKeeperCheck.DataPropertyName = "iKeeperCheck";
            this.iKeeperCheck.HeaderText = "仓库审核";
            this.iKeeperCheck.Name = "iKeeperCheck";
            this.iKeeperCheck.ReadOnly = true;
            this.iKeeperCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iKeeperCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iKeeperCheck.Width = 40;
            // 
            // iFinanceCheck
            // 
            this.iFinanceCheck.DataPropertyName = "iFinanceCheck";
            this.iFinanceCheck.HeaderText = "财务审核";
            this.iFinanceCheck.Name = "iFinanceCheck";
            this.iFinanceCheck.ReadOnly = true;
            this.iFinanceCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iFinanceCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iFinanceCheck.Width = 40;
            // 
            // cKeeperCheck
            // 
            this.cKeeperCheck.DataPropertyName = "cKeeperCheck";
            this.cKeeperCheck.HeaderText = "仓管员";
            this.cKeeperCheck.Name = "cKeeperCheck";
            this.cKeeperCheck.ReadOnly = true;
            this.cKeeperCheck.Width = 70;
            // 
            // cFinanceCheck
            // 
            this.cFinanceCheck.DataPropertyName = "cFinanceCheck";
            this.cFinanceCheck.HeaderText = "财务员";
            this.cFinanceCheck.Name = "cFinanceCheck";
            this.cFinanceCheck.ReadOnly = true;
            this.cFinanceCheck.Width = 70;
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tpQuery1);
            this.tc.Location = new System.Drawing.Point(0, 28);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(1061, 123);
            this.tc.TabIndex = 146;
            // 
            // tpQuery1
            // 
            this.tpQuery1.Controls.Add(this.cbbUserQuery);
            this.tpQuery1.Controls.Add(this.label12);
            this.tpQuery1.Controls.Add(this.label23);
            this.tpQuery1.Controls.Add(this.cbbNormQuery);
            this.tpQuery1.Controls.Add(this.label21);
            this.tpQuery1.Controls.Add(this.chkDate);
            this.tpQuery1.Controls.Add(this.cbbFinanceCheckQuery);
            this.tpQuery1.Controls.Add(this.label20);
            this.tpQuery1.Controls.Add(this.cbbUseFirmQuery);
            this.tpQuery1.Controls.Add(this.cbbKeeperCheckQuery);
            this.tpQuery1.Controls.Add(this.cbbArticlesQuery);
            this.tpQuery1.Controls.Add(this.txtNoQuery1);
            this.tpQuery1.Controls.Add(this.label35);
            this.tpQuery1.Controls.Add(this.label31);
            this.tpQuery1.Controls.Add(this.label36);
            this.tpQuery1.Controls.Add(this.txtNoQuery2);
            this.tpQuery1.Controls.Add(this.label29);
            this.tpQuery1.Controls.Add(this.label14);
            this.tpQuery1.Controls.Add(this.cbbTypeQuery);
            this.tpQuery1.Controls.Add(this.label18);
            this.tpQuery1.Controls.Add(this.dtpDateQuery1);
            this.tpQuery1.Controls.Add(this.dtpDateQuery3);
            this.tpQuery1.Controls.Add(this.label19);
            this.tpQuery1.Controls.Add(this.cbbVarietyQuery);
            this.tpQuery1.Location = new System.Drawing.Point(4, 21);
            this.tpQuery1.Name = "tpQuery1";
            this.tpQuery1.Padding = new System.Windows.Forms.Padding(3);
            this.tpQuery1.Size = new System.Drawing.Size(1053, 98);
            this.tpQuery1.TabIndex = 0;
            this.tpQuery1.Text = "查询";
            this.tpQuery1.UseVisualStyleBackColor = true;
            // 
            // cbbUserQuery
            // 
            this.cbbUserQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbUserQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbUserQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbUserQuery.FormattingEnabled = true;
            this.cbbUserQuery.Location = new System.Drawing.Point(532, 74);
            this.cbbUserQuery.MaxDropDownItems = 40;
            this.cbbUserQuery.Name = "cbbUserQuery";
            this.cbbUserQuery.Size = new System.Drawing.Size(405, 22);
            this.cbbUserQuery.TabIndex = 143;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(473, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 142;
            this.label12.Text = "使用对象";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(729, 56);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(11, 12);
            this.label23.TabIndex = 141;
            this.label23.Text = "-";
            // 
            // cbbNormQuery
            // 
            this.cbbNormQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbNormQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbNormQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbNormQuery.FormattingEnabled = true;
            this.cbbNormQuery.Location = new System.Drawing.Point(62, 51);
            this.cbbNormQuery.MaxDropDownItems = 40;
            this.cbbNormQuery.Name = "cbbNormQuery";
            this.cbbNormQuery.Size = new System.Drawing.Size(405, 22);
            this.cbbNormQuery.TabIndex = 53;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(473, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 40;
            this.label21.Text = "出库编号";
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(481, 54);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(48, 16);
            this.chkDate.TabIndex = 139;
            this.chkDate.Text = "时间";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // cbbFinanceCheckQuery
            // 
            this.cbbFinanceCheckQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFinanceCheckQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbFinanceCheckQuery.FormattingEnabled = true;
            this.cbbFinanceCheckQuery.Items.AddRange(new object[] {
            "",
            "未审核数据",
            "已审核数据"});
            this.cbbFinanceCheckQuery.Location = new System.Drawing.Point(767, 28);
            this.cbbFinanceCheckQuery.Name = "cbbFinanceCheckQuery";
            this.cbbFinanceCheckQuery.Size = new System.Drawing.Size(170, 22);
            this.cbbFinanceCheckQuery.TabIndex = 69;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(729, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 26;
            this.label20.Text = "-";
            // 
            // cbbUseFirmQuery
            // 
            this.cbbUseFirmQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbUseFirmQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbUseFirmQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbUseFirmQuery.FormattingEnabled = true;
            this.cbbUseFirmQuery.Location = new System.Drawing.Point(62, 74);
            this.cbbUseFirmQuery.MaxDropDownItems = 40;
            this.cbbUseFirmQuery.Name = "cbbUseFirmQuery";
            this.cbbUseFirmQuery.Size = new System.Drawing.Size(405, 22);
            this.cbbUseFirmQuery.TabIndex = 80;
            // 
            // cbbKeeperCheckQuery
            // 
            this.cbbKeeperCheckQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbKeeperCheckQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbKeeperCheckQuery.FormattingEnabled = true;
            this.cbbKeeperCheckQuery.Items.AddRange(new object[] {
            "",
            "未审核数据",
            "已审核数据"});
            this.cbbKeeperCheckQuery.Location = new System.Drawing.Point(532, 28);
            this.cbbKeeperCheckQuery.Name = "cbbKeeperCheckQuery";
            this.cbbKeeperCheckQuery.Size = new System.Drawing.Size(170, 22);
            this.cbbKeeperCheckQuery.TabIndex = 67;
            // 
            // cbbArticlesQuery
            // 
            this.cbbArticlesQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbArticlesQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbArticlesQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbArticlesQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbArticlesQuery.FormattingEnabled = true;
            this.cbbArticlesQuery.Location = new System.Drawing.Point(62, 5);
            this.cbbArticlesQuery.MaxDropDownItems = 30;
            this.cbbArticlesQuery.Name = "cbbArticlesQuery";
            this.cbbArticlesQuery.Size = new System.Drawing.Size(170, 22);
            this.cbbArticlesQuery.TabIndex = 79;
            // 
            // txtNoQuery1
            // 
            this.txtNoQuery1.Location = new System.Drawing.Point(532, 6);
            this.txtNoQuery1.Name = "txtNoQuery1";
            this.txtNoQuery1.Size = new System.Drawing.Size(170, 21);
            this.txtNoQuery1.TabIndex = 39;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(3, 79);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 78;
            this.label35.Text = "使用单位";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(238, 10);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 70;
            this.label31.Text = "类    型";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(3, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 77;
            this.label36.Text = "物品类别";
            // 
            // txtNoQuery2
            // 
            this.txtNoQuery2.Location = new System.Drawing.Point(767, 5);
            this.txtNoQuery2.Name = "txtNoQuery2";
            this.txtNoQuery2.Size = new System.Drawing.Size(170, 21);
            this.txtNoQuery2.TabIndex = 41;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(708, 33);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 66;
            this.label29.Text = "财务审核";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 50;
            this.label14.Text = "物品名称";
            // 
            // cbbTypeQuery
            // 
            this.cbbTypeQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbTypeQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbTypeQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbTypeQuery.FormattingEnabled = true;
            this.cbbTypeQuery.Location = new System.Drawing.Point(297, 5);
            this.cbbTypeQuery.MaxDropDownItems = 40;
            this.cbbTypeQuery.Name = "cbbTypeQuery";
            this.cbbTypeQuery.Size = new System.Drawing.Size(170, 22);
            this.cbbTypeQuery.TabIndex = 71;
            this.cbbTypeQuery.SelectedIndexChanged += new System.EventHandler(this.cbbTypeQuery_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 56);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 51;
            this.label18.Text = "规格型号";
            // 
            // dtpDateQuery1
            // 
            this.dtpDateQuery1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateQuery1.Location = new System.Drawing.Point(532, 51);
            this.dtpDateQuery1.Name = "dtpDateQuery1";
            this.dtpDateQuery1.Size = new System.Drawing.Size(170, 21);
            this.dtpDateQuery1.TabIndex = 73;
            // 
            // dtpDateQuery3
            // 
            this.dtpDateQuery3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateQuery3.Location = new System.Drawing.Point(767, 51);
            this.dtpDateQuery3.Name = "dtpDateQuery3";
            this.dtpDateQuery3.Size = new System.Drawing.Size(170, 21);
            this.dtpDateQuery3.TabIndex = 75;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(473, 33);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 64;
            this.label19.Text = "仓管审核";
            // 
            // cbbVarietyQuery
            // 
            this.cbbVarietyQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbVarietyQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbVarietyQuery.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbVarietyQuery.FormattingEnabled = true;
            this.cbbVarietyQuery.Location = new System.Drawing.Point(62, 28);
            this.cbbVarietyQuery.MaxDropDownItems = 40;
            this.cbbVarietyQuery.Name = "cbbVarietyQuery";
            this.cbbVarietyQuery.Size = new System.Drawing.Size(405, 22);
            this.cbbVarietyQuery.TabIndex = 52;
            this.cbbVarietyQuery.SelectedIndexChanged += new System.EventHandler(this.cbbVarietyQuery_SelectedIndexChanged);
            // 
            // frmOutDemand
            // 
            this.ClientSize = new System.Drawing.Size(993, 604);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.dgvTable);
            this.Controls.Add(tsToolbar);
            this.Name = "frmOutDemand";
            this.Text = "出库单查询";
            this.Load += new System.EventHandler(this.frmOutDemand_Load);
            this.Resize += new System.EventHandler(this.frmOutDemand_Resize);
            tsToolbar.ResumeLayout(false);
            tsToolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTable)).EndInit();
            this.tc.ResumeLayout(false);
            this.tpQuery1.ResumeLayout(false);
            this.tpQuery1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
