/*
 * Runs a single-table maintenance screen for project types and projects: a paged grid lists
 * records, a side panel shows the selected row, and toolbar buttons add, modify, delete, query,
 * print, preview and export them. The field DataAction switches the form between browse mode and
 * edit mode, and ShowPower enables buttons and inputs to match, using permission flags that
 * LoadPower fetches. Saved changes are written through the CK_T_ItemChild business object and then
 * copied into the loaded DataSet rather than reloaded, so the grid and the database agree without
 * a fresh query. Paging state lives in pagemodel, which each ShowInfo call sends to GetList and
 * reads back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Common;

namespace UI.FrmCK
{
    public partial class frmItemSet : Form
    {
        Maticsoft.BLL.Main.frmMain bllMain = new Maticsoft.BLL.Main.frmMain();
        Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();
        /// <summary>
        /// Business object used for every read and write of the records shown in the grid; model is
        /// the single instance it fills for Add and Update.
        /// </summary>
        Maticsoft.BLL.CK.CK_T_ItemChild bll = new Maticsoft.BLL.CK.CK_T_ItemChild();
        Maticsoft.Model.CK.CK_T_ItemChild model = new Maticsoft.Model.CK.CK_T_ItemChild();
        /// <summary>
        /// Shared paging state: the toolbar writes PageSize and PageIndex into it, and GetList
        /// receives it by ref, after which RecordCount, PageCount and RecordIndexBegin are read
        /// from it.
        /// </summary>
        Maticsoft.Model.Public.PageInfo pagemodel = new Maticsoft.Model.Public.PageInfo();
        CommonBase commonbase = new CommonBase();
        /// <summary>
        /// Holds the current page of records; the grid is bound to the DefaultView of its first
        /// table, so grid row indexes are view indexes.
        /// </summary>
        DataSet ds = new DataSet();
        DataSet dspost = new DataSet();
        MyDataGridViewPrinter MyDataGridViewPrinter = new MyDataGridViewPrinter();
        Login login = new Login();
        int DataAction = 3; // 0:增加操作 1:修改操作 2:删除操作 3:浏览操作
        /// <summary>
        /// Index of the selected row in both the grid and ds.Tables[0].DefaultView, used by
        /// UpdateDataSet, tsDel and tsUndo.
        /// </summary>
        int bTableRow;
        /// <summary>
        /// Passed by ref to bll.Add; its value afterwards becomes the new row's iChildID in
        /// UpdateDataSet.
        /// </summary>
        int bTableID;

        public frmItemSet()
        {
            InitializeComponent();
        }

        private void frmPost_Load(object sender, EventArgs e)
        {
            // The order matters: the combos are bound before ClearText blanks them, the grid is
            // filled before ShowPower checks its row count, and permissions are loaded before
            // ShowPower reads them.
            LoadCbb();
            ClearText();
            ShowInfo();
            LoadPower();
            ShowPower();
        }

        /// <summary>
        /// 清空控件值
        /// </summary>
        private void ClearText()
        {
            cbbProjectType.Tag = "";
            cbbProjectType.Text = "";
            txtProject.Text = "";
            txtRemarks.Text = "";
            txtRuName.Text = "";

            // A page size of 0 stands for the "所有数据" option; any other text must parse as an
            // integer here.
            pagemodel.PageSize = tsPageSize.Text == "所有数据" ? 0 : int.Parse(tsPageSize.Text);
            pagemodel.PageIndex = int.Parse(tsPageIndex.Text);
        }

        /// <summary>
        /// 下拉选项加载
        /// </summary>
        private void LoadCbb()
        {
            // Each combo is bound to the view of its own GetListProjectType call; clearing Text
            // afterwards leaves the box blank instead of showing the first bound item.
            cbbProjectTypeQuery.DataSource = bll.GetListProjectType("").Tables[0].DefaultView;
            cbbProjectTypeQuery.DisplayMember = "cProjectType";
            cbbProjectTypeQuery.Text = "";

            cbbProjectType.DataSource = bll.GetListProjectType("").Tables[0].DefaultView;
            cbbProjectType.DisplayMember = "cProjectType";
            cbbProjectType.Text = "";
        }

        /// <summary>
        /// 加载权限
        /// </summary>
        private void LoadPower()
        {
            // Permission flags are looked up by the logged-in archive id and the key
            // "CK_ItemSetFrm"; ShowPower reads bAdd, bModify, bDelete, bQuery, bPrint and bExcel
            // from the result.
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_ItemSetFrm");
        }

        /// <summary>
        /// 显示权限
        /// </summary>
        private void ShowPower()
        {
            // Every action button starts disabled, so only the switch below decides what is
            // enabled; no case matches an unlisted DataAction value, which would leave them all
            // off.
            tsAdd.Enabled = false;
            tsModify.Enabled = false;
            tsDel.Enabled = false;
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

            switch (DataAction)
            {
                case 0: // 0:增加操作
                case 1: // 1:修改操作
                case 2: // 2:删除操作
                    // In edit modes only Save and Undo are usable, so the user must finish or
                    // cancel before doing anything else.
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;

                case 3: // 3:浏览操作
                    ShowReadOnly(true);
                    tsAdd.Enabled = modelMain.bAdd;
                    // Modify and Delete need a selected row, so they stay disabled on an empty
                    // grid even when permitted.
                    if (int.Parse(dgvTable.RowCount.ToString()) > 0)
                    {
                        tsModify.Enabled = modelMain.bModify;
                        tsDel.Enabled = modelMain.bDelete;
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
        /// 显示input可编辑与只读
        /// </summary>
        /// <param name="bReadOnly"></param>
        private void ShowReadOnly(bool bReadOnly)
        {
            bool bEnabled;
            if (bReadOnly == true)
            {
                bEnabled = false;
            }
            else
            {
                bEnabled = true;
            }
            // ComboBox has no ReadOnly property, so the combo is disabled instead while the text
            // boxes are made read-only.
            cbbProjectType.Enabled = bEnabled;
            txtProject.ReadOnly = bReadOnly;
            txtRemarks.ReadOnly = bReadOnly;
        }

        /// <summary>
        /// 改变窗体
        /// </summary>
        private void frmItemSet_Resize(object sender, EventArgs e)
        {
            // Sizes are skipped while minimized, where the form's small size would give the grid
            // and group box heights unrelated to the visible layout. Example: Height 600 and grid
            // Top 30 give a grid height of 600 - 30 - 35 = 535.
            if (this.WindowState != FormWindowState.Minimized)
            {
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;
                gupShowData.Height = this.Height - gupShowData.Top - 35;
            }
        }

        /// <summary>
        /// 控件值检验
        /// </summary>
        /// <returns></returns>
        private bool CheckInfo()
        {
            // Project type and project are required, remarks are optional; the first empty field
            // gets focus and stops the check.
            if (cbbProjectType.Text.Trim() == "")
            {
                commonbase.MessageBoxShowCheck("工程类型");
                cbbProjectType.Focus();
                return false;
            }

            if (txtProject.Text.Trim() == "")
            {
                commonbase.MessageBoxShowCheck("工程项目");
                txtProject.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 数据重存在提示
        /// </summary>
        private void Exists()
        {
            // Called when Add or Update returns zero or less; selecting the whole project text
            // lets the user retype it at once.
            commonbase.MessageBoxShowExists();
            txtProject.SelectionStart = 0;
            txtProject.SelectionLength = txtProject.Text.Length;
            txtProject.Focus();
        }

        /// <summary>
        /// 设计Model存储
        /// </summary>
        private void SetModel()
        {
            model.cProjectType = commonbase.GetStringValue(cbbProjectType.Text.Trim());
            model.cProject = commonbase.GetStringValue(txtProject.Text.Trim());
            model.cRemarks = commonbase.GetStringValue(txtRemarks.Text.Trim());
            // The entering user is always the current login, never the value in txtRuName.
            model.cRuName = login.getLoginName.Trim();
        }

        /// <summary>
        /// 插入内容
        /// </summary>
        private int InsertInfo()
        {
            int result = 0;

            // The id is zeroed for a new record; the id that Add hands back through bTableID is
            // used later instead.
            model.iChildID = 0;

            SetModel();

            result = bll.Add(model, ref bTableID);

            return result;
        }

        /// <summary>
        /// 修改内容
        /// </summary>
        private int UpdateInfo()
        {
            int result = 0;
            // Requires cbbProjectType.Tag to hold the row id, set by ShowInfo(int) or by an
            // insert. Example: a Tag of "17" updates record 17.
            model.iChildID = int.Parse(cbbProjectType.Tag.ToString());

            SetModel();

            result = bll.Update(model);
            return result;
        }

        /// <summary>
        /// 删除内容
        /// </summary>
        private int DeleteInfo()
        {
            int result = 0;

            // Uses the same Tag id as UpdateInfo and passes the current login name along with it.
            result = bll.Delete(int.Parse(cbbProjectType.Tag.ToString()), login.getLoginName);

            return result;
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowInfo()
        {
            dgvTable.Focus();
            // Rows with iStoreMark 2 are always excluded; the query combo adds a substring match
            // on project type.
            string strWhere = "iStoreMark <> 2";
            if (cbbProjectTypeQuery.Text.Trim() != "")
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal, e.g.
                // O'Neil becomes O''Neil.
                strWhere = strWhere + " AND cProjectType LIKE '%" + cbbProjectTypeQuery.Text.Trim().Replace("'", "''") + "%'";
            }

            if (tsPageSize.Text == "所有数据")
            {
                pagemodel.PageSize = 0;
            }
            else
            {
                int iPageSize;
                // Unparsable or non-positive sizes fall back to 50; for example "abc" or "0"
                // becomes "50".
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";
                }
                pagemodel.PageSize = int.Parse(tsPageSize.Text);
            }

            // The page index is clamped into 1..PageCount, where PageCount comes from the previous
            // GetList call. Example: PageCount 3 and a typed 9 load page 3. When PageCount is 0 no
            // upper clamp applies.
            if (pagemodel.PageIndex < 1)
            {
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            if (pagemodel.PageIndex > pagemodel.PageCount && pagemodel.PageCount > 0)
            {
                pagemodel.PageIndex = pagemodel.PageCount;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }

            ds = bll.GetList(strWhere, ref pagemodel);

            dgvTable.DataSource = ds.Tables[0].DefaultView;

            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // Column 2 is the visible cProject column; the hidden iChildID column at index 0
                // cannot hold the current cell.
                dgvTable.CurrentCell = dgvTable[2, 0];
                bTableRow = 0;
                ShowInfo(bTableRow);
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
            }
            else
            {
                tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowInfo(int iRow)
        {
            if (iRow >= 0)
            {
                // The id is kept in the combo's Tag as a string, which UpdateInfo and DeleteInfo
                // parse back to an int.
                cbbProjectType.Tag = dgvTable.Rows[iRow].Cells["iChildID"].Value.ToString();
                cbbProjectType.Text = dgvTable.Rows[iRow].Cells["cProjectType"].Value.ToString();
                txtProject.Text = dgvTable.Rows[iRow].Cells["cProject"].Value.ToString();
                txtRemarks.Text = dgvTable.Rows[iRow].Cells["cRemarks"].Value.ToString();
                txtRuName.Text = dgvTable.Rows[iRow].Cells["cRuName"].Value.ToString();
            }
        }

        /// <summary>
        /// 更新 DataSet 内容
        /// </summary>
        private void UpdateDataSet(int DataAction)
        {
            DataTable dt;
            DataRow dr;
            switch (DataAction)
            {
                case 0: // 增加操作
                    dt = new DataTable();
                    // The empty table created above is replaced at once; rows are added to the
                    // table the grid is bound to.
                    dt = ds.Tables[0];
                    dr = dt.NewRow();
                    dr["iChildID"] = bTableID;
                    dr["cProjectType"] = cbbProjectType.Text.Trim();
                    dr["cProject"] = txtProject.Text.Trim();
                    dr["cRemarks"] = txtRemarks.Text.Trim();
                    // The entry user shown and stored locally is the current login, matching what
                    // SetModel sent to the database.
                    txtRuName.Text = login.getLoginName;
                    dr["cRuName"] = txtRuName.Text.Trim();
                    dt.Rows.Add(dr);
                    // After an insert the Tag holds the new id as an int, so an immediate modify
                    // or delete targets the new record.
                    cbbProjectType.Tag = bTableID;
                    break;

                case 1: // 1:修改操作
                    // bTableRow indexes the DefaultView, which matches the grid row the user
                    // selected.
                    ds.Tables[0].DefaultView[bTableRow].Row["cProjectType"] = cbbProjectType.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cProject"] = txtProject.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cRemarks"] = txtRemarks.Text.Trim();
                    txtRuName.Text = login.getLoginName;
                    ds.Tables[0].DefaultView[bTableRow].Row["cRuName"] = txtRuName.Text.Trim();
                    break;
            }
        }

        private void tsAdd_Click(object sender, EventArgs e)
        {
            DataAction = 0;
            // ClearText empties the inputs for a new record and also re-reads page size and index
            // from the toolbar.
            ClearText();
            ShowPower();
            // The grid is disabled during editing so clicking a row cannot overwrite the inputs
            // being edited.
            dgvTable.Enabled = false;
        }

        private void tsModify_Click(object sender, EventArgs e)
        {
            DataAction = 1;
            // The inputs are not cleared, so the selected row's values are edited in place.
            ShowPower();
            dgvTable.Enabled = false;
        }

        private void tsDel_Click(object sender, EventArgs e)
        {
            DialogResult dlgRes = commonbase.MessageBoxShowDelete("");
            if (dlgRes == DialogResult.Yes)
            {
                int bResult = 0;
                bResult = DeleteInfo();
                if (bResult > 0)
                {
                    commonbase.MessageBoxShowSave("删除", bResult);
                    // The row is removed through the view by its grid index, and AcceptChanges
                    // commits the deletion in the table.
                    ds.Tables[0].DefaultView[bTableRow].Row.Delete();
                    ds.Tables[0].AcceptChanges();
                }
                DataAction = 3;
                ClearText();
                // After deletion the first remaining row is selected; on an empty grid ShowPower
                // leaves Modify and Delete disabled.
                if (int.Parse(dgvTable.RowCount.ToString()) > 0)
                {
                    dgvTable.CurrentCell = dgvTable[2, 0];
                    bTableRow = 0;
                    ShowInfo(bTableRow);
                }
                ShowPower();
            }
        }

        private void tsQuery_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            ClearText();
            ShowInfo();
            ShowPower();
        }

        private void tsSave_Click(object sender, EventArgs e)
        {
            int bResult = 0;
            if (CheckInfo())
            {
                switch (DataAction)
                {
                    case 0: // 增加操作
                        bResult = InsertInfo();
                        if (bResult > 0)
                        {
                            commonbase.MessageBoxShowSave("增加", bResult);
                            UpdateDataSet(0);
                            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
                            {
                                // The last grid row is selected and recorded in bTableRow after
                                // the insert.
                                bTableRow = int.Parse(dgvTable.RowCount.ToString()) - 1;
                                dgvTable.CurrentCell = dgvTable[2, bTableRow];
                            }
                        }
                        else
                        {
                            Exists();
                            // Returning early keeps the form in edit mode with the grid disabled
                            // so the user can correct the input.
                            return;
                        }
                        break;

                    case 1: // 1:修改操作
                        bResult = UpdateInfo();
                        if (bResult > 0)
                        {
                            commonbase.MessageBoxShowSave("修改", bResult);
                            UpdateDataSet(1);
                        }
                        else
                        {
                            Exists();
                            return;
                        }
                        break;
                }
                DataAction = 3;
                ShowPower();
                dgvTable.Enabled = true;
            }
        }

        private void tsUndo_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            // Cancel restores the inputs from the stored row rather than reloading; with no rows
            // the inputs are left as they are.
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                ShowInfo(bTableRow);
            }
            ShowPower();
            dgvTable.Enabled = true;
        }

        private void tsPrint_Click(object sender, EventArgs e)
        {
            string strText = "";
            // The document name holds the company name and the form title on two lines.
            strText = strText + login.getLoginCompanyName + "\n";
            strText = strText + "用途项目设置";
            MyPrintDocument.DocumentName = strText;
            MyDataGridViewPrinter.Print(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        private void tsPreview_Click(object sender, EventArgs e)
        {
            string strText = "";
            strText = strText + login.getLoginCompanyName + "\n";
            strText = strText + "用途项目设置";
            MyPrintDocument.DocumentName = strText;
            MyDataGridViewPrinter.Preview(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }

        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // DrawDataGridView reports whether rows remain; setting HasMorePages makes the
            // PrintDocument raise PrintPage again for the next page.
            bool bMorePagesToPrint = ((DataGridViewPrinter)MyDataGridViewPrinter).DrawDataGridView(e.Graphics);
            if (bMorePagesToPrint == true)
            {
                e.HasMorePages = true;
            }
        }

        private void tsExcel_Click(object sender, EventArgs e)
        {
            string strSheetName = "用途项目设置";
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = strSheetName.Trim();
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveDialog.FileName;
                // The export takes what the grid currently shows, which is one page unless the
                // page size is "所有数据".
                commonbase.ExportExcel(strSheetName.Trim(), fileName.Trim(), dgvTable);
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
            // No lower bound is checked here: page 1 becomes 0, and ShowInfo raises it back to 1.
            pagemodel.PageIndex--;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsRight_Click(object sender, EventArgs e)
        {
            // ShowInfo clamps the increased index to the PageCount from the previous query.
            pagemodel.PageIndex++;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsBottom_Click(object sender, EventArgs e)
        {
            // Uses PageCount from the last query; if that is 0, ShowInfo raises the index to 1.
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsRefresh_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            // The page index is reset before ClearText, which copies the toolbar value into
            // pagemodel.
            tsPageIndex.Text = "1";
            ClearText();
            ShowInfo();
            // Permissions are fetched again, so changes made elsewhere take effect on refresh.
            LoadPower();
            ShowPower();
            dgvTable.Enabled = true;
        }

        private void tsExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            bTableRow = e.RowIndex;
            ShowInfo(bTableRow);
        }

        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new System.Drawing.Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            // Draws a running record number in the row header, right-aligned with a 4-pixel
            // margin; with a RecordIndexBegin of 51, grid row 0 shows 51.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + pagemodel.RecordIndexBegin).ToString(), dgvTable.RowHeadersDefaultCellStyle.Font, rectangle, dgvTable.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) loads the typed page; text that does not parse leaves 0, which
            // ShowInfo raises to page 1.
            if (e.KeyChar == (char)13)
            {
                int iPageIndex;
                int.TryParse(tsPageIndex.Text, out iPageIndex);
                pagemodel.PageIndex = iPageIndex;
                ShowInfo();
            }
            else
            {
                commonbase.txtKeyPress(sender, e);
            }
        }

        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // A new page size changes how pages divide the records, so paging restarts at page
                // 1.
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
                ShowInfo();
            }
            else
            {
                commonbase.txtKeyPress(sender, e);
            }
        }

    }
}
