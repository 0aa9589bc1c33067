/*
 * Drives a form for entering, listing, approving and printing return slips: a paged master list in
 * dgvTable and, for the selected slip, its detail lines in dgvTableChild. On load, LoadCbb fills
 * the lookup combos, ShowInfo builds SQL filter strings from the query tab and loads one page, and
 * LoadPower/ShowPower enable toolbar buttons from the user's permission record. The field
 * DataAction is the mode that every handler reads (0 add, 1 modify, 3 query, 4 warehouse approval,
 * 5 finance approval), and ShowPower must be called after each change to it. Saving runs
 * CheckInfo, writes the master row, then each detail row keyed by txtNo.Tag, and finally patches
 * the in-memory DataSet. Approval ticks are written into grid cells and sent as the whole DataSet
 * by SaveInfo, while printing fills a fixed 69-slot parameter array.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Common;
using Maticsoft.Model.Main;
using Maticsoft.Model.Public;
using Maticsoft.Model.CK;
using System.Drawing.Printing;
using Maticsoft.BLL.Public;
using UI.Control;
using UI.FrmPublic;
using Maticsoft.BLL.Main;
using Maticsoft.BLL.CK;

namespace UI.FrmCK
{
    public partial class frmUndoEnter : Form
    {
        //--------------------------------打印参数------------------------------//
        private int bTableID = 0;                      //主数据表的主键ID
        /// <summary>
        /// Index of the selected row in dgvTable, which is bound to ds.Tables[0].DefaultView, so it
        /// also indexes that view; ShowInfo(int), the approval-state checks before modify, delete
        /// and print, and UpdateDataSet case 1 all read it.
        /// </summary>
        private int bTableRow = 0;                     //主数据表的当前行
        /// <summary>
        /// Index of the detail row that SetModelChild reads; set by cell clicks, by the double
        /// click, and by the save and delete loops just before each SetModelChild call.
        /// </summary>
        private int bChildRow = 0;                     //子数据表的当前行
        /// <summary>
        /// Report title, file name, parameter count and parameter arrays are filled by SetPrint or
        /// SetPrintWhite and then copied onto the print or preview form by tsPrint_Click and
        /// tsPreview_Click.
        /// </summary>
        private string RptReportName;                  //报表名称
        private string RptViewerName;                  //报表文件名
        /// <summary>
        /// Both SetPrint and SetPrintWhite set this to 69, the element count of the name and value
        /// arrays (8 header slots, 6 lines of 10 fields, and the company name).
        /// </summary>
        private int len;                               //打印参数的数量
        private string[] RptParmsName;                 //打印参数名称数组
        private object[] RptParmsValue;                //打印参数值数组
        private DataSet RptDs;                         //打印DataSet
        private string RpsDsName;                      //打印DataSet名称
        //--------------------------------------------------------------------//

        //--------------------------------权限操作------------------------------//
        Maticsoft.BLL.Main.frmMain bllMain = new Maticsoft.BLL.Main.frmMain();
        /// <summary>
        /// Permission record for the current user and this form; LoadPower replaces it and
        /// ShowPower reads its bAdd, bModify, bDelete, bCheck, bCheckCK, bCheckCW, bQuery, bPrint
        /// and bExcel flags.
        /// </summary>
        Maticsoft.Model.Main.frmMain modelMain = new Maticsoft.Model.Main.frmMain();
        //---------------------------------------------------------------------//

        //--------------------------------类和方法------------------------------//
        private Maticsoft.BLL.CK.CK_T_UndoEnter bll = new Maticsoft.BLL.CK.CK_T_UndoEnter();
        /// <summary>
        /// Single master model reused by every insert, update and delete; SetModel overwrites its
        /// fields, and tsSave_Click reads model.bOEID after InsertInfo to get the new slip's key.
        /// </summary>
        private Maticsoft.Model.CK.CK_T_UndoEnter model = new Maticsoft.Model.CK.CK_T_UndoEnter();

        private Maticsoft.BLL.CK.CK_T_UndoEnterSub bllChild = new Maticsoft.BLL.CK.CK_T_UndoEnterSub();
        /// <summary>
        /// Single detail model shared by SetModelChild, btnAdd_Click, SetModify and the delete
        /// paths; after a sub dialog returns with a code, this field is replaced by the dialog's
        /// model object.
        /// </summary>
        private Maticsoft.Model.CK.CK_T_UndoEnterSub modelChild = new Maticsoft.Model.CK.CK_T_UndoEnterSub();

        Maticsoft.BLL.CK.CK_T_VarietyNorm bllVarietyNorm = new Maticsoft.BLL.CK.CK_T_VarietyNorm();

        Maticsoft.BLL.CK.CK_T_WarehousingEntry bllWarehousingEntry = new Maticsoft.BLL.CK.CK_T_WarehousingEntry();

        CommonBase commonbase = new CommonBase();                             //公共类
        MyDataGridViewPrinter MyDataGridViewPrinter = new MyDataGridViewPrinter();
        Login login = new Login();                                            //登录信息类
        PageInfo pagemodel = new PageInfo();                                  //页面列表类
        /// <summary>
        /// Current page of master rows as returned by bll.GetList; it is bound to dgvTable, patched
        /// by UpdateDataSet, and sent whole to bll.Save during approval.
        /// </summary>
        DataSet ds = new DataSet();                                           //创建主DataSet
        /// <summary>
        /// Detail rows of the selected slip; the grid binds to its table named "ds", and SetAdd,
        /// SetModify and the delete handlers edit that table directly.
        /// </summary>
        DataSet dsChild = new DataSet();                                      //创建子DataSet
        DataSet dsVarietyName = new DataSet();                                //创建型号名称DataSet
        DataSet dsArticles = new DataSet();                                   //创建物品类别DataSet
        /// <summary>
        /// Type, variety and norm lists loaded once by LoadCbb; besides feeding the query combos,
        /// they are handed to the frmUndoEnterSub dialog, and CheckInfo reads dsType to match codes
        /// to categories.
        /// </summary>
        DataSet dsType = new DataSet();                                       //创建类型DataSet
        DataSet dsVariety = new DataSet();                                    //创建品名DataSet
        DataSet dsNorm = new DataSet();                                       //创建规格DataSet
        /// <summary>
        /// Views kept as fields so the cascading SelectedIndexChanged handlers can change their
        /// RowFilter without reloading data.
        /// </summary>
        DataView dvType = new DataView();                                     //创建类型dataview
        DataView dvVariety = new DataView();                                  //创建品名dataview
        DataView dvNorm = new DataView();                                     //创建规格dataview

        /// <summary>
        /// Mode 5 (finance approval) is also used: tsCheckCW_Click sets it, ShowPower treats it
        /// like 4, and ShowReadOnly enables chkCheck only in mode 5.
        /// </summary>
        int DataAction = 3;  //窗体模式，0:表示增加，1:表示修改，2:表示删除，3:表示查询，4:表示审核
        //--------------------------------END------------------------------//

        #region 窗体初始化
        public frmUndoEnter()
        {
            InitializeComponent();
        }

        private void frmUndoEnter_Load(object sender, EventArgs e)
        {
            // Order matters: combos are bound before their text is cleared, ShowInfo loads rows
            // before ShowPower because ShowPower enables modify, delete and approval only when
            // dgvTable has rows, and LoadPower must fill modelMain before ShowPower reads it.
            LoadCbb();
            ClearQueryText();
            ClearText();
            ShowInfo();
            LoadPower();
            ShowPower();
        }

        /// <summary>
        /// Fills the query-tab combos and the data-tab category and client combos. The category
        /// query combo gets a plain item list headed by a blank item, while the other combos are
        /// bound to DataViews, so clearing their Text leaves no filter. tsRefresh_Click calls this
        /// again, which rebinds every combo and blanks most query fields.
        /// </summary>
        private void LoadCbb()
        {
            string sNormLeft = "";
            //加载物品类别
            dsArticles = bllVarietyNorm.GetListItemTypes();

            // Cleared first because tsRefresh_Click runs LoadCbb a second time; without it the
            // names would be listed twice.
            cbbArticlesQuery.Items.Clear();
            cbbArticlesQuery.Items.Add("");
            for (int j = 0; j < dsArticles.Tables[0].Rows.Count; j++)
            {
                cbbArticlesQuery.Items.Add(dsArticles.Tables[0].Rows[j]["cItemTypesName"].ToString());
            }

            //加载物品类别
            cbbArticles.DataSource = bllVarietyNorm.GetListItemTypes().Tables[0].DefaultView;
            cbbArticles.DisplayMember = "cItemTypesName";
            cbbArticles.Text = "";

            //加载类型
            sNormLeft = " AND iNormRange IN (1)";
            // Each of the three levels is fetched with its own iNormRange value (1 type, 2
            // variety, 3 norm) and then narrowed by the code length below.
            dsType = bllVarietyNorm.GetListVarietyNorm(sNormLeft);
            dvType = new DataView(dsType.Tables[0]);
            // Keeps only rows whose cNormNo is 3 characters long; these 3-character codes are what
            // CheckInfo and ShowInfo compare with the first three characters of a detail cCode.
            dvType.RowFilter = "len(cNormNo)=3";
            cbbTypeQuery.DataSource = dvType;
            cbbTypeQuery.DisplayMember = "cLastNorm";
            cbbTypeQuery.Text = "";

            //加载品名
            sNormLeft = " AND iNormRange IN (2)";
            dsVariety = bllVarietyNorm.GetListVarietyNorm(sNormLeft);
            dvVariety = new DataView(dsVariety.Tables[0]);
            // Variety rows are those with 7-character cNormNo codes;
            // cbbTypeQuery_SelectedIndexChanged later adds a prefix filter on cLastNorm to this
            // view.
            dvVariety.RowFilter = "len(cNormNo)=7";
            cbbVarietyQuery.DataSource = dvVariety;
            cbbVarietyQuery.DisplayMember = "cVarietyNorm";
            cbbVarietyQuery.Text = "";
            
            //加载规格
            sNormLeft = " AND iNormRange IN (3)";
            dsNorm = bllVarietyNorm.GetListVarietyNorm(sNormLeft);
            dvNorm = new DataView(dsNorm.Tables[0]);
            // Norm rows are those with 10-character cNormNo codes;
            // cbbVarietyQuery_SelectedIndexChanged adds a cLastName filter to this view.
            dvNorm.RowFilter = "len(cNormNo)=10";
            cbbNormQuery.DataSource = dvNorm;
            cbbNormQuery.DisplayMember = "cVarietyNorm";
            cbbNormQuery.Text = "";

            //加载领用单位
            cbbUseFirmQuery.DataSource = bllWarehousingEntry.GetListClientName("").Tables[0].DefaultView;
            cbbUseFirmQuery.DisplayMember = "cClientName";
            cbbUseFirmQuery.Text = "";

            cbbUseFirm.DataSource = bllWarehousingEntry.GetListClientName("").Tables[0].DefaultView;
            cbbUseFirm.DisplayMember = "cClientName";
            cbbUseFirm.Text = "";
        }

        /// <summary>
        /// Resets every query filter; only the date filter stays active, with both ends set to
        /// today, so the first ShowInfo lists just today's slips.
        /// </summary>
        private void ClearQueryText()
        {
            cbbArticlesQuery.Text = "";
            cbbTypeQuery.Text = "";
            cbbVarietyQuery.Text = "";
            cbbNormQuery.Text = "";
            cbbUseFirmQuery.Text = "";

            txtNoQuery1.Text = "";
            txtNoQuery2.Text = "";

            cbbKeeperCheckQuery.Text = "";
            cbbFinanceCheckQuery.Text = "";

            // Setting Checked raises chkDate_CheckedChanged when the value changes, which enables
            // both date pickers.
            chkDate.Checked = true;
            dtpDateQuery1.Value = DateTime.Today;
            dtpDateQuery3.Value = DateTime.Today;

            cbbUserQuery.Text = "";
        }

        /// <summary>
        /// Puts the data tab into the empty-slip state. Tag "0" means no master key is selected,
        /// and the "0" text is what tsPrint_Click and tsPreview_Click test to refuse printing.
        /// </summary>
        private void ClearText()
        {
            //数据页面
            txtNo.Tag = "0";
            txtNo.Text = "0";
            dtpDate.Value = DateTime.Today;            
            txtRemarks.Text = "";
            cbbArticles.Text = "";
            txtTotal.Text = "0";
            cbbKeeper.Text = "";
            cbbUseFirm.Text = "";
            cbbUser.Text = "";

            //扫描打印
            chkWhite.Checked = false;

            //子数据
            string sNormLeft = " AND bOEID = 0";
            // Querying with bOEID = 0 (the same key placed in txtNo.Tag above) binds the grid to a
            // "ds" table with the detail columns, which SetAdd then appends new rows to.
            dsChild = bllChild.GetList(sNormLeft);
            dgvTableChild.DataSource = dsChild.Tables["ds"].DefaultView; 
        }
        #endregion

        #region 窗体重置
        /// <summary>
        /// Stretches the grids and tab control to the form; the master grid takes the remaining
        /// height, e.g. a 600-pixel-high form with dgvTable.Top 324 gives 600 - 324 - 35 = 241. The
        /// detail grid keeps its designer height.
        /// </summary>
        private void frmUndoEnter_Resize(object sender, EventArgs e)
        {
            // Skipped while minimized, when the form's reported size would yield meaningless or
            // negative grid sizes.
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                dgvTable.Height = this.Height - dgvTable.Top - 35;
                dgvTable.Width = this.Width - dgvTable.Left - 10;
                dgvTableChild.Width = this.Width - dgvTableChild.Left - 10;

                tc.Width = this.Width - tc.Left - 10;
            }
        }
        #endregion

        #region 权限设置
        private void LoadPower()
        {
            // Looks up the permission record by the logged-in archive ID and the form key
            // "CK_UndoEnterFrm"; run on load and on refresh.
            modelMain = bllMain.GetModel((int)login.getArchivesInfoID, "CK_UndoEnterFrm");
        }

        /// <summary>
        /// Disables every managed toolbar button, then re-enables by DataAction: edit and approval
        /// modes allow only Save and Undo, while query mode enables buttons from the permission
        /// flags.
        /// </summary>
        private void ShowPower()
        {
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
            tsPageSettings.Enabled = false;
            tsPrint.Enabled = false;
            tsPreview.Enabled = false;
            tsExcel.Enabled = false;
            tsTop.Enabled = false;
            tsLeft.Enabled = false;
            tsRight.Enabled = false;
            tsBottom.Enabled = false;

            switch (DataAction)
            {
                case 0:      //增加
                case 1:      //修改
                case 2:      //删除
                    // Add and modify modes unlock the data-tab fields and detail-line buttons;
                    // Save and Undo are the only ways out of the mode.
                    ShowReadOnly(false);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 4:      //仓库审核
                case 5:      //财务审核
                    // Approval modes keep the data fields locked; Save stays enabled because it
                    // commits the approval ticks.
                    ShowReadOnly(true);
                    tsSave.Enabled = true;
                    tsUndo.Enabled = true;
                    break;
                case 3:      //查询
                    ShowReadOnly(true);
                    //增加权限
                    tsCopy.Enabled = modelMain.bAdd;
                    tsAdd.Enabled = modelMain.bAdd;
                    // Modify, delete and approval handlers index dgvTable.Rows[bTableRow]
                    // directly, so they are enabled only when at least one master row is listed.
                    if (dgvTable.Rows.Count >= 1)
                    {
                        //修改权限
                        tsModify.Enabled = modelMain.bModify;

                        //删除权限
                        tsDel.Enabled = modelMain.bDelete;

                        //审核权限
                        tsCheck.Enabled = modelMain.bCheck;

                        //仓库审核权限
                        tsCheckCK.Enabled = modelMain.bCheckCK;

                        //财务审核权限
                        tsCheckCW.Enabled = modelMain.bCheckCW;
                    }

                    //查询权限
                    tsQuery.Enabled = modelMain.bQuery;

                    //打印权限
                    tsPageSettings.Enabled = modelMain.bPrint;
                    tsPrint.Enabled = modelMain.bPrint;
                    tsPreview.Enabled = modelMain.bPrint;

                    //Excel权限
                    tsExcel.Enabled = modelMain.bExcel;

                    //上下页权限
                    tsTop.Enabled = true;
                    tsLeft.Enabled = true;
                    tsRight.Enabled = true;
                    tsBottom.Enabled = true;
                    break;
            }
        }


        /******************************************************************
        * 名称：ShowReadOnly
        * 功能：设置主DataGrid的ReadOnly属性
        * 参数：True:表示设置Datagrid不能编辑
        *       False:表示设置Datagrid可以编辑
        /*****************************************************************/
        private void ShowReadOnly(bool bReadOnly)
        {
            // bReadOnly1 is the inverse flag, used for the Enabled properties; txtRemarks takes
            // the ReadOnly flag as is.
            bool bReadOnly1;

            if (bReadOnly) { bReadOnly1 = false; } else { bReadOnly1 = true; }
            dtpDate.Enabled = bReadOnly1;
            txtRemarks.ReadOnly = bReadOnly;
            cbbArticles.Enabled = bReadOnly1;
            cbbKeeper.Enabled = bReadOnly1;
            cbbUseFirm.Enabled = bReadOnly1;
            cbbUser.Enabled = bReadOnly1;

            btnAdd.Enabled = bReadOnly1;
            btnModify.Enabled = bReadOnly1;

            //子数据表控制
            
             if (DataAction == 4) {chkKeep.Enabled = true;} 
             else { chkKeep.Enabled = false; }

             // The bulk-approval boxes follow the mode: ShowReadOnly enables chkKeep only in mode
             // 4 and chkCheck only in mode 5; tsCheck_Click enables both afterwards.
             if (DataAction == 5) { chkCheck.Enabled = true; }
             else { chkCheck.Enabled = false; }

        }
        #endregion

        #region 增加修改删除系列

        /// <summary>
        /// Validates the data tab in order and stops at the first failure, showing a message,
        /// focusing the control, and returning false. On success it also fills an empty keeper with
        /// the login name and rewrites txtTotal as the sum of detail fTotalPrice values, which
        /// SetModel then reads.
        /// </summary>
        private bool CheckInfo()
        {
            if (String.IsNullOrEmpty(cbbArticles.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("物品类别");
                cbbArticles.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(cbbUseFirm.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("退货单位");
                cbbUseFirm.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(cbbUser.Text.Trim()))
            {
                commonbase.MessageBoxShowCheck("付款方式");
                cbbUser.Focus();
                return false;
            }

            //检查领用单位是否输入正确
            if (cbbUseFirm.Text.Trim() != "")
            {
                // FindString matches the first item that starts with the typed text, ignoring
                // case, so any prefix of a listed client passes; -1 means no item starts with it.
                int iIndex = cbbUseFirm.FindString(cbbUseFirm.Text.Trim());
                if (iIndex == -1)
                {
                    commonbase.MessageBoxShow("退货单位输入不正确，请重新选择！");
                    cbbUseFirm.Focus();
                    return false;
                }
            }

            //检查出库记录单
            if (dgvTableChild.Rows.Count == 0)
            {
                commonbase.MessageBoxShow("没有出库记录单，请重新“新增入库行”！");
                btnAdd.Focus();
                return false;
            }

            //一份出库记录单中只能有一种物品类别
            int icountType = dsType.Tables[0].Rows.Count;
            if (icountType > 0)
            {
                for (int i = 0; i < dgvTableChild.Rows.Count; i++)
                {
                    for (int j = 0; j < icountType; j++)
                    {
                        if (commonbase.Left(dgvTableChild.Rows[i].Cells["cCode"].Value.ToString(), 3) == dsType.Tables[0].Rows[j]["cNormNo"].ToString() && cbbArticles.Text.Trim() != dsType.Tables[0].Rows[j]["cArticles"].ToString())
                        {
                            commonbase.MessageBoxShow("第" + (i + 1) + "条记录的物品类别和其它记录不符合，请检查！");
                            return false;
                        }
                    }
                }
            }

            //仓管人员为空判断
            if (String.IsNullOrEmpty(cbbKeeper.Text.Trim()))
            {
                // An empty keeper is filled with the login name rather than rejected.
                cbbKeeper.Text = login.getLoginName;
            }

            // Recomputes the total from the lines, e.g. line totals 12.50 and 7.25 give txtTotal
            // "19.75".
            decimal fCount = 0;
            for (int i = 0; i < dgvTableChild.Rows.Count; i++)
            {
                fCount = fCount + Convert.ToDecimal(dgvTableChild.Rows[i].Cells["fTotalPrice"].Value.ToString());
            }
            txtTotal.Text = fCount.ToString();

            return true;
        }

        /// <summary>
        /// 判断是否有重复
        /// </summary>
        private void Exists()
        {
            // Used when the insert or update returns zero or less; it shows the duplicate message
            // and selects all of txtNo so the number is highlighted.
            commonbase.MessageBoxShowExists();
            txtNo.SelectionStart = 0;
            txtNo.SelectionLength = txtNo.Text.Length;
            txtNo.Focus();

        }

        /// <summary>
        /// 设置主数据层的属性
        /// </summary>
        private void SetModel()
        {
            // Copies the data tab into model; company number and row author come from login, not
            // from the form. bOEID is not set here, so callers assign it first.
            model.cSubstationNo = login.getLoginCompanyNo;
            model.cNo = commonbase.GetStringValue(txtNo.Text.Trim());
            model.dDate = commonbase.GetDateValue(dtpDate.Value);
            model.cUseFirm = commonbase.GetStringValue(cbbUseFirm.Text.Trim());   
            model.cUser = commonbase.GetStringValue(cbbUser.Text.Trim());        
            model.cArticles = commonbase.GetStringValue(cbbArticles.Text.Trim());
            model.cRemarks = commonbase.GetStringValue(txtRemarks.Text.Trim());
            model.fTotal = commonbase.GetNumber(txtTotal.Text.ToString(), 2);
            model.cKeeper = commonbase.GetStringValue(cbbKeeper.Text.Trim());
            model.cRuName = login.getLoginName;
        }

        /// <summary>
        /// 设置子数据层的属性
        /// </summary>
        private void SetModelChild()
        {
            // Builds modelChild from detail row bChildRow, so bChildRow must be a valid row index.
            // bOEID comes from txtNo.Tag, which is why tsSave_Click stores the new master key in
            // the Tag before inserting lines; new lines carry bOESID 0.
            modelChild.bOESID = int.Parse(dgvTableChild.Rows[bChildRow].Cells["bOESID"].Value.ToString());
            modelChild.bOEID = int.Parse(txtNo.Tag.ToString());
            modelChild.cSubstationNo = login.getLoginCompanyNo;
            modelChild.cCode = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cCode"].Value.ToString());
            modelChild.cBinNo = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cBinNo"].Value.ToString());
            modelChild.cType = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cType"].Value.ToString());
            modelChild.cVariety = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cVariety"].Value.ToString());
            modelChild.cNorm = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cNorm"].Value.ToString());
            modelChild.cUnit = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cUnit"].Value.ToString());
            modelChild.fQuantity = commonbase.GetNumber(dgvTableChild.Rows[bChildRow].Cells["fQuantity"].Value.ToString(), 2);
            modelChild.fPiecePrice = commonbase.GetNumber(dgvTableChild.Rows[bChildRow].Cells["fPiecePrice"].Value.ToString(), 2);
            modelChild.fTotalPrice = commonbase.GetNumber(dgvTableChild.Rows[bChildRow].Cells["fTotalPrice"].Value.ToString(), 2);
            modelChild.iInventory = int.Parse(dgvTableChild.Rows[bChildRow].Cells["iInventory"].Value.ToString());
            modelChild.bInventory = int.Parse(dgvTableChild.Rows[bChildRow].Cells["bInventory"].Value.ToString());
            modelChild.cManufacturers = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cManufacturers"].Value.ToString());
            modelChild.cRemarks = commonbase.GetStringValue(dgvTableChild.Rows[bChildRow].Cells["cRemarks"].Value.ToString());
            modelChild.cRuName = login.getLoginName;
        }

        private int InsertInfo()
        {
            // Zeroed so the add does not reuse a key left in the shared model from an earlier
            // update or delete.
            model.bOEID = 0;
            SetModel();
            // tsSave_Click treats a result above zero as success and anything else as a duplicate
            // number.
            return bll.Add(model);
        }

        private int InsertInfoChild()
        {
            SetModelChild();
            return bllChild.Add(modelChild);
        }

        private int UpdateInfo()
        {
            // The selected slip's key lives in txtNo.Tag, set by ShowInfo(int) or by tsSave_Click
            // after an insert.
            model.bOEID = int.Parse(txtNo.Tag.ToString());
            SetModel();
            return bll.Update(model);
        }

        private int UpdateInfoChild()
        {
            SetModelChild();
            return bllChild.Update(modelChild);
        }

        private int DeleteInfo()
        {
            // Fills the whole model before deleting, though the key taken from txtNo.Tag
            // identifies the slip.
            model.bOEID = int.Parse(txtNo.Tag.ToString());
            SetModel();
            return bll.Delete(model);
        }
        
        private int DeleteInfoChild()
        {
            SetModelChild();
            return bllChild.Delete(modelChild);
        }
        
        private int SaveInfo()
        {
            // Sends the whole current-page DataSet, carrying approval cell edits made in dgvTable;
            // tsSave_Click treats zero as nothing changed.
            return bll.Save(ds); 
        }

        /// <summary>
        /// Builds two filter strings: sLeft on the master table and sLeftChild on detail rows.
        /// Type, variety or norm filters set i to 1, and the master filter then gains a bOEID IN
        /// subquery over the detail view. Every typed value passes through SqlText, the page size
        /// and index are validated, and a page is loaded and the first row shown.
        /// </summary>
        private void ShowInfo()
        {
            //查询字段***************************************************
            string sLeft = "";
            string sLeftChild = "";
            int i = 0;

            //子表类型规格查询
            sLeftChild += "iStoreMark <> 2";

            // Both filters start from iStoreMark <> 2, so every later clause can begin with "
            // AND".
            sLeft += "iStoreMark <> 2";

            //物品类别
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                sLeft = sLeft + " AND cArticles LIKE '%" + SqlText(cbbArticlesQuery.Text.Trim()) + "%'";
            }

            //类型
            if (cbbTypeQuery.Text.Trim() != "")
            {
                i = 1;
                // Compares the first three characters of each detail code with the first three
                // characters of the chosen type text, the 3-character cNormNo level.
                sLeftChild = sLeftChild + " AND left(cCode,3) = '" + SqlText(commonbase.Left(cbbTypeQuery.Text.Trim(), 3)) + "'";
            }

            //品名
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                i = 1;
                sLeftChild = sLeftChild + " AND cVariety LIKE '%" + SqlText(cbbVarietyQuery.Text.Trim()) + "%'";
            }

            //规格
            if (cbbNormQuery.Text.Trim() != "")
            {
                i = 1;
                sLeftChild = sLeftChild + " AND cNorm LIKE '%" + SqlText(cbbNormQuery.Text.Trim()) + "%'";
            }

            //退货单位
            if (cbbUseFirmQuery.Text.Trim() != "")
            {
                sLeft = sLeft + " AND cUseFirm LIKE '%" + SqlText(cbbUseFirmQuery.Text.Trim()) + "%'";
            }

            //使用对象
            if (cbbUserQuery.Text.Trim() != "")
            {
                sLeft = sLeft + " AND cUser LIKE '%" + SqlText(cbbUserQuery.Text.Trim()) + "%'";
            }

            //退货单号
            if (txtNoQuery1.Text.Trim() != "")
            {
                // The number range compares strings, so order is lexical: "10" sorts before "9",
                // and a range "1" to "2" includes "15".
                sLeft = sLeft + " AND cNo >= '" + SqlText(txtNoQuery1.Text.Trim()) + "'";
            }
            if (txtNoQuery2.Text.Trim() != "")
            {
                sLeft = sLeft + " AND cNo <= '" + SqlText(txtNoQuery2.Text.Trim()) + "'";
            }

            //仓管审核
            if (cbbKeeperCheckQuery.Text.Trim() != "")
            {
                if (cbbKeeperCheckQuery.Text.Trim() == "已审核数据")
                {
                    sLeft = sLeft + " AND iKeeperCheck = 1";
                }
                if (cbbKeeperCheckQuery.Text.Trim() == "未审核数据")
                {
                    // The CASE maps NULL to 0, so unapproved covers rows whose flag is 0 and rows
                    // where it is NULL, which a plain iKeeperCheck = 0 would miss.
                    sLeft = sLeft + " AND ((CASE WHEN iKeeperCheck = 1 THEN 1 ELSE 0 END) <> 1)";
                }
            }

            //财务审核
            if (cbbFinanceCheckQuery.Text.Trim() != "")
            {
                if (cbbFinanceCheckQuery.Text.Trim() == "已审核数据")
                {
                    sLeft = sLeft + " AND iFinanceCheck = 1";
                }
                if (cbbFinanceCheckQuery.Text.Trim() == "未审核数据")
                {
                    // Same NULL handling as the warehouse filter, applied to the finance flag.
                    sLeft = sLeft + " AND ((CASE WHEN iFinanceCheck = 1 THEN 1 ELSE 0 END) <> 1)";
                }
            }

            //日期
            if (chkDate.Checked == true)
            {
                // Style 120 renders dDate as yyyy-mm-dd hh:mi:ss and left(...,10) keeps the date,
                // so a range from a day to the same day matches every time on that day.
                sLeft = sLeft + " AND left(convert(nvarchar,dDate,120),10) >= '" + dtpDateQuery1.Value.ToString("yyyy-MM-dd") + "'";
                sLeft = sLeft + " AND left(convert(nvarchar,dDate,120),10) <= '" + dtpDateQuery3.Value.ToString("yyyy-MM-dd") + "'";
            }

            //类型、品名、规格
            if (i == 1)
            {
                // The master filter keeps only slips that have at least one detail row in
                // CK_V_OutEnterSub_01 matching all detail clauses.
                sLeft = sLeft + " AND bOEID IN (select bOEID from CK_V_OutEnterSub_01 where " + sLeftChild + ")";
            }

            //分页***************************************************
            //每页显示记录数
            if (tsPageSize.Text == "所有数据")
            {
                // The 所有数据 item sends a page size of 0 to GetList.
                pagemodel.PageSize = 0;
            }
            else
            {
                // Blank, non-numeric, zero or negative sizes are reset to 50.
                int iPageSize;
                if (!int.TryParse(tsPageSize.Text, out iPageSize) || iPageSize <= 0)
                {
                    tsPageSize.Text = "50";
                }
                // After the reset above the text is always a positive number, so this Parse cannot
                // fail.
                pagemodel.PageSize = int.Parse(tsPageSize.Text);
            }

            //当前页初始化
            if (pagemodel.PageIndex < 1)
            {
                pagemodel.PageIndex = 1;

                //当前页中数据索引
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }
            // Runs before GetList, so it clamps against the PageCount already in pagemodel: e.g.
            // PageCount 4 and a typed 9 give page 4. A PageCount of 0 skips the clamp.
            if (pagemodel.PageIndex > pagemodel.PageCount && pagemodel.PageCount > 0)
            {
                pagemodel.PageIndex = pagemodel.PageCount;

                //当前页中数据索引
                tsPageIndex.Text = pagemodel.PageIndex.ToString();
            }

            //获得查询记录
            ds = bll.GetList(sLeft, ref pagemodel);
            dgvTable.DataSource = ds.Tables[0].DefaultView;
            
            //统计
            if (Int32.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // Column 0 is the hidden bOEID column, which cannot become the current cell, so
                // column 1 is used.
                dgvTable.CurrentCell = dgvTable[1, 0];
                bTableRow = 0;
                // Loads the first slip and its lines into the data tab and switches to that tab.
                ShowInfo(bTableRow);

                //切换到数据插页
                tc.SelectedTab = tabPage1;

                //显示所有记录数及页数
                tsWriteInfo.Text = "共" + pagemodel.RecordCount + "条，共" + pagemodel.PageCount + "页，显示条数：";
            }
            else
            {
                tsWriteInfo.Text = "共N条，共N页，显示条数：";
            }
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private string SqlText(string sValue)
        {
            if (sValue == null) { return sValue; }
            return sValue.Replace("'", "''");
        }

        /// <summary>
        /// Copies master row iRow into the data tab, puts its bOEID into txtNo.Tag and bTableID,
        /// and reloads the lines; a negative index, as from a header click, does nothing.
        /// </summary>
        private void ShowInfo(int iRow)
        {
            if (iRow >= 0)
            {
                txtNo.Tag = dgvTable.Rows[iRow].Cells["bOEID"].Value.ToString();
                txtNo.Text = dgvTable.Rows[iRow].Cells["cNo"].Value.ToString();
                // The cell value goes through ToString and Convert.ToDateTime, so it must be a
                // date string the current culture can parse.
                dtpDate.Value = Convert.ToDateTime(dgvTable.Rows[iRow].Cells["dDate"].Value.ToString());
                cbbArticles.Text = dgvTable.Rows[iRow].Cells["cArticles"].Value.ToString();
                txtRemarks.Text = dgvTable.Rows[iRow].Cells["Remarks"].Value.ToString();
                txtTotal.Text = dgvTable.Rows[iRow].Cells["fTotal"].Value.ToString();
                cbbKeeper.Text = dgvTable.Rows[iRow].Cells["cKeeper"].Value.ToString();
                cbbUseFirm.Text = dgvTable.Rows[iRow].Cells["cUseFirm"].Value.ToString();
                cbbUser.Text = dgvTable.Rows[iRow].Cells["cUser"].Value.ToString(); 

                //子数据
                bTableID = int.Parse(txtNo.Tag.ToString());
                ShowChild();
            }
        }


        /// <summary>
        /// Reloads the lines of bTableID for the logged-in company, replacing dsChild, so unsaved
        /// lines in the grid are discarded; then recomputes txtTotal from the reloaded fTotalPrice
        /// values.
        /// </summary>
        private void ShowChild()
        {
            string sNormLeft;
            int iCount;      //记录行数
            decimal fTotal;  //总退货金额

            //查询语句=========================================================
            sNormLeft = " AND cSubstationNo = '" + login.getLoginCompanyNo.Trim()+"' AND bOEID = " + bTableID;
            dsChild = bllChild.GetList( sNormLeft);
            dgvTableChild.DataSource = dsChild.Tables["ds"].DefaultView;
            
            iCount = dgvTableChild.RowCount;
            fTotal = 0;
            for (int i = 0; i < iCount; i++)
            {
                fTotal = fTotal + Convert.ToDecimal(dgvTableChild.Rows[i].Cells["fTotalPrice"].Value.ToString());
            }
            txtTotal.Text = fTotal.ToString();
        }


        /// <summary>
        /// First reloads the saved lines through ShowChild, which also refreshes txtTotal, then
        /// patches ds so the list shows the saved slip without a new query. The parameter shadows
        /// the DataAction field.
        /// </summary>
        private void UpdateDataSet(int DataAction)
        {
            ShowChild();

            DataTable dtbl;
            DataRow drowNew;

            switch (DataAction)
            {
                case 0:      //增加
                    dtbl = new DataTable();
                    dtbl = ds.Tables[0];
                    drowNew = dtbl.NewRow();

                    // Takes the key and number from the shared model after the insert, so it must
                    // run after InsertInfo and the line inserts.
                    bTableID = model.bOEID;
                    txtNo.Text = model.cNo;

                    drowNew["bOEID"] = bTableID;
                    drowNew["cNo"] = txtNo.Text.Trim();
                    drowNew["cDelete"] = "删除";
                    drowNew["dDate"] = dtpDate.Text.Trim();
                    drowNew["cArticles"] = cbbArticles.Text.Trim();
                    drowNew["cRemarks"] = txtRemarks.Text.Trim();
                    drowNew["fTotal"] = txtTotal.Text.Trim();
                    // The list row records the login name as keeper, not the text in cbbKeeper.
                    drowNew["cKeeper"] = login.getLoginName;
                    drowNew["cRuName"] = login.getLoginName;
                    drowNew["cUseFirm"] = cbbUseFirm.Text.Trim();
                    drowNew["cUser"] = cbbUser.Text.Trim();
                    drowNew["cSubstationNo"] = login.getLoginCompanyNo;

                    // Inserted at position 0 so the new slip appears at the top, where
                    // tsSave_Click then selects row 0.
                    dtbl.Rows.InsertAt(drowNew, 0);

                    //主数据
                    txtNo.Tag = bTableID;
                    break;
                case 1:      //修改
                    // bTableRow indexes the DefaultView, the same order the bound grid shows, so
                    // the row patched is the one selected.
                    ds.Tables[0].DefaultView[bTableRow].Row["cNo"] = txtNo.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["dDate"] = dtpDate.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cArticles"] = cbbArticles.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cRemarks"] = txtRemarks.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["fTotal"] = txtTotal.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cKeeper"] = login.getLoginName;
                    ds.Tables[0].DefaultView[bTableRow].Row["cSubstationNo"] = login.getLoginCompanyNo;
                    ds.Tables[0].DefaultView[bTableRow].Row["cRuName"] = login.getLoginName;
                    ds.Tables[0].DefaultView[bTableRow].Row["cUseFirm"] = cbbUseFirm.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cUser"] = cbbUser.Text.Trim();
                    ds.Tables[0].DefaultView[bTableRow].Row["cSubstationNo"] = login.getLoginCompanyNo;
                    break;
            }
        }

        #endregion

        #region BarMenu,ToolBar事件过程
        private void tsAdd_Click(object sender, EventArgs e)
        {
            // Switches to the data tab, enters add mode with an empty slip, and disables the
            // master grid so a click there cannot change bTableRow or reload the form mid-edit.
            tc.SelectedTab = tabPage1;
            DataAction = 0;
            ClearText();

            ShowPower();
            dgvTable.Enabled = false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Lines are added only while the data tab is shown.
            if (tc.SelectedTab == tpQuery1) { return; }

            // Six lines at most, matching the six line slots in the print parameters; with six
            // rows already the add is refused.
            if (dgvTableChild.Rows.Count >= 6)
            {
                commonbase.MessageBoxShow("一份入库单最多只能有6条记录！");
                return;
            }

            // Opens the line dialog with the chosen category and the same type, variety and norm
            // lists LoadCbb loaded.
            frmUndoEnterSub f = new frmUndoEnterSub();
            f.cArticlesName = cbbArticles.Text.Trim();
            f.dsType = dsType;
            f.dsVariety = dsVariety;
            f.dsNorm = dsNorm;

            // Resets the shared modelChild to blank values before handing it to the dialog, so no
            // field of a previously edited line carries over.
            modelChild.bOESID = 0;
            modelChild.bOEID = 0;
            modelChild.cSubstationNo = login.getLoginCompanyNo;
            modelChild.cCode = "";
            modelChild.cBinNo = "";
            modelChild.cType = "";
            modelChild.cVariety = "";
            modelChild.cNorm = "";
            modelChild.cUnit = "";
            modelChild.fQuantity = 0;
            modelChild.fPiecePrice = 0;
            modelChild.fTotalPrice = 0;
            modelChild.cManufacturers = "";
            modelChild.cRemarks = "";
            modelChild.cRuName = login.getLoginName;
            f.modelOutEnterSub = modelChild;
            f.ShowDialog();
            // An empty code on return means no line was chosen, and nothing is added.
            if (f.modelOutEnterSub.cCode != "")
            {
                modelChild = f.modelOutEnterSub;
                SetAdd();
            }
        }

        /// <summary>
        /// Appends the dialog's line to the detail table. bOESID "0" marks it unsaved, which
        /// tsSave_Click uses to insert instead of update, and "删除" is the link text the cell-click
        /// handler compares against.
        /// </summary>
        private void SetAdd()
        {
            DataTable dtbl;
            DataRow drowNew;

            dtbl = dsChild.Tables["ds"];
            drowNew = dtbl.NewRow();

            drowNew["bOESID"] = "0";
            drowNew["cCode"] = modelChild.cCode;
            drowNew["cDeleteSub"] = "删除";
            drowNew["cBinNo"] = modelChild.cBinNo;
            drowNew["cType"] = modelChild.cType;
            drowNew["cVariety"] = modelChild.cVariety;
            drowNew["cNorm"] = modelChild.cNorm;
            drowNew["cUnit"] = modelChild.cUnit;
            drowNew["fQuantity"] = modelChild.fQuantity;
            drowNew["fPiecePrice"] = modelChild.fPiecePrice;
            drowNew["fTotalPrice"] = modelChild.fTotalPrice;
            drowNew["cManufacturers"] = modelChild.cManufacturers;
            drowNew["cRemarks"] = modelChild.cRemarks;
            drowNew["iInventory"] = modelChild.iInventory;
            drowNew["bInventory"] = modelChild.bInventory;

            dtbl.Rows.Add(drowNew);
        }

        /// <summary>
        /// Edits the line at bChildRow, set by the last click or double click on a detail cell.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            SetModify();
        }

        /// <summary>
        /// Loads line bChildRow into modelChild, opens the line dialog, and writes the result back
        /// into that row of the detail table; bOESID is kept, so a saved line stays an update.
        /// </summary>
        private void SetModify()
        {
            if (tc.SelectedTab == tpQuery1) { return; }

            // bChildRow may point past the end after lines were removed; with an empty grid 0 < 0
            // fails and nothing opens.
            if (bChildRow < dgvTableChild.Rows.Count)
            {
                SetModelChild();
                frmUndoEnterSub f = new frmUndoEnterSub();

                f.cArticlesName = cbbArticles.Text.Trim();
                f.dsType = dsType;
                f.dsVariety = dsVariety;
                f.dsNorm = dsNorm;

                f.modelOutEnterSub = modelChild;
                f.ShowDialog();
                if (f.modelOutEnterSub.cCode != "")
                {
                    modelChild = f.modelOutEnterSub;
                    // Indexes the table's Rows with the grid row index.
                    dsChild.Tables[0].Rows[bChildRow]["cCode"] = modelChild.cCode;
                    dsChild.Tables[0].Rows[bChildRow]["cDeleteSub"] = "删除";
                    dsChild.Tables[0].Rows[bChildRow]["cBinNo"] = modelChild.cBinNo;
                    dsChild.Tables[0].Rows[bChildRow]["cType"] = modelChild.cType;
                    dsChild.Tables[0].Rows[bChildRow]["cVariety"] = modelChild.cVariety;
                    dsChild.Tables[0].Rows[bChildRow]["cNorm"] = modelChild.cNorm;
                    dsChild.Tables[0].Rows[bChildRow]["cUnit"] = modelChild.cUnit;
                    dsChild.Tables[0].Rows[bChildRow]["fQuantity"] = modelChild.fQuantity;
                    dsChild.Tables[0].Rows[bChildRow]["fPiecePrice"] = modelChild.fPiecePrice;
                    dsChild.Tables[0].Rows[bChildRow]["fTotalPrice"] = modelChild.fTotalPrice;
                    dsChild.Tables[0].Rows[bChildRow]["cManufacturers"] = modelChild.cManufacturers;
                    dsChild.Tables[0].Rows[bChildRow]["cRemarks"] = modelChild.cRemarks;
                    dsChild.Tables[0].Rows[bChildRow]["iInventory"] = modelChild.iInventory;
                    dsChild.Tables[0].Rows[bChildRow]["bInventory"] = modelChild.bInventory;
                }
            }
        }

        /// <summary>
        /// Refuses to modify a slip that either approval has marked with 1; otherwise enters modify
        /// mode and locks the master grid.
        /// </summary>
        private void tsModify_Click(object sender, EventArgs e)
        {
            if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管已审核，不能进行修改操作！");
                return;
            }
            if (dgvTable.Rows[bTableRow].Cells["iFinanceCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]财务已审核，不能进行修改操作！");
                return;
            }

            DataAction = 1;
            ShowPower();
            dgvTable.Enabled = false;
        }

        /// <summary>
        /// Both the toolbar button and the master grid's delete link lead to tsDelInfo.
        /// </summary>
        private void tsDel_Click(object sender, EventArgs e)
        {
            tsDelInfo();
        }

        /// <summary>
        /// 删除主表数据
        /// </summary>
        private void tsDelInfo()
        {
            // Same approval checks as modify, read from the selected master row.
            if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管已审核，不能进行删除操作！");
                return;
            }
            if (dgvTable.Rows[bTableRow].Cells["iFinanceCheck"].Value.ToString() == "1")
            {
                commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]财务已审核，不能进行删除操作！");
                return;
            }

            DialogResult i = commonbase.MessageBoxShowDelete("");
            if (i == DialogResult.Yes)
            {
                // The master row is deleted first, then each line is deleted through
                // SetModelChild.
                int temp = DeleteInfo();
                if (temp > 0)
                {
                    int temp1 = 0;
                    for (int i1 = 0; i1 < dgvTableChild.RowCount; i1++)
                    {
                        bChildRow = i1;
                        SetModelChild();
                        temp1 = bllChild.Delete(modelChild);
                    }

                    // temp1 keeps only the last line delete's result; the list row is removed and
                    // the success message shown when it is positive.
                    if (temp1 > 0)
                    {
                        commonbase.MessageBoxShowSave("删除", temp);

                        // AcceptChanges removes the deleted row from the table outright instead of
                        // leaving it in the Deleted state inside ds.
                        ds.Tables[0].DefaultView[bTableRow].Row.Delete();
                        ds.Tables[0].AcceptChanges();
                    }
                }

                // Returns to query mode and shows the first remaining slip, if any.
                DataAction = 3;
                ClearText();
                if (Int32.Parse(dgvTable.RowCount.ToString()) > 0)
                {
                    dgvTable.CurrentCell = dgvTable[1, 0];
                    bTableRow = 0;
                    ShowInfo(bTableRow);
                }

                ShowPower();
            }
        }

        /// <summary>
        /// Starts a fresh query from page 1 with an empty data tab.
        /// </summary>
        private void tsQuery_Click(object sender, EventArgs e)
        {
            DataAction = 3;
            pagemodel.PageIndex = 1;
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ClearText();

            ShowInfo();
            ShowPower();
        }

        private void tsCheck_Click(object sender, EventArgs e)
        {
            // Warehouse approval mode; unlike tsCheckCK_Click, it also enables both bulk boxes
            // after ShowPower has set them by mode.
            DataAction = 4;
            ShowPower();

            chkKeep.Enabled = true;
            chkCheck.Enabled = true;
        }

        private void tsCheckCK_Click(object sender, EventArgs e)
        {
            DataAction = 4;
            ShowPower();
        }

        private void tsCheckCW_Click(object sender, EventArgs e)
        {
            // Finance approval mode, in which ShowReadOnly enables chkCheck and CellContentClick
            // toggles only the 财务审核 column.
            DataAction = 5;
            ShowPower();
        }

        private void tsSave_Click(object sender, EventArgs e)
        {
            int temp = 0;
            int temp1 = 0;

            // Moves focus to txtNo so edits pending in other controls are committed before values
            // are read.
            txtNo.Focus();
            //保存数据控制
            if (DataAction == 4 || DataAction == 5)
            {
                txtNo.Focus();
                // Moving the current cell to the first row and then the last ends any cell edit in
                // progress, and ending the current edit also does so when the page holds a single
                // row. This lets approval ticks reach the bound DataSet before SaveInfo sends it.
                dgvTable.CurrentCell = dgvTable[2, 0];
                dgvTable.CurrentCell = dgvTable[2, dgvTable.Rows.Count - 1];
                BindingContext[dgvTable.DataSource].EndCurrentEdit();

                // Nothing is sent unless the user confirms; on No the form stays in approval mode.
                DialogResult i = commonbase.MessageBoxShowOK("确定要审核当前数据吗？");
                if (i == DialogResult.Yes)
                {
                    //数据保存
                    temp = SaveInfo();
                    // On success row 0 is reselected; a zero result is reported as unchanged data
                    // and the form stays in approval mode.
                    if (temp > 0)
                    {
                        commonbase.MessageBoxShowSave("审核", temp);

                        int iCount1 = dgvTable.RowCount;
                        if (Int32.Parse(iCount1.ToString()) > 0)
                        {
                            bTableRow = 0;
                            dgvTable.CurrentCell = dgvTable[1, bTableRow];
                        }
                    }
                    else
                    {
                        commonbase.MessageBoxShow("数据未改变！");
                        return;
                    }

                    DataAction = 3;
                    ShowPower();
                    dgvTable.Enabled = true;
                }
                return;
            }

            // When validation fails the form stays in its add or modify mode so the user can
            // correct the input.
            if (CheckInfo())
            {
                switch (DataAction)
                {
                    case 0:      //增加
                        //主表数据保存
                        temp = InsertInfo();
                        if (temp > 0)
                        {
                            // The new key must be in txtNo.Tag before the line inserts, because
                            // SetModelChild takes each line's bOEID from it.
                            bTableID = model.bOEID;
                            txtNo.Tag = bTableID.ToString();

                            //子表数据保存
                            for (int i1 = 0; i1 < dgvTableChild.RowCount; i1++)
                            {
                                bChildRow = i1;
                                temp1 = temp1 + InsertInfoChild();
                            }

                            // Success is reported and the list patched only when the line inserts
                            // added up to more than zero.
                            if (temp1 > 0)
                            {
                                commonbase.MessageBoxShowSave("增加", temp);
                                UpdateDataSet(0);

                                if (Int32.Parse(dgvTable.RowCount.ToString()) > 0)
                                {
                                    bTableRow = 0;
                                    dgvTable.CurrentCell = dgvTable[1, bTableRow];
                                }
                            }
                        }
                        else
                        {
                            Exists();
                            return;
                        }
                        break;
                    case 1:      //修改
                        //主表数据保存
                        temp = UpdateInfo();
                        if (temp > 0)
                        {
                            //子表数据保存
                            for (int i1 = 0; i1 < dgvTableChild.RowCount; i1++)
                            {
                                bChildRow = i1;
                                // Lines added in this session (bOESID "0") are inserted; lines
                                // already saved are updated.
                                if (dgvTableChild.Rows[i1].Cells["bOESID"].Value.ToString() == "0")
                                {
                                    temp1 = temp1 + InsertInfoChild();
                                }
                                else
                                {
                                    temp1 = temp1 + UpdateInfoChild();
                                }
                            }

                            if (temp1 > 0)
                            {
                                commonbase.MessageBoxShowSave("修改", temp);
                                UpdateDataSet(1);
                            }
                        }
                        else
                        {
                            Exists();
                            return;
                        }
                        break;
                }

                // Both save branches return to query mode and unlock the master grid; an insert or
                // update returning zero exits earlier through Exists.
                DataAction = 3;
                ShowPower();
                dgvTable.Enabled = true;
            }
        }
       
        private void tsUndo_Click(object sender, EventArgs e)
        {
            string sNormLeft;
            // Unsaved approval changes are dropped by reloading the list.
            if (DataAction == 4 || DataAction == 5)
            {
                // Unchecking raises the bulk handlers, which write cleared approvals into the
                // cells; the ShowInfo reload that follows discards those writes along with any
                // other unsaved ticks.
                chkKeep.Checked = false;
                chkCheck.Checked = false;
                ShowInfo();
            }
            DataAction = 3;

            if (Int32.Parse(dgvTable.RowCount.ToString()) > 0)
            {
                // Restores the data tab from the selected list row, discarding edits; with no
                // rows, the detail grid is emptied using the same bOEID = 0 query as ClearText.
                ShowInfo(bTableRow);
            }
            else
            {
                if (dgvTableChild.RowCount > 0)
                {
                    sNormLeft = " AND bOEID = 0";
                    dsChild = bllChild.GetList(sNormLeft );
                    dgvTableChild.DataSource = dsChild.Tables["ds"].DefaultView;
                }
            }

            ShowPower();
            dgvTable.Enabled = true;
        }

        private void tsPageSettings_Click(object sender, EventArgs e)
        {
            // Opens the page-settings form without blocking, passing "入库单".
            UI.Control.frmPageSettings fr = new UI.Control.frmPageSettings("入库单");
            fr.Show();
        }

        private void tsPrint_Click(object sender, EventArgs e)
        {
            // A blank form prints without a slip; otherwise the slip must be saved (number not
            // "0") and approved by the warehouse before its parameters are built.
            if (chkWhite.Checked == true)
            {
                SetPrintWhite();
            }
            else
            {
                //空的数据不能预览
                if (txtNo.Text.ToString() == "0") { return; }

                if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() != "1")
                {
                    commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管未审核，不能进行打印操作！");
                    return;
                }

                SetPrint();
            }

            // The parameter fields filled by SetPrint or SetPrintWhite are copied onto a
            // ReportPrint instance, which prints.
            ReportPrint f = new ReportPrint();  //引用窗体
            
            //调用通用打印方法
            f.RptReportName = RptReportName;
            f.RptViewerName = RptViewerName;
            f.len = len;
            f.RptParmsName = RptParmsName;
            f.RptParmsValue = RptParmsValue;
            f.Print();
        }

        /// <summary>
        /// Same preconditions as printing; the report opens maximized in a non-modal preview form.
        /// </summary>
        private void tsPreview_Click(object sender, EventArgs e)
        {
            if (chkWhite.Checked == true)
            {
                SetPrintWhite();
            }
            else
            {
                //空的数据不能预览
                if (txtNo.Text.ToString() == "0") { return; }

                if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() != "1")
                {
                    commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管未审核，不能进行预览操作！");
                    return;
                }

                SetPrint();
            }

            frmPrintReport fr = new frmPrintReport();  //引用窗体
            
            //调用通用打印方法
            fr.RptViewerName = RptViewerName;
            fr.len = len;
            fr.RptParmsName = RptParmsName;
            fr.RptParmsValue = RptParmsValue;
            fr.WindowState = FormWindowState.Maximized;
            fr.Show();
        }

        /// <summary>
        /// 设置打印参数
        /// </summary>
        private void SetPrint()
        {
            frmPrintReport p = new frmPrintReport();         //引用窗体

            //设置报表参数
            RptReportName = "入库单";
            RptViewerName = "FrmPublic.Report.CK.rptUndoEntry.rdlc";        //报表文件名
            len = 69;                                                  //设置参数个数
            RptParmsName = new string[]{"rptdDate", 
                                    "rptNo",
                                    "rptArticles", 
                                    "rptUseFirm",
                                    "rptUser",
                                    "rptRemarks", 
                                    "rptKeeper",
                                    "rptTotal", 
                                    "rptBinNo1",
                                    "rptType1",
                                    "rptVariety1", 
                                    "rptNorm1",
                                    "rptUnit1",
                                    "rptQuantity1",
                                    "rptPiecePrice1",
                                    "rptTotalPrice1",
                                    "rptRemarks1",
                                    "rptManufacturers1",
                                    "rptBinNo2",
                                    "rptType2",
                                    "rptVariety2", 
                                    "rptNorm2",
                                    "rptUnit2",
                                    "rptQuantity2",
                                    "rptPiecePrice2",
                                    "rptTotalPrice2",
                                    "rptRemarks2",
                                    "rptManufacturers2",
                                    "rptBinNo3",
                                    "rptType3",
                                    "rptVariety3",
                                    "rptNorm3", 
                                    "rptUnit3",
                                    "rptQuantity3",
                                    "rptPiecePrice3",
                                    "rptTotalPrice3",
                                    "rptRemarks3",
                                    "rptManufacturers3",
                                    "rptBinNo4",
                                    "rptType4",
                                    "rptVariety4", 
                                    "rptNorm4",
                                    "rptUnit4",
                                    "rptQuantity4",
                                    "rptPiecePrice4",
                                    "rptTotalPrice4",
                                    "rptRemarks4",
                                    "rptManufacturers4",
                                    "rptBinNo5",
                                    "rptType5",
                                    "rptVariety5",
                                    "rptNorm5",
                                    "rptUnit5",
                                    "rptQuantity5",
                                    "rptPiecePrice5",
                                    "rptTotalPrice5",
                                    "rptRemarks5",
                                    "rptManufacturers5",
                                    "rptBinNo6",
                                    "rptType6",
                                    "rptVariety6", 
                                    "rptNorm6",
                                    "rptUnit6",
                                    "rptQuantity6",
                                    "rptPiecePrice6",
                                    "rptTotalPrice6",
                                    "rptRemarks6",
                                    "rptManufacturers6",
                                    "rptCompanyName" };                    //设置报表参数名称数组

            // Names and values pair up by position, so any change to one array must be mirrored in
            // the other. Line slot 1 reads row 0 directly, so the slip needs at least one line;
            // slots 2 to 6 use "" when their row is absent, e.g. two lines leave slots 3 to 6
            // blank.
            RptParmsValue = new object[]{ dtpDate.Text.Trim(),
                                        txtNo.Text.Trim(),
                                        cbbArticles.Text.Trim(),
                                        cbbUseFirm.Text.Trim(),
                                        cbbUser.Text.Trim(),
                                        txtRemarks.Text.Trim(),
                                        cbbKeeper.Text.Trim(),
                                        commonbase.GetNumber(txtTotal.Text.Trim(), 2).ToString(),
                                        dgvTableChild.Rows[0].Cells["cBinNo"].Value.ToString(),
                                        dgvTableChild.Rows[0].Cells["cType"].Value.ToString(),
                                        dgvTableChild.Rows[0].Cells["cVariety"].Value.ToString(),
                                        dgvTableChild.Rows[0].Cells["cNorm"].Value.ToString(),
                                        dgvTableChild.Rows[0].Cells["cUnit"].Value.ToString(),
                                        dgvTableChild.Rows[0].Cells["fQuantity"].Value.ToString(),
                                        commonbase.GetNumber(dgvTableChild.Rows[0].Cells["fPiecePrice"].Value.ToString(), 2).ToString(),
                                        commonbase.GetNumber(dgvTableChild.Rows[0].Cells["fTotalPrice"].Value.ToString(), 2).ToString(),
                                        dgvTableChild.Rows[0].Cells["cRemarks"].Value.ToString(),
                                        dgvTableChild.Rows[0].Cells["cManufacturers"].Value.ToString(),                                        
                                        dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cBinNo"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cType"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cVariety"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cNorm"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cUnit"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["fQuantity"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 1 ? commonbase.GetNumber(dgvTableChild.Rows[1].Cells["fPiecePrice"].Value.ToString(), 2).ToString() : "",
                                        dgvTableChild.RowCount > 1 ? commonbase.GetNumber(dgvTableChild.Rows[1].Cells["fTotalPrice"].Value.ToString(), 2).ToString() : "",
                                        dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cRemarks"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 1 ? dgvTableChild.Rows[1].Cells["cManufacturers"].Value.ToString() : "", 
                                        dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cBinNo"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cType"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cVariety"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cNorm"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cUnit"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["fQuantity"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 2 ? commonbase.GetNumber(dgvTableChild.Rows[2].Cells["fPiecePrice"].Value.ToString(), 2).ToString() : "",
                                        dgvTableChild.RowCount > 2 ? commonbase.GetNumber(dgvTableChild.Rows[2].Cells["fTotalPrice"].Value.ToString(), 2).ToString() : "",
                                        dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cRemarks"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 2 ? dgvTableChild.Rows[2].Cells["cManufacturers"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cBinNo"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cType"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cVariety"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cNorm"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cUnit"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["fQuantity"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 3 ? commonbase.GetNumber(dgvTableChild.Rows[3].Cells["fPiecePrice"].Value.ToString(), 2).ToString() : "",
                                        dgvTableChild.RowCount > 3 ? commonbase.GetNumber(dgvTableChild.Rows[3].Cells["fTotalPrice"].Value.ToString(), 2).ToString() : "",
                                        dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cRemarks"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 3 ? dgvTableChild.Rows[3].Cells["cManufacturers"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cBinNo"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cType"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cVariety"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cNorm"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cUnit"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["fQuantity"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 4 ? commonbase.GetNumber(dgvTableChild.Rows[4].Cells["fPiecePrice"].Value.ToString(), 2).ToString() : "",
                                        dgvTableChild.RowCount > 4 ? commonbase.GetNumber(dgvTableChild.Rows[4].Cells["fTotalPrice"].Value.ToString(), 2).ToString() : "",
                                        dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cRemarks"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 4 ? dgvTableChild.Rows[4].Cells["cManufacturers"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cBinNo"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cType"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cVariety"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cNorm"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cUnit"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["fQuantity"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 5 ? commonbase.GetNumber(dgvTableChild.Rows[5].Cells["fPiecePrice"].Value.ToString(), 2).ToString() : "",
                                        dgvTableChild.RowCount > 5 ? commonbase.GetNumber(dgvTableChild.Rows[5].Cells["fTotalPrice"].Value.ToString(), 2).ToString() : "",
                                        dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cRemarks"].Value.ToString() : "",
                                        dgvTableChild.RowCount > 5 ? dgvTableChild.Rows[5].Cells["cManufacturers"].Value.ToString() : "",
                                        login.getLoginCompanyName};                          //设置报表参数值数组                                    
        }

        /// <summary>
        /// 设置打印参数
        /// </summary>
        private void SetPrintWhite()
        {
            frmPrintReport p = new frmPrintReport();         //引用窗体

            //设置报表参数
            RptReportName = "入库单";
            RptViewerName = "FrmPublic.Report.CK.rptUndoEntry.rdlc";         //报表文件名
            len = 69;                                                  //设置参数个数
            RptParmsName = new string[]{"rptdDate", 
                                    "rptNo",
                                    "rptArticles", 
                                    "rptUseFirm",
                                    "rptUser",
                                    "rptRemarks", 
                                    "rptKeeper",
                                    "rptTotal", 
                                    "rptBinNo1",
                                    "rptType1",
                                    "rptVariety1", 
                                    "rptNorm1",
                                    "rptUnit1",
                                    "rptQuantity1",
                                    "rptPiecePrice1",
                                    "rptTotalPrice1",
                                    "rptRemarks1",
                                    "rptManufacturers1",
                                    "rptBinNo2",
                                    "rptType2",
                                    "rptVariety2", 
                                    "rptNorm2",
                                    "rptUnit2",
                                    "rptQuantity2",
                                    "rptPiecePrice2",
                                    "rptTotalPrice2",
                                    "rptRemarks2",
                                    "rptManufacturers2",
                                    "rptBinNo3",
                                    "rptType3",
                                    "rptVariety3",
                                    "rptNorm3", 
                                    "rptUnit3",
                                    "rptQuantity3",
                                    "rptPiecePrice3",
                                    "rptTotalPrice3",
                                    "rptRemarks3",
                                    "rptManufacturers3",
                                    "rptBinNo4",
                                    "rptType4",
                                    "rptVariety4", 
                                    "rptNorm4",
                                    "rptUnit4",
                                    "rptQuantity4",
                                    "rptPiecePrice4",
                                    "rptTotalPrice4",
                                    "rptRemarks4",
                                    "rptManufacturers4",
                                    "rptBinNo5",
                                    "rptType5",
                                    "rptVariety5",
                                    "rptNorm5",
                                    "rptUnit5",
                                    "rptQuantity5",
                                    "rptPiecePrice5",
                                    "rptTotalPrice5",
                                    "rptRemarks5",
                                    "rptManufacturers5",
                                    "rptBinNo6",
                                    "rptType6",
                                    "rptVariety6", 
                                    "rptNorm6",
                                    "rptUnit6",
                                    "rptQuantity6",
                                    "rptPiecePrice6",
                                    "rptTotalPrice6",
                                    "rptRemarks6",
                                    "rptManufacturers6",
                                    "rptCompanyName" };                    //设置报表参数名称数组

            RptParmsValue = new object[]{ dtpWhite.Value,
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        login.getLoginCompanyName};                          //设置报表参数值数组                                    
        }


        /// <summary>
        /// Saves the rows loaded into dgvTable, i.e. the current page, under a file name the user
        /// picks, defaulting to 退货单.xls.
        /// </summary>
        private void tsExcel_Click(object sender, EventArgs e)
        {
            string sTableName = "退货单";

            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = sTableName.Trim();
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveDialog.FileName;
                commonbase.ExportExcel(sTableName.Trim(),fileName.Trim(),dgvTable);
            }
        }

        /// <summary>
        /// Each paging button sets PageIndex and reruns ShowInfo, which clamps the index: e.g.
        /// previous on page 1 gives 0, then 1.
        /// </summary>
        private void tsTop_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = 1;

            //当前页中数据索引
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsLeft_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageIndex - 1;

            //当前页中数据索引
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsRight_Click(object sender, EventArgs e)
        {
            pagemodel.PageIndex = pagemodel.PageIndex + 1;

            //当前页中数据索引
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        private void tsBottom_Click(object sender, EventArgs e)
        {
            // Jumps to the PageCount left by the last query.
            pagemodel.PageIndex = pagemodel.PageCount;

            //当前页中数据索引
            tsPageIndex.Text = pagemodel.PageIndex.ToString();
            ShowInfo();
        }

        /// <summary>
        /// Resets to query mode on page 1, reruns the query, reloads permissions, and only then
        /// reloads the combos, so the query still used the previous filter text before LoadCbb
        /// rebinds and blanks most query combos.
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
            this.Close();
        }
        #endregion

        #region DataGird事件过程
        /// <summary>
        /// In query mode, clicking a detail cell that reads "删除" deletes that saved line from the
        /// database at once; if it is the slip's only line, the whole slip goes through tsDelInfo.
        /// In edit modes, only unsaved lines (bOESID 0) are removed from the grid, and clicking any
        /// other cell records bChildRow for the modify button.
        /// </summary>
        private void dgvTableChild_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DataAction == 3)
            {
                //规避无效区域
                if (e.RowIndex < 0) { return; }
                // The match is on the cell text, so any cell in the row whose value is "删除" counts
                // as a delete click.
                if (dgvTableChild[e.ColumnIndex, e.RowIndex].Value.ToString() == "删除")
                {
                    //删除主数据
                    if (dgvTableChild.Rows.Count == 1)
                    {
                        tsDelInfo();
                        return;
                    }

                    if (dgvTable.Rows[bTableRow].Cells["iKeeperCheck"].Value.ToString() == "1")
                    {
                        commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]仓管已审核，不能进行删除操作！");
                        return;
                    }
                    if (dgvTable.Rows[bTableRow].Cells["iFinanceCheck"].Value.ToString() == "1")
                    {
                        commonbase.MessageBoxShow("编号：[" + txtNo.Text.Trim() + "]财务已审核，不能进行删除操作！");
                        return;
                    }

                    DialogResult i = commonbase.MessageBoxShowDelete("");
                    if (i == DialogResult.Yes)
                    {
                        bChildRow = e.RowIndex;
                        SetModelChild();
                        int temp1 = bllChild.Delete(modelChild);
                        if (temp1 > 0)
                        {
                            commonbase.MessageBoxShowSave("删除", temp1);

                            // After the database delete, the row is dropped from the local table,
                            // and UpdateDataSet(1) reloads the lines, recomputes the total and
                            // patches the list row.
                            dsChild.Tables["ds"].Rows[e.RowIndex].Delete();
                            dsChild.Tables["ds"].AcceptChanges();

                            UpdateDataSet(1);
                        }
                    }
                }
            }
            else
            {
                //规避无效区域
                if (e.RowIndex < 0) { return; }
                if (dgvTableChild[e.ColumnIndex, e.RowIndex].Value.ToString() == "删除")
                {
                    // Saved lines (nonzero bOESID) are left untouched in edit modes; only rows
                    // added this session are removed locally.
                    modelChild.bOESID = int.Parse(dgvTableChild.Rows[e.RowIndex].Cells["bOESID"].Value.ToString());
                    if (modelChild.bOESID == 0)
                    {
                        DialogResult i = commonbase.MessageBoxShowDelete("");
                        if (i == DialogResult.Yes)
                        {
                            dsChild.Tables["ds"].Rows[e.RowIndex].Delete();
                            dsChild.Tables["ds"].AcceptChanges();
                        }
                    }
                }
                else
                {
                    bChildRow = e.RowIndex;
                }
               
            }
        }

        /// <summary>
        /// Double clicking a line outside query mode opens it for editing, unless the clicked cell
        /// is the delete link.
        /// </summary>
        private void dgvTableChild_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //增加、修改时使用
            if (DataAction == 3) { return; }

            //规避无效区域
            if (e.RowIndex < 0) { return; }

            if (dgvTableChild[e.ColumnIndex, e.RowIndex].Value.ToString() != "删除")
            {
                bChildRow = e.RowIndex;
                SetModify();
            } 
        }


        /// <summary>
        /// Paints a 1-based line number, e.g. row 0 shows 1, in the detail grid's row header, with
        /// the rectangle width taken from the master grid's RowHeadersWidth.
        /// </summary>
        private void dgvTableChild_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle;
            Rectangle rectangle1 = e.RowBounds;
            Point point = rectangle1.Location;
            rectangle = new Rectangle(point.X, e.RowBounds.Location.Y, dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvTableChild.RowHeadersDefaultCellStyle.Font, rectangle, dgvTableChild.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// Any click on another row reloads the data tab for that row, in every mode; the grid is
        /// disabled in add and modify modes. In query mode a click on the "删除" link deletes the
        /// slip.
        /// </summary>
        private void dgvTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bTableRow != e.RowIndex && e.RowIndex >= 0)
            {
                bTableRow = e.RowIndex;
                ShowInfo(bTableRow);
            }
            if (DataAction == 3)
            {
                //规避无效区域
                if (e.RowIndex < 0) { return; }
                // A negative column index (the row header) would make the indexer below fail, so
                // such clicks are skipped.
                if (e.ColumnIndex < 0) { return; }
                if (dgvTable[e.ColumnIndex, e.RowIndex].Value.ToString() == "删除")
                {
                    //删除主数据
                    tsDelInfo();
                }
            }
        }

        /// <summary>
        /// Numbers list rows with the row index plus pagemodel.RecordIndexBegin, so row 0 shows
        /// RecordIndexBegin and numbering continues across pages.
        /// </summary>
        private void dgvTable_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle;
            Rectangle rectangle1 = e.RowBounds;
            Point point = rectangle1.Location;
            rectangle = new Rectangle(point.X, e.RowBounds.Location.Y, dgvTable.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + pagemodel.RecordIndexBegin).ToString(), dgvTable.RowHeadersDefaultCellStyle.Font, rectangle, dgvTable.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        #endregion

        #region ToolBar操作
        /// <summary>
        /// Enter (character 13) jumps to the typed page; a failed parse leaves 0, which ShowInfo
        /// raises to page 1. Other keys go through commonbase.txtKeyPress.
        /// </summary>
        private void tsPageIndex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                //获得要显示的页数
                int iPageIndex;
                int.TryParse(tsPageIndex.Text, out iPageIndex);
                pagemodel.PageIndex = iPageIndex;
                ShowInfo();
            }
            else
            {
                commonbase.txtKeyPress(sender, e);     //限制只能输入数字和退格键
            }
        }

        /// <summary>
        /// Enter applies the typed page size and restarts at page 1, since the old index may exceed
        /// the new page count.
        /// </summary>
        private void tsPageSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                pagemodel.PageIndex = 1;

                //当前页中数据索引
                tsPageIndex.Text = pagemodel.PageIndex.ToString();

                ShowInfo();
            }
            else
            {
                commonbase.txtKeyPress(sender, e);     //限制只能输入数字和退格键
            }
        }
        #endregion

        #region 查询选择框
        /// <summary>
        /// Narrows the type combo to the chosen category, or to all types with a category when
        /// blank, and clears the selected type.
        /// </summary>
        private void cbbArticlesQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbArticlesQuery.Text.Trim() != "")
            {
                dvType.RowFilter = "len(cNormNo)=3 AND cArticles='" + cbbArticlesQuery.Text.Trim() + "'";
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
            if (cbbTypeQuery.Text.Trim() != "")
            {
                // Keeps varieties whose cLastNorm starts with the first three characters of the
                // chosen type text.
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

        private void cbbVarietyQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbVarietyQuery.Text.Trim() != "")
            {
                // Keeps norms whose cLastName contains the chosen variety text; quotes are doubled
                // because RowFilter uses quoted string literals.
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
        /// Ticks or clears warehouse approval on every row of the current page, stamping the login
        /// name and current time or clearing them; nothing is saved until tsSave_Click sends ds
        /// through SaveInfo.
        /// </summary>
        private void chkKeep_CheckedChanged(object sender, EventArgs e)
        {
          int iCount = 0;
          iCount = dgvTable.Rows.Count;
            if (iCount > 0)
            {
                if (chkKeep.Checked == true)
                {
                    for (int i = 0; i < iCount; i++)
                    {
                        dgvTable.Rows[i].Cells["iKeeperCheck"].Value = 1;
                        dgvTable.Rows[i].Cells["cKeeperCheck"].Value = login.getLoginName;
                        dgvTable.Rows[i].Cells["dKeeperCheck"].Value = DateTime.Now;
                    }
                }
                else
                {
                    for (int i = 0; i < iCount; i++)
                    {
                        dgvTable.Rows[i].Cells["iKeeperCheck"].Value = 0;
                        dgvTable.Rows[i].Cells["cKeeperCheck"].Value = null;
                        dgvTable.Rows[i].Cells["dKeeperCheck"].Value = System.DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Same bulk operation for finance approval on every row of the current page.
        /// </summary>
        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            int iCount = 0;
            iCount = dgvTable.Rows.Count;
            if (iCount > 0)
            {
                if (chkCheck.Checked == true)
                {
                    for (int i = 0; i < iCount; i++)
                    {
                        dgvTable.Rows[i].Cells["iFinanceCheck"].Value = 1;
                        dgvTable.Rows[i].Cells["cFinanceCheck"].Value = login.getLoginName;
                        dgvTable.Rows[i].Cells["dFinanceCheck"].Value = DateTime.Now;
                    }
                }
                else
                {
                    for (int i = 0; i < iCount; i++)
                    {
                        dgvTable.Rows[i].Cells["iFinanceCheck"].Value = 0;
                        dgvTable.Rows[i].Cells["cFinanceCheck"].Value = null;
                        dgvTable.Rows[i].Cells["dFinanceCheck"].Value = System.DBNull.Value;
                    }
                }
            }        
        }

        /// <summary>
        /// In an approval mode, clicking the matching approval column toggles that row. The state
        /// is decided by whether the approver name cell is empty, not by the checkbox: empty sets
        /// 1, the login name and now; otherwise all three are cleared. Mode 4 handles only 仓库审核 and
        /// mode 5 only 财务审核.
        /// </summary>
        private void dgvTable_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            int j = e.ColumnIndex;
            if (i < 0) { return; }

            if (DataAction == 4)
            {
                if (dgvTable.Columns[j].HeaderText == "仓库审核")
                {
                    if (dgvTable.Rows[i].Cells["cKeeperCheck"].Value.ToString() == "")
                    {
                        dgvTable.Rows[i].Cells["iKeeperCheck"].Value = 1;
                        dgvTable.Rows[i].Cells["cKeeperCheck"].Value = login.getLoginName;
                        dgvTable.Rows[i].Cells["dKeeperCheck"].Value = DateTime.Now;
                    }
                    else
                    {
                        dgvTable.Rows[i].Cells["iKeeperCheck"].Value = 0;
                        dgvTable.Rows[i].Cells["cKeeperCheck"].Value = null;
                        dgvTable.Rows[i].Cells["dKeeperCheck"].Value = System.DBNull.Value;
                    }
                }
            }
            if (DataAction == 5)
            {
                if (dgvTable.Columns[j].HeaderText == "财务审核")
                {
                    if (dgvTable.Rows[i].Cells["cFinanceCheck"].Value.ToString() == "")
                    {
                        dgvTable.Rows[i].Cells["iFinanceCheck"].Value = 1;
                        dgvTable.Rows[i].Cells["cFinanceCheck"].Value = login.getLoginName;
                        dgvTable.Rows[i].Cells["dFinanceCheck"].Value = DateTime.Now;
                    }
                    else
                    {
                        dgvTable.Rows[i].Cells["iFinanceCheck"].Value = 0;
                        dgvTable.Rows[i].Cells["cFinanceCheck"].Value = null;
                        dgvTable.Rows[i].Cells["dFinanceCheck"].Value = System.DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// ShowInfo applies the date range only while chkDate is checked, so the pickers are
        /// enabled to match.
        /// </summary>
        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            dtpDateQuery1.Enabled = chkDate.Checked;
            dtpDateQuery3.Enabled = chkDate.Checked;
        }
        #endregion
    }
}
