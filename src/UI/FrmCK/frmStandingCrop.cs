/*
 * Shows a paged, read-only stock report for one form: the query tab's combo boxes and barcode box
 * become a SQL condition in ShowInfo, the business layer returns one page of rows into ds, and
 * TotalRow appends a sum row before the grid shows it. The shared pagemodel holds page size, index
 * and counts; navigation buttons and the two toolbar boxes change it and then call ShowInfo again.
 * LoadCbb fills the lookup lists and keeps three DataViews in fields, and the SelectedIndexChanged
 * handlers narrow them level by level: category, type, name, model. Toolbar buttons are enabled by
 * ShowPower from the permission record that LoadPower reads, so LoadPower must run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Maticsoft.Model.Main;
using Maticsoft.Model.Public;
using Maticsoft.BLL.Main;

namespace UI.FrmCK
{
    /// <summary>
    /// 进出存现存量查询
    /// </summary>
    public partial class frmStandingCrop : System.Windows.Forms.Form
    {
        public frmStandingCrop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: ShowPower reads modelMain, which LoadPower fills, and in browse mode
        /// it looks at the grid's row count, which ShowInfo sets.
        /// </summary>
        private void frmStockDemand_Load(object sender, System.EventArgs e)
        {
            LoadCbb();
            ClearQueryText();
            ShowInfo();

            LoadPower();
            ShowPower();
        }

        /// <summary>
        /// Type, name and model lists are bound to DataViews held in fields, so the cascade
        /// handlers below can change their RowFilter later without fetching the data again.
        /// </summary>
        private void LoadCbb()
        {
            //物品类别
            string sqlWhere = "";
            dsArticles = bllVarietyNorm.GetListItemTypes();
            cbbArticlesQuery.Items.Clear();
            // The leading blank item lets the user pick "no category", which ShowInfo then skips.
            cbbArticlesQuery.Items.Add("");
            for (int n = 0; n < dsArticles.Tables[0].Rows.Count; n++)
            {
                cbbArticlesQuery.Items.Add(dsArticles.Tables[0].Rows[n]["cItemTypesName"].ToString());
            }

            //类型
            sqlWhere = " AND iNormRange IN (1)";
            dsType = bllVarietyNorm.GetListVarietyNorm(sqlWhere);
            dvType = dsType.Tables[0].DefaultView;
            // The length of cNormNo picks the level: three characters for types here, seven for
            // names and ten for models below.
            dvType.RowFilter = "len(cNormNo)=3";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            // Setting Text to blank after binding stops the first bound row from looking like a
            // chosen filter.
            cbbTypeQuery.Text = "";

            //物品名称
            sqlWhere = " AND iNormRange IN (2)";
            dsVariety = bllVarietyNorm.GetListVarietyNorm(sqlWhere);
            dvVariety = dsVariety.Tables[0].DefaultView;
            dvVariety.RowFilter = "len(cNormNo)=7";
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";

            //规格型号
            sqlWhere = " AND iNormRange IN (3)";
            dsNorm = bllVarietyNorm.GetListVarietyNorm(sqlWhere);
            dvNorm = dsNorm.Tables[0].DefaultView;
            dvNorm.RowFilter = "len(cNormNo)=10";
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";

            //供应商;
            dsClientName = bll.GetListClientName("");
            cbbClientNameQuery.DataSource = dsClientName.Tables[0].DefaultView;
            cbbClientNameQuery.DisplayMember = "cClientName";
            cbbClientNameQuery.Text = "";
        }

        private void ClearQueryText()
        {
            cbbArticlesQuery.Text = "";
            cbbTypeQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbClientNameQuery.Text = "";
            cbbStandingCrop.Text = "";
            txtCodeQuery.Text = "";
        }

        /// <summary>
        /// A minimized form reports a tiny size, which would give the grid a negative height (for
        /// example 30 - 131 - 35).
        /// </summary>
        private void frmStandingCrop_Resize(object sender, System.EventArgs e)
        {
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;

                tc.Width = this.Width - tc.Left - 10;
            }
        }

        #region 菜单


        private void LoadPower()
        {
            // Reads the permission row for the logged-in archive ID and this form's key; ShowPower
            // takes its bAdd, bQuery, bPrint and similar flags from it.
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_StandingCropFrm");
        }

        /// <summary>
        /// 菜单是否可用
        /// </summary>
        private void ShowPower()
        {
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

            // DataAction is set only to 3 in this file, so the browse case is the one that runs
            // here.
            switch (DataAction)
            {
                case 0:			            //添加
                    this.ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 1:		                //编辑
                    this.ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 2:			            //审核
                    this.ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 3:		                //浏览状态 1-有浏览权限
                    this.ShowReadOnly(true);
                    tsAdd.Enabled = modelMain.bAdd;
                    // Modify, delete and check stay disabled when the grid is empty, because there
                    // is no row for them to act on.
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
                case 4:			        //直接删除
                    this.ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// 按钮状态
        /// </summary>
        private void ShowReadOnly(bool bReadOnly)
        {
        }

        #endregion

        /// <summary>
        /// Doubles single quotes so the value stays inside one quoted literal, in SQL strings and
        /// in DataView RowFilter strings alike: O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private void ShowInfo()
        {
            // Every condition below is joined with AND onto the fixed store-mark test, and each
            // text filter is a substring LIKE match.
            string sqlWhere = "";

            //查询条件
            sqlWhere += "iStoreMark <> 2";

            if (cbbArticlesQuery.Text.Trim() != "")
            {
                sqlWhere += " AND cArticles LIKE '%" + SqlText(cbbArticlesQuery.Text.Trim()) + "%'";
            }
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // Types are matched by code prefix, not by name: the first three characters of
                // cCode are compared with the value commonbase.Left takes from the selected type
                // text.
                sqlWhere += " AND left(cCode,3) = '" + SqlText(commonbase.Left(cbbTypeQuery.Text.Trim(), 3)) + "'";
            }
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                sqlWhere += " AND cVariety LIKE '%" + SqlText(cbbVarietyQuery.Text.Trim()) + "%'";
            }
            if (cbbNormQuery.Text.Trim() != "")
            {
                sqlWhere += " AND cNorm LIKE '%" + SqlText(cbbNormQuery.Text.Trim()) + "%'";
            }
            if (cbbClientNameQuery.Text.Trim() != "")
            {
                sqlWhere += " AND cClientName LIKE '%" + SqlText(cbbClientNameQuery.Text.Trim()) + "%'";
            }
            if (cbbStandingCrop.Text.Trim() != "")
            {
                // The list is DropDownList, so a non-blank value other than the first option can
                // only be the second, which selects zero or negative stock.
                if(cbbStandingCrop.Text=="有现存量的数据")
                {
                    sqlWhere += " AND fQuantytyPd>0"; 
                }
                else
                {
                    sqlWhere += " AND fQuantytyPd<=0";
                }
            }
            if (txtCodeQuery.Text.Trim() != "")
            {
                sqlWhere += " AND cCode LIKE '%" + SqlText(txtCodeQuery.Text.Trim()) + "%'";
            }
            
            if (tsPageSize.Text == "所有数据")
            {
                // The "all data" choice is sent to the business layer as a page size of 0.
                pagemodel.PageSize = 0;
            }
            else
            {
                // A blank, non-numeric, zero or negative page size is reset to 50 before it is used.
                int iPageSize;
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";
                }
                pagemodel.PageSize = int.Parse(tsPageSize.Text);
            }
            // A page index below 1, for example 0 from tsLeft on page 1 or from an empty index
            // box, is raised to 1.
            if (pagemodel.PageIndex < 1)
            {
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }

            // PageCount here is still the value from the previous query. With four pages, tsRight
            // on page 4 asks for 5 and is pulled back to 4; a PageCount of 0 skips this check.
            if (pagemodel.PageIndex > pagemodel.PageCount && pagemodel.PageCount > 0)
            {
                pagemodel.PageIndex = pagemodel.PageCount;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }

            // pagemodel is passed by ref, and its RecordCount and PageCount are read after this
            // call for the status label.
            ds = bll.GetListStandingCrop(sqlWhere, ref pagemodel);// 进出存现存量
            dgvTable.DataSource = ds.Tables[0].DefaultView;

            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // Column 0 is the hidden bWESID column, which cannot hold the current cell, so the
                // first visible column is used.
                dgvTable.CurrentCell = dgvTable[1, 0];
                bTableRow = 0;
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
                TotalRow();// 进出存现存量
            }
            else
            {
                tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }

        #region 进出存现存量

        /// <summary>
        /// Appends a 合计 row that sums the four quantity and amount columns over the rows of the
        /// current page only; print, preview and Excel export read the grid, so they include this
        /// row too.
        /// </summary>
        private void TotalRow()
        { 
            if(ds.Tables["ds"].Rows.Count>0)
            {
                System.Data.DataTable table = ds.Tables["ds"];
                // The new row is added before Compute runs, but its cells are DBNull, which SUM
                // ignores: rows with fQuantity 10 and 5 give a total of 15.
                System.Data.DataRow drNew = table.NewRow(); table.Rows.Add(drNew);
                object a = "";
                a = ds.Tables["ds"].Compute("SUM(fQuantity)", ""); table.Rows[table.Rows.Count - 1]["fQuantity"] = a.ToString();
                a = ds.Tables["ds"].Compute("SUM(fQuantityOut)", ""); table.Rows[table.Rows.Count - 1]["fQuantityOut"] = a.ToString();
                a = ds.Tables["ds"].Compute("SUM(fQuantytyPd)", ""); table.Rows[table.Rows.Count - 1]["fQuantytyPd"] = a.ToString();
                a = ds.Tables["ds"].Compute("SUM(fTotalPrice)", ""); table.Rows[table.Rows.Count - 1]["fTotalPrice"] = a.ToString();
                table.Rows[table.Rows.Count - 1]["cArticles"] = "合计";

                // The grid is bound again to the table itself, replacing the DefaultView that
                // ShowInfo bound.
                dgvTable.DataSource = table;
                dgvTable.Rows[dgvTable.Rows.Count - 1].ReadOnly = true;            
            }
        }
        #endregion

        #region 菜单项功能

        /// <summary>
        /// The query always starts at page 1. ShowPower runs after ShowInfo because the
        /// row-dependent buttons look at the new row count.
        /// </summary>
        private void tsQuery_Click(object sender, System.EventArgs e)
        {
            DataAction = 3;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
            this.ShowPower();
        }

        private void tsPrint_Click(object sender, System.EventArgs e)
        {
            string strTempHeadText = "";
            // The document name has two lines, the logged-in company name and the report title,
            // and the printer helper uses it as the heading.
            strTempHeadText += login.getLoginCompanyName + "\n";
            strTempHeadText += "进出存现存量查询";

            this.MyPrintDocument.DocumentName = strTempHeadText;
            MyDataGridViewPrinter.Print(this.dgvTable, this.MyPrintDocument, ref MyDataGridViewPrinter);
        }

        private void tsPreview_Click(object sender, System.EventArgs e)
        {
            string strTempHeadText = "";
            strTempHeadText += login.getLoginCompanyName + "\n";
            strTempHeadText += "进出存现存量查询";

            this.MyPrintDocument.DocumentName = strTempHeadText;
            MyDataGridViewPrinter.Preview(this.dgvTable, this.MyPrintDocument, ref MyDataGridViewPrinter);
        }

        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The helper draws one page per call and returns true while rows remain; leaving
            // HasMorePages false ends the print job.
            bool more = ((Common.DataGridViewPrinter)MyDataGridViewPrinter).DrawDataGridView(e.Graphics);
            if (more)
            {
                e.HasMorePages = true;
            }
        }

        private void tsExcel_Click(object sender, System.EventArgs e)
        {
            string headText = "进出存现存量查询";

            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = headText.Trim();
            // Nothing is exported if the dialog is cancelled.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string saveFileName = saveDialog.FileName;
                commonbase.ExportExcel(headText.Trim(), saveFileName.Trim(), this.dgvTable);
            }
        }

        private void tsTop_Click(object sender, System.EventArgs e)
        {
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsLeft_Click(object sender, System.EventArgs e)
        {
            // Stepping past either end is allowed here, because ShowInfo clamps the index to the
            // range 1 to PageCount.
            pagemodel.PageIndex = pagemodel.PageIndex - 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsRight_Click(object sender, System.EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageIndex + 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsBottom_Click(object sender, System.EventArgs e)
        {
            // When the last query found nothing, PageCount may be 0, and ShowInfo then raises the
            // index to 1.
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsRefresh_Click(object sender, System.EventArgs e)
        {
            DataAction = 3;
            // Refresh resets only the page and the toolbar state; it does not run the query
            // again.
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = "1";

            // Permissions are read again, so a change to this user's rights applies without
            // reopening the form.
            this.LoadPower();
            this.ShowPower();
            dgvTable.Enabled = true;
        }

        private void tsExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }


        #endregion

        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header gives a row index of -1, which is stored as it is.
            bTableRow = e.RowIndex;
        }

        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The row header is the drawing area, less 4 pixels so the number does not touch the
            // border.
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, this.dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            // Row numbers continue across pages: with RecordIndexBegin at 50, the first row on the
            // page shows 50 and the next shows 51. The total row gets the next number as well.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + pagemodel.RecordIndexBegin).ToString(), dgvTable.RowHeadersDefaultCellStyle.Font, rectangle, dgvTable.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }


        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Keys other than Enter go through txtKeyPress, which limits what can be typed.
                // An empty box gives 0, which ShowInfo raises to 1.
                int iPageIndex;
                int.TryParse(tsPageIndex.Text, out iPageIndex);
                pagemodel.PageIndex = iPageIndex;
                ShowInfo();
            }
            else commonbase.txtKeyPress(sender, e);
        }

        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // After the page size changes, the old page index may be past the new last page,
                // so the view goes back to page 1.
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
                ShowInfo();
            }
            else commonbase.txtKeyPress(sender, e);
        }

        #region 自定义事件


        private void cbbArticlesQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Narrows the type list to the chosen category; when the category is blank, every type
            // that has a category is listed.
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles='" + SqlText(cbbArticlesQuery.Text.Trim()) + "'";
            }
            else
            {
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles is not null";
            }
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            cbbTypeQuery.Text = "";
        }

        private void cbbTypeQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A name belongs to the chosen type when its cLastNorm starts with the same three
            // characters that ShowInfo uses for the cCode prefix.
            if (cbbTypeQuery.Text.Trim() != "")
            {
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
            // Unlike the two levels above, models are matched by a substring of cLastName, not by
            // a code prefix.
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName like '%" + SqlText(cbbVarietyQuery.Text.Trim()) + "%'";
            }
            else
            {
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName is not null";
            }
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            // The model text is cleared, so a model chosen under the previous name is not kept as
            // a filter.
            cbbNormQuery.Text = "";
        }

        #endregion
    }
}
