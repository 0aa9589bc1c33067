/*
 * Lists, filters, pages, edits and approves the records of a three-level hierarchy (type, item
 * name, specification) through the CK_T_VarietyNorm business object. On load it fills the query
 * and edit combo boxes, runs ShowInfo to build a filter and fetch one page into ds, and copies the
 * first row into the detail fields. The integer DataAction holds the form's mode, and ShowPower
 * rebuilds every toolbar button's state from that mode and the permission record. After a
 * successful save the form does not query again. It patches ds and the parent list table in
 * memory, and keeps bTableRow as the shared index of the row being shown. LoadPower must run
 * before ShowPower, because ShowPower reads modelMain's permission flags.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using Maticsoft.BLL.CK;
using Maticsoft.Model.CK;
using Common;

namespace UI.FrmCK
{
    public partial class frmVarietyNorm : Form
    {
        /// <summary>
        /// bllMain fetches and modelMain holds the permission record for this screen; until
        /// LoadPower runs, modelMain is a fresh instance.
        /// </summary>
        private Maticsoft.BLL.Main.frmMain bllMain = new Maticsoft.BLL.Main.frmMain();
        private Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();
        /// <summary>
        /// Every list load, insert, update, delete, child check and batch save goes through this
        /// object.
        /// </summary>
        private Maticsoft.BLL.CK.CK_T_VarietyNorm bll = new Maticsoft.BLL.CK.CK_T_VarietyNorm();
        /// <summary>
        /// Insert, update, delete and child checks all reuse this one model. Callers set iNormID
        /// and iLastNormID before SetModel, and UpdateDataSet(0) reads iNormID, cNormNo, cArticles,
        /// iLastNormID and iNormRange back from it after bll.Add.
        /// </summary>
        private Maticsoft.Model.CK.CK_T_VarietyNorm model = new Maticsoft.Model.CK.CK_T_VarietyNorm();
        private CommonBase commonbase = new CommonBase();
        /// <summary>
        /// Passed by ref to bll.GetList. The form sets PageIndex and PageSize, then reads
        /// RecordCount, PageCount and RecordIndexBegin back after the call.
        /// </summary>
        Maticsoft.Model.Public.PageInfo pagemodel = new Maticsoft.Model.Public.PageInfo();
        private Login login = new Login();

        /// <summary>
        /// Shared by Print, Preview and the PrintPage handler, so the page drawing continues from
        /// the state set up by Print or Preview.
        /// </summary>
        private MyDataGridViewPrinter MyDataGridViewPrinter = new MyDataGridViewPrinter();
        
        /// <summary>
        /// Holds the current page; the grid is bound to its first table's DefaultView, so bTableRow
        /// indexes that view, and approval saves send this whole DataSet.
        /// </summary>
        private DataSet ds = new DataSet();
        private DataSet dsVarietyName = new DataSet();
        private DataSet dsArticles = new DataSet();
        /// <summary>
        /// Backs cbbLastNormID; AddLastNorm, ModifyLastNorm and DeleteLastNorm keep it in step with
        /// saves so the parent list needs no reload.
        /// </summary>
        private DataSet dsLastNorm = new DataSet();
        private DataSet dsType = new DataSet();
        private DataSet dsVariety = new DataSet();
        private DataSet dsNorm = new DataSet();
        /// <summary>
        /// The query combo boxes show these filtered views; the cascading SelectedIndexChanged
        /// handlers rewrite their RowFilter.
        /// </summary>
        private DataView dvType = new DataView();
        private DataView dvVariety = new DataView();
        private DataView dvNorm = new DataView();

        /// <summary>
        /// ShowPower, tsSave_Click, chkCheck_CheckedChanged and dgvTable_CellContentClick all
        /// branch on this value, and each toolbar handler sets it before calling ShowPower.
        /// </summary>
        private int DataAction = 3;//-1:重载，0:增加，1:修改，2:删除，3:未做任何修改，4:审核操作
        /// <summary>
        /// Index of the row shown in the detail fields, in DefaultView order; set by row clicks,
        /// queries, saves and deletes.
        /// </summary>
        private int bTableRow = 0;
        /// <summary>
        /// Primary key of the row just inserted, copied into the new grid row, the parent list row
        /// and txtNormNo.Tag.
        /// </summary>
        private int bTableID = 0;
        private int bNormRange = 0;
        private int bNormOrder = 0;

        public frmVarietyNorm()
        {
            InitializeComponent();
        }

        #region 窗体加载
        /// <summary>
        /// LoadCbb runs first because ShowInfo reads the query combo boxes it fills, and LoadPower
        /// precedes ShowPower so the buttons reflect the fetched rights.
        /// </summary>
        private void frmVarietyNorm_Load(object sender, EventArgs e)
        {
            //执行加载基本资料
            LoadCbb();
            //清空查询区文本
            ClearQueryText();
            //清空显示数据区文本
            ClearText();
            //执行显示记录
            ShowInfo();
            //加载权限
            LoadPower();
            //设置功能权限
            ShowPower();
        }
        #endregion

        #region 清空文本
        //清空查询区文本
        private void ClearQueryText()
        {
 
            // A blank query box adds no condition in ShowInfo; the drop-down-list boxes can be
            // blanked because each of their lists starts with an empty item.
            cbbArticlesQuery.Text = "";
            cbbTypeQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbNormQuery.Text = "";
            cbbCheckQuery.Text = "";
            cbbNormRangeQuery.Text = "";
        }
        //清空显示数据区文本
        private void ClearText()
        {
            // The Tag carries the record's primary key as text; UpdateInfo, DeleteInfo and
            // ExistsInfo parse it, so a row must have been shown by ShowInfo(int) before those
            // run.
            txtNormNo.Tag = "";//重要
            txtNormNo.Text = "0";
            cbbArticles.Text = "";
            cbbVarietyNorm.Text = "";
            cbbLastNormID.Text = "";
            chkLastNormID.Checked = false;
            txtNormRange.Text = "0";
            // These defaults match the fallbacks CheckInfo applies when the boxes are left blank.
            txtAlarmNumber.Text = "100";
            txtOrder.Text = "0";
            txtRuName.Text = "";
            txtRuDate.Text = "";
            chkCheck.Checked = false;
        }
        #endregion

        #region 加载Cbb
        /// <summary>
        /// Fills every lookup list from the business object; each strWhere begins with " AND" so it
        /// can be appended to a condition. The code treats the first 3 and first 7 characters of a
        /// record number as the numbers of its type and item-name ancestors, and the length filters
        /// below (3, 7, 10) select one level each.
        /// </summary>
        private void LoadCbb()
        {
            string strWhere = "";
            //加载物品类别
            dsArticles = bll.GetListItemTypes();
            // Filled by hand with a leading empty item so this drop-down-list box can still be
            // cleared to mean "no filter".
            cbbArticlesQuery.Items.Clear();
            cbbArticlesQuery.Items.Add("");
            for (int i = 0; i < dsArticles.Tables[0].Rows.Count; i++)
            {
                cbbArticlesQuery.Items.Add(dsArticles.Tables[0].Rows[i]["cItemTypesName"].ToString());
            }
            // The edit box is bound to a separate fetch, so it does not share rows with
            // dsArticles.
            cbbArticles.DataSource = bll.GetListItemTypes().Tables[0].DefaultView;
            cbbArticles.DisplayMember = "cItemTypesName";
            cbbArticles.Text = "";

            //加载类型
            strWhere = " AND iNormRange IN (1)";//类型
            dsType = bll.GetListVarietyNorm(strWhere);
            dvType = dsType.Tables[0].DefaultView;
            // Keeps only 3-character numbers, that is type rows; cLastNorm is shown, which has the
            // form "number->name", so ShowInfo can take the type number as the first 3 characters
            // of the box's text.
            dvType.RowFilter = "len(cNormNo)=3";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            cbbTypeQuery.Text = "";

            //加载物品名称
            strWhere = " AND iNormRange IN (2)";//物品名称
            dsVariety = bll.GetListVarietyNorm(strWhere);
            dvVariety = dsVariety.Tables[0].DefaultView;
            dvVariety.RowFilter = "len(cNormNo)=7";
            dvVariety.Sort = "cVarietyNorm";
            // ToTable(true, …) keeps distinct names, so a name used under several types appears
            // once in the list.
            System.Data.DataTable DtVariety = dvVariety.ToTable(true, "cVarietyNorm");
            cbbVarietyQuery.DataSource = DtVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";

            //加载规格型号
            strWhere = " AND iNormRange IN (3)";//规格型号
            dsNorm = bll.GetListVarietyNorm(strWhere);
            dvNorm = dsNorm.Tables[0].DefaultView;
            dvNorm.RowFilter = "len(cNormNo)=10";
            dvNorm.Sort = "cVarietyNorm";
            System.Data.DataTable DtNorm = dvNorm.ToTable(true, "cVarietyNorm");
            cbbNormQuery.DataSource = DtNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";

            //加载类型、物品名称、规格型号
            strWhere = "";
            // No filter: names from all three levels feed the editable box, which still accepts
            // new free text.
            dsVarietyName = bll.GetListVarietyNorm(strWhere);
            DataView DvVarietyName = new DataView();
            DvVarietyName = dsVarietyName.Tables[0].DefaultView;
            DvVarietyName.Sort = "cVarietyNorm";
            System.Data.DataTable DtVarietyName = DvVarietyName.ToTable(true, "cVarietyNorm");
            cbbVarietyNorm.DataSource = DtVarietyName;
            cbbVarietyNorm.DisplayMember = "cVarietyNorm";
            cbbVarietyNorm.Text = "";
            //加载类型、物品名称
            strWhere = " AND iNormRange IN (1,2)";
            // Items in cbbLastNormID follow the row order of dsLastNorm.Tables[0], because the
            // view has no sort or filter; ModifyLastNorm and DeleteLastNorm depend on this when
            // they use a combo index as a row index.
            dsLastNorm = bll.GetListVarietyNorm(strWhere);
            cbbLastNormID.DataSource = dsLastNorm.Tables[0].DefaultView;
            cbbLastNormID.DisplayMember = "cLastNorm";
            cbbLastNormID.Text = "";
        }
        #endregion

        #region 加载功能权限
        /// <summary>
        /// The record is looked up by the login's account id and this screen's key; ShowPower then
        /// uses its bAdd, bModify, bDelete, bCheck, bQuery, bPrint and bExcel flags.
        /// </summary>
        private void LoadPower()
        {
            //帐套权限(查询加载数据)
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_VarietyNormFrm");
        }
        #endregion

        #region 显示功能权限
        /// <summary>
        /// Disables every action first, then enables by mode, so each call depends only on
        /// DataAction and modelMain, whatever the buttons showed before. Mode -1 leaves everything
        /// disabled.
        /// </summary>
        private void ShowPower()
        {
            tsCopy.Enabled = false; tsAdd.Enabled = false;
            tsModify.Enabled = false; tsDel.Enabled = false; tsCheck.Enabled = false;
            tsQuery.Enabled = false; tsSave.Enabled = false; tsUndo.Enabled = false;
            tsPrint.Enabled = false; tsPreview.Enabled = false; tsExcel.Enabled = false;

            tsTop.Enabled = false; tsLeft.Enabled = false; tsRight.Enabled = false; tsBottom.Enabled = false;

            switch (DataAction)
            {
                case -1://重装
                    break;
                case 0://增加、复制
                case 1://修改
                case 2://删除
                    // Add, copy, modify and delete all unlock the detail fields and allow only
                    // Save or Undo until the edit ends.
                    ShowReadOnly(false);
                    tsSave.Enabled = true; tsUndo.Enabled = true;
                    break;
                case 4://审核
                    // Approval keeps the detail fields locked; tsCheck_Click re-enables chkCheck
                    // afterwards, because this call disables it.
                    ShowReadOnly(true);
                    tsSave.Enabled = true; tsUndo.Enabled = true;
                    break;
                case 3://当前DataAction=3（未做任何修改）
                    ShowReadOnly(true);
                    // Copy is gated on the add right because saving a copy inserts a new record.
                    tsCopy.Enabled = modelMain.bAdd;
                    tsAdd.Enabled = modelMain.bAdd;
                    // Modify, delete and approval need a current row.
                    if (dgvTable.Rows.Count >= 1)
                    {
                        tsModify.Enabled = modelMain.bModify; tsDel.Enabled = modelMain.bDelete;
                        tsCheck.Enabled = modelMain.bCheck;
                    }
                    tsQuery.Enabled = modelMain.bQuery;
                    tsPrint.Enabled = modelMain.bPrint;tsPreview.Enabled = modelMain.bPrint;
                    tsExcel.Enabled = modelMain.bExcel;
                    // Paging buttons are always enabled in browse mode; ShowInfo clamps any
                    // out-of-range page index.
                    tsTop.Enabled = true; tsLeft.Enabled = true; tsRight.Enabled = true; tsBottom.Enabled = true;         
                    break;
            }
        }
        #endregion

        #region 显示ReadOnly显示
        //弹出编辑项目时设置子窗体的Enable属性
        private void ShowReadOnly(bool bReadOnly)
        {
            // Toggles the user-editable detail fields together; the number, level and entrant
            // fields stay read-only as set in the designer.
            bool bEnabled = true;
            if (bReadOnly)
            {
                bEnabled = false;
            }
            else
            {
                bEnabled = true;
            }
            txtAlarmNumber.ReadOnly = bReadOnly;
            txtOrder.ReadOnly = bReadOnly;
            cbbArticles.Enabled = bEnabled;
            cbbVarietyNorm.Enabled = bEnabled;
            cbbLastNormID.Enabled = bEnabled;
            chkCheck.Enabled = bEnabled;
            chkLastNormID.Enabled = bEnabled;
            // The enabled flag above would unlock the parent box even with the box unticked;
            // chkLastNormID_CheckedChanged only runs on a change, so this line re-locks it here.
            if (!chkLastNormID.Checked)
                cbbLastNormID.Enabled  = false;
        }
        #endregion

        #region 窗体尺寸改变
        /// <summary>
        /// Stretches the grid and the detail group to the form edges. For example, with a form
        /// height of 569 and the grid's top at 171, the grid height becomes 569 − 171 − 35 = 363.
        /// Resizing is skipped when minimized, where the form's size would shrink the controls.
        /// </summary>
        private void frmVarietyNorm_Resize(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                //DataGridView自适应大小
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;
                gupShowData.Width = this.Width - gupShowData.Left-10;
            }
        }
        #endregion

        #region 数据操作
        //数据是否为空
        private bool CheckInfo()
        {
            // Checks the fields in screen order and focuses the first bad one, returning false.
            // Blank alarm and order boxes are filled with defaults rather than rejected, so
            // SetModel's parse of the order box gets a value.
            if (string.IsNullOrEmpty(cbbArticles.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("物品类别");
                cbbArticles.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cbbVarietyNorm.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("类型、物品名称、规格型号");
                cbbVarietyNorm.Focus();
                return false;
            }
            if (chkLastNormID.Checked && string.IsNullOrEmpty(cbbLastNormID.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("上级类型、物品名称");
                cbbLastNormID.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtAlarmNumber.Text.Trim()))
            {
                txtAlarmNumber.Text = "100";
            }
            if (string.IsNullOrEmpty(txtOrder.Text.Trim()))
            {
                txtOrder.Text = "0";
            }
            // FindString does a case-insensitive prefix match and returns -1 if nothing matches.
            // Typed parent text must begin some list entry: for example, "101" matches an item
            // "101->Steel".
            if (cbbLastNormID.Text.Trim() != "")
            {
                int iIndex = cbbLastNormID.FindString(cbbLastNormID.Text.Trim());
                if (iIndex == -1)
                {
                    commonbase.MessageBoxShow("上级类型、物品名称输入不正确，请重新选择！");
                    cbbLastNormID.Focus();
                    return false;
                }
            }
            return true;
        }
        //数据重复
        private void Exists()
        {
            // Called when Add or Update returns 0 or less; shows the duplicate message and selects
            // the number text so the user can correct it while the edit mode stays open.
            commonbase.MessageBoxShowExists();
            txtNormNo.SelectionStart = 0;
            txtNormNo.SelectionLength = txtNormNo.Text.Length;
            txtNormNo.Focus();
        }
        //设置Model
        private void SetModel()
        {
            // Copies the detail fields into the shared model; the caller sets the key fields
            // first.
            model.cNormNo = commonbase.GetStringValue(txtNormNo.Text.Trim());
            model.cArticles= commonbase.GetStringValue(cbbArticles.Text.Trim());
            model.cVarietyNorm = commonbase.GetStringValue(cbbVarietyNorm.Text.Trim());
            // The parent is sent as its "number->name" display text; null means the record has no
            // parent.
            if (chkLastNormID.Checked)
                model.cLastNormName = cbbLastNormID.Text.Trim();
            else
                model.cLastNormName = null;
            // The level is always sent as 0; after an insert, UpdateDataSet reads it back from the
            // model instead of working it out here.
            model.iNormRange = 0;
            model.fAlarmNumber = commonbase.GetNumber(txtAlarmNumber.Text.Trim(),0);
            // int.Parse is reached only after CheckInfo has replaced a blank order box with "0".
            model.iOrder = int.Parse(txtOrder.Text.Trim());
            model.cRuName = login.getLoginName;
        }
        //增加记录
        private int InsertInfo()
        {
            model.iNormID = 0;//增加此字段，自动返回主键编号
            SetModel();
            return bll.Add(model);
        }
        //修改记录
        private int UpdateInfo()
        {
            // Both keys come from Tags that ShowInfo(int) fills from the hidden iNormID and
            // iLastNormID grid columns.
            model.iNormID = int.Parse(txtNormNo.Tag.ToString());
            model.iLastNormID = int.Parse(cbbLastNormID.Tag.ToString());
            SetModel();
            return bll.Update(model);
        }
        //删除记录
        private int DeleteInfo()
        {
            // bll.Delete receives only the key and the current login name; a result above zero
            // counts as deleted.
            model.iNormID = int.Parse(txtNormNo.Tag.ToString());
            SetModel();
            return bll.Delete(model.iNormID, login.getLoginName);
        }
        //判断是否存有下级
        private int ExistsInfo()
        {
            // tsDel_Click treats a result above zero as "child records exist" and refuses to
            // delete.
            model.iNormID = int.Parse(txtNormNo.Tag.ToString());
            model.iLastNormID = int.Parse(cbbLastNormID.Tag.ToString());
            SetModel();
            return bll.ExistsInfo(model);
        }
        //插入、修改、删除,保存DataSet数据集
        private int SaveInfo()
        {
            // Sends the whole page DataSet, including the iCheck, cCheckName and dCheckDate edits
            // made through the grid; tsSave_Click treats 0 as "nothing changed".
            return bll.Save(ds);
        }
        //查询数据
        private void ShowInfo()
        {
            // Builds a condition string for bll.GetList, starting with a fixed clause so every
            // optional condition can begin with " AND". Single quotes in typed text are doubled so
            // the text stays inside its SQL literal.
            string strTemp = "";
            strTemp += "iStoreMark <> 2";

            if (cbbArticlesQuery.Text.Trim() != "")
            {
                strTemp = strTemp + " AND cArticles LIKE '%" + cbbArticlesQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // Uses the first 3 characters of the "number->name" text as a cNormNo prefix, so
                // choosing type "101->X" gives cNormNo LIKE '101%' and lists the type with all
                // records below it.
                strTemp = strTemp + " AND cNormNo LIKE '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3).Replace("'", "''") + "%'";
            }
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                // The correlated subquery looks up each row's direct parent, so this keeps rows
                // whose parent's name contains the text.
                strTemp = strTemp + " AND " +
                            "(select top 1 a.cVarietyNorm from CK_T_VarietyNorm a where a.iNormID = CK_T_VarietyNorm.iLastNormID) "
                            + " LIKE '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            if (cbbNormQuery.Text.Trim() != "")
            {
                strTemp = strTemp + " AND cVarietyNorm LIKE '%" + cbbNormQuery.Text.Trim().Replace("'", "''") + "%'";
            }
            // Only the two exact list texts add an iCheck condition; the empty item adds none.
            if (cbbCheckQuery.Text.Trim() != "")
            {
                if (cbbCheckQuery.Text.Trim() == "已审核数据")
                {
                    strTemp = strTemp + " AND iCheck = 1";
                }
                if (cbbCheckQuery.Text.Trim() == "未审核数据")
                {
                    strTemp = strTemp + " AND iCheck = 0";
                }
            }
            if (cbbNormRangeQuery.Text.Trim() != "")
            {
                // The value is appended unquoted; the drop-down list only offers blank, 1, 2 or 3.
                strTemp = strTemp + " AND iNormRange = " + cbbNormRangeQuery.Text.Trim();
            }

            // The all-rows choice is sent as page size 0. Any other text that is not a positive
            // integer falls back to "50": for example, "abc" or "0" gives PageSize 50.
            if (tsPageSize.Text == "所有数据")
            {
                pagemodel.PageSize = 0;//每页记录数量
            }
            else
            {
                int iPageSize;
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";//每页记录数量
                }
                pagemodel.PageSize = int.Parse(tsPageSize.Text);//每页记录数量
            }
            // Clamps PageIndex to the range 1 to PageCount, using the PageCount from the previous
            // query; when that count is 0, only the lower bound applies. For example, with
            // PageCount 4, tsRight moves page 4 to 5, and this resets it to 4.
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

            // GetList fills pagemodel's counts by ref; the counts feed the status text below and
            // the row numbers painted in the grid.
            ds = bll.GetList(strTemp, ref pagemodel);
            dgvTable.DataSource = ds.Tables[0].DefaultView;//绑定数据集

            //显示数据
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)//记录条数>0
            {
                // Column 2 is the first visible column after the hidden iNormID and cNormNo, so it
                // is used to move the current cell to row 0 before the details are loaded.
                dgvTable.CurrentCell = dgvTable[2, 0];
                bTableRow = 0;
                ShowInfo(bTableRow);
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
            }
            else
            {
                // With no rows the detail fields keep whatever the caller last set; the callers
                // that query first call ClearText.
                tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }
        //显示数据
        private void ShowInfo(int iRow)
        {
            // Copies one grid row into the detail fields; a negative index does nothing.
            if (iRow >= 0)
            {
                txtNormNo.Tag = dgvTable.Rows[iRow].Cells["iNormID"].Value.ToString();
                txtNormNo.Text = dgvTable.Rows[iRow].Cells["cNormNo"].Value.ToString();
                cbbArticles.Text = dgvTable.Rows[iRow].Cells["cArticles"].Value.ToString();
                cbbVarietyNorm.Text = dgvTable.Rows[iRow].Cells["cVarietyNorm"].Value.ToString();
                cbbLastNormID.Tag = dgvTable.Rows[iRow].Cells["iLastNormID"].Value.ToString();
                // The parent text is rebuilt in the parent list's "number->name" form, with the
                // parent's number taken as a prefix of this row's number. For example, a
                // 7-character number starting 101 with parent name Steel shows "101->Steel", which
                // CheckInfo's FindString can then match.
                if (txtNormNo.Text.Length == 3)
                    cbbLastNormID.Text = dgvTable.Rows[iRow].Cells["cLastNormName"].Value.ToString();
                if (txtNormNo.Text.Length == 7)
                    cbbLastNormID.Text = commonbase.Left(txtNormNo.Text, 3) + "->" + dgvTable.Rows[iRow].Cells["cLastNormName"].Value.ToString();
                if (txtNormNo.Text.Length == 10)
                    cbbLastNormID.Text = commonbase.Left(txtNormNo.Text, 7) + "->" + dgvTable.Rows[iRow].Cells["cLastNormName"].Value.ToString();
                // The tick follows the parent text, so a row with no parent shows the box unticked
                // and a disabled parent box.
                if (cbbLastNormID.Text.ToString() != "")
                    chkLastNormID.Checked = true;
                else
                    chkLastNormID.Checked = false;
                txtNormRange.Text = dgvTable.Rows[iRow].Cells["iNormRange"].Value.ToString();
                txtAlarmNumber.Text = dgvTable.Rows[iRow].Cells["fAlarmNumber"].Value.ToString();
                txtOrder.Text = dgvTable.Rows[iRow].Cells["iOrder"].Value.ToString();
                txtRuName.Text = dgvTable.Rows[iRow].Cells["cRuName"].Value.ToString();
                txtRuDate.Text = dgvTable.Rows[iRow].Cells["dRuDate"].Value.ToString();
            }
        }
        //写入数据集DataSet,修改行,审核操作
        private void UpdateDataSet(int DataAction)
        {
            // Patches the local tables after a successful database write, so the grid and parent
            // list update without another query.
            System.Data.DataTable DT;
            System.Data.DataRow DR;
            switch (DataAction)
            {
                case 0://增加
                    //将数据写入到数据集DataSet        
                    DT = new System.Data.DataTable();
                    DT = ds.Tables[0];
                    DR = DT.NewRow();
                    // These values come from the model after bll.Add, because the form itself does
                    // not build the number or level.
                    bTableID = model.iNormID;
                    txtNormNo.Text = model.cNormNo;
                    cbbArticles.Text = model.cArticles;
                    cbbLastNormID.Tag = model.iLastNormID;

                    DR["iNormID"] = bTableID;
                    DR["cNormNo"] = txtNormNo.Text.Trim();
                    DR["cArticles"] = cbbArticles.Text.Trim();
                    DR["cVarietyNorm"] = cbbVarietyNorm.Text.Trim();
                    DR["iLastNormID"] = cbbLastNormID.Tag.ToString();
                    if (model.iNormRange == 1)
                        DR["cLastNormName"] = cbbLastNormID.Text.Trim();
                    // The parent's display text is stripped back to its name. Level 2 parents have
                    // a 3-character number plus "->", so 5 characters are dropped: "101->Steel"
                    // (length 10) becomes Right(…, 5) = "Steel". Level 3 parents have a
                    // 7-character number, so 9 characters are dropped.
                    if (model.iNormRange == 2)
                        DR["cLastNormName"] = commonbase.Right(cbbLastNormID.Text.Trim(), cbbLastNormID.Text.Trim().Length - 5);
                    if (model.iNormRange == 3)
                        DR["cLastNormName"] = commonbase.Right(cbbLastNormID.Text.Trim(), cbbLastNormID.Text.Trim().Length - 9);
                    txtNormRange.Text = model.iNormRange.ToString();
                    DR["iNormRange"] = txtNormRange.Text.Trim();
                    DR["fAlarmNumber"] = txtAlarmNumber.Text.Trim();
                    DR["iOrder"] = txtOrder.Text.Trim();
                    DR["cRuName"] = txtRuName.Text.Trim();
                    DT.Rows.Add(DR);

                    // Stores the new key so the new row can be modified or deleted at once without
                    // a reload.
                    txtNormNo.Tag = bTableID;

                    //增加下级类型、物品名称
                    if (model.iNormRange != 3)
                        AddLastNorm();
                    break;
                case 1://修改
                    // Writes through DefaultView[bTableRow], so the index matches the grid's order
                    // even after a column sort. Only the fields that modify mode leaves editable
                    // are patched.
                    ds.Tables[0].DefaultView[bTableRow].Row["cVarietyNorm"] = cbbVarietyNorm.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["fAlarmNumber"] = txtAlarmNumber.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["iOrder"] = txtOrder.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cRuName"] = txtRuName.Text.Trim();
                    // A renamed type or item name must also be renamed in the parent list, or
                    // later parent choices would show the old text.
                    if (model.iNormRange != 3)
                        //修改下级类型、物品名称
                        ModifyLastNorm();
                    break;
            }
        }
        //增加LastNorm
        private void AddLastNorm()
        {
            System.Data.DataTable DT;
            System.Data.DataRow DR;
            DT = new System.Data.DataTable();
            // Writes straight into the table behind cbbLastNormID, so the new entry appears in
            // that box.
            DT = dsLastNorm.Tables[0];
            DR = DT.NewRow();
            DR["iNormID"] = bTableID;
            DR["cArticles"] = cbbArticles.Text.Trim();
            DR["iNormRange"] = txtNormRange.Text.Trim();
            DR["cNormNo"] = txtNormNo.Text.Trim();
            DR["cVarietyNorm"] = cbbVarietyNorm.Text.Trim();
            // Uses the same "number->name" form as the fetched entries, so prefix lookups by
            // number find it.
            DR["cLastNorm"] = txtNormNo.Text.Trim() + "->" + cbbVarietyNorm.Text.Trim();
            // Inserted at position 0, so the new entry is listed first; the combo index still
            // equals the row position.
            DT.Rows.InsertAt(DR, 0);
        }
        //修改LastNorm
        private void ModifyLastNorm()
        {
            // Searches by "number->" so the match works whatever the old name was; the found combo
            // index is used as the table row index. No match, as for a level 3 record, changes
            // nothing.
            int iIndex=cbbLastNormID.FindString(txtNormNo.Text.Trim() + "->");
            if (iIndex >= 0)
            {
                dsLastNorm.Tables[0].Rows[iIndex]["cArticles"] = cbbArticles.Text.Trim();
                dsLastNorm.Tables[0].Rows[iIndex]["iNormRange"] = txtNormRange.Text.Trim();
                dsLastNorm.Tables[0].Rows[iIndex]["cNormNo"] = txtNormNo.Text.Trim();
                dsLastNorm.Tables[0].Rows[iIndex]["cVarietyNorm"] = cbbVarietyNorm.Text.Trim();
                dsLastNorm.Tables[0].Rows[iIndex]["cLastNorm"] = txtNormNo.Text.Trim() + "->" + cbbVarietyNorm.Text.Trim();
            }
        }
        //删除LastNorm
        private void DeleteLastNorm()
        {
            int iIndex = cbbLastNormID.FindString(txtNormNo.Text.Trim() + "->");
            if (iIndex >= 0)
            {
                // AcceptChanges removes the deleted row, so later combo indexes still line up with
                // table row positions.
                dsLastNorm.Tables[0].Rows[iIndex].Delete();
                dsLastNorm.Tables[0].AcceptChanges();
            }
        }
        #endregion

        #region 工具栏单击事件
        #region 复制
        /// <summary>
        /// Keeps the shown values as a template but clears the key, number and level so saving
        /// inserts a new record.
        /// </summary>
        private void tsCopy_Click(object sender, EventArgs e)
        {
            DataAction = 0;
            txtNormNo.Text = "0";
            txtNormNo.Tag = "";
            txtNormRange.Text = "0";

            ShowPower();
            // The grid is locked during an edit so a row click cannot overwrite the fields through
            // ShowInfo(int).
            dgvTable.Enabled = false;
        }
        #endregion
        #region 增加
        private void tsAdd_Click(object sender, EventArgs e)
        {
            DataAction = 0;
            ClearText();
            ShowPower();
            dgvTable.Enabled = false;
            chkLastNormID.Checked = false;
        }
        #endregion
        #region 修改
        private void tsModify_Click(object sender, EventArgs e)
        {
            // Reads the approval flag of the row shown in the details; approved records cannot be
            // modified.
            if (dgvTable.Rows[bTableRow].Cells["iCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNormNo.Text.Trim() + "]已审核，不能进行修改操作！");
                return;
            }
            DataAction = 1;
            ShowPower();
            dgvTable.Enabled = false;
            // These locks come after ShowPower, which has just enabled them. They leave only the
            // name, alarm and order editable, which are the fields UpdateDataSet(1) patches.
            chkLastNormID.Enabled = false;
            cbbLastNormID.Enabled = false;
            cbbArticles.Enabled = false;
        }
        #endregion
        #region 删除
        private void tsDel_Click(object sender, EventArgs e)
        {
            // Deletion is refused for approved records and for records with children, then needs
            // the user's confirmation.
            if (dgvTable.Rows[bTableRow].Cells["iCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNormNo.Text.Trim() + "]已审核，不能进行删除操作！");
                return;
            }
            ExistsInfo();
            if (ExistsInfo()>0)
            {
                commonbase.MessageBoxShow("编号：[" + txtNormNo.Text.Trim() + "]已有下级数据，不能进行删除操作！");
                return;
            }
            DialogResult result = commonbase.MessageBoxShowDelete("");
            if (result == DialogResult.Yes)
            {
                int iResult = DeleteInfo();
                if (iResult > 0)
                {
                    commonbase.MessageBoxShowSave("删除", iResult);
                    // Runs before ClearText, because DeleteLastNorm finds the parent list entry
                    // through the number still shown in txtNormNo.
                    DeleteLastNorm();
                    // AcceptChanges removes the row from the bound table, so the grid drops it and
                    // row 0 can be shown next.
                    ds.Tables[0].DefaultView[bTableRow].Row.Delete();
                    ds.Tables[0].AcceptChanges();
                }
                // The form returns to browse mode even when the delete returned 0.
                DataAction = 3;
                ClearText();
                if (int.Parse(dgvTable.RowCount.ToString()) > 0)//记录条数>0
                {
                    dgvTable.CurrentCell = dgvTable[2, 0];
                    bTableRow = 0;
                    ShowInfo(bTableRow);
                }
                ShowPower();
            }
        }
        #endregion
        #region 查询
        private void tsQuery_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            // A new filter always starts again from page 1.
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ClearText();
            ShowInfo();
            ShowPower();
        }
        #endregion
        #region 审核
        private void tsCheck_Click(object sender, EventArgs e)
        {
            //单据状态
            DataAction = 4;
            // The grid stays enabled in this mode, so its approval cells can be clicked; chkCheck
            // is enabled again after ShowPower has disabled it.
            ShowPower();
            chkCheck.Enabled = true;
        }
        #endregion
        #region 保存
        private void tsSave_Click(object sender, EventArgs e)
        {
            int iResult = 0;
            if (DataAction == 4)//审核操作
            {
                txtNormNo.Focus();
                // Moving the current cell to the first row and then the last commits any pending
                // check-box edit into the bound DataTable before the DataSet is saved; ending the
                // current edit also commits it when the page holds a single row.
                dgvTable.CurrentCell = dgvTable[2, 0];
                dgvTable.CurrentCell = dgvTable[2, dgvTable.Rows.Count - 1];
                BindingContext[dgvTable.DataSource].EndCurrentEdit();
                // Answering No leaves the form in approval mode with the grid edits pending.
                DialogResult result = commonbase.MessageBoxShowOK("确定要审核当前数据吗？");
                if (result == DialogResult.Yes)
                {
                    iResult = SaveInfo();
                    if (iResult > 0)
                    {
                        commonbase.MessageBoxShowSave("审核", iResult);
                        if (int.Parse(dgvTable.RowCount.ToString()) > 0)//记录条数>0
                        {
                            bTableRow = 0;
                            dgvTable.CurrentCell = dgvTable[2, bTableRow];
                        }
                    }
                    else
                    {
                        // When nothing was saved, the form stays in approval mode so the user can
                        // still change the marks or undo.
                        commonbase.MessageBoxShow("数据未改变！");
                        return;
                    }                    
                    DataAction = 3;
                    ShowPower();
                    dgvTable.Enabled = true;
                }
            }
            else//正常数据保存
            {
                if (CheckInfo())
                {
                    // An account with a positive id (the same test that sets bAdmit to false
                    // below) cannot save a record that has no parent.
                    if (login.getArchivesInfoID > 0 && cbbLastNormID.Text.Trim() == "")
                    {
                        commonbase.MessageBoxShow("此类型不能执行保存操作！");
                        return;
                    }
                    switch (DataAction)
                    {
                        case 0:
                            iResult = InsertInfo();
                            if (iResult > 0)
                            {   
                                commonbase.MessageBoxShowSave("增加", iResult);
                                UpdateDataSet(0);
                                if (int.Parse(dgvTable.RowCount.ToString()) > 0)//记录条数>0
                                {
                                    // Selects the last grid row, where the row appended by
                                    // UpdateDataSet(0) appears in an unsorted view.
                                    bTableRow = int.Parse(dgvTable.RowCount.ToString()) - 1;
                                    dgvTable.CurrentCell = dgvTable[2, bTableRow];
                                }
                            }
                            else
                            {
                                // A result of 0 or less is reported as a duplicate and the form
                                // stays in edit mode for correction.
                                Exists();
                                return;
                            }
                            break;
                        case 1:
                            iResult = UpdateInfo();
                            if (iResult > 0)
                            {
                                commonbase.MessageBoxShowSave("修改", iResult);
                                UpdateDataSet(1);
                            }
                            else
                            {
                                Exists();
                                return;
                            }
                            break;
                    }
                    // Only a successful add or modify reaches here, so the form goes back to
                    // browse mode with the grid unlocked.
                    DataAction = 3;
                    ShowPower();
                    dgvTable.Enabled = true;
                }
            }
        }
        #endregion
        #region 取消
        private void tsUndo_Click(object sender, EventArgs e)
        {
            // Unsaved approval changes are dropped by reloading the list.
            if (DataAction == 4)
            {
                chkCheck.Checked = false;
                ShowInfo();
            }
            // Nothing was written to ds in edit modes, so re-showing bTableRow restores the detail
            // fields to the stored values.
            DataAction = 3;
            if (int.Parse(dgvTable.RowCount.ToString()) > 0)//记录条数>0
            {
                ShowInfo(bTableRow);
            }
            ShowPower();
            dgvTable.Enabled = true;
        }
        #endregion
        #region 打印
        private void tsPrint_Click(object sender, EventArgs e)
        {
            string strTemp = "";
            // The document name is two lines: the login company name, then the screen title.
            strTemp = strTemp + login.getLoginCompanyName + "\n";
            strTemp = strTemp + "品种规格设置";

            MyPrintDocument.DocumentName = strTemp;
            MyDataGridViewPrinter.Print(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }
        #endregion
        #region 打印预览
        private void tsPreview_Click(object sender, EventArgs e)
        {
            string strTemp = "";
            strTemp = strTemp + login.getLoginCompanyName + "\n";
            strTemp = strTemp + "品种规格设置";

            MyPrintDocument.DocumentName = strTemp;
            MyDataGridViewPrinter.Preview(dgvTable, MyPrintDocument, ref MyDataGridViewPrinter);
        }
        #endregion
        /// <summary>
        /// DrawDataGridView returns true while rows remain; setting HasMorePages makes the print
        /// system raise PrintPage again for the next page.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            bool more = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (more == true)
                e.HasMorePages = true;
        }
        #region 导出Excel
        private void tsExcel_Click(object sender, EventArgs e)
        {
            string sTitle = "品种规格设置";
            // Suggests an .xls file named after the screen title; the export runs only if the
            // dialog is confirmed.
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = sTitle.Trim(); 
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveDialog.FileName;//文件存储路径
                commonbase.ExportExcel(sTitle.Trim(), fileName.Trim(), dgvTable);//DataGridView数据导出Excel
            }
        }
        #endregion
        #region 单据浏览
        #region 首行
        private void tsTop_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        #endregion
        #region 上一行
        private void tsLeft_Click(object sender, EventArgs e)
        {
            // Going below page 1 is allowed here because ShowInfo clamps the index back to 1.
            pagemodel.PageIndex = pagemodel.PageIndex - 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        #endregion
        #region 下一行
        private void tsRight_Click(object sender, EventArgs e)
        {
            // Going past the last page is clamped by ShowInfo against the PageCount of the
            // previous query.
            pagemodel.PageIndex = pagemodel.PageIndex + 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        #endregion
        #region 尾行
        private void tsBottom_Click(object sender, EventArgs e)
        {
            // If PageCount is 0, ShowInfo raises the index to 1.
            pagemodel.PageIndex = pagemodel.PageCount;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }
        #endregion
        #endregion
        #region 刷新
        /// <summary>
        /// Like a query from page 1, but it also re-reads the permission record before ShowPower;
        /// the lookup lists are not reloaded.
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
        }
        #endregion
        #region 退出
        private void tsExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #endregion

        #region dgvTable

        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row come with index -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            bTableRow = e.RowIndex;
            ShowInfo(bTableRow);
        }
        /// <summary>
        /// Draws a running number in each row header, right-aligned 4 pixels inside it. The number
        /// is the page's RecordIndexBegin plus the row index, so with RecordIndexBegin 51 the first
        /// row shows 51.
        /// </summary>
        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = e.RowBounds;
            Point point = rectangle.Location;
            System.Drawing.Rectangle myrectangle = new System.Drawing.Rectangle(point.X, e.RowBounds.Location.Y,
                dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + pagemodel.RecordIndexBegin).ToString(), dgvTable.RowHeadersDefaultCellStyle.Font,
            myrectangle, dgvTable.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        #endregion

        #region 跳转显示
        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter jumps to the typed page. Text that does not parse gives 0, which ShowInfo
            // clamps to 1. Other keys go through the shared key filter.
            if (e.KeyChar == ((char)13))
            {
                int iPageIndex;
                int.TryParse(tsPageIndex.Text, out iPageIndex);
                pagemodel.PageIndex = iPageIndex;
                ShowInfo();
                return;
            }
            commonbase.txtKeyPress(sender, e);
        }
        #endregion

        #region 每页记录数量
        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)13))
            {
                // A new page size restarts from page 1 so the old index cannot point past the new
                // page count.
                pagemodel.PageIndex = 1;
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
                ShowInfo();
                return;
            }
            commonbase.txtKeyPress(sender, e);
        }
        #endregion

        #region chkLastNormID
        private void chkLastNormID_CheckedChanged(object sender, EventArgs e)
        {
            // The parent box unlocks only when the tick box is both ticked and enabled, so ticks
            // shown while browsing leave it locked.
            if (chkLastNormID.Checked && chkLastNormID.Enabled)
            {
                cbbLastNormID.Enabled = true;
            }
            else
            {
                cbbLastNormID.Enabled = false;
            }
        }
        #endregion

        #region txtAlarmNumber
        private void txtAlarmNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            commonbase.txtKeyPress(sender, e);
        }
        #endregion

        #region txtOrder
        private void txtOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            commonbase.txtKeyPress(sender, e);
        }
        #endregion


        #region cbbArticlesQuery
        /// <summary>
        /// Narrows the type list to the chosen category; a blank choice shows every type with a
        /// category.
        /// </summary>
        private void cbbArticlesQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbArticlesQuery.Text.Trim() != "")
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles='" + cbbArticlesQuery.Text.Trim() + "'";
            else
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles is not null";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            cbbTypeQuery.Text = "";
        }
        #endregion
        #region cbbTypeQuery
        private void cbbTypeQuery_SelectedIndexChanged(object sender, EventArgs e)
        {

            // This event fires while LoadCbb binds cbbTypeQuery, before dvVariety is given a
            // table; a new DataView has a null Table, so the handler returns.
            if (dvVariety.Table == null)
            {
                return;
            }
            // Takes the type number as the first 3 characters of the "number->name" text and keeps
            // the item names whose parent text starts with it.
            if (cbbTypeQuery.Text.Trim() != "")
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm like '" + commonbase.Left(cbbTypeQuery.Text.Trim(), 3) + "%'";
            else
                dvVariety.RowFilter = "len(cNormNo)=7 AND cLastNorm is not null";
            dvVariety.Sort = "cVarietyNorm";
            System.Data.DataTable DtVariety = dvVariety.ToTable(true, "cVarietyNorm");
            cbbVarietyQuery.DataSource = DtVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";
        }
        #endregion

        #region cbbVarietyQuery
        private void cbbVarietyQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same guard as above: cbbVarietyQuery is bound in LoadCbb before dvNorm gets its
            // table.
            if (dvNorm.Table == null)
            {
                return;
            }
            // Narrows the specification list to the rows whose cLastName contains the chosen item
            // name, then keeps distinct names.
            if (cbbVarietyQuery.Text.Trim() != "")
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName like '%" + cbbVarietyQuery.Text.Trim().Replace("'", "''") + "%'";
            else
                dvNorm.RowFilter = "len(cNormNo)=10 AND cLastName is not null";
            dvNorm.Sort = "cVarietyNorm";
            System.Data.DataTable DtNorm = dvNorm.ToTable(true, "cVarietyNorm");
            cbbNormQuery.DataSource = DtNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";
        }
        #endregion

        #region chkCheck
        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Only approval mode edits the grid; ClearText also resets the box in other modes.
            if (DataAction != 4)
                return;
            // bAdmit is true only for an account id of 0 or less.
            bool bAdmit = true;
            if (login.getArchivesInfoID > 0)
                bAdmit = false;
            int iRow = 0;
            iRow = dgvTable.Rows.Count;
            if (iRow > 0)
            {
                // Writes go through grid cells into the bound rows of ds, which tsSave_Click later
                // sends to SaveInfo. Clearing sets the approver to null and the date to DBNull.
                if (bAdmit)//管理员账套默认（全部审核或反审核）
                {
                    if (chkCheck.Checked)
                    {
                        for (int i = 0; i < iRow; i++)
                        {
                            dgvTable.Rows[i].Cells["iCheck"].Value = 1;
                            dgvTable.Rows[i].Cells["cCheckName"].Value = login.getLoginName;
                            dgvTable.Rows[i].Cells["dCheckDate"].Value = DateTime.Now;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < iRow; i++)
                        {
                            dgvTable.Rows[i].Cells["iCheck"].Value = 0;
                            dgvTable.Rows[i].Cells["cCheckName"].Value = null;
                            dgvTable.Rows[i].Cells["dCheckDate"].Value = DBNull.Value;
                        }
                    }
                }
                else//非管理员账套默认（品种审核或反审合）
                {
                    if (chkCheck.Checked)
                    {
                        for (int i = 0; i < iRow; i++)
                        {
                            // Non-administrator accounts skip level 1 rows both when marking and
                            // when clearing.
                            if (dgvTable.Rows[i].Cells["iNormRange"].Value.ToString() != "1")
                            {
                                dgvTable.Rows[i].Cells["iCheck"].Value = 1;
                                dgvTable.Rows[i].Cells["cCheckName"].Value = login.getLoginName;
                                dgvTable.Rows[i].Cells["dCheckDate"].Value = DateTime.Now;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < iRow; i++)
                        {
                            if (dgvTable.Rows[i].Cells["iNormRange"].Value.ToString() != "1")
                            {
                                dgvTable.Rows[i].Cells["iCheck"].Value = 0;
                                dgvTable.Rows[i].Cells["cCheckName"].Value = null;
                                dgvTable.Rows[i].Cells["dCheckDate"].Value = DBNull.Value;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region dgvTable_CellContentClick
        private void dgvTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            bool bAdmit = true;
            if (login.getArchivesInfoID > 0)
                bAdmit = false;
            if (DataAction == 4)
            {
                int iRow = e.RowIndex;
                int iColumn = e.ColumnIndex;
                if (iRow < 0) { return; }
                // The approval column is found by its header text. The click flips the state by
                // whether an approver name is present, not by the iCheck value.
                if (this.dgvTable.Columns[iColumn].HeaderText == "审核")
                {
                    // A non-administrator account may not toggle range-1 rows, the same rows the
                    // select-all box above leaves alone.
                    if (!bAdmit && dgvTable.Rows[iRow].Cells["iNormRange"].Value.ToString() == "1")
                        return;
                    if (dgvTable.Rows[iRow].Cells["cCheckName"].Value.ToString() == "")
                    {
                        dgvTable.Rows[iRow].Cells["iCheck"].Value = 1;
                        dgvTable.Rows[iRow].Cells["cCheckName"].Value = login.getLoginName;
                        dgvTable.Rows[iRow].Cells["dCheckDate"].Value = DateTime.Now;
                    }
                    else
                    {
                        dgvTable.Rows[iRow].Cells["iCheck"].Value = 0;
                        dgvTable.Rows[iRow].Cells["cCheckName"].Value = null;
                        dgvTable.Rows[iRow].Cells["dCheckDate"].Value = DBNull.Value;
                    }
                }
            }
        }
        #endregion
    }
}
