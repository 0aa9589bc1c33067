/*
 * Runs a paged, filtered query over warehouse entry records and shows the result in a read-only
 * grid, with print, preview and Excel export of that grid. On load it fills the filter combo
 * boxes, clears the filters, runs the first query and then enables toolbar buttons from the user's
 * permission record. The combo boxes cascade: choosing a category narrows the type list, a type
 * narrows the variety list, and a variety narrows the spec list. ShowInfo turns the filters into a
 * condition string and fetches one page through the shared pagemodel, which every navigation
 * handler adjusts before calling it.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Common;
using Maticsoft.Model.Public;
using Maticsoft.BLL.Main;
using Maticsoft.Model.Main;
using Maticsoft.BLL.CK;
using Maticsoft.Model.CK;
namespace UI.FrmCK
{
    public partial class frmStockDemand : Form
    {
        /// <summary>
        /// Permission record source; LoadPower fills modelMain from it and ShowPower reads the
        /// flags on modelMain.
        /// </summary>
        private Maticsoft.BLL.Main.frmMain bllMain = new Maticsoft.BLL.Main.frmMain();
        private Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();
        /// <summary>
        /// Supplies the grid's query (GetListStockDemand) and the supplier list for the supplier
        /// combo box.
        /// </summary>
        private Maticsoft.BLL.CK.CK_T_WarehousingEntry bll = new Maticsoft.BLL.CK.CK_T_WarehousingEntry();
        private Maticsoft.Model.CK.CK_T_WarehousingEntry model = new Maticsoft.Model.CK.CK_T_WarehousingEntry();
        private Maticsoft.BLL.CK.CK_T_VarietyNorm bllVarietyNorm = new Maticsoft.BLL.CK.CK_T_VarietyNorm();
        private CommonBase commonbase = new CommonBase();
        private MyDataGridViewPrinter MyDataGridViewPrinter = new MyDataGridViewPrinter();
        private Login login = new Login();
        /// <summary>
        /// Paging state shared by ShowInfo and all navigation handlers; it is passed by ref to the
        /// query, so page count and record counts come back in it.
        /// </summary>
        private PageInfo pagemodel = new PageInfo();
        private DataSet ds = new DataSet();
        private DataSet dsChild = new DataSet();
        private System.Data.DataSet dsClientName = new System.Data.DataSet();
        private System.Data.DataSet dsArticles = new System.Data.DataSet();
        private System.Data.DataSet dsType = new System.Data.DataSet();
        private System.Data.DataSet dsVariety = new System.Data.DataSet();
        private System.Data.DataSet dsNorm = new System.Data.DataSet();
        /// <summary>
        /// These views back the type, variety and spec combo boxes; the SelectedIndexChanged
        /// handlers rewrite their RowFilter to narrow the next list down.
        /// </summary>
        private System.Data.DataView dvType = new System.Data.DataView();
        private System.Data.DataView dvVariety = new System.Data.DataView();
        private System.Data.DataView dvNorm = new System.Data.DataView();
        /// <summary>
        /// Selects the branch in ShowPower; 3 is the query mode, which sets the grid to read-only
        /// and enables browsing buttons.
        /// </summary>
        int DataAction = 3;
        /// <summary>
        /// Grid row last made current by ShowInfo or clicked by the user.
        /// </summary>
        int bTableRow = 0;

        public frmStockDemand()
        {
            InitializeComponent();
        }

        private void frmStockDemand_Load(object sender, EventArgs e)
        {
            // Order matters: the combo boxes are bound before ClearQueryText blanks them, and
            // ShowInfo runs before ShowPower because ShowPower enables modify, delete and check
            // only when the grid has rows.
            LoadCbb();
            ClearQueryText();
            ShowInfo();
            LoadPower();
            ShowPower();
        }
        /// <summary>
        /// 填充所有控件列表框列表项
        /// </summary>
        private void LoadCbb()
        {
            string sqlWhere = "";
            // The category list is built by hand with a leading empty item, so the drop-down-only
            // box can still be set back to no filter.
            dsArticles = bllVarietyNorm.GetListItemTypes();
            cbbArticlesQuery.Items.Clear();
            cbbArticlesQuery.Items.Add("");
            for (int M_Row = 0; M_Row < dsArticles.Tables[0].Rows.Count; M_Row++)
            {
                cbbArticlesQuery.Items.Add(dsArticles.Tables[0].Rows[M_Row]["cItemTypesName"].ToString());
            }
            //型号表
            sqlWhere = " AND iNormRange IN (1)";
            dsType = bllVarietyNorm.GetListVarietyNorm(sqlWhere);
            dvType = dsType.Tables[0].DefaultView;
            // Each level keeps only codes of one length: 3 characters for types, 7 for varieties
            // and 10 for specs, matching the filters the cascade handlers reapply.
            dvType.RowFilter = @"len(cNormNo)=3";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            cbbTypeQuery.Text = "";
            //品种表
            sqlWhere = " AND iNormRange IN (2)";
            dsVariety = bllVarietyNorm.GetListVarietyNorm(sqlWhere);
            dvVariety = dsVariety.Tables[0].DefaultView;
            dvVariety.RowFilter = @"len(cNormNo)=7";
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";
            //规格表
            sqlWhere = " AND iNormRange IN (3)";
            dsNorm = bllVarietyNorm.GetListVarietyNorm(sqlWhere);
            dvNorm = dsNorm.Tables[0].DefaultView;
            dvNorm.RowFilter = @"len(cNormNo)=10";
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";
            //供货单位
            dsClientName = bll.GetListClientName("");
            cbbClientNameQuery.DataSource = dsClientName.Tables[0].DefaultView;
            cbbClientNameQuery.DisplayMember = "cClientName";
            cbbClientNameQuery.Text = "";
        }
        /// <summary>
        /// 清空查询的条件文本
        /// </summary>
        private void ClearQueryText()
        {
            cbbArticlesQuery.Text = "";
            cbbTypeQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbNormQuery.Text = "";
            cbbClientNameQuery.Text = "";
            chkDate.Checked = true;
            dtpDateQuery1.Value = DateTime.Today;
            dtpDateQuery3.Value = DateTime.Today;
        }
        /// <summary>
        /// 窗体缩放的事件
        /// </summary>
        private void frmStockDemand_Resize(object sender, EventArgs e)
        {
            // The grid and tab control are only resized while the form is not minimized.
            if (FormWindowState.Minimized != this.WindowState)
            {
                // Keeps fixed margins of 35 pixels below and 10 to the right; for example, a form
                // height of 673 with the grid at top 131 gives a grid height of 673 - 131 - 35 =
                // 507.
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;

                tc.Width = this.Width - tc.Left - 10;
            }
        }
        /// <summary>
        /// 根据权限加载按钮
        /// </summary>
        private void LoadPower()
        {
            // Looks up the permission flags for the logged-in user and this form's key; ShowPower
            // must run after this or it reads the default, freshly constructed record.
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_StockDemandFrm");
        }
        /// <summary>
        /// 设置查询界面菜单
        /// </summary>
        private void ShowPower()
        {
            //追加不可用
            tsAdd.Enabled = false;
            // Every button starts disabled so that the switch below only has to enable what the
            // current mode allows.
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
                case 0://追加
                case 1://修改
                case 2://删除
                case 4://检查
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 3://查询
                    ShowReadOnly(true);
                    tsAdd.Enabled = modelMain.bAdd;
                    // Row-level actions need at least one row; with an empty result only add,
                    // query, print, preview, export and navigation can be enabled.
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
                default:
                    break;
            }
        }
        /// <summary>
        /// 隐藏或显示窗体控件
        /// </summary>
        /// <param name="bReadOnly">为TRUE表示窗体控件隐藏</param>
        private void ShowReadOnly(bool bReadOnly)
        {
        }
        /// <summary>
        /// 显示查询的数据的信息
        /// </summary>
        private void ShowInfo()
        {
            string sqlWhere = "";
            // Each filter below adds an AND clause only when its box has non-blank text, and
            // single quotes are doubled before the text goes into the string.
            sqlWhere += "iStoreMark <> 2";//入库，领出的时候，插入信息到入库明细表的地方iStoreMark = 2
            //物品类别
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                sqlWhere = sqlWhere + " AND cArticles LIKE '%" + cbbArticlesQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            //物品类型
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // Type matches on the first three characters of the item code, taken from the
                // first three characters of the chosen type text.
                sqlWhere = sqlWhere + " AND left(cCode,3) = '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3).Replace("'", "''") + "'";
            }
            //物品品种
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                sqlWhere = sqlWhere + " AND cVariety LIKE '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            //规格型号
            if (cbbNormQuery.Text.Trim() != "")
            {
                sqlWhere = sqlWhere + " AND cNorm LIKE '%" + cbbNormQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            //供货单位
            if (cbbClientNameQuery.Text.Trim() != "")
            {
                sqlWhere = sqlWhere + " AND cClientName LIKE '%" + cbbClientNameQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            //日期
            if (chkDate.Checked == true)
            {
                // The picker dates are written into the condition as text in the yyyyMMdd format,
                // and the upper bound includes the whole of the last day.
                sqlWhere = sqlWhere + " AND dDate >= '" + dtpDateQuery1.Value.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
                sqlWhere = sqlWhere + " AND dDate < '" + dtpDateQuery3.Value.Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";
            }
            //分页数据控制
            if (tsPageSize.Text == "所有数据")
            {
                pagemodel.PageSize = 0;//0表示查询所有的数据
            }
            else
            {
                // A page size that is empty, not a number, or zero or less is reset to 50, and the
                // box is rewritten so the user sees the value actually used.
                int iPageSize;
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";
                }
                pagemodel.PageSize = int.Parse(tsPageSize.Text);
            }
            //检测当前页码控制
            if (pagemodel.PageIndex < 1)
            {
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            if ((pagemodel.PageIndex) > (pagemodel.PageCount) && (pagemodel.PageCount > 0))
            {
                pagemodel.PageIndex = pagemodel.PageCount;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            // The page count and record totals stored by this call are what the next call's
            // clamping and the status label use.
            ds = bll.GetListStockDemand(sqlWhere, ref pagemodel);
            dgvTable.DataSource = ds.Tables[0].DefaultView;
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // Column 1 is used because column 0 holds the hidden ID, and WinForms does not
                // allow an invisible cell to become the current cell.
                dgvTable.CurrentCell = dgvTable[1, 0];//默认指向第一行数据
                this.bTableRow = 0;
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
            }
            else
            {
                tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }
        /// <summary>
        /// 查询窗体控件
        /// </summary>
        private void tsQuery_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            // A new query always starts from page 1 so that a narrower filter does not land past
            // its last page.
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
            // The document name carries the company name and title on two lines for the printer
            // helper.
            string _Title = "";
            _Title += login.getLoginCompanyName + "\n";
            _Title += "采购信息查询";

            MyPrintDocument.DocumentName = _Title;
            MyDataGridViewPrinter.Print(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }
        /// <summary>
        /// 预览
        /// </summary>
        private void tsPreview_Click(object sender, EventArgs e)
        {
            string _Title = "";
            _Title += login.getLoginCompanyName + "\n";
            _Title += "采购信息查询";

            MyPrintDocument.DocumentName = _Title;
            MyDataGridViewPrinter.Preview(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }
        /// <summary>
        /// 打印时会产生的对象及事件
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The helper reports whether rows remain; setting HasMorePages makes the print system
            // raise PrintPage again for the next page.
            bool hasMorePages = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (hasMorePages)
                e.HasMorePages = true;
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        private void tsExcel_Click(object sender, EventArgs e)
        {
            string _Title = "采购信息查询";
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = _Title.Trim();
            // Export happens only when the user confirms the save dialog; cancel leaves nothing
            // written.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string FileName = saveDialog.FileName;
                commonbase.ExportExcel(_Title.Trim(), FileName.Trim(), dgvTable);
            }
        }
        private void tsTop_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        private void tsLeft_Click(object sender, EventArgs e)
        {
            // No lower bound is checked here; moving back from page 1 asks for page 0, which
            // ShowInfo raises back to 1.
            pagemodel.PageIndex = pagemodel.PageIndex - 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        private void tsRight_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageIndex + 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        private void tsBottom_Click(object sender, EventArgs e)
        {
            // Uses the page count from the last query; if that was 0, ShowInfo raises the index to
            // 1.
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        private void tsRefresh_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            // This resets the page and the permissions but does not rerun the query. The grid
            // keeps its current rows until Query is pressed.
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

        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report a row index of -1, which is stored as is.
            bTableRow = e.RowIndex;
        }
        /// <summary>
        /// 在用户具有行对象之后，会引发 RowPostPaint 事件。此事件在整行重绘之后发生。
        /// </summary>
        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            // Draws a row number in the row header as the row index plus
            // pagemodel.RecordIndexBegin, right-aligned within the header width less 4 pixels; for
            // example, row 0 with a begin value of 51 shows 51.
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, (e.RowIndex + pagemodel.RecordIndexBegin).ToString(), dgvTable.RowHeadersDefaultCellStyle.Font, rectangle, dgvTable.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        /// <summary>
        /// 是否选择日期事件
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers follow the checkbox; ShowInfo adds the date range only while it is
            // checked.
            dtpDateQuery1.Enabled = chkDate.Checked;
            dtpDateQuery3.Enabled = chkDate.Checked;
        }
        /// <summary>
        /// 页码键盘按下时触发的事件
        /// </summary>
        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) runs the query for the typed page; other keys go to the shared
            // key filter.
            if (e.KeyChar == 13)
            {
                int iPageIndex;
                // Text that does not parse leaves 0, which ShowInfo raises to 1 and writes back; a
                // number above the page count is lowered to it, so typing 9 with 4 pages shows
                // page 4.
                int.TryParse(tsPageIndex.Text, out iPageIndex);
                pagemodel.PageIndex = iPageIndex;
                ShowInfo();
            }
            else
            {
                commonbase.txtKeyPress(sender, e);
            }
        }
        /// <summary>
        /// 显示条数的回车事件
        /// </summary>
        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)//如果输入的是回车键换行
            {
                // Changing the page size restarts at page 1, because the old page index may not
                // exist under the new size.
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
                ShowInfo();
            }
            else
            {
                commonbase.txtKeyPress(sender, e);
            }
        }
        /// <summary>
        /// 物品类别选择后触发的事件给予物品类型筛选
        /// </summary>
        private void cbbArticlesQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                // Narrows the type list to rows of the chosen category; an empty choice keeps all
                // types with any category.
                dvType.RowFilter = @"len(cNormNo)=3 AND cArticles='" + cbbArticlesQuery.Text.Trim().Replace("'", "''") + "'";
            }
            else
            {
                dvType.RowFilter = @"len(cNormNo)=3 AND cArticles is not null";
            }
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            // Clearing the text keeps the previous type from staying as a filter after the list
            // under it has changed.
            cbbTypeQuery.Text = "";
        }
        /// <summary>
        /// 物品类型选择后触发的事件给予物品品种筛选
        /// </summary>
        private void cbbTypeQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // Varieties are matched by the first three characters of the chosen type text
                // against the start of cLastNorm.
                dvVariety.RowFilter = @"len(cNormNo)=7 AND cLastNorm like '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3).Replace("'", "''") + "%'";
            }
            else
            {
                dvVariety.RowFilter = @"len(cNormNo)=7 AND cLastNorm is not null";
            }
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";
        }
        /// <summary>
        /// 物品品种选择后触发的事件给予规格型号筛选
        /// </summary>
        private void cbbVarietyQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                // Specs match when cLastName contains the chosen variety text anywhere, not only
                // as a prefix.
                dvNorm.RowFilter = @"len(cNormNo)=10 AND cLastName like '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                dvNorm.RowFilter = @"len(cNormNo)=10 AND cLastName is not null";
            }
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";
        }
    }
}
